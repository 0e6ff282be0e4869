/*
 * Passes the base transactional scope a factory that fetches the current project's local export
 * facade.
 */
using NorroTor.BL.Project.Facades;
using NorroTor.BL.Core.Providers;

public class LocalExportFacadeProvider : TransactionalScope<InfoProjectLocalExportFacade>
{
    public LocalExportFacadeProvider()
        : base(() => ProjectProvider.Project.GetLocalExportFacade())
    {
    }
}
