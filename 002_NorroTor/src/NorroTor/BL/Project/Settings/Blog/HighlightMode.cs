namespace NorroTor.BL.Project.Settings.Blog
{
    /// <summary>
    /// Layout of the blog's highlighted posts. Enum names stay upper case.
    /// </summary>
    public enum HighlightMode
    {
        GRID,
        MOSAIC,
        NONE,
    }
}
