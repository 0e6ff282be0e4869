/*
 * Gives a transactional scope over the current project model's template styles facade, obtained
 * through a factory delegate.
 */
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;

public class TemplateStylesFacadeLoader : TransactionalScope<NorroTor.BL.Project.Templates.Properties.TemplateStylesFacade>
{
    public TemplateStylesFacadeLoader() : base(() => ProjectProvider.Project.Model.GetTemplateStylesFacade())
    {
    }
}
