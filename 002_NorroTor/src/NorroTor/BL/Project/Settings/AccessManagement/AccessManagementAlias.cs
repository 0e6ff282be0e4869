namespace NorroTor.BL.Project.Settings.AccessManagement
{
    /// <summary>A user shown in one more group: ID is the user's ID.</summary>
    public class AccessManagementAlias : IAccessManagementTreeNode
    {
        public string Group { get; set; } = string.Empty;

        public string ID { get; set; } = string.Empty;
    }
}
