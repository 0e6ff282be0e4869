// Stands in for NorroTor.Browser.Helpers.ContextMenu of the embedded Chromium browser library: the
// context menu handler and its commands. No engine is here, so the menu is never shown; the handler
// keeps its settings.
using System.Drawing;
using NorroTor.Browser.Interfaces;

namespace NorroTor.Browser.Helpers.ContextMenu
{
    /// <summary>Commands of the browser's context menu.</summary>
    public enum CustomMenuCommand
    {
        Back,
        Forward,
        Reload,
        Cut,
        Copy,
        Paste,
        Delete,
        Undo,
        Redo,
        SelectAll,
        HtmlEditor,
        Open_With_Articles,
        Open_With_Texts,
        Open_With_Table,
        Open_With_Gallery
    }

    public class ContextMenuHandler : IContextMenuHandler
    {
        public ContextMenuHandler(BrowserControl component)
        {
            Component = component;
        }

        public BrowserControl Component { get; private set; }

        public bool Disable { get; set; }

        public bool Debug { get; set; }

        public bool DisableBrowserMenu { get; set; }

        public bool DisableImageMenu { get; set; }

        public bool DisableLinkMenu { get; set; }

        public bool DisableSelectionMenu { get; set; }

        /// <summary>Icon shown beside a command; none by default.</summary>
        protected virtual Image getCommandIcon(CustomMenuCommand menuCommand)
        {
            return null;
        }
    }
}
