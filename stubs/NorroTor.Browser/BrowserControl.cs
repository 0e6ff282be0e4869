// Stands in for the embedded Chromium browser control (NorroTor.Browser.BrowserControl). No engine is
// here: a blank control that keeps the address or the HTML it was given and the objects registered for
// the page's scripts, and raises BeforeInitialize, BrowserReady, Navigated and DocumentCompleted the way
// the control does, so that the callers' code runs. A script run returns no result: EvaluateScript
// gives back the default value the caller passes for that case.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.Browser.Helpers;
using NorroTor.Browser.Helpers.ContextMenu;
using NorroTor.Browser.Interfaces;

namespace NorroTor.Browser
{
    public class BrowserControl : UserControl
    {
        private static readonly Uri Blank = new Uri("about:blank");

        private readonly Dictionary<string, object> registeredObjects = new Dictionary<string, object>();
        private readonly List<Action> pending = new List<Action>();
        private Uri baseUrl;

        public BrowserControl()
            : this(string.Empty, string.Empty, null)
        {
        }

        public BrowserControl(string userAgentExtension)
            : this(userAgentExtension, string.Empty, null)
        {
        }

        /// <param name="userAgentExtension">Text added to the browser's user agent.</param>
        /// <param name="acceptLanguages">Languages the browser asks pages for.</param>
        /// <param name="spellCheckLanguage">Gives the language of the spelling check.</param>
        public BrowserControl(string userAgentExtension, string acceptLanguages, Func<string> spellCheckLanguage)
        {
            UserAgentExtension = userAgentExtension;
            AcceptLanguages = acceptLanguages;
            SpellCheckLanguage = spellCheckLanguage;
            CtxMenu = new ContextMenuHandler(this);
            ShowSpinner = true;
            DownloadEnabled = true;
            Url = Blank;
        }

        /// <summary>True once InitCef has run for the process.</summary>
        public static bool IsCefInitialized { get; private set; }

        /// <summary>Starts the browser engine for the process; here there is none to start.</summary>
        public static void InitCef(string locale, string userAgentExtension, string cachePath, string logFile)
        {
            IsCefInitialized = true;
        }

        public string UserAgentExtension { get; private set; }

        public string AcceptLanguages { get; private set; }

        public Func<string> SpellCheckLanguage { get; private set; }

        /// <summary>Raised once by InitializeBrowser, before the page loads: the time to register objects.</summary>
        public event EventHandler BeforeInitialize;

        /// <summary>Raised once the browser can load pages.</summary>
        public event EventHandler BrowserReady;

        public event WebBrowserNavigatedEventHandler Navigated;

        public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;

        public event EventHandler<WebBrowserLoadErrorEventArgs> LoadError;

        public event EventHandler<WebBrowserConsoleMessageEventArgs> ConsoleMessage;

        public event EventHandler<WebBrowserBeforePopupEventArgs> BeforePopup;

        public bool IsInitialized { get; private set; }

        public IContextMenuHandler CtxMenu { get; private set; }

        public IJsDialogHandler JsDialogs { get; private set; }

        /// <summary>The host's own menu for the next right click.</summary>
        public CustomMenu CustomMenu { get; private set; }

        public bool ShowSpinner { get; set; }

        public Image SpinnerImage { get; set; }

        public bool DownloadEnabled { get; set; }

        public bool Debug { get; private set; }

        public bool ForceHttps { get; private set; }

        /// <summary>Address of the page shown, about:blank before any.</summary>
        public Uri Url { get; private set; }

        /// <summary>HTML given by the last LoadHTML, null after a Navigate.</summary>
        public string Html { get; private set; }

        /// <summary>Objects registered for the page's scripts, by name.</summary>
        public IDictionary<string, object> RegisteredObjects
        {
            get { return new Dictionary<string, object>(registeredObjects); }
        }

