namespace NorroTor.BL.Project.Helpers
{
    public enum Alignment
    {
        /// <summary>
        /// CSSHelpers reads HAlignLeft as Left and Far as Right.
        /// </summary>
        Center,
        Far,
        HAlignLeft,
        Justify,
        Left,
        Right,
    }
}
