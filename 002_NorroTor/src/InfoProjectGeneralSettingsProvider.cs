/*
 * Hands the base transactional scope a factory that fetches the current project's general settings
 * facade.
 */
using NorroTor.BL.Project.Facades;

public class InfoProjectGeneralSettingsProvider : TransactionalScope<InfoProjectGeneralSettingsFacade>
{
    public InfoProjectGeneralSettingsProvider() : base(() => NorroTor.BL.Core.Providers.ProjectProvider.Project.GetGeneralSettingsFacade())
    {
    }
}
