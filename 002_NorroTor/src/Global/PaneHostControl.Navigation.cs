using System.Threading.Tasks;

public partial class PaneHostControl
{
    /// <summary>
    /// The pane loads (LoadAsync starts its edit and fills its controls), then CanLeaveAsync checks
    /// it and puts it in the main form's title.
    /// </summary>
    public virtual async Task<bool> ActivateAsync()
    {
        await LoadAsync();
        return await CanLeaveAsync();
    }

    public virtual Task CancelChangeAsync()
    {
        return LoadAsync();
    }
}
