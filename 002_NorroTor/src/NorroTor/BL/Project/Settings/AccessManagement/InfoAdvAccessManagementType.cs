namespace NorroTor.BL.Project.Settings.AccessManagement
{
    /// <summary>Who manages the site's users: the site's administrator (users listed in the project) or the users themselves (registration).</summary>
    public enum InfoAdvAccessManagementType
    {
        Administrator,
        Registration
    }
}
