/*
 * Gives the base scope a factory that reads the template styles facade from the current project's
 * model.
 */
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.BL.Core.Providers;

public class TemplateStylesFacadeHolder : TransactionalScope<TemplateStylesFacade> {
    public TemplateStylesFacadeHolder()
        : base(() => ProjectProvider.Project.Model.GetTemplateStylesFacade()) {
    }
}
