/*
 * Connects a WinForms host to a JavaScript rich text editor running in a BrowserControl, and keeps
 * a cached RichTextDocument in step with it. Bind stores the fonts and colors and initializes the
 * view. The view's BeforeInitialize event registers this object with the page, and its
 * BrowserReady event loads the editor HTML. OnEditorReady and OnContentLoaded form a handshake:
 * content is sent tagged with the localHash version, and only a reply carrying that version marks
 * it loaded. OnSelectionChange fills three caches that the Is and Get queries read, GetContent
 * pulls the edited document back, and link edits stay provisional until AcceptLinkChanges or
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Files.Styles;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.Objects.RichText;
using NorroTor.Browser;
using NorroTor.Browser.Helpers;
using NorroTor.Core.Helpers;
using NorroTor.Core.Helpers.Fonts;
using CoreHelper = NorroTor.Core.Helpers.Helper;
using ProjectHelper = NorroTor.BL.Project.Helpers.Helper;

/// <summary>
///     JS-based text editor.
/// </summary>
public sealed partial class RichTextEditorBridge : IDisposable
{
    /// <summary>
    /// These delegates are changed only through the Subscribe and Unsubscribe method pairs below.
    /// They are raised from the matching On methods, ValueChanged, EditLink and the attachment
    /// methods.
    /// </summary>
    private EventHandler _afterValueChanged;
    private EventHandler _afterSelectionChange;
    private EventHandler _afterContextMenuShow;
    private EventHandler _afterContextMenuHide;
    private LinkEditEventHandler _afterLinkEdit;
    private EventHandler _afterPreview;
    /// <summary>
    /// May be null. The constructor, Bind, IsEmpty, GetContent and the setters check for that and
    /// then fall back to the cached document, return false or only store the value.
    /// </summary>
    private readonly BrowserControl _editorView;
    private bool _fixedWidth;
    private bool _pasteLinkEnabled;

    /// <summary>
    /// After the attachments of the RichText editor have changed
    /// </summary>
    private EventHandler _afterAttachmentsChanged;

    /// <summary>
    /// The cached document: the one last passed to SetContent, whose links and attachments the link
    /// and attachment methods edit in place. GetContent and IsEmpty fall back to its values
    /// whenever the browser cannot be read.
    /// </summary>
    private RichTextDocument _rtf;

    //FontName
    private string _rtfFontFamily;
    /// <summary>
    /// Font size, family, alignment and color are stored by Bind and read only when
    /// OnEditorViewReady builds the page. A page that is already loaded does not pick up a later
    /// Bind.
    /// </summary>
    private float _rtfFontSize;

    //FontAlignment
    private Alignment _rtfFontVAlign;

    //FontColor
    private XMLColor _rtfFontXMLColor;

    /// <summary>
    /// Web server paths registered for the editor by PrepareEditorStream and PasteImage. Entries
    /// are only ever appended.
    /// </summary>
    private List<string> editorFilesSnapshot;
    /// <summary>
    /// True only after the editor has acknowledged the current localHash version in
    /// OnContentLoaded, and SetContent resets it. While it is false, reads come from _rtf and
    /// selection notifications are ignored.
    /// </summary>
    private bool isContentLoaded;
    /// <summary>
    /// Set once by OnEditorReady. Before that, SetContent only stores the document, and
    /// OnEditorReady delivers it.
    /// </summary>
    private bool editorReady;
    /// <summary>
    /// Makes _afterPreview fire only for the first acknowledged load. Nothing resets it.
    /// </summary>
    private bool contentLoadedNotified;

    /// <summary>
    /// A counter to track the content versions sent to the editor
    /// </summary>
    private int localHash;
    /// <summary>
    /// Pixel width used for the fixed-width layout, the table markup and pasted images. It stays
    /// 800 until EditorWidth is set.
    /// </summary>
    private int editorWidth;
    /// <summary>
    /// Links removed since the last AcceptLinkChanges. They are kept so that Dispose can put them
    /// back into _rtf, while AcceptLinkChanges releases their sources instead.
    /// </summary>
    private List<RtfLink> _pendingRemovedLinks;
    /// <summary>
    /// Links added by ApplyLink since the last AcceptLinkChanges. Dispose takes them out of _rtf
    /// again and releases their sources.
    /// </summary>
    private List<RtfLink> _addedLinks;

    /// <summary>
    /// Wait limit for the quick queries in IsEmpty, GetBoxStyle, GetBoxEditMode and
    /// GetSelectedLink. GetContent uses the 15-second limit below because it reads the whole
    /// document.
    /// </summary>
    private readonly TimeSpan _synchronousCommandTimeout = new TimeSpan(0, 0, 0, 0, 500);
    private readonly TimeSpan _whenEditorClosesTimeout = new TimeSpan(0, 0, 15);

    /// <summary>
    /// Boolean flags pushed by OnSelectionChange, keyed by resolved strings. A missing key reads as
    /// false in IsCommandEnabled and in the Is helpers.
    /// </summary>
    private Dictionary<string, bool> editorViewInstanceTypes = new Dictionary<string, bool>();
    /// <summary>
    /// String values from the same notification, read by GetFontFamily, GetFontSize, GetTextColor,
    /// GetHeading, GetImageProperties and others. Each reader substitutes its own default when a
    /// key is missing.
    /// </summary>
    private Dictionary<string, string> editorViewInstanceStrings = new Dictionary<string, string>();
    /// <summary>
    /// Flags telling whether a command currently applies to the selection. Only IsCommandActive
    /// reads them.
    /// </summary>
    private Dictionary<string, bool> editorViewInstanceTypesIsActive = new Dictionary<string, bool>();
    /// <summary>
    /// Extra markup stored by Bind and inserted unchanged into the page built by OnEditorViewReady.
    /// </summary>
    private string _additionalHtml = string.Empty;

    /// <summary>
    /// Only wires events and sets defaults. The PasteLinkEnabled and FixedWidth setters run here,
    /// so they send scripts only if the view is already initialized; otherwise their values are
    /// used when the page is built.
    /// </summary>
    public RichTextEditorBridge(BrowserControl view)
    {
        _editorView = view;
        if (_editorView != null)
            _editorView.ConsoleMessage += OnEditorViewConsoleMessage;

        editorWidth = 800;
        editorFilesSnapshot = new List<string>();
        _rtf = new RichTextDocument();
        _pendingRemovedLinks = new List<RtfLink>();
        _addedLinks = new List<RtfLink>();
        PasteLinkEnabled = false;
        FixedWidth = true;
        DisableRichEditorUnlessOpen = false;
        EditorRollover = new Rollover();

        // The web-font handler is attached only if a fonts library exists at construction time.
        // Dispose detaches it under the same check.
        if (FontsLibraryProvider.FontsLibrary != null)
        {
            FontsLibraryProvider.FontsLibrary.WebFontAdded += OnWebFontAdded;
        }
    }

    public void AfterValueChangedSubscribe(EventHandler handler)
    {
        // Lock-free add. The handler is combined with a snapshot of the field and written back
        // with CompareExchange, which succeeds only if no other thread changed the field in the
        // meantime; otherwise the loop retries with the value it found.
        EventHandler eventHandler = this._afterValueChanged;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value = (EventHandler)Delegate.Combine(eventHandler2, handler);
            // CompareExchange returns the field's value from before the call, so a result equal to
            // the snapshot means the write went through.
            eventHandler = System.Threading.Interlocked.CompareExchange(ref this._afterValueChanged, value, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    /// <summary>
    /// Same retry loop, using Delegate.Remove. Removing a handler that was never added leaves the
    /// list unchanged.
    /// </summary>
    public void AfterValueChangedUnsubscribe(EventHandler handler)
    {
        EventHandler eventHandler = this._afterValueChanged;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value = (EventHandler)Delegate.Remove(eventHandler2, handler);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref this._afterValueChanged, value, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    /// <summary>
    /// Same lock-free pattern, for the event raised at the end of OnSelectionChange once the caches
    /// are updated.
    /// </summary>
    public void AfterSelectionChangeSubscribe(EventHandler handler)
    {
        EventHandler eventHandler = this._afterSelectionChange;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value = (EventHandler)Delegate.Combine(eventHandler2, handler);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref this._afterSelectionChange, value, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    /// <summary>
    /// Counterpart of the method above. It retries until the removal is written without
    /// interference.
    /// </summary>
    public void AfterSelectionChangeUnsubscribe(EventHandler handler)
    {
        EventHandler eventHandler = this._afterSelectionChange;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value = (EventHandler)Delegate.Remove(eventHandler2, handler);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref this._afterSelectionChange, value, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    /// <summary>
    /// Written with three locals, but it works like AfterValueChangedSubscribe: handler3 holds what
    /// CompareExchange found, and the loop ends once that equals the snapshot the new list was
    /// combined from.
    /// </summary>
    public void AfterContextMenuShowSubscribe(EventHandler handler)
    {
        var handler2 = _afterContextMenuShow;
        var handler3 = handler2;
        do
        {
            handler2 = handler3;
            var handler4 = (EventHandler)Delegate.Combine(handler2, handler);
            handler3 = System.Threading.Interlocked.CompareExchange(ref _afterContextMenuShow, handler4, handler2);
        } while (handler3 != handler2);
    }

    /// <summary>
    /// Removes a handler for the notification raised by OnContextMenuShow, using the same retry
    /// loop.
    /// </summary>
    public void AfterContextMenuShowUnsubscribe(EventHandler handler)
    {
        var handler2 = _afterContextMenuShow;
        var handler3 = handler2;
        do
        {
            handler2 = handler3;
            var handler4 = (EventHandler)Delegate.Remove(handler2, handler);
            handler3 = System.Threading.Interlocked.CompareExchange(ref _afterContextMenuShow, handler4, handler2);
        } while (handler3 != handler2);
    }

    /// <summary>
    /// Adds a handler for the notification raised by OnContextMenuHide.
    /// </summary>
    public void AfterContextMenuHideSubscribe(EventHandler handler)
    {
        var handler2 = _afterContextMenuHide;
        var handler3 = handler2;
        do
        {
            handler2 = handler3;
            var handler4 = (EventHandler)Delegate.Combine(handler2, handler);
            handler3 = System.Threading.Interlocked.CompareExchange(ref _afterContextMenuHide, handler4, handler2);
        } while (handler3 != handler2);
    }

    /// <summary>
    /// Removes a handler for the OnContextMenuHide notification.
    /// </summary>
    public void AfterContextMenuHideUnsubscribe(EventHandler handler)
    {
        var handler2 = _afterContextMenuHide;
        var handler3 = handler2;
        do
        {
            handler2 = handler3;
            var handler4 = (EventHandler)Delegate.Remove(handler2, handler);
            handler3 = System.Threading.Interlocked.CompareExchange(ref _afterContextMenuHide, handler4, handler2);
        } while (handler3 != handler2);
    }

    /// <summary>
    /// Handlers receive LinkEventArgs from EditLink. EditLink raises nothing while this list is
    /// empty.
    /// </summary>
    public void AfterLinkEditSubscribe(LinkEditEventHandler handler)
    {
        var handler2 = _afterLinkEdit;
        var handler3 = handler2;
        do
        {
            handler2 = handler3;
            var handler4 = (LinkEditEventHandler)Delegate.Combine(handler2, handler);
            handler3 = System.Threading.Interlocked.CompareExchange(ref _afterLinkEdit, handler4, handler2);
        } while (handler3 != handler2);
    }

    /// <summary>
    /// Removes a link-edit handler. Once none remain, EditLink skips the link lookup entirely.
    /// </summary>
    public void AfterLinkEditUnsubscribe(LinkEditEventHandler handler)
    {
        var handler2 = _afterLinkEdit;
        var handler3 = handler2;
        do
        {
            handler2 = handler3;
            var handler4 = (LinkEditEventHandler)Delegate.Remove(handler2, handler);
            handler3 = System.Threading.Interlocked.CompareExchange(ref _afterLinkEdit, handler4, handler2);
        } while (handler3 != handler2);
    }

    /// <summary>
    /// Subscribers are told once, after the first content version the editor acknowledges in
    /// OnContentLoaded.
    /// </summary>
    public void AfterPreviewSubscribe(EventHandler handler)
    {
        var handler2 = _afterPreview;
        var handler3 = handler2;
        do
        {
            handler2 = handler3;
            var handler4 = (EventHandler)Delegate.Combine(handler2, handler);
            handler3 = System.Threading.Interlocked.CompareExchange(ref _afterPreview, handler4, handler2);
        } while (handler3 != handler2);
    }

    /// <summary>
    /// Removes a handler for that first-load notification.
    /// </summary>
    public void AfterPreviewUnsubscribe(EventHandler handler)
    {
        var handler2 = _afterPreview;
        var handler3 = handler2;
        do
        {
            handler2 = handler3;
            var handler4 = (EventHandler)Delegate.Remove(handler2, handler);
            handler3 = System.Threading.Interlocked.CompareExchange(ref _afterPreview, handler4, handler2);
        } while (handler3 != handler2);
    }

    /// <summary>
    /// The constructor sets this to false, and nothing else in this class reads it.
    /// </summary>
    public bool DisableRichEditorUnlessOpen { get; set; }

    /// <summary>
    /// Before the view is initialized, only the flag changes; OnEditorViewReady and
    /// LoadContentIntoEditor read it later. Afterwards, the script receives EditorWidth when the
    /// flag is true, or a different resolved string when it is false.
    /// </summary>
    public bool FixedWidth
    {
        get { return _fixedWidth; }
        set
        {
            _fixedWidth = value;
            if (_editorView != null && _editorView.IsInitialized)
                _editorView.ExecuteScript(StringResolver.GetString(1998595687) + (_fixedWidth ? EditorWidth.ToString() : StringResolver.GetString(1998595594)) + StringResolver.GetString(1998595607));
        }
    }

    /// <summary>
    /// Set by Bind. OnEditorViewReady, EditorTablesWidthConfiguration and LoadContentIntoEditor
    /// read it, so Bind has to run before any of them.
    /// </summary>
    public TextEditorConfiguration EditorConfiguration { get; private set; }

    /// <summary>
    /// Updated by OnSelectionChange whenever the notification carries a string under its key;
    /// otherwise it stays unchanged.
    /// </summary>
    public string EditorLocalUrlFile { get; private set; }

    /// <summary>
    /// A new width reaches the editor only while FixedWidth is true. Otherwise it is kept for later
    /// use by PasteImage, LoadContentIntoEditor and the table markup.
    /// </summary>
    public int EditorWidth
    {
        get { return editorWidth; }
        set
        {
            editorWidth = value;
            if (FixedWidth && _editorView != null && _editorView.IsInitialized)
                _editorView.ExecuteScript(StringResolver.GetString(1998595687) + value.ToString() + StringResolver.GetString(1998595607));
        }
    }

    /// <summary>
    /// The flag is also embedded twice into the page built by OnEditorViewReady, so a value set
    /// before the page loads takes effect there.
    /// </summary>
    public bool PasteLinkEnabled
    {
        get { return _pasteLinkEnabled; }
        set
        {
            _pasteLinkEnabled = value;
            if (_editorView != null && _editorView.IsInitialized)
                _editorView.ExecuteScript(StringResolver.GetString(1998595613) + (_pasteLinkEnabled ? "true" : "false") + StringResolver.GetString(1998595607));
        }
    }

    /// <summary>
    /// Checks in three tiers. Without a loaded editor, the cached document is checked. Otherwise
    /// the quick script answer is used if it is a bool, and anything else falls back to a full
    /// GetContent, which runs AcceptLinkChanges and so commits link edits as a side effect.
    /// </summary>
    public bool IsEmpty()
    {
        if (_editorView == null || !_editorView.IsInitialized || !isContentLoaded)
            return string.IsNullOrWhiteSpace(_rtf.GetContent());

        // The quick query uses the 500 ms limit and passes false as its default value.
        object result = _editorView.EvaluateScript(StringResolver.GetString(1998595791), false, _synchronousCommandTimeout).GetAwaiter().GetResult();
        if (result is bool)
            return (bool)result;

        RichTextDocument document = GetContent();
        bool isEmpty = string.IsNullOrWhiteSpace(document.GetContent());
        document.RemoveContents();
        return isEmpty;
    }

    /// <summary>
    /// The constructor creates a new Rollover. This class does nothing else with it.
    /// </summary>
    public Rollover EditorRollover { get; set; }

    /// <summary>
    /// Same lock-free subscribe loop as the other events. AddAttachment and RemoveAttachment raise
    /// this event.
    /// </summary>
    public void AfterAttachmentsChangedSubscribe(EventHandler handler)
    {
        EventHandler eventHandler = this._afterAttachmentsChanged;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value = (EventHandler)Delegate.Combine(eventHandler2, handler);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref this._afterAttachmentsChanged, value, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    /// <summary>
    /// Removes an attachments handler with the same retry loop.
    /// </summary>
    public void AfterAttachmentsChangedUnsubscribe(EventHandler handler)
    {
        EventHandler eventHandler = this._afterAttachmentsChanged;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value = (EventHandler)Delegate.Remove(eventHandler2, handler);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref this._afterAttachmentsChanged, value, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    public IReadOnlyList<EditorAttachment> Attachments
    {
        get { return _rtf.GetAttachments(); }
    }

    /// <summary>
    /// Undoes everything that was not accepted. Attachments of the current document are released,
    /// links added since the last AcceptLinkChanges are removed by ID and released, and links
    /// removed since then are put back. Calling GetContent or AcceptLinkChanges before Dispose
    /// therefore keeps the user's link edits.
    /// </summary>
    public void Dispose()
    {
        if (_editorView != null)
            _editorView.ConsoleMessage -= OnEditorViewConsoleMessage;

        foreach (var attachment in _rtf.GetAttachments())
            attachment.Remove();

        _rtf.GetAttachments().Clear();

        if (FontsLibraryProvider.FontsLibrary != null)
            FontsLibraryProvider.FontsLibrary.WebFontAdded -= OnWebFontAdded;

        // Removal is by ID, so every link that shares an added link's ID goes too. An added link
        // still at the placeholder ID 0 takes every other ID-0 entry with it.
        if (_rtf != null)
            foreach (var link in _addedLinks)
                _rtf.GetLinks().RemoveAll(l => l.ID == link.ID);

        // clean added links
        foreach (var link in _addedLinks)
            link.RemoveSources();

        _addedLinks.Clear();

        // restore links pending removal
        if (_rtf != null)
            foreach (var link in _pendingRemovedLinks)
                _rtf.GetLinks().Add(link);

        _pendingRemovedLinks.Clear();
    }

    /// <summary>
    /// Bind to editor
    /// </summary>
    public bool Bind(TextEditorConfiguration edConf, string fontFamily, float fontSize, Alignment txtAlign, XMLColor txtColor, string additionalHtml)
    {
        // Font family and color are required because the page built in OnEditorViewReady
        // concatenates them. A missing view is reported by returning false rather than by
        // throwing.
        if (string.IsNullOrEmpty(fontFamily) || txtColor == null || txtColor == null)
            throw new ArgumentNullException();

        if (_editorView == null)
            return false;

        // The arguments are only stored here. OnEditorViewReady reads them when it builds the
        // page.
        EditorConfiguration = edConf;
        _rtfFontFamily = fontFamily;
        _rtfFontSize = fontSize;
        _rtfFontVAlign = txtAlign;
        _rtfFontXMLColor = txtColor;
        _additionalHtml = additionalHtml;

        Log.Add($"CreateRichEditor:_editorView hash = {_editorView.GetHashCode()};IsInitialized = {_editorView.IsInitialized}", Log.LogLevel.Info);
        if (_editorView.IsInitialized)
            Log.Add($"CreateRichEditor:_editorView hash = {_editorView.GetHashCode()}; Call LoadHTML", Log.LogLevel.Debug);

        // Each call attaches both handlers once more. BeforeInitialize registers this object, and
        // BrowserReady builds the editor HTML.
        _editorView.BeforeInitialize += OnEditorViewBeforeInitialize;
        _editorView.BrowserReady += OnEditorViewReady;
        // Only an uninitialized view is initialized here. Only then is the browser context-menu
        // debug option set, to debug mode on and browser debug not hidden.
        if (!_editorView.IsInitialized)
        {
            _editorView.InitializeWithSpinner(string.Empty, false, false, null);
            var blManager = NorroTor.BL.Core.BLManager.GetInstance();
            _editorView.CtxMenu.Debug = blManager.DebugConfiguration.DebugMode && !blManager.DebugConfiguration.HideBrowserDebug;
        }
        return true;
    }

    /// <summary>
    /// JS object is registered.
    /// </summary>
    private void OnEditorViewBeforeInitialize(object sender, EventArgs e)
    {
        Log.Add($"CreateRichEditor:_editorView hash = {_editorView.GetHashCode()};RegisterJsObject \"te\"", Log.LogLevel.Info);
        // Runs on BeforeInitialize, so the object is registered before the page from
        // OnEditorViewReady loads. The page's script can then reach public methods such as
        // OnEditorReady, OnContentLoaded and OnSelectionChange.
        _editorView.RegisterJsObject(StringResolver.GetString(1998622371), this, false);
    }

    /// <summary>
    /// Sets table width in JS snippet
    /// </summary>
    private string EditorTablesWidthConfiguration()
    {
        // Only the single-table configuration produces markup; every other setting returns an
        // empty string. With EditorWidth 800, floor(800 / 3) = 266, and subtracting 2 and 6 gives
        // 258, which appears three times in the result. PrepareEditorStream uses this only when
        // the document content is empty.
        if (EditorConfiguration.Tables == TextEditorConfiguration.ElementCount.One)
        {
            var tablesWidth = Math.Floor((decimal)EditorWidth / 3m) - 2m - 6m;
            return StringResolver.GetString(1998595354) + EditorWidth.ToString() +
                   StringResolver.GetString(1998595388) + tablesWidth.ToString() +
                   StringResolver.GetString(1998595551) + tablesWidth.ToString() +
                   StringResolver.GetString(1998595472) + tablesWidth.ToString() +
                   StringResolver.GetString(1998595515);
        }
        return string.Empty;
    }

    /// <summary>
    /// Adding a dynamic WebFont to the editor
    /// </summary>
    void OnWebFontAdded(object sender, FontsLibrary.WebFontEventArgs e)
    {
        // Injects the new font's preview CSS into the running editor after one string replacement.
        // The local site URL is prefixed with the resource proxy URL, which is the same prefix
        // PrepareEditorStream puts on image URLs.
        if (_editorView.IsInitialized && e.WebFont != null)
            _editorView.ExecuteScript(
                    StringResolver.GetString(1998595107) +
                    ProjectProvider.Project.Model.Fonts.PreviewFontFaceCSS(e.WebFont)
                            .Replace(StringResolver.GetString(1998622021), StringResolver.GetString(1998595268))
                            .Replace(WebServer.SiteUrl(string.Empty), LoadHtmlSchemeHandlerFactory.LoadHtmlResourceProxyUrl +
                                                                      WebServer.SiteUrl(string.Empty)) +
                    StringResolver.GetString(1998595277));
    }

    void OnEditorViewConsoleMessage(object sender, WebBrowserConsoleMessageEventArgs e)
    {
        // Only console messages containing the name the object was registered under are logged.
        // Those starting with one specific prefix go to Info, and the rest to Trace.
        if (e.Message != null && e.Message.Contains(StringResolver.GetString(1998622371)))
            Log.Add("CreateRichEditor:_editorView hash = " + _editorView.GetHashCode().ToString() + StringResolver.GetString(1998595299) + e.Message, e.Message.StartsWith(StringResolver.GetString(1998595314))
                ? Log.LogLevel.Info
                : Log.LogLevel.Trace);
    }

    private void OnEditorViewReady(object sender, EventArgs e)
    {
        // Builds the complete editor page and loads it in one LoadHTML call. The values from Bind,
        // the width setting, the paste-link flag, RTL direction, project fonts, heading styles,
        // and the table, clipboard and responsive settings are all written into it. After that,
        // they change only through the property setters' scripts.
        Log.Add($"CreateRichEditor:_editorView hash = {_editorView.GetHashCode()};AfterBrowserLoad", Log.LogLevel.Info);
        try
        {
            var project = ProjectProvider.Project;
            var projectModel = project.Model;
            var fontsLibrary = projectModel.Fonts;

            // LocalFontFaces is used only when the project has a fonts library; otherwise the page
            // gets no web-font styles.
            var webFontsStyle = string.Empty;

            if (fontsLibrary != null)
                webFontsStyle = fontsLibrary.LocalFontFaces;

            string dynamicContent = string.Empty;

            // dynamicContent collects fixed markup plus six entries, each formatting the same
            // localized template with a different argument.
            dynamicContent += StringResolver.GetString(1998595259);
            dynamicContent += StringResolver.GetString(1998594848);
            dynamicContent += StringResolver.GetString(1998594962) + CSSHelpers.Inset(HorizontalTwoAlignment.Right, 0d, UnitType.px, false) + StringResolver.GetString(1998594561);
            dynamicContent += StringResolver.GetString(1998594791);
            dynamicContent += StringResolver.GetString(1998594389) + string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998598906), StringResolver.GetString(1998598809), false), StringResolver.GetString(1998642809)) + StringResolver.GetString(1998594425);
            dynamicContent += StringResolver.GetString(1998594309) + string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998598906), StringResolver.GetString(1998598809), false), StringResolver.GetString(1998598831)) + StringResolver.GetString(1998594425);
            dynamicContent += StringResolver.GetString(1998594345) + string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998598906), StringResolver.GetString(1998598809), false), StringResolver.GetString(1998598839)) + StringResolver.GetString(1998594425);
            dynamicContent += StringResolver.GetString(1998594509) + string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998598906), StringResolver.GetString(1998598809), false), StringResolver.GetString(1998598847)) + StringResolver.GetString(1998594425);
            dynamicContent += StringResolver.GetString(1998594545) + string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998598906), StringResolver.GetString(1998598809), false), StringResolver.GetString(1998598471)) + StringResolver.GetString(1998594425);
            dynamicContent += StringResolver.GetString(1998594453) + string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998598906), StringResolver.GetString(1998598809), false), StringResolver.GetString(1998598479)) + StringResolver.GetString(1998594425);

            // Two files from the application startup folder are registered with the local web
            // server and referenced by their site URLs. _additionalHtml and the heading CSS are
            // placed unchanged among the fixed strings.
            _editorView.LoadHTML(string.Concat(new string[]
            {
                StringResolver.GetString(1998594489),
                StringResolver.GetString(1998594128) + (_pasteLinkEnabled ? StringResolver.GetString(1998594154) : string.Empty) + StringResolver.GetString(1998594050) +
                    (ProjectProvider.Project.WebsiteContentDirectionRTL ? StringResolver.GetString(1998594069) : StringResolver.GetString(1998594063)) + StringResolver.GetString(1998594083),
                StringResolver.GetString(1998594089),
                StringResolver.GetString(1998594107),
                StringResolver.GetString(1998594261),
                StringResolver.GetString(1998594299) + WebServer.SiteUrl(WebServer.AddUnsafeFile(Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, StringResolver.GetString(1998594207)), string.Empty, string.Empty)) + StringResolver.GetString(1998594227),
                StringResolver.GetString(1998594239),
                ProjectHelper.GeneratePreviewResponsiveCSS(),
                webFontsStyle,
                StringResolver.GetString(1998708568),
                StringResolver.GetString(1998708508),
                StringResolver.GetString(1998708638),
                _additionalHtml,
                StringResolver.GetString(1998708302),
                StringResolver.GetString(1998708280),
                StringResolver.GetString(1998708445),
                StringResolver.GetString(1998708479),
                StringResolver.GetString(1998708042),
                StringResolver.GetString(1998708079),
                StringResolver.GetString(1998707996) + CSSHelpers.Inset(HorizontalTwoAlignment.Left, 0d, UnitType.px, false) +
                    StringResolver.GetString(1998708165) + CSSHelpers.Border(Position.All, 1, StringResolver.GetString(1998708201), StringResolver.GetString(1998708218), UnitType.px) +
                    StringResolver.GetString(1998708097) + CSSHelpers.Padding(Position.All, 6d, UnitType.px, false) + StringResolver.GetString(1998708117),
                StyleGenerator.HeadingStylesCSS(project, projectModel, StringResolver.GetString(1998708130), true),
                dynamicContent,
                StringResolver.GetString(1998708140),
                StringResolver.GetString(1998708156),
                StringResolver.GetString(1998707810),
                CSSHelpers.Padding(Position.All, 1d, UnitType.px, false),
                StringResolver.GetString(1998707834),
                StringResolver.GetString(1998707743),
                StringResolver.GetString(1998707919) + _rtfFontFamily + StringResolver.GetString(1998707936),
                StringResolver.GetString(1998707945) + CoreHelper.ToInvariantNotation(_rtfFontSize, 2) + StringResolver.GetString(1998707967),
                CSSHelpers.TextAlignment(_rtfFontVAlign, false),
                StringResolver.GetString(1998707850) + _rtfFontXMLColor.ToCSS(false, null) + StringResolver.GetString(1998649138),
                StringResolver.GetString(1998707860),
                (FixedWidth ? StringResolver.GetString(1998707526) + EditorWidth.ToString() + StringResolver.GetString(1998707536) : StringResolver.GetString(1998707885)) + StringResolver.GetString(1998649138),
                StringResolver.GetString(1998708117),
                StringResolver.GetString(1998707545),
                StringResolver.GetString(1998707561) + WebServer.SiteUrl(WebServer.AddUnsafeFile(Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, StringResolver.GetString(1998707581)), string.Empty, string.Empty)) + StringResolver.GetString(1998707473),
                StringResolver.GetString(1998707561) + WebServer.SiteUrl(WebServer.AddUnsafeFile(Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, StringResolver.GetString(1998707492)), string.Empty, string.Empty)) + StringResolver.GetString(1998707473),
                StringResolver.GetString(1998707512),
                StringResolver.GetString(1998707659) + (_pasteLinkEnabled ? StringResolver.GetString(1998594154) : string.Empty) + StringResolver.GetString(1998707671),
                StringResolver.GetString(1998707676),
                StringResolver.GetString(1998707710),
                StringResolver.GetString(1998707609),
                StringResolver.GetString(1998707625),
                StringResolver.GetString(1998707219),
                StringResolver.GetString(1998707238),
                StringResolver.GetString(1998707410),
                StringResolver.GetString(1998707454),
                StringResolver.GetString(1998707363) + (EditorConfiguration.Tables == TextEditorConfiguration.ElementCount.One ? "true" : "false") + StringResolver.GetString(1998636572),
                StringResolver.GetString(1998707383) + (EditorConfiguration.Clipboard == TextEditorConfiguration.ClipboardType.Html ? "true" : "false") + StringResolver.GetString(1998636572),
                StringResolver.GetString(1998707026) + (ProjectProvider.Project.Model.ResponsiveTextMargin ? "true" : "false") + StringResolver.GetString(1998636572),
                StringResolver.GetString(1998707053) + ProjectProvider.Project.Model.ResponsiveMinTextSize.ToString() + StringResolver.GetString(1998636572),
                StringResolver.GetString(1998706957),
                StringResolver.GetString(1998707152),
                StringResolver.GetString(1998707103),
                StringResolver.GetString(1998706794),
                StringResolver.GetString(1998706745),
                StringResolver.GetString(1998706940),
                StringResolver.GetString(1998706501),
                StringResolver.GetString(1998706440),
                StringResolver.GetString(1998706660),
                StringResolver.GetString(1998706578),
                StringResolver.GetString(1998706611),
                StringResolver.GetString(1998706616),
                StringResolver.GetString(1998706249),
                StringResolver.GetString(1998650211),
                StringResolver.GetString(1998706214),
                StringResolver.GetString(1998706214),
                StringResolver.GetString(1998706221),
                StringResolver.GetString(1998706370),
                StringResolver.GetString(1998706381)
            }));
        }
        catch (Exception ex)
        {
            // The exception is logged and not rethrown, so a failure while building the page does
            // not reach the code that raised BrowserReady.
            Log.Add("ERROR OnWebBrowserLoaded: " + ex.Message, Log.LogLevel.Error);
        }
    }

    /// <summary>
    /// An empty source, or one equal to an existing attachment's source, is released again
    /// immediately and no events fire. Otherwise the attachment is appended to the cached document,
    /// and subscribers see an attachments change followed by a value change.
    /// </summary>
    public void AddAttachment(string file)
    {
        var source = SourcesManagerProvider.SourcesManager.CreateSourceContainer(file);
        if (source.IsEmpty || _rtf.GetAttachments().Any(e => Equals(e.Source, source)))
        {
            source.Remove();
            return;
        }
        _rtf.GetAttachments().Add(new EditorAttachment() { Source = source });
        _afterAttachmentsChanged?.Invoke(this, EventArgs.Empty);
        _afterValueChanged?.Invoke(this, EventArgs.Empty);
    }

    public void RemoveAttachment(EditorAttachment editorAttachment)
    {
        // Returns quietly when the attachment is not in the list. Only an attachment that was
        // actually removed has its source released and raises the events.
        if (_rtf.GetAttachments().Remove(editorAttachment))
        {
            editorAttachment.Remove();
            _afterAttachmentsChanged?.Invoke(this, EventArgs.Empty);
            _afterValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Sets the document shown in the editor
    /// </summary>
    public void SetContent(RichTextDocument content, bool forceUpdate)
    {
        // Calls from other threads are re-posted to the view's thread with BeginInvoke and return
        // at once, so the new content is not in place when this call returns.
        if (_editorView != null && _editorView.InvokeRequired)
        {
            _editorView.BeginInvoke(new Action(() => { SetContent(content, forceUpdate); }));
            return;
        }

        // The attachments of the outgoing document that the new document does not carry are
        // released before the reference is replaced. Their sources are not reachable from this
        // bridge afterwards.
        foreach (var attachment in _rtf.GetAttachments())
            if (content == null || !content.GetAttachments().Contains(attachment))
                attachment.Remove();

        // The caller's object becomes the cache itself, so later link and attachment edits change
        // that document object.
        _rtf = content;
        _afterAttachmentsChanged?.Invoke(this, EventArgs.Empty);

        // A forced update, or a document that was never acknowledged, starts a new version:
        // isContentLoaded drops to false and localHash is incremented, so a late OnContentLoaded
        // for the old version is ignored. Without forceUpdate, once content is loaded only the
        // cache changes and the editor keeps its text. Before OnEditorReady, loading is left to
        // OnEditorReady.
        if (forceUpdate || !isContentLoaded)
        {
            isContentLoaded = false;
            localHash++;

            if (editorReady && _editorView != null && _editorView.IsInitialized)
                LoadContentIntoEditor();
        }
    }

    /// <summary>
    /// Reads the document currently edited in the browser
    /// </summary>
    public RichTextDocument GetContent()
    {
        string content = string.Empty;
        string css = string.Empty;
        var images = new List<RtfImage>();
        var fonts = new List<FontContainer>();
        var headings = new List<RtfHeading>();

        // Until the editor has acknowledged the current version, a new document built from the
        // cached values is returned and no link changes are accepted.
        if (_editorView == null || !_editorView.IsInitialized || !isContentLoaded)
            return new RichTextDocument(_rtf.GetContent(), _rtf.GetCss(), _rtf.GetLinks(), _rtf.GetImages(), _rtf.GetHeadings(), _rtf.GetFonts(), _rtf.GetAttachments());

        // The version is captured before the blocking script call, which may wait up to 15
        // seconds. If isContentLoaded or localHash changed meanwhile, for example SetContent moved
        // it from 5 to 6, the answer belongs to old content and the cache is returned instead.
        int version = localHash;
        object result = _editorView.EvaluateScript(StringResolver.GetString(1998706316), string.Empty, _whenEditorClosesTimeout).GetAwaiter().GetResult();

        if (!isContentLoaded || version != localHash)
            return new RichTextDocument(_rtf.GetContent(), _rtf.GetCss(), _rtf.GetLinks(), _rtf.GetImages(), _rtf.GetHeadings(), _rtf.GetFonts(), _rtf.GetAttachments());

        IDictionary<string, object> dictionary = null;
        // Only a string result is parsed. Invalid JSON and any non-string result both lead to the
        // cached copy.
        if (result is string)
        {
            try
            {
                dictionary = JSONHelper.DeserializeDictionary(result as string);
            }
            catch (Exception)
            {
                return new RichTextDocument(_rtf.GetContent(), _rtf.GetCss(), _rtf.GetLinks(), _rtf.GetImages(), _rtf.GetHeadings(), _rtf.GetFonts(), _rtf.GetAttachments());
            }
        }

        if (dictionary == null)
            return new RichTextDocument(_rtf.GetContent(), _rtf.GetCss(), _rtf.GetLinks(), _rtf.GetImages(), _rtf.GetHeadings(), _rtf.GetFonts(), _rtf.GetAttachments());

        // Only a concrete Dictionary is read. Any other IDictionary yields empty content, CSS,
        // images and headings, but the link changes are still accepted below.
        var values = dictionary as Dictionary<string, object>;
        // Each key is optional. Headings and fonts start empty and stay empty when their key is
        // absent, images keep the cached list, content and CSS keep their cached text, and links
        // are left untouched.
        if (values != null)
        {
            // A missing content or CSS key keeps the cached value rather than clearing it.
            if (values.ContainsKey(StringResolver.GetString(1998621820)))
                content = values[StringResolver.GetString(1998621820)].ToString();
            else
                content = _rtf.GetContent();

            if (values.ContainsKey(StringResolver.GetString(1998621814)))
                css = values[StringResolver.GetString(1998621814)].ToString();
            else
                css = _rtf.GetCss();

            // A heading entry is skipped with an error log when it is not an object, lacks either
            // of the two required keys, or its value read into headingId is not a JSON integer.
            // The tag name is turned into an HtmlHeading through FromTagName.
            if (values.ContainsKey(StringResolver.GetString(1998706359)))
            {
                foreach (JToken token in values[StringResolver.GetString(1998706359)] as JArray)
                {
                    var heading = token as JObject;
                    if (heading == null)
                        Log.Add(StringResolver.GetString(1998705990), Log.LogLevel.Error);
                    else if (!heading.ContainsKey(StringResolver.GetString(1998705921)) || !heading.ContainsKey(StringResolver.GetString(1998705934)))
                        Log.Add(StringResolver.GetString(1998705941), Log.LogLevel.Error);
                    else if (heading[StringResolver.GetString(1998705921)].Type != JTokenType.Integer)
                        Log.Add(StringResolver.GetString(1998706133), Log.LogLevel.Error);
                    else
                    {
                        int headingId = heading[StringResolver.GetString(1998705921)].Value<int>();
                        string headingClass = heading[StringResolver.GetString(1998706056)].Value<string>();
                        if (heading.ContainsKey(StringResolver.GetString(1998705934)))
                            headings.Add(new RtfHeading(headingId, HtmlHeadingMethods.FromTagName(heading[StringResolver.GetString(1998705934)].Value<string>()), headingClass));
                    }
                }
            }

            // Entries here are images keyed by name. A value that is not a dictionary counts as an
            // empty set, which leaves the returned document with no images.
            if (values.ContainsKey(StringResolver.GetString(1998706068)))
            {
                object attachments = values[StringResolver.GetString(1998706068)];
                if (!(attachments is Dictionary<string, object>))
                    attachments = new Dictionary<string, object>();

                foreach (var entry in attachments as Dictionary<string, object>)
                {
                    var imageValues = entry.Value as Dictionary<string, object>;
                    if (imageValues == null)
                        continue;

                    var alignment = Alignment.Center;
                    var accessibility = new AccessibilityProperties();
                    bool pasted = false;

                    // An entry needs the four keys read into Tag, width, height and the path.
                    // Width and height arrive as strings and must parse as integers: "320" gives
                    // 320, while "320px" skips the entry with a log.
                    if (!imageValues.ContainsKey(StringResolver.GetString(1998705921)) || !imageValues.ContainsKey(StringResolver.GetString(1998706081)) ||
                        !imageValues.ContainsKey(StringResolver.GetString(1998706093)) || !imageValues.ContainsKey(StringResolver.GetString(1998706110)))
                    {
                        Log.Add(StringResolver.GetString(1998705743), Log.LogLevel.Error);
                        continue;
                    }

                    int width;
                    if (!int.TryParse((string)imageValues[StringResolver.GetString(1998706081)], out width))
                    {
                        Log.Add(StringResolver.GetString(1998705673) + imageValues[StringResolver.GetString(1998705921)]?.ToString(), Log.LogLevel.Error);
                        continue;
                    }

                    int height;
                    if (!int.TryParse((string)imageValues[StringResolver.GetString(1998706093)], out height))
                    {
                        Log.Add(StringResolver.GetString(1998705727) + imageValues[StringResolver.GetString(1998705921)]?.ToString(), Log.LogLevel.Error);
                        continue;
                    }

                    // Alignment defaults to Center. It changes only on an exact match with the two
                    // strings that GetAlignment writes for Left and Right.
                    if (imageValues.ContainsKey(StringResolver.GetString(1998705906)))
                    {
                        if (((string)imageValues[StringResolver.GetString(1998705906)]).Equals(StringResolver.GetString(1998705794)))
                            alignment = Alignment.Left;
                        else if (((string)imageValues[StringResolver.GetString(1998705906)]).Equals(StringResolver.GetString(1998705801)))
                            alignment = Alignment.Right;
                    }

                    // Accessibility values are taken only when they have the expected JSON type,
                    // so a decorative flag sent as the string "true" reads as false.
                    accessibility.IsDecorative = imageValues.ContainsKey(StringResolver.GetString(1998705813)) &&
                                                 imageValues[StringResolver.GetString(1998705813)] is bool &&
                                                 (bool)imageValues[StringResolver.GetString(1998705813)];

                    if (imageValues.ContainsKey(StringResolver.GetString(1998705832)) && imageValues[StringResolver.GetString(1998705832)] is string)
                        accessibility.Alt = imageValues[StringResolver.GetString(1998705832)].ToString();

                    if (imageValues.ContainsKey(StringResolver.GetString(1998705846)) && imageValues[StringResolver.GetString(1998705846)] is string)
                        accessibility.Title = imageValues[StringResolver.GetString(1998705846)].ToString();

                    if (imageValues.ContainsKey(StringResolver.GetString(1998705474)) && imageValues[StringResolver.GetString(1998705474)] is bool)
                        pasted = (bool)imageValues[StringResolver.GetString(1998705474)];

                    var image = new RtfImage()
                    {
                        Tag = (string)imageValues[StringResolver.GetString(1998705921)],
                        Height = height,
                        Width = width,
                        Alignment = alignment,
                        AccessibilityProps = accessibility,
                        Pasted = pasted
                    };

                    // A path whose file name is a source ID is resolved through the sources
                    // manager; any other path is stored as a plain file path. An entry with an
                    // empty path is dropped after this.
                    string imagePath = (string)imageValues[StringResolver.GetString(1998706110)];
                    string fileName = Path.GetFileName(imagePath);
                    if (Source.IsSourceID(fileName))
                        image.Path.Update(SourcesManagerProvider.SourcesManager.GetSourceByID(fileName));
                    else
                        image.Path.FilePath = imagePath;

                    if (!string.IsNullOrEmpty(imagePath))
                        images.Add(image);
                }
            }
            else
                images = _rtf.GetImages();

            // The editor reports the IDs of the links still present. Each cached link whose ID is
            // missing goes through RemoveLink into the pending list, and AcceptLinkChanges below
            // releases it. An empty array removes every link, and entries that are not numeric
            // JSON values are skipped.
            if (values.ContainsKey(StringResolver.GetString(1998705487)))
            {
                object linkIds = values[StringResolver.GetString(1998705487)];
                var presentIds = new List<uint>();
                foreach (JToken token in linkIds as JArray)
                {
                    var value = token as JValue;
                    uint id;
                    if (value != null && uint.TryParse(value.Value.ToString(), out id))
                        presentIds.Add(id);
                }

                // Removals are collected first because RemoveLink edits the list being enumerated.
                var removedLinks = new List<RtfLink>();
                foreach (var link in _rtf.GetLinks())
                {
                    if (!presentIds.Contains(link.ID))
                        removedLinks.Add(link);
                }

                foreach (var link in removedLinks)
                    RemoveLink(link);
            }

            // Font names become FontContainer entries with a fixed size of 10. Duplicates are
            // dropped according to FontContainer's equality.
            if (values.ContainsKey(StringResolver.GetString(1998705499)))
            {
                foreach (JToken token in values[StringResolver.GetString(1998705499)] as JArray)
                {
                    var value = token as JValue;
                    if (value != null)
                    {
                        var font = new FontContainer(value.Value.ToString(), 10f);
                        if (!fonts.Contains(font))
                            fonts.Add(font);
                    }
                }
            }
        }

        // Reaching this point commits link changes: added links stay, and pending removals have
        // their sources released, so Dispose no longer reverts them.
        AcceptLinkChanges();
        return new RichTextDocument(content, css, _rtf.GetLinks(), images, headings, fonts, _rtf.GetAttachments());
    }

    /// <summary>
    /// Makes the link additions and removals permanent
    /// </summary>
    public void AcceptLinkChanges()
    {
        // Clearing _addedLinks keeps those links in the document and only stops Dispose from
        // removing them. Removed links are released through RemoveSources and RemoveFGs(false),
        // then forgotten.
        _addedLinks.Clear();
        foreach (var link in _pendingRemovedLinks)
        {
            link.RemoveSources();
            link.RemoveFGs(false);
        }
        _pendingRemovedLinks.Clear();
    }

    private bool IsFontStyleAllowed(FontStyle style)
    {
        // Depends on the font family last reported by OnSelectionChange. An empty family is passed
        // when none has been reported yet.
        return ProjectProvider.Project.Model.Fonts.CanToggleStyleForFont(style, GetFontFamily());
    }

    public bool IsCommandEnabled(EditorCommand editorCommand)
    {
        // Answers from the flags cached by the last OnSelectionChange, not from a live query, so
        // it can lag the editor. A missing key, an uninitialized view, or a command without a case
        // such as InsertText gives false.
        if (_editorView != null && _editorView.IsInitialized)
        {
            switch (editorCommand)
            {
                case EditorCommand.Cut:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705511)) && editorViewInstanceTypes[StringResolver.GetString(1998705511)];

                case EditorCommand.Copy:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705528)) && editorViewInstanceTypes[StringResolver.GetString(1998705528)];

                case EditorCommand.SelectAll:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705416)) && editorViewInstanceTypes[StringResolver.GetString(1998705416)];

                case EditorCommand.Underline:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705438)) && editorViewInstanceTypes[StringResolver.GetString(1998705438)];

                // Bold and Italic also need the project's fonts to allow toggling that style for
                // the current family.
                case EditorCommand.Bold:
                    return IsFontStyleAllowed(FontStyle.Bold) && editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705455)) && editorViewInstanceTypes[StringResolver.GetString(1998705455)];

                case EditorCommand.Italic:
                    return IsFontStyleAllowed(FontStyle.Italic) && editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705466)) && editorViewInstanceTypes[StringResolver.GetString(1998705466)];

                case EditorCommand.InsertOrderedList:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705607)) && editorViewInstanceTypes[StringResolver.GetString(1998705607)];

                case EditorCommand.InsertUnorderedList:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705616)) && editorViewInstanceTypes[StringResolver.GetString(1998705616)];

                case EditorCommand.Indent:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705632)) && editorViewInstanceTypes[StringResolver.GetString(1998705632)];

                case EditorCommand.Outdent:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705654)) && editorViewInstanceTypes[StringResolver.GetString(1998705654)];

                case EditorCommand.Strikethrough:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705542)) && editorViewInstanceTypes[StringResolver.GetString(1998705542)];

                case EditorCommand.Subscript:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705556)) && editorViewInstanceTypes[StringResolver.GetString(1998705556)];

                case EditorCommand.Superscript:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705576)) && editorViewInstanceTypes[StringResolver.GetString(1998705576)];

                case EditorCommand.HorizontalRule:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705589)) && editorViewInstanceTypes[StringResolver.GetString(1998705589)];

                case EditorCommand.CreateLink:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705223)) && editorViewInstanceTypes[StringResolver.GetString(1998705223)];

                case EditorCommand.RemoveLink:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705234)) && editorViewInstanceTypes[StringResolver.GetString(1998705234)];

                // Paste needs plain text on the clipboard. CheckClipboard turns clipboard errors
                // into false.
                case EditorCommand.Paste:
                    return CheckClipboard(TextDataFormat.Text) && editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705240)) && editorViewInstanceTypes[StringResolver.GetString(1998705240)];

                // Formatted paste accepts either HTML or RTF on the clipboard, the two formats
                // ConvertClipboardToHTML can turn into HTML.
                case EditorCommand.PasteWithFormatting:
                    return (CheckClipboard(TextDataFormat.Html) || CheckClipboard(TextDataFormat.Rtf))
                           && editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705252))
                           && editorViewInstanceTypes[StringResolver.GetString(1998705252)];

                case EditorCommand.PasteHtml:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705275)) && editorViewInstanceTypes[StringResolver.GetString(1998705275)];

                case EditorCommand.RemoveFormat:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705158)) && editorViewInstanceTypes[StringResolver.GetString(1998705158)];

                case EditorCommand.Undo:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705165)) && editorViewInstanceTypes[StringResolver.GetString(1998705165)];

                case EditorCommand.Redo:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705189)) && editorViewInstanceTypes[StringResolver.GetString(1998705189)];

                case EditorCommand.UndoKey:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705346)) && editorViewInstanceTypes[StringResolver.GetString(1998705346)];

                case EditorCommand.RedoKey:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705369)) && editorViewInstanceTypes[StringResolver.GetString(1998705369)];

                case EditorCommand.InsertTable:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705397)) && editorViewInstanceTypes[StringResolver.GetString(1998705397)];

                case EditorCommand.InsertImage:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705291)) && editorViewInstanceTypes[StringResolver.GetString(1998705291)];

                case EditorCommand.FontName:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705305)) && editorViewInstanceTypes[StringResolver.GetString(1998705305)];

                case EditorCommand.FontSize:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705320)) && editorViewInstanceTypes[StringResolver.GetString(1998705320)];

                case EditorCommand.LineHeight:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705337)) && editorViewInstanceTypes[StringResolver.GetString(1998705337)];

                case EditorCommand.Blockquote:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998704974)) && editorViewInstanceTypes[StringResolver.GetString(1998704974)];

                case EditorCommand.AlignLeft:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998704989)) && editorViewInstanceTypes[StringResolver.GetString(1998704989)];

                case EditorCommand.AlignCenter:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705015)) && editorViewInstanceTypes[StringResolver.GetString(1998705015)];

                case EditorCommand.AlignRight:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998704904)) && editorViewInstanceTypes[StringResolver.GetString(1998704904)];

                case EditorCommand.ResponsiveEditMode:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998704927)) && editorViewInstanceTypes[StringResolver.GetString(1998704927)];

                case EditorCommand.DeleteTable:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998704941)) && editorViewInstanceTypes[StringResolver.GetString(1998704941)];

                case EditorCommand.InsertRowAbove:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998704957)) && editorViewInstanceTypes[StringResolver.GetString(1998704957)];

                case EditorCommand.InsertRowBelow:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705107)) && editorViewInstanceTypes[StringResolver.GetString(1998705107)];

                case EditorCommand.InsertColumn:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705123)) && editorViewInstanceTypes[StringResolver.GetString(1998705123)];

                case EditorCommand.InsertSpecialChar:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705136)) && editorViewInstanceTypes[StringResolver.GetString(1998705136)];

                case EditorCommand.MergeCells:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705031)) && editorViewInstanceTypes[StringResolver.GetString(1998705031)];

                case EditorCommand.SplitCell:
                    return editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998705047)) && editorViewInstanceTypes[StringResolver.GetString(1998705047)];
            }
        }
        return false;
    }

    public bool IsCommandActive(EditorCommand editorCommand)
    {
        // Reads the is-active cache instead of the enabled one. Commands without a case here, such
        // as Undo, Paste or Superscript, report false.
        if (_editorView != null && _editorView.IsInitialized)
        {
            switch (editorCommand)
            {
                case EditorCommand.Cut:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705511)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705511)];

                case EditorCommand.Copy:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705528)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705528)];

                case EditorCommand.SelectAll:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705416)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705416)];

                case EditorCommand.Underline:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705438)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705438)];

                case EditorCommand.Bold:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705455)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705455)];

                case EditorCommand.Italic:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705466)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705466)];

                case EditorCommand.InsertOrderedList:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705607)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705607)];

                case EditorCommand.InsertUnorderedList:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705616)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705616)];

                case EditorCommand.Indent:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705632)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705632)];

                case EditorCommand.Outdent:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705654)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705654)];

                case EditorCommand.Strikethrough:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705542)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705542)];

                case EditorCommand.Subscript:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705556)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705556)];

                case EditorCommand.PasteHtml:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705275)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705275)];

                case EditorCommand.RemoveFormat:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705158)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705158)];

                case EditorCommand.InsertTable:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705397)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705397)];

                case EditorCommand.InsertImage:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705291)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705291)];

                case EditorCommand.FontName:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705305)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705305)];

                case EditorCommand.FontSize:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705320)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705320)];

                case EditorCommand.LineHeight:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705337)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705337)];

                case EditorCommand.Blockquote:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998704974)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998704974)];

                case EditorCommand.AlignLeft:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998704989)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998704989)];

                case EditorCommand.AlignCenter:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705015)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705015)];

                case EditorCommand.AlignRight:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705063)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705063)];

                case EditorCommand.DeleteTable:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998704941)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998704941)];

                case EditorCommand.InsertRowAbove:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998704957)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998704957)];

                case EditorCommand.InsertRowBelow:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705107)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705107)];

                case EditorCommand.InsertColumn:
                    return editorViewInstanceTypesIsActive.ContainsKey(StringResolver.GetString(1998705123)) && editorViewInstanceTypesIsActive[StringResolver.GetString(1998705123)];
            }
        }
        return false;
    }

    public bool ExecuteCommand(EditorCommand editorCommand, object param)
    {
        // Each command maps to one fixed script, and only InsertText uses param. The finally block
        // returns focus to the view after every command, including an unknown one or an InsertText
        // with a non-string param.
        if (_editorView == null || !_editorView.IsInitialized)
            return false;

        try
        {
            switch (editorCommand)
            {
                case EditorCommand.Cut:
                    _editorView.ExecuteScript(StringResolver.GetString(1998705072));
                    return true;

                case EditorCommand.Copy:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704719));
                    return true;

                case EditorCommand.SelectAll:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704746));
                    return true;

                case EditorCommand.Underline:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704647));
                    return true;

                case EditorCommand.Bold:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704675));
                    return true;

                case EditorCommand.Italic:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704695));
                    return true;

                case EditorCommand.InsertOrderedList:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704841));
                    return true;

                case EditorCommand.InsertUnorderedList:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704867));
                    break;

                case EditorCommand.Indent:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704888));
                    break;

                case EditorCommand.Outdent:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704791));
                    return true;

                case EditorCommand.Strikethrough:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704812));
                    return true;

                case EditorCommand.Subscript:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704450));
                    return true;

                case EditorCommand.Superscript:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704464));
                    return true;

                case EditorCommand.HorizontalRule:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704490));
                    return true;

                case EditorCommand.InsertSpecialChar:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704509));
                    return true;

                case EditorCommand.CreateLink:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704409));
                    return true;

                case EditorCommand.RemoveLink:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704429));
                    return true;

                case EditorCommand.Paste:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704576));
                    return true;

                case EditorCommand.PasteWithFormatting:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704601));
                    return true;

                case EditorCommand.PasteHtml:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704626));
                    return true;

                case EditorCommand.RemoveFormat:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704518));
                    return true;

                // Undo and UndoKey share one script, as do Redo and RedoKey; only their enabled
                // flags in IsCommandEnabled differ.
                case EditorCommand.Undo:
                case EditorCommand.UndoKey:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704538));
                    return true;

                case EditorCommand.Redo:
                case EditorCommand.RedoKey:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704195));
                    return true;

                case EditorCommand.InsertText:
                    // The text goes through two replacements before it is wrapped in the script;
                    // the first is the same one OnWebFontAdded applies to font CSS. A null or
                    // non-string param returns false without sending a script.
                    var text = param as string;
                    if (text != null)
                    {
                        _editorView.ExecuteScript(StringResolver.GetString(1998704235) +
                                                  text.Replace(StringResolver.GetString(1998622021), StringResolver.GetString(1998595268))
                                                      .Replace(StringResolver.GetString(1998650183), StringResolver.GetString(1998704129)) +
                                                  StringResolver.GetString(1998622029));
                        return true;
                    }
                    return false;

                case EditorCommand.InsertTable:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704142));
                    return true;

                case EditorCommand.InsertImage:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704179));
                    return true;

                case EditorCommand.FontName:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704340));
                    return true;

                case EditorCommand.FontSize:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704378));
                    return true;

                case EditorCommand.LineHeight:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704272));
                    return true;

                case EditorCommand.Blockquote:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704302));
                    return true;

                case EditorCommand.AlignLeft:
                    _editorView.ExecuteScript(StringResolver.GetString(1998703946));
                    return true;

                case EditorCommand.AlignCenter:
                    _editorView.ExecuteScript(StringResolver.GetString(1998703979));
                    return true;

                case EditorCommand.AlignRight:
                    _editorView.ExecuteScript(StringResolver.GetString(1998703883));
                    return true;

                case EditorCommand.ResponsiveEditMode:
                    _editorView.ExecuteScript(StringResolver.GetString(1998703909));
                    return true;

                case EditorCommand.DeleteTable:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704070));
                    return true;

                case EditorCommand.InsertRowAbove:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704095));
                    return true;

                case EditorCommand.InsertRowBelow:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704127));
                    return true;

                case EditorCommand.InsertColumn:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704031));
                    return true;

                case EditorCommand.MergeCells:
                    _editorView.ExecuteScript(StringResolver.GetString(1998704060));
                    return true;

                case EditorCommand.SplitCell:
                    _editorView.ExecuteScript(StringResolver.GetString(1998703701));
                    return true;
            }
            return false;
        }
        finally
        {
            _editorView.Focus();
        }
    }

    public bool CanCreateLink()
    {
        // Same test as IsFontFamilyEnabled, IsFontSizeEnabled and IsTextColorEnabled: the cached
        // selection-is-editable flag.
        return IsSelectionEditable();
    }

    /// <summary>
    /// The URL is escaped before it is concatenated into the script.
    /// </summary>
    public bool CreateLink(string url)
    {
        if (_editorView != null && _editorView.IsInitialized)
        {
            _editorView.ExecuteScript(StringResolver.GetString(1998703729) + CoreHelper.JSONEscape(url, StringResolver.GetString(1998622021)) + StringResolver.GetString(1998703637));
            _editorView.Focus();
            return true;
        }
        return false;
    }

    /// get font scale
    public float GetFontScale()
    {
        float currentFontSize;
        // Scales the cached value down. Above 100 it is divided by 100 (150 gives 1.5), above 10
        // by 10 (15 gives 1.5, and 100 gives 10), and otherwise it is kept (8 stays 8). A missing
        // or unparsable value, or an uninitialized view, gives 1.5.
        if (_editorView != null && _editorView.IsInitialized && editorViewInstanceStrings.ContainsKey(StringResolver.GetString(1998703649)) && float.TryParse(editorViewInstanceStrings[StringResolver.GetString(1998703649)], out currentFontSize))
        {
            if (currentFontSize > 100)
            {
                return (currentFontSize / 100);
            }
            return (currentFontSize > 10) ? currentFontSize / 10 : currentFontSize;
        }
        return 1.5f;
    }

    public HtmlHeading GetHeading()
    {
        // An empty cached string means no heading, one specific string maps to Tip, and everything
        // else goes through FromTagName.
        if (_editorView != null && _editorView.IsInitialized && editorViewInstanceStrings.ContainsKey(StringResolver.GetString(1998703670)))
        {
            string heading = editorViewInstanceStrings[StringResolver.GetString(1998703670)];
            if (heading == string.Empty)
                return HtmlHeading.Unknown;
            if (heading == StringResolver.GetString(1998703808))
                return HtmlHeading.Tip;
            return HtmlHeadingMethods.FromTagName(editorViewInstanceStrings[StringResolver.GetString(1998703670)]);
        }
        return HtmlHeading.Unknown;
    }

    public void SetHeading(HtmlHeading heading)
    {
        if (_editorView != null && _editorView.IsInitialized)
        {
            // Tip and Unknown share one script that carries no tag name. Every other heading is
            // sent by its tag name.
            if (heading == HtmlHeading.Tip || heading == HtmlHeading.Unknown)
                _editorView.ExecuteScript(StringResolver.GetString(1998703824));
            else
                _editorView.ExecuteScript(StringResolver.GetString(1998703870) + HtmlHeadingMethods.ToTagName(heading) + StringResolver.GetString(1998703782));
            _editorView.Focus();
        }
    }

    /// <summary>
    /// The new scale is not read back here. GetFontScale reflects it only after the next
    /// OnSelectionChange refreshes the cache.
    /// </summary>
    public void SetFontScale(float fontScale)
    {
        if (_editorView != null && _editorView.IsInitialized)
        {
            _editorView.ExecuteScript(StringResolver.GetString(1998703789) + CoreHelper.ToInvariantNotation(fontScale) + StringResolver.GetString(1998595607));
            _editorView.Focus();
        }
    }

    /// <summary>
    /// Reads the enabled flag under the same key GetFontScale reads its value from.
    /// </summary>
    public bool IsFontScaleEnabled()
    {
        return (_editorView != null && _editorView.IsInitialized && editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998703649)) && editorViewInstanceTypes[StringResolver.GetString(1998703649)]);
    }

    public bool RequestFontName()
    {
        if (_editorView != null && _editorView.IsInitialized)
        {
            _editorView.ExecuteScript(StringResolver.GetString(1998703441));
            _editorView.Focus();
            return true;
        }
        return false;
    }

    public string GetFontFamily()
    {
        // Returns an empty string until a selection notification has reported a family.
        if (!editorViewInstanceStrings.ContainsKey(StringResolver.GetString(1998703484)))
            return string.Empty;
        return editorViewInstanceStrings[StringResolver.GetString(1998703484)];
    }

    public bool IsFontFamilyEnabled()
    {
        return IsSelectionEditable();
    }

    public bool SetFontSize(float size)
    {
        if (_editorView != null && _editorView.IsInitialized)
        {
            _editorView.ExecuteScript(StringResolver.GetString(1998703375) + CoreHelper.ToInvariantNotation(size, 2) + StringResolver.GetString(1998595607));
            _editorView.Focus();
            return true;
        }
        return false;
    }

    public decimal GetFontSize()
    {
        decimal currentSize;

        // Math.Round uses banker's rounding by default, so 12.6 gives 13 and 12.5 gives 12. A
        // missing or unparsable value gives 10.
        if (editorViewInstanceStrings.ContainsKey(StringResolver.GetString(1998703405)) && decimal.TryParse(editorViewInstanceStrings[StringResolver.GetString(1998703405)], out currentSize))
            return Math.Round(currentSize);
        else
            return 10m;
    }

    public bool IsFontSizeEnabled()
    {
        return IsSelectionEditable();
    }

    public bool SetTextColor(XMLColor currentColor)
    {
        // Always returns true. The color is sent as the CSS from ToCSS(false, null), the same form
        // OnEditorViewReady uses for the default text color.
        _editorView.ExecuteScript(StringResolver.GetString(1998703420) + currentColor.ToCSS(false, null) + StringResolver.GetString(1998703782));
        return true;
    }

    public XMLColor GetTextColor()
    {
        // Black is returned when no color has been reported or ToXMLColor cannot parse the value.
        XMLColor colorDefault = new XMLColor(System.Drawing.Color.Black);

        if (!editorViewInstanceStrings.ContainsKey(StringResolver.GetString(1998703584)))
            return colorDefault;

        return ToXMLColor(editorViewInstanceStrings[StringResolver.GetString(1998703584)], colorDefault);
    }

    public bool IsTextColorEnabled()
    {
        return IsSelectionEditable();
    }

    public bool SetBackgroundColor(XMLColor currentColor)
    {
        _editorView.ExecuteScript(StringResolver.GetString(1998703600) + currentColor.ToCSS(false, null) + StringResolver.GetString(1998703782));
        return true;
    }

    public XMLColor GetBackgroundColor()
    {
        // Transparent rather than black is the fallback for the background.
        XMLColor colorDefault = new XMLColor(System.Drawing.Color.Transparent);

        if (!editorViewInstanceStrings.ContainsKey(StringResolver.GetString(1998703518)))
            return colorDefault;

        return this.ToXMLColor(editorViewInstanceStrings[StringResolver.GetString(1998703518)], colorDefault);
    }

    public bool IsResponsiveEditModeEnabled()
    {
        // This flag also gates IsBoxEditModeAvailable and IsViewSourceModeAvailable.
        return (editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998704927)) && editorViewInstanceTypes[StringResolver.GetString(1998704927)]);
    }

    public void SetBoxStyle(BoxStyle boxStyle)
    {
        // Sends height, width, border color and back color, then padding in top, right, bottom,
        // left order, all as one script.
        _editorView.ExecuteScript(StringResolver.GetString(1998703536) +
            boxStyle.GetHeight().ToString() +
            StringResolver.GetString(1998703207) + boxStyle.GetWidth().ToString() +
            StringResolver.GetString(1998703224) + boxStyle.GetBorderColor().ToCSS(false, null) +
            StringResolver.GetString(1998703122) + boxStyle.GetBackColor().ToCSS(false, null) +
            StringResolver.GetString(1998703141) + boxStyle.GetPadding().Top.ToString() +
            StringResolver.GetString(1998703165) + boxStyle.GetPadding().Right.ToString() +
            StringResolver.GetString(1998703322) + boxStyle.GetPadding().Bottom.ToString() +
            StringResolver.GetString(1998703344) + boxStyle.GetPadding().Left.ToString() +
            StringResolver.GetString(1998703240));
    }

    public BoxStyle GetBoxStyle()
    {
        // Queries the editor with the short timeout. A non-dictionary answer, any of the eight
        // keys missing, or a number that does not parse returns the default: two black colors, 1
        // and 1, and padding 10.
        object responsive = _editorView.EvaluateScript(StringResolver.GetString(1998703255), null, _synchronousCommandTimeout).GetAwaiter().GetResult();

        BoxStyle defaultStyle = new BoxStyle(new XMLColor(System.Drawing.Color.Black), new XMLColor(System.Drawing.Color.Black), 1, 1, new NorroTor.Core.DataTypes.Padding(10));

        if (!(responsive is IDictionary<string, object>))
            return defaultStyle;

        var dict = responsive as IDictionary<string, object>;

        if (
        !dict.ContainsKey(StringResolver.GetString(1998703282)) ||
        !dict.ContainsKey(StringResolver.GetString(1998703293)) ||
        !dict.ContainsKey(StringResolver.GetString(1998702924)) ||
        !dict.ContainsKey(StringResolver.GetString(1998702943)) ||
        !dict.ContainsKey(StringResolver.GetString(1998702958)) ||
        !dict.ContainsKey(StringResolver.GetString(1998702975)) ||
        !dict.ContainsKey(StringResolver.GetString(1998702866)) ||
        !dict.ContainsKey(StringResolver.GetString(1998702886))
        )
            return defaultStyle;

        int width, height, paddingA, paddingB, paddingC, paddingD;

        // Each number has the suffix stripped that OnEditorViewReady appends after EditorWidth, so
        // answers carrying that suffix still parse. The variables are filled in a different order
        // from the one they are passed in: paddingA, read from the last key, is the first Padding
        // argument.
        if (!int.TryParse(dict[StringResolver.GetString(1998702943)].ToString().Replace(StringResolver.GetString(1998707536), string.Empty), out width) ||
        !int.TryParse(dict[StringResolver.GetString(1998702924)].ToString().Replace(StringResolver.GetString(1998707536), string.Empty), out height) ||
        !int.TryParse(dict[StringResolver.GetString(1998702958)].ToString().Replace(StringResolver.GetString(1998707536), string.Empty), out paddingB) ||
        !int.TryParse(dict[StringResolver.GetString(1998702975)].ToString().Replace(StringResolver.GetString(1998707536), string.Empty), out paddingC) ||
        !int.TryParse(dict[StringResolver.GetString(1998702866)].ToString().Replace(StringResolver.GetString(1998707536), string.Empty), out paddingD) ||
        !int.TryParse(dict[StringResolver.GetString(1998702886)].ToString().Replace(StringResolver.GetString(1998707536), string.Empty), out paddingA))
            return defaultStyle;

        return new BoxStyle(XMLColor.FromCSS(dict[StringResolver.GetString(1998703293)].ToString()),
                XMLColor.FromCSS(dict[StringResolver.GetString(1998703282)].ToString())
                , width, height, new NorroTor.Core.DataTypes.Padding(paddingA, paddingB, paddingC, paddingD));
    }

    public bool IsBoxEditModeAvailable()
    {
        return IsResponsiveEditModeEnabled();
    }

    public int GetBoxEditMode()
    {
        int mode;
        // A null answer is replaced by the same string that was passed as the script default. An
        // answer that does not parse as an integer gives mode 1.
        return (int.TryParse((_editorView.EvaluateScript(StringResolver.GetString(1998702900), StringResolver.GetString(1998642809), _synchronousCommandTimeout).GetAwaiter().GetResult() ?? StringResolver.GetString(1998642809)).ToString(), out mode)) ? mode : 1;
    }

    public void SetBoxEditMode(int mode)
    {
        _editorView.ExecuteScript(StringResolver.GetString(1998703053) + mode.ToString() + StringResolver.GetString(1998595607));
    }

    public bool IsViewSourceModeAvailable()
    {
        return IsResponsiveEditModeEnabled();
    }

    public int GetViewSourceMode()
    {
        int mode;
        // Read from the cached strings rather than from the editor; 0 when missing or not an
        // integer.
        return (editorViewInstanceStrings.ContainsKey(StringResolver.GetString(1998703091)) && int.TryParse(editorViewInstanceStrings[StringResolver.GetString(1998703091)], out mode) ? mode : 0);
    }

    public void SetViewSourceMode(int mode)
    {
        _editorView.ExecuteScript(StringResolver.GetString(1998702979) + mode.ToString() + StringResolver.GetString(1998595607));
    }

    public bool IsLinkToolMode()
    {
        // Cached flag from the last selection notification; false when that notification did not
        // include it.
        return (editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998703014)) && editorViewInstanceTypes[StringResolver.GetString(1998703014)]);
    }

    public bool ApplyLink(InfoLink link)
    {
        // A link is applied when it has a type, or when its type is None but it carries tip text
        // or a tip image. The script flag tells the editor whether it is a typed link (true) or a
        // tip-only one (false).
        if (link.Type != LinkType.None || (link.Type == LinkType.None && (!link.TipImage.IsEmpty || !String.IsNullOrEmpty(link.TipText))))
        {
            _editorView.ExecuteScript(StringResolver.GetString(1998703031) + (link.Type == LinkType.None ? "false" : "true") + StringResolver.GetString(1998595607));

            // The new RtfLink starts at ID 0 as a placeholder until OnLinkInserted receives the
            // editor's ID. It is also recorded in _addedLinks so that Dispose can take it out
            // again if the change is never accepted.
            RtfLink rtfLink = new RtfLink();

            rtfLink.Link = link;
            rtfLink.ID = 0;

            _rtf.GetLinks().Add(rtfLink);
            _addedLinks.Add(rtfLink);
        }
        else
            _editorView.ExecuteScript(StringResolver.GetString(1998702683));

        return false;
    }

    public void OnLinkInserted(string linkID)
    {
        UInt32 editorlinkId;

        // The editor's ID goes to the ID-0 placeholder only when exactly one exists: with two
        // pending placeholders, neither is updated. A non-numeric linkID is ignored.
        if (UInt32.TryParse(linkID, out editorlinkId))
        {
            var linksWithEmptyId = _rtf.GetLinks().Where(l => l.ID == 0);

            if (linksWithEmptyId.Count() == 1)
                linksWithEmptyId.First().ID = editorlinkId;
        }
    }

    public InfoLink GetSelectedLink()
    {
        UInt32 editorLinkID;

        // Asks the editor for the selected link's ID with the short timeout and 0 as default. An
        // ID with no matching cached link throws in First, which is caught, so the result is
        // InfoLinkNone, the same as for an unparsable answer.
        if (UInt32.TryParse(_editorView.EvaluateScript(StringResolver.GetString(1998702594), 0, _synchronousCommandTimeout).GetAwaiter().GetResult()?.ToString(), out editorLinkID))
        {
            try
            {
                return _rtf.GetLinks().Where(l => l.ID == editorLinkID).First().Link;
            }
            catch (Exception)
            { }
        }
        return new InfoLinkNone();
    }

    public bool CloneLink(string idTarget, string idNew)
    {
        // Fails without change when either ID is not numeric, the target does not exist, or the
        // new ID is already taken. Otherwise the first link with the target ID is cloned and added
        // under the new ID. The clone is not recorded in _addedLinks, so Dispose leaves it in
        // place.
        uint target, @new;

        if (!UInt32.TryParse(idTarget, out target) ||
        !UInt32.TryParse(idNew, out @new))
            return false;

        if (_rtf.GetLinks().Count(l => l.ID == target) == 0)
            return false;

        if (_rtf.GetLinks().Count(l => l.ID == @new) > 0)
            return false;

        var linkClone = _rtf.GetLinks().Where(l => l.ID == target).First().Clone() as RtfLink;
        linkClone.ID = @new;
        _rtf.GetLinks().Add(linkClone);
        return true;
    }

    // This LinkEdit is called when you click on link to edit properties
    public void EditLink(int linkId)
    {
        // Does nothing without subscribers or when no cached link has the ID; only the first match
        // is reported. A negative linkId makes Convert.ToUInt32 throw OverflowException when the
        // query runs.
        if (_afterLinkEdit != null)
        {
            var listLink = _rtf.GetLinks().Where(l => l.ID == Convert.ToUInt32(linkId));

            if (listLink.Count() > 0)
            {
                var link = listLink.First().Link;
                _afterLinkEdit(this, new LinkEventArgs(link));
            }
        }
    }

    public void RemoveLink(string idString)
    {
        // Returns without change when the document has no links, the ID is not numeric, or no link
        // has it. Otherwise the first match goes through RemoveLink(RtfLink).
        if (_rtf.GetLinks().Count <= 0)
            return;

        uint id;

        if (!UInt32.TryParse(idString, out id))
            return;

        var linkRemove = _rtf.GetLinks().Where(l => l.ID == id).FirstOrDefault();

        if (linkRemove != null)
            RemoveLink(linkRemove);
    }

    public void RemoveLink(RtfLink link)
    {
        // The link leaves the document but stays in the pending list, so nothing is released yet.
        // AcceptLinkChanges releases it, and Dispose adds it back.
        _pendingRemovedLinks.Add(link);
        _rtf.GetLinks().Remove(link);
    }

    public bool IsSelectionEditable()
    {
        // Read from the cached flags; false until a selection notification sets it.
        return (editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998702633)) && editorViewInstanceTypes[StringResolver.GetString(1998702633)]);
    }

    public bool PasteImage(string file)
    {
        string filePath = String.Empty;

        // A source ID is resolved to its real path before it is registered with the web server;
        // any other value is registered directly as a file path. The editor receives the proxy
        // URL, the original argument and EditorWidth, and the registered path is added to
        // editorFilesSnapshot.
        if (Source.IsSourceID(file))
        {
            Source source = SourcesManagerProvider.SourcesManager?.GetSourceByID(file);
            filePath = WebServer.AddUnsafeFile(source?.RealPath, string.Empty, string.Empty);
        }
        else
        {
            filePath = WebServer.AddUnsafeFile(file, string.Empty, string.Empty);
        }

        var localUrl = LoadHtmlSchemeHandlerFactory.LoadHtmlResourceProxyUrl + WebServer.SiteUrl(filePath);

        _editorView.ExecuteScript(StringResolver.GetString(1998702655) + CoreHelper.JSONEscape(localUrl, StringResolver.GetString(1998622021)) +
                                  StringResolver.GetString(1998702817) + CoreHelper.JSONEscape(file, StringResolver.GetString(1998622021)) +
                                  StringResolver.GetString(1998702828) + EditorWidth.ToString() + StringResolver.GetString(1998595607));
        editorFilesSnapshot.Add(filePath);
        return false;
    }

    public void SetImageProperties(ImageProperties image)
    {
        // Null accessibility values are sent as false and empty strings. The decorative flag is
        // lowercased so the script gets true or false.
        _editorView.ExecuteScript(StringResolver.GetString(1998702842) +
                                  (image.AccessibilityProps?.IsDecorative ?? false).ToString().ToLowerInvariant() +
                                  StringResolver.GetString(1998702771) + CoreHelper.JSONEscape(image.AccessibilityProps?.Alt ?? String.Empty, StringResolver.GetString(1998622021)) +
                                  StringResolver.GetString(1998702405) + CoreHelper.JSONEscape(image.AccessibilityProps?.Title ?? String.Empty, StringResolver.GetString(1998622021)) +
                                  StringResolver.GetString(1998702425) + image.Size.Width.ToString() +
                                  StringResolver.GetString(1998702444) + image.Size.Height.ToString() +
                                  StringResolver.GetString(1998702339));
    }

    public ImageProperties GetImageProperties()
    {
        int value;

        // Built from the cached strings of the last selection notification. Missing or unparsable
        // values give a width or height of 0, not decorative, and empty alt and title text. The
        // decorative string counts only when it equals true, ignoring case.
        System.Drawing.Size imageSize = new System.Drawing.Size();

        if (editorViewInstanceStrings.ContainsKey(StringResolver.GetString(1998706081)) && int.TryParse(editorViewInstanceStrings[StringResolver.GetString(1998706081)], out value))
            imageSize.Width = value;

        if (editorViewInstanceStrings.ContainsKey(StringResolver.GetString(1998706093)) && int.TryParse(editorViewInstanceStrings[StringResolver.GetString(1998706093)], out value))
            imageSize.Height = value;

        ImageProperties image = new ImageProperties();

        image.AccessibilityProps = new AccessibilityProperties()
        {
            IsDecorative = editorViewInstanceStrings.ContainsKey(StringResolver.GetString(1998705813)) ? editorViewInstanceStrings[StringResolver.GetString(1998705813)].ToLowerInvariant() == "true" : false,
            Alt = editorViewInstanceStrings.ContainsKey(StringResolver.GetString(1998702351)) ? editorViewInstanceStrings[StringResolver.GetString(1998702351)] : String.Empty,
            Title = editorViewInstanceStrings.ContainsKey(StringResolver.GetString(1998705846)) ? editorViewInstanceStrings[StringResolver.GetString(1998705846)] : String.Empty
        };

        image.Size = imageSize;

        return image;
    }

    public bool IsImageSelected()
    {
        return (editorViewInstanceTypes.ContainsKey(StringResolver.GetString(1998702361)) && editorViewInstanceTypes[StringResolver.GetString(1998702361)]);
    }

    public string ConvertClipboardToHTML()
    {
        try
        {
            // HTML is preferred over RTF, and RTF is converted through RTFText. A clipboard
            // exception is logged and, like a clipboard with neither format, yields an empty
            // string.
            if (Clipboard.ContainsText(TextDataFormat.Html))
            {
                return Clipboard.GetText(TextDataFormat.Html);
            }
            else if (Clipboard.ContainsText(TextDataFormat.Rtf))
            {
                string rtfText = Clipboard.GetText(TextDataFormat.Rtf);
                return new RTFText(rtfText, null, null, false, false, true).HTML;
            }
        }
        catch
        {
            Log.Add("ERROR: Cannot retrieve text data from clipboard: unknown type", Log.LogLevel.Error);
        }
        return String.Empty;
    }

    private void LoadContentIntoEditor()
    {
        // The version is captured once and embedded three times, so the editor can echo it back in
        // OnContentLoaded, where a reply for an older version is ignored. The extra width markup
        // is added when the single-table configuration is set or the width is fixed.
        var editorGeneratorHash = localHash;
        var rtfSt = PrepareEditorStream(_rtf);

        var tablesWithStyle = EditorConfiguration.Tables == TextEditorConfiguration.ElementCount.One || _fixedWidth
            ? StringResolver.GetString(1998702546) + EditorWidth.ToString() + StringResolver.GetString(1998702570)
            : string.Empty;

        _editorView.ExecuteScript(
            StringResolver.GetString(1998702579) + editorGeneratorHash.ToString() +
            StringResolver.GetString(1998702517) + editorGeneratorHash.ToString() +
            StringResolver.GetString(1998702198) + rtfSt +
            StringResolver.GetString(1998702570) + tablesWithStyle +
            StringResolver.GetString(1998702094) + editorGeneratorHash.ToString() +
            StringResolver.GetString(1998702124));
    }

    /// <summary>
    /// The editor has fully loaded. called by the browser
    /// </summary>
    public void OnEditorReady()
    {
        // Calls from another thread are re-posted to the view's thread. Setting editorReady lets
        // later SetContent calls push content directly, and any document SetContent stored earlier
        // is delivered now.
        if (_editorView != null && _editorView.InvokeRequired)
        {
            _editorView.BeginInvoke(new Action(OnEditorReady));
            return;
        }

        Log.Add($"CreateRichEditor:_editorView hash = {_editorView.GetHashCode()};OnEditorReady", Log.LogLevel.Info);
        this.editorReady = true;
        LoadContentIntoEditor();
    }

    /// <summary>
    /// The editor has loaded the content version sent to it. called by the browser
    /// </summary>
    public void OnContentLoaded(int messageHash)
    {
        if (_editorView != null && _editorView.InvokeRequired)
        {
            _editorView.BeginInvoke(new Action(() => { OnContentLoaded(messageHash); }));
            return;
        }

        // A reply carrying an older version, for example 4 after SetContent raised localHash to 5,
        // is dropped, so isContentLoaded never turns true for content that has since been
        // replaced.
        if (messageHash != this.localHash)
            return;

        this.isContentLoaded = true;

        if (!contentLoadedNotified)
        {
            contentLoadedNotified = true;
            _afterPreview?.Invoke(this, EventArgs.Empty);
        }

        _editorView.ExecuteScript(StringResolver.GetString(1998702318));
    }

    /// <summary>
    /// The editor signals us about its change. called by the browser
    /// </summary>
    public void OnSelectionChange(object result = null)
    {
        // Ignored until the current content is acknowledged, so the caches keep their old values
        // during a load. A string that is not valid JSON ends the call without raising the event;
        // a non-string result skips the cache updates but still raises it.
        if (!this.isContentLoaded)
            return;

        IDictionary<string, object> dictionary = null;

        if (result is string)
        {
            try
            {
                dictionary = JSONHelper.DeserializeDictionary(result as string);
            }
            catch (Exception)
            {
                return;
            }
        }

        if (dictionary is Dictionary<string, object>)
        {
            if (dictionary.ContainsKey(StringResolver.GetString(1998702227)))
            {
                string editurlFile = dictionary[StringResolver.GetString(1998702227)] as string;

                if (editurlFile != null)
                    EditorLocalUrlFile = editurlFile;
            }

            // Each of the three caches is cleared and rebuilt only when its section arrives as a
            // dictionary; a missing section keeps the previous values. Values that are neither
            // bool nor accepted by bool.TryParse, such as "yes", are left out and therefore read
            // as false.
            if (dictionary.ContainsKey(StringResolver.GetString(1998702244)) && dictionary[StringResolver.GetString(1998702244)] is Dictionary<string, object>)
            {
                editorViewInstanceTypes.Clear();

                foreach (var innerDict in dictionary[StringResolver.GetString(1998702244)] as Dictionary<string, object>)
                {
                    if (innerDict.Value is bool)
                        editorViewInstanceTypes.Add(innerDict.Key, (bool)innerDict.Value);
                    else
                    {
                        bool resultOut;
                        if (bool.TryParse(innerDict.Value.ToString(), out resultOut))
                            editorViewInstanceTypes.Add(innerDict.Key, resultOut);
                    }
                }
            }

            // String values are stored through ToString. Null values are left out, so the Get
            // methods treat them as missing and use their defaults.
            if (dictionary.ContainsKey(StringResolver.GetString(1998702269)) && dictionary[StringResolver.GetString(1998702269)] is Dictionary<string, object>)
            {
                editorViewInstanceStrings.Clear();
                foreach (var innerDict in dictionary[StringResolver.GetString(1998702269)] as Dictionary<string, object>)
                {
                    if (innerDict.Value != null)
                        editorViewInstanceStrings.Add(innerDict.Key, innerDict.Value.ToString());
                }
            }

            if (dictionary.ContainsKey(StringResolver.GetString(1998701905)) && dictionary[StringResolver.GetString(1998701905)] is Dictionary<string, object>)
            {
                editorViewInstanceTypesIsActive.Clear();

                foreach (var innerDict in dictionary[StringResolver.GetString(1998701905)] as Dictionary<string, object>)
                {
                    if (innerDict.Value is bool)
                        editorViewInstanceTypesIsActive.Add(innerDict.Key, (bool)innerDict.Value);
                    else
                    {
                        bool resultOut;
                        if (bool.TryParse(innerDict.Value.ToString(), out resultOut))
                            editorViewInstanceTypesIsActive.Add(innerDict.Key, resultOut);
                    }
                }
            }
        }

        // Raised after the caches are updated, so handlers that query IsCommandEnabled and the Get
        // methods see the new state.
        if (_afterSelectionChange != null)
            _afterSelectionChange(this, new EventArgs());
    }

    /// <summary>
    /// Only raises _afterValueChanged; it neither reads content nor changes isContentLoaded.
    /// </summary>
    public void ValueChanged()
    {
        if (_afterValueChanged != null)
            _afterValueChanged(this, new EventArgs());
    }

    /// <summary>
    /// Notification that the context menu is about to show
    /// </summary>
    public void OnContextMenuShow()
    {
        if (_afterContextMenuShow != null)
            _afterContextMenuShow(this, new EventArgs());
    }

    /// <summary>
    /// Notification that the context menu is about to hide
    /// </summary>
    public void OnContextMenuHide()
    {
        if (_afterContextMenuHide != null)
            _afterContextMenuHide(this, new EventArgs());
    }

    /// <summary>
    /// Returns the cached position value, or 0 when none is cached or it is not an integer.
    /// </summary>
    public int GetSelectionState()
    {
        int editorEndCursorPos;

        if (editorViewInstanceStrings.ContainsKey(StringResolver.GetString(1998701931)) && int.TryParse(editorViewInstanceStrings[StringResolver.GetString(1998701931)], out editorEndCursorPos))
            return editorEndCursorPos;
        else
            return 0;
    }

    private bool CheckClipboard(TextDataFormat textDataFormat)
    {
        // Clipboard access can throw, for instance while another process holds the clipboard, and
        // any exception reads as no data.
        try
        {
            return Clipboard.ContainsText(textDataFormat);
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Builds the object sent to the editor: content, CSS, then image entries, link entries and
    /// heading entries. Each group is a comma-joined sequence.
    /// </summary>
    private string PrepareEditorStream(RichTextDocument streamArgs)
    {
        // Content falls back to EditorTablesWidthConfiguration only when it is empty, so a blank
        // document under the single-table setting starts with that markup. Every image path is
        // registered with the web server and added to editorFilesSnapshot on each call, so
        // repeated loads add the same files again.
        var rtfTag = new StringBuilder();

        rtfTag.Append('{');
        rtfTag.Append(StringResolver.GetString(1998701945) + CoreHelper.JSONEscape(!string.IsNullOrEmpty(streamArgs.GetContent()) ? streamArgs.GetContent() : EditorTablesWidthConfiguration(), StringResolver.GetString(1998650183)) + StringResolver.GetString(1998650601));
        rtfTag.Append(StringResolver.GetString(1998701833) + CoreHelper.JSONEscape(streamArgs.GetCss(), StringResolver.GetString(1998650183)) + StringResolver.GetString(1998650601));
        rtfTag.Append(StringResolver.GetString(1998701848));

        if (streamArgs.GetImages().Count > 0)
        {
            foreach (var image in streamArgs.GetImages())
            {
                var localUrl = WebServer.AddUnsafeFile(image.GetFilePath(), image.GetExtension(), string.Empty);

                editorFilesSnapshot.Add(localUrl);

                rtfTag.Append(StringResolver.GetString(1998650183) + image.Tag?.ToString() + StringResolver.GetString(1998701870));
                rtfTag.Append(StringResolver.GetString(1998701877) + image.Tag?.ToString() + StringResolver.GetString(1998702023));
                rtfTag.Append(StringResolver.GetString(1998702028) + CoreHelper.JSONEscape(LoadHtmlSchemeHandlerFactory.LoadHtmlResourceProxyUrl + WebServer.SiteUrl(localUrl)) + StringResolver.GetString(1998702023));
                rtfTag.Append(StringResolver.GetString(1998702047) + (image.AccessibilityProps?.IsDecorative ?? false).ToString().ToLowerInvariant() + StringResolver.GetString(1998636572));
                rtfTag.Append(StringResolver.GetString(1998702070) + CoreHelper.JSONEscape(image.AccessibilityProps?.Alt ?? string.Empty, StringResolver.GetString(1998650183)) + StringResolver.GetString(1998702023));
                rtfTag.Append(StringResolver.GetString(1998701953) + CoreHelper.JSONEscape(image.AccessibilityProps?.Title ?? string.Empty, StringResolver.GetString(1998650183)) + StringResolver.GetString(1998702023));
                rtfTag.Append(StringResolver.GetString(1998701974) + CoreHelper.JSONEscape(image.Path.RealPath, StringResolver.GetString(1998650183)) + StringResolver.GetString(1998702023));
                rtfTag.Append(StringResolver.GetString(1998701992) + image.Width.ToString() + StringResolver.GetString(1998636572));
                rtfTag.Append(StringResolver.GetString(1998702008) + image.Height.ToString() + StringResolver.GetString(1998636572));
                rtfTag.Append(StringResolver.GetString(1998701641) + GetAlignment(image.Alignment) + StringResolver.GetString(1998650183));
                rtfTag.Append(StringResolver.GetString(1998706611));
            }
            // Drops the last character, the trailing separator after the final image entry; the
            // links and headings groups do the same. An empty group appends nothing between its
            // opening and closing strings.
            rtfTag.Remove(rtfTag.Length - 1, 1);
        }

        rtfTag.Append(StringResolver.GetString(1998701666));
        rtfTag.Append(StringResolver.GetString(1998701672));

        if (streamArgs.GetLinks().Count > 0)
        {
            foreach (var link in streamArgs.GetLinks())
            {
                // Each link is sent as its ID plus a flag that is false for type None, the same
                // flag ApplyLink sends when the link is created.
                rtfTag.Append(StringResolver.GetString(1998701689) + link.ID.ToString() + StringResolver.GetString(1998701577) +
                              (link.Link.Type != LinkType.None ? "true" : "false") + StringResolver.GetString(1998701603));
            }
            rtfTag.Remove(rtfTag.Length - 1, 1);
        }

        rtfTag.Append(StringResolver.GetString(1998701609));
        rtfTag.Append(StringResolver.GetString(1998701622));

        if (streamArgs.GetHeadings().Count > 0)
        {
            // Headings carry their ID, tag name and class, the same three values GetContent reads
            // back into RtfHeading.
            foreach (var tip in streamArgs.GetHeadings())
                rtfTag.Append(StringResolver.GetString(1998701689) + tip.Id.ToString() + StringResolver.GetString(1998701770) + HtmlHeadingMethods.ToTagName(tip.HeadingType) + StringResolver.GetString(1998701785) + tip.Class + StringResolver.GetString(1998701805));

            rtfTag.Remove(rtfTag.Length - 1, 1);
        }

        rtfTag.Append(']');
        rtfTag.Append('}');
        return rtfTag.ToString();
    }

    private XMLColor ToXMLColor(string currentColor, XMLColor result)
    {
        // Accepts only strings that start with the expected prefix. The first four characters are
        // dropped and trailing ')' removed, then exactly three comma-separated integers are
        // required: a remainder of 10,20,30) gives Color.FromArgb(10, 20, 30), while four parts
        // give the fallback. Color.FromArgb throws ArgumentException when a part lies outside 0 to
        // 255.
        if (String.IsNullOrEmpty(currentColor) || !currentColor.StartsWith(StringResolver.GetString(1998701816)))
            return result;

        currentColor = currentColor.Substring(4);
        currentColor = currentColor.TrimEnd(new char[] { ')' });

        string[] values = currentColor.Split(new char[] { ',' });

        if (values.Length != 3)
            return result;

        int r, g, b;

        if (!int.TryParse(values[0], out r))
            return result;

        if (!int.TryParse(values[1], out g))
            return result;

        if (!int.TryParse(values[2], out b))
            return result;

        return new XMLColor(System.Drawing.Color.FromArgb(r, g, b));
    }

    private string GetAlignment(Alignment alignment)
    {
        // Center and Right have their own strings. Left and every other value use the string
        // GetContent reads back as Left, so Left and Right round-trip, and Center comes back
        // through GetContent's Center default.
        switch (alignment)
        {
            case Alignment.Center:
                return StringResolver.GetString(1998701703);
            case Alignment.Right:
                return StringResolver.GetString(1998705801);
        }
        return StringResolver.GetString(1998705794);
    }

    public sealed class LinkEventArgs : EventArgs
    {
        public LinkEventArgs(InfoLink link)
        {
            // Throws ArgumentNullException for a null link, so Link is never null for handlers.
            if (link == null)
                throw new ArgumentNullException(StringResolver.GetString(1998596018));
            Link = link;
        }

        public InfoLink Link { get; private set; }
    }

    public sealed class ImageProperties
    {
        public ImageProperties()
        {
            // Size starts at 0 by 0, and AccessibilityProps stays null until set;
            // SetImageProperties handles a null value.
            Size = new System.Drawing.Size(0, 0);
        }

        public AccessibilityProperties AccessibilityProps { get; set; }

        public System.Drawing.Size Size { get; set; }
    }

    /// <summary>
    /// Signature of the handlers registered through AfterLinkEditSubscribe and raised by EditLink.
    /// </summary>
    public delegate void LinkEditEventHandler(object sender, LinkEventArgs e);
}
