namespace NorroTor.BL.Project.Settings.AccessManagement
{
    public interface IAccessManagementTreeNode
    {
    }
}
