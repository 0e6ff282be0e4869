namespace NorroTor.BL.Project.Common.PluginApps.Descriptors
{
    public enum SpecialCategory
    {
        AllApplications,
        ById,
        EmphasizedApps,
        LicensedApps,
        Other,
        PaidApps,
        Themes,
        UsedApps,
        // The apps dialog's names for the list's categories: a store category, the news, the
        // installed apps and the apps a project uses unbought.
        All = ById,
        News = EmphasizedApps,
        Installed = LicensedApps,
        ExtendContent = UsedApps,
    }
}