        /// <summary>
        /// Starts the browser: BeforeInitialize is raised at once, then BrowserReady and, when an
        /// address is given (startUrl, or else url; relative to baseUrl), its load follow on the
        /// control's thread.
        /// </summary>
        public void InitializeBrowser(IContextMenuHandler contextMenuHandler, IJsDialogHandler jsDialogHandler, string url, bool debug, bool forceHttps, string startUrl, string baseUrl)
        {
            if (IsInitialized)
                return;

            if (contextMenuHandler != null)
                CtxMenu = contextMenuHandler;
            JsDialogs = jsDialogHandler;
            Debug = debug;
            ForceHttps = forceHttps;
            Uri.TryCreate(baseUrl ?? string.Empty, UriKind.Absolute, out this.baseUrl);

            BeforeInitialize?.Invoke(this, EventArgs.Empty);
            IsInitialized = true;

            string first = !string.IsNullOrEmpty(startUrl) ? startUrl : url;
            Post(() => BrowserReady?.Invoke(this, EventArgs.Empty));
            if (!string.IsNullOrEmpty(first))
                Navigate(first, false);
        }

        public void RegisterJsObject(string name, object value, bool camelCaseNames = true)
        {
            lock (registeredObjects)
                registeredObjects[name] = value;
        }

        public void Navigate(string url, bool reload)
        {
            Uri address;
            if (!Uri.TryCreate(url, UriKind.Absolute, out address) && (baseUrl == null || !Uri.TryCreate(baseUrl, url, out address)))
            {
                Post(() => LoadError?.Invoke(this, new WebBrowserLoadErrorEventArgs(new Uri(Blank, url ?? string.Empty), null, -300, "Invalid URL: " + url)));
                return;
            }
            Html = null;
            Url = address;
            Post(Completed);
        }

        public void LoadHTML(string html)
        {
            LoadHTML(html, null);
        }

        /// <summary>Shows the HTML as if it came from the address (about:blank when none).</summary>
        public void LoadHTML(string html, string url)
        {
            Uri address;
            Html = html;
            Url = !string.IsNullOrEmpty(url) && Uri.TryCreate(url, UriKind.Absolute, out address) ? address : Blank;
            Post(Completed);
        }

        public void Stop()
        {
        }

        /// <summary>Loads the page shown again.</summary>
        public override void Refresh()
        {
            base.Refresh();
            if (IsInitialized)
                Post(Completed);
        }

        /// <summary>Runs a script in the page; with no engine, nothing runs.</summary>
        public void ExecuteScript(string script)
        {
        }

        /// <summary>Runs a script in the page and gives its result, or defaultValue when none comes within the timeout.</summary>
        public Task<object> EvaluateScript(string script, object defaultValue, TimeSpan timeout)
        {
            return Task.FromResult(defaultValue);
        }

        /// <summary>Runs a script in the page and hands its result, or defaultValue, to the callback.</summary>
        public void EvaluateScript(string script, object defaultValue, TimeSpan timeout, Action<object> callback)
        {
            EvaluateScript(script, defaultValue, timeout).ContinueWith(t => callback(t.Result));
        }

        public void SetCustomMenu(CustomMenu menu)
        {
            CustomMenu = menu;
        }

        private void Completed()
        {
            Uri address = Url;
            Navigated?.Invoke(this, new WebBrowserNavigatedEventArgs(address));
            DocumentCompleted?.Invoke(this, new WebBrowserDocumentCompletedEventArgs(address));
        }

        /// <summary>Runs the action on the control's thread once its window exists, as the engine's events do.</summary>
        private void Post(Action raise)
        {
            Action action = () =>
            {
                if (!IsDisposed)
                    raise();
            };
            lock (pending)
            {
                if (!IsHandleCreated)
                {
                    pending.Add(action);
                    return;
                }
            }
            try
            {
                BeginInvoke(action);
            }
            catch (InvalidOperationException)
            {
                // The window went away meanwhile: the event is dropped, as the engine's would be.
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Action[] actions;
            lock (pending)
            {
                actions = pending.ToArray();
                pending.Clear();
            }
            foreach (Action action in actions)
                BeginInvoke(action);
        }
    }
}
