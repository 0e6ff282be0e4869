namespace NorroTor.BL.Project.Interfaces
{
    /// <summary>
    /// Has no members, so implementing it requires nothing.
    /// </summary>
    public interface IPluginAppUserSiteElement
    {
    }
}
