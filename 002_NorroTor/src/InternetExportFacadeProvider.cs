using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Facades;

/// <summary>
/// Wraps the project's internet export facade in a transactional scope; the factory runs on demand,
/// not at construction.
/// </summary>
public class InternetExportFacadeProvider : TransactionalScope<InfoProjectInternetExportFacade> {
    public InternetExportFacadeProvider() : base(() => ProjectProvider.Project.GetInternetExportFacade()) {
    }

    public override bool CanClose() {
        // The facade is a copy of the project's settings: what the pane confirms is handed on to
        // the project.
        InfoProjectInternetExportFacade value = GetValue();
        if (!base.CanClose()) {
            return false;
        }
        ProjectProvider.Project.Update(value);
        return true;
    }
}
