namespace NorroTor.BL.Project.Common.PluginApps.Descriptors
{
    public enum SpecialCategory
    {
        All,
        AllApplications,
        ById,
        EmphasizedApps,
        ExtendContent,
        Installed,
        LicensedApps,
        News,
        Other,
        PaidApps,
        Themes,
        UsedApps,
    }
}
