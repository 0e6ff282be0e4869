/// <summary>
/// Edits the model's template styles facade in a transactional pane, giving the base a factory
/// delegate.
/// </summary>
public class TemplateStylesPane2 : TransactionalScope<NorroTor.BL.Project.Templates.Properties.TemplateStylesFacade>
{
    public TemplateStylesPane2() : base(() => NorroTor.BL.Core.Providers.ProjectProvider.Project.Model.GetTemplateStylesFacade())
    {
    }
}
