/*
 * Adds an extension that sets a browser control's spinner image before initializing it with a
 * command-icon handler, a JavaScript dialog handler, the given options and the site URL returned
 * for an empty path.
 */
using NorroTor.Browser;
using NorroTor.Browser.Helpers;
using NorroTor.Browser.Interfaces;
using NorroTor.BL.Core.Helpers;

    static class BrowserControlExtensions
    {
        public static void InitializeWithSpinner(this BrowserControl b, string inner, bool debug, bool forceHttps, string id) {
            b.SpinnerImage = ImageResources.GetBitmap059();
            b.InitializeBrowser(new CustomCommandIconHandler(b), new JsDialogHandler(), inner, debug, forceHttps, id, WebServer.SiteUrl(string.Empty));
        }
    }
