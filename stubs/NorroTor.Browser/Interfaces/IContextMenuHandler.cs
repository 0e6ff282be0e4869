// Stands in for NorroTor.Browser.Interfaces of the embedded Chromium browser library: the handlers that
// BrowserControl.InitializeBrowser takes. No engine is here, so no menu or dialog is ever shown.
namespace NorroTor.Browser.Interfaces
{
    /// <summary>Settings of the browser's context menu.</summary>
    public interface IContextMenuHandler
    {
        /// <summary>No context menu at all.</summary>
        bool Disable { get; set; }

        /// <summary>Adds the developer tools entries.</summary>
        bool Debug { get; set; }

        bool DisableBrowserMenu { get; set; }

        bool DisableImageMenu { get; set; }

        bool DisableLinkMenu { get; set; }

        bool DisableSelectionMenu { get; set; }
    }

    /// <summary>Answers the page's alert, confirm and prompt dialogs.</summary>
    public interface IJsDialogHandler
    {
    }
}
