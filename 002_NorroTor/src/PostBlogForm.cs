/*
 * Runs a modal dialog that edits one blog post (BlogEntryData) across four tabs: general fields,
 * rich-text content, media, and advanced SEO settings. The constructor stores the entry and the
 * blog and fills the category and author lists. OnFormLoaded copies each entry field into its
 * control, and OnOKClicked validates the title and slug before writing every value back into that
 * same entry object, which GetEntry exposes. The form also answers ThumbnailGallery's questions
 * about the slide-show gallery (items, thumbnails, permissions, edits) and tells each text field
 * which AI context and request types apply. A failed validation sets DialogResult to Abort, which
 * OnFormClosing turns into a cancelled close; closing also stores the window bounds in the global
 * settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ImageMagick;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Helpers.FileBrowser;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Objects.RichText;
using NorroTor.BL.Project.Settings.Blog;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core.Helpers;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;
using Helper = NorroTor.Core.Helpers.Helper;

public sealed class PostBlogForm : Form, IGridItemOperations<EditableImage>, IAiRequestProvider
{
    /// <summary>
    /// Static, so the gallery's custom thumbnail size carries over from one dialog instance to the
    /// next. OnFormClosing writes it and the constructor reads it back; on the first open it is
    /// still Size.Empty.
    /// </summary>
    private static Size _imageContainerPrevSize = Size.Empty;

    // Image editor
    private ThumbnailGallery<EditableImage> _imageEditorHelper;
    /// <summary>
    /// Supplied by the gallery through BindKeyHandler. OnKeyDown and ProcessCmdKey forward Delete
    /// and other keys through it, and both null-check it, so keys are simply dropped until the
    /// gallery binds it.
    /// </summary>
    private Action<KeyEventArgs>             _notifyKeyPressedDelegate;
    /// <summary>
    /// Supplied by the gallery through BindEventHandler. SetAccessibility and
    /// SetImageEditorProperties call it without a null check, so it must be bound before either of
    /// them runs.
    /// </summary>
    private Action<EventArgs>                _notifyImageEditorChangedDelegate;

    /// <summary>
    /// Starts false and becomes true permanently on the first key press in the slug field
    /// (OnSlugKeyDown). From then on, OnTitleChanged stops regenerating the slug from the title.
    /// </summary>
    private bool                      _slugEditedByUser = false;
    /// <summary>
    /// Holds the constructor's editSlug flag. Only while this is true does a title change produce a
    /// new slug automatically.
    /// </summary>
    private bool                      _autoChangeSlug;
    private InfoAdvBlog               _blog;
    private BlogEntryData             _post;
    /// <summary>
    /// Tab to open on load. When it is null, the General tab that the designer checks stays
    /// selected.
    /// </summary>
    private EditorTab?                _initialTab = null;

    /// <summary>
    /// The designer-built controls below are created and laid out in InitializeComponent. Several
    /// of them are rearranged again in OnFormLoaded.
    /// </summary>
    private IContainer          components;
    private ErrorProvider       errorLabel;
    private ActionLabel         _commentsCheckbox;
    private RoundedButton       _editSourceButton;
    private RoundedButton       _deleteSourceButton;
    private RoundedButton       _addSourceButton;
    private ListView            _entriesList;
    private ColumnHeader        _entriesColumn;
    private DynamicFieldControl _categorySelectorBox;
    private DynamicFieldControl _titleControl;
    private DynamicFieldControl _authorSelectorBox;
    private DynamicFieldControl _keywordsControl;
    private RoundedButton       _sourceDownButton;
    private RoundedButton       _sourceUpButton;
    private SeparatorLabel      _commentsSeparator;
    private DynamicFieldControl _slideShowSizeControl;
    private DynamicFieldControl _previewImage;
    private SeparatorLabel      _slideShowSeparator;
    private Panel               _sourcesPanel;
    private SeparatorLabel      _sourcesSeparator;
    private Panel               _videoPanel;
    private DynamicFieldControl _videoSizeControl;
    private DynamicFieldControl _siteUrlControl;
    private DynamicFieldControl _slugControl;
    private UnderlineLabel      _slugLabel;
    private DynamicFieldControl _metaTitleControl;
    private DynamicFieldControl _metaDescriptionControl;
    private DynamicFieldControl _metaKeywordsControl;
    private ActionLabel         _customMetaTitleCheckbox;
    private UnderlineLabel      _metaDescriptionCounterLabel;
    private UnderlineLabel      _metaKeywordsCounterLabel;
    private RoundedButton       _okButton;
    private RoundedButton       _cancelButton;
    private TableLayoutPanel    _generalTable;
    private TableLayoutPanel    _slugTable;
    private TableLayoutPanel    _advancedTable;
    private RichTextEditor      _postContentHTMLBox;
    private TableLayoutPanel    _mediaTable;
    private SeparatorLabel      _videoSeparator;
    private DynamicFieldControl _postVideoSource;
    private UnderlineLabel      _metaTitleCounterLabel;
    private Panel               _contentTab;
    private Panel               _advancedTab;
    private Panel               _generalTab;
    private Panel               _mediaTab;
    private PictureBox          _imagePreviewButtonPic;
    private SeparatorLabel      _imagePreviewLabel;
    private ImageButton         _advTabButton;
    private ImageButton         _contentTabButton;
    private ImageButton         _mediaTabButton;
    private ImageButton         _generalTabButton;
    private DynamicFieldControl _briefDescriptionControl;
    private DynamicFieldControl _readTimeLabel;
    private Panel               _metaDescriptionPanel;
    private Panel               _metaKeywordsPanel;
    private GalleryControl      _imageContainer;
    private ToolTip             _generalTooltips;
    private DynamicFieldControl _slideShowTransitionControl;
    private DynamicFieldControl _dateControl;

    /// <summary>
    /// The order matters here: InitializeComponent must run first, because every later line uses
    /// the controls it creates. The entry and blog must also be stored before OnFormLoaded reads
    /// them.
    /// </summary>
    public PostBlogForm(BlogEntryData post, InfoAdvBlog blog, bool editSlug, EditorTab? initialTab = null)
    {
        InitializeComponent();
        // Applies localized texts to every child control. The string passed in selects the
        // resource set.
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999319443));
        this.errorLabel.Icon = ImageResources.GetIcon054();
        
        SetPost(post);
        this._blog = blog;
        // The category and author boxes are combo boxes. Their choices come from the blog's
        // existing categories and authors, and any default items are kept.
        this._categorySelectorBox.DropDownItems.AddRange(blog.GetCategories());
        this._authorSelectorBox.DropDownItems.AddRange(blog.GetAuthors());
        SetEditSlug(editSlug);

        // Stretches every control in the video panel horizontally, so it widens with the media
        // table.
        foreach (Control control in this._videoPanel.Controls)
            control.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

        // The gallery and the sources list both take all four anchors, so they grow in both
        // directions as the window is resized.
        this._imageContainer.Anchor = this._entriesList.Anchor = AnchorStyles.Top |AnchorStyles.Bottom |AnchorStyles.Left |AnchorStyles.Right;
        
        // The helper binds the gallery control to this form, which answers its item and permission
        // queries. It is restored to the last saved custom size, which is Empty the first time.
        this._imageEditorHelper = new ThumbnailGallery<EditableImage>(this._imageContainer, this, this);
        this._imageEditorHelper.SetCustomSize(_imageContainerPrevSize);
        SetInitialTab(initialTab);
    }

    private bool GetAutoChangeSlug() => this._autoChangeSlug;

    private void SetEditSlug(bool editSlug)
    {
        this._autoChangeSlug = editSlug;
    }

    public BlogEntryData GetEntry() => this._post;

    private void SetPost(BlogEntryData post)
    {
        this._post = post;
    }

    public EditorTab? GetInitialTab() => this._initialTab;

    public void SetInitialTab(EditorTab? initialTab)
    {
        this._initialTab = initialTab;
    }

    /// <summary>
    /// Runs on Form.Load. It copies the entry into the controls, moves the slug editor onto the
    /// General tab, fills the sources list and selects the initial tab. The initial tab is handled
    /// last, so that all tab contents are already populated.
    /// </summary>
    private void OnFormLoaded(object sender, EventArgs e)
    {
        // Colours the native window border through the form's handle.
        ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);

        if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized)
        {
            // Offsets a non-maximized window by one pixel to the right. OnFormClosing subtracts
            // that pixel again before it saves PostBlogWindowX, so the stored position does not
            // drift on each open.
            this.Left += 1; // Pixel offset trick to force correct window paint
        }
        
        InfoProject projectInfo = ProjectProvider.Project;
        // Post Data
        this._titleControl.RawText         = GetEntry().Title;
        this._dateControl.DateTime         = GetEntry().Date;
        this._authorSelectorBox.RawText    = GetEntry().Author;
        this._categorySelectorBox.RawText  = GetEntry().Category;
        this._keywordsControl.RawText      = GetEntry().Tags;
        // Sets up the rich-text editor with the project's default body font, size, alignment and
        // colour, and with the inner width of the blog's static content at the desktop breakpoint.
        // The editor therefore previews text roughly as the site lays it out.
        this._postContentHTMLBox.Configure(TextEditorConfiguration.NewForState(ImTextEditorStates.AdvancedFullToolbar), projectInfo.Model.Defaults.BodyStyle.TextFont.FontFamily, projectInfo.Model.Defaults.BodyStyle.TextFont.Size, 
                                           projectInfo.Model.Defaults.BodyStyle.TextAlignment, projectInfo.Model.Defaults.BodyStyle.TextColor,
                                           projectInfo.AdvBlog.GetStaticContentInnerWidth(projectInfo.BreakPoints.Desktop, true), InfoRichText.GetBaseCSS(false));
        // Rebuilds the editable document from the stored HTML, CSS, links, images and headings.
        // The editor, not the entry, then holds the working copy until OK or a General-tab click
        // reads it back.
        RichTextDocument document = new RichTextDocument(GetEntry().RawHTML, GetEntry().RawCSS, GetEntry().Links, GetEntry().Images, GetEntry().Headings, null);
        this._postContentHTMLBox.Editor.SetRawContent(document, true);
        // Restores whether the post was edited as raw HTML (source mode) and whether black-text
        // mode was on. OnOKClicked reads both flags back.
        this._postContentHTMLBox.Editor.ForceFromSourceMode(GetEntry().IsHtml);
        this._postContentHTMLBox.Editor.SetBlackTextMode(GetEntry().IsBlack);
        this._postContentHTMLBox.SetShowCustomLinkStyle(GetEntry().UseCustomLinkStyles);
        this._postContentHTMLBox.SetCustomLinkStyle(GetEntry().LinkStyles);
        this._briefDescriptionControl.RawText  = GetEntry().BriefDescription;
        // Read time is derived from the entry's word count and the blog's reading speed. It is
        // only refreshed when OnShowPreviewClicked or OK recomputes the word count.
        this._readTimeLabel.RawText            = GetEntry().ReadTimeString(this._blog.ArticleReadSpeed);

        // The cover and the linked media are stored by source ID. They are resolved against the
        // project's sources here, and an unknown ID gives whatever GetSourceByRef returns for it.
        this._previewImage.SelectedSource = ProjectProvider.Project.Sources.GetSourceByRef(GetEntry().Cover.SourceId);
        this._previewImage.Accessibility = GetEntry().CoverAccessibilityProps;

        // Converts the stored media kind into the selector's kind first, so the later URL and
        // relative-path values land in the mode the selector shows.
        this._postVideoSource.FileSelection = LinkedVideoTypeToSelectorType(GetEntry().LinkedAudioVideoType);
        this._postVideoSource.SelectedSource = ProjectProvider.Project.Sources.GetSourceByRef(GetEntry().LinkedAudioVideo.SourceId);
        this._postVideoSource.UrlPath = GetEntry().LinkedAudioVideoInternetURL;
        this._postVideoSource.RelativePath = GetEntry().LinkedAudioVideoServiceURL;
        this._postVideoSource.Accessibility = GetEntry().LinkedAudioVideoAccessibilityProps;
        // The entry stores the video size as plain pixels, so the unit is always set to px here.
        this._videoSizeControl.Size = new Dimensions() { Width = GetEntry().VideoSize.Width, Height = GetEntry().VideoSize.Height, WidthUnit = UnitType.Px };

        // Advanced
        this._slugControl.RawText = GetEntry().Slug;
        // Shows the site URL as a read-only prefix in front of the slug. UpdateSlugLayout may
        // shorten it later to fit.
        this._siteUrlControl.RawText = projectInfo.GetSiteUrl(StringResolver.GetString(1999319461), true);

        // Attaching the helper here makes the gallery ask this form for the slide-show images
        // through GetItems.
        this._imageContainer.Attach(this._imageEditorHelper);
        this._slideShowSizeControl.Size = new Dimensions(GetEntry().SlideShowSize.Width, GetEntry().SlideShowSize.Height, UnitType.Px);
        this._slideShowTransitionControl.Transition = GetEntry().LinkedSlideShowTransition;

        // Moves the slug label and the slug table out of the advanced table and into rows 5 and 6
        // of the general table. Together with hiding the Advanced tab button below, this puts slug
        // editing on the General tab.
        this._generalTable.Controls.Add(this._slugLabel, 0, 5);
        this._slugLabel.Margin = new Padding(0, 8, 0, 0);
        this._generalTable.Controls.Add(this._slugTable, 0, 6);
        this._slugTable.Margin = new Padding(0, 0, 0, 0); 

        this._advTabButton.Visible = false;
        // BeginUpdate and EndUpdate hold off repainting while the list is refilled, one row per
        // stored source string, in stored order.
        this._entriesList.BeginUpdate();
        this._entriesList.Items.Clear();
        for (int i = 0; i < GetEntry().Source.Count; i++)
        {
            this._entriesList.Items.Add(GetEntry().Source[i]);
        }
        this._entriesList.EndUpdate();
        this._commentsCheckbox.Checked = GetEntry().LockUserComments;
        // Must run after the site URL and the slug are set, because it measures the URL text and
        // sizes both fields.
        UpdateSlugLayout();

        if (GetInitialTab().HasValue)
        {
            // Switches tabs by unchecking General and checking the requested tab's button. Values
            // other than these three leave General selected.
            switch (GetInitialTab().Value)
            {
                case EditorTab.Content:
                    this._generalTabButton.Checked = false;
                    this._contentTabButton.Checked = true;
                    break;
                case EditorTab.Media:
                    this._generalTabButton.Checked = false;
                    this._mediaTabButton.Checked = true;
                    break;
                case EditorTab.Advanced:
                    this._generalTabButton.Checked = false;
                    this._advTabButton.Checked = true;
                    break;
            }
        }
    }

    /// <summary>
    /// Fits the read-only site URL prefix and the slug field into the row. The available width runs
    /// from the URL field's left edge to the right edge of the meta-title field, minus the URL
    /// field's horizontal padding. For example, a URL 250 px wide in a 300 px container fits (250
    /// &lt; 296), and the field becomes 254 px wide.
    /// </summary>
    private void UpdateSlugLayout()
    {
        int pixelsToUse;
        string text = _siteUrlControl.RawText;
        int textWidth = TextRenderer.MeasureText(text, _siteUrlControl.Font).Width;
        int containerWidth = _metaTitleControl.Location.X + _metaTitleControl.Width - _siteUrlControl.Location.X - _siteUrlControl.Padding.Left - _siteUrlControl.Padding.Right;

        int padding = 4;
        // The 4 px of padding keeps the text from touching the field's edge. The URL must be
        // narrower than the container minus that padding to be shown in full.
        if (textWidth < (containerWidth - padding))
        {
            _siteUrlControl.Width = textWidth + padding;
        }
        else
        {
            // When the URL is too wide, this drops leading characters, starting with the first 3,
            // until a fixed prefix string plus the rest of the URL fits. It stops at Length - 1
            // characters even if nothing fits. For example, a 40-character URL tries substrings
            // from index 3, 4, 5 and so on.
            for (pixelsToUse = 3; (pixelsToUse < (text.Length - 1)) && (TextRenderer.MeasureText(StringResolver.GetString(1998635010) + text.Substring(pixelsToUse, text.Length - pixelsToUse), _siteUrlControl.Font).Width >= containerWidth); pixelsToUse++) { }

            // Writes the shortened text back into the field and gives the field the whole
            // container width.
            _siteUrlControl.RawText = StringResolver.GetString(1998635010) + (text.Substring(pixelsToUse, text.Length - pixelsToUse));
            _siteUrlControl.Width = containerWidth;
        }

        // Makes the slug field reach from its own left edge to the right edge of the
        // meta-description field.
        _slugControl.Width = _metaDescriptionControl.Location.X + _metaDescriptionControl.Width - _slugControl.Location.X;
    }

    /// <summary>
    /// Wired to clicks on the General tab button. It pulls the current editor content into the
    /// entry and updates images, links, headings and the word count, so the read-time label
    /// reflects edits made on the Content tab.
    /// </summary>
    private void OnShowPreviewClicked(object sender, MouseEventArgs e)
    {
        RichTextDocument body = this._postContentHTMLBox.Editor.GetRawContent();
        GetEntry().RawHTML = body.GetContent();
        GetEntry().UpdateImages(body.GetImages());
        GetEntry().UpdateLinks(body.GetLinks());
        GetEntry().UpdateHeadings(body.GetHeadings());
        GetEntry().UpdateWordCount();
        this._readTimeLabel.RawText = GetEntry().ReadTimeString(this._blog.ArticleReadSpeed);
    }

    /// <summary>
    /// Validation runs in three stages, and each stage returns early with DialogResult set to
    /// Abort: empty title, empty slug, then an invalid or duplicate slug. Only after all three pass
    /// are the control values written into the entry.
    /// </summary>
    private void OnOKClicked(object sender, EventArgs e)
    {
        // Clears error marks from an earlier failed attempt, so only the current problems show.
        this.errorLabel.Clear();
        
        List<Control> invalidItems = new List<Control>();
        // Check errors
        if (string.IsNullOrEmpty(this._titleControl.RawText))
        {
            invalidItems.Add(this._titleControl);
        }

        if (invalidItems.Count > 0)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // A single invalid field blinks its error icon, while several fields never blink.
            this.errorLabel.BlinkStyle = ((invalidItems.Count == 1) ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink);
            foreach (Control control in invalidItems)
            {
                this.errorLabel.SetError(control, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
            }
            // Brings the General tab forward, where the title field lives, before focusing the
            // first invalid control.
            this._generalTabButton.Checked = true;
            this._contentTabButton.Checked = this._mediaTabButton.Checked = this._advTabButton.Checked = false;
            invalidItems[0].Focus();
            // The OK button's own DialogResult closes the dialog. Overriding it with Abort still
            // starts a close, and OnFormClosing cancels it, so the user stays in the dialog.
            this.DialogResult = DialogResult.Abort;
            return;
        }

        if (string.IsNullOrEmpty(this._slugControl.RawText))
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // The Advanced tab button is hidden in OnFormLoaded, where the slug moves to the
            // General tab. This branch therefore opens whichever tab currently shows the slug.
            if (this._advTabButton.Visible)
            {
                this._advTabButton.Checked = true;
                this._generalTabButton.Checked = this._contentTabButton.Checked = this._mediaTabButton.Checked = false;
            }
            else
            {
                this._generalTabButton.Checked = true;
                this._contentTabButton.Checked = this._mediaTabButton.Checked = false;
            }
            this.errorLabel.SetError(this._slugControl, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
            this._slugControl.Focus();
            this.DialogResult = DialogResult.Abort;
            return;
        }

        // The slug is trimmed and lowercased before it is checked, so "  My-Post " is validated,
        // and later saved, as "my-post".
        var newSlug = this._slugControl.RawText.Trim().ToLower();
        // SlugExists is given the entry's own ID, so the post's current slug does not count as a
        // clash with itself.
        if (!SlugHelper.IsValidSlug(newSlug, null) || _blog.SlugExists(newSlug, GetEntry().ID))
        {
            string invalidSlugErrorMsg;
            // Repeats the validity test to pick the message: a format error for a malformed slug,
            // otherwise the duplicate message.
            if (!SlugHelper.IsValidSlug(newSlug, null))
            {
                invalidSlugErrorMsg = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999319479)), StringResolver.GetString(1999319120));
            }
            else
            {
                invalidSlugErrorMsg = ControlLocalizer.Translate(StringResolver.GetString(1999319154));
            }

            // The message box shows the rejected slug above the reason, separated by a blank line.
            ImageHelpers.ShowMessage(newSlug + Environment.NewLine + Environment.NewLine + invalidSlugErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this._advTabButton.Checked = true;
            this._generalTabButton.Checked = this._contentTabButton.Checked = this._mediaTabButton.Checked = false;
            this.errorLabel.SetError(this._slugControl, invalidSlugErrorMsg);
            this._slugControl.Focus();
            this.DialogResult = DialogResult.Abort;
            return;
        }

        // Takes one snapshot of the editor content, and the HTML, CSS, fonts, images, links and
        // headings below are all read from it.
        RichTextDocument rtfContent = this._postContentHTMLBox.Editor.GetRawContent();

        // Update data
        GetEntry().Title = this._titleControl.RawText.Replace('\n', ' ');
        // Drops the seconds from the chosen date, so 10:15:42 is stored as 10:15:00.
        GetEntry().Date = this._dateControl.DateTime.AddSeconds(-this._dateControl.DateTime.Second);
        GetEntry().Author = this._authorSelectorBox.RawText;
        GetEntry().Category = this._categorySelectorBox.RawText;
        GetEntry().Tags = this._keywordsControl.RawText;
        GetEntry().RawHTML = rtfContent.GetContent();
        GetEntry().RawCSS = rtfContent.GetCss();
        GetEntry().Fonts = rtfContent.GetFonts();
        GetEntry().IsHtml = this._postContentHTMLBox.Editor.GetForceFromSourceMode();
        GetEntry().UpdateImages(rtfContent.GetImages());
        GetEntry().UpdateLinks(rtfContent.GetLinks());
        GetEntry().UpdateHeadings(rtfContent.GetHeadings());
        GetEntry().BriefDescription = this._briefDescriptionControl.RawText;
        GetEntry().UpdateWordCount();
        GetEntry().IsBlack = this._postContentHTMLBox.Editor.GetBlackTextMode();
        GetEntry().UseCustomLinkStyles = this._postContentHTMLBox.GetShowCustomLinkStyle();
        GetEntry().LinkStyles = this._postContentHTMLBox.GetCustomLinkStyle();
        // The slug is set through the blog rather than directly on the entry, using the trimmed,
        // lowercased value that was validated above.
        _blog.SetPostSlug(GetEntry(), newSlug);
        // Runs only after every value has been read from rtfContent, because it clears the
        // document's contents.
        rtfContent.RemoveContents();

        // The cover source is overwritten only when the selector reports a source through
        // GetSourceFlag; otherwise the stored cover is kept. Accessibility properties are copied
        // back either way.
        if (this._previewImage.GetSourceFlag())
        {
            GetEntry().Cover.Update(this._previewImage.SelectedSource);
        }
        GetEntry().CoverAccessibilityProps = this._previewImage.Accessibility;

        // The media kind, source and both URLs are replaced together, and only when the video
        // selector reports a source. Accessibility and video size are saved in every case.
        if (this._postVideoSource.GetSourceFlag())
        {
            GetEntry().LinkedAudioVideoType = SelectorTypeToLinkedVideoType(this._postVideoSource.FileSelection);
            GetEntry().LinkedAudioVideo.Update(this._postVideoSource.SelectedSource);
            GetEntry().LinkedAudioVideoInternetURL = this._postVideoSource.UrlPath;
            GetEntry().LinkedAudioVideoServiceURL = this._postVideoSource.RelativePath;
        }
        GetEntry().LinkedAudioVideoAccessibilityProps = this._postVideoSource.Accessibility;
        GetEntry().VideoSize = new System.Drawing.Size(this._videoSizeControl.Size.Width, this._videoSizeControl.Size.Height);
        
        // The gallery's selected images get the entry's slide-show width and height, and clones of
        // them are built before LinkedSlideShowImages is cleared. The entry therefore ends up
        // holding copies, not the gallery's own instances.
        List<EditableImage> slideShowAssets = this._imageEditorHelper.GetSelectedItems();
        List<EditableImage> slideShowAssetsCopy = new List<EditableImage>();
        foreach (EditableImage image in slideShowAssets)
        {
            image.Width = GetEntry().SlideShowSize.Width;
            image.Height = GetEntry().SlideShowSize.Height;
            
            slideShowAssetsCopy.Add(image.Clone() as EditableImage);
        }
        
        GetEntry().LinkedSlideShowImages.Clear();
        foreach (EditableImage image in slideShowAssetsCopy)
        {
            GetEntry().LinkedSlideShowImages.Add(image);
        }
        
        GetEntry().SlideShowSize = new System.Drawing.Size(this._slideShowSizeControl.Size.Width, this._slideShowSizeControl.Size.Height);
        GetEntry().LinkedSlideShowTransition = this._slideShowTransitionControl.Transition;

        // Rebuilds the source list from the list view's item texts, in their on-screen order,
        // including any renames made with in-place editing.
        GetEntry().Source.Clear();
        for (int i = 0; i < this._entriesList.Items.Count; i++)
        {
            GetEntry().Source.Add(this._entriesList.Items[i].Text);
        }

        GetEntry().LockUserComments = this._commentsCheckbox.Checked;
    }
    
    /// <summary>
    /// Answers only for this form's slide-show gallery. Any other gallery gets null.
    /// </summary>
    public List<EditableImage> GetItems(GalleryControl imageEditor)
    {
        if (!object.Equals(imageEditor, this._imageContainer))
        {
            return null;
        }

        return GetAssetsOfSlideShow();
    }

    /// <summary>
    /// Returns a new list holding the entry's slide-show images, so the caller can reorder or
    /// shrink that list without changing the entry's collection.
    /// </summary>
    private List<EditableImage> GetAssetsOfSlideShow()
    {
        List<EditableImage> images = new List<EditableImage>();
        foreach (var image in GetEntry().LinkedSlideShowImages)
        {
            images.Add(image);
        }

        return images;
    }

    public void BindKeyHandler(GalleryControl editor, Action<KeyEventArgs> notifyKeyPressedDelegate)
    {
        this._notifyKeyPressedDelegate = notifyKeyPressedDelegate;
    }

    public void BindEventHandler(GalleryControl editor, Action<EventArgs> notifyImageEditorChangedDelegate)
    {
        this._notifyImageEditorChangedDelegate = notifyImageEditorChangedDelegate;
    }

    /// <summary>
    /// Permission answers for the gallery. Items can be removed, deleted and cloned within this
    /// gallery, but the gallery cannot add, reorder, copy or edit sections.
    /// </summary>
    public bool CanAdd(GalleryControl imageEditor) => false;
    public bool CanEditSection(GalleryControl imageEditor) => false;
    public bool CanRemove(GalleryControl imageEditor) => true;
    public bool CanReorder(GalleryControl imageEditor) => false;
    public bool CanClone(GalleryControl imageEditor) => object.Equals(imageEditor, this._imageContainer);
    public bool CanMoveDown(EditableImage image) => false;
    public bool CanDelete(EditableImage image) => true;
    public bool CanCopy(EditableImage image) => false;
    public bool CanMoveUp(EditableImage image) => false;
    /// <summary>
    /// Rejects pasting an image whose file extension, compared in lower case, equals one specific
    /// extension. That same extension is the last one offered by GetItemsFiltered.
    /// </summary>
    public bool CanPaste(EditableImage image)
    {
        return !StringResolver.GetString(1998643091).Equals(Path.GetExtension(image.Source.FileName).ToLower());
    }
    
    /// <summary>
    /// Any exception while loading the image, such as a missing file, is swallowed, and a fixed
    /// fallback bitmap is returned instead.
    /// </summary>
    public Image RenderThumbnail(EditableImage image, Size containerSize, Size thumbnailSize, Size totalThumbnailSize)
    {
        try
        {
            return ImageHelpers.LoadImageWithFallback(image.Source.RealPath, Path.GetExtension(image.Source.FileName), totalThumbnailSize);
        }
        catch
        {
        }

        return ImageResources.GetBitmap196();
    }

    public bool IsVisible(EditableImage image)
    {
        return false;
    }

    /// <summary>
    /// The gallery shows an image as selected exactly when it has non-empty accessibility
    /// properties.
    /// </summary>
    public bool IsSelected(EditableImage image)
    {
        return image.AccessibilityProps != null && !image.AccessibilityProps.IsEmpty();
    }

    public bool IsExpanded(EditableImage image)
    {
        return false;
    }

    public bool IsLocked(EditableImage image)
    {
        return false;
    }

    public bool IsMarked(EditableImage image)
    {
        // An image counts as marked when its editor properties are enabled.
        return image.Properties.IsEnabled;
    }

    /// <summary>
    /// The tooltip shows just the file name of the image's source, without its folder.
    /// DetachFromControl clears it by passing null.
    /// </summary>
    public void AttachToControl(Control control, EditableImage image)
    {
        this._generalTooltips.SetToolTip(control, Path.GetFileName(image.Source.FileName));
    }

    public void DetachFromControl(Control control)
    {
        this._generalTooltips.SetToolTip(control, null);
    }

    /// <summary>
    /// Editable only when the image's source ID resolves in the current project and the source's
    /// original path does not start with the library folder. No project, no sources or an unknown
    /// ID all give false.
    /// </summary>
    public bool IsEditable(EditableImage image)
    {
        var source = BLManager.GetInstance().CurrentProject?.Sources?.GetSourceByRef(image.Source.SourceId);
        return (source != null) && !source.OriginalPath.StartsWith(SourcesManager.LibraryPath());
    }

    public Source GetSource(EditableImage image)
    {
        return BLManager.GetInstance().CurrentProject.Sources.GetSourceByRef(image?.Source.SourceId);
    }

    /// <summary>
    /// Opens the file browser and turns every chosen result into a new slide-show image. Each image
    /// is added both to the entry and to the returned list. Cancelling the browser returns an empty
    /// list, and a different gallery gets null.
    /// </summary>
    public List<EditableImage> GetItemsFiltered(GalleryControl imageEditor, bool toFullScreenSlideShow)
    {
        if (!object.Equals(imageEditor, this._imageContainer))
        {
            return null;
        }

        List<EditableImage> images = new List<EditableImage>();
        List<string> extensions = new List<string>()
        {
            StringResolver.GetString(1998635506),
            StringResolver.GetString(1998598088),
            StringResolver.GetString(1998597949),
            StringResolver.GetString(1998635291),
            StringResolver.GetString(1998635475),
            StringResolver.GetString(1998643091)
        };

        // The browser opens on the library section for a full-screen slide show, and on the image
        // section otherwise.
        List<FileBrowserSection> sections = new List<FileBrowserSection>() { toFullScreenSlideShow ? FileBrowserSection.Library : FileBrowserSection.Image };
        FileBrowserForm fileBrowserForm = FileBrowserForm.CreateDialog(extensions, sections, true, null);
        if (fileBrowserForm.ShowDialog() == DialogResult.OK)
        {
            for (int i = 0; i < fileBrowserForm.GetResults().Count; i++)
            {
                EditableImage image = GetEntry().CreateEmptyEditableImage();
                // A result may be a source ID or a file path. A source ID gets a clone of the
                // manager's container, so edits do not touch the shared one. A file path is stored
                // on the image's existing source.
                if (Source.IsSourceID(fileBrowserForm.GetResults()[i]))
                { 
                    SourceContainer sourceContainer = SourcesManagerProvider.SourcesManager?.GetSourceContainer(fileBrowserForm.GetResults()[i])?.Clone();
                    image.Source = sourceContainer;
                }
                else
                {
                    image.Source.FilePath = fileBrowserForm.GetResults()[i];
                }

                GetEntry().LinkedSlideShowImages.Add(image);
                images.Add(image);
            }
        }

        return images;
    }

    /// <summary>
    /// Answers only for this gallery. It removes each image passed in from the entry's slide-show
    /// list and reports success.
    /// </summary>
    public bool TryReorder(GalleryControl imageEditor, List<EditableImage> images)
    {
        if (!object.Equals(imageEditor, this._imageContainer))
        {
            return false;
        }

        foreach (EditableImage image in images)
        {
            GetEntry().LinkedSlideShowImages.Remove(image);
        }
        
        return true;
    }

    public List<ToolStripItem> GetToolStripItems(GalleryControl imageEditor)
    {
        return null;
    }

    public Transition GetTransition(EditableImage image)
    {
        return null;
    }

    public void SetTransition(EditableImage image, Transition transition, bool isAutomatic)
    {
    }

    /// <summary>
    /// The accessibility getter and setter share the image's AccessibilityProps object directly.
    /// The setter notifies the gallery only when object.Equals reports a change.
    /// </summary>
    public AccessibilityProperties GetAccessibility(EditableImage img)
    {
        return img.AccessibilityProps;
    }

    public void SetAccessibility(EditableImage img, AccessibilityProperties accessibilityProperties)
    {
        if (!object.Equals(img.AccessibilityProps, accessibilityProperties))
        {
            img.AccessibilityProps = accessibilityProperties;
            
            this._notifyImageEditorChangedDelegate(EventArgs.Empty);
        }
    }

    public string GetAltText(EditableImage img)
    {
        return String.Empty;
    }

    public void SetAltText(EditableImage img, string url)
    {
    }
    
    public InfoLink GetInfoLink(EditableImage image)
    {
        return null;
    }

    public void SetInfoLink(EditableImage image, InfoLink infoLink)
    {
    }

    /// <summary>
    /// Hands out a clone, so the gallery can edit the properties freely; the image changes only
    /// when SetImageEditorProperties stores them.
    /// </summary>
    public ImageEditorProperties GetImageEditorProperties(EditableImage img)
    {
        return (img.Properties.Clone() as ImageEditorProperties);
    }

    public void SetImageEditorProperties(EditableImage img, ImageEditorProperties properties)
    {
        // The change test must run before the old properties are removed and replaced, because
        // afterwards the comparison would be against the new clone.
        bool notifyChanges = !object.Equals(img.Properties, properties);
        
        // The old properties are removed first, and a clone of the new ones is stored, so the
        // image never shares the caller's object.
        img.Properties.Remove();
        img.Properties = properties.Clone() as ImageEditorProperties;
        
        if (notifyChanges)
        { 
            this._notifyImageEditorChangedDelegate(EventArgs.Empty);
        }
    }
    
    /// <summary>
    /// Inserts the new row just after the selected one, or at the end when nothing is selected. The
    /// placeholder text is numbered as the count plus one. For example, with 3 rows and row 1
    /// selected, the row goes in at index 2 numbered 4, and in-place editing starts on it.
    /// </summary>
    private void AddSourceItem_Click(object sender, EventArgs e)
    {
        int index = this._entriesList.SelectedItems.Count > 0 ? this._entriesList.SelectedItems[0].Index + 1 : this._entriesList.Items.Count;
        this._entriesList.Items.Insert(index, string.Format(StringResolver.GetString(1999319061), this._entriesList.Items.Count + 1).ToString()).BeginEdit();
    }

    /// <summary>
    /// After deleting, the selection moves to the row now at the same index, or to the last row if
    /// the deleted row was last. For example, deleting index 2 of 3 rows leaves 2 rows, so index 1
    /// is selected.
    /// </summary>
    private void DeleteEntrySourceButton_Click(object sender, System.EventArgs e)
    {
        if (this._entriesList.SelectedItems.Count == 0)
        {
            return;
        }

        int index = this._entriesList.SelectedItems[0].Index;
        this._entriesList.Items.RemoveAt(this._entriesList.SelectedItems[0].Index);
        if (this._entriesList.Items.Count > 0)
        {
            if (index < this._entriesList.Items.Count)
            {
                this._entriesList.Items[index].Selected = true;
            }
            else if (this._entriesList.Items.Count > 0)
            {
                this._entriesList.Items[this._entriesList.Items.Count - 1].Selected = true;
            }
        }
    }

    /// <summary>
    /// Moves the selected row one place by removing it and reinserting it. The Up and Down buttons
    /// are enabled only when a row exists above or below (OnEntriesSelectionChanged), which keeps
    /// index - 1 and index + 1 inside the list when they are pressed.
    /// </summary>
    private void OnSourceUpDownClicked(object sender, EventArgs e)
    {
        if (this._entriesList.SelectedItems.Count > 0)
        {
            int index = this._entriesList.SelectedItems[0].Index;
            ListViewItem item = this._entriesList.SelectedItems[0];
            ListViewItem newItem = null;
            if (sender.Equals(this._sourceUpButton))
            {
                this._entriesList.Items.RemoveAt(index);
                newItem = this._entriesList.Items.Insert(index - 1, item);
            }
            else if (sender.Equals(this._sourceDownButton))
            {
                this._entriesList.Items.RemoveAt(index);
                newItem = this._entriesList.Items.Insert(index + 1, item);
            }

            // Reselects the moved row and scrolls to it, since removing it dropped its selection.
            if (newItem != null)
            {
                newItem.Selected = true;
                newItem.EnsureVisible();
            }
        }
    }

    private void EditEntrySourceButton_Click(object sender, System.EventArgs e)
    {
        if (this._entriesList.SelectedItems.Count == 0)
        {
            return;
        }
        
        this._entriesList.SelectedItems[0].BeginEdit();
    }

    /// <summary>
    /// Runs on Form.Shown, after the window is visible, so the focus request takes effect.
    /// </summary>
    private void OnFormShown(object sender, EventArgs e)
    {
        this._titleControl.Focus();
    }

    /// <summary>
    /// This converter and SelectorTypeToLinkedVideoType are inverses for Url/Internet and Service.
    /// Every other value on either side maps to File.
    /// </summary>
    private DynamicFieldControl.SourceKind LinkedVideoTypeToSelectorType(VideoSourceEnum videoType)
    {
        switch (videoType)
        {
            case VideoSourceEnum.Internet:
                return DynamicFieldControl.SourceKind.Url;
            case VideoSourceEnum.Service:
                return DynamicFieldControl.SourceKind.Service;
            default:
                return DynamicFieldControl.SourceKind.File;
        }
    }

    private VideoSourceEnum SelectorTypeToLinkedVideoType(DynamicFieldControl.SourceKind selectorType)
    {
        switch (selectorType)
        {
            case DynamicFieldControl.SourceKind.Url:
                return VideoSourceEnum.Internet;
            case DynamicFieldControl.SourceKind.Service:
                return VideoSourceEnum.Service;
            default:
                return VideoSourceEnum.File;
        }
    }
    
    /// <summary>
    /// The meta-title field is editable only while the custom meta-title checkbox is checked. While
    /// it is disabled, OnTitleChanged keeps it in step with the title.
    /// </summary>
    private void OnCustomMetaTitleChanged(object sender, System.EventArgs e)
    {
        this._metaTitleControl.Enabled = this._customMetaTitleCheckbox.Checked;
    }

    /// <summary>
    /// Updates the counter label under the field that changed. The title and description counters
    /// show the character count and turn dark red above 70 and 160 characters. The keywords counter
    /// splits on commas, so "a, b, c" counts 3; it shows only above 1 and turns red above 10.
    /// </summary>
    private void OnPreviewFieldChanged(object sender, EventArgs e)
    {
        if (sender.Equals(this._metaTitleControl))
        {
            this._metaTitleCounterLabel.Visible = this._metaTitleControl.RawText.Length > 0;
            this._metaTitleCounterLabel.Text = StringResolver.GetString(1998628694) + this._metaTitleControl.RawText.Length.ToString() + StringResolver.GetString(1998628702);
            this._metaTitleCounterLabel.ForeColor = this._metaTitleControl.RawText.Length > 70 ? Color.DarkRed : Color.DarkGray;
        }
        else if (sender.Equals(this._metaDescriptionControl))
        {
            this._metaDescriptionCounterLabel.Visible = this._metaDescriptionControl.RawText.Length > 0;
            this._metaDescriptionCounterLabel.Text = StringResolver.GetString(1998628694) + this._metaDescriptionControl.RawText.Length.ToString() + StringResolver.GetString(1998628702);
            this._metaDescriptionCounterLabel.ForeColor = this._metaDescriptionControl.RawText.Length > 160 ? Color.DarkRed : Color.DarkGray;
        }
        else if (sender.Equals(this._metaKeywordsControl))
        {
            int keywordsAmount = this._metaKeywordsControl.RawText.Split(',').Length;
            // Splitting an empty or single-keyword text gives 1, so the keywords counter stays
            // hidden until a second keyword is typed.
            this._metaKeywordsCounterLabel.Visible = keywordsAmount > 1;
            this._metaKeywordsCounterLabel.Text = StringResolver.GetString(1998628694) + keywordsAmount.ToString() + StringResolver.GetString(1998628702);
            this._metaKeywordsCounterLabel.ForeColor = keywordsAmount > 10 ? Color.DarkRed : Color.DarkGray;
        }
    }

    /// <summary>
    /// Re-fits the URL prefix and the slug each time the slug row changes size.
    /// </summary>
    private void OnSlugTableResize(object sender, EventArgs e)
    {
        UpdateSlugLayout();
    }

    private void OnImageUpdated(object sender, EventArgs e)
    {
        DisplayPreviewImage();
    }

    /// <summary>
    /// Shows a small preview of the chosen cover, or clears the picture when no cover is chosen.
    /// JPEGs with either of two extensions are read at about the preview size, and other formats
    /// are read in full with a transparent background. Any read error falls back to a fixed bitmap.
    /// </summary>
    private void DisplayPreviewImage()
    {
        if (this._previewImage.SelectedSource == null)
        {
            this._imagePreviewButtonPic.Image = null;
            return;
        }

        MagickImage image;
        string path = this._previewImage.SelectedSource.RealPath;
        Size realFileSize = Size.Empty;
        try
        {
            string extension = Path.GetExtension(path).ToLower();
            if (object.Equals(extension, StringResolver.GetString(1998635506)) || object.Equals(extension, StringResolver.GetString(1998635513)))
            {
                image = ImageMagickHelper.ReadJpegAtMinimumSize(path, new Size(this._imagePreviewButtonPic.Width, this._imagePreviewButtonPic.Height), ref realFileSize);
            }
            else
            {
                MagickReadSettings settingsStreamCrop = new MagickReadSettings { BackgroundColor = MagickColors.Transparent };
                image = ImageMagickHelper.FromSource(this._previewImage.SelectedSource, settingsStreamCrop);
                realFileSize = new Size((int)image.Width, (int)image.Height);
            }
        }
        catch
        {
            image = ImageHelpers.ToMagickImage(ImageResources.GetBitmap196(), null);
        }

        if ((image != null))
        {
            // realFileSize stays Empty only on the fallback path, so the fallback bitmap is never
            // resized. A real image larger than the box is scaled to fit inside it.
            if (!realFileSize.IsEmpty)
            {
                if ((image.Width > this._imagePreviewButtonPic.Width) || (image.Height > this._imagePreviewButtonPic.Height))
                {
                    Rectangle previewSize = Helper.FitSizeInContainer(new Size((int)image.Width, (int)image.Height), this._imagePreviewButtonPic.Size, 0);
                    image.Resize((uint)previewSize.Width, (uint)previewSize.Height);
                }
            }

            // The picture box centres the image, so a preview smaller than the box is shown at its
            // own size.
            this._imagePreviewButtonPic.Image = ImageHelpers.ToBitmap(image);
        }
        else
        {
            this._imagePreviewButtonPic.Image = null;
        }
    }

    private void OnKeyDown(object sender, KeyEventArgs e)
    {
        this._notifyKeyPressedDelegate?.Invoke(e);
    }

    /// <summary>
    /// On the Media tab, a Delete key press goes to the gallery when none of the media tab's other
    /// fields has focus, and is consumed. Those fields still get Delete for their own text editing.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        if (this._mediaTabButton.Checked && !this._slideShowSizeControl.Focused && !this._postVideoSource.Focused && !this._videoSizeControl.Focused && !this._entriesList.Focused && !this._commentsCheckbox.Focused && keyData == Keys.Delete)
        {
            this._notifyKeyPressedDelegate?.Invoke(new KeyEventArgs(keyData));
            return true;
        }

        return base.ProcessCmdKey(ref msg, keyData);
    }

    #region AI
    /// <summary>
    /// Builds the AI context for the field that asks. The blog title is always included when the
    /// blog page has one. The post title is added for description, keyword and content requests,
    /// and the short description only for keyword and content requests. Missing values stay as
    /// empty strings.
    /// </summary>
    public Context GetContext(object sender)
    { 
        var context = new BlogPostContext(string.Empty, string.Empty, string.Empty);

        if ((ProjectProvider.Project?.SiteElements?.GetByID(InfoPage.GetBlogNodeID()) is BlogPage blogPage) && !string.IsNullOrEmpty(blogPage.Title))
        {
            context.BlogTitle = blogPage.Title;
        }
        
        if ((sender == this._briefDescriptionControl) || (sender == this._metaDescriptionControl) || (sender == this._keywordsControl) || (sender == this._metaKeywordsControl) || (sender == this._postContentHTMLBox))
        {
            if (!string.IsNullOrEmpty(this._titleControl.RawText))
            {
                context.PostTitle = this._titleControl.RawText;
            }
        }
        
        if ((sender == this._keywordsControl) || (sender == this._metaKeywordsControl) || (sender == this._postContentHTMLBox))
        {
            if (!string.IsNullOrEmpty(this._briefDescriptionControl.RawText))
            {
                context.PostShortDescription = this._briefDescriptionControl.RawText;
            } 
        }

        return context;
    }

    /// <summary>
    /// Lists which creation requests each field offers, with title and meta title sharing one set.
    /// Content offers the title set plus PostContent. Any other sender gets an empty list.
    /// </summary>
    public List<CreationRequestType> GetCreationRequestTypes(object sender)
    {
        var requestTypes = new List<CreationRequestType>();

        if ((sender == this._titleControl) || (sender == this._metaTitleControl))
        {
            requestTypes.Add(CreationRequestType.PostTitle);
            requestTypes.Add(CreationRequestType.PostShortDescription);
            requestTypes.Add(CreationRequestType.TimeTags);
        }
        
        if ((sender == this._briefDescriptionControl) || (sender == this._metaDescriptionControl))
        {
            requestTypes.Add(CreationRequestType.PostSummary);
        }
        
        if ((sender == this._keywordsControl) || (sender == this._metaKeywordsControl))
        {
            requestTypes.Add(CreationRequestType.Keywords);
        }
        
        if (sender == this._postContentHTMLBox)
        {
            requestTypes.Add(CreationRequestType.PostTitle);
            requestTypes.Add(CreationRequestType.PostShortDescription);
            requestTypes.Add(CreationRequestType.TimeTags);
            requestTypes.Add(CreationRequestType.PostContent);
        }

        return requestTypes;
    }

    /// <summary>
    /// Lists which edit requests each field offers, with each normal field paired with its meta
    /// counterpart. Only the content editor offers Translate. Any other sender gets an empty list.
    /// </summary>
    public List<EditRequestType> GetEditRequestTypes(object sender)
    {
        var requestTypes = new List<EditRequestType>();

        if ((sender == this._titleControl) || (sender == this._metaTitleControl))
        {
            requestTypes.Add(EditRequestType.Improve);
            requestTypes.Add(EditRequestType.Reduce);
            requestTypes.Add(EditRequestType.Expand);
            requestTypes.Add(EditRequestType.CheckOrthography);
        }
        
        if ((sender == this._briefDescriptionControl) || (sender == this._metaDescriptionControl))
        {
            requestTypes.Add(EditRequestType.Improve);
            requestTypes.Add(EditRequestType.Reduce);
            requestTypes.Add(EditRequestType.Expand);
            requestTypes.Add(EditRequestType.Resume);
            requestTypes.Add(EditRequestType.ModifyTone);
            requestTypes.Add(EditRequestType.CheckOrthography);
        }

        if ((sender == this._keywordsControl) || (sender == this._metaKeywordsControl))
        {
            requestTypes.Add(EditRequestType.Reduce);
            requestTypes.Add(EditRequestType.CheckOrthography);
        }
        
        if (sender == this._postContentHTMLBox)
        {
            requestTypes.Add(EditRequestType.Improve);
            requestTypes.Add(EditRequestType.Reduce);
            requestTypes.Add(EditRequestType.Expand);
            requestTypes.Add(EditRequestType.Resume);
            requestTypes.Add(EditRequestType.ModifyTone);
            requestTypes.Add(EditRequestType.Translate);
            requestTypes.Add(EditRequestType.CheckOrthography);
        }

        return requestTypes;
    }

    /// <summary>
    /// Returns the project's website content language, or null when no project is loaded.
    /// </summary>
    public string GetProviderName()
    {
        return ProjectProvider.Project?.WebsiteContentLanguage;
    }
    #endregion

    /// <summary>
    /// Two things follow a title change. The slug is regenerated only while auto slugs are on and
    /// the user has not typed in the slug. The meta title mirrors the title only while its custom
    /// checkbox is off, which leaves the meta-title field disabled.
    /// </summary>
    private void OnTitleChanged(object sender, EventArgs e)
    {
        if (GetAutoChangeSlug() && !this._slugEditedByUser)
        {
            ImageHelpers.InvokeSafely(this, UpdateSlugFromTitle);
        }

        if (!this._metaTitleControl.Enabled)
        {
            this._metaTitleControl.RawText = this._titleControl.RawText;
        }
    }

    private void OnSlugKeyDown(object sender, KeyEventArgs e)
    {
        this._slugEditedByUser = true;
    }

    /// <summary>
    /// Edit and Delete require a selection. Up is enabled only when the row is not first, and Down
    /// only when it is not last; with no selection, both are disabled.
    /// </summary>
    private void OnEntriesSelectionChanged(object sender, EventArgs e)
    {
        this._deleteSourceButton.Enabled = this._entriesList.SelectedItems.Count > 0;
        this._editSourceButton.Enabled = this._entriesList.SelectedItems.Count > 0;
        if (this._entriesList.SelectedItems.Count > 0)
        {
            this._sourceUpButton.Enabled = this._entriesList.SelectedItems[0].Index > 0;
            this._sourceDownButton.Enabled = this._entriesList.SelectedItems[0].Index < this._entriesList.Items.Count - 1;
            return;
        }

        this._sourceUpButton.Enabled = false;
        this._sourceDownButton.Enabled = false;
    }

    /// <summary>
    /// Cancels the close after a failed validation, signalled by Abort. Either way, it saves the
    /// gallery size and the window placement.
    /// </summary>
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        if (this.DialogResult == DialogResult.Abort)
        {
            e.Cancel = true;
        }

        _imageContainerPrevSize = this._imageEditorHelper.GetCustomSize();
        GeneralSettings settings = BLManager.GetInstance().GlobalSettings;
        // A normal window saves its size and position, with 1 subtracted from X to undo the pixel
        // added in OnFormLoaded. A maximized window saves only the top-left corner of its screen
        // and the maximized flag, leaving the previously stored size unchanged.
        if (this.WindowState != FormWindowState.Maximized)
        {
            settings.PostBlogWindowHeight = this.Size.Height;
            settings.PostBlogWindowWidth = this.Size.Width;
            settings.PostBlogWindowX = this.DesktopLocation.X - 1;
            settings.PostBlogWindowY = this.DesktopLocation.Y;
            settings.PostBlogWindowIsMaximized = false;
            return;
        }

        Screen screen = Screen.FromControl(this);
        settings.PostBlogWindowX = screen.Bounds.X;
        settings.PostBlogWindowY = screen.Bounds.Y;
        settings.PostBlogWindowIsMaximized = true;
    }

    /// <summary>
    /// Draws a light grey one-pixel frame that sits one pixel outside the General tab panel on
    /// every side.
    /// </summary>
    private void OnFormPaint(object sender, PaintEventArgs e)
    {
        using (Pen pen = new Pen(Color.FromArgb(229, 229, 229)))
        {
            e.Graphics.DrawRectangle(pen, new Rectangle(this._generalTab.Left - 1, this._generalTab.Top - 1, this._generalTab.Width + 1, this._generalTab.Height + 1));
        }
    }

    /// <summary>
    /// Asks the blog for a unique slug based on the current title. OnTitleChanged calls this
    /// through InvokeSafely.
    /// </summary>
    private void UpdateSlugFromTitle()
    {
        this._slugControl.RawText = this._blog.GetUniqueSlugFromString(this._titleControl.RawText);
    }

    /// <summary>
    /// Disposes the components container, which owns the error provider, the tooltip and the
    /// counter labels created with it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out every control and wires the events. OK calls OnOKClicked, title changes
    /// call OnTitleChanged, slug key presses call OnSlugKeyDown, the meta fields call
    /// OnPreviewFieldChanged, and the General tab button calls OnShowPreviewClicked. All four tab
    /// panels share one location and size: General starts checked and visible, the other three
    /// start hidden, and each tab button is linked to its panel.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PostBlogForm));
        this.errorLabel = new ErrorProvider(this.components);
        this._generalTable = new TableLayoutPanel();
        this._dateControl = new DynamicFieldControl();
        this._titleControl = new DynamicFieldControl();
        this._briefDescriptionControl = new DynamicFieldControl();
        this._readTimeLabel = new DynamicFieldControl();
        this._authorSelectorBox = new DynamicFieldControl();
        this._previewImage = new DynamicFieldControl();
        this._categorySelectorBox = new DynamicFieldControl();
        this._keywordsControl = new DynamicFieldControl();
        this._slugTable = new TableLayoutPanel();
        this._slugControl = new DynamicFieldControl();
        this._siteUrlControl = new DynamicFieldControl();
        this._mediaTable = new TableLayoutPanel();
        this._slideShowTransitionControl = new DynamicFieldControl();
        this._imageContainer = new GalleryControl();
        this._commentsCheckbox = new ActionLabel();
        this._slideShowSeparator = new SeparatorLabel();
        this._commentsSeparator = new SeparatorLabel();
        this._videoPanel = new Panel();
        this._videoSeparator = new SeparatorLabel();
        this._postVideoSource = new DynamicFieldControl();
        this._videoSizeControl = new DynamicFieldControl();
        this._sourcesPanel = new Panel();
        this._sourcesSeparator = new SeparatorLabel();
        this._sourceDownButton = new RoundedButton();
        this._sourceUpButton = new RoundedButton();
        this._entriesList = new ListView();
        this._entriesColumn = new ColumnHeader();
        this._editSourceButton = new RoundedButton();
        this._addSourceButton = new RoundedButton();
        this._deleteSourceButton = new RoundedButton();
        this._slideShowSizeControl = new DynamicFieldControl();
        this._advancedTable = new TableLayoutPanel();
        this._metaDescriptionPanel = new Panel();
        this._metaDescriptionCounterLabel = new UnderlineLabel(this.components);
        this._metaDescriptionControl = new DynamicFieldControl();
        this._metaKeywordsPanel = new Panel();
        this._metaKeywordsCounterLabel = new UnderlineLabel(this.components);
        this._metaKeywordsControl = new DynamicFieldControl();
        this._slugLabel = new UnderlineLabel(this.components);
        this._metaTitleControl = new DynamicFieldControl();
        this._customMetaTitleCheckbox = new ActionLabel();
        this._metaTitleCounterLabel = new UnderlineLabel(this.components);
        this._okButton = new RoundedButton();
        this._cancelButton = new RoundedButton();
        this._contentTab = new Panel();
        this._postContentHTMLBox = new RichTextEditor();
        this._generalTab = new Panel();
        this._advancedTab = new Panel();
        this._mediaTab = new Panel();
        this._imagePreviewButtonPic = new PictureBox();
        this._imagePreviewLabel = new SeparatorLabel();
        this._advTabButton = new ImageButton();
        this._contentTabButton = new ImageButton();
        this._mediaTabButton = new ImageButton();
        this._generalTabButton = new ImageButton();
        this._generalTooltips = new ToolTip(this.components);
        ((ISupportInitialize)(this.errorLabel)).BeginInit();
        this._generalTable.SuspendLayout();
        this._slugTable.SuspendLayout();
        this._mediaTable.SuspendLayout();
        this._videoPanel.SuspendLayout();
        this._sourcesPanel.SuspendLayout();
        this._advancedTable.SuspendLayout();
        this._metaDescriptionPanel.SuspendLayout();
        this._metaKeywordsPanel.SuspendLayout();
        this._contentTab.SuspendLayout();
        this._generalTab.SuspendLayout();
        this._advancedTab.SuspendLayout();
        this._mediaTab.SuspendLayout();
        ((ISupportInitialize)(this._imagePreviewButtonPic)).BeginInit();
        this.SuspendLayout();
        // 
        // errorLabel
        // 
        this.errorLabel.ContainerControl = this;
        // 
        // _generalTable
        // 
        this._generalTable.AutoSize = true;
        this._generalTable.ColumnCount = 2;
        this._generalTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this._generalTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this._generalTable.Controls.Add(this._dateControl, 1, 2);
        this._generalTable.Controls.Add(this._titleControl, 0, 0);
        this._generalTable.Controls.Add(this._briefDescriptionControl, 0, 3);
        this._generalTable.Controls.Add(this._readTimeLabel, 0, 4);
        this._generalTable.Controls.Add(this._authorSelectorBox, 1, 0);
        this._generalTable.Controls.Add(this._previewImage, 0, 2);
        this._generalTable.Controls.Add(this._categorySelectorBox, 0, 1);
        this._generalTable.Controls.Add(this._keywordsControl, 1, 1);
        this._generalTable.Dock = DockStyle.Top;
        this._generalTable.Location = new Point(20, 20);
        this._generalTable.Margin = new Padding(0);
        this._generalTable.MaximumSize = new Size(1000, 800);
        this._generalTable.Name = StringResolver.GetString(1998687444);
        this._generalTable.RowCount = 6;
        this._generalTable.RowStyles.Add(new RowStyle());
        this._generalTable.RowStyles.Add(new RowStyle());
        this._generalTable.RowStyles.Add(new RowStyle());
        this._generalTable.RowStyles.Add(new RowStyle());
        this._generalTable.RowStyles.Add(new RowStyle());
        this._generalTable.RowStyles.Add(new RowStyle());
        this._generalTable.Size = new Size(750, 355);
        this._generalTable.TabIndex = 12;
        // 
        // _dateControl
        // 
        this._dateControl.AutoValidate = AutoValidate.Disable;
        this._dateControl.IconSide = DynamicFieldControl.FieldState.Default;
        this._dateControl.FontLabelText = null;
        this._dateControl.Dock = DockStyle.Fill;
        this._dateControl.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._dateControl.InputKind = DynamicFieldControl.EditorKind.DateTime;
        this._dateControl.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998973510))));
        this._dateControl.Location = new Point(378, 128);
        this._dateControl.Margin = new Padding(3, 8, 20, 0);
        this._dateControl.Name = StringResolver.GetString(1998973530);
        ((Control)this._dateControl).Size = new Size(352, 56);
        this._dateControl.TabIndex = 5;
        this._dateControl.Text = StringResolver.GetString(1998973540);
        // 
        // _titleControl
        // 
        this._titleControl.AutoValidate = AutoValidate.Disable;
        this._titleControl.IconSide = DynamicFieldControl.FieldState.Default;
        this._titleControl.DefaultWidth = 160;
        this._titleControl.FontLabelText = null;
        this._titleControl.Dock = DockStyle.Fill;
        this._titleControl.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._titleControl.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998684369))));
        this._titleControl.Location = new Point(0, 0);
        this._titleControl.Margin = new Padding(0, 0, 20, 0);
        this._titleControl.Name = StringResolver.GetString(1998684394);
        ((Control)this._titleControl).Size = new Size(355, 56);
        this._titleControl.TabIndex = 0;
        this._titleControl.Text = StringResolver.GetString(1998665009);
        this._titleControl.AddClickListener(new EventHandler(this.OnTitleChanged));
        // 
        // _briefDescriptionControl
        // 
        this._briefDescriptionControl.AutoValidate = AutoValidate.Disable;
        this._briefDescriptionControl.IconSide = DynamicFieldControl.FieldState.Default;
        this._briefDescriptionControl.DefaultWidth = 160;
        this._generalTable.SetColumnSpan(this._briefDescriptionControl, 2);
        this._briefDescriptionControl.FontLabelText = null;
        this._briefDescriptionControl.Dock = DockStyle.Fill;
        this._briefDescriptionControl.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._briefDescriptionControl.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1999319233))));
        this._briefDescriptionControl.Location = new Point(0, 192);
        this._briefDescriptionControl.Margin = new Padding(0, 8, 20, 0);
        this._briefDescriptionControl.IsEscaped = true;
        this._briefDescriptionControl.Name = StringResolver.GetString(1999319265);
        ((Control)this._briefDescriptionControl).Size = new Size(730, 163);
        this._briefDescriptionControl.TabIndex = 6;
        this._briefDescriptionControl.Text = StringResolver.GetString(1999319295);
        // 
        // _readTimeLabel
        // 
        this._readTimeLabel.AutoValidate = AutoValidate.Disable;
        this._readTimeLabel.IconSide = DynamicFieldControl.FieldState.Compact;
        this._readTimeLabel.IsHidden = true;
        this._readTimeLabel.FontLabelText = null;
        this._readTimeLabel.IsReadOnly = true;
        this._readTimeLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._readTimeLabel.Location = new Point(0, 362);
        this._readTimeLabel.Margin = new Padding(0, 8, 20, 0);
        this._readTimeLabel.Name = StringResolver.GetString(1999319189);
        ((Control)this._readTimeLabel).Size = new Size(60, 30);
        this._readTimeLabel.TabIndex = 7;
        this._readTimeLabel.Text = StringResolver.GetString(1999319211);
        this._readTimeLabel.BoldButton = null;
        this._readTimeLabel.ItalicButton = null;
        // 
        // _authorSelectorBox
        // 
        this._authorSelectorBox.AutoValidate = AutoValidate.Disable;
        this._authorSelectorBox.IconSide = DynamicFieldControl.FieldState.Default;
        this._authorSelectorBox.DefaultWidth = 140;
        this._authorSelectorBox.FontLabelText = null;
        this._authorSelectorBox.Dock = DockStyle.Fill;
        this._authorSelectorBox.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._authorSelectorBox.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this._authorSelectorBox.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998680464))));
        this._authorSelectorBox.Location = new Point(378, 0);
        this._authorSelectorBox.Margin = new Padding(3, 0, 20, 0);
        this._authorSelectorBox.Name = StringResolver.GetString(1998680490);
        ((Control)this._authorSelectorBox).Size = new Size(352, 56);
        this._authorSelectorBox.TabIndex = 1;
        this._authorSelectorBox.Text = StringResolver.GetString(1998680506);
        // 
        // _previewImage
        // 
        this._previewImage.AutoValidate = AutoValidate.Disable;
        this._previewImage.IconSide = DynamicFieldControl.FieldState.Default;
        this._previewImage.DefaultWidth = 160;
        this._previewImage.FontLabelText = null;
        this._previewImage.Dock = DockStyle.Fill;
        this._previewImage.FileFilter = StringResolver.GetString(1999319225);
        this._previewImage.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._previewImage.InputKind = DynamicFieldControl.EditorKind.File;
        this._previewImage.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1999318882))));
        this._previewImage.Location = new Point(0, 128);
        this._previewImage.Margin = new Padding(0, 8, 20, 0);
        this._previewImage.Name = StringResolver.GetString(1999318903);
        this._generalTable.SetRowSpan(this._previewImage, 2);
        this._previewImage.UseAccessibility = true;
        this._previewImage.ShowThumbnails = true;
        ((Control)this._previewImage).Size = new Size(355, 56);
        this._previewImage.TabIndex = 4;
        this._previewImage.Text = StringResolver.GetString(1999318790);
        this._previewImage.AddClickListener(new EventHandler(this.OnImageUpdated));
        // 
        // _categorySelectorBox
        // 
        this._categorySelectorBox.AutoValidate = AutoValidate.Disable;
        this._categorySelectorBox.IconSide = DynamicFieldControl.FieldState.Default;
        this._categorySelectorBox.DefaultWidth = 140;
        this._categorySelectorBox.FontLabelText = null;
        this._categorySelectorBox.Dock = DockStyle.Fill;
        this._categorySelectorBox.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._categorySelectorBox.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this._categorySelectorBox.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998680532))));
        this._categorySelectorBox.Location = new Point(0, 64);
        this._categorySelectorBox.Margin = new Padding(0, 8, 20, 0);
        this._categorySelectorBox.Name = StringResolver.GetString(1998680556);
        ((Control)this._categorySelectorBox).Size = new Size(355, 56);
        this._categorySelectorBox.TabIndex = 2;
        this._categorySelectorBox.Text = StringResolver.GetString(1998680450);
        // 
        // _keywordsControl
        // 
        this._keywordsControl.AutoValidate = AutoValidate.Disable;
        this._keywordsControl.IconSide = DynamicFieldControl.FieldState.Default;
        this._keywordsControl.DefaultWidth = 140;
        this._keywordsControl.FontLabelText = null;
        this._keywordsControl.Dock = DockStyle.Fill;
        this._keywordsControl.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._keywordsControl.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1999318801))));
        this._keywordsControl.Location = new Point(378, 64);
        this._keywordsControl.Margin = new Padding(3, 8, 20, 0);
        this._keywordsControl.Name = StringResolver.GetString(1999318820);
        ((Control)this._keywordsControl).Size = new Size(352, 56);
        this._keywordsControl.TabIndex = 3;
        this._keywordsControl.Text = StringResolver.GetString(1999318833);
        // 
        // _slugTable
        // 
        this._slugTable.ColumnCount = 2;
        this._advancedTable.SetColumnSpan(this._slugTable, 2);
        this._slugTable.ColumnStyles.Add(new ColumnStyle());
        this._slugTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this._slugTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this._slugTable.Controls.Add(this._slugControl, 1, 0);
        this._slugTable.Controls.Add(this._siteUrlControl, 0, 0);
        this._slugTable.Dock = DockStyle.Fill;
        this._slugTable.Location = new Point(0, 20);
        this._slugTable.Margin = new Padding(0);
        this._slugTable.Name = StringResolver.GetString(1999318978);
        this._slugTable.RowCount = 1;
        this._slugTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this._slugTable.Size = new Size(754, 38);
        this._slugTable.TabIndex = 1;
        this._slugTable.Resize += new EventHandler(this.OnSlugTableResize);
        // 
        // _slugControl
        // 
        this._slugControl.AutoValidate = AutoValidate.Disable;
        this._slugControl.IconSide = DynamicFieldControl.FieldState.Inline;
        this._slugControl.FontLabelText = null;
        this._slugControl.Dock = DockStyle.Fill;
        this._slugControl.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._slugControl.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1999318988))));
        this._slugControl.Location = new Point(307, 6);
        this._slugControl.Margin = new Padding(3, 6, 20, 0);
        this._slugControl.Name = StringResolver.GetString(1999319008);
        ((Control)this._slugControl).Size = new Size(427, 32);
        this._slugControl.TabIndex = 1;
        this._slugControl.Text = StringResolver.GetString(1999319008);
        this._slugControl.KeyDown += new KeyEventHandler(this.OnSlugKeyDown);
        // 
        // _siteUrlControl
        // 
        this._siteUrlControl.AutoValidate = AutoValidate.Disable;
        this._siteUrlControl.IconSide = DynamicFieldControl.FieldState.Inline;
        this._siteUrlControl.FontLabelText = null;
        this._siteUrlControl.Dock = DockStyle.Fill;
        this._siteUrlControl.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._siteUrlControl.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1999319026))));
        this._siteUrlControl.Location = new Point(4, 6);
        this._siteUrlControl.Margin = new Padding(4, 6, 0, 0);
        this._siteUrlControl.Name = StringResolver.GetString(1999318917);
        this._siteUrlControl.IsReadOnly = true;
        ((Control)this._siteUrlControl).Size = new Size(300, 32);
        this._siteUrlControl.TabIndex = 0;
        this._siteUrlControl.Text = StringResolver.GetString(1999318917);
        // 
        // _mediaTable
        // 
        this._mediaTable.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        this._mediaTable.ColumnCount = 2;
        this._mediaTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47F));
        this._mediaTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 53F));
        this._mediaTable.Controls.Add(this._slideShowTransitionControl, 1, 3);
        this._mediaTable.Controls.Add(this._imageContainer, 0, 2);
        this._mediaTable.Controls.Add(this._commentsCheckbox, 0, 5);
        this._mediaTable.Controls.Add(this._slideShowSeparator, 0, 1);
        this._mediaTable.Controls.Add(this._commentsSeparator, 0, 4);
        this._mediaTable.Controls.Add(this._videoPanel, 0, 0);
        this._mediaTable.Controls.Add(this._sourcesPanel, 1, 0);
        this._mediaTable.Controls.Add(this._slideShowSizeControl, 0, 3);
        this._mediaTable.Location = new Point(20, 20);
        this._mediaTable.Margin = new Padding(0);
        this._mediaTable.MaximumSize = new Size(1000, 800);
        this._mediaTable.Name = StringResolver.GetString(1999318938);
        this._mediaTable.RowCount = 6;
        this._mediaTable.RowStyles.Add(new RowStyle());
        this._mediaTable.RowStyles.Add(new RowStyle());
        this._mediaTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this._mediaTable.RowStyles.Add(new RowStyle());
        this._mediaTable.RowStyles.Add(new RowStyle());
        this._mediaTable.RowStyles.Add(new RowStyle());
        this._mediaTable.Size = new Size(730, 581);
        this._mediaTable.TabIndex = 4;
        // 
        // _slideShowTransitionControl
        // 
        this._slideShowTransitionControl.AutoValidate = AutoValidate.Disable;
        this._slideShowTransitionControl.IsHidden = true;
        this._slideShowTransitionControl.FontLabelText = null;
        this._slideShowTransitionControl.Dock = DockStyle.Fill;
        this._slideShowTransitionControl.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._slideShowTransitionControl.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        this._slideShowTransitionControl.InputKind = DynamicFieldControl.EditorKind.Transition;
        this._slideShowTransitionControl.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1999318954))));
        this._slideShowTransitionControl.Location = new Point(343, 496);
        this._slideShowTransitionControl.MinimumValue = new decimal(new int[] { 50, 0, 0, 0 });
        this._slideShowTransitionControl.Name = StringResolver.GetString(1999318597);
        ((Control)this._slideShowTransitionControl).Size = new Size(387, 30);
        this._slideShowTransitionControl.TabIndex = 70;
        this._slideShowTransitionControl.Text = StringResolver.GetString(1998691150);
        // 
        // _imageContainer
        // 
        this._imageContainer.BackColor = Color.Transparent;
        this._mediaTable.SetColumnSpan(this._imageContainer, 2);
        this._imageContainer.Dock = DockStyle.Fill;
        this._imageContainer.AllowItemDrag = true;
        this._imageContainer.BackgroundColor = Color.Transparent;
        this._imageContainer.Location = new Point(5, 215);
        this._imageContainer.Margin = new Padding(5, 0, 0, 0);
        this._imageContainer.MultiSelect = true;
        this._imageContainer.Name = StringResolver.GetString(1998698220);
        this._imageContainer.SelectionColor = SystemColors.Highlight;
        this._imageContainer.UseSplitAddButton = true;
        this._imageContainer.Size = new Size(725, 273);
        this._imageContainer.TabIndex = 12;
        // 
        // _commentsCheckbox
        // 
        this._commentsCheckbox.SetScaleMode(AutoScaleMode.Inherit);
        this._commentsCheckbox.AutoSize = true;
        this._commentsCheckbox.BackgroundImageLayout = ImageLayout.None;
        this._mediaTable.SetColumnSpan(this._commentsCheckbox, 2);
        this._commentsCheckbox.ImeMode = ImeMode.NoControl;
        this._commentsCheckbox.Location = new Point(5, 560);
        this._commentsCheckbox.OuterMargin = new Padding(5, 6, 3, 0);
        this._commentsCheckbox.Name = StringResolver.GetString(1999318626);
        this._commentsCheckbox.ContentPadding = new Padding(22, 1, 6, 0);
        this._commentsCheckbox.Size = new Size(144, 21);
        this._commentsCheckbox.TabIndex = 0;
        this._commentsCheckbox.Text = StringResolver.GetString(1999318626);
        // 
        // _slideShowSeparator
        // 
        this._mediaTable.SetColumnSpan(this._slideShowSeparator, 2);
        this._slideShowSeparator.Dock = DockStyle.Fill;
        this._slideShowSeparator.TextColor = Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this._slideShowSeparator.ImeMode = ImeMode.NoControl;
        this._slideShowSeparator.Location = new Point(0, 195);
        this._slideShowSeparator.Name = StringResolver.GetString(1999318641);
        this._slideShowSeparator.Size = new Size(730, 20);
        this._slideShowSeparator.TabIndex = 11;
        this._slideShowSeparator.Text = StringResolver.GetString(1999318641);
        this._slideShowSeparator.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _commentsSeparator
        // 
        this._mediaTable.SetColumnSpan(this._commentsSeparator, 2);
        this._commentsSeparator.Dock = DockStyle.Fill;
        this._commentsSeparator.TextColor = Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this._commentsSeparator.ImeMode = ImeMode.NoControl;
        this._commentsSeparator.Location = new Point(0, 534);
        this._commentsSeparator.LineMargin = new Padding(0, 8, 0, 0);
        this._commentsSeparator.Name = StringResolver.GetString(1998680355);
        this._commentsSeparator.Size = new Size(730, 20);
        this._commentsSeparator.TabIndex = 10;
        this._commentsSeparator.Text = StringResolver.GetString(1998680355);
        this._commentsSeparator.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _videoPanel
        // 
        this._videoPanel.Controls.Add(this._videoSeparator);
        this._videoPanel.Controls.Add(this._postVideoSource);
        this._videoPanel.Controls.Add(this._videoSizeControl);
        this._videoPanel.Dock = DockStyle.Top;
        this._videoPanel.Location = new Point(0, 0);
        this._videoPanel.Margin = new Padding(0);
        this._videoPanel.Name = StringResolver.GetString(1999318532);
        this._videoPanel.Size = new Size(343, 185);
        this._videoPanel.TabIndex = 0;
        // 
        // _videoSeparator
        // 
        this._videoSeparator.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this._videoSeparator.TextColor = Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this._videoSeparator.ImeMode = ImeMode.NoControl;
        this._videoSeparator.Location = new Point(0, 0);
        this._videoSeparator.Name = StringResolver.GetString(1999318552);
        this._videoSeparator.Size = new Size(322, 20);
        this._videoSeparator.TabIndex = 7;
        this._videoSeparator.Text = StringResolver.GetString(1999318552);
        this._videoSeparator.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _postVideoSource
        // 
        this._postVideoSource.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this._postVideoSource.AutoValidate = AutoValidate.Disable;
        this._postVideoSource.IconSide = DynamicFieldControl.FieldState.Default;
        this._postVideoSource.DefaultWidth = 170;
        this._postVideoSource.FontLabelText = null;
        this._postVideoSource.FileFilter = StringResolver.GetString(1999318572);
        this._postVideoSource.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._postVideoSource.InputKind = DynamicFieldControl.EditorKind.File;
        this._postVideoSource.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1999318759))));
        this._postVideoSource.Location = new Point(5, 30);
        this._postVideoSource.Margin = new Padding(0, 6, 0, 0);
        this._postVideoSource.Name = StringResolver.GetString(1999318781);
        this._postVideoSource.UseAccessibility = true;
        this._postVideoSource.ShowFolders = true;
        this._postVideoSource.AllowAbsolutePath = true;
        this._postVideoSource.AllowRelativePath = true;
        ((Control)this._postVideoSource).Size = new Size(318, 56);
        this._postVideoSource.TabIndex = 9;
        this._postVideoSource.Text = StringResolver.GetString(1999318673);
        // 
        // _videoSizeControl
        // 
        this._videoSizeControl.AutoValidate = AutoValidate.Disable;
        this._videoSizeControl.IsHidden = true;
        this._videoSizeControl.DefaultWidth = 170;
        this._videoSizeControl.FontLabelText = null;
        this._videoSizeControl.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._videoSizeControl.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        this._videoSizeControl.InputKind = DynamicFieldControl.EditorKind.Size;
        this._videoSizeControl.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1999318693))));
        this._videoSizeControl.Location = new Point(5, 95);
        this._videoSizeControl.Margin = new Padding(0, 6, 0, 0);
        this._videoSizeControl.MinimumValue = new decimal(new int[] { 50, 0, 0, 0 });
        this._videoSizeControl.Name = StringResolver.GetString(1999318337);
        ((Control)this._videoSizeControl).Size = new Size(216, 30);
        this._videoSizeControl.TabIndex = 14;
        this._videoSizeControl.Text = StringResolver.GetString(1999318363);
        // 
        // _sourcesPanel
        // 
        this._sourcesPanel.Controls.Add(this._sourcesSeparator);
        this._sourcesPanel.Controls.Add(this._sourceDownButton);
        this._sourcesPanel.Controls.Add(this._sourceUpButton);
        this._sourcesPanel.Controls.Add(this._entriesList);
        this._sourcesPanel.Controls.Add(this._editSourceButton);
        this._sourcesPanel.Controls.Add(this._addSourceButton);
        this._sourcesPanel.Controls.Add(this._deleteSourceButton);
        this._sourcesPanel.Dock = DockStyle.Top;
        this._sourcesPanel.Location = new Point(343, 0);
        this._sourcesPanel.Margin = new Padding(0);
        this._sourcesPanel.Name = StringResolver.GetString(1999318376);
        this._sourcesPanel.Size = new Size(387, 185);
        this._sourcesPanel.TabIndex = 2;
        // 
        // _sourcesSeparator
        // 
        this._sourcesSeparator.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this._sourcesSeparator.TextColor = Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this._sourcesSeparator.ImeMode = ImeMode.NoControl;
        this._sourcesSeparator.Location = new Point(0, 0);
        this._sourcesSeparator.Name = StringResolver.GetString(1999318393);
        this._sourcesSeparator.Size = new Size(387, 20);
        this._sourcesSeparator.TabIndex = 11;
        this._sourcesSeparator.Text = StringResolver.GetString(1999318393);
        this._sourcesSeparator.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _sourceDownButton
        // 
        this._sourceDownButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this._sourceDownButton.BackColor = Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this._sourceDownButton.Enabled = false;
        this._sourceDownButton.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this._sourceDownButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this._sourceDownButton.FlatStyle = FlatStyle.Flat;
        this._sourceDownButton.Font = new Font(StringResolver.GetString(1998642436), 9F);
        this._sourceDownButton.ButtonImage = ImageResources.GetBitmap373();
        this._sourceDownButton.ImeMode = ImeMode.NoControl;
        this._sourceDownButton.Location = new Point(327, 108);
        this._sourceDownButton.Margin = new Padding(3, 3, 3, 15);
        this._sourceDownButton.Name = StringResolver.GetString(1998634666);
        this._sourceDownButton.Size = new Size(60, 30);
        this._sourceDownButton.TabIndex = 4;
        this._sourceDownButton.UseVisualStyleBackColor = false;
        this._sourceDownButton.Click += new EventHandler(this.OnSourceUpDownClicked);
        // 
        // _sourceUpButton
        // 
        this._sourceUpButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this._sourceUpButton.BackColor = Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this._sourceUpButton.Enabled = false;
        this._sourceUpButton.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this._sourceUpButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this._sourceUpButton.FlatStyle = FlatStyle.Flat;
        this._sourceUpButton.Font = new Font(StringResolver.GetString(1998642436), 9F);
        this._sourceUpButton.ButtonImage = ImageResources.GetBitmap378();
        this._sourceUpButton.ImeMode = ImeMode.NoControl;
        this._sourceUpButton.Location = new Point(257, 108);
        this._sourceUpButton.Margin = new Padding(3, 10, 3, 0);
        this._sourceUpButton.Name = StringResolver.GetString(1998634680);
        this._sourceUpButton.Size = new Size(60, 30);
        this._sourceUpButton.TabIndex = 3;
        this._sourceUpButton.UseVisualStyleBackColor = false;
        this._sourceUpButton.Click += new EventHandler(this.OnSourceUpDownClicked);
        // 
        // _entriesList
        // 
        this._entriesList.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this._entriesList.Columns.AddRange(new ColumnHeader[] { this._entriesColumn });
        this._entriesList.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._entriesList.HeaderStyle = ColumnHeaderStyle.None;
        this._entriesList.HideSelection = false;
        this._entriesList.LabelEdit = true;
        this._entriesList.Location = new Point(3, 30);
        this._entriesList.Margin = new Padding(3, 10, 15, 5);
        this._entriesList.MultiSelect = false;
        this._entriesList.Name = StringResolver.GetString(1999318286);
        this._entriesList.ShowGroups = false;
        this._entriesList.ShowItemToolTips = true;
        this._entriesList.Size = new Size(236, 148);
        this._entriesList.TabIndex = 0;
        this._entriesList.TileSize = new Size(168, 15);
        this._entriesList.UseCompatibleStateImageBehavior = false;
        this._entriesList.View = System.Windows.Forms.View.Details;
        this._entriesList.SelectedIndexChanged += new EventHandler(this.OnEntriesSelectionChanged);
        // 
        // _entriesColumn
        // 
        this._entriesColumn.Width = 230;
        // 
        // _editSourceButton
        // 
        this._editSourceButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this._editSourceButton.BackColor = Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this._editSourceButton.Enabled = false;
        this._editSourceButton.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this._editSourceButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this._editSourceButton.FlatStyle = FlatStyle.Flat;
        this._editSourceButton.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._editSourceButton.ImeMode = ImeMode.NoControl;
        this._editSourceButton.Location = new Point(257, 148);
        this._editSourceButton.Margin = new Padding(3, 10, 3, 3);
        this._editSourceButton.Name = StringResolver.GetString(1998641805);
        this._editSourceButton.Size = new Size(130, 30);
        this._editSourceButton.TabIndex = 5;
        this._editSourceButton.Text = StringResolver.GetString(1998641805);
        this._editSourceButton.UseVisualStyleBackColor = false;
        this._editSourceButton.Click += new EventHandler(this.EditEntrySourceButton_Click);
        // 
        // _addSourceButton
        // 
        this._addSourceButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this._addSourceButton.BackColor = Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this._addSourceButton.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this._addSourceButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this._addSourceButton.FlatStyle = FlatStyle.Flat;
        this._addSourceButton.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._addSourceButton.ImeMode = ImeMode.NoControl;
        this._addSourceButton.Location = new Point(257, 30);
        this._addSourceButton.Name = StringResolver.GetString(1998634312);
        this._addSourceButton.Size = new Size(130, 30);
        this._addSourceButton.TabIndex = 1;
        this._addSourceButton.Text = StringResolver.GetString(1998634312);
        this._addSourceButton.UseVisualStyleBackColor = false;
        this._addSourceButton.Click += new EventHandler(this.AddSourceItem_Click);
        // 
        // _deleteSourceButton
        // 
        this._deleteSourceButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this._deleteSourceButton.BackColor = Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this._deleteSourceButton.Enabled = false;
        this._deleteSourceButton.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this._deleteSourceButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this._deleteSourceButton.FlatStyle = FlatStyle.Flat;
        this._deleteSourceButton.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._deleteSourceButton.ImeMode = ImeMode.NoControl;
        this._deleteSourceButton.Location = new Point(257, 68);
        this._deleteSourceButton.Margin = new Padding(3, 5, 3, 0);
        this._deleteSourceButton.Name = StringResolver.GetString(1998600869);
        this._deleteSourceButton.Size = new Size(130, 30);
        this._deleteSourceButton.TabIndex = 2;
        this._deleteSourceButton.Text = StringResolver.GetString(1998600869);
        this._deleteSourceButton.UseVisualStyleBackColor = false;
        this._deleteSourceButton.Click += new EventHandler(this.DeleteEntrySourceButton_Click);
        // 
        // _slideShowSizeControl
        // 
        this._slideShowSizeControl.AutoValidate = AutoValidate.Disable;
        this._slideShowSizeControl.IsHidden = true;
        this._slideShowSizeControl.FontLabelText = null;
        this._slideShowSizeControl.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._slideShowSizeControl.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        this._slideShowSizeControl.InputKind = DynamicFieldControl.EditorKind.Size;
        this._slideShowSizeControl.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1999318302))));
        this._slideShowSizeControl.Location = new Point(5, 496);
        this._slideShowSizeControl.Margin = new Padding(5, 8, 0, 0);
        this._slideShowSizeControl.MinimumValue = new decimal(new int[] { 50, 0, 0, 0 });
        this._slideShowSizeControl.Name = StringResolver.GetString(1999318334);
        ((Control)this._slideShowSizeControl).Size = new Size(216, 30);
        this._slideShowSizeControl.TabIndex = 7;
        this._slideShowSizeControl.Text = StringResolver.GetString(1999318363);
        // 
        // _advancedTable
        // 
        this._advancedTable.ColumnCount = 2;
        this._advancedTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this._advancedTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this._advancedTable.Controls.Add(this._metaDescriptionPanel, 0, 4);
        this._advancedTable.Controls.Add(this._metaKeywordsPanel, 1, 4);
        this._advancedTable.Controls.Add(this._slugLabel, 0, 0);
        this._advancedTable.Controls.Add(this._metaTitleControl, 0, 3);
        this._advancedTable.Controls.Add(this._slugTable, 0, 1);
        this._advancedTable.Controls.Add(this._customMetaTitleCheckbox, 0, 2);
        this._advancedTable.Controls.Add(this._metaTitleCounterLabel, 1, 2);
        this._advancedTable.Dock = DockStyle.Top;
        this._advancedTable.Location = new Point(16, 20);
        this._advancedTable.Margin = new Padding(0);
        this._advancedTable.MaximumSize = new Size(1000, 800);
        this._advancedTable.Name = StringResolver.GetString(1999318484);
        this._advancedTable.RowCount = 5;
        this._advancedTable.RowStyles.Add(new RowStyle());
        this._advancedTable.RowStyles.Add(new RowStyle());
        this._advancedTable.RowStyles.Add(new RowStyle());
        this._advancedTable.RowStyles.Add(new RowStyle());
        this._advancedTable.RowStyles.Add(new RowStyle());
        this._advancedTable.Size = new Size(754, 278);
        this._advancedTable.TabIndex = 0;
        // 
        // _metaDescriptionPanel
        // 
        this._metaDescriptionPanel.Controls.Add(this._metaDescriptionCounterLabel);
        this._metaDescriptionPanel.Controls.Add(this._metaDescriptionControl);
        this._metaDescriptionPanel.Dock = DockStyle.Fill;
        this._metaDescriptionPanel.Location = new Point(4, 132);
        this._metaDescriptionPanel.Margin = new Padding(4, 6, 20, 0);
        this._metaDescriptionPanel.Name = StringResolver.GetString(1999328350);
        this._metaDescriptionPanel.Size = new Size(353, 147);
        this._metaDescriptionPanel.TabIndex = 5;
        // 
        // _metaDescriptionCounterLabel
        // 
        this._metaDescriptionCounterLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this._metaDescriptionCounterLabel.AutoSize = true;
        this._metaDescriptionCounterLabel.Font = new Font(StringResolver.GetString(1998642436), 9F);
        this._metaDescriptionCounterLabel.ForeColor = Color.DimGray;
        this._metaDescriptionCounterLabel.ImeMode = ImeMode.NoControl;
        this._metaDescriptionCounterLabel.Location = new Point(314, 4);
        this._metaDescriptionCounterLabel.Margin = new Padding(0, 6, 0, 0);
        this._metaDescriptionCounterLabel.MinimumSize = new Size(15, 14);
        this._metaDescriptionCounterLabel.Name = StringResolver.GetString(1999318497);
        this._metaDescriptionCounterLabel.Size = new Size(39, 15);
        this._metaDescriptionCounterLabel.TabIndex = 1;
        this._metaDescriptionCounterLabel.Text = StringResolver.GetString(1998673845);
        this._metaDescriptionCounterLabel.TextAlign = ContentAlignment.MiddleRight;
        this._metaDescriptionCounterLabel.Visible = false;
        // 
        // _metaDescriptionControl
        // 
        this._metaDescriptionControl.AutoValidate = AutoValidate.Disable;
        this._metaDescriptionControl.IconSide = DynamicFieldControl.FieldState.Default;
        this._metaDescriptionControl.DefaultWidth = 160;
        this._metaDescriptionControl.FontLabelText = null;
        this._metaDescriptionControl.Dock = DockStyle.Top;
        this._metaDescriptionControl.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._metaDescriptionControl.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1999335943))));
        this._metaDescriptionControl.Location = new Point(0, 0);
        this._metaDescriptionControl.Margin = new Padding(0, 6, 0, 0);
        this._metaDescriptionControl.IsEscaped = true;
        this._metaDescriptionControl.Name = StringResolver.GetString(1999335974);
        ((Control)this._metaDescriptionControl).Size = new Size(353, 146);
        this._metaDescriptionControl.TabIndex = 0;
        this._metaDescriptionControl.Text = StringResolver.GetString(1999318527);
        this._metaDescriptionControl.AddClickListener(new EventHandler(this.OnPreviewFieldChanged));
        // 
        // _metaKeywordsPanel
        // 
        this._metaKeywordsPanel.Controls.Add(this._metaKeywordsCounterLabel);
        this._metaKeywordsPanel.Controls.Add(this._metaKeywordsControl);
        this._metaKeywordsPanel.Dock = DockStyle.Fill;
        this._metaKeywordsPanel.Location = new Point(382, 132);
        this._metaKeywordsPanel.Margin = new Padding(5, 6, 20, 0);
        this._metaKeywordsPanel.Name = StringResolver.GetString(1999318420);
        this._metaKeywordsPanel.Size = new Size(352, 147);
        this._metaKeywordsPanel.TabIndex = 6;
        // 
        // _metaKeywordsCounterLabel
        // 
        this._metaKeywordsCounterLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this._metaKeywordsCounterLabel.AutoSize = true;
        this._metaKeywordsCounterLabel.Font = new Font(StringResolver.GetString(1998642436), 9F);
        this._metaKeywordsCounterLabel.ForeColor = Color.DimGray;
        this._metaKeywordsCounterLabel.ImeMode = ImeMode.NoControl;
        this._metaKeywordsCounterLabel.Location = new Point(313, 4);
        this._metaKeywordsCounterLabel.Margin = new Padding(0, 6, 0, 0);
        this._metaKeywordsCounterLabel.MinimumSize = new Size(15, 14);
        this._metaKeywordsCounterLabel.Name = StringResolver.GetString(1999318442);
        this._metaKeywordsCounterLabel.Size = new Size(39, 15);
        this._metaKeywordsCounterLabel.TabIndex = 1;
        this._metaKeywordsCounterLabel.Text = StringResolver.GetString(1998673845);
        this._metaKeywordsCounterLabel.TextAlign = ContentAlignment.MiddleRight;
        this._metaKeywordsCounterLabel.Visible = false;
        // 
        // _metaKeywordsControl
        // 
        this._metaKeywordsControl.AutoValidate = AutoValidate.Disable;
        this._metaKeywordsControl.IconSide = DynamicFieldControl.FieldState.Default;
        this._metaKeywordsControl.DefaultWidth = 160;
        this._metaKeywordsControl.FontLabelText = null;
        this._metaKeywordsControl.Dock = DockStyle.Top;
        this._metaKeywordsControl.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._metaKeywordsControl.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1999318461))));
        this._metaKeywordsControl.Location = new Point(0, 0);
        this._metaKeywordsControl.Margin = new Padding(0, 6, 0, 0);
        this._metaKeywordsControl.IsEscaped = true;
        this._metaKeywordsControl.Name = StringResolver.GetString(1999318105);
        ((Control)this._metaKeywordsControl).Size = new Size(352, 146);
        this._metaKeywordsControl.TabIndex = 0;
        this._metaKeywordsControl.Text = StringResolver.GetString(1999318131);
        this._metaKeywordsControl.AddClickListener(new EventHandler(this.OnPreviewFieldChanged));
        // 
        // _slugLabel
        // 
        this._slugLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._slugLabel.ImeMode = ImeMode.NoControl;
        this._slugLabel.Location = new Point(0, 0);
        this._slugLabel.Margin = new Padding(0, 0, 6, 0);
        this._slugLabel.Name = StringResolver.GetString(1999318021);
        this._slugLabel.Size = new Size(150, 20);
        this._slugLabel.TabIndex = 0;
        this._slugLabel.Text = StringResolver.GetString(1999318021);
        this._slugLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _metaTitleControl
        // 
        this._metaTitleControl.AutoValidate = AutoValidate.Disable;
        this._metaTitleControl.IconSide = DynamicFieldControl.FieldState.Inline;
        this._advancedTable.SetColumnSpan(this._metaTitleControl, 2);
        this._metaTitleControl.FontLabelText = null;
        this._metaTitleControl.Dock = DockStyle.Fill;
        this._metaTitleControl.Enabled = false;
        this._metaTitleControl.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._metaTitleControl.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1999318039))));
        this._metaTitleControl.Location = new Point(4, 96);
        this._metaTitleControl.Margin = new Padding(4, 6, 20, 0);
        this._metaTitleControl.Name = StringResolver.GetString(1999318063);
        ((Control)this._metaTitleControl).Size = new Size(730, 30);
        this._metaTitleControl.TabIndex = 4;
        this._metaTitleControl.AddClickListener(new EventHandler(this.OnPreviewFieldChanged));
        // 
        // _customMetaTitleCheckbox
        // 
        this._customMetaTitleCheckbox.SetScaleMode(AutoScaleMode.Inherit);
        this._customMetaTitleCheckbox.AutoSize = true;
        this._customMetaTitleCheckbox.BackgroundImageLayout = ImageLayout.None;
        this._customMetaTitleCheckbox.ImeMode = ImeMode.NoControl;
        this._customMetaTitleCheckbox.Location = new Point(4, 66);
        this._customMetaTitleCheckbox.OuterMargin = new Padding(4, 8, 0, 3);
        this._customMetaTitleCheckbox.Name = StringResolver.GetString(1999318077);
        this._customMetaTitleCheckbox.ContentPadding = new Padding(22, 1, 6, 0);
        this._customMetaTitleCheckbox.Size = new Size(111, 21);
        this._customMetaTitleCheckbox.TabIndex = 2;
        this._customMetaTitleCheckbox.Text = StringResolver.GetString(1999318077);
        this._customMetaTitleCheckbox.AddClickListener(new EventHandler(this.OnCustomMetaTitleChanged));
        // 
        // _metaTitleCounterLabel
        // 
        this._metaTitleCounterLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this._metaTitleCounterLabel.AutoSize = true;
        this._metaTitleCounterLabel.Font = new Font(StringResolver.GetString(1998642436), 9F);
        this._metaTitleCounterLabel.ForeColor = Color.DimGray;
        this._metaTitleCounterLabel.ImeMode = ImeMode.NoControl;
        this._metaTitleCounterLabel.Location = new Point(695, 64);
        this._metaTitleCounterLabel.Margin = new Padding(0, 6, 20, 0);
        this._metaTitleCounterLabel.MinimumSize = new Size(15, 14);
        this._metaTitleCounterLabel.Name = StringResolver.GetString(1999318227);
        this._metaTitleCounterLabel.Size = new Size(39, 15);
        this._metaTitleCounterLabel.TabIndex = 3;
        this._metaTitleCounterLabel.Text = StringResolver.GetString(1998673845);
        this._metaTitleCounterLabel.TextAlign = ContentAlignment.MiddleRight;
        this._metaTitleCounterLabel.Visible = false;
        // 
        // _okButton
        // 
        this._okButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this._okButton.BackColor = Color.White;
        this._okButton.DialogResult = DialogResult.OK;
        this._okButton.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this._okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this._okButton.FlatStyle = FlatStyle.Flat;
        this._okButton.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._okButton.ImeMode = ImeMode.NoControl;
        this._okButton.Location = new Point(726, 638);
        this._okButton.Margin = new Padding(4);
        this._okButton.Name = StringResolver.GetString(1998642455);
        this._okButton.Size = new Size(130, 30);
        this._okButton.TabIndex = 2;
        this._okButton.Text = StringResolver.GetString(1998642455);
        this._okButton.UseVisualStyleBackColor = false;
        this._okButton.Click += new EventHandler(this.OnOKClicked);
        // 
        // _cancelButton
        // 
        this._cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this._cancelButton.BackColor = Color.White;
        this._cancelButton.DialogResult = DialogResult.Cancel;
        this._cancelButton.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this._cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this._cancelButton.FlatStyle = FlatStyle.Flat;
        this._cancelButton.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._cancelButton.ImeMode = ImeMode.NoControl;
        this._cancelButton.Location = new Point(864, 638);
        this._cancelButton.Margin = new Padding(4);
        this._cancelButton.Name = StringResolver.GetString(1998642467);
        this._cancelButton.Size = new Size(130, 30);
        this._cancelButton.TabIndex = 3;
        this._cancelButton.Text = StringResolver.GetString(1998642467);
        this._cancelButton.UseVisualStyleBackColor = false;
        // 
        // _contentTab
        // 
        this._contentTab.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        this._contentTab.BackColor = Color.White;
        this._contentTab.BackgroundImageLayout = ImageLayout.None;
        this._contentTab.Controls.Add(this._postContentHTMLBox);
        this._contentTab.Location = new Point(223, 5);
        this._contentTab.Name = StringResolver.GetString(1998685005);
        this._contentTab.Padding = new Padding(20);
        this._contentTab.Size = new Size(770, 621);
        this._contentTab.TabIndex = 23;
        this._contentTab.Visible = false;
        // 
        // _postContentHTMLBox
        // 
        this._postContentHTMLBox.BackColor = Color.White;
        this._postContentHTMLBox.Dock = DockStyle.Fill;
        this._postContentHTMLBox.SetPreviewChecked(false);
        this._postContentHTMLBox.SetCustomLinkStyle(null);
        this._postContentHTMLBox.Location = new Point(20, 20);
        this._postContentHTMLBox.Margin = new Padding(0);
        this._postContentHTMLBox.Name = StringResolver.GetString(1999318241);
        this._postContentHTMLBox.Size = new Size(730, 581);
        this._postContentHTMLBox.TabIndex = 15;
        this._postContentHTMLBox.TabStop = false;
        this._postContentHTMLBox.SetShowCustomLinkStyle(false);
        // 
        // _generalTab
        // 
        this._generalTab.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        this._generalTab.BackColor = Color.White;
        this._generalTab.BackgroundImageLayout = ImageLayout.None;
        this._generalTab.Controls.Add(this._generalTable);
        this._generalTab.Location = new Point(223, 5);
        this._generalTab.Name = StringResolver.GetString(1998709194);
        this._generalTab.Padding = new Padding(20, 20, 0, 20);
        this._generalTab.Size = new Size(770, 621);
        this._generalTab.TabIndex = 24;
        // 
        // _advancedTab
        // 
        this._advancedTab.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        this._advancedTab.BackColor = Color.White;
        this._advancedTab.BackgroundImageLayout = ImageLayout.None;
        this._advancedTab.Controls.Add(this._advancedTable);
        this._advancedTab.Location = new Point(223, 5);
        this._advancedTab.Name = StringResolver.GetString(1999324958);
        this._advancedTab.Padding = new Padding(16, 20, 0, 20);
        this._advancedTab.Size = new Size(770, 621);
        this._advancedTab.TabIndex = 25;
        this._advancedTab.Visible = false;
        // 
        // _mediaTab
        // 
        this._mediaTab.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        this._mediaTab.BackColor = Color.White;
        this._mediaTab.BackgroundImageLayout = ImageLayout.None;
        this._mediaTab.Controls.Add(this._mediaTable);
        this._mediaTab.Location = new Point(223, 5);
        this._mediaTab.Name = StringResolver.GetString(1998773602);
        this._mediaTab.Padding = new Padding(20);
        this._mediaTab.Size = new Size(770, 621);
        this._mediaTab.TabIndex = 26;
        this._mediaTab.Visible = false;
        // 
        // _imagePreviewButtonPic
        // 
        this._imagePreviewButtonPic.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        this._imagePreviewButtonPic.CausesValidation = false;
        this._imagePreviewButtonPic.Location = new Point(15, 513);
        this._imagePreviewButtonPic.Name = StringResolver.GetString(1998633465);
        this._imagePreviewButtonPic.Size = new Size(190, 155);
        this._imagePreviewButtonPic.SizeMode = PictureBoxSizeMode.CenterImage;
        this._imagePreviewButtonPic.TabIndex = 69;
        this._imagePreviewButtonPic.TabStop = false;
        // 
        // _imagePreviewLabel
        // 
        this._imagePreviewLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        this._imagePreviewLabel.BackColor = Color.Transparent;
        this._imagePreviewLabel.TextColor = Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this._imagePreviewLabel.ImeMode = ImeMode.NoControl;
        this._imagePreviewLabel.Location = new Point(15, 491);
        this._imagePreviewLabel.Name = StringResolver.GetString(1999318259);
        this._imagePreviewLabel.Size = new Size(190, 20);
        this._imagePreviewLabel.TabIndex = 9;
        this._imagePreviewLabel.Text = StringResolver.GetString(1998689765);
        this._imagePreviewLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _advTabButton
        // 
        this._advTabButton.BackColor = Color.Transparent;
        this._advTabButton.NormalBackColor = Color.Transparent;
        this._advTabButton.BackgroundImage = ((Image)(resources.GetObject(StringResolver.GetString(1999318144))));
        this._advTabButton.BackgroundImageLayout = ImageLayout.None;
        this._advTabButton.BoldWhenChecked = true;
        this._advTabButton.CausesValidation = false;
        this._advTabButton.Cursor = Cursors.Hand;
        this._advTabButton.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._advTabButton.ForeColor = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
        this._advTabButton.NormalForeColor = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
        this._advTabButton.CheckedBackColor = Color.Transparent;
        this._advTabButton.NormalImage = ((Image)(resources.GetObject(StringResolver.GetString(1999318176))));
        this._advTabButton.CheckedImage = ((Image)(resources.GetObject(StringResolver.GetString(1999318204))));
        this._advTabButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._advTabButton.TextPadding = new Padding(50, 0, 5, 0);
        this._advTabButton.LinkedPanel = this._advancedTab;
        this._advTabButton.TextAlignment = ContentAlignment.MiddleLeft;
        this._advTabButton.Location = new Point(15, 172);
        this._advTabButton.Margin = new Padding(0);
        this._advTabButton.Name = StringResolver.GetString(1998693679);
        this._advTabButton.Size = new Size(191, 50);
        this._advTabButton.TabIndex = 3;
        this._advTabButton.Text = StringResolver.GetString(1999317859);
        this._advTabButton.ToolTipText = null;
        // 
        // _contentTabButton
        // 
        this._contentTabButton.BackColor = Color.Transparent;
        this._contentTabButton.NormalBackColor = Color.Transparent;
        this._contentTabButton.BackgroundImage = ((Image)(resources.GetObject(StringResolver.GetString(1999317868))));
        this._contentTabButton.BackgroundImageLayout = ImageLayout.None;
        this._contentTabButton.BoldWhenChecked = true;
        this._contentTabButton.CausesValidation = false;
        this._contentTabButton.Cursor = Cursors.Hand;
        this._contentTabButton.Font = new Font(StringResolver.GetString(1998642436), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._contentTabButton.ForeColor = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
        this._contentTabButton.NormalForeColor = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
        this._contentTabButton.CheckedBackColor = Color.Transparent;
        this._contentTabButton.NormalImage = ((Image)(resources.GetObject(StringResolver.GetString(1999317772))));
        this._contentTabButton.CheckedImage = ((Image)(resources.GetObject(StringResolver.GetString(1999317800))));
        this._contentTabButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._contentTabButton.TextPadding = new Padding(50, 0, 5, 0);
        this._contentTabButton.LinkedPanel = this._contentTab;
        this._contentTabButton.TextAlignment = ContentAlignment.MiddleLeft;
        this._contentTabButton.Location = new Point(15, 70);
        this._contentTabButton.Margin = new Padding(0);
        this._contentTabButton.Name = StringResolver.GetString(1998692025);
        this._contentTabButton.Size = new Size(191, 50);
        this._contentTabButton.TabIndex = 1;
        this._contentTabButton.Text = StringResolver.GetString(1999317967);
        this._contentTabButton.ToolTipText = null;
        // 
        // _mediaTabButton
        // 
        this._mediaTabButton.BackColor = Color.Transparent;
        this._mediaTabButton.NormalBackColor = Color.Transparent;
        this._mediaTabButton.BackgroundImage = ((Image)(resources.GetObject(StringResolver.GetString(1999317980))));
        this._mediaTabButton.BackgroundImageLayout = ImageLayout.None;
        this._mediaTabButton.BoldWhenChecked = true;
        this._mediaTabButton.CausesValidation = false;
        this._mediaTabButton.Cursor = Cursors.Hand;
        this._mediaTabButton.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._mediaTabButton.ForeColor = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
        this._mediaTabButton.NormalForeColor = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
        this._mediaTabButton.CheckedBackColor = Color.Transparent;
        this._mediaTabButton.NormalImage = ((Image)(resources.GetObject(StringResolver.GetString(1999318012))));
        this._mediaTabButton.CheckedImage = ((Image)(resources.GetObject(StringResolver.GetString(1999317912))));
        this._mediaTabButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._mediaTabButton.TextPadding = new Padding(50, 0, 5, 0);
        this._mediaTabButton.LinkedPanel = this._mediaTab;
        this._mediaTabButton.TextAlignment = ContentAlignment.MiddleLeft;
        this._mediaTabButton.Location = new Point(15, 121);
        this._mediaTabButton.Margin = new Padding(0);
        this._mediaTabButton.Name = StringResolver.GetString(1998687556);
        this._mediaTabButton.Size = new Size(191, 50);
        this._mediaTabButton.TabIndex = 2;
        this._mediaTabButton.Text = StringResolver.GetString(1999317951);
        this._mediaTabButton.ToolTipText = null;
        // 
        // _generalTabButton
        // 
        this._generalTabButton.BackColor = Color.Transparent;
        this._generalTabButton.NormalBackColor = Color.Transparent;
        this._generalTabButton.BackgroundImage = ((Image)(resources.GetObject(StringResolver.GetString(1999317586))));
        this._generalTabButton.BackgroundImageLayout = ImageLayout.None;
        this._generalTabButton.BoldWhenChecked = true;
        this._generalTabButton.CausesValidation = false;
        this._generalTabButton.Cursor = Cursors.Hand;
        this._generalTabButton.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this._generalTabButton.ForeColor = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
        this._generalTabButton.NormalForeColor = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
        this._generalTabButton.CheckedBackColor = Color.Transparent;
        this._generalTabButton.NormalImage = ((Image)(resources.GetObject(StringResolver.GetString(1999317618))));
        this._generalTabButton.CheckedImage = ((Image)(resources.GetObject(StringResolver.GetString(1999317518))));
        this._generalTabButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this._generalTabButton.TextPadding = new Padding(50, 0, 5, 0);
        this._generalTabButton.LinkedPanel = this._generalTab;
        this._generalTabButton.TextAlignment = ContentAlignment.MiddleLeft;
        this._generalTabButton.Checked = true;
        this._generalTabButton.Location = new Point(15, 19);
        this._generalTabButton.Margin = new Padding(0);
        this._generalTabButton.Name = StringResolver.GetString(1998691675);
        this._generalTabButton.Size = new Size(191, 50);
        this._generalTabButton.TabIndex = 0;
        this._generalTabButton.Text = StringResolver.GetString(1999195242);
        this._generalTabButton.ToolTipText = null;
        this._generalTabButton.AddClickListener(new MouseEventHandler(this.OnShowPreviewClicked));
        // 
        // PostBlogForm
        // 
        this.AcceptButton = this._okButton;
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        this.CancelButton = this._cancelButton;
        this.ClientSize = new Size(1007, 681);
        this.Controls.Add(this._imagePreviewButtonPic);
        this.Controls.Add(this._imagePreviewLabel);
        this.Controls.Add(this._okButton);
        this.Controls.Add(this._advTabButton);
        this.Controls.Add(this._cancelButton);
        this.Controls.Add(this._contentTabButton);
        this.Controls.Add(this._mediaTabButton);
        this.Controls.Add(this._generalTabButton);
        this.Controls.Add(this._generalTab);
        this.Controls.Add(this._contentTab);
        this.Controls.Add(this._mediaTab);
        this.Controls.Add(this._advancedTab);
        this.MinimizeBox = false;
        this.MinimumSize = new Size(960, 700);
        this.Name = StringResolver.GetString(1999317549);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.SizeGripStyle = SizeGripStyle.Show;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(1998643055);
        this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
        this.Load += new EventHandler(this.OnFormLoaded);
        this.Shown += new EventHandler(this.OnFormShown);
        this.Paint += new PaintEventHandler(this.OnFormPaint);
        this.KeyDown += new KeyEventHandler(this.OnKeyDown);
        ((ISupportInitialize)(this.errorLabel)).EndInit();
        this._generalTable.ResumeLayout(false);
        this._slugTable.ResumeLayout(false);
        this._mediaTable.ResumeLayout(false);
        this._mediaTable.PerformLayout();
        this._videoPanel.ResumeLayout(false);
        this._sourcesPanel.ResumeLayout(false);
        this._advancedTable.ResumeLayout(false);
        this._advancedTable.PerformLayout();
        this._metaDescriptionPanel.ResumeLayout(false);
        this._metaDescriptionPanel.PerformLayout();
        this._metaKeywordsPanel.ResumeLayout(false);
        this._metaKeywordsPanel.PerformLayout();
        this._contentTab.ResumeLayout(false);
        this._generalTab.ResumeLayout(false);
        this._generalTab.PerformLayout();
        this._advancedTab.ResumeLayout(false);
        this._mediaTab.ResumeLayout(false);
        ((ISupportInitialize)(this._imagePreviewButtonPic)).EndInit();
        this.ResumeLayout(false);
    }
}
