/*
 * Hands TransactionalScope a delegate that reads the current project's AdvControlPanel settings.
 */
using NorroTor.BL.Project.Settings;

public class AdvControlPanelProvider : TransactionalScope<InfoAdvControlPanel>
{
    /// <summary>
    /// The lambda reads ProjectProvider.Project again each time the base invokes it.
    /// </summary>
    public AdvControlPanelProvider() : base(() => NorroTor.BL.Core.Providers.ProjectProvider.Project.AdvControlPanel)
    {

    }
}
