namespace NorroTor.BL.Project.Helpers
{
    /// <summary>A side of an element, inside or outside it.</summary>
    public enum Position
    {
        All,
        Top,
        TopOut,
        Right,
        RightOut,
        Bottom,
        BottomOut,
        Left,
        LeftOut,
    }
}
