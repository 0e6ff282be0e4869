using System;
using System.Collections.Generic;
using System.Globalization;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects.RichText;

/// <summary>
/// The names under which the editors' owners call the bridge (each stands for one member of the
/// bridge), and the editing modes the owners set and read back: source (HTML) mode, dark
/// background, width adaptation, grey mode, page breaks and the toolbar/design flags.
/// </summary>
public sealed partial class RichTextEditorBridge
{
    private EventHandler _click;
    private bool htmlMode;
    private bool darkBackground;
    private bool autoWidth;
    private bool greyMode;
    private bool showHeightsDebug;
    private bool automaticPageBreaks = true;
    private bool editable = true;
    private bool designMode;
    private bool toolbarVisible = true;
    private int clipboardButtonSize;

    #region Events
    public void AddSelectionChangedHandler(EventHandler handler) { AfterSelectionChangeSubscribe(handler); }

    public void AddStateChangedHandler(EventHandler handler) { AfterValueChangedSubscribe(handler); }

    public void RemoveStateChangedHandler(EventHandler handler) { AfterValueChangedUnsubscribe(handler); }

    public void AddContextMenuHandler(EventHandler handler) { AfterContextMenuShowSubscribe(handler); }

    public void RemoveContextMenuHandler(EventHandler handler) { AfterContextMenuShowUnsubscribe(handler); }

    public void AddLinkEditHandler(LinkEditEventHandler handler) { AfterLinkEditSubscribe(handler); }

    public void RemoveLinkEditHandler(LinkEditEventHandler handler) { AfterLinkEditUnsubscribe(handler); }

    public void AddAttachmentsChangedHandler(EventHandler handler) { AfterAttachmentsChangedSubscribe(handler); }

    public void RemoveAttachmentsChangedHandler(EventHandler handler) { AfterAttachmentsChangedUnsubscribe(handler); }

    public void AddClickHandler(EventHandler handler) { _click += handler; }

    public void RemoveClickHandler(EventHandler handler) { _click -= handler; }

    /// <summary>
    /// The editor page reports a click in the text. called by the browser
    /// </summary>
    public void OnClick()
    {
        _click?.Invoke(this, EventArgs.Empty);
    }
    #endregion

    #region Set up
    public bool Initialize(TextEditorConfiguration configuration, string fontFamily, float fontSize, Alignment alignment, XMLColor color, string additionalHtml)
    {
        return Bind(configuration, fontFamily, fontSize, alignment, color, additionalHtml);
    }

    public TextEditorConfiguration GetConfiguration() { return EditorConfiguration; }

    public void SetClipboardButtonSize(int size) { clipboardButtonSize = size; }

    public void SetEditable(bool value) { editable = value; }

    public void EnableDesignMode(bool value) { designMode = value; }

    public void ShowToolbar(bool value) { toolbarVisible = value; }

    public void UIShowHeightsDebug(bool value) { showHeightsDebug = value; }

    public void SetAutomaticPageBreaks(bool value) { automaticPageBreaks = value; }

    /// <summary>
    /// The widest the text may be laid out (the editor's width).
    /// </summary>
    public void SetMaxWidthSetting(int width) { editorWidth = width; }
    #endregion

    #region Document
    public void SetText(RichTextDocument document, bool forceUpdate) { SetContent(document, forceUpdate); }

    public void LoadDocument(RichTextDocument document, bool forceUpdate) { SetContent(document, forceUpdate); }

    public void SetRawContent(RichTextDocument document, bool forceUpdate) { SetContent(document, forceUpdate); }

    public void Deserialize(RichTextDocument document, bool forceUpdate) { SetContent(document, forceUpdate); }

    public void Content(RichTextDocument document, bool forceUpdate) { SetContent(document, forceUpdate); }

    public RichTextDocument GetText() { return GetContent(); }

    public RichTextDocument SaveDocument() { return GetContent(); }

    public RichTextDocument GetRawContent() { return GetContent(); }

    public RichTextDocument Serialize() { return GetContent(); }

    public RichTextDocument GetDocument() { return GetContent(); }

    public List<EditorAttachment> GetAttachments() { return _rtf.GetAttachments(); }
    #endregion

    #region Modes
    public void SetHtmlMode(bool value) { htmlMode = value; }

    public void SetIsHtml(bool value) { htmlMode = value; }

    public void SetHTML(bool value) { htmlMode = value; }

    public void IsHTML(bool value) { htmlMode = value; }

    public void LoadIsHtml(bool value) { htmlMode = value; }

