/*
 * Opens URLs through the shell, passing launch failures to the caller's handler or a warning
 * message box, and appends the global UTM string to outbound links.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.Browser.Helpers;

internal sealed class UrlLauncher
{
    public static void StartProcess(string uri, Action<Exception> exceptionHandler)
    {
        try
        {
            Process.Start(uri);
        }
        catch (Exception arg)
        {
            // A supplied handler takes the exception instead of the message box.
            if (exceptionHandler != null)
            {
                exceptionHandler(arg);
                return;
            }
            ImageHelpers.ShowMessage(uri + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998637112)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    public static void OpenUrlWithUtm(string url)
    {
        // Strips the local resource proxy prefix so the real address is opened.
        if (url.StartsWith(LoadHtmlSchemeHandlerFactory.LoadHtmlResourceProxyUrl))
        {
            url = url.Replace(LoadHtmlSchemeHandlerFactory.LoadHtmlResourceProxyUrl, string.Empty);
        }
        string text = string.Empty;
        int num = url.IndexOf('#');
        if (num != -1)
        {
            text = url.Substring(num);
            url = url.Substring(0, num);
        }
        StartProcess(url + ((!url.Contains("?")) ? "?" : "&") + BLManager.GetInstance().GlobalSettings.UtmString + text, null);
    }
}
