/*
 * Transactional scope over the project's custom code facade, passed to the base as a factory
 * delegate.
 */
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Facades;

public class ProjectCustomCodeProvider :	TransactionalScope<InfoProjectCustomCodeFacade>
{
    public ProjectCustomCodeProvider()
        : base(() => ProjectProvider.Project.GetCustomCodeFacade())
    { }
}
