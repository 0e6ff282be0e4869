/*
 * Wraps the project's AdvAccessManagement settings in a TransactionalScope, supplied through a
 * delegate reading ProjectProvider.Project.
 */
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Settings.AccessManagement;

public class AdvAccessManagementSource: TransactionalScope<InfoAdvAccessManagement>
{
    public AdvAccessManagementSource(): base(() => { return ProjectProvider.Project.AdvAccessManagement; })
    {
    }
}
