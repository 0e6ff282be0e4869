namespace NorroTor.BL.Project.Helpers
{
    public enum CornerAlignment
    {
        /// <summary>
        /// Upper-case and mixed-case spellings are distinct members; TOP_LEFT differs from TopLeft.
        /// </summary>
        BOTTOM_LEFT,
        BOTTOM_RIGHT,
        BottomLeft,
        BottomRight,
        OutBottomLeft,
        OutBottomRight,
        OutTopLeft,
        OutTopRight,
        TOP_LEFT,
        TOP_RIGHT,
        TopLeft,
        TopRight,
    }
}
