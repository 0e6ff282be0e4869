/*
 * Wraps the current project model's template objects collections facade in a TransactionalScope,
 * supplying it through a factory delegate.
 */
#region dllImports

using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Templates.Properties;

#endregion

public class TemplateFacadeProvider : TransactionalScope<TemplateObjectsCollectionsFacade>
{
    public TemplateFacadeProvider() : base(() => ProjectProvider.Project.Model.GetTemplateObjectsCollectionsFacade())
    {
    }
}
