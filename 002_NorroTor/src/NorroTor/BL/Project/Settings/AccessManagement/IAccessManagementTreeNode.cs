namespace NorroTor.BL.Project.Settings.AccessManagement
{
    /// <summary>An entry of the users tree: a group, a user or a user's alias in another group.</summary>
    public interface IAccessManagementTreeNode
    {
        string ID { get; set; }

        /// <summary>The ID of the group it is in ("" for a group at the root).</summary>
        string Group { get; set; }
    }
}
