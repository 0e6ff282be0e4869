namespace NorroTor.BL.Project.Helpers
{
    public enum VerticalTwoAlignment
    {
        /// <summary>
        /// Bottom is the zero default; the Out members are distinct from Bottom and Top.
        /// </summary>
        Bottom,
        BottomOut,
        Top,
        TopOut,
    }
}
