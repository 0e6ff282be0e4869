// Stands in for the event arguments of the embedded Chromium browser control (NorroTor.Browser):
// console messages, load errors and popups.
using System;
using System.Windows.Forms;

namespace NorroTor.Browser
{
    /// <summary>A line the page wrote to its console.</summary>
    public class WebBrowserConsoleMessageEventArgs : EventArgs
    {
        public WebBrowserConsoleMessageEventArgs(string message, string source, int line)
        {
            Message = message;
            Source = source;
            Line = line;
        }

        public string Message { get; private set; }

        public string Source { get; private set; }

        public int Line { get; private set; }
    }

    /// <summary>An address that could not be loaded.</summary>
    public class WebBrowserLoadErrorEventArgs : WebBrowserNavigatingEventArgs
    {
        public WebBrowserLoadErrorEventArgs(Uri url, string targetFrameName, int errorCode, string errorText)
            : base(url, targetFrameName)
        {
            ErrorCode = errorCode;
            ErrorText = errorText;
        }

        public int ErrorCode { get; private set; }

        public string ErrorText { get; private set; }
    }

    /// <summary>The page asks to open a new window; PreventPopup keeps it from opening.</summary>
    public class WebBrowserBeforePopupEventArgs : EventArgs
    {
        public WebBrowserBeforePopupEventArgs(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }

        public bool PreventPopup { get; set; }
    }
}
