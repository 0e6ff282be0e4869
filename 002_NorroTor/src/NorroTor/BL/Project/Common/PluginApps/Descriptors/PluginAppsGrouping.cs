namespace NorroTor.BL.Project.Common.PluginApps.Descriptors
{
    public enum PluginAppsGrouping
    {
        ByCategories,
        ByAlphabet,
        // The apps dialog's names: grouped by type (category), or by date order (by letter).
        ApplicationType = ByCategories,
        None = ByAlphabet,
    }
}
