/*
 * Hosts a script-driven code editor page inside a BrowserControl and connects it to .NET callers.
 * Initialize hooks two browser events: before initialization this object is registered for page
 * script, and once the browser is ready a full HTML page is built from files under the startup
 * path that are registered with WebServer. The On* methods set the ready flag or raise the three
 * events. Until OnEditorReady runs, text and command calls only touch the cached curCode or do
 * nothing. Dispose tears the page down and unregisters the file keys recorded while building it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NorroTor.BL.Core.Helpers;
using NorroTor.Browser;
using NorroTor.Core.Helpers;

public sealed class EditorBrowser : IDisposable
{
  /// <summary>
  /// Starts editable, not ready, with empty cached text and the Simple template. These hold until
  /// Initialize, SetEditable or SetText change them.
  /// </summary>
  public EditorBrowser(BrowserControl ctrl)
  {
    this.editable = true;
    this.browserControl = ctrl;
    this.unsafeFilesKeys = new List<string>();
    this.edReady = false;
    this.curCode = string.Empty;
    this.ed5Dialog = EditorMode.Simple;
  }

  /// <summary>
  /// Carries the content string handed to OnContentChange; it is set once in the constructor and
  /// read through GetContent.
  /// </summary>
  public sealed class ContentChangedEventArgs : EventArgs
  {
    public ContentChangedEventArgs(string html)
    {
      this.SetHtml(html);
    }
    public string GetContent()
    {
      return this.Html;
    }
    private void SetHtml(string html) { this.Html = html; }
    private string Html;
  }

  public delegate void ContentChangedHandler(object sender, ContentChangedEventArgs e);

  /// <summary>
  /// Lock-free subscription reads the current delegate and combines it with the new handler. It
  /// writes the result back only if the field still holds the value that was read; otherwise
  /// another thread changed it and the loop retries, so concurrent adds and removes never drop a
  /// handler. The other five add and remove methods use the same loop.
  /// </summary>
  public void AddContentChangedHandler(ContentChangedHandler value)
  {
    ContentChangedHandler comparand, exchange;
    do
    {
      comparand = this.contentChangedEventHandler;
      exchange = (ContentChangedHandler)Delegate.Combine(comparand, value);
    }
    while (Interlocked.CompareExchange(ref this.contentChangedEventHandler, exchange, comparand) != comparand);
  }

  public void AddContextMenuHandler(EventHandler handler)
  {
    EventHandler comparand, exchange;
    do
    {
      comparand = this.contextMenuEventHandler;
      exchange = (EventHandler)Delegate.Combine(comparand, handler);
    }
    while (Interlocked.CompareExchange(ref this.contextMenuEventHandler, exchange, comparand) != comparand);
  }

  public void AddClickHandler(EventHandler handler)
  {
    EventHandler comparand, exchange;
    do
    {
      comparand = this.clickEventHandler;
      exchange = (EventHandler)Delegate.Combine(comparand, handler);
    }
    while (Interlocked.CompareExchange(ref this.clickEventHandler, exchange, comparand) != comparand);
  }

  public void RemoveContentChangedHandler(ContentChangedHandler value)
  {
    ContentChangedHandler comparand, exchange;
    do
    {
      comparand = this.contentChangedEventHandler;
      exchange = (ContentChangedHandler)Delegate.Remove(comparand, value);
    }
    while (Interlocked.CompareExchange(ref this.contentChangedEventHandler, exchange, comparand) != comparand);
  }

  public void RemoveContextMenuHandler(EventHandler value)
  {
    EventHandler comparand, exchange;
    do
    {
      comparand = this.contextMenuEventHandler;
      exchange = (EventHandler)Delegate.Remove(comparand, value);
    }
    while (Interlocked.CompareExchange(ref this.contextMenuEventHandler, exchange, comparand) != comparand);
  }

  public void RemoveClickHandler(EventHandler value)
  {
    EventHandler comparand, exchange;
    do
    {
      comparand = this.clickEventHandler;
      exchange = (EventHandler)Delegate.Remove(comparand, value);
    }
    while (Interlocked.CompareExchange(ref this.clickEventHandler, exchange, comparand) != comparand);
  }

  public bool IsEditable()
  {
    return this.editable;
  }

  /// <summary>
  /// Before the browser is initialized no script is sent, and only the flag is stored. When the
  /// page is built, a false value adds readonly to the textarea.
  /// </summary>
  public void SetEditable(bool value)
  {
    if (this.browserControl.IsInitialized)
    {
      if (value)
        this.browserControl.ExecuteScript("SetReadWrite()");
      else
        this.browserControl.ExecuteScript("SetReadOnly()");
    }
    this.editable = value;
  }

  /// <summary>
  /// The mode stored here picks the page template when BrowserReady fires; the method returns true
  /// on every path.
  /// </summary>
  public bool Initialize(EditorMode dialog)
  {
    this.ed5Dialog = dialog;

    this.browserControl.BeforeInitialize += new EventHandler(this.BeforeBrowserControlInitHandler);

    this.browserControl.BrowserReady += new EventHandler(this.BrowserControlInitedHandler);

    // The browser is started, and its default context menu disabled, only when it is not yet
    // initialized.
    if (!this.browserControl.IsInitialized)
    {
      BrowserControlExtensions.InitializeWithSpinner(this.browserControl, string.Empty, false, false, null);

      //disable default context menu
      this.browserControl.CtxMenu.Disable = true;
    }
    return true;
  }

  /// <summary>
  /// Before the editor reports ready the call is dropped entirely, and unlike SetText it never
  /// updates curCode. The value is JSON-escaped and wrapped in a script call whose prefix is a
  /// resolved string.
  /// </summary>
  public void PushText(string value)
  {
    if (this.edReady)
    {
      this.browserControl.ExecuteScript(StringResolver.GetString(1998622387) + Helper.JSONEscape(value, StringResolver.GetString(1998622021), true) + ")");
    }
  }

  public void SetText(string value)
  {
    if (this.edReady)
    {
      this.browserControl.ExecuteScript("SetCodeMirrorInstance(" + Helper.JSONEscape(value, StringResolver.GetString(1998622021), true) + ")");
      // The undo history is reset after the load, so undo cannot step back past the loaded text.
      this.browserControl.ExecuteScript("ResetUndoManager();");
    }
    // Updated even before the editor is ready, so text set early is written into the textarea when
    // the page is built.
    this.curCode = value;
  }

  /// <summary>
  /// Ignored before ready; commands without a case fall to default and do nothing.
  /// </summary>
  public void ExecuteCommand(EditorCommand2 script)
  {
    if (this.edReady)
    {
      switch (script)
      {
        default:
          return;
        case EditorCommand2.REDO:
          this.ScriptRedo();
          return;
        case EditorCommand2.UNDO:
          this.ScriptUndo();
          return;
        case EditorCommand2.CLEAR:
          this.ScriptClear();
          return;
        case EditorCommand2.LINK:
          this.browserControl.ExecuteScript("LinkDialog();");
          return;
        case EditorCommand2.INSERTTABLE:
          this.browserControl.ExecuteScript("TableDialog();");
          return;
        case EditorCommand2.INSERTIMAGE:
          this.browserControl.ExecuteScript("ImageDialog();");
          return;
      }
    }
  }

  public string GetText()
  {
    if (this.edReady)
    {
      // Blocks for the script result with the one-second Timeout, passing curCode as the second
      // argument. A null result falls back to curCode, which is not refreshed here and still holds
      // the last value given to SetText.
      string result = this.browserControl.EvaluateScript("GetCodeMirrorInstance()", this.curCode, Timeout).GetAwaiter().GetResult()?.ToString() ?? this.curCode;
      return result;
    }
    return this.curCode;
  }

  /// <summary>
  /// This is the only place edReady is set; nothing resets it, not even Dispose.
  /// </summary>
  public void OnEditorReady()
  {
    this.edReady = true;
  }

  /// <summary>
  /// Wraps the page-supplied content in ContentChangedEventArgs; with no subscribers nothing
  /// happens.
  /// </summary>
  public void OnContentChange(string content)
  {
    if (this.contentChangedEventHandler != null)
    {
      this.contentChangedEventHandler(this, new ContentChangedEventArgs(content));
    }
  }

  /// <summary>
  /// This and OnClick raise their event with empty EventArgs, and only when a handler is attached.
  /// </summary>
  public void OnContextMenu()
  {
    if (this.contextMenuEventHandler != null)
    {
      this.contextMenuEventHandler(this, new EventArgs());
    }
  }

  public void OnClick()
  {
    if (this.clickEventHandler != null)
    {
      this.clickEventHandler(this, new EventArgs());
    }
  }

  /// <summary>
  /// Does nothing before ready. Select is tried only when the control can be selected, and any
  /// exception is logged as an error rather than thrown.
  /// </summary>
  public void FocusBrowser()
  {
    if (this.edReady)
    {
      try
      {
        if (!browserControl.Focused)
          browserControl.Focus();
        if (browserControl.CanSelect)
          browserControl.Select();
      }
      catch (Exception ex)
      {
        Log.Add(ex, Log.LogLevel.Error);
      }
    }
  }

  public void Dispose()
  {
    if (this.browserControl != null)
    {
      // Only BrowserReady is detached here.
      this.browserControl.BrowserReady -= new EventHandler(this.BrowserControlInitedHandler);

      if (this.browserControl.IsInitialized)
      {
        // A failing destroy script is logged as a warning, and Stop still runs.
        try
        {
          this.browserControl.ExecuteScript("DestroyCodeMirror();");
        }
        catch
        {
          Log.Add("Unable to destroy CodeMirror", Log.LogLevel.Warning);
        }
        this.browserControl.Stop();
      }
    }

    // Keys are removed even when browserControl is null. Clearing the list means a second Dispose
    // removes nothing more.
    foreach (string key in this.unsafeFilesKeys)
    {
      WebServer.RemoveUnsafeFileByKey(key);
    }
    this.unsafeFilesKeys.Clear();
  }

  private void ScriptRedo()
  {
    if (this.edReady)
    {
      this.browserControl.ExecuteScript("EDRedo()");
    }
  }

  private void ScriptUndo()
  {
    if (this.edReady)
    {
      this.browserControl.ExecuteScript("EDUndo()");
    }
  }

  /// <summary>
  /// Runs the redo script and then pushes an empty string through PushText, so curCode keeps its
  /// previous value.
  /// </summary>
  private void ScriptClear()
  {
    if (this.edReady)
    {
      this.ScriptRedo();
      this.PushText(string.Empty);
    }
  }

  /// <summary>
  /// Builds the whole editor page as one string. Each stylesheet and script file under StartupPath
  /// is registered with WebServer, and its site URL is inserted between resolved string fragments.
  /// The textarea EDCode holds the HTML-escaped curCode and is readonly when editable is false. The
  /// chosen template name is placed between two resolved fragments at the end.
  /// </summary>
  private void BrowserControlInitedHandler(object param0, EventArgs eventArgs)
  {
    // Simple mode selects EDSimpleTempl.htm; every other mode selects EDNormalTempl.htm.
    string ext = this.ed5Dialog == EditorMode.Simple ? "EDSimpleTempl.htm" : "EDNormalTempl.htm";

    this.browserControl.LoadHTML(
      "<!DOCTYPE html> <html> <head> <meta charset=\"utf-8\"> <meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\"> " 
      + "<link rel=\"stylesheet\" href=\"" + WebServer.SiteUrl(AddUnsafeFile(WebServer.AddUnsafeFile(System.IO.Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "codemirror.css"), string.Empty, string.Empty))) + StringResolver.GetString(1998621623)
      + WebServer.SiteUrl(AddUnsafeFile(WebServer.AddUnsafeFile(System.IO.Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "arcshadow.min.css"), string.Empty, string.Empty))) + StringResolver.GetString(1998621623)
      + WebServer.SiteUrl(AddUnsafeFile(WebServer.AddUnsafeFile(System.IO.Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "monokai.css"), string.Empty, string.Empty))) + StringResolver.GetString(1998621623)
      + WebServer.SiteUrl(AddUnsafeFile(WebServer.AddUnsafeFile(System.IO.Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "css/fontawesome-free6.7.2/css/fontawesome.css"), string.Empty, string.Empty))) + StringResolver.GetString(1998621623)
      + WebServer.SiteUrl(AddUnsafeFile(WebServer.AddUnsafeFile(System.IO.Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "css/fontawesome-free6.7.2/css/solid.css"), string.Empty, string.Empty))) + StringResolver.GetString(1998621623)
      + WebServer.SiteUrl(AddUnsafeFile(WebServer.AddUnsafeFile(System.IO.Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "codemirror.js"), string.Empty, string.Empty))) + StringResolver.GetString(1998621623)
      + WebServer.SiteUrl(AddUnsafeFile(WebServer.AddUnsafeFile(System.IO.Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "javascript.min.js"), string.Empty, string.Empty))) + StringResolver.GetString(1998621623)
      + WebServer.SiteUrl(AddUnsafeFile(WebServer.AddUnsafeFile(System.IO.Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, StringResolver.GetString(1998621004)), string.Empty, string.Empty))) + StringResolver.GetString(1998621623)
      + WebServer.SiteUrl(AddUnsafeFile(WebServer.AddUnsafeFile(System.IO.Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, StringResolver.GetString(1998621055)), string.Empty, string.Empty))) + "\"></script> <style> "
      + ".full-debug .CodeMirror-lines, .full-debug .CodeMirror-vscrollbar, .full-debug .CodeMirror-hscrollbar"
      + ".full-debug .CodeMirror-lines, .full-debug .CodeMirror-vscrollbar, .full-debug .CodeMirror-hscrollbar{ "
      + "margin-bottom:   0px !important; overflow-x: hidden !important; overflow-y: hidden !important;}"
      + ".full-debug .CodeMirror-lines{padding: 0px !important;} "
      + ".full-debug{ border: solid 1px #BDC3CA; }"
      + "html { width: 100%; height: 100%; margin: 0px; padding: 0px; overflow: hidden; } "
      + "body { height: 100%; margin: 0px; padding: 0px; overflow: hidden; } "
      + "textarea { min-height: 100%; height: 100%; } </style> </head> <body> <textarea id=\"EDCode\""
      + (this.editable ? string.Empty : " readonly=\"readonly\"")
      + (">" + (!string.IsNullOrEmpty(this.curCode) ? Helper.HTMLEscape(this.curCode, false) : string.Empty)) +
      "</textarea> <script src=\"" + WebServer.SiteUrl(WebServer.AddUnsafeFile(System.IO.Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "CKEditor5.js"), string.Empty, string.Empty))
      + "\"></script> <script src=\"" + WebServer.SiteUrl(WebServer.AddUnsafeFile(System.IO.Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "codemirrorIntf.js"), string.Empty, string.Empty))
      + "\"></script> <script src=\"" + WebServer.SiteUrl(WebServer.AddUnsafeFile(System.IO.Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "de_editor.js"), string.Empty, string.Empty))
      + StringResolver.GetString(1998620610) + ext + StringResolver.GetString(1998620585));
  }

  /// <summary>
  /// Records the key for Dispose and returns it unchanged, so it can wrap WebServer.AddUnsafeFile
  /// inline.
  /// </summary>
  private string AddUnsafeFile(string key)
  {
    this.unsafeFilesKeys.Add(key);
    return key;
  }

  private void BeforeBrowserControlInitHandler(object sender, EventArgs e)
  {
    // Registers this instance for page script under the name DTextEditor5; Initialize wires this
    // to BeforeInitialize.
    this.browserControl.RegisterJsObject("DTextEditor5", this, false);
  }

  /// <summary>
  /// One-second limit that GetText passes to EvaluateScript.
  /// </summary>
  private readonly TimeSpan Timeout = new TimeSpan(0, 0, 1);
  private ContentChangedHandler contentChangedEventHandler;
  private EventHandler contextMenuEventHandler;
  private EventHandler clickEventHandler;
  private BrowserControl browserControl;
  /// <summary>
  /// Keys of WebServer file registrations recorded while building the page; Dispose removes them.
  /// </summary>
  private List<string> unsafeFilesKeys;
  /// <summary>
  /// Set only by OnEditorReady; it gates every script call except those in SetEditable and Dispose.
  /// </summary>
  private bool edReady;
  /// <summary>
  /// Holds the last text given to SetText, or empty from the constructor. It is written into the
  /// textarea when the page is built and is the fallback for GetText.
  /// </summary>
  private string curCode;
  private EditorMode ed5Dialog;
  private bool editable;
}