    public void ForceFromSourceMode(bool value) { htmlMode = value; }

    public bool IsHtmlMode() { return htmlMode; }

    public bool IsHtml() { return htmlMode; }

    public bool GetHTML() { return htmlMode; }

    public bool GetIsHtml() { return htmlMode; }

    public bool GetForceFromSourceMode() { return htmlMode; }

    public void SetDarkBackground(bool value) { darkBackground = value; }

    public void SetIsBlack(bool value) { darkBackground = value; }

    public void SetBlackTextMode(bool value) { darkBackground = value; }

    public bool IsDarkBackground() { return darkBackground; }

    public bool GetDarkBackground() { return darkBackground; }

    public bool GetIsBlack() { return darkBackground; }

    public bool GetBlackTextMode() { return darkBackground; }

    public void SetAutoWidth(bool value) { autoWidth = value; }

    public void SetWidthAdaptation(bool value) { autoWidth = value; }

    public void SetObjectWidthAdapted(bool value) { autoWidth = value; }

    public bool IsAutoWidth() { return autoWidth; }

    public bool GetObjectWidthAdapted() { return autoWidth; }

    public void UIGreyMode(bool value) { greyMode = value; }

    public bool GetGreyMode() { return greyMode; }

    public void SetRollover(Rollover rollover) { EditorRollover = rollover; }

    public void Rollover(Rollover rollover) { EditorRollover = rollover; }

    public void SetLinksStyles(Rollover rollover) { EditorRollover = rollover; }

    public Rollover GetRollover() { return EditorRollover; }

    public Rollover GetRolloverProperties() { return EditorRollover; }
    #endregion

    #region Formatting
    public bool CanInsertLink() { return CanCreateLink(); }

    public bool CanInsertImage() { return IsSelectionEditable(); }

    public bool CanSetForeColor() { return IsTextColorEnabled(); }

    public bool CanSetBackColor() { return IsSelectionEditable(); }

    public bool CanSetBoxStyle() { return IsBoxEditModeAvailable(); }

    public bool CanSetLineHeight() { return IsSelectionEditable(); }

    public bool CanSetTableWidth() { return IsSelectionEditable() && GetReportedNumber("tableWidth", 0) > 0; }

    public bool CanSetCellWidth() { return IsSelectionEditable() && GetReportedNumber("cellWidth", 0) > 0; }

    public XMLColor GetForeColor() { return GetTextColor(); }

    public void SetForeColor(XMLColor color) { SetTextColor(color); }

    public XMLColor GetBackColor() { return GetBackgroundColor(); }

    public void SetBackColor(XMLColor color) { SetBackgroundColor(color); }

    public void SetFontFamily(string family) { RunEditorScript("setFontFamily", "'" + family.Replace("'", "\\'") + "'"); }

    public void ResetFontFamily() { RunEditorScript("setFontFamily", "null"); }

    public float GetLineHeight() { return (float)GetReportedNumber("lineHeight", 1.15); }

    public void SetLineHeight(float lineHeight) { RunEditorScript("setLineHeight", lineHeight.ToString(CultureInfo.InvariantCulture)); }

    public int GetTableWidth() { return (int)GetReportedNumber("tableWidth", 0); }

    public void SetTableWidth(int width) { RunEditorScript("setTableWidth", width.ToString(CultureInfo.InvariantCulture)); }

    public int GetCellWidth() { return (int)GetReportedNumber("cellWidth", 0); }

    public int GetMaxCellWidth() { return (int)GetReportedNumber("maxCellWidth", editorWidth); }

    public void SetCellWidth(int width) { RunEditorScript("setCellWidth", width.ToString(CultureInfo.InvariantCulture)); }

    public string GetSelectedText()
    {
        string text;
        return editorViewInstanceStrings.TryGetValue("selectedText", out text) ? text : null;
    }

    public void SetLink(InfoLink link) { ApplyLink(link); }

    public InfoLink GetLink() { return GetSelectedLink(); }

    public void InsertImage(string file) { PasteImage(file); }

    /// <summary>
    /// A value of the editor's last selection report, or the fallback when it sent none.
    /// </summary>
    private double GetReportedNumber(string key, double fallback)
    {
        string text;
        double value;
        if (editorViewInstanceStrings.TryGetValue(key, out text) && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            return value;
        return fallback;
    }

    private void RunEditorScript(string function, string argument)
    {
        if (_editorView != null && _editorView.IsInitialized)
        {
            _editorView.ExecuteScript(function + "(" + argument + ");");
            _editorView.Focus();
        }
    }
    #endregion
}
