public sealed partial class FtpUploadPane
{
    /// <summary>
    /// What the pane shows about the website's hosting.
    /// </summary>
    private enum PaneState
    {
        NoDomain,
        Hosting,
        CreatingHosting,
        WaitingForDns,
        HostingReady,
        Unavailable,
        UnavailableDataImportable,
        Error
    }

    /// <summary>
    /// Which setting no longer matches the domain the website is published on.
    /// </summary>
    private enum DomainMismatchKind
    {
        None,
        DomainChanged,
        EmailChanged
    }
}
