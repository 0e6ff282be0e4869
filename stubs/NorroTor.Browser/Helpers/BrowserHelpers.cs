// Stands in for NorroTor.Browser.Helpers of the embedded Chromium browser library: the JavaScript dialog
// handler, the custom context menu, the scheme that loads local resources into LoadHTML pages and the
// handler of local file requests.
// No engine is here: nothing is shown; the menu keeps its items.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using NorroTor.Browser.Interfaces;

namespace NorroTor.Browser.Helpers
{
    /// <summary>Answers the page's alert, confirm and prompt dialogs with the host's message boxes.</summary>
    public class JsDialogHandler : IJsDialogHandler
    {
    }

    /// <summary>
    /// The scheme that serves a LoadHTML page's resources: a page whose base address starts with
    /// LoadHtmlResourceProxyUrl reads the resources from the address that follows it.
    /// </summary>
    public static class LoadHtmlSchemeHandlerFactory
    {
        public const string LoadHtmlResourceProxyUrl = "loadhtml://proxy/";
    }

    /// <summary>Serves the page's requests for local files.</summary>
    public static class LocalFileHandlerFactory
    {
        /// <summary>Gives the path of the file on disk for a requested path, or null when there is none.</summary>
        public static Func<string, Task<string>> LocalFileResolverDelegate { get; set; }
    }

    /// <summary>A context menu that the host builds, shown in place of the browser's own one.</summary>
    public class CustomMenu
    {
        private readonly List<Item> items = new List<Item>();

        public CustomMenu(bool replaceDefault)
        {
            ReplaceDefault = replaceDefault;
        }

        /// <summary>True: only these items are shown, not the browser's own.</summary>
        public bool ReplaceDefault { get; private set; }

        public IList<Item> Items
        {
            get { return items.AsReadOnly(); }
        }

        public void Add(string text, Image image, Action action, bool enabled)
        {
            items.Add(new Item(text, image, action, enabled));
        }

        public void AddSeparator()
        {
            items.Add(null);
        }

        /// <summary>An entry; a separator is a null entry.</summary>
        public sealed class Item
        {
            internal Item(string text, Image image, Action action, bool enabled)
            {
                Text = text;
                Image = image;
                Action = action;
                Enabled = enabled;
            }

            public string Text { get; private set; }

            public Image Image { get; private set; }

            public Action Action { get; private set; }

            public bool Enabled { get; private set; }
        }
    }
}
