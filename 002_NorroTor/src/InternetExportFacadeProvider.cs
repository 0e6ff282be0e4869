/*
 * Transactional scope over the current project's internet export facade, obtained through the
 * base-class delegate.
 */
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Facades;

public class InternetExportFacadeProvider : TransactionalScope<InfoProjectInternetExportFacade> {
    public InternetExportFacadeProvider() : base(() => ProjectProvider.Project.GetInternetExportFacade()) {
    }
}
