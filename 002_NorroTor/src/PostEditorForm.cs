/*
 * Edits one RSS feed post, held in an RSSFeedData that SetFeedData must supply before the form
 * loads, because OnFormLoad reads it without a null check. OnFormLoad copies the title, date, rich
 * text document and page ID into the controls. OnButtonOKClick either rejects the input or writes
 * every value back into that same object. The form also answers a ThumbnailGallery's item queries
 * for the image gallery and gives AI requests their context and allowed request types per source
 * control. The static thumbnail size carries the gallery's size from one form to the next: it is
 * applied in the constructor and saved on closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Path = System.IO.Path;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Analysis;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects.RichText;
using NorroTor.BL.Project.Settings.RSSFeed;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;

public sealed partial class PostEditorForm : Form, IGridItemOperations<EditableImage>, IAiRequestProvider
{
    private RSSFeedData _data;
    private ThumbnailGallery<EditableImage> _imageListHelper;
    private Action<KeyEventArgs> _onPressKey;
    private Action<EventArgs> _onSigOnSizeModified;
    /// <summary>
    /// Held only for callers through GetReportField and SetReportField; no other code here reads
    /// it.
    /// </summary>
    private ReportField? _reportField;
    /// <summary>
    /// Shared by all instances. It starts as Size.Empty, so the first form opened gets whatever the
    /// gallery does with an empty size.
    /// </summary>
    private static Size _thumbnailImageSize = Size.Empty;

    public PostEditorForm()
    {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999317699));
        _errorProvider.Icon = ImageResources.GetIcon054();
        _imageList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        // Must follow InitializeComponent, since _imageList only exists after it. The form is
        // passed twice because it implements both interfaces the helper needs.
        _imageListHelper = new ThumbnailGallery<EditableImage>(_imageList, this, this);
        _imageListHelper.SetCustomSize(_thumbnailImageSize);
    }

    public ReportField? GetReportField()
    {
        return _reportField;
    }

    public void SetReportField(ReportField? a)
    {
        _reportField = a;
    }

    public RSSFeedData GetFeedData()
    {
        return _data;
    }

    public void SetFeedData(RSSFeedData a)
    {
        _data = a;
    }

    private void OnPanelPaint(object o, PaintEventArgs paintEventArgs)
    {
        // Disposed in the finally block so each repaint frees its pen even if drawing throws.
        var p = new Pen(Color.FromArgb(229, 229, 229));
        try
        {
            // The panel covers Left to Left+Width-1. Starting one pixel before it and widening by
            // one puts the outline one pixel outside every edge.
            paintEventArgs.Graphics.DrawRectangle(p,
                new Rectangle(_panelEdition.Left - 1, _panelEdition.Top - 1, _panelEdition.Width + 1,
                    _panelEdition.Height + 1));
        }
        finally
        {
            p.Dispose();
        }
    }

    private void OnFormLoad(object o, EventArgs a)
    {
        ImageHelpers.SetWindowBorderColor(Handle, 16382457);
        var project = ProjectProvider.Project;
        // _data must already be set; a null here throws on load.
        _txtTitle.RawText = _data.Title;
        _tpDate.DateTime = _data.Date;
        _rte.AddChangedHandler(OnRichTextEditorChanged);
        _rte.Configure(TextEditorConfiguration.NewForState(ImTextEditorStates.NoSmileyInCode),
            project.Model.Defaults.BodyStyle.TextFont.FontFamily, project.Model.Defaults.BodyStyle.TextFont.Size,
            project.Model.Defaults.BodyStyle.TextAlignment, new XMLColor(Color.Black), 0,
            InfoRichText.GetBaseCSS(false));
        // The editor document is rebuilt from the stored HTML, CSS, links, images and headings, so
        // whatever the editor returns on OK starts from this state.
        var d = new RichTextDocument(_data.RawHTML, _data.RawCSS, _data.Links, _data.Images, _data.Headings, null);
        _rte.Editor.SetText(d, true);
        _rte.Editor.SetIsHtml(_data.IsHtml);
        _rte.Editor.SetAutomaticPageBreaks(false);
        _cbbPage.PageId = _data.PageID;
        _panelSettingsButton.Visible = false;
    }

    private void OnRichTextEditorChanged(object sender, EventArgs e)
    {
        // Editor changes leave the focus where the user put it.
    }

    private void OnFormClosing(object o, FormClosingEventArgs formClosingEventArgs)
    {
        // OnButtonOKClick sets Abort when validation fails; cancelling here keeps the dialog open
        // so the user can correct the fields.
        if (DialogResult == DialogResult.Abort)
        {
            formClosingEventArgs.Cancel = true;
        }

        // Saved on every close attempt, including cancelled ones, so the next form opens with the
        // size the user left.
        _thumbnailImageSize = _imageListHelper.GetCustomSize();
    }

    private void OnButtonOKClick(object o, EventArgs a)
    {
        _errorProvider.Clear();
        var c = new List<Control>();
        // Both checks run before any message, so every invalid field is collected and marked in
        // one pass.
        if (string.IsNullOrEmpty(_txtTitle.RawText))
        {
            c.Add(_txtTitle);
        }

        if (_cbbPage.PageId == InfoPage.GetInvalidPageID())
        {
            c.Add(_cbbPage);
        }

        if (c.Count > 0)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)),
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // One bad field blinks only if its error text changed. With two, for example an empty
            // title and an invalid page, no icon blinks.
            _errorProvider.BlinkStyle =
                c.Count == 1 ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink;
            foreach (var i in c)
            {
                _errorProvider.SetError(i, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
            }

            // Brings the editing panel forward so the fields being marked and focused are on
            // screen.
            _panelEditionButton.Checked = true;
            _panelSettingsButton.Checked = false;
            c[0].Focus();
            // The apply button already set OK before this handler ran. Replacing it with Abort
            // leads OnFormClosing to cancel the close, and the return leaves _data untouched.
            DialogResult = DialogResult.Abort;
            return;
        }

        var b = _rte.Editor.GetText();
        _data.UpdateImages(b.GetImages());
        _data.UpdateLinks(b.GetLinks());
        _data.UpdateHeadings(b.GetHeadings());
        _data.Title = _txtTitle.RawText;
        // Drops the whole seconds from the picked time, so 10:15:42 is stored as 10:15:00.
        _data.Date = _tpDate.DateTime.AddSeconds(-_tpDate.DateTime.Second);
        _data.RawHTML = b.GetContent();
        _data.IsHtml = _rte.Editor.IsHtml();
        _data.PageID = _cbbPage.PageId;
        _data.Fonts = b.GetFonts();
        // Runs only after images, links, headings, content and fonts have all been read from the
        // document.
        b.RemoveContents();
    }

    public List<EditableImage> GetItems(GalleryControl a)
    {
        // The form serves only its own gallery and returns null for any other control.
        if (!Equals(a, _imageList))
        {
            return null;
        }

        return GetEditableImages();
    }

    private List<EditableImage> GetEditableImages()
    {
        return new List<EditableImage>();
    }

    /// <summary>
    /// The stored callback is not called anywhere in this class.
    /// </summary>
    public void BindKeyHandler(GalleryControl a, Action<KeyEventArgs> b)
    {
        _onPressKey = b;
    }

    /// <summary>
    /// SetAccessibility and SetImageEditorProperties invoke this callback, so it must be bound
    /// before either runs.
    /// </summary>
    public void BindEventHandler(GalleryControl a, Action<EventArgs> b)
    {
        _onSigOnSizeModified = b;
    }

    public bool CanAdd(GalleryControl a)
    {
        return false;
    }

    public bool CanEditSection(GalleryControl a)
    {
        return false;
    }

    public bool CanRemove(GalleryControl a)
    {
        return true;
    }

    public bool CanReorder(GalleryControl a)
    {
        return false;
    }

    public bool CanClone(GalleryControl a)
    {
        return Equals(a, _imageList);
    }

    public bool CanMoveDown(EditableImage a)
    {
        return false;
    }

    public bool CanDelete(EditableImage a)
    {
        return true;
    }

    public bool CanCopy(EditableImage a)
    {
        return false;
    }

    public bool CanMoveUp(EditableImage a)
    {
        return false;
    }

    public bool CanPaste(EditableImage a)
    {
        // Compares the file extension in lower case, so "Photo.WEBPIC" is refused just like
        // "photo.webpic".
        return Path.GetExtension(a.Source.FileName).ToLower() != ".webpic";
    }

    /// <summary>
    /// Only the last size, d, is used to load the image. Any exception during loading falls back to
    /// a fixed resource bitmap.
    /// </summary>
    public Image RenderThumbnail(EditableImage a, Size b, Size c, Size d)
    {
        try
        {
            return ImageHelpers.LoadImageWithFallback(a.Source.RealPath, Path.GetExtension(a.Source.FileName), d);
        }
        catch
        {
        }

        return ImageResources.GetBitmap196();
    }

    public bool IsVisible(EditableImage a)
    {
        return false;
    }

    public bool IsSelected(EditableImage a)
    {
        // An image counts as selected only when it has accessibility properties that are not
        // empty.
        return a.AccessibilityProps != null && !a.AccessibilityProps.IsEmpty();
    }

    public bool IsExpanded(EditableImage a)
    {
        return false;
    }

    public bool IsLocked(EditableImage a)
    {
        return false;
    }

    public bool IsMarked(EditableImage a)
    {
        return a.Properties.IsEnabled;
    }

    public void AttachToControl(Control c, EditableImage i)
    {
        _tooltip.SetToolTip(c, Path.GetFileName(i.Source.FileName));
    }

    public void DetachFromControl(Control c)
    {
        _tooltip.SetToolTip(c, null);
    }

    public bool IsEditable(EditableImage a)
    {
        var s = BLManager.GetInstance().CurrentProject?.Sources?.GetSourceByRef(a.Source.SourceId);
        // An image is editable only when its source is found in the current project and its
        // original path is outside the library folder. A missing project or source makes it not
        // editable.
        return s != null && !s.OriginalPath.StartsWith(SourcesManager.LibraryPath());
    }

    public Source GetSource(EditableImage a)
    {
        return BLManager.GetInstance().CurrentProject.Sources.GetSourceByRef(a?.Source.SourceId);
    }

    public List<EditableImage> GetItemsFiltered(GalleryControl a, bool b)
    {
        if (!Equals(a, _imageList))
        {
            return null;
        }

        return new List<EditableImage>();
    }

    public bool TryReorder(GalleryControl a, List<EditableImage> b)
    {
        return false;
    }

    public List<ToolStripItem> GetToolStripItems(GalleryControl a)
    {
        return null;
    }

    public Transition GetTransition(EditableImage a)
    {
        return null;
    }

    public void SetTransition(EditableImage a, Transition b, bool c)
    {
    }

    public AccessibilityProperties GetAccessibility(EditableImage a)
    {
        return a.AccessibilityProps;
    }

    public void SetAccessibility(EditableImage a, AccessibilityProperties b)
    {
        // The gallery is notified only when the value really changes.
        if (!Equals(a.AccessibilityProps, b))
        {
            a.AccessibilityProps = b;
            _onSigOnSizeModified.Invoke(EventArgs.Empty);
        }
    }

    public string GetAltText(EditableImage a)
    {
        return string.Empty;
    }

    public void SetAltText(EditableImage a, string b)
    {
    }

    public NorroTor.BL.Project.Common.InfoLink.InfoLink GetInfoLink(EditableImage a)
    {
        return null;
    }

    public void SetInfoLink(EditableImage a, NorroTor.BL.Project.Common.InfoLink.InfoLink b)
    {
    }

    public ImageEditorProperties GetImageEditorProperties(EditableImage a)
    {
        return a.Properties.Clone() as ImageEditorProperties;
    }

    public void SetImageEditorProperties(EditableImage a, ImageEditorProperties b)
    {
        // Computed before the old properties are removed and replaced; after the swap the
        // comparison would only test against the new clone.
        var isModified = !Equals(a.Properties, b);

        a.Properties.Remove();
        // A clone is stored, so later changes to the caller's object do not reach the image.
        a.Properties = b.Clone() as ImageEditorProperties;
        if (isModified)
        {
            _onSigOnSizeModified.Invoke(EventArgs.Empty);
        }
    }

    private void OnKeyDownForm(object obj, KeyEventArgs keyEvent)
    {
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        return base.ProcessCmdKey(ref msg, keyData);
    }

    public Context GetContext(object source)
    {
        // Both fields start empty, and each is filled only when a non-empty value exists.
        var context = new RSSFeedPostContext(string.Empty, string.Empty);
        if (!string.IsNullOrEmpty(ProjectProvider.Project?.AdvRSSFeed?.Title))
        {
            context.FeedTitle = ProjectProvider.Project.AdvRSSFeed.Title;
        }

        // The post title is added only for requests from the rich text editor. For a request from
        // the title field itself, it stays empty.
        if (source == _rte && !string.IsNullOrEmpty(_txtTitle.RawText))
        {
            context.PostTitle = _txtTitle.RawText;
        }

        return context;
    }

    public List<CreationRequestType> GetCreationRequestTypes(object source)
    {
        var availableType = new List<CreationRequestType>();
        // The title field gets the three lengths. The editor also gets BlogPost, and any other
        // source gets an empty list.
        if (source == _txtTitle)
        {
            availableType.Add(CreationRequestType.Short);
            availableType.Add(CreationRequestType.Medium);
            availableType.Add(CreationRequestType.Long);
        }

        if (source == _rte)
        {
            availableType.Add(CreationRequestType.Short);
            availableType.Add(CreationRequestType.Medium);
            availableType.Add(CreationRequestType.Long);
            availableType.Add(CreationRequestType.BlogPost);
        }

        return availableType;
    }

    public List<EditRequestType> GetEditRequestTypes(object source)
    {
        var availableType = new List<EditRequestType>();
        // The title field gets four edit types. The editor gets seven, including FixErrors,
        // AddKeywords and AddFAQ, and any other source gets none.
        if (source == _txtTitle)
        {
            availableType.Add(EditRequestType.ImproveWriting);
            availableType.Add(EditRequestType.Reformulation);
            availableType.Add(EditRequestType.ToneAndVice);
            availableType.Add(EditRequestType.Simplify);
        }

        if (source == _rte)
        {
            availableType.Add(EditRequestType.ImproveWriting);
            availableType.Add(EditRequestType.Reformulation);
            availableType.Add(EditRequestType.ToneAndVice);
            availableType.Add(EditRequestType.FixErrors);
            availableType.Add(EditRequestType.AddKeywords);
            availableType.Add(EditRequestType.AddFAQ);
            availableType.Add(EditRequestType.Simplify);
        }

        return availableType;
    }

    public string GetProviderName()
    {
        // Null when no project is loaded.
        return ProjectProvider.Project?.WebsiteContentLanguage;
    }
}
