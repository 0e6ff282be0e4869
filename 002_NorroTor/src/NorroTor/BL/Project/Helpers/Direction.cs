namespace NorroTor.BL.Project.Helpers
{
    public enum Direction
    {
        /// <summary>
        /// LEFT and RIGHT are spelled in capitals; DiagonalLeft is the zero default.
        /// </summary>
        DiagonalLeft,
        DiagonalRight,
        DownContent,
        LEFT,
        OverContent,
        RIGHT,
        RightToLeft,
    }
}
