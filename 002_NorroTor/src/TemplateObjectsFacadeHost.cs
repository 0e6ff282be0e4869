/*
 * Scope over the current project's template objects facade; its factory yields null without a
 * project or model.
 */
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.BL.Core.Providers;

public class TemplateObjectsFacadeHost : TransactionalScope<TemplateObjectsCollectionsFacade>
{
  public TemplateObjectsFacadeHost()
    : base(() => ProjectProvider.Project?.Model?.GetTemplateObjectsCollectionsFacade())
  {
  }
}
