using NorroTor.BL.Project.Facades;
using NorroTor.BL.Core.Providers;

/// <summary>
/// Opens a transactional scope over the current project's local export facade.
/// </summary>
public class LocalExportFacadeProvider : TransactionalScope<InfoProjectLocalExportFacade>
{
    public LocalExportFacadeProvider()
        : base(() => ProjectProvider.Project.GetLocalExportFacade())
    {
    }

    public override bool CanClose()
    {
        // The facade is a copy of the project's settings: what the pane confirms is handed on to
        // the project.
        InfoProjectLocalExportFacade value = GetValue();
        if (!base.CanClose())
        {
            return false;
        }
        ProjectProvider.Project.Update(value);
        return true;
    }
}
