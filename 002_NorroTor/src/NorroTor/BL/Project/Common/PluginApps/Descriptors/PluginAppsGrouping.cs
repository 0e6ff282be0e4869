namespace NorroTor.BL.Project.Common.PluginApps.Descriptors
{
    public enum PluginAppsGrouping
    {
        ApplicationType,
        ByAlphabet,
        ByCategories,
        None,
    }
}
