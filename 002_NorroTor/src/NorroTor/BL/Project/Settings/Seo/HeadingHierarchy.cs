namespace NorroTor.BL.Project.Settings.Seo
{
    /// <summary>
    /// Values are numbered by position from 0, so reordering them changes the number each one
    /// holds.
    /// </summary>
    public enum HeadingHierarchy
    {
        OneHOneSection,
        OneHPerPageSection,
        SectionByPage,
    }
}
