public sealed partial class PaneManager
{
    /// <summary>
    /// How a pane is left. Direct jumps to the requested pane (a step or pane button), Confirm
    /// accepts the active pane (Ctrl+Enter, OK) and goes on, Cancel drops its changes (Escape) and
    /// goes back. The other names are the ones the panes of other versions use for the same three
    /// moves; None means no navigation is pending.
    /// </summary>
    public enum PaneNavigation
    {
        Direct,
        Confirm,
        Cancel,
        None,
        Hide = Direct,
        Jump = Direct,
        ApplicationReady = Direct,
        Forward = Confirm,
        Next = Confirm,
        Finish = Confirm,
        SaveAndUpload = Confirm,
        CancelAndActivePane = Confirm,
        PaneEnter = Confirm,
        PageContent = Confirm,
        Preferences = Confirm,
        Controller = Confirm,
        IEEBox = Confirm,
        Back = Cancel,
        Close = Cancel
    }
}
