/*
 * Hosts an HTML rich-text editor inside a Windows Forms user control. A browser control fills the
 * text area, and a RichTextEditorBridge created by Configure sends commands to it and raises
 * selection, click, state, context-menu, attachment and link events back. Two tool strips hold the
 * buttons. Configure decides from a TextEditorConfiguration which buttons and separators show and
 * wires their clicks, which pass string keys into ExecuteCommand or ExecuteFormatCommand and on to
 * the bridge. Each state-change event from the bridge makes RefreshToolbars re-read the enabled
 * and checked state of every visible button. Configure must run before Editor, the context menu or
 * the line-height and spacing items are used, because the bridge field stays null until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Helpers.FileBrowser;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.Objects.RichText;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.Browser;
using NorroTor.Browser.Helpers;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;
using CustomMenu = NorroTor.Browser.Helpers.CustomMenu;

/// <summary>
/// A UserControl that also implements IVisualElement, so a host can place it, size it, show it and
/// ask whether it is empty without knowing it is an editor.
/// </summary>
public sealed class RichTextEditor : UserControl, IVisualElement
{
    /// <summary>
    /// The embedded browser that renders the editable document. The constructor creates it only
    /// when it is still null, and it is docked to fill textArea.
    /// </summary>
    private BrowserControl browser1;
    /// <summary>
    /// The bridge to the browser document. It stays null until Configure runs, which is why Editor
    /// throws and HasNoValue reports empty before then.
    /// </summary>
    private RichTextEditorBridge html;
    /// <summary>
    /// The configuration passed to Configure. It is stored at the end of that method and read later
    /// by the context menu to decide which entries to offer.
    /// </summary>
    private TextEditorConfiguration configuration;
    /// <summary>
    /// Backing delegate for the handlers added through AddChangedHandler. It is invoked on every
    /// selection change reported by the bridge.
    /// </summary>
    private EventHandler configurationChanged;
    /// <summary>
    /// Backing delegate for the handlers added through AddClickListener. OnEditorClick invokes it
    /// on a thread-pool task.
    /// </summary>
    private EventHandler clicked;
    private bool autoSync;
    /// <summary>
    /// Created on the first AI button click and reused afterwards, so the popup keeps its instance
    /// across openings.
    /// </summary>
    private AssistantPopup assistantPopup;
    private IAiRequestProvider aiRequestProvider;
    private bool showLinkStyle;
    private LinkStyle linkStyle;
    /// <summary>
    /// Read once in the constructor from the project's content direction. When true, the left and
    /// right alignment and float buttons swap the commands they send and the states they show.
    /// </summary>
    private bool enableRTL;
    private IContainer components;
    private ToolStrip strip;
    private ToolStripButton cutButton;
    private ToolStripButton copyButton;
    private ToolStripButton pasteTextButton;
    private ToolStripButton pasteButton;
    private ToolStripButton undoButton;
    private ToolStripButton redoButton;
    private ToolStripButton linkButton;
    private ToolStripButton htmlButton;
    private ToolStripButton rolloverButton;
    private ToolStripButton autoWidthButton;
    private ToolStripButton tableButton;
    private ToolStripButton removeRowButton;
    private ToolStripButton removeColumnButton;
    private ToolStripButton mergeCellsButton;
    private ToolStripButton splitCellsButton;
    private ToolStrip striptwo;
    private ToolStripButton underlineButton;
    private ToolStripButton foreColorButton;
    private ToolStripButton backColorButton;
    private ToolStripButton boxStyleButton;
    private ToolStripButton unorderedListButton;
    private ToolStripButton alignLeftButton;
    private ToolStripButton alignCenterButton;
    private ToolStripButton alignRightButton;
    private ToolStripButton justifyButton;
    private ToolStripButton floatLeftButton;
    private ToolStripButton floatNoneButton;
    private ToolStripButton floatRightButton;
    private ToolStripButton alignTopButton;
    private ToolStripButton alignMiddleButton;
    private ToolStripButton alignBottomButton;
    private ToolStripSeparator listSeparator;
    private ToolStripSeparator cellAlignmentSeparator;
    private ToolStripSeparator imageAlignmentSeparator;
    private ToolStripSeparator clipboardSeparator;
    private ToolStripSeparator undoSeparator;
    private ToolStripSeparator insertSeparator;
    private ToolStripSeparator optionsSeparator;
    private ToolStripSeparator tableSeparator;
    private Panel textArea;
    private ToolStripButton linkStyleButton;
    private ToolStripButton darkBackgroundButton;
    private ToolStripButton outdentButton;
    private ToolStripButton indentButton;
    private ToolStripSeparator alignmentSeparator;
    private ToolStripButton removeFormatButton;
    private ToolStripButton strikethroughButton;
    private ToolStripButton orderedListButton;
    private ToolStripSplitButton addRowButton;
    private ToolStripMenuItem addRowAboveItem;
    private ToolStripMenuItem addRowBelowItem;
    private ToolStripSplitButton addColumnButton;
    private ToolStripMenuItem addColumnLeftItem;
    private ToolStripMenuItem addColumnRightItem;
    private ToolStripButton superscriptButton;
    private ToolStripButton subscriptButton;
    private ToolStripDropDownButton imageButton;
    private ToolStripMenuItem imageFileItem;
    private ToolStripMenuItem imageGalleryItem;
    private ToolStripButton checkDebugging;
    private ToolStripDropDownButton lineHeightButton;
    private ToolStripMenuItem lineHeight100Item;
    private ToolStripMenuItem lineHeight115Item;
    private ToolStripMenuItem lineHeight150Item;
    private ToolStripMenuItem lineHeight200Item;
    private ToolStripMenuItem spaceAfterItem;
    private ToolStripMenuItem spaceBeforeItem;
    private ToolStripSeparator paragraphSpacingSeparator;
    private ToolStripButton separatorButton;
    private ToolStripMenuItem removeSpaceAfterItem;
    private ToolStripMenuItem removeSpaceBeforeItem;
    private DynamicFieldControl fonts;
    private ToolStripSeparator fontsSpacer;
    private ToolStripButton boldButton;
    private ToolStripButton italicButton;
    private ToolStripSeparator stylesSpacer;
    private DynamicFieldControl styles;
    private ImageList stylesImageList;
    private ToolStripSeparator aiSeparator;
    private ToolStripButton aiButton;
    /// <summary>
    /// The attachment split button. It is built in code rather than in InitializeComponent and is
    /// appended after toolStripSeparator1 so that both sit at the end of the top strip.
    /// </summary>
    private readonly CustomSplitButton single = new CustomSplitButton();
    /// <summary>
    /// The separator in front of the attachment button. Its visibility follows
    /// configuration.Attachment together with that button.
    /// </summary>
    private readonly ToolStripSeparator toolStripSeparator1 = new ToolStripSeparator();

    /// <summary>
    /// Builds the designer layout, sets up the attachment button, creates the browser and fills the
    /// text of the menus and the heading list. Nothing here touches the bridge, so the editor is
    /// not usable until Configure is called.
    /// </summary>
    public RichTextEditor()
    {
        this.InitializeComponent();

        // Localizes every child control under one resolved section key before any text is set in
        // code. The menu texts assigned further down are therefore translated separately.
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998598990));

        // Hidden until Configure turns it on for configurations that allow attachments. Its click
        // opens a file picker and its drop-down lists the current attachments.
        this.single.Name = StringResolver.GetString(1998599011);
        this.single.Image = ImageResources.GetBitmap293();
        this.single.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.single.Visible = false;
        this.single.ButtonClick += this.OnAttachmentButtonClick;
        this.single.DropDownOpening += this.OnAttachmentDropDownOpening;

        this.toolStripSeparator1.Visible = false;
        // Added at the end of the top strip so the attachment group follows the last designer
        // item. Configure moves these two again in single-toolbar mode so they stay last.
        this.strip.Items.Add(this.toolStripSeparator1);
        this.strip.Items.Add(this.single);

        // A missing project is treated as left-to-right.
        this.enableRTL = (ProjectProvider.Project?.WebsiteContentDirectionRTL ?? false);

        this.strip.Renderer = new CompactToolStripRenderer();
        this.striptwo.Renderer = new CompactToolStripRenderer();

        // The bold and italic buttons are handed to the fonts control here instead of getting
        // Click handlers in Configure. Bold and italic state therefore flows through the fonts
        // control and OnFontChanged.
        this.fonts.BoldButton = this.boldButton;
        this.fonts.ItalicButton = this.italicButton;

        if (this.browser1 == null)
        {
            // The third argument supplies a language code on demand. It returns the project's
            // content language in lower case unless a designer language is found whose Code equals
            // it exactly and whose localization for the resolved key is non-empty, in which case
            // that localization is returned. For example, if Languages.Get returns null, the
            // result is the project value lower-cased.
            this.browser1 = new BrowserControl(String.Empty, String.Empty, () =>
            {
                String website = ProjectProvider.Project?.WebsiteContentLanguage;
                Language designerLanguage = BLManager.GetInstance().Languages.Get(website);
                if (designerLanguage == null || !Object.Equals(designerLanguage.Code, website))
                {
                    return website.ToLowerInvariant();
                }

                String iso = designerLanguage.GetLocalization(StringResolver.GetString(1998599237));
                if (String.IsNullOrEmpty(iso))
                {
                    return website.ToLowerInvariant();
                }

                return iso;
            });

            this.browser1.ShowSpinner = false;

            this.browser1.Name = StringResolver.GetString(1998620053);
            this.textArea.Controls.Add(this.browser1);
            this.browser1.TabIndex = 5;
            this.browser1.Dock = DockStyle.Fill;
            this.browser1.BringToFront();
            this.browser1.Visible = true;

            // Gives keyboard focus to the browser once it reports ready. A failure to select is
            // caught and ignored so that it cannot break startup.
            this.browser1.BrowserReady += (a, _) =>
            {
                ImageHelpers.InvokeSafely(this, () =>
                {
                    try
                    {
                        this.browser1.Select();
                    }
                    catch { }
                });
            };
        }

        this.imageFileItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998599031));
        this.imageGalleryItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998598938));
        this.lineHeight100Item.Text = ControlLocalizer.Translate(StringResolver.GetString(1998598974));
        this.lineHeight200Item.Text = ControlLocalizer.Translate(StringResolver.GetString(1998599133));
        this.spaceBeforeItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998599040));
        this.spaceAfterItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998599082));
        this.removeSpaceBeforeItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998598733));
        this.removeSpaceAfterItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998598778));
        this.lineHeightButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998598688));

        // Fills the heading list with one plain entry followed by six formatted entries.
        // OnHeadingChanged maps drop-down indexes 1 to 6 to H1 to H6 and every other index to
        // Normal, and UpdateToolbarState applies the reverse mapping.
        this.styles.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998598855), StringResolver.GetString(1998598889), false));
        this.styles.DropDownItems.Add(String.Format(ControlLocalizer.Translate(StringResolver.GetString(1998598906), StringResolver.GetString(1998598809), false), StringResolver.GetString(1998642809)));
        this.styles.DropDownItems.Add(String.Format(ControlLocalizer.Translate(StringResolver.GetString(1998598906), StringResolver.GetString(1998598809), false), StringResolver.GetString(1998598831)));
        this.styles.DropDownItems.Add(String.Format(ControlLocalizer.Translate(StringResolver.GetString(1998598906), StringResolver.GetString(1998598809), false), StringResolver.GetString(1998598839)));
        this.styles.DropDownItems.Add(String.Format(ControlLocalizer.Translate(StringResolver.GetString(1998598906), StringResolver.GetString(1998598809), false), StringResolver.GetString(1998598847)));
        this.styles.DropDownItems.Add(String.Format(ControlLocalizer.Translate(StringResolver.GetString(1998598906), StringResolver.GetString(1998598809), false), StringResolver.GetString(1998598471)));
        this.styles.DropDownItems.Add(String.Format(ControlLocalizer.Translate(StringResolver.GetString(1998598906), StringResolver.GetString(1998598809), false), StringResolver.GetString(1998598479)));
    }

    /// <summary>
    /// Adds a handler to configurationChanged without a lock. It reads the current delegate, builds
    /// the combined one and publishes it with CompareExchange, and it loops if another thread
    /// replaced the delegate between the read and the swap, so no concurrent add or remove is lost.
    /// </summary>
    public void AddChangedHandler(System.EventHandler value)
    {
        System.EventHandler handler2;
        System.EventHandler existingHandler;
        do
        {
            existingHandler = this.configurationChanged;
            handler2 = (System.EventHandler)System.Delegate.Combine(existingHandler, value);
        }
        while (System.Threading.Interlocked.CompareExchange(ref this.configurationChanged, handler2, existingHandler) != existingHandler);
    }

    /// <summary>
    /// Removes a handler with the same compare-and-swap retry loop as AddChangedHandler. Removing a
    /// handler that was never added leaves the delegate as it was.
    /// </summary>
    public void RemoveChangedHandler(System.EventHandler value)
    {
        System.EventHandler handler2;
        System.EventHandler existingHandler;
        do
        {
            existingHandler = this.configurationChanged;
            handler2 = (System.EventHandler)System.Delegate.Remove(existingHandler, value);
        }
        while (System.Threading.Interlocked.CompareExchange(ref this.configurationChanged, handler2, existingHandler) != existingHandler);
    }

    /// <summary>
    /// Same lock-free add pattern as AddChangedHandler, applied to the clicked delegate that
    /// OnEditorClick raises.
    /// </summary>
    public void AddClickListener(System.EventHandler value)
    {
        System.EventHandler handler2;
        System.EventHandler existingHandler;
        do
        {
            existingHandler = this.clicked;
            handler2 = (System.EventHandler)System.Delegate.Combine(existingHandler, value);
        }
        while (System.Threading.Interlocked.CompareExchange(ref this.clicked, handler2, existingHandler) != existingHandler);
    }

    /// <summary>
    /// Lock-free removal from the clicked delegate, retried until no other thread has changed it
    /// between the read and the swap.
    /// </summary>
    public void RemoveClickListener(System.EventHandler value)
    {
        System.EventHandler handler2;
        System.EventHandler existingHandler;
        do
        {
            existingHandler = this.clicked;
            handler2 = (System.EventHandler)System.Delegate.Remove(existingHandler, value);
        }
        while (System.Threading.Interlocked.CompareExchange(ref this.clicked, handler2, existingHandler) != existingHandler);
    }

    /// <summary>
    /// True only while a designer hosts the control. Dispose uses it to leave the bridge and
    /// browser untouched at design time.
    /// </summary>
    private bool IsInDesignMode
    {
        get { return (LicenseManager.UsageMode == LicenseUsageMode.Designtime); }
    }

    /// <summary>
    /// Reports focus when the control itself, the font selector or the browser has it. Focus
    /// usually sits in a child, so base.Focused alone would almost always be false while the user
    /// is typing.
    /// </summary>
    public override bool Focused
    {
        get
        {
            return base.Focused || this.fonts.Focused || this.browser1.Focused;
        }
    }

    /// <summary>
    /// Returns true before Configure has created the bridge. After that it defers to the bridge's
    /// own emptiness check.
    /// </summary>
    public bool HasNoValue()
    {
        return this.html?.IsEmpty() ?? true;
    }

    /// <summary>
    /// Throws until Configure has run. Code that may run earlier should check HasNoValue or use the
    /// html field directly instead.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DefaultValue(null)]
    public RichTextEditorBridge Editor
    {
        get
        {
            if (this.html == null)
            {
                throw new Exception(StringResolver.GetString(1998619879));
            }

            return this.html;
        }
    }

    public bool IsPreviewChecked()
    {
        return this.checkDebugging.Checked;
    }

    public void SetPreviewChecked(bool v)
    {
        this.checkDebugging.Checked = v;
    }

    /// <summary>
    /// Setting this shows or hides the AI button and its separator together. Reading it reports
    /// only the button's visibility.
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    public bool ShowAiButton
    {
        get
        {
            return this.aiButton.Visible;
        }
        set
        {
            this.aiSeparator.Visible = value;
            this.aiButton.Visible = value;
        }
    }

    /// <summary>
    /// Only read by the selection-changed handler that Configure installs.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DefaultValue(false)]
    public bool IsAutoSyncEnabledProperty
    {
        get
        {
            return this.autoSync;
        }
        set
        {
            this.autoSync = value;
        }
    }

    [System.ComponentModel.DefaultValue(null)]
    public IAiRequestProvider AiContext
    {
        get
        {
            return this.aiRequestProvider;
        }

        set
        {
            this.aiRequestProvider = value;
        }
    }

    /// <summary>
    /// The custom link-style flag and value are kept only in this control. The link-style command
    /// seeds its dialog from them and writes the dialog's result back through these setters.
    /// </summary>
    public bool GetShowCustomLinkStyle()
    {
        return this.showLinkStyle;
    }

    public void SetShowCustomLinkStyle(bool value)
    {
        this.showLinkStyle = value;
    }

    public LinkStyle GetCustomLinkStyle()
    {
        return this.linkStyle;
    }

    public void SetCustomLinkStyle(LinkStyle value)
    {
        this.linkStyle = value;
    }

    /// <summary>
    /// Walks every project font and measures its name, starting at 14 and lowering the size by one
    /// until the measured height is 20 or less or the size reaches 1. It adds the scroll bar width,
    /// plus an icon width for web fonts, and keeps the largest width found. A project with no Fonts
    /// library skips the loop.
    /// </summary>
    private void changeFont()
    {
        FontsLibrary fontsLibrary = ProjectProvider.Project.Model.Fonts;

        if (fontsLibrary != null)
        {
            Single fontSize;
            Int32 width;
            Int32 maxWidth = 0;
            NorroTor.Core.Helpers.Fonts.FontStyle fontStyle;
            foreach (KeyValuePair<String, NorroTor.Core.Helpers.Fonts.FontFamily> font in fontsLibrary.Fonts)
            {
                fontSize = 14;
                fontStyle = fontsLibrary.GetFirstAvailableStyle(font.Key);
                Size textSize;

                do
                {
                    // The post-decrement measures at the current size and only then lowers it. For
                    // example, a name 22 high at 14 and 19 high at 13 leaves the loop with
                    // textSize taken at 13 and fontSize at 12.
                    textSize = SystemFontHelper.MeasureText(font.Key, new NorroTor.Core.Helpers.Fonts.Font(font.Value, fontSize--, fontStyle));
                }
                while (textSize.Height > 20 && fontSize > 1);

                width = textSize.Width + SystemInformation.VerticalScrollBarWidth;

                if (font.Value.WebFont != null)
                {
                    width += ImageResources.GetBitmap486().Width;
                }

                maxWidth = Math.Max(maxWidth, width);
            }
        }
    }

    /// <summary>
    /// Creates the bridge, subscribes to its events, loads the content, then sets visibility and
    /// wiring for every toolbar item from the configuration. Each call subscribes every button's
    /// Click again, so calling it twice would make one click run its command twice.
    /// </summary>
    public void Configure(TextEditorConfiguration configuration, string content, float contentHeight, Alignment contentAlignment, XMLColor buttonColor, int clipboardButtonsSize, String basicCustomClass)
    {
        // A new bridge replaces any earlier one. Handlers are attached before Initialize so that
        // events raised while the content loads are not missed.
        this.html = new RichTextEditorBridge(this.browser1);
        this.html.SetClipboardButtonSize(clipboardButtonsSize);
        this.html.AddSelectionChangedHandler((_, e) =>
        {
            if (this.IsAutoSyncEnabledProperty)
            {
                ImageHelpers.InvokeSafely(this, () => { });
            }

            // Every selection change is forwarded to AddChangedHandler subscribers with this
            // control as the sender.
            this.configurationChanged?.Invoke(this, e);
        });
        this.html.AddClickHandler(this.OnEditorClick);
        this.html.AddAttachmentsChangedHandler(this.OnAttachmentsChanged);
        this.html.AddStateChangedHandler(this.OnEditorStateChanged);
        this.html.AddContextMenuHandler(this.OnEditorContextMenu);
        this.html.AddLinkEditHandler(this.OnLinkEdit);
        this.html.Initialize(
            configuration,
            content,
            contentHeight,
            contentAlignment,
            buttonColor,
            basicCustomClass);

        // The preview button appears only when the heights debug option is on. The table separator
        // logic below also counts it as a top-strip item.
        this.checkDebugging.Visible = BLManager.GetInstance().DebugConfiguration.HeightsDebug;

        Boolean hasTopItems, hasBottomItems;
        Boolean showHeadings = false;

        // The separator logic from here on keeps one running flag per strip: a separator shows
        // only when an earlier group on the same strip is visible and the group after it has at
        // least one item. For example, with Clipboard NotUsed and UndoRedo on, clipboardSeparator
        // stays hidden, and undoSeparator then shows if links, separators, images or attachments
        // are enabled.
        this.cutButton.Visible = configuration.Clipboard != TextEditorConfiguration.ClipboardType.NotUsed;
        this.copyButton.Visible = configuration.Clipboard != TextEditorConfiguration.ClipboardType.NotUsed;
        this.pasteTextButton.Visible = configuration.Clipboard != TextEditorConfiguration.ClipboardType.NotUsed && configuration.Clipboard != TextEditorConfiguration.ClipboardType.OnlyCopy;
        this.pasteButton.Visible = configuration.Clipboard != TextEditorConfiguration.ClipboardType.NotUsed && configuration.Clipboard != TextEditorConfiguration.ClipboardType.OnlyPaste;

        hasTopItems = configuration.Clipboard != TextEditorConfiguration.ClipboardType.NotUsed;
        this.clipboardSeparator.Visible = hasTopItems && configuration.UndoRedo;

        this.undoButton.Visible = configuration.UndoRedo;
        this.redoButton.Visible = configuration.UndoRedo;

        hasTopItems |= configuration.UndoRedo;
        this.undoSeparator.Visible = hasTopItems && (configuration.BasicLinks || configuration.AllLinks || configuration.Separator || configuration.Image || configuration.Attachment);
        this.linkButton.Visible = configuration.BasicLinks || configuration.AllLinks;
        this.separatorButton.Visible = configuration.Separator;
        this.imageButton.Visible = configuration.Image;
        this.toolStripSeparator1.Visible = configuration.Attachment;
        this.single.Visible = configuration.Attachment;

        hasTopItems |= configuration.BasicLinks || configuration.AllLinks || configuration.Separator || configuration.Image || configuration.Attachment;

        this.insertSeparator.Visible = hasTopItems && (configuration.HTML || configuration.RollOver || configuration.AutoWidth || configuration.ShowCustomLinkStyle || configuration.DarkBackground);
        this.htmlButton.Visible = configuration.HTML;
        this.rolloverButton.Visible = configuration.RollOver;
        this.autoWidthButton.Visible = configuration.AutoWidth;
        this.linkStyleButton.Visible = configuration.ShowCustomLinkStyle;
        this.darkBackgroundButton.Visible = configuration.DarkBackground;

        hasTopItems |= configuration.HTML || configuration.RollOver || configuration.AutoWidth || configuration.ShowCustomLinkStyle || configuration.DarkBackground;

        this.optionsSeparator.Visible = hasTopItems && configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;

        this.tableButton.Visible = configuration.Tables == TextEditorConfiguration.ElementCount.All;
        this.addRowButton.Visible = configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;
        this.addColumnButton.Visible = configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;
        this.removeRowButton.Visible = configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;
        this.removeColumnButton.Visible = configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;

        hasTopItems |= configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;

        this.tableSeparator.Visible = hasTopItems && (configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions || this.checkDebugging.Visible);
        this.mergeCellsButton.Visible = configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;
        this.splitCellsButton.Visible = configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;

        hasTopItems |= configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions || this.checkDebugging.Visible;
        this.strip.Visible = hasTopItems;

        // The chained assignment sets the styles control, its spacer and showHeadings from the
        // single Headings flag.
        showHeadings = this.styles.Visible = this.stylesSpacer.Visible = configuration.Headings;
        this.fontsSpacer.Visible = this.fonts.Visible = configuration.Font;

        this.boldButton.Visible = configuration.BasicTextStyles || configuration.TextStyles;
        this.italicButton.Visible = configuration.BasicTextStyles || configuration.TextStyles;
        this.underlineButton.Visible = configuration.BasicTextStyles || configuration.TextStyles;
        this.strikethroughButton.Visible = configuration.BasicTextStyles || configuration.TextStyles;
        this.foreColorButton.Visible = configuration.TextStyles;
        this.backColorButton.Visible = configuration.TextStyles;
        this.boxStyleButton.Visible = configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;
        this.removeFormatButton.Visible = configuration.TextStyles;

        // The bottom strip uses the same running-flag rule as the top strip, starting from
        // headings, fonts, text styles and tables.
        hasBottomItems = configuration.Headings || configuration.Font || configuration.BasicTextStyles || configuration.TextStyles || configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;

        this.listSeparator.Visible = hasBottomItems && (configuration.Lists || configuration.Indentation);
        this.unorderedListButton.Visible = configuration.Lists;
        this.orderedListButton.Visible = configuration.Lists;
        this.outdentButton.Visible = configuration.Indentation;
        this.indentButton.Visible = configuration.Indentation;

        hasBottomItems |= configuration.Lists || configuration.Indentation;

        this.alignmentSeparator.Visible = hasBottomItems && (configuration.TextAlignment || configuration.RowsAndParagraphsStyles);
        this.alignLeftButton.Visible = configuration.TextAlignment;
        this.alignCenterButton.Visible = configuration.TextAlignment;
        this.alignRightButton.Visible = configuration.TextAlignment;
        this.justifyButton.Visible = configuration.TextAlignment;
        this.lineHeightButton.Visible = configuration.RowsAndParagraphsStyles;

        hasBottomItems |= configuration.TextAlignment || configuration.RowsAndParagraphsStyles;

        this.cellAlignmentSeparator.Visible = hasBottomItems && configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;
        this.alignBottomButton.Visible = configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;
        this.alignTopButton.Visible = configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;
        this.alignMiddleButton.Visible = configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;

        hasBottomItems |= configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions;

        this.imageAlignmentSeparator.Visible = hasBottomItems && configuration.ImageAlignment;
        this.floatNoneButton.Visible = configuration.ImageAlignment;
        this.floatRightButton.Visible = configuration.ImageAlignment;
        this.floatLeftButton.Visible = configuration.ImageAlignment;

        hasBottomItems |= configuration.ImageAlignment;

        // In single-toolbar mode every bottom-strip item is moved onto the top strip and the
        // bottom strip is hidden. The attachment group is taken off first and re-added last so it
        // stays at the far end.
        if (configuration.SingleToolbar)
        {
            this.striptwo.Visible = false;
            this.strip.Visible |= hasBottomItems;

            if (hasTopItems)
            {
                this.strip.Items.Remove(this.toolStripSeparator1);
                this.strip.Items.Remove(this.single);
                this.strip.Items.Add(new ToolStripSeparator());
            }

            // A ToolStripItem belongs to one strip at a time, so adding these to strip takes them
            // out of striptwo. Copying them into a list first keeps the loop from walking a
            // collection that is changing.
            List<ToolStripItem> tools = new List<ToolStripItem>();

            foreach (ToolStripItem item in this.striptwo.Items)
            {
                tools.Add(item);
            }

            this.strip.Items.AddRange(tools.ToArray());

            // as last
            this.strip.Items.Add(this.toolStripSeparator1);
            this.strip.Items.Add(this.single);
        }
        else
        {
            this.striptwo.Visible = hasBottomItems;
        }

        // The fonts and styles controls float above striptwo rather than being strip items. The
        // spacers reserve their room, so fonts is placed just right of the styles spacer when
        // headings show and at the left edge otherwise. In the designer layout that puts fonts at
        // x 150, y 36.
        if (showHeadings)
        {
            this.fonts.Location = new Point(this.stylesSpacer.Width, this.striptwo.Location.Y + 1);
            this.styles.Top = this.striptwo.Location.Y + 1;
        }
        else
        {
            this.fonts.Location = new Point(0, this.striptwo.Location.Y + 1);
        }

        // Superscript and subscript are always hidden, so UpdateToolbarState never queries them.
        this.subscriptButton.Visible = this.superscriptButton.Visible = false;
        this.fonts.AddClickListener(this.OnFontChanged);

        this.changeFont();

        // Each button passes a resolved string key into ExecuteCommand, which compares it with the
        // same resolved keys to pick the command. A key here and its branch there must use the
        // same resolver id, or the click does nothing.
        this.cutButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998599383)));
        this.copyButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998599389)));
        this.pasteTextButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998599400)));
        this.pasteButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998599419)));
        this.undoButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998599229)));
        this.redoButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998599368)));
        this.linkButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998634548)));
        this.imageFileItem.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998598301)));
        this.imageGalleryItem.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998598322)));
        this.htmlButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998598347)));
        this.rolloverButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998598369)));
        this.autoWidthButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998598358)));
        this.linkStyleButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998597988)));
        this.tableButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998598384)));
        // A split button's own click runs its DefaultItem, so clicking the main part of the
        // add-row or add-column button inserts above or to the left.
        this.addRowButton.DefaultItem = this.addRowAboveItem;
        this.addRowAboveItem.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998598013)));
        this.addRowBelowItem.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998597952)));
        this.addColumnButton.DefaultItem = this.addColumnLeftItem;
        this.addColumnLeftItem.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998597904)));
        this.addColumnRightItem.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998597974)));
        this.removeRowButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998597927)));
        this.removeColumnButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998597936)));
        this.mergeCellsButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998598275)));
        this.splitCellsButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998598290)));
        this.darkBackgroundButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998598004)));

        // When the font selector is hidden but bold and italic buttons show, the fonts control is
        // asked to wire those buttons by itself.
        if (!configuration.Font)
        {
            if (configuration.BasicTextStyles || configuration.TextStyles)
            {
                this.fonts.WireClickHandlers();
            }
        }

        // Formatting buttons use ExecuteFormatCommand, which maps keys to commands and swaps left
        // and right for RTL content.
        this.underlineButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998598075)));
        this.strikethroughButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998598138)));
        this.superscriptButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597747)));
        this.subscriptButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597715)));

        // The start-edge button begins checked, left for left-to-right content and right for RTL.
        // The first state refresh then replaces this with the editor's real state.
        this.alignLeftButton.CheckState = (this.enableRTL ? CheckState.Unchecked : CheckState.Checked);
        this.alignRightButton.CheckState = (this.enableRTL ? CheckState.Checked : CheckState.Unchecked);

        this.alignLeftButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998598114)));
        this.alignRightButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597703)));
        this.alignCenterButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998598062)));
        this.justifyButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597837)));
        this.foreColorButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998598023)));
        this.backColorButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998598032)));
        this.boxStyleButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998598045)));
        this.unorderedListButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597669)));
        this.orderedListButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597633)));
        this.floatNoneButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597865)));
        this.floatRightButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597883)));
        this.floatLeftButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597855)));

        this.alignTopButton.CheckState = CheckState.Checked;
        this.alignBottomButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597785)));
        this.alignTopButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597731)));
        this.alignMiddleButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597770)));
        this.indentButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597804)));
        this.outdentButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597655)));
        this.removeFormatButton.Click += (__, _) => ImageHelpers.InvokeSafely(this, () => this.ExecuteFormatCommand(StringResolver.GetString(1998597689)));

        // The heading listener is added last, after the list has its items, so filling the list
        // does not set headings.
        this.styles.AddClickListener(this.OnHeadingChanged);

        // Only the control placed first in tab order grabs focus when it is configured.
        if (this.TabIndex == 1)
        {
            this.Focus();
        }

        // Stored last, so the context menu, which reads this field, sees the configuration only
        // after all toolbar wiring is done.
        this.configuration = configuration;
    }

    /// <summary>
    /// Index 1 to 6 selects H1 to H6. Index 0, -1 or anything beyond 6 resets to a normal
    /// paragraph.
    /// </summary>
    private void OnHeadingChanged(object sender, EventArgs e)
    {
        switch (this.styles.DropDownIndex)
        {
            case 1:
                this.Editor.SetHeading(HtmlHeading.H1);
                return;
            case 2:
                this.Editor.SetHeading(HtmlHeading.H2);
                return;
            case 3:
                this.Editor.SetHeading(HtmlHeading.H3);
                return;
            case 4:
                this.Editor.SetHeading(HtmlHeading.H4);
                return;
            case 5:
                this.Editor.SetHeading(HtmlHeading.H5);
                return;
            case 6:
                this.Editor.SetHeading(HtmlHeading.H6);
                return;
            default:
                this.Editor.SetHeading(HtmlHeading.Normal);
                return;
        }
    }

    /// <summary>
    /// Gives every owner-drawn list item a fixed height of 24 pixels, whatever its content.
    /// </summary>
    public void OnMeasureItem(object sender, MeasureItemEventArgs e)
    {
        e.ItemHeight = 24;
    }

    /// <summary>
    /// Unsubscribes from the bridge before disposing it, so no bridge event can reach this control
    /// while it is being torn down. The browser is disposed after the bridge that uses it. Both
    /// steps are skipped at design time.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (!this.IsInDesignMode)
            {
                if (this.html != null)
                {
                    this.html.RemoveClickHandler(this.OnEditorClick);
                    this.html.RemoveAttachmentsChangedHandler(this.OnAttachmentsChanged);
                    this.html.RemoveStateChangedHandler(this.OnEditorStateChanged);
                    this.html.RemoveContextMenuHandler(this.OnEditorContextMenu);
                    this.html.RemoveLinkEditHandler(this.OnLinkEdit);
                    this.html.Dispose();
                }

                if (this.browser1 != null)
                {
                    this.browser1.Dispose();
                }
            }

            // The font listener is removed whether or not the control is in design mode.
            this.fonts.RemoveClickListener(this.OnFontChanged);

            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Attachment changes can come from the bridge, so the button update is routed through
    /// InvokeSafely against this control, as every toolbar change in this class is.
    /// </summary>
    private void OnAttachmentsChanged(object sender, EventArgs e)
    {
        ImageHelpers.InvokeSafely(this, this.UpdateAttachmentsButton);
    }

    /// <summary>
    /// Lets the user pick several existing files and adds each one to the editor in the order the
    /// dialog returns them. Cancelling adds nothing, and the dialog is disposed either way.
    /// </summary>
    private void OnAttachmentButtonClick(object sender, EventArgs e)
    {
        OpenFileDialog openFile = new OpenFileDialog
        {
            Multiselect = true,
            CheckFileExists = true
        };

        using (openFile)
        {
            if (openFile.ShowDialog(this.FindForm()) != DialogResult.OK)
            {
                return;
            }

            foreach (String fileName in openFile.FileNames)
            {
                this.Editor.AddAttachment(fileName);
            }
        }
    }

    /// <summary>
    /// The drop-down is rebuilt each time it opens. Old items are removed and disposed one at a
    /// time from the front, so every menu item made earlier is released before the new list is
    /// built.
    /// </summary>
    private void OnAttachmentDropDownOpening(object sender, EventArgs e)
    {
        // contextmenu cleanup

        while (this.single.DropDownItems.Count > 0)
        {
            ToolStripItem itemToDispose = this.single.DropDownItems[0];
            this.single.DropDownItems.RemoveAt(0);
            itemToDispose.Dispose();
        }

        // Each attachment appears as a checked item. Clicking it clears the check first, because
        // CheckOnClick is on, and then asks for confirmation. On OK the attachment is removed from
        // the editor and its item is removed and disposed. On Cancel the check is set back. With
        // two attachments, cancelling on one leaves both listed and checked.
        foreach (EditorAttachment attachment in this.Editor.GetAttachments())
        {
            ToolStripMenuItem tool = new ToolStripMenuItem(attachment.Source.FileName.Replace(StringResolver.GetString(1998637058), StringResolver.GetString(1998634058)))
            {
                Checked = true,
                CheckOnClick = true
            };

            tool.Click += (a, _) =>
            {
                if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998599253), StringResolver.GetString(1998599170), false), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.Editor.RemoveAttachment(attachment);
                    this.single.DropDownItems.Remove(tool);
                    tool.Dispose();
                    return;
                }

                tool.Checked = true;
            };

            this.single.DropDownItems.Add(tool);
        }
    }

    /// <summary>
    /// Handlers run on a thread-pool task, not on the caller's thread. Subscribers that touch
    /// controls must marshal back to the UI themselves. Nothing happens when no one is subscribed.
    /// </summary>
    private void OnEditorClick(object sender, EventArgs e)
    {
        if (this.clicked != null)
        {
            Task.Run(() => this.clicked.Invoke(sender, e));
        }
    }

    /// <summary>
    /// Builds a fresh context menu for each request. All clipboard and undo capabilities are read
    /// in one InvokeSafely call first, and each entry's enabled flag comes from them.
    /// </summary>
    private void OnEditorContextMenu(object sender, EventArgs e)
    {
        CustomMenu menu = new CustomMenu(true);
        Boolean useUndoRedo = this.configuration.UndoRedo;
        Boolean canUndo = false;
        Boolean canRedo = false;
        Boolean canCut = false;
        Boolean canCopy = false;
        Boolean canPaste = false;
        Boolean canPasteText = false;

        ImageHelpers.InvokeSafely(this, () =>
        {
            canUndo = this.Editor.IsCommandEnabled(EditorCommand.Undo);
            canRedo = this.Editor.IsCommandEnabled(EditorCommand.Redo);
            canCut = this.Editor.IsCommandEnabled(EditorCommand.Cut);
            canCopy = this.Editor.IsCommandEnabled(EditorCommand.Copy);
            canPaste = this.Editor.IsCommandEnabled(EditorCommand.Paste);
            canPasteText = this.Editor.IsCommandEnabled(EditorCommand.PasteText);
        });

        // Undo and redo entries appear only when the configuration allows undo, and they are
        // followed by a separator.
        if (useUndoRedo)
        {
            menu.Add(ControlLocalizer.Translate(StringResolver.GetString(1998598487), StringResolver.GetString(1998599229), false), ImageResources.GetBitmap439(), () => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998599229))), canUndo);
            menu.Add(ControlLocalizer.Translate(StringResolver.GetString(1998598510), StringResolver.GetString(1998599368), false), ImageResources.GetBitmap398(), () => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998599368))), canRedo);
            menu.AddSeparator();
        }

        // Select All is always present and always enabled.
        menu.Add(ControlLocalizer.Translate(StringResolver.GetString(1998619692), StringResolver.GetString(1998598401), false), null, () => ImageHelpers.InvokeSafely(this, () => this.Editor.ExecuteCommand(EditorCommand.SelectAll, null)), true);

        // Clipboard entries follow the same ClipboardType rules as the toolbar. NotUsed hides them
        // all, and OnlyCopy and OnlyPaste each drop one paste entry.
        if (this.configuration.Clipboard != TextEditorConfiguration.ClipboardType.NotUsed)
        {
            menu.AddSeparator();
            menu.Add(ControlLocalizer.Translate(StringResolver.GetString(1998619745), StringResolver.GetString(1998599383), false), ImageResources.GetBitmap310(), () => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998599383))), canCut);
            menu.Add(ControlLocalizer.Translate(StringResolver.GetString(1998619769), StringResolver.GetString(1998599389), false), ImageResources.GetBitmap309(), () => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998599389))), canCopy);

            if (this.configuration.Clipboard != TextEditorConfiguration.ClipboardType.OnlyCopy)
            {
                menu.Add(ControlLocalizer.Translate(StringResolver.GetString(1998619670), StringResolver.GetString(1998599419), false), ImageResources.GetBitmap390(), () => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998599400))), canPaste);
            }

            if (this.configuration.Clipboard != TextEditorConfiguration.ClipboardType.OnlyPaste)
            {
                menu.Add(ControlLocalizer.Translate(StringResolver.GetString(1998598422), StringResolver.GetString(1998598459), false), ImageResources.GetBitmap392(), () => ImageHelpers.InvokeSafely(this, () => this.ExecuteCommand(StringResolver.GetString(1998599419))), canPasteText);
            }
        }

        // Image entries need an image selection, and the width entries each need the editor to
        // report that a table or cell width can be set. The built menu is handed to the browser
        // only inside this block.
        if (this.configuration.Image || this.configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions)
        {
            menu.AddSeparator();

            if (this.configuration.Image && this.Editor.IsImageSelected())
            {
                menu.Add(ControlLocalizer.Translate(StringResolver.GetString(1998598607), StringResolver.GetString(1998598655), false), ImageResources.GetBitmap002(), () => ImageHelpers.InvokeSafely(this, this.EditImageAccessibility), true);
                menu.Add(ControlLocalizer.Translate(StringResolver.GetString(1998598558), StringResolver.GetString(1998598588), false), null, () => ImageHelpers.InvokeSafely(this, this.EditImageSize), true);
            }

            if (this.configuration.Tables != TextEditorConfiguration.ElementCount.WithoutFunctions)
            {
                if (this.Editor.CanSetTableWidth())
                {
                    menu.Add(ControlLocalizer.Translate(StringResolver.GetString(1998598221), StringResolver.GetString(1998598256), false), null, () => ImageHelpers.InvokeSafely(this, this.EditTableWidth), true);
                }

                if (this.Editor.CanSetCellWidth())
                {
                    // Cell width runs from a thread-pool task that calls back through
                    // InvokeSafely, unlike the other entries, which call InvokeSafely directly.
                    menu.Add(ControlLocalizer.Translate(StringResolver.GetString(1998598150), StringResolver.GetString(1998598180), false), null, () => Task.Run(() => ImageHelpers.InvokeSafely(this, this.EditCellWidth)), true);
                }
            }

            this.browser1.SetCustomMenu(menu);
        }
    }

    /// <summary>
    /// Round-trips the selected image's properties: they are read, only the accessibility part is
    /// edited, and the whole set is written back on OK. Cancel leaves the image unchanged.
    /// </summary>
    private void EditImageAccessibility()
    {
        RichTextEditorBridge.ImageProperties properties = this.Editor.GetImageProperties();
        AccessibilityDialog dialog = new AccessibilityDialog(properties.AccessibilityProps, StringResolver.GetString(1998635506));
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
            properties.AccessibilityProps = dialog.GetAccessibilityProperties();
            this.Editor.SetImageProperties(properties);
        }

        dialog.Dispose();
    }

    /// <summary>
    /// Reuses the crop form as a resize dialog. The crop area starts at the origin with the image's
    /// current size and the aspect ratio is linked, so on OK only the new size is written back.
    /// </summary>
    private void EditImageSize()
    {
        RichTextEditorBridge.ImageProperties properties = this.Editor.GetImageProperties();
        CropForm form = new CropForm(false);
        form.SetCropArea(new Rectangle(Point.Empty, properties.Size));
        form.LockSizeInputs(false);
        form.SetAspectLinked(true);
        if (form.ShowDialog(this) == DialogResult.OK)
        {
            properties.Size = form.GetCropArea().Size;
            this.Editor.SetImageProperties(properties);
        }

        form.Dispose();
    }

    /// <summary>
    /// Offers the current table width for editing in the range 0 to 1920. A result of -1 leaves the
    /// table as it was, and any other value is applied. For example, a 600-wide table edited to 800
    /// becomes 800.
    /// </summary>
    private void EditTableWidth()
    {
        int width = this.Editor.GetTableWidth();
        width = ImageHelpers.ShowNumberInput(ControlLocalizer.Translate(StringResolver.GetString(1998599303)), width, 0, 1920);
        if (width != -1)
        {
            this.Editor.SetTableWidth(width);
        }
    }

    /// <summary>
    /// Like EditTableWidth, but the upper bound comes from the editor's maximum cell width instead
    /// of a fixed 1920.
    /// </summary>
    private void EditCellWidth()
    {
        int width = this.Editor.GetCellWidth();
        int maxWidth = this.Editor.GetMaxCellWidth();
        width = ImageHelpers.ShowNumberInput(ControlLocalizer.Translate(StringResolver.GetString(1998599339)), width, 0, maxWidth);
        if (width != -1)
        {
            this.Editor.SetCellWidth(width);
        }
    }

    /// <summary>
    /// Every state change from the bridge triggers a full toolbar refresh.
    /// </summary>
    private void OnEditorStateChanged(object sender, EventArgs e)
    {
        ImageHelpers.InvokeSafely(this, this.RefreshToolbars);
    }

    /// <summary>
    /// Reads the editor state at the caret and mirrors it onto the visible controls. Hidden buttons
    /// are skipped, so their state is not queried. Values are read first and then assigned inside
    /// InvokeSafely calls.
    /// </summary>
    private void UpdateToolbarState()
    {
        Boolean enabled = false;
        Boolean active = false;
        Boolean canAddSpaceBefore;
        Boolean canAddSpaceAfter;
        Boolean canRemoveSpaceBefore;
        Boolean canRemoveSpaceAfter;
        Single lineHeight;

        String fontFamily = this.Editor.GetFontFamily();
        Decimal fontSize = this.Editor.GetFontSize();
        NorroTor.Core.Helpers.Fonts.FontStyle fontStyle = NorroTor.Core.Helpers.Fonts.FontStyle.Regular;

        if (this.Editor.IsCommandActive(EditorCommand.Bold))
        {
            fontStyle |= NorroTor.Core.Helpers.Fonts.FontStyle.Bold;
        }

        if (this.Editor.IsCommandActive(EditorCommand.Italic))
        {
            fontStyle |= NorroTor.Core.Helpers.Fonts.FontStyle.Italic;
        }

        // A missing family, the resolved sentinel name or FontContainer.DefaultFontFamily all
        // count as the default font, which is passed as an empty family with UseDefault set.
        Boolean useDefault = String.IsNullOrEmpty(fontFamily) || fontFamily.Equals(StringResolver.GetString(1998598200)) || fontFamily.Equals(FontContainer.DefaultFontFamily);

        // The font listener is detached while Font is assigned, so this refresh does not feed back
        // into OnFontChanged and re-apply the same font to the editor.
        this.fonts.RemoveClickListener(this.OnFontChanged);
        this.fonts.Font = new FontContainer(useDefault, useDefault ? String.Empty : fontFamily, (int)fontSize, fontStyle);
        this.fonts.AddClickListener(this.OnFontChanged);

        if (this.cutButton.Visible)
        {
            enabled = this.Editor.IsCommandEnabled(EditorCommand.Cut);
            ImageHelpers.InvokeSafely(this, () => this.cutButton.Enabled = enabled);
        }

        if (this.copyButton.Visible)
        {
            enabled = this.Editor.IsCommandEnabled(EditorCommand.Copy);
            ImageHelpers.InvokeSafely(this, () => this.copyButton.Enabled = enabled);
        }

        if (this.pasteTextButton.Visible)
        {
            ImageHelpers.InvokeSafely(this, () =>
            {
                enabled = this.Editor.IsCommandEnabled(EditorCommand.Paste);
                this.pasteTextButton.Enabled = enabled;
            });
        }

        if (this.pasteButton.Visible)
        {
            ImageHelpers.InvokeSafely(this, () =>
            {
                enabled = this.Editor.IsCommandEnabled(EditorCommand.PasteText);
                this.pasteButton.Enabled = enabled;
            });
        }

        if (this.undoButton.Visible)
        {
            enabled = this.Editor.IsCommandEnabled(EditorCommand.Undo);
            ImageHelpers.InvokeSafely(this, () => this.undoButton.Enabled = enabled);
        }

        if (this.redoButton.Visible)
        {
            enabled = this.Editor.IsCommandEnabled(EditorCommand.Redo);
            ImageHelpers.InvokeSafely(this, () => this.redoButton.Enabled = enabled);
        }

        if (this.linkButton.Visible)
        {
            enabled = this.Editor.CanInsertLink();
            ImageHelpers.InvokeSafely(this, () => this.linkButton.Enabled = enabled);
        }

        if (this.imageButton.Visible)
        {
            enabled = this.Editor.CanInsertImage();
            ImageHelpers.InvokeSafely(this, () => this.imageButton.Enabled = enabled);
        }

        if (this.htmlButton.Visible)
        {
            active = this.Editor.IsHtmlMode();
            ImageHelpers.InvokeSafely(this, () => this.htmlButton.CheckState = active ? CheckState.Checked : CheckState.Unchecked);
        }

        if (this.autoWidthButton.Visible)
        {
            active = this.Editor.IsAutoWidth();
            ImageHelpers.InvokeSafely(this, () => this.autoWidthButton.CheckState = active ? CheckState.Checked : CheckState.Unchecked);
        }

        if (this.darkBackgroundButton.Visible)
        {
            active = this.Editor.IsDarkBackground();
            ImageHelpers.InvokeSafely(this, () => this.darkBackgroundButton.CheckState = active ? CheckState.Checked : CheckState.Unchecked);
        }

        if (this.addColumnButton.Visible)
        {
            enabled = this.Editor.IsCommandEnabled(EditorCommand.AddColumnLeft);
            ImageHelpers.InvokeSafely(this, () => this.addColumnButton.Enabled = enabled);
        }

        if (this.removeColumnButton.Visible)
        {
            enabled = this.Editor.IsCommandEnabled(EditorCommand.RemoveColumn);
            ImageHelpers.InvokeSafely(this, () => this.removeColumnButton.Enabled = enabled);
        }

        if (this.addRowButton.Visible)
        {
            enabled = this.Editor.IsCommandEnabled(EditorCommand.AddRowAbove);
            ImageHelpers.InvokeSafely(this, () => this.addRowButton.Enabled = enabled);
        }

        if (this.removeRowButton.Visible)
        {
            enabled = this.Editor.IsCommandEnabled(EditorCommand.RemoveRow);
            ImageHelpers.InvokeSafely(this, () => this.removeRowButton.Enabled = enabled);
        }

        if (this.splitCellsButton.Visible)
        {
            enabled = this.Editor.IsCommandEnabled(EditorCommand.SplitCells);
            ImageHelpers.InvokeSafely(this, () => this.splitCellsButton.Enabled = enabled);
        }

        if (this.mergeCellsButton.Visible)
        {
            enabled = this.Editor.IsCommandEnabled(EditorCommand.MergeCells);
            ImageHelpers.InvokeSafely(this, () => this.mergeCellsButton.Enabled = enabled);
        }

        if (this.separatorButton.Visible)
        {
            enabled = this.Editor.IsCommandEnabled(EditorCommand.Separator);
            ImageHelpers.InvokeSafely(this, () => this.separatorButton.Enabled = enabled);
        }

        // The heading list gets the same detach, set, re-attach treatment as the fonts control. An
        // unknown heading sets index -1. The font selector is enabled only inside normal
        // paragraphs.
        if (this.styles.Visible)
        {
            HtmlHeading heading = this.Editor.GetHeading();
            ImageHelpers.InvokeSafely(this, () =>
            {
                int index;
                switch (heading)
                {
                    case HtmlHeading.Normal:
                        index = 0;
                        break;
                    case HtmlHeading.H1:
                        index = 1;
                        break;
                    case HtmlHeading.H2:
                        index = 2;
                        break;
                    case HtmlHeading.H3:
                        index = 3;
                        break;
                    case HtmlHeading.H4:
                        index = 4;
                        break;
                    case HtmlHeading.H5:
                        index = 5;
                        break;
                    case HtmlHeading.H6:
                        index = 6;
                        break;
                    default:
                        index = -1;
                        break;
                }

                this.styles.RemoveClickListener(this.OnHeadingChanged);
                this.styles.DropDownIndex = index;
                this.styles.AddClickListener(this.OnHeadingChanged);
                this.fonts.Enabled = heading == HtmlHeading.Normal;
                this.boldButton.Enabled = this.Editor.IsCommandEnabled(EditorCommand.Bold);
                this.italicButton.Enabled = this.Editor.IsCommandEnabled(EditorCommand.Italic);
            });
        }

        if (this.underlineButton.Visible)
        {
            active = this.Editor.IsCommandActive(EditorCommand.Underline);
            enabled = this.Editor.IsCommandEnabled(EditorCommand.Underline);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.underlineButton.CheckState = active ? CheckState.Checked : CheckState.Unchecked;
                this.underlineButton.Enabled = enabled;
            });
        }

        if (this.strikethroughButton.Visible)
        {
            active = this.Editor.IsCommandActive(EditorCommand.Strikethrough);
            enabled = this.Editor.IsCommandEnabled(EditorCommand.Strikethrough);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.strikethroughButton.CheckState = active ? CheckState.Checked : CheckState.Unchecked;
                this.strikethroughButton.Enabled = enabled;
            });
        }

        if (this.superscriptButton.Visible)
        {
            active = this.Editor.IsCommandActive(EditorCommand.Superscript);
            enabled = this.Editor.IsCommandEnabled(EditorCommand.Superscript);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.superscriptButton.CheckState = active ? CheckState.Checked : CheckState.Unchecked;
                this.superscriptButton.Enabled = enabled;
            });
        }

        if (this.subscriptButton.Visible)
        {
            active = this.Editor.IsCommandActive(EditorCommand.Subscript);
            enabled = this.Editor.IsCommandEnabled(EditorCommand.Subscript);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.subscriptButton.CheckState = active ? CheckState.Checked : CheckState.Unchecked;
                this.subscriptButton.Enabled = enabled;
            });
        }

        if (this.unorderedListButton.Visible)
        {
            active = this.Editor.IsCommandActive(EditorCommand.UnorderedList);
            enabled = this.Editor.IsCommandEnabled(EditorCommand.UnorderedList);
            ImageHelpers.InvokeSafely(this, () =>
            {
                // List, alignment and float buttons show as checked only when their command is
                // both active and enabled, so a disabled command never looks checked.
                this.unorderedListButton.CheckState = active & enabled ? CheckState.Checked : CheckState.Unchecked;
                this.unorderedListButton.Enabled = enabled;
            });
        }

        if (this.orderedListButton.Visible)
        {
            active = this.Editor.IsCommandActive(EditorCommand.OrderedList);
            enabled = this.Editor.IsCommandEnabled(EditorCommand.OrderedList);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.orderedListButton.CheckState = active & enabled ? CheckState.Checked : CheckState.Unchecked;
                this.orderedListButton.Enabled = enabled;
            });
        }

        if (this.alignCenterButton.Visible)
        {
            active = this.Editor.IsCommandActive(EditorCommand.AlignCenter);
            enabled = this.Editor.IsCommandEnabled(EditorCommand.AlignCenter);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.alignCenterButton.CheckState = active & enabled ? CheckState.Checked : CheckState.Unchecked;
                this.alignCenterButton.Enabled = enabled;
            });
        }

        if (this.alignLeftButton.Visible)
        {
            // With RTL content the left button tracks AlignRight, matching what
            // ExecuteFormatCommand sends when it is clicked.
            active = this.Editor.IsCommandActive(this.enableRTL ? EditorCommand.AlignRight : EditorCommand.AlignLeft);
            enabled = this.Editor.IsCommandEnabled(this.enableRTL ? EditorCommand.AlignRight : EditorCommand.AlignLeft);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.alignLeftButton.CheckState = active & enabled ? CheckState.Checked : CheckState.Unchecked;
                this.alignLeftButton.Enabled = enabled;
            });
        }

        if (this.alignRightButton.Visible)
        {
            active = this.Editor.IsCommandActive(this.enableRTL ? EditorCommand.AlignLeft : EditorCommand.AlignRight);
            enabled = this.Editor.IsCommandEnabled(this.enableRTL ? EditorCommand.AlignLeft : EditorCommand.AlignRight);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.alignRightButton.CheckState = active & enabled ? CheckState.Checked : CheckState.Unchecked;
                this.alignRightButton.Enabled = enabled;
            });
        }

        if (this.justifyButton.Visible)
        {
            active = this.Editor.IsCommandActive(EditorCommand.AlignJustify);
            enabled = this.Editor.IsCommandEnabled(EditorCommand.AlignJustify);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.justifyButton.CheckState = active & enabled ? CheckState.Checked : CheckState.Unchecked;
                this.justifyButton.Enabled = enabled;
            });
        }

        if (this.alignTopButton.Visible)
        {
            active = this.Editor.IsCommandActive(EditorCommand.AlignTop);
            enabled = this.Editor.IsCommandEnabled(EditorCommand.AlignTop);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.alignTopButton.CheckState = active & enabled ? CheckState.Checked : CheckState.Unchecked;
                this.alignTopButton.Enabled = enabled;
            });
        }

        if (this.alignMiddleButton.Visible)
        {
            active = this.Editor.IsCommandActive(EditorCommand.AlignMiddle);
            enabled = this.Editor.IsCommandEnabled(EditorCommand.AlignMiddle);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.alignMiddleButton.CheckState = active & enabled ? CheckState.Checked : CheckState.Unchecked;
                this.alignMiddleButton.Enabled = enabled;
            });
        }

        if (this.alignBottomButton.Visible)
        {
            active = this.Editor.IsCommandActive(EditorCommand.AlignBottom);
            enabled = this.Editor.IsCommandEnabled(EditorCommand.AlignBottom);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.alignBottomButton.CheckState = active & enabled ? CheckState.Checked : CheckState.Unchecked;
                this.alignBottomButton.Enabled = enabled;
            });
        }

        if (this.foreColorButton.Visible)
        {
            enabled = this.Editor.CanSetForeColor();
            ImageHelpers.InvokeSafely(this, () => this.foreColorButton.Enabled = enabled);
        }

        if (this.backColorButton.Visible)
        {
            enabled = this.Editor.CanSetBackColor();
            ImageHelpers.InvokeSafely(this, () => this.backColorButton.Enabled = enabled);
        }

        if (this.boxStyleButton.Visible)
        {
            enabled = this.Editor.CanSetBoxStyle();
            ImageHelpers.InvokeSafely(this, () => this.boxStyleButton.Enabled = enabled);
        }

        if (this.removeFormatButton.Visible)
        {
            enabled = this.Editor.IsCommandEnabled(EditorCommand.RemoveFormat);
            ImageHelpers.InvokeSafely(this, () => this.removeFormatButton.Enabled = enabled);
        }

        if (this.outdentButton.Visible)
        {
            enabled = this.Editor.IsCommandEnabled(EditorCommand.Outdent);
            ImageHelpers.InvokeSafely(this, () => this.outdentButton.Enabled = enabled);
        }

        if (this.indentButton.Visible)
        {
            enabled = this.Editor.IsCommandEnabled(EditorCommand.Indent);
            ImageHelpers.InvokeSafely(this, () => this.indentButton.Enabled = enabled);
        }

        if (this.floatNoneButton.Visible)
        {
            active = this.Editor.IsCommandActive(EditorCommand.FloatNone);
            enabled = this.Editor.IsCommandEnabled(EditorCommand.FloatNone);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.floatNoneButton.CheckState = active & enabled ? CheckState.Checked : CheckState.Unchecked;
                this.floatNoneButton.Enabled = enabled;
            });
        }

        // Float buttons swap sides for RTL content in the same way as the alignment buttons.
        if (this.floatRightButton.Visible)
        {
            active = this.Editor.IsCommandActive(this.enableRTL ? EditorCommand.FloatLeft : EditorCommand.FloatRight);
            enabled = this.Editor.IsCommandEnabled(this.enableRTL ? EditorCommand.FloatLeft : EditorCommand.FloatRight);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.floatRightButton.CheckState = active & enabled ? CheckState.Checked : CheckState.Unchecked;
                this.floatRightButton.Enabled = enabled;
            });
        }

        if (this.floatLeftButton.Visible)
        {
            active = this.Editor.IsCommandActive(this.enableRTL ? EditorCommand.FloatRight : EditorCommand.FloatLeft);
            enabled = this.Editor.IsCommandEnabled(this.enableRTL ? EditorCommand.FloatRight : EditorCommand.FloatLeft);
            ImageHelpers.InvokeSafely(this, () =>
            {
                this.floatLeftButton.CheckState = active & enabled ? CheckState.Checked : CheckState.Unchecked;
                this.floatLeftButton.Enabled = enabled;
            });
        }

        // The spacing items are shown or hidden instead of being enabled or disabled, and their
        // separator shows when at least one of the four is available.
        canAddSpaceBefore = this.Editor.IsCommandEnabled(EditorCommand.AddSpaceBefore);
        canAddSpaceAfter = this.Editor.IsCommandEnabled(EditorCommand.AddSpaceAfter);
        canRemoveSpaceBefore = this.Editor.IsCommandEnabled(EditorCommand.RemoveSpaceBefore);
        canRemoveSpaceAfter = this.Editor.IsCommandEnabled(EditorCommand.RemoveSpaceAfter);
        ImageHelpers.InvokeSafely(this, () =>
        {
            this.paragraphSpacingSeparator.Visible = canAddSpaceBefore | canAddSpaceAfter | canRemoveSpaceBefore | canRemoveSpaceAfter;
            this.spaceBeforeItem.Visible = canAddSpaceBefore;
            this.spaceAfterItem.Visible = canAddSpaceAfter;
            this.removeSpaceBeforeItem.Visible = canRemoveSpaceBefore;
            this.removeSpaceAfterItem.Visible = canRemoveSpaceAfter;
        });

        // Exact float comparison against 1, 1.15, 1.5 and 2. Any other line height, such as 1.2,
        // leaves all four items unchecked.
        lineHeight = this.Editor.GetLineHeight();
        enabled = this.Editor.CanSetLineHeight();
        ImageHelpers.InvokeSafely(this, () =>
        {
            this.lineHeightButton.Enabled = enabled;
            this.lineHeight100Item.Checked = lineHeight == 1f;
            this.lineHeight115Item.Checked = lineHeight == 1.15f;
            this.lineHeight150Item.Checked = lineHeight == 1.5f;
            this.lineHeight200Item.Checked = lineHeight == 2f;
        });
    }

    /// <summary>
    /// Copies the fonts control's values into the editor. ViewFlags picks which of family, size,
    /// bold and italic changed. Any other argument type, or none, applies all four.
    /// </summary>
    private void OnFontChanged(object sender, EventArgs arguments)
    {
        ViewFlags flags = arguments as ViewFlags;

        if (flags == null || flags.GetFirst())
        {
            if (this.fonts.Font.UseDefault)
            {
                this.Editor.ResetFontFamily();
            }
            else
            {
                this.Editor.SetFontFamily(this.fonts.Font.FontFamily);
            }
        }

        if (flags == null || flags.GetSecond())
        {
            this.Editor.SetFontSize(this.fonts.Font.Size);
        }

        if (flags == null || flags.GetThird())
        {
            // The bold and italic commands toggle, so each is run only when the editor's state
            // differs from the selector's. For example, a bold selection with the selector set to
            // bold runs nothing, while a non-bold one runs Bold once.
            Boolean value = ((this.fonts.Font.Style & NorroTor.Core.Helpers.Fonts.FontStyle.Bold) == NorroTor.Core.Helpers.Fonts.FontStyle.Bold);
            if (this.Editor.IsCommandActive(EditorCommand.Bold) != value)
            {
                this.Editor.ExecuteCommand(EditorCommand.Bold, null);
            }
        }

        if (flags == null || flags.GetFourth())
        {
            Boolean value = ((this.fonts.Font.Style & NorroTor.Core.Helpers.Fonts.FontStyle.Italic) == NorroTor.Core.Helpers.Fonts.FontStyle.Italic);
            if (this.Editor.IsCommandActive(EditorCommand.Italic) != value)
            {
                this.Editor.ExecuteCommand(EditorCommand.Italic, null);
            }
        }
    }

    /// <summary>
    /// Edits a clone of the link, so cancelling leaves the original untouched. The dialog's options
    /// come from the bridge's current configuration, and the dialog is owned by the main form's
    /// host control.
    /// </summary>
    private void OnLinkEdit(object sender, RichTextEditorBridge.LinkEventArgs e)
    {
        ImageHelpers.InvokeSafely(this, () =>
        {
            InfoLinkEditorForm form = new InfoLinkEditorForm();
            form.SetAdvancedLinksAllowed(this.Editor.GetConfiguration().AllLinks);
            form.SetLocalFilesAllowed(!this.Editor.GetConfiguration().DisableFileLinks);
            form.SetRestrictedMode(this.Editor.GetConfiguration().OnlyEmailSafeLinks);
            form.SetTipTabEnabled(this.Editor.GetConfiguration().Tooltip);
            form.SetCurrentLink(e.Link.Clone() as InfoLink);
            if (form.ShowDialog(MainForm.GetViewState().HostControl()) == DialogResult.OK)
            {
                this.Editor.SetLink(form.GetCurrentLink());
            }
            else
            {
                // On cancel, the FG and source entries attached to the edited copy are removed.
                form.GetCurrentLink().RemoveFGs(false);
                form.GetCurrentLink().RemoveSources();
            }
            form.Dispose();
        });
    }

    /// <summary>
    /// Dispatches one toolbar or menu command by comparing its key with each resolved key in turn.
    /// A null key returns at once, an unmatched key does nothing, and any exception is caught and
    /// dropped so a click never propagates an error.
    /// </summary>
    private void ExecuteCommand(String value)
    {
        try
        {
            if (value == null)
            {
                return;
            }

            if (value == StringResolver.GetString(1998599383))
            {
                this.Editor.ExecuteCommand(EditorCommand.Cut, null);
            }
            else if (value == StringResolver.GetString(1998599389))
            {
                this.Editor.ExecuteCommand(EditorCommand.Copy, null);
            }
            else if (value == StringResolver.GetString(1998599419))
            {
                this.Editor.ExecuteCommand(EditorCommand.Paste, null);
            }
            else if (value == StringResolver.GetString(1998599400))
            {
                this.Editor.ExecuteCommand(EditorCommand.PasteText, null);
            }
            else if (value == StringResolver.GetString(1998599229))
            {
                this.Editor.ExecuteCommand(EditorCommand.Undo, null);
            }
            else if (value == StringResolver.GetString(1998599368))
            {
                this.Editor.ExecuteCommand(EditorCommand.Redo, null);
            }
            else if (value == StringResolver.GetString(1998634548))
            {
                this.OnLinkEdit(this, new RichTextEditorBridge.LinkEventArgs(this.Editor.GetLink()));
            }
            else if (value == StringResolver.GetString(1998598301) || value == StringResolver.GetString(1998598322))
            {
                // The file-browser dialog opens on a single section, chosen by which of the two
                // image keys was passed. Only the first selected result is inserted, and
                // cancelling inserts nothing.
                List<FileBrowserSection> sections = new List<FileBrowserSection>
                {
                    value == StringResolver.GetString(1998598301) ? FileBrowserSection.Computer : FileBrowserSection.Gallery
                };
                FileBrowserForm dialog = FileBrowserForm.CreateDialog(new List<String>
                {
                    StringResolver.GetString(1998597949),
                    StringResolver.GetString(1998598088),
                    StringResolver.GetString(1998635506),
                    StringResolver.GetString(1998635291),
                    StringResolver.GetString(1998635475),
                    StringResolver.GetString(1998643091)
                }, sections, false, null);
                this.ParentForm.Focus();
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                this.Editor.InsertImage(dialog.GetFirstResult());
            }
            else if (value == StringResolver.GetString(1998598347))
            {
                // HTML mode is toggled and then read back, so the button reflects the editor's
                // actual state. The synthetic click lets click listeners react to the mode change.
                this.Editor.SetHtmlMode(!this.Editor.IsHtmlMode());
                this.htmlButton.CheckState = this.Editor.IsHtmlMode() ? CheckState.Checked : CheckState.Unchecked;
                this.OnEditorClick(this.htmlButton, EventArgs.Empty);
            }
            else if (value == StringResolver.GetString(1998597988))
            {
                LinkStyleEditor editor = new LinkStyleEditor();
                editor.SetCustomStyleEnabled(this.GetShowCustomLinkStyle());
                // The dialog works on a clone of the control's custom style, or of the project
                // default when none is set. On OK both the enabled flag and the style are stored
                // here.
                editor.SetLinkStyle((this.GetCustomLinkStyle() ?? ProjectProvider.Project.Model.Defaults.LinkStyles).Clone() as LinkStyle);
                if (editor.ShowDialog(this.ParentForm) != DialogResult.OK)
                {
                    return;
                }

                this.SetShowCustomLinkStyle(editor.IsCustomStyleEnabled());
                this.SetCustomLinkStyle(editor.GetLinkStyle());
            }
            else if (value == StringResolver.GetString(1998598004))
            {
                // Toggles, reads back and notifies in the same way as HTML mode.
                this.Editor.SetDarkBackground(!this.Editor.IsDarkBackground());
                this.darkBackgroundButton.CheckState = this.Editor.IsDarkBackground() ? CheckState.Checked : CheckState.Unchecked;
                this.OnEditorClick(this.darkBackgroundButton, EventArgs.Empty);
            }
            else if (value == StringResolver.GetString(1998598358))
            {
                this.Editor.SetAutoWidth(!this.Editor.IsAutoWidth());
                this.autoWidthButton.CheckState = this.Editor.IsAutoWidth() ? CheckState.Checked : CheckState.Unchecked;
            }
            else if (value == StringResolver.GetString(1998598369))
            {
                RolloverSettingsDialog dialog = new RolloverSettingsDialog();
                // Like link styles, the rollover is edited on a clone and written back only on OK.
                dialog.SetRollover((Rollover)this.Editor.GetRollover().Clone());
                if (dialog.ShowDialog(this.ParentForm) != DialogResult.OK)
                {
                    return;
                }

                this.Editor.SetRollover(dialog.GetRollover());
            }
            else if (value == StringResolver.GetString(1998598013))
            {
                this.Editor.ExecuteCommand(EditorCommand.AddRowAbove, null);
            }
            else if (value == StringResolver.GetString(1998597952))
            {
                this.Editor.ExecuteCommand(EditorCommand.AddRowBelow, null);
            }
            else if (value == StringResolver.GetString(1998597904))
            {
                this.Editor.ExecuteCommand(EditorCommand.AddColumnLeft, null);
            }
            else if (value == StringResolver.GetString(1998597974))
            {
                this.Editor.ExecuteCommand(EditorCommand.AddColumnRight, null);
            }
            else if (value == StringResolver.GetString(1998597927))
            {
                this.Editor.ExecuteCommand(EditorCommand.RemoveRow, null);
            }
            else if (value == StringResolver.GetString(1998597936))
            {
                this.Editor.ExecuteCommand(EditorCommand.RemoveColumn, null);
            }
            else if (value == StringResolver.GetString(1998598275))
            {
                this.Editor.ExecuteCommand(EditorCommand.MergeCells, null);
            }
            else if (value == StringResolver.GetString(1998598290))
            {
                this.Editor.ExecuteCommand(EditorCommand.SplitCells, null);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Dispatches formatting and alignment commands by key in the same way as ExecuteCommand.
    /// Errors are caught and dropped, and left and right commands swap when the content is RTL.
    /// </summary>
    private void ExecuteFormatCommand(String value)
    {
        try
        {
            if (value == null)
            {
                return;
            }

            if (value == StringResolver.GetString(1998598103))
            {
                this.Editor.ExecuteCommand(EditorCommand.Bold, null);
            }
            else if (value == StringResolver.GetString(1998598121))
            {
                this.Editor.ExecuteCommand(EditorCommand.Italic, null);
            }
            else if (value == StringResolver.GetString(1998598075))
            {
                this.Editor.ExecuteCommand(EditorCommand.Underline, null);
            }
            else if (value == StringResolver.GetString(1998598138))
            {
                this.Editor.ExecuteCommand(EditorCommand.Strikethrough, null);
            }
            else if (value == StringResolver.GetString(1998597715))
            {
                this.Editor.ExecuteCommand(EditorCommand.Subscript, null);
            }
            else if (value == StringResolver.GetString(1998597747))
            {
                this.Editor.ExecuteCommand(EditorCommand.Superscript, null);
            }
            else if (value == StringResolver.GetString(1998598023))
            {
                // Shows a non-modal color drop-down anchored to its button. The chosen color is
                // applied only if it is an XMLColor, and the drop-down disposes itself inside its
                // own value-changed handler.
                XMLColor color = this.Editor.GetForeColor();
                DropDownForm colorForm = new DropDownForm(DropDownForm.DropDownKind.Color);
                colorForm.AddValueChangedHandler((source, selected) =>
                {
                    if (selected is XMLColor)
                    {
                        this.Editor.SetForeColor(selected as XMLColor);
                    }

                    if (colorForm != null)
                    {
                        colorForm.Dispose();
                    }
                });
                colorForm.SetColor(color, false, false, 255);
                colorForm.SetAnchor(this.foreColorButton, new Point(0, 0));
                colorForm.Show();
            }
            else if (value == StringResolver.GetString(1998598032))
            {
                // Works like the foreground color, but OnBackColorSelected applies the color and
                // disposes the form. The true second argument to SetColor differs from the
                // foreground call.
                XMLColor color = this.Editor.GetBackColor();
                DropDownForm colorForm = new DropDownForm(DropDownForm.DropDownKind.Color);
                colorForm.AddValueChangedHandler(this.OnBackColorSelected);
                colorForm.SetColor(color, true, false, 255);
                colorForm.SetAnchor(this.backColorButton, new Point(0, 0));
                colorForm.Show();
            }
            else if (value == StringResolver.GetString(1998598045))
            {
                // The appearance form maps the box style's border color to its primary color and
                // the background color to its secondary. Width goes to primary width and height to
                // secondary width, and the BoxStyle is rebuilt in that order on OK. The form is
                // disposed in finally even if a setter throws.
                BoxStyle style = this.Editor.GetBoxStyle();
                AppearanceSettingsForm form = new AppearanceSettingsForm();

                try
                {
                    form.SetSecondaryColor(style.GetBackColor().ToColor());
                    form.SetPrimaryColor(style.GetBorderColor().ToColor());
                    form.SetSecondaryWidth(style.GetHeight());
                    form.SetPrimaryWidth(style.GetWidth());
                    form.SetPadding(style.GetPadding());

                    if (form.ShowDialog(this.ParentForm) == DialogResult.OK)
                    {
                        this.Editor.SetBoxStyle(new BoxStyle(new XMLColor(form.GetPrimaryColor()), new XMLColor(form.GetSecondaryColor()), form.GetPrimaryWidth(), form.GetSecondaryWidth(), form.GetPadding()));
                    }
                }
                finally
                {
                    form.Dispose();
                }
            }
            else if (value == StringResolver.GetString(1998597669))
            {
                this.Editor.ExecuteCommand(EditorCommand.UnorderedList, null);
            }
            else if (value == StringResolver.GetString(1998597633))
            {
                this.Editor.ExecuteCommand(EditorCommand.OrderedList, null);
            }
            else if (value == StringResolver.GetString(1998598114))
            {
                this.Editor.ExecuteCommand(this.enableRTL ? EditorCommand.AlignRight : EditorCommand.AlignLeft, null);
            }
            else if (value == StringResolver.GetString(1998598062))
            {
                this.Editor.ExecuteCommand(EditorCommand.AlignCenter, null);
            }
            else if (value == StringResolver.GetString(1998597703))
            {
                this.Editor.ExecuteCommand(this.enableRTL ? EditorCommand.AlignLeft : EditorCommand.AlignRight, null);
            }
            else if (value == StringResolver.GetString(1998597837))
            {
                this.Editor.ExecuteCommand(EditorCommand.AlignJustify, null);
            }
            else if (value == StringResolver.GetString(1998597855))
            {
                this.Editor.ExecuteCommand(this.enableRTL ? EditorCommand.FloatRight : EditorCommand.FloatLeft, null);
            }
            else if (value == StringResolver.GetString(1998597865))
            {
                this.Editor.ExecuteCommand(EditorCommand.FloatNone, null);
            }
            else if (value == StringResolver.GetString(1998597883))
            {
                this.Editor.ExecuteCommand(this.enableRTL ? EditorCommand.FloatLeft : EditorCommand.FloatRight, null);
            }
            else if (value == StringResolver.GetString(1998597731))
            {
                this.Editor.ExecuteCommand(EditorCommand.AlignTop, null);
            }
            else if (value == StringResolver.GetString(1998597770))
            {
                this.Editor.ExecuteCommand(EditorCommand.AlignMiddle, null);
            }
            else if (value == StringResolver.GetString(1998597785))
            {
                this.Editor.ExecuteCommand(EditorCommand.AlignBottom, null);
            }
            else if (value == StringResolver.GetString(1998597655))
            {
                this.Editor.ExecuteCommand(EditorCommand.Outdent, null);
            }
            else if (value == StringResolver.GetString(1998597804))
            {
                this.Editor.ExecuteCommand(EditorCommand.Indent, null);
            }
            else if (value == StringResolver.GetString(1998597689))
            {
                this.Editor.ExecuteCommand(EditorCommand.RemoveFormat, null);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// The line-height and spacing handlers call html directly, so they require Configure to have
    /// created the bridge.
    /// </summary>
    private void OnLineHeight100Click(object sender, EventArgs e)
    {
        this.html.SetLineHeight(1f);
    }

    private void OnLineHeight115Click(object sender, EventArgs e)
    {
        this.html.SetLineHeight(1.15f);
    }

    private void OnLineHeight200Click(object sender, EventArgs e)
    {
        this.html.SetLineHeight(2f);
    }

    private void OnSpaceAfterClick(object sender, EventArgs e)
    {
        this.html.ExecuteCommand(EditorCommand.AddSpaceAfter, null);
    }

    private void OnSpaceBeforeClick(object sender, EventArgs e)
    {
        this.html.ExecuteCommand(EditorCommand.AddSpaceBefore, null);
    }

    private void OnRemoveSpaceBeforeClick(object sender, EventArgs e)
    {
        this.html.ExecuteCommand(EditorCommand.RemoveSpaceBefore, null);
    }

    private void OnSeparatorClick(object sender, EventArgs e)
    {
        this.html.ExecuteCommand(EditorCommand.Separator, null);
    }

    /// <summary>
    /// Opens the assistant popup next to the AI button only when the provider returns a context and
    /// at least one creation or edit request type. For example, a context with one creation type
    /// and an empty edit list still opens the popup. The callback inserts the returned text at the
    /// caret after two string replacements.
    /// </summary>
    private void OnAiButtonClick(object sender, EventArgs e)
    {
        if (this.assistantPopup == null)
        {
            this.assistantPopup = new AssistantPopup();
        }

        Context context = this.AiContext?.GetContext(this);
        List<CreationRequestType> creationTypes = this.AiContext?.GetCreationRequestTypes(this);
        List<EditRequestType> editTypes = this.AiContext?.GetEditRequestTypes(this);
        String providerName = this.AiContext?.GetProviderName();

        if (context != null)
        {
            if (creationTypes != null && creationTypes.Count > 0 || editTypes != null && editTypes.Count > 0)
            {
                this.assistantPopup.SetContext(context, creationTypes, editTypes, this.Editor.GetSelectedText() ?? String.Empty, !String.IsNullOrEmpty(this.Editor.GetSelectedText()), providerName, text =>
                {
                    this.Editor.ExecuteCommand(EditorCommand.InsertText, text.Replace(StringResolver.GetString(1998622783), String.Empty).Replace(StringResolver.GetString(1998595999), StringResolver.GetString(1998596007)));
                });
                this.assistantPopup.ShowNear(this.aiButton);
                this.assistantPopup.Show();
            }
        }
    }

    /// <summary>
    /// Hides the whole text area while the control is disabled, rather than leaving a disabled
    /// browser on screen.
    /// </summary>
    private void OnEnabledChanged(object sender, EventArgs e)
    {
        if (this.browser1 != null)
        {
            this.textArea.Visible = this.Enabled;
        }
    }

    /// <summary>
    /// DrawRectangle includes its right and bottom edges, so width and height minus one keep the
    /// 1-pixel border inside the panel. A 1218 by 323 panel gets a border from 0,0 to 1217,322.
    /// </summary>
    private void OnTextAreaPaint(object sender, PaintEventArgs e)
    {
        e.Graphics.DrawRectangle(Pens.DarkGray, new Rectangle(0, 0, this.textArea.Width - 1, this.textArea.Height - 1));
    }

    /// <summary>
    /// Builds both strips, the fonts and styles controls and the text area. The order of items in
    /// each strip is the order Configure's separator logic assumes, with each separator sitting
    /// between the groups it divides.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RichTextEditor));
        this.textArea = new Panel();
        this.striptwo = new ToolStrip();
        this.stylesSpacer = new ToolStripSeparator();
        this.fontsSpacer = new ToolStripSeparator();
        this.superscriptButton = new ToolStripButton();
        this.subscriptButton = new ToolStripButton();
        this.listSeparator = new ToolStripSeparator();
        this.alignmentSeparator = new ToolStripSeparator();
        this.cellAlignmentSeparator = new ToolStripSeparator();
        this.imageAlignmentSeparator = new ToolStripSeparator();
        this.strip = new ToolStrip();
        this.clipboardSeparator = new ToolStripSeparator();
        this.undoSeparator = new ToolStripSeparator();
        this.insertSeparator = new ToolStripSeparator();
        this.optionsSeparator = new ToolStripSeparator();
        this.tableSeparator = new ToolStripSeparator();
        this.aiSeparator = new ToolStripSeparator();
        this.stylesImageList = new ImageList(this.components);
        this.fonts = new DynamicFieldControl();
        this.styles = new DynamicFieldControl();
        this.boldButton = new ToolStripButton();
        this.italicButton = new ToolStripButton();
        this.strikethroughButton = new ToolStripButton();
        this.underlineButton = new ToolStripButton();
        this.foreColorButton = new ToolStripButton();
        this.backColorButton = new ToolStripButton();
        this.boxStyleButton = new ToolStripButton();
        this.removeFormatButton = new ToolStripButton();
        this.unorderedListButton = new ToolStripButton();
        this.orderedListButton = new ToolStripButton();
        this.outdentButton = new ToolStripButton();
        this.indentButton = new ToolStripButton();
        this.alignLeftButton = new ToolStripButton();
        this.alignCenterButton = new ToolStripButton();
        this.alignRightButton = new ToolStripButton();
        this.justifyButton = new ToolStripButton();
        this.lineHeightButton = new ToolStripDropDownButton();
        this.lineHeight100Item = new ToolStripMenuItem();
        this.lineHeight115Item = new ToolStripMenuItem();
        this.lineHeight150Item = new ToolStripMenuItem();
        this.lineHeight200Item = new ToolStripMenuItem();
        this.paragraphSpacingSeparator = new ToolStripSeparator();
        this.spaceAfterItem = new ToolStripMenuItem();
        this.removeSpaceAfterItem = new ToolStripMenuItem();
        this.spaceBeforeItem = new ToolStripMenuItem();
        this.removeSpaceBeforeItem = new ToolStripMenuItem();
        this.alignTopButton = new ToolStripButton();
        this.alignMiddleButton = new ToolStripButton();
        this.alignBottomButton = new ToolStripButton();
        this.floatLeftButton = new ToolStripButton();
        this.floatNoneButton = new ToolStripButton();
        this.floatRightButton = new ToolStripButton();
        this.cutButton = new ToolStripButton();
        this.copyButton = new ToolStripButton();
        this.pasteTextButton = new ToolStripButton();
        this.pasteButton = new ToolStripButton();
        this.undoButton = new ToolStripButton();
        this.redoButton = new ToolStripButton();
        this.linkButton = new ToolStripButton();
        this.separatorButton = new ToolStripButton();
        this.imageButton = new ToolStripDropDownButton();
        this.imageFileItem = new ToolStripMenuItem();
        this.imageGalleryItem = new ToolStripMenuItem();
        this.htmlButton = new ToolStripButton();
        this.rolloverButton = new ToolStripButton();
        this.autoWidthButton = new ToolStripButton();
        this.linkStyleButton = new ToolStripButton();
        this.darkBackgroundButton = new ToolStripButton();
        this.tableButton = new ToolStripButton();
        this.addRowButton = new ToolStripSplitButton();
        this.addRowAboveItem = new ToolStripMenuItem();
        this.addRowBelowItem = new ToolStripMenuItem();
        this.removeRowButton = new ToolStripButton();
        this.addColumnButton = new ToolStripSplitButton();
        this.addColumnLeftItem = new ToolStripMenuItem();
        this.addColumnRightItem = new ToolStripMenuItem();
        this.removeColumnButton = new ToolStripButton();
        this.mergeCellsButton = new ToolStripButton();
        this.splitCellsButton = new ToolStripButton();
        this.checkDebugging = new ToolStripButton();
        this.aiButton = new ToolStripButton();
        this.striptwo.SuspendLayout();
        this.strip.SuspendLayout();
        this.SuspendLayout();
        // 
        // textArea
        // 
        this.textArea.BackColor = Color.White;
        this.textArea.Dock = DockStyle.Fill;
        this.textArea.Location = new Point(0, 70);
        this.textArea.Name = StringResolver.GetString(1998619264);
        this.textArea.Padding = new Padding(1);
        this.textArea.Size = new Size(1218, 323);
        this.textArea.TabIndex = 11;
        this.textArea.Paint += this.OnTextAreaPaint;
        // 
        // striptwo
        // 
        this.striptwo.BackColor = Color.Transparent;
        this.striptwo.GripStyle = ToolStripGripStyle.Hidden;
        this.striptwo.Items.AddRange(new ToolStripItem[]
        {
            this.stylesSpacer,
            this.fontsSpacer,
            this.boldButton,
            this.italicButton,
            this.strikethroughButton,
            this.superscriptButton,
            this.underlineButton,
            this.subscriptButton,
            this.foreColorButton,
            this.backColorButton,
            this.boxStyleButton,
            this.removeFormatButton,
            this.listSeparator,
            this.unorderedListButton,
            this.orderedListButton,
            this.outdentButton,
            this.indentButton,
            this.alignmentSeparator,
            this.alignLeftButton,
            this.alignCenterButton,
            this.alignRightButton,
            this.justifyButton,
            this.lineHeightButton,
            this.cellAlignmentSeparator,
            this.alignTopButton,
            this.alignMiddleButton,
            this.alignBottomButton,
            this.imageAlignmentSeparator,
            this.floatLeftButton,
            this.floatNoneButton,
            this.floatRightButton
        });
        this.striptwo.Location = new Point(0, 35);
        this.striptwo.Name = StringResolver.GetString(1998597443);
        this.striptwo.Padding = new Padding(3, 0, 1, 2);
        this.striptwo.Size = new Size(1218, 35);
        this.striptwo.TabIndex = 1;
        // 
        // stylesSpacer
        // 
        this.stylesSpacer.AutoSize = false;
        this.stylesSpacer.Name = StringResolver.GetString(1998597453);
        this.stylesSpacer.Size = new Size(150, 25);
        // 
        // fontsSpacer
        // 
        this.fontsSpacer.AutoSize = false;
        this.fontsSpacer.Name = StringResolver.GetString(1998597486);
        this.fontsSpacer.Size = new Size(265, 25);
        // 
        // superscriptButton
        // 
        this.superscriptButton.BackColor = Color.Transparent;
        this.superscriptButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.superscriptButton.ImageTransparentColor = Color.Magenta;
        this.superscriptButton.Name = StringResolver.GetString(1998597382);
        this.superscriptButton.Padding = new Padding(5);
        this.superscriptButton.Size = new Size(99, 30);
        this.superscriptButton.Text = StringResolver.GetString(1998597382);
        // 
        // subscriptButton
        // 
        this.subscriptButton.BackColor = Color.Transparent;
        this.subscriptButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.subscriptButton.ImageTransparentColor = Color.Magenta;
        this.subscriptButton.Name = StringResolver.GetString(1998597403);
        this.subscriptButton.Size = new Size(79, 30);
        this.subscriptButton.Text = StringResolver.GetString(1998597403);
        // 
        // listSeparator
        // 
        this.listSeparator.BackColor = Color.Transparent;
        this.listSeparator.Name = StringResolver.GetString(1998597422);
        this.listSeparator.Size = new Size(6, 33);
        // 
        // alignmentSeparator
        // 
        this.alignmentSeparator.BackColor = Color.Transparent;
        this.alignmentSeparator.Name = StringResolver.GetString(1998597438);
        this.alignmentSeparator.Size = new Size(6, 33);
        // 
        // cellAlignmentSeparator
        // 
        this.cellAlignmentSeparator.BackColor = Color.Transparent;
        this.cellAlignmentSeparator.Name = StringResolver.GetString(1998597582);
        this.cellAlignmentSeparator.Size = new Size(6, 33);
        // 
        // imageAlignmentSeparator
        // 
        this.imageAlignmentSeparator.BackColor = Color.Transparent;
        this.imageAlignmentSeparator.Name = StringResolver.GetString(1998597598);
        this.imageAlignmentSeparator.Size = new Size(6, 33);
        // 
        // strip
        // 
        this.strip.BackColor = Color.Transparent;
        this.strip.GripStyle = ToolStripGripStyle.Hidden;
        this.strip.Items.AddRange(new ToolStripItem[]
        {
            this.cutButton,
            this.copyButton,
            this.pasteTextButton,
            this.pasteButton,
            this.clipboardSeparator,
            this.undoButton,
            this.redoButton,
            this.undoSeparator,
            this.linkButton,
            this.separatorButton,
            this.imageButton,
            this.insertSeparator,
            this.htmlButton,
            this.rolloverButton,
            this.autoWidthButton,
            this.linkStyleButton,
            this.darkBackgroundButton,
            this.optionsSeparator,
            this.tableButton,
            this.addRowButton,
            this.removeRowButton,
            this.addColumnButton,
            this.removeColumnButton,
            this.tableSeparator,
            this.mergeCellsButton,
            this.splitCellsButton,
            this.checkDebugging,
            this.aiSeparator,
            this.aiButton
        });
        this.strip.Location = new Point(0, 0);
        this.strip.Name = StringResolver.GetString(1998597614);
        this.strip.Padding = new Padding(3, 0, 1, 2);
        this.strip.Size = new Size(1218, 35);
        this.strip.TabIndex = 0;
        // 
        // clipboardSeparator
        // 
        this.clipboardSeparator.Name = StringResolver.GetString(1998619366);
        this.clipboardSeparator.Size = new Size(6, 33);
        // 
        // undoSeparator
        // 
        this.undoSeparator.Name = StringResolver.GetString(1998597624);
        this.undoSeparator.Size = new Size(6, 33);
        // 
        // insertSeparator
        // 
        this.insertSeparator.Name = StringResolver.GetString(1998597512);
        this.insertSeparator.Padding = new Padding(5);
        this.insertSeparator.Size = new Size(6, 33);
        // 
        // optionsSeparator
        // 
        this.optionsSeparator.Name = StringResolver.GetString(1998597528);
        this.optionsSeparator.Size = new Size(6, 33);
        // 
        // tableSeparator
        // 
        this.tableSeparator.Name = StringResolver.GetString(1998597544);
        this.tableSeparator.Size = new Size(6, 33);
        // 
        // aiSeparator
        // 
        this.aiSeparator.Name = StringResolver.GetString(1998597560);
        this.aiSeparator.Size = new Size(6, 33);
        this.aiSeparator.Visible = false;
        // 
        // stylesImageList
        // 
        this.stylesImageList.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.GetString(1998597192));
        this.stylesImageList.TransparentColor = Color.Transparent;
        this.stylesImageList.Images.SetKeyName(0, StringResolver.GetString(1998597221));
        this.stylesImageList.Images.SetKeyName(1, StringResolver.GetString(1998597241));
        this.stylesImageList.Images.SetKeyName(2, StringResolver.GetString(1998597132));
        this.stylesImageList.Images.SetKeyName(3, StringResolver.GetString(1998597155));
        this.stylesImageList.Images.SetKeyName(4, StringResolver.GetString(1998597174));
        this.stylesImageList.Images.SetKeyName(5, StringResolver.GetString(1998597317));
        this.stylesImageList.Images.SetKeyName(6, StringResolver.GetString(1998597336));
        // 
        // fonts
        // 
        this.fonts.Accessibility = null;
        this.fonts.AutoValidate = AutoValidate.Disable;
        this.fonts.DefaultWidth = 0;
        this.fonts.FontLabelText = null;
        ((Control)this.fonts).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
        this.fonts.InputKind = DynamicFieldControl.EditorKind.FontSelector;
        this.fonts.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998597359));
        this.fonts.Location = new Point(150, 36);
        this.fonts.Margin = new Padding(0, 6, 0, 0);
        this.fonts.DropDownDefaultIndex = null;
        this.fonts.Name = StringResolver.GetString(1998597251);
        this.fonts.Size = new Size(263, 26);
        this.fonts.TabIndex = 0;
        // 
        // styles
        // 
        this.styles.Accessibility = null;
        this.styles.AutoValidate = AutoValidate.Disable;
        this.styles.DefaultWidth = 0;
        this.styles.FontLabelText = null;
        ((Control)this.styles).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
        this.styles.ImageList = this.stylesImageList;
        this.styles.InputKind = DynamicFieldControl.EditorKind.ImageDropDown;
        this.styles.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998597261));
        this.styles.Location = new Point(0, 36);
        this.styles.Margin = new Padding(0, 6, 0, 0);
        this.styles.DropDownDefaultIndex = null;
        this.styles.Name = StringResolver.GetString(1998597285);
        this.styles.Size = new Size(145, 26);
        this.styles.TabIndex = 1;
        // 
        // boldButton
        // 
        this.boldButton.BackColor = Color.Transparent;
        this.boldButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.boldButton.Image = ImageResources.GetBitmap297();
        this.boldButton.ImageTransparentColor = Color.Magenta;
        this.boldButton.Name = StringResolver.GetString(1998597307);
        this.boldButton.Padding = new Padding(5);
        this.boldButton.Size = new Size(30, 30);
        this.boldButton.ToolTipText = StringResolver.GetString(1998597307);
        // 
        // italicButton
        // 
        this.italicButton.BackColor = Color.Transparent;
        this.italicButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.italicButton.Image = ImageResources.GetBitmap361();
        this.italicButton.ImageTransparentColor = Color.Magenta;
        this.italicButton.Name = StringResolver.GetString(1998596933);
        this.italicButton.Padding = new Padding(5);
        this.italicButton.Size = new Size(30, 30);
        this.italicButton.ToolTipText = StringResolver.GetString(1998596933);
        // 
        // strikethroughButton
        // 
        this.strikethroughButton.BackColor = Color.Transparent;
        this.strikethroughButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.strikethroughButton.Image = ImageResources.GetBitmap427();
        this.strikethroughButton.ImageTransparentColor = Color.Magenta;
        this.strikethroughButton.Name = StringResolver.GetString(1998596949);
        this.strikethroughButton.Padding = new Padding(5);
        this.strikethroughButton.Size = new Size(30, 30);
        this.strikethroughButton.Text = StringResolver.GetString(1998596949);
        this.strikethroughButton.ToolTipText = StringResolver.GetString(1998596949);
        // 
        // underlineButton
        // 
        this.underlineButton.BackColor = Color.Transparent;
        this.underlineButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.underlineButton.Image = ImageResources.GetBitmap438();
        this.underlineButton.ImageTransparentColor = Color.Magenta;
        this.underlineButton.Name = StringResolver.GetString(1998596965);
        this.underlineButton.Padding = new Padding(5);
        this.underlineButton.Size = new Size(30, 30);
        this.underlineButton.ToolTipText = StringResolver.GetString(1998596965);
        // 
        // foreColorButton
        // 
        this.foreColorButton.BackColor = Color.Transparent;
        this.foreColorButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.foreColorButton.Image = ImageResources.GetBitmap343();
        this.foreColorButton.ImageTransparentColor = Color.Magenta;
        this.foreColorButton.Name = StringResolver.GetString(1998596984);
        this.foreColorButton.Padding = new Padding(5);
        this.foreColorButton.Size = new Size(30, 30);
        this.foreColorButton.ToolTipText = StringResolver.GetString(1998596984);
        // 
        // backColorButton
        // 
        this.backColorButton.BackColor = Color.Transparent;
        this.backColorButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.backColorButton.Image = ImageResources.GetBitmap294();
        this.backColorButton.ImageTransparentColor = Color.Magenta;
        this.backColorButton.Name = StringResolver.GetString(1998596879);
        this.backColorButton.Padding = new Padding(5);
        this.backColorButton.Size = new Size(30, 30);
        this.backColorButton.ToolTipText = StringResolver.GetString(1998596879);
        // 
        // boxStyleButton
        // 
        this.boxStyleButton.BackColor = Color.Transparent;
        this.boxStyleButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.boxStyleButton.Image = ImageResources.GetBitmap432();
        this.boxStyleButton.ImageTransparentColor = Color.Magenta;
        this.boxStyleButton.Name = StringResolver.GetString(1998596903);
        this.boxStyleButton.Padding = new Padding(5);
        this.boxStyleButton.Size = new Size(30, 30);
        this.boxStyleButton.ToolTipText = StringResolver.GetString(1998596903);
        // 
        // removeFormatButton
        // 
        this.removeFormatButton.BackColor = Color.Transparent;
        this.removeFormatButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.removeFormatButton.Image = ImageResources.GetBitmap401();
        this.removeFormatButton.ImageTransparentColor = Color.Magenta;
        this.removeFormatButton.Name = StringResolver.GetString(1998596923);
        this.removeFormatButton.Padding = new Padding(5);
        this.removeFormatButton.Size = new Size(30, 30);
        this.removeFormatButton.Text = StringResolver.GetString(1998596923);
        // 
        // unorderedListButton
        // 
        this.unorderedListButton.BackColor = Color.Transparent;
        this.unorderedListButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.unorderedListButton.Image = ImageResources.GetBitmap300();
        this.unorderedListButton.ImageTransparentColor = Color.Magenta;
        this.unorderedListButton.Name = StringResolver.GetString(1998597069);
        this.unorderedListButton.Padding = new Padding(5);
        this.unorderedListButton.Size = new Size(30, 30);
        this.unorderedListButton.ToolTipText = StringResolver.GetString(1998597069);
        // 
        // orderedListButton
        // 
        this.orderedListButton.BackColor = Color.Transparent;
        this.orderedListButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.orderedListButton.Image = ImageResources.GetBitmap326();
        this.orderedListButton.ImageTransparentColor = Color.Magenta;
        this.orderedListButton.Name = StringResolver.GetString(1998597087);
        this.orderedListButton.Padding = new Padding(5);
        this.orderedListButton.Size = new Size(30, 30);
        this.orderedListButton.Text = StringResolver.GetString(1998597087);
        // 
        // outdentButton
        // 
        this.outdentButton.BackColor = Color.Transparent;
        this.outdentButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.outdentButton.Image = ImageResources.GetBitmap357();
        this.outdentButton.ImageTransparentColor = Color.Magenta;
        this.outdentButton.Name = StringResolver.GetString(1998597104);
        this.outdentButton.Padding = new Padding(5);
        this.outdentButton.Size = new Size(30, 30);
        this.outdentButton.ToolTipText = StringResolver.GetString(1998597104);
        // 
        // indentButton
        // 
        this.indentButton.BackColor = Color.Transparent;
        this.indentButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.indentButton.Image = ImageResources.GetBitmap358();
        this.indentButton.ImageTransparentColor = Color.Magenta;
        this.indentButton.Name = StringResolver.GetString(1998596996);
        this.indentButton.Padding = new Padding(5);
        this.indentButton.Size = new Size(30, 30);
        this.indentButton.ToolTipText = StringResolver.GetString(1998596996);
        // 
        // alignLeftButton
        // 
        this.alignLeftButton.BackColor = Color.Transparent;
        this.alignLeftButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.alignLeftButton.Image = ImageResources.GetBitmap289();
        this.alignLeftButton.ImageTransparentColor = Color.Magenta;
        this.alignLeftButton.Name = StringResolver.GetString(1998597017);
        this.alignLeftButton.Padding = new Padding(5);
        this.alignLeftButton.Size = new Size(30, 30);
        this.alignLeftButton.ToolTipText = StringResolver.GetString(1998597017);
        // 
        // alignCenterButton
        // 
        this.alignCenterButton.BackColor = Color.Transparent;
        this.alignCenterButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.alignCenterButton.Image = ImageResources.GetBitmap287();
        this.alignCenterButton.ImageTransparentColor = Color.Magenta;
        this.alignCenterButton.Name = StringResolver.GetString(1998597040);
        this.alignCenterButton.Padding = new Padding(5);
        this.alignCenterButton.Size = new Size(30, 30);
        this.alignCenterButton.ToolTipText = StringResolver.GetString(1998597040);
        // 
        // alignRightButton
        // 
        this.alignRightButton.BackColor = Color.Transparent;
        this.alignRightButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.alignRightButton.Image = ImageResources.GetBitmap290();
        this.alignRightButton.ImageTransparentColor = Color.Magenta;
        this.alignRightButton.Name = StringResolver.GetString(1998596681);
        this.alignRightButton.Padding = new Padding(5);
        this.alignRightButton.Size = new Size(30, 30);
        this.alignRightButton.ToolTipText = StringResolver.GetString(1998596681);
        // 
        // justifyButton
        // 
        this.justifyButton.BackColor = Color.Transparent;
        this.justifyButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.justifyButton.Image = ImageResources.GetBitmap288();
        this.justifyButton.ImageTransparentColor = Color.Magenta;
        this.justifyButton.Name = StringResolver.GetString(1998596705);
        this.justifyButton.Padding = new Padding(5);
        this.justifyButton.Size = new Size(30, 30);
        this.justifyButton.ToolTipText = StringResolver.GetString(1998596705);
        // 
        // lineHeightButton
        // 
        this.lineHeightButton.BackColor = Color.Transparent;
        this.lineHeightButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.lineHeightButton.DropDownItems.AddRange(new ToolStripItem[]
        {
            this.lineHeight100Item,
            this.lineHeight115Item,
            this.lineHeight150Item,
            this.lineHeight200Item,
            this.paragraphSpacingSeparator,
            this.spaceAfterItem,
            this.removeSpaceAfterItem,
            this.spaceBeforeItem,
            this.removeSpaceBeforeItem
        });
        this.lineHeightButton.Image = ImageResources.GetBitmap362();
        this.lineHeightButton.ImageTransparentColor = Color.Magenta;
        this.lineHeightButton.Name = StringResolver.GetString(1998596735);
        this.lineHeightButton.Padding = new Padding(5);
        this.lineHeightButton.Size = new Size(39, 30);
        // 
        // lineHeight100Item
        // 
        this.lineHeight100Item.Name = StringResolver.GetString(1998596627);
        this.lineHeight100Item.Size = new Size(200, 22);
        this.lineHeight100Item.Tag = String.Empty;
        this.lineHeight100Item.Text = StringResolver.GetString(1998596627);
        this.lineHeight100Item.Click += this.OnLineHeight100Click;
        // 
        // lineHeight115Item
        // 
        this.lineHeight115Item.Name = StringResolver.GetString(1998596647);
        this.lineHeight115Item.Size = new Size(200, 22);
        this.lineHeight115Item.Text = StringResolver.GetString(1998596660);
        this.lineHeight115Item.Click += this.OnLineHeight115Click;
        // 
        // lineHeight150Item
        // 
        this.lineHeight150Item.Name = StringResolver.GetString(1998596803);
        this.lineHeight150Item.Size = new Size(200, 22);
        this.lineHeight150Item.Text = StringResolver.GetString(1998596819);
        this.lineHeight150Item.Click += (sender, e) => this.html.SetLineHeight(1.5f);
        // 
        // lineHeight200Item
        // 
        this.lineHeight200Item.Name = StringResolver.GetString(1998596825);
        this.lineHeight200Item.Size = new Size(200, 22);
        this.lineHeight200Item.Text = StringResolver.GetString(1998596825);
        this.lineHeight200Item.Click += this.OnLineHeight200Click;
        // 
        // paragraphSpacingSeparator
        // 
        this.paragraphSpacingSeparator.Name = StringResolver.GetString(1998596845);
        this.paragraphSpacingSeparator.Size = new Size(197, 6);
        // 
        // spaceAfterItem
        // 
        this.spaceAfterItem.Name = StringResolver.GetString(1998596740);
        this.spaceAfterItem.Size = new Size(200, 22);
        this.spaceAfterItem.Text = StringResolver.GetString(1998596740);
        this.spaceAfterItem.Click += this.OnSpaceAfterClick;
        // 
        // removeSpaceAfterItem
        // 
        this.removeSpaceAfterItem.Name = StringResolver.GetString(1998596764);
        this.removeSpaceAfterItem.Size = new Size(200, 22);
        this.removeSpaceAfterItem.Text = StringResolver.GetString(1998596764);
        this.removeSpaceAfterItem.Click += (sender, e) => this.html.ExecuteCommand(EditorCommand.RemoveSpaceAfter, null);
        // 
        // spaceBeforeItem
        // 
        this.spaceBeforeItem.Name = StringResolver.GetString(1998596795);
        this.spaceBeforeItem.Size = new Size(200, 22);
        this.spaceBeforeItem.Text = StringResolver.GetString(1998596795);
        this.spaceBeforeItem.Click += this.OnSpaceBeforeClick;
        // 
        // removeSpaceBeforeItem
        // 
        this.removeSpaceBeforeItem.Name = StringResolver.GetString(1998596434);
        this.removeSpaceBeforeItem.Size = new Size(200, 22);
        this.removeSpaceBeforeItem.Text = StringResolver.GetString(1998596434);
        this.removeSpaceBeforeItem.Click += this.OnRemoveSpaceBeforeClick;
        // 
        // alignTopButton
        // 
        this.alignTopButton.BackColor = Color.Transparent;
        this.alignTopButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.alignTopButton.Image = ImageResources.GetBitmap437();
        this.alignTopButton.ImageTransparentColor = Color.Magenta;
        this.alignTopButton.Name = StringResolver.GetString(1998596456);
        this.alignTopButton.Padding = new Padding(5);
        this.alignTopButton.Size = new Size(30, 30);
        this.alignTopButton.ToolTipText = StringResolver.GetString(1998596456);
        // 
        // alignMiddleButton
        // 
        this.alignMiddleButton.BackColor = Color.Transparent;
        this.alignMiddleButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.alignMiddleButton.Image = ImageResources.GetBitmap367();
        this.alignMiddleButton.ImageTransparentColor = Color.Magenta;
        this.alignMiddleButton.Name = StringResolver.GetString(1998596478);
        this.alignMiddleButton.Padding = new Padding(5);
        this.alignMiddleButton.Size = new Size(30, 30);
        this.alignMiddleButton.ToolTipText = StringResolver.GetString(1998596478);
        // 
        // alignBottomButton
        // 
        this.alignBottomButton.BackColor = Color.Transparent;
        this.alignBottomButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.alignBottomButton.Image = ImageResources.GetBitmap298();
        this.alignBottomButton.ImageTransparentColor = Color.Magenta;
        this.alignBottomButton.Name = StringResolver.GetString(1998596371);
        this.alignBottomButton.Padding = new Padding(5);
        this.alignBottomButton.Size = new Size(30, 30);
        this.alignBottomButton.ToolTipText = StringResolver.GetString(1998596371);
        // 
        // floatLeftButton
        // 
        this.floatLeftButton.BackColor = Color.Transparent;
        this.floatLeftButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.floatLeftButton.Image = ImageResources.GetBitmap353();
        this.floatLeftButton.ImageTransparentColor = Color.Magenta;
        this.floatLeftButton.Name = StringResolver.GetString(1998596388);
        this.floatLeftButton.Padding = new Padding(5);
        this.floatLeftButton.Size = new Size(30, 30);
        this.floatLeftButton.ToolTipText = StringResolver.GetString(1998596388);
        // 
        // floatNoneButton
        // 
        this.floatNoneButton.BackColor = Color.Transparent;
        this.floatNoneButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.floatNoneButton.Image = ImageResources.GetBitmap352();
        this.floatNoneButton.ImageTransparentColor = Color.Magenta;
        this.floatNoneButton.Name = StringResolver.GetString(1998596412);
        this.floatNoneButton.Padding = new Padding(5);
        this.floatNoneButton.Size = new Size(30, 30);
        this.floatNoneButton.ToolTipText = StringResolver.GetString(1998596412);
        // 
        // floatRightButton
        // 
        this.floatRightButton.BackColor = Color.Transparent;
        this.floatRightButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.floatRightButton.Image = ImageResources.GetBitmap354();
        this.floatRightButton.ImageTransparentColor = Color.Magenta;
        this.floatRightButton.Name = StringResolver.GetString(1998596570);
        this.floatRightButton.Padding = new Padding(5);
        this.floatRightButton.Size = new Size(30, 30);
        this.floatRightButton.ToolTipText = StringResolver.GetString(1998596570);
        // 
        // cutButton
        // 
        this.cutButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.cutButton.Image = ImageResources.GetBitmap310();
        this.cutButton.ImageTransparentColor = Color.Magenta;
        this.cutButton.Name = StringResolver.GetString(1998619637);
        this.cutButton.Padding = new Padding(5);
        this.cutButton.Size = new Size(30, 30);
        this.cutButton.ToolTipText = StringResolver.GetString(1998619637);
        // 
        // copyButton
        // 
        this.copyButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.copyButton.Image = ImageResources.GetBitmap309();
        this.copyButton.ImageTransparentColor = Color.Magenta;
        this.copyButton.Name = StringResolver.GetString(1998619556);
        this.copyButton.Padding = new Padding(5);
        this.copyButton.Size = new Size(30, 30);
        this.copyButton.ToolTipText = StringResolver.GetString(1998619556);
        // 
        // pasteTextButton
        // 
        this.pasteTextButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.pasteTextButton.Image = ImageResources.GetBitmap390();
        this.pasteTextButton.ImageTransparentColor = Color.Magenta;
        this.pasteTextButton.Name = StringResolver.GetString(1998619226);
        this.pasteTextButton.Padding = new Padding(5);
        this.pasteTextButton.Size = new Size(30, 30);
        this.pasteTextButton.ToolTipText = StringResolver.GetString(1998619226);
        // 
        // pasteButton
        // 
        this.pasteButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.pasteButton.Image = ImageResources.GetBitmap392();
        this.pasteButton.ImageTransparentColor = Color.Magenta;
        this.pasteButton.Name = StringResolver.GetString(1998596589);
        this.pasteButton.Padding = new Padding(5);
        this.pasteButton.Size = new Size(30, 30);
        this.pasteButton.ToolTipText = StringResolver.GetString(1998596589);
        // 
        // undoButton
        // 
        this.undoButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.undoButton.Image = ImageResources.GetBitmap439();
        this.undoButton.ImageTransparentColor = Color.Magenta;
        this.undoButton.Name = StringResolver.GetString(1998619497);
        this.undoButton.Padding = new Padding(5);
        this.undoButton.Size = new Size(30, 30);
        this.undoButton.ToolTipText = StringResolver.GetString(1998619497);
        // 
        // redoButton
        // 
        this.redoButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.redoButton.Image = ImageResources.GetBitmap398();
        this.redoButton.ImageTransparentColor = Color.Magenta;
        this.redoButton.Name = StringResolver.GetString(1998619397);
        this.redoButton.Padding = new Padding(5);
        this.redoButton.Size = new Size(30, 30);
        this.redoButton.ToolTipText = StringResolver.GetString(1998619397);
        // 
        // linkButton
        // 
        this.linkButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.linkButton.Image = ImageResources.GetBitmap363();
        this.linkButton.ImageTransparentColor = Color.Magenta;
        this.linkButton.Name = StringResolver.GetString(1998634343);
        this.linkButton.Padding = new Padding(5);
        this.linkButton.Size = new Size(30, 30);
        this.linkButton.ToolTipText = StringResolver.GetString(1998634343);
        // 
        // separatorButton
        // 
        this.separatorButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.separatorButton.Image = ImageResources.GetBitmap349();
        this.separatorButton.ImageTransparentColor = Color.Magenta;
        this.separatorButton.Name = StringResolver.GetString(1998596487);
        this.separatorButton.Padding = new Padding(5);
        this.separatorButton.Size = new Size(30, 30);
        this.separatorButton.Text = StringResolver.GetString(1998596487);
        this.separatorButton.Click += this.OnSeparatorClick;
        // 
        // imageButton
        // 
        this.imageButton.BackColor = Color.Transparent;
        this.imageButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.imageButton.DropDownItems.AddRange(new ToolStripItem[]
        {
            this.imageFileItem,
            this.imageGalleryItem
        });
        this.imageButton.Image = ImageResources.GetBitmap351();
        this.imageButton.ImageTransparentColor = Color.Magenta;
        this.imageButton.Name = StringResolver.GetString(1998596505);
        this.imageButton.Padding = new Padding(5);
        this.imageButton.Size = new Size(39, 30);
        this.imageButton.ToolTipText = StringResolver.GetString(1998596505);
        // 
        // imageFileItem
        // 
        this.imageFileItem.Image = ImageResources.GetBitmap064();
        this.imageFileItem.ImageTransparentColor = Color.Magenta;
        this.imageFileItem.Name = StringResolver.GetString(1998596520);
        this.imageFileItem.Size = new Size(160, 22);
        this.imageFileItem.Text = StringResolver.GetString(1998596520);
        // 
        // imageGalleryItem
        // 
        this.imageGalleryItem.Image = ImageResources.GetBitmap385();
        this.imageGalleryItem.ImageTransparentColor = Color.Magenta;
        this.imageGalleryItem.Name = StringResolver.GetString(1998596540);
        this.imageGalleryItem.Size = new Size(160, 22);
        this.imageGalleryItem.Text = StringResolver.GetString(1998596540);
        // 
        // htmlButton
        // 
        this.htmlButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.htmlButton.Image = ImageResources.GetBitmap327();
        this.htmlButton.ImageTransparentColor = Color.Magenta;
        this.htmlButton.Name = StringResolver.GetString(1998596177);
        this.htmlButton.Padding = new Padding(5);
        this.htmlButton.Size = new Size(30, 30);
        this.htmlButton.ToolTipText = StringResolver.GetString(1998596177);
        // 
        // rolloverButton
        // 
        this.rolloverButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.rolloverButton.Image = ImageResources.GetBitmap406();
        this.rolloverButton.ImageTransparentColor = Color.Magenta;
        this.rolloverButton.Name = StringResolver.GetString(1998596195);
        this.rolloverButton.Padding = new Padding(5);
        this.rolloverButton.Size = new Size(30, 30);
        this.rolloverButton.ToolTipText = StringResolver.GetString(1998596195);
        // 
        // autoWidthButton
        // 
        this.autoWidthButton.CheckOnClick = true;
        this.autoWidthButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.autoWidthButton.Image = ImageResources.GetBitmap419();
        this.autoWidthButton.ImageTransparentColor = Color.Magenta;
        this.autoWidthButton.Name = StringResolver.GetString(1998596209);
        this.autoWidthButton.Padding = new Padding(5);
        this.autoWidthButton.Size = new Size(30, 30);
        this.autoWidthButton.ToolTipText = StringResolver.GetString(1998596209);
        // 
        // linkStyleButton
        // 
        this.linkStyleButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.linkStyleButton.Image = (Image)resources.GetObject(StringResolver.GetString(1998596100));
        this.linkStyleButton.ImageTransparentColor = Color.Magenta;
        this.linkStyleButton.Name = StringResolver.GetString(1998596125);
        this.linkStyleButton.Padding = new Padding(5);
        this.linkStyleButton.Size = new Size(30, 30);
        this.linkStyleButton.ToolTipText = StringResolver.GetString(1998596125);
        // 
        // darkBackgroundButton
        // 
        this.darkBackgroundButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.darkBackgroundButton.Image = ImageResources.GetBitmap296();
        this.darkBackgroundButton.ImageTransparentColor = Color.Magenta;
        this.darkBackgroundButton.Name = StringResolver.GetString(1998596144);
        this.darkBackgroundButton.Size = new Size(23, 30);
        this.darkBackgroundButton.Text = StringResolver.GetString(1998596144);
        // 
        // tableButton
        // 
        this.tableButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.tableButton.Image = ImageResources.GetBitmap296();
        this.tableButton.ImageTransparentColor = Color.Magenta;
        this.tableButton.Name = StringResolver.GetString(1998596156);
        this.tableButton.Padding = new Padding(5);
        this.tableButton.Size = new Size(89, 30);
        this.tableButton.Text = StringResolver.GetString(1998596156);
        // 
        // addRowButton
        // 
        this.addRowButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.addRowButton.DropDownItems.AddRange(new ToolStripItem[]
        {
            this.addRowAboveItem,
            this.addRowBelowItem
        });
        this.addRowButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
        this.addRowButton.Image = ImageResources.GetBitmap284();
        this.addRowButton.ImageTransparentColor = Color.Magenta;
        this.addRowButton.Name = StringResolver.GetString(1998596306);
        this.addRowButton.Size = new Size(32, 30);
        this.addRowButton.Text = StringResolver.GetString(1998596306);
        // 
        // addRowAboveItem
        // 
        this.addRowAboveItem.Name = StringResolver.GetString(1998596322);
        this.addRowAboveItem.Size = new Size(172, 22);
        this.addRowAboveItem.Text = StringResolver.GetString(1998596306);
        this.addRowAboveItem.ToolTipText = StringResolver.GetString(1998596306);
        // 
        // addRowBelowItem
        // 
        this.addRowBelowItem.Name = StringResolver.GetString(1998596340);
        this.addRowBelowItem.Size = new Size(172, 22);
        this.addRowBelowItem.Text = StringResolver.GetString(1998596340);
        this.addRowBelowItem.ToolTipText = StringResolver.GetString(1998596340);
        // 
        // removeRowButton
        // 
        this.removeRowButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.removeRowButton.Image = ImageResources.GetBitmap314();
        this.removeRowButton.ImageTransparentColor = Color.Magenta;
        this.removeRowButton.Name = StringResolver.GetString(1998596233);
        this.removeRowButton.Padding = new Padding(5);
        this.removeRowButton.Size = new Size(30, 30);
        this.removeRowButton.ToolTipText = StringResolver.GetString(1998596233);
        // 
        // addColumnButton
        // 
        this.addColumnButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.addColumnButton.DropDownItems.AddRange(new ToolStripItem[]
        {
            this.addColumnLeftItem,
            this.addColumnRightItem
        });
        this.addColumnButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
        this.addColumnButton.Image = ImageResources.GetBitmap282();
        this.addColumnButton.ImageTransparentColor = Color.Magenta;
        this.addColumnButton.Name = StringResolver.GetString(1998596249);
        this.addColumnButton.Padding = new Padding(5);
        this.addColumnButton.Size = new Size(42, 30);
        this.addColumnButton.Text = StringResolver.GetString(1998596249);
        // 
        // addColumnLeftItem
        // 
        this.addColumnLeftItem.Name = StringResolver.GetString(1998596265);
        this.addColumnLeftItem.Size = new Size(166, 22);
        this.addColumnLeftItem.Text = StringResolver.GetString(1998596249);
        this.addColumnLeftItem.ToolTipText = StringResolver.GetString(1998596249);
        // 
        // addColumnRightItem
        // 
        this.addColumnRightItem.Name = StringResolver.GetString(1998595907);
        this.addColumnRightItem.Size = new Size(166, 22);
        this.addColumnRightItem.Text = StringResolver.GetString(1998595907);
        this.addColumnRightItem.ToolTipText = StringResolver.GetString(1998595907);
        // 
        // removeColumnButton
        // 
        this.removeColumnButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.removeColumnButton.Image = ImageResources.GetBitmap311();
        this.removeColumnButton.ImageTransparentColor = Color.Magenta;
        this.removeColumnButton.Name = StringResolver.GetString(1998595924);
        this.removeColumnButton.Padding = new Padding(5);
        this.removeColumnButton.Size = new Size(30, 30);
        this.removeColumnButton.ToolTipText = StringResolver.GetString(1998595924);
        // 
        // mergeCellsButton
        // 
        this.mergeCellsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.mergeCellsButton.Image = ImageResources.GetBitmap303();
        this.mergeCellsButton.ImageTransparentColor = Color.Magenta;
        this.mergeCellsButton.Name = StringResolver.GetString(1998595940);
        this.mergeCellsButton.Padding = new Padding(5);
        this.mergeCellsButton.Size = new Size(30, 30);
        this.mergeCellsButton.ToolTipText = StringResolver.GetString(1998595940);
        // 
        // splitCellsButton
        // 
        this.splitCellsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.splitCellsButton.Image = ImageResources.GetBitmap304();
        this.splitCellsButton.ImageTransparentColor = Color.Magenta;
        this.splitCellsButton.Name = StringResolver.GetString(1998595960);
        this.splitCellsButton.Padding = new Padding(5);
        this.splitCellsButton.Size = new Size(30, 30);
        this.splitCellsButton.ToolTipText = StringResolver.GetString(1998595960);
        // 
        // checkDebugging
        // 
        this.checkDebugging.CheckOnClick = true;
        this.checkDebugging.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.checkDebugging.Image = ImageResources.GetBitmap434();
        this.checkDebugging.ImageTransparentColor = Color.Magenta;
        this.checkDebugging.Name = StringResolver.GetString(1998595852);
        this.checkDebugging.Padding = new Padding(5);
        this.checkDebugging.Size = new Size(30, 30);
        this.checkDebugging.Text = StringResolver.GetString(1998595872);
        // 
        // aiButton
        // 
        this.aiButton.Image = ImageResources.GetBitmap080();
        this.aiButton.ImageTransparentColor = Color.Magenta;
        this.aiButton.Name = StringResolver.GetString(1998596071);
        this.aiButton.Padding = new Padding(5);
        this.aiButton.Size = new Size(95, 30);
        this.aiButton.Text = StringResolver.GetString(1998596071);
        this.aiButton.ToolTipText = StringResolver.GetString(1998596087);
        this.aiButton.Visible = false;
        this.aiButton.Click += this.OnAiButtonClick;
        // 
        // RichTextEditor
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.FromArgb(249, 249, 249);
        this.Controls.Add(this.fonts);
        this.Controls.Add(this.styles);
        this.Controls.Add(this.textArea);
        this.Controls.Add(this.striptwo);
        this.Controls.Add(this.strip);
        this.Name = StringResolver.GetString(1998595976);
        this.Size = new Size(1218, 393);
        this.EnabledChanged += this.OnEnabledChanged;
        this.striptwo.ResumeLayout(false);
        this.striptwo.PerformLayout();
        this.strip.ResumeLayout(false);
        this.strip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// The IVisualElement members pass straight through to the matching Control properties.
    /// </summary>
    Control.ControlCollection IVisualElement.GetControls()
    {
        return this.Controls;
    }

    Point IVisualElement.GetLocation()
    {
        return this.Location;
    }

    void IVisualElement.SetLocation(Point value)
    {
        this.Location = value;
    }

    int IVisualElement.GetWidth()
    {
        return this.Width;
    }

    void IVisualElement.SetWidth(int value)
    {
        this.Width = value;
    }

    int IVisualElement.GetHeight()
    {
        return this.Height;
    }

    void IVisualElement.SetHeight(int value)
    {
        this.Height = value;
    }

    object IVisualElement.GetTag()
    {
        return this.Tag;
    }

    /// <summary>
    /// Reports empty before Configure as well as when the editor has no content.
    /// </summary>
    bool IVisualElement.IsEmpty()
    {
        return HasNoValue();
    }

    void IVisualElement.SetTag(object value)
    {
        this.Tag = value;
    }

    bool IVisualElement.GetVisible()
    {
        return this.Visible;
    }

    void IVisualElement.SetVisible(bool value)
    {
        this.Visible = value;
    }

    bool IVisualElement.GetEnabled()
    {
        return this.Enabled;
    }

    void IVisualElement.SetEnabled(bool value)
    {
        this.Enabled = value;
    }

    Padding IVisualElement.GetMargin()
    {
        return this.Margin;
    }

    void IVisualElement.SetMargin(Padding value)
    {
        this.Margin = value;
    }

    /// <summary>
    /// Sets the flag that makes the split button report itself as selected while any attachment
    /// exists, then invalidates it so it is repainted.
    /// </summary>
    private void UpdateAttachmentsButton()
    {
        this.single.SetHasAttachments(this.Editor.GetAttachments().Count > 0);
        this.single.Invalidate();
    }

    /// <summary>
    /// Suspends layout on the control and both strips so that the many visibility and state changes
    /// in UpdateToolbarState cause one layout pass. The strips resume in the reverse order of
    /// suspension, inside finally, so an exception cannot leave layout suspended.
    /// </summary>
    private void RefreshToolbars()
    {
        this.SuspendLayout();
        this.strip.SuspendLayout();
        this.striptwo.SuspendLayout();
        try
        {
            this.UpdateToolbarState();
        }
        finally
        {
            this.striptwo.ResumeLayout(true);
            this.strip.ResumeLayout(true);
            this.ResumeLayout(true);
        }
    }

    /// <summary>
    /// Applies the color only when the value is an XMLColor and disposes the sending drop-down in
    /// every case, so the form lives only until one selection is made.
    /// </summary>
    private void OnBackColorSelected(object sender, object value)
    {
        if (value is XMLColor)
        {
            this.Editor.SetBackColor(value as XMLColor);
        }

        if (sender is DropDownForm)
        {
            (sender as DropDownForm).Dispose();
        }
    }

    /// <summary>
    /// A split button that reports Selected while attachments exist, so the strip's renderer keeps
    /// it highlighted without the mouse over it.
    /// </summary>
    private sealed class CustomSplitButton : ToolStripSplitButton
    {
        private bool hasAttachments;

        public bool HasAttachments()
        {
            return this.hasAttachments;
        }

        public void SetHasAttachments(bool value)
        {
            this.hasAttachments = value;
        }

        public override bool Selected
        {
            get
            {
                return this.HasAttachments() || base.Selected;
            }
        }
    }
}
