using System.Threading.Tasks;

public partial interface IPageEditorState
{
    /// <summary>
    /// Called by PaneManager on the pane it switches to: loads the pane and tells whether it can be
    /// shown.
    /// </summary>
    Task<bool> ActivateAsync();

    /// <summary>
    /// Called by PaneManager when the pane refused to be left: the pane stays and reloads its values.
    /// </summary>
    Task CancelChangeAsync();
}
