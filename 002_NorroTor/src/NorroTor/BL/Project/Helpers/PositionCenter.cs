namespace NorroTor.BL.Project.Helpers
{
    public enum PositionCenter
    {
        /// <summary>
        /// Bottom, not Center, is the zero default of this enum.
        /// </summary>
        Bottom,
        Center,
        Left,
        Right,
        Top,
    }
}
