/*
 * Gives a TransactionalScope the project model's template styles facade, through a delegate that
 * reads ProjectProvider.Project only when it is invoked.
 */
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Templates.Properties;

public class TemplateStylesFacadeSource : TransactionalScope<TemplateStylesFacade>
{
    public TemplateStylesFacadeSource()
        : base(() => ProjectProvider.Project.Model.GetTemplateStylesFacade())
    {
    }
}
