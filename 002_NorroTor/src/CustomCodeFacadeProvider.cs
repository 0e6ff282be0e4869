using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Facades;

/// <summary>
/// Transactional scope whose facade is fetched lazily from the current project's custom code.
/// </summary>
public class CustomCodeFacadeProvider : TransactionalScope<InfoProjectCustomCodeFacade>
{
    /// <summary>
    /// Constructor del provider para Personalización de Código
    /// </summary>
    public CustomCodeFacadeProvider() : base(() => ProjectProvider.Project.GetCustomCodeFacade())
    { }
}
