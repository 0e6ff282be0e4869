/*
 * Binds a TransactionalScope to ProjectProvider.Project.AdvAdverts.
 */
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Settings;

public class AdvAdvertsProvider : TransactionalScope<InfoAdvAdverts>
{
    /// <summary>
    /// The lambda rereads the property on each call.
    /// </summary>
    public AdvAdvertsProvider() : base(() => ProjectProvider.Project.AdvAdverts)
    {
    }
}
