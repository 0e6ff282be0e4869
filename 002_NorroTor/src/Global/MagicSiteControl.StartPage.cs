using System.Threading.Tasks;

public sealed partial class MagicSiteControl
{
    /// <summary>
    /// Brings the start page back over the editor (the Home step): the open project is closed
    /// (saved first when kept modified), the control is shown and the start page and the project
    /// list are reloaded.
    /// </summary>
    public async Task ShowStartPageAsync()
    {
        await CloseCurrentProjectAsync();
        ImageHelpers.InvokeSafely(this, () =>
        {
            Show();
            BringToFront();
            ReloadStartPage();
        });
    }

    /// <summary>
    /// Makes the project the new-project page chose: the chosen template's package is installed
    /// (none for the quick start) and the first pass imports and opens it.
    /// </summary>
    private async Task InitializeAsync()
    {
        string package = await magicSiteNotifier.InstallTemplateAsync(ApplyBrowserState, this, true);
        if (isInitialized || !string.IsNullOrEmpty(package))
        {
            ImageHelpers.InvokeSafely(this, () =>
            {
                SetCurrentFolder(package);
                RunFirstPass();
            });
        }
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
