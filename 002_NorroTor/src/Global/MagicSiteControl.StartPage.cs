using System.Threading.Tasks;

public sealed partial class MagicSiteControl
{
    /// <summary>
    /// Brings the start page back over the editor (the Home step): the control is shown and the
    /// start page and the project list are reloaded.
    /// </summary>
    public Task ShowStartPageAsync()
    {
        ImageHelpers.InvokeSafely(this, () =>
        {
            Show();
            BringToFront();
            ReloadStartPage();
        });
        return Task.CompletedTask;
    }

    /// <summary>
    /// Loads the start page again in the start browser (after a template was chosen or the page
    /// asked for a refresh).
    /// </summary>
    private Task InitializeAsync()
    {
        ImageHelpers.InvokeSafely(this, () => LoadStartPage(true, false));
        return Task.CompletedTask;
    }

    /// <summary>
    /// Leaves the start page for the editor of the generated website.
    /// </summary>
    private Task ReloadAsync()
    {
        ImageHelpers.InvokeSafely(this, HideStartPage);
        return Task.CompletedTask;
    }
}
