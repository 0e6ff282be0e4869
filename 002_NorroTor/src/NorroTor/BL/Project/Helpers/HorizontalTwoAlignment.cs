namespace NorroTor.BL.Project.Helpers
{
    public enum HorizontalTwoAlignment
    {
        /// <summary>
        /// CSSHelpers.Inset writes the Out members as negative left or right offsets.
        /// </summary>
        Left,
        LeftOut,
        Right,
        RightOut,
    }
}
