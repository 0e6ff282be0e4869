namespace NorroTor.BL.Project.Helpers
{
    public enum VerticalAlignment
    {
        /// <summary>
        /// Center and Middle are separate members; Bottom is the zero default.
        /// </summary>
        Bottom,
        Center,
        Middle,
        Top,
    }
}
