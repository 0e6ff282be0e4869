namespace NorroTor.BL.Project.SiteElements
{
    /// <summary>
    /// The kinds of site element: a level, a page or a separator.
    /// </summary>
    public enum SiteElementType
    {
        Level,
        Page,
        Separator,
    }
}
