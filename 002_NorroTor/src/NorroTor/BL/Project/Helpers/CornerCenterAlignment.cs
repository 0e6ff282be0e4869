namespace NorroTor.BL.Project.Helpers
{
    public enum CornerCenterAlignment
    {
        /// <summary>
        /// Center and Middle are separate values; BottomLeft is the zero default.
        /// </summary>
        BottomLeft,
        BottomRight,
        Center,
        Middle,
        TopLeft,
        TopRight,
    }
}
