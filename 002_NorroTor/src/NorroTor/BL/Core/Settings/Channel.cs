namespace NorroTor.BL.Core.Settings
{
    /// <summary>
    /// The plug-in app channels an account can see: the public catalogue, or also the apps for
    /// exported or synchronised sites.
    /// </summary>
    public enum Channel
    {
        Public,
        Export,
        Sync
    }
}
