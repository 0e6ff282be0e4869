/*
 * Edits the settings of a search object in a pane and shows a live HTML preview of them. MoveNext
 * fills the drop-down lists. MovePrevious copies the stored values from GetValue into the editors
 * and then switches the preview on. ValidateRequest removes the preview before navigation goes on.
 * Editor changes reach RefreshPreview, which rebuilds an ObjectSearch from the editors, writes its
 * HTML under the local web server's document root and points an embedded browser at it. The
 * m_Initializing, m_PreviewEnabled and refresh flags gate and merge these refreshes, so no preview
 * appears until MovePrevious has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Files;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.Browser;
using NorroTor.Core.DataTypes;
using Padding = System.Windows.Forms.Padding;

public sealed class ObjectSearchPane : ObjectSearchPaneBase
{
    #region Fields

    /// <summary>
    /// Starts true so that the change handlers ignore the events raised while MovePrevious fills
    /// the editors; MovePrevious clears it once every editor holds its stored value.
    /// </summary>
    private bool m_Initializing = true;
    private bool m_PreviewEnabled;
    /// <summary>
    /// True from the start of a preview build until the browser reports DocumentCompleted; while it
    /// is set, new requests only mark m_PreviewNeedsRefresh.
    /// </summary>
    private bool m_RefreshingPreview;
    private bool m_PreviewNeedsRefresh;
    /// <summary>
    /// Created lazily by OnRefreshPreview, and disposed and set back to null by ValidateRequest, so
    /// each visit to the pane gets a fresh browser.
    /// </summary>
    private BrowserControl m_OFPreview;

    /// <summary>
    /// Maps each target shown in m_ListTarget to its drop-down index, in the order SetListItem
    /// added it.
    /// </summary>
    private Dictionary<ObjectSearchTarget, int> m_ObjectSearchTargetIndexes = new Dictionary<ObjectSearchTarget, int>();

    // Search
    private NorroTor.BL.Core.FileCreation.Sources.Source m_oIconSource;

    // RTL
    private bool m_bProjectRTL;

    // Controls
    private IContainer components;
    private Panel pnlLeft;
    private Panel pnlRight;
    private SeparatorLabel lblPreview;
    private SeparatorLabel lblMarginSearch;
    private Panel m_PreviewPanel;
    private DynamicFieldControl m_ListDisposition;
    private DynamicFieldControl m_NumDistance;
    private DynamicFieldControl m_ListType;
    private ImageList m_ImageList;
    private SeparatorLabel lblBorderSearch;
    private TableLayoutPanel m_tableLayoutPanel;
    private DynamicFieldControl m_ControlsMargin;
    private DynamicFieldControl m_FontControl;
    private DynamicFieldControl m_ColorFieldText;
    private DynamicFieldControl m_TextFieldLabel;
    private SeparatorLabel lblSearchFieldButton;
    private DynamicFieldControl m_ImageBoxButtonRadius;
    private DynamicFieldControl m_ButtonBorder;
    private DynamicFieldControl m_ColorButtonBackground;
    private DynamicFieldControl m_ColorButtonText;
    private DynamicFieldControl m_TextButtonLabel;
    private SeparatorLabel lblBtnSearch;
    private DynamicFieldControl m_ImageBoxFieldRadius;
    private DynamicFieldControl m_ButtonFieldBorder;
    private DynamicFieldControl m_ColorFieldBackground;
    private DynamicFieldControl m_ListIconPosition;
    private DynamicFieldControl m_ListIconAlign;
    private ActionLabel m_CheckIconEnable;
    private SeparatorLabel lblSearchIcon;
    private DynamicFieldControl m_TextIconImage;
    private DynamicFieldControl m_ListTarget;
    private Panel m_panel;

    #endregion

    #region Constructor, destructor

    public ObjectSearchPane()
    {
        InitializeComponent();

        // Applies localized text to every child control created by InitializeComponent, so it must
        // follow that call.
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998978596));

        // set the project direction
        m_bProjectRTL = ProjectProvider.Project.WebsiteContentDirectionRTL;
    }

    #endregion

    #region Properties

    public override NorroTor.UI.PaneEnum GetActivePane()
    {
        return NorroTor.UI.PaneEnum.ObjectSearch;
    }

    #endregion

    #region Methods

    public override void MoveNext()
    {
        base.MoveNext();

        // add lists items
        SetListItem(true, ObjectSearchTarget.Pages);
        // Articles are listed only when the project has blog entries; otherwise SetListItem drops
        // the matching image instead.
        SetListItem(ProjectProvider.Project.AdvBlog.BlogEntries.Count > 0, ObjectSearchTarget.Articles);

        // The drop-down index is cast straight to ObjectSearch.SearchType in OnRefreshPreview and
        // back in MovePrevious, so the order of these three items sets that mapping. Index 1 is
        // the one the type handlers treat specially.
        m_ListType.DropDownItems.Add(ControlLocalizer.Translate("FcsInlineDisposition"));
        m_ListType.DropDownItems.Add(ControlLocalizer.Translate("FcsPageSearch"));
        m_ListType.DropDownItems.Add(ControlLocalizer.Translate("FcsSiteSearch"));

        // In right-to-left projects the two labels swap places, so index 0 reads Vertical, as the
        // preview draws the two dispositions swapped there too.
        m_ListDisposition.DropDownItems.Add(ControlLocalizer.Translate(m_bProjectRTL ? "FcsVertical" : "FcsHorizontal"));
        m_ListDisposition.DropDownItems.Add(ControlLocalizer.Translate(m_bProjectRTL ? "FcsHorizontal" : "FcsVertical"));

        m_ListIconPosition.DropDownItems.Add(ControlLocalizer.Translate("FcsBefore"));
        m_ListIconPosition.DropDownItems.Add(ControlLocalizer.Translate("FcsAfter"));

        // Sets where the icon picker looks for image files: the library folder under the
        // application's start-up directory.
        m_TextIconImage.PictureKey = Path.Combine(Application.StartupPath, ObjectSearch.LibraryPath);

        // The preview HTML is generated for the current size of m_PreviewPanel, so a resize has to
        // regenerate it.
        Resize += OnResize;
    }

    public override void MovePrevious()
    {
        base.MovePrevious();

        // targets
        m_ListTarget.DropDownIndex = GetItemIndex(GetValue().SearchTargets);

        // type, disposition
        m_ListType.DropDownIndex = (Int32)GetValue().Type;
        m_ListDisposition.DropDownIndex = (Int32)GetValue().Disposition;

        // display and style
        m_FontControl.Font = GetValue().TextStyle.TextFont;
        m_ControlsMargin.Spacing = new NorroTor.Core.DataTypes.Padding(GetValue().Margin.Left,
                                              GetValue().Margin.Top,
                                              GetValue().Margin.Right,
                                              GetValue().Margin.Bottom);
        m_NumDistance.NumericValue = (decimal)GetValue().FieldButtonDistance;
        m_TextFieldLabel.RawText = GetValue().FieldLabel;
        m_ColorFieldText.FillColor = GetValue().FieldTextColor;
        m_ButtonFieldBorder.SetBorderColors(GetValue().FieldBorderStyle.Colors);
        m_ColorFieldBackground.FillColor = GetValue().FieldBackgroundColor;
        m_ImageBoxFieldRadius.SetBorderRadius(GetValue().FieldBorderStyle.Radius);
        m_TextButtonLabel.RawText = GetValue().ButtonLabel;
        m_ColorButtonText.FillColor = GetValue().ButtonTextColor;
        m_ButtonBorder.SetBorderColors(GetValue().ButtonBorderStyle.Colors);
        m_ColorButtonBackground.FillColor = GetValue().ButtonBackgroundColor;
        m_ImageBoxButtonRadius.SetBorderRadius(GetValue().ButtonBorderStyle.Radius);

        // icon
        m_CheckIconEnable.Checked = GetValue().IconEnabled;
        // Only the source id is stored, so the actual source is looked up in the current project.
        // The same object is later handed to the icon picker and to each preview build.
        m_oIconSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetValue().IconFile.SourceId);
        m_TextIconImage.SelectedSource = m_oIconSource;
        m_ListIconPosition.DropDownIndex = (Int32)GetValue().IconPosition;
        m_ListIconAlign.HorizontalPairAlignment = GetValue().IconAlignment == Alignment.Left ?
                                                  HorizontalTwoAlignment.Left :
                                                  HorizontalTwoAlignment.Right;

        m_Initializing = false;

        // update
        m_PreviewEnabled = true;
        // Called with null arguments to apply the icon-dependent enabling and to trigger the first
        // preview. It must come after the two flags above are set, or both it and RefreshPreview
        // would return early.
        OnListSearchTargetChanged(null, null);
    }

    public override Boolean ValidateRequest(PaneManager.PaneNavigation oArgs)
    {
        // Releasing the browser here also clears both refresh flags, so a DocumentCompleted that
        // never arrives cannot block the next visit.
        if (m_OFPreview != null)
        {
            m_OFPreview.Dispose();
            m_OFPreview = null;
            m_RefreshingPreview = m_PreviewNeedsRefresh = false;
        }

        if (File.Exists(WebServer.DocumentRoot + @"\ObjectForge_SearchPane\OFPreview.html"))
        {
            File.Delete(WebServer.DocumentRoot + @"\ObjectForge_SearchPane\OFPreview.html");
        }

        return base.ValidateRequest(oArgs);
    }

    #endregion

    #region Event handlers

    private void OnResize(Object oSender, EventArgs e)
    {
        RefreshPreview(false);
    }

    private void OnControlsChanged(Object oSender, EventArgs e)
    {
        RefreshPreview(false);
    }

    /// <summary>
    /// Merges requests. If a build is already running, only m_PreviewNeedsRefresh is set, and
    /// UpdatePreview starts one more build when the page finishes. If the build throws, both flags
    /// are cleared so later requests are not swallowed.
    /// </summary>
    private void RefreshPreview(bool resize)
    {
        if (m_Initializing || !m_PreviewEnabled)
            return;

        try
        {
            if (m_RefreshingPreview)
            {
                m_PreviewNeedsRefresh = true;
            }
            else
            {
                m_RefreshingPreview = true;
                OnRefreshPreview(resize);
            }
        }
        catch
        {
            m_RefreshingPreview = m_PreviewNeedsRefresh = false;
        }
    }

    #region Preview

    /// <summary>
    /// Runs on DocumentCompleted. It ends the current build and replays at most one pending
    /// request, however many were made in the meantime. The replay is queued through InvokeAsync
    /// rather than called directly from inside the browser event.
    /// </summary>
    private void UpdatePreview(Object oSender, WebBrowserDocumentCompletedEventArgs e)
    {
        m_RefreshingPreview = false;

        if (!m_PreviewNeedsRefresh)
            return;

        m_PreviewNeedsRefresh = false;
        ImageHelpers.InvokeAsync(m_OFPreview, RefreshPreview);
    }

    private void OnRefreshPreview(bool resize)
    {
        if (m_OFPreview == null)
        {
            m_OFPreview = new BrowserControl();
            m_OFPreview.Name = "m_OFPreview";
            m_OFPreview.Dock = DockStyle.Fill;
            m_PreviewPanel.Controls.Add(m_OFPreview);
            m_OFPreview.DocumentCompleted += UpdatePreview;
        }

        m_OFPreview.Visible = true;

        Cursor = Cursors.AppStarting;

        // generate object preview
        var oObjSearch = new ObjectSearch();

        // type, disposition
        oObjSearch.Type = (ObjectSearch.SearchType)m_ListType.DropDownIndex;
        // Stays false so the preview never treats the object as not yet opened.
        oObjSearch.NeverOpened = false;
        oObjSearch.Disposition = (ObjectSearch.SearchDisposition)m_ListDisposition.DropDownIndex;

        // display and style
        oObjSearch.TextStyle.TextFont = m_FontControl.Font;
        oObjSearch.Margin = new NorroTor.Core.DataTypes.Padding(m_ControlsMargin.Spacing.Left,
                                        m_ControlsMargin.Spacing.Top,
                                        m_ControlsMargin.Spacing.Right,
                                        m_ControlsMargin.Spacing.Bottom);
        oObjSearch.FieldButtonDistance = (Int32)m_NumDistance.NumericValue;
        oObjSearch.FieldLabel = m_TextFieldLabel.RawText;
        oObjSearch.FieldTextColor = m_ColorFieldText.FillColor;
        m_ButtonFieldBorder.GetBorderColors(oObjSearch.FieldBorderStyle.Colors);
        oObjSearch.FieldBackgroundColor = m_ColorFieldBackground.FillColor;
        oObjSearch.FieldBorderStyle.SetRadius(m_ImageBoxFieldRadius.Spacing.Left,
                                            m_ImageBoxFieldRadius.Spacing.Right,
                                            m_ImageBoxFieldRadius.Spacing.Top,
                                            m_ImageBoxFieldRadius.Spacing.Bottom);
        oObjSearch.ButtonLabel = m_TextButtonLabel.RawText;
        oObjSearch.ButtonTextColor = m_ColorButtonText.FillColor;
        m_ButtonBorder.GetBorderColors(oObjSearch.ButtonBorderStyle.Colors);
        oObjSearch.ButtonBackgroundColor = m_ColorButtonBackground.FillColor;
        oObjSearch.ButtonBorderStyle.SetRadius(m_ImageBoxButtonRadius.Spacing.Left,
                                            m_ImageBoxButtonRadius.Spacing.Right,
                                            m_ImageBoxButtonRadius.Spacing.Top,
                                            m_ImageBoxButtonRadius.Spacing.Bottom);

        // icon
        oObjSearch.IconEnabled = m_CheckIconEnable.Checked;
        oObjSearch.IconFile.Update(m_oIconSource);
        oObjSearch.IconPosition = (ObjectSearch.SearchIconPosition)m_ListIconPosition.DropDownIndex;
        oObjSearch.IconAlignment = m_ListIconAlign.HorizontalPairAlignment == HorizontalTwoAlignment.Left ?
                                    Alignment.Left : Alignment.Right;

        // Renders for the preview panel's current size. The parent's back colour is passed as an
        // HTML colour so the preview background matches the pane.
        var szHTMLPreview = oObjSearch.GetPreviewHtml(m_PreviewPanel.Size,
                                                    @"ObjectForge_SearchPane",
                                                    ColorTranslator.ToHtml(m_OFPreview.Parent.BackColor));

        File.WriteAllText(WebServer.DocumentRoot + @"\ObjectForge_SearchPane\OFPreview.html", szHTMLPreview);

        // The first navigation goes through InitializeWithSpinner; later ones reuse the
        // initialized browser and only navigate to the rewritten file.
        if (!m_OFPreview.IsInitialized)
        {
            BrowserControlExtensions.InitializeWithSpinner(m_OFPreview, "http://" + WebServer.IPAddr + ":" +
                             WebServer.Port.ToString() + @"\ObjectForge_SearchPane\OFPreview.html", false, false, null);
            // The browser's context menu stays disabled unless debug mode is on and browser
            // debugging is not hidden.
            m_OFPreview.CtxMenu.Disable = !GetBusinessManager().DebugConfiguration.DebugMode || GetBusinessManager().DebugConfiguration.HideBrowserDebug;
        }
        else
        {
            m_OFPreview.Navigate("http://" + WebServer.IPAddr + ":" +
                            WebServer.Port.ToString() + @"\ObjectForge_SearchPane\OFPreview.html", true);
        }

        Cursor = Cursors.Default;

        // The temporary object is discarded after each build, so its sources are removed once the
        // HTML is written.
        oObjSearch.RemoveSources();
    }

    #endregion

    #region Data

    /// <summary>
    /// Wired to the icon check box. Image and alignment follow the check box, while position is
    /// enabled only when the icon is on and the type is not index 1.
    /// </summary>
    private void OnListSearchTargetChanged(Object sender, EventArgs e)
    {
        if (m_Initializing)
            return;

        m_TextIconImage.Enabled =
        m_ListIconAlign.Enabled = m_CheckIconEnable.Checked;
        m_ListIconPosition.Enabled = m_CheckIconEnable.Checked && !(m_ListType.DropDownIndex == 1);
        m_Initializing = false;
        RefreshPreview(false);
    }

    private void OnListSearchTypeChanged(Object sender, EventArgs e)
    {
        if (m_Initializing)
            return;

        // Type index 1 turns off disposition, distance, every button editor and icon position. Any
        // other type turns them back on, with icon position again following the check box.
        if (m_ListType.DropDownIndex == 1)
        {
            m_ListDisposition.Enabled = m_NumDistance.Enabled = false;
            m_TextButtonLabel.Enabled = m_ColorButtonText.Enabled = m_ColorButtonBackground.Enabled = false;
            m_ButtonBorder.Enabled = m_ImageBoxButtonRadius.Enabled = false;
            m_ListIconPosition.Enabled = false;
        }
        else
        {
            m_ListDisposition.Enabled = m_NumDistance.Enabled = true;
            m_TextButtonLabel.Enabled = m_ColorButtonText.Enabled = m_ColorButtonBackground.Enabled = true;
            m_ButtonBorder.Enabled = m_ImageBoxButtonRadius.Enabled = true;
            m_ListIconPosition.Enabled = m_CheckIconEnable.Checked;
        }

        m_Initializing = false;
        RefreshPreview(false);
    }

    private void OnListSearchIconChanged(Object sender, EventArgs e)
    {
        if (m_Initializing)
            return;

        m_oIconSource = m_TextIconImage.SelectedSource;
        // Passes true, unlike the other handlers.
        RefreshPreview(true);
    }

    #endregion

    #region Data access

    /// <summary>
    /// When b is false, the image at the index the item would have taken is removed, so later
    /// images move down one place. For example, with Pages at 0 and no Articles, the image at 2
    /// moves to 1.
    /// </summary>
    private void SetListItem(Boolean b, ObjectSearchTarget szItem)
    {
        if (b)
        {
            m_ListTarget.DropDownItems.Add(ControlLocalizer.Translate("   " + szItem.ToString()));
            // The new index equals the count before the add: Pages gets 0, then Articles 1.
            m_ObjectSearchTargetIndexes.Add(szItem, m_ObjectSearchTargetIndexes.Count);
        }
        else
        {
            m_ImageList.Images.RemoveAt(m_ObjectSearchTargetIndexes.Count);
        }
    }

    private int GetItemIndex(ObjectSearchTarget item)
    {
        int index;

        if (m_ObjectSearchTargetIndexes.TryGetValue(item, out index))
            return index;

        return 0;
    }

    /// <summary>
    /// Reverse lookup by linear scan over the map; an index with no entry yields Pages.
    /// </summary>
    private ObjectSearchTarget GetItemName(int index)
    {
        foreach (var pair in m_ObjectSearchTargetIndexes)
        {
            if (pair.Value == index)
                return pair.Key;
        }

        return ObjectSearchTarget.Pages;
    }

    #endregion

    /// <summary>
    /// Disposes the designer container, which owns m_ImageList, before the base class releases the
    /// controls.
    /// </summary>
    protected override void Dispose(Boolean bDispose)
    {
        if (bDispose && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(bDispose);
    }

    /// <summary>
    /// Builds and lays out the editors in two half-width columns. Each editor reports changes
    /// through AddClickListener: the type list to OnListSearchTypeChanged, the icon check box to
    /// OnListSearchTargetChanged, the icon picker to OnListSearchIconChanged, and the rest to
    /// OnControlsChanged.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ObjectSearchPane));
        pnlLeft = new Panel();
        m_ListTarget = new DynamicFieldControl();
        m_ImageList = new ImageList(components);
        m_ImageBoxButtonRadius = new DynamicFieldControl();
        m_ButtonBorder = new DynamicFieldControl();
        m_ColorButtonBackground = new DynamicFieldControl();
        m_ColorButtonText = new DynamicFieldControl();
        m_TextButtonLabel = new DynamicFieldControl();
        lblBtnSearch = new SeparatorLabel();
        m_ImageBoxFieldRadius = new DynamicFieldControl();
        m_ButtonFieldBorder = new DynamicFieldControl();
        m_ColorFieldBackground = new DynamicFieldControl();
        m_ColorFieldText = new DynamicFieldControl();
        m_TextFieldLabel = new DynamicFieldControl();
        lblSearchFieldButton = new SeparatorLabel();
        m_ControlsMargin = new DynamicFieldControl();
        m_FontControl = new DynamicFieldControl();
        m_ListType = new DynamicFieldControl();
        lblBorderSearch = new SeparatorLabel();
        m_NumDistance = new DynamicFieldControl();
        m_ListDisposition = new DynamicFieldControl();
        lblMarginSearch = new SeparatorLabel();
        pnlRight = new Panel();
        m_ListIconPosition = new DynamicFieldControl();
        m_ListIconAlign = new DynamicFieldControl();
        m_CheckIconEnable = new ActionLabel();
        lblSearchIcon = new SeparatorLabel();
        m_TextIconImage = new DynamicFieldControl();
        m_PreviewPanel = new Panel();
        lblPreview = new SeparatorLabel();
        m_tableLayoutPanel = new TableLayoutPanel();
        m_panel = new Panel();
        pnlLeft.SuspendLayout();
        pnlRight.SuspendLayout();
        m_tableLayoutPanel.SuspendLayout();
        m_panel.SuspendLayout();
        SuspendLayout();
        // 
        // Caption
        // 
        Caption.Location = new Point(958, 12);
        // 
        // StatusLabel
        // 
        StatusLabel.Location = new Point(958, 29);
        // 
        // pnlLeft
        // 
        pnlLeft.Controls.Add(m_ListTarget);
        pnlLeft.Controls.Add(m_ImageBoxButtonRadius);
        pnlLeft.Controls.Add(m_ButtonBorder);
        pnlLeft.Controls.Add(m_ColorButtonBackground);
        pnlLeft.Controls.Add(m_ColorButtonText);
        pnlLeft.Controls.Add(m_TextButtonLabel);
        pnlLeft.Controls.Add(lblBtnSearch);
        pnlLeft.Controls.Add(m_ImageBoxFieldRadius);
        pnlLeft.Controls.Add(m_ButtonFieldBorder);
        pnlLeft.Controls.Add(m_ColorFieldBackground);
        pnlLeft.Controls.Add(m_ColorFieldText);
        pnlLeft.Controls.Add(m_TextFieldLabel);
        pnlLeft.Controls.Add(lblSearchFieldButton);
        pnlLeft.Controls.Add(m_ControlsMargin);
        pnlLeft.Controls.Add(m_FontControl);
        pnlLeft.Controls.Add(m_ListType);
        pnlLeft.Controls.Add(lblBorderSearch);
        pnlLeft.Controls.Add(m_NumDistance);
        pnlLeft.Controls.Add(m_ListDisposition);
        pnlLeft.Controls.Add(lblMarginSearch);
        pnlLeft.Dock = DockStyle.Fill;
        pnlLeft.Location = new Point(0, 0);
        pnlLeft.Margin = new Padding(0);
        pnlLeft.Name = "pnlLeft";
        pnlLeft.Size = new Size(514, 556);
        pnlLeft.TabIndex = 18;
        // 
        // m_ListTarget
        // 
        m_ListTarget.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        m_ListTarget.AutoValidate = AutoValidate.Disable;
        m_ListTarget.DefaultWidth = 0;
        m_ListTarget.FontLabelText = null;
        m_ListTarget.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_ListTarget.ImageList = m_ImageList;
        m_ListTarget.InputKind = DynamicFieldControl.EditorKind.DropDownList;
        m_ListTarget.DropDownItems = (List<string>)resources.GetObject("m_ListTarget.Items");
        m_ListTarget.Location = new Point(3, 30);
        m_ListTarget.Margin = new Padding(0, 10, 0, 0);
        m_ListTarget.Name = "m_ListTarget";
        m_ListTarget.Size = new Size(494, 34);
        m_ListTarget.TabIndex = 1;
        m_ListTarget.Text = "   Pages";
        // 
        // m_ImageList
        // 
        m_ImageList.ImageStream = (ImageListStreamer)resources.GetObject("m_ImageList.ImageStream");
        m_ImageList.TransparentColor = Color.Transparent;
        m_ImageList.Images.SetKeyName(0, "Page_16.gif");
        m_ImageList.Images.SetKeyName(1, "Article_Active.gif");
        m_ImageList.Images.SetKeyName(2, "Event_Active.gif");
        // 
        // m_ImageBoxButtonRadius
        // 
        m_ImageBoxButtonRadius.AutoValidate = AutoValidate.Disable;
        m_ImageBoxButtonRadius.DefaultWidth = 0;
        m_ImageBoxButtonRadius.FontLabelText = null;
        m_ImageBoxButtonRadius.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_ImageBoxButtonRadius.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        m_ImageBoxButtonRadius.DropDownItems = (List<string>)resources.GetObject("m_NumBorderRadius.Items");
        m_ImageBoxButtonRadius.Location = new Point(188, 520);
        m_ImageBoxButtonRadius.Margin = new Padding(5, 6, 0, 0);
        m_ImageBoxButtonRadius.MaximumValue = new decimal(new int[] { 50, 0, 0, 0 });
        m_ImageBoxButtonRadius.Name = "m_NumBorderRadius";
        m_ImageBoxButtonRadius.Size = new Size(50, 30);
        m_ImageBoxButtonRadius.TabIndex = 19;
        m_ImageBoxButtonRadius.Text = "10 px";
        m_ImageBoxButtonRadius.AddClickListener(OnControlsChanged);
        // 
        // m_ButtonBorder
        // 
        m_ButtonBorder.AutoValidate = AutoValidate.Disable;
        m_ButtonBorder.FontLabelText = null;
        m_ButtonBorder.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_ButtonBorder.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        m_ButtonBorder.DropDownItems = (List<string>)resources.GetObject("m_ButtonBorder.Items");
        m_ButtonBorder.Location = new Point(3, 520);
        m_ButtonBorder.Margin = new Padding(0, 6, 0, 0);
        m_ButtonBorder.Name = "m_ButtonBorder";
        m_ButtonBorder.Size = new Size(180, 30);
        m_ButtonBorder.TabIndex = 18;
        m_ButtonBorder.Text = "Border style";
        m_ButtonBorder.AddClickListener(OnControlsChanged);
        // 
        // m_ColorButtonBackground
        // 
        m_ColorButtonBackground.AutoValidate = AutoValidate.Disable;
        m_ColorButtonBackground.FontLabelText = null;
        m_ColorButtonBackground.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_ColorButtonBackground.InputKind = DynamicFieldControl.EditorKind.Color;
        m_ColorButtonBackground.DropDownItems = (List<string>)resources.GetObject("m_ColorButtonBackground.Items");
        m_ColorButtonBackground.Location = new Point(284, 484);
        m_ColorButtonBackground.Margin = new Padding(0, 6, 0, 0);
        m_ColorButtonBackground.Name = "m_ColorButtonBackground";
        m_ColorButtonBackground.Size = new Size(200, 30);
        m_ColorButtonBackground.TabIndex = 17;
        m_ColorButtonBackground.Text = "Background";
        m_ColorButtonBackground.AddClickListener(OnControlsChanged);
        // 
        // m_ColorButtonText
        // 
        m_ColorButtonText.AutoValidate = AutoValidate.Disable;
        m_ColorButtonText.FontLabelText = null;
        m_ColorButtonText.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_ColorButtonText.InputKind = DynamicFieldControl.EditorKind.Color;
        m_ColorButtonText.DropDownItems = (List<string>)resources.GetObject("m_ColorButtonText.Items");
        m_ColorButtonText.Location = new Point(3, 484);
        m_ColorButtonText.Margin = new Padding(0, 6, 0, 0);
        m_ColorButtonText.Name = "m_ColorButtonText";
        m_ColorButtonText.Size = new Size(200, 30);
        m_ColorButtonText.TabIndex = 16;
        m_ColorButtonText.Text = "Text";
        m_ColorButtonText.AddClickListener(OnControlsChanged);
        // 
        // m_TextButtonLabel
        // 
        m_TextButtonLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        m_TextButtonLabel.AutoValidate = AutoValidate.Disable;
        m_TextButtonLabel.FontLabelText = null;
        m_TextButtonLabel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_TextButtonLabel.DropDownItems = (List<string>)resources.GetObject("m_TextButtonLabel.Items");
        m_TextButtonLabel.Location = new Point(3, 448);
        m_TextButtonLabel.Margin = new Padding(0, 6, 0, 0);
        m_TextButtonLabel.Name = "m_TextButtonLabel";
        m_TextButtonLabel.Size = new Size(494, 30);
        m_TextButtonLabel.TabIndex = 15;
        m_TextButtonLabel.Text = "Search";
        m_TextButtonLabel.AddClickListener(OnControlsChanged);
        // 
        // lblBtnSearch
        // 
        lblBtnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblBtnSearch.TextColor = Color.FromArgb(0, 51, 153);
        lblBtnSearch.ImeMode = ImeMode.NoControl;
        lblBtnSearch.Location = new Point(0, 422);
        lblBtnSearch.Name = "lblBtnSearch";
        lblBtnSearch.Size = new Size(497, 20);
        lblBtnSearch.TabIndex = 14;
        lblBtnSearch.Text = "lblBtnSearch";
        lblBtnSearch.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // m_ImageBoxFieldRadius
        // 
        m_ImageBoxFieldRadius.AutoValidate = AutoValidate.Disable;
        m_ImageBoxFieldRadius.DefaultWidth = 0;
        m_ImageBoxFieldRadius.FontLabelText = null;
        m_ImageBoxFieldRadius.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_ImageBoxFieldRadius.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        m_ImageBoxFieldRadius.DropDownItems = (List<string>)resources.GetObject("m_ImageBoxFieldRadius.Items");
        m_ImageBoxFieldRadius.Location = new Point(188, 382);
        m_ImageBoxFieldRadius.Margin = new Padding(5, 6, 0, 0);
        m_ImageBoxFieldRadius.MaximumValue = new decimal(new int[] { 50, 0, 0, 0 });
        m_ImageBoxFieldRadius.Name = "m_ImageBoxFieldRadius";
        m_ImageBoxFieldRadius.Size = new Size(50, 30);
        m_ImageBoxFieldRadius.TabIndex = 13;
        m_ImageBoxFieldRadius.Text = "10 px";
        m_ImageBoxFieldRadius.AddClickListener(OnControlsChanged);
        // 
        // m_ButtonFieldBorder
        // 
        m_ButtonFieldBorder.AutoValidate = AutoValidate.Disable;
        m_ButtonFieldBorder.FontLabelText = null;
        m_ButtonFieldBorder.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_ButtonFieldBorder.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        m_ButtonFieldBorder.DropDownItems = (List<string>)resources.GetObject("m_ButtonFieldBorder.Items");
        m_ButtonFieldBorder.Location = new Point(3, 382);
        m_ButtonFieldBorder.Margin = new Padding(0, 6, 0, 0);
        m_ButtonFieldBorder.Name = "m_ButtonFieldBorder";
        m_ButtonFieldBorder.Size = new Size(180, 30);
        m_ButtonFieldBorder.TabIndex = 12;
        m_ButtonFieldBorder.Text = "Border style";
        m_ButtonFieldBorder.AddClickListener(OnControlsChanged);
        // 
        // m_ColorFieldBackground
        // 
        m_ColorFieldBackground.AutoValidate = AutoValidate.Disable;
        m_ColorFieldBackground.FontLabelText = null;
        m_ColorFieldBackground.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_ColorFieldBackground.InputKind = DynamicFieldControl.EditorKind.Color;
        m_ColorFieldBackground.DropDownItems = (List<string>)resources.GetObject("m_ColorFieldBackground.Items");
        m_ColorFieldBackground.Location = new Point(284, 346);
        m_ColorFieldBackground.Margin = new Padding(0, 6, 0, 0);
        m_ColorFieldBackground.Name = "m_ColorFieldBackground";
        m_ColorFieldBackground.Size = new Size(200, 30);
        m_ColorFieldBackground.TabIndex = 11;
        m_ColorFieldBackground.Text = "Background";
        m_ColorFieldBackground.AddClickListener(OnControlsChanged);
        // 
        // m_ColorFieldText
        // 
        m_ColorFieldText.AutoValidate = AutoValidate.Disable;
        m_ColorFieldText.FontLabelText = null;
        m_ColorFieldText.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_ColorFieldText.InputKind = DynamicFieldControl.EditorKind.Color;
        m_ColorFieldText.DropDownItems = (List<string>)resources.GetObject("m_ColorFieldText.Items");
        m_ColorFieldText.Location = new Point(3, 346);
        m_ColorFieldText.Margin = new Padding(0, 6, 0, 0);
        m_ColorFieldText.Name = "m_ColorFieldText";
        m_ColorFieldText.Size = new Size(200, 30);
        m_ColorFieldText.TabIndex = 10;
        m_ColorFieldText.Text = "Text";
        m_ColorFieldText.AddClickListener(OnControlsChanged);
        // 
        // m_TextFieldLabel
        // 
        m_TextFieldLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        m_TextFieldLabel.AutoValidate = AutoValidate.Disable;
        m_TextFieldLabel.FontLabelText = null;
        m_TextFieldLabel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_TextFieldLabel.DropDownItems = (List<string>)resources.GetObject("m_TextFieldLabel.Items");
        m_TextFieldLabel.Location = new Point(3, 310);
        m_TextFieldLabel.Margin = new Padding(0, 6, 0, 0);
        m_TextFieldLabel.Name = "m_TextFieldLabel";
        m_TextFieldLabel.Size = new Size(494, 30);
        m_TextFieldLabel.TabIndex = 0;
        m_TextFieldLabel.Text = "What are you looking for?";
        m_TextFieldLabel.AddClickListener(OnControlsChanged);
        // 
        // lblSearchFieldButton
        // 
        lblSearchFieldButton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblSearchFieldButton.TextColor = Color.FromArgb(0, 51, 153);
        lblSearchFieldButton.ImeMode = ImeMode.NoControl;
        lblSearchFieldButton.Location = new Point(0, 284);
        lblSearchFieldButton.Name = "lblSearchFieldButton";
        lblSearchFieldButton.Size = new Size(497, 20);
        lblSearchFieldButton.TabIndex = 8;
        lblSearchFieldButton.Text = "lblSearchFieldButton";
        lblSearchFieldButton.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // m_ControlsMargin
        // 
        m_ControlsMargin.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        m_ControlsMargin.AutoValidate = AutoValidate.Disable;
        m_ControlsMargin.FontLabelText = null;
        m_ControlsMargin.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_ControlsMargin.InputKind = DynamicFieldControl.EditorKind.Padding;
        m_ControlsMargin.DropDownItems = (List<string>)resources.GetObject("m_ControlsMargin.Items");
        m_ControlsMargin.Location = new Point(3, 208);
        m_ControlsMargin.Margin = new Padding(0, 6, 0, 0);
        m_ControlsMargin.MaximumValue = new decimal(new int[] { 50, 0, 0, 0 });
        m_ControlsMargin.Name = "m_ControlsMargin";
        m_ControlsMargin.Size = new Size(280, 30);
        m_ControlsMargin.TabIndex = 6;
        m_ControlsMargin.Text = "Margin";
        m_ControlsMargin.AddClickListener(OnControlsChanged);
        // 
        // m_FontControl
        // 
        m_FontControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        m_FontControl.AutoValidate = AutoValidate.Disable;
        m_FontControl.FontLabelText = null;
        m_FontControl.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_FontControl.InputKind = DynamicFieldControl.EditorKind.Font;
        m_FontControl.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998597359));
        m_FontControl.Location = new Point(3, 172);
        m_FontControl.Margin = new Padding(0, 6, 0, 0);
        m_FontControl.Name = StringResolver.GetString(1998597251);
        m_FontControl.Size = new Size(494, 30);
        m_FontControl.TabIndex = 5;
        m_FontControl.Text = StringResolver.GetString(1998689201);
        m_FontControl.AddClickListener(OnControlsChanged);
        // 
        // m_ListType
        // 
        m_ListType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        m_ListType.AutoValidate = AutoValidate.Disable;
        m_ListType.FontLabelText = null;
        m_ListType.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_ListType.InputKind = DynamicFieldControl.EditorKind.DropDownList;
        m_ListType.DropDownItems = (List<string>)resources.GetObject("m_ListType.Items");
        m_ListType.Location = new Point(3, 100);
        m_ListType.Margin = new Padding(0, 10, 0, 0);
        m_ListType.Name = "m_ListType";
        m_ListType.Size = new Size(494, 30);
        m_ListType.TabIndex = 3;
        m_ListType.Text = "   Pages";
        m_ListType.AddClickListener(OnListSearchTypeChanged);
        // 
        // lblBorderSearch
        // 
        lblBorderSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblBorderSearch.TextColor = Color.FromArgb(0, 51, 153);
        lblBorderSearch.ImeMode = ImeMode.NoControl;
        lblBorderSearch.Location = new Point(0, 74);
        lblBorderSearch.Name = "lblBorderSearch";
        lblBorderSearch.Size = new Size(497, 20);
        lblBorderSearch.TabIndex = 2;
        lblBorderSearch.Text = "lblBorderSearch";
        lblBorderSearch.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // m_NumDistance
        // 
        m_NumDistance.AutoValidate = AutoValidate.Disable;
        m_NumDistance.FontLabelText = null;
        m_NumDistance.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_NumDistance.InputKind = DynamicFieldControl.EditorKind.Numeric;
        m_NumDistance.DropDownItems = (List<string>)resources.GetObject("m_NumDistance.Items");
        m_NumDistance.Location = new Point(3, 244);
        m_NumDistance.Margin = new Padding(0, 6, 0, 0);
        m_NumDistance.MaximumValue = new decimal(new int[] { 50, 0, 0, 0 });
        m_NumDistance.Name = "m_NumDistance";
        m_NumDistance.Size = new Size(200, 30);
        m_NumDistance.TabIndex = 7;
        m_NumDistance.Text = "Margin";
        m_NumDistance.AddClickListener(OnControlsChanged);
        // 
        // m_ListDisposition
        // 
        m_ListDisposition.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        m_ListDisposition.AutoValidate = AutoValidate.Disable;
        m_ListDisposition.FontLabelText = null;
        m_ListDisposition.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_ListDisposition.InputKind = DynamicFieldControl.EditorKind.DropDownList;
        m_ListDisposition.DropDownItems = (List<string>)resources.GetObject("m_ListDisposition.Items");
        m_ListDisposition.Location = new Point(3, 136);
        m_ListDisposition.Margin = new Padding(0, 6, 0, 0);
        m_ListDisposition.Name = "m_ListDisposition";
        m_ListDisposition.DropDownEditable = true;
        m_ListDisposition.Size = new Size(494, 30);
        m_ListDisposition.TabIndex = 4;
        m_ListDisposition.Text = "Vertical";
        m_ListDisposition.AddClickListener(OnControlsChanged);
        // 
        // lblMarginSearch
        // 
        lblMarginSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblMarginSearch.TextColor = Color.FromArgb(0, 51, 153);
        lblMarginSearch.ImeMode = ImeMode.NoControl;
        lblMarginSearch.Location = new Point(0, 0);
        lblMarginSearch.Name = "lblMarginSearch";
        lblMarginSearch.Size = new Size(497, 20);
        lblMarginSearch.TabIndex = 0;
        lblMarginSearch.Text = "lblMarginSearch";
        lblMarginSearch.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // pnlRight
        // 
        pnlRight.Controls.Add(m_ListIconPosition);
        pnlRight.Controls.Add(m_ListIconAlign);
        pnlRight.Controls.Add(m_CheckIconEnable);
        pnlRight.Controls.Add(lblSearchIcon);
        pnlRight.Controls.Add(m_TextIconImage);
        pnlRight.Controls.Add(m_PreviewPanel);
        pnlRight.Controls.Add(lblPreview);
        pnlRight.Dock = DockStyle.Fill;
        pnlRight.Location = new Point(524, 0);
        pnlRight.Margin = new Padding(10, 0, 0, 0);
        pnlRight.Name = "pnlRight";
        pnlRight.Size = new Size(504, 556);
        pnlRight.TabIndex = 16;
        // 
        // m_ListIconPosition
        // 
        m_ListIconPosition.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        m_ListIconPosition.AutoValidate = AutoValidate.Disable;
        m_ListIconPosition.FontLabelText = null;
        m_ListIconPosition.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_ListIconPosition.InputKind = DynamicFieldControl.EditorKind.DropDownList;
        m_ListIconPosition.DropDownItems = (List<string>)resources.GetObject("m_ListIconPosition.Items");
        m_ListIconPosition.Location = new Point(30, 344);
        m_ListIconPosition.Margin = new Padding(0, 6, 0, 0);
        m_ListIconPosition.Name = "m_ListIconPosition";
        m_ListIconPosition.DropDownEditable = true;
        m_ListIconPosition.Size = new Size(471, 30);
        m_ListIconPosition.TabIndex = 23;
        m_ListIconPosition.Text = "Before";
        m_ListIconPosition.AddClickListener(OnControlsChanged);
        // 
        // m_ListIconAlign
        // 
        m_ListIconAlign.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        m_ListIconAlign.AutoValidate = AutoValidate.Disable;
        m_ListIconAlign.FontLabelText = null;
        m_ListIconAlign.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_ListIconAlign.InputKind = DynamicFieldControl.EditorKind.Alignment;
        m_ListIconAlign.Location = new Point(30, 380);
        m_ListIconAlign.Margin = new Padding(0, 6, 0, 0);
        m_ListIconAlign.Name = "m_ListIconAlign";
        m_ListIconAlign.PositionScope = DynamicFieldControl.AlignmentGroup.Horizontal;
        m_ListIconAlign.Centered = false;
        m_ListIconAlign.DropDownEditable = true;
        m_ListIconAlign.Size = new Size(471, 30);
        m_ListIconAlign.TabIndex = 24;
        m_ListIconAlign.Text = "Right";
        m_ListIconAlign.AddClickListener(OnControlsChanged);
        // 
        // m_CheckIconEnable
        // 
        m_CheckIconEnable.SetScaleMode(AutoScaleMode.Inherit);
        m_CheckIconEnable.AutoSize = true;
        m_CheckIconEnable.BackgroundImageLayout = ImageLayout.None;
        m_CheckIconEnable.Location = new Point(3, 278);
        m_CheckIconEnable.OuterMargin = new Padding(3, 0, 3, 0);
        m_CheckIconEnable.Name = "m_CheckIconEnable";
        m_CheckIconEnable.ContentPadding = new Padding(22, 1, 6, 0);
        m_CheckIconEnable.Size = new Size(123, 21);
        m_CheckIconEnable.TabIndex = 21;
        m_CheckIconEnable.Text = "m_CheckIconEnable";
        m_CheckIconEnable.AddClickListener(OnListSearchTargetChanged);
        // 
        // lblSearchIcon
        // 
        lblSearchIcon.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblSearchIcon.TextColor = Color.FromArgb(0, 51, 153);
        lblSearchIcon.ImeMode = ImeMode.NoControl;
        lblSearchIcon.Location = new Point(0, 248);
        lblSearchIcon.Name = "lblSearchIcon";
        lblSearchIcon.Size = new Size(501, 20);
        lblSearchIcon.TabIndex = 20;
        lblSearchIcon.Text = "lblSearchIcon";
        lblSearchIcon.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // m_TextIconImage
        // 
        m_TextIconImage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        m_TextIconImage.AutoValidate = AutoValidate.Disable;
        m_TextIconImage.FontLabelText = null;
        m_TextIconImage.FileFilter = StringResolver.GetString(1998977260);
        m_TextIconImage.RecursiveSearch = true;
        m_TextIconImage.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        m_TextIconImage.InputKind = DynamicFieldControl.EditorKind.ImageFile;
        m_TextIconImage.DropDownItems = (List<string>)resources.GetObject("m_TextIconImage.Items");
        m_TextIconImage.Location = new Point(30, 308);
        m_TextIconImage.Margin = new Padding(0, 6, 0, 0);
        m_TextIconImage.Name = "m_TextIconImage";
        m_TextIconImage.Size = new Size(471, 30);
        m_TextIconImage.TabIndex = 22;
        m_TextIconImage.Text = "Select an icon";
        m_TextIconImage.AddClickListener(OnListSearchIconChanged);
        // 
        // m_PreviewPanel
        // 
        m_PreviewPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        m_PreviewPanel.Location = new Point(3, 24);
        m_PreviewPanel.Name = "m_PreviewPanel";
        m_PreviewPanel.Size = new Size(498, 211);
        m_PreviewPanel.TabIndex = 1;
        // 
        // lblPreview
        // 
        lblPreview.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblPreview.TextColor = Color.FromArgb(0, 51, 153);
        lblPreview.ImeMode = ImeMode.NoControl;
        lblPreview.Location = new Point(0, 0);
        lblPreview.Name = "lblPreview";
        lblPreview.Size = new Size(522, 20);
        lblPreview.TabIndex = 0;
        lblPreview.Text = "lblPreview";
        lblPreview.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // m_tableLayoutPanel
        // 
        m_tableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        m_tableLayoutPanel.ColumnCount = 2;
        m_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        m_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        m_tableLayoutPanel.Controls.Add(pnlLeft, 0, 0);
        m_tableLayoutPanel.Controls.Add(pnlRight, 1, 0);
        m_tableLayoutPanel.Location = new Point(0, 0);
        m_tableLayoutPanel.Margin = new Padding(20);
        m_tableLayoutPanel.MaximumSize = new Size(1068, 800);
        m_tableLayoutPanel.Name = "m_tableLayoutPanel";
        m_tableLayoutPanel.RowCount = 1;
        m_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        m_tableLayoutPanel.Size = new Size(1028, 556);
        m_tableLayoutPanel.TabIndex = 35;
        // 
        // m_panel
        // 
        m_panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        m_panel.AutoScroll = true;
        m_panel.Controls.Add(m_tableLayoutPanel);
        m_panel.Location = new Point(20, 20);
        m_panel.Name = "m_panel";
        m_panel.Size = new Size(1048, 577);
        m_panel.TabIndex = 36;
        // 
        // ObjectSearchPane
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(m_panel);
        Name = "CSearchPane";
        Size = new Size(1068, 597);
        Controls.SetChildIndex(StatusLabel, 0);
        Controls.SetChildIndex(Caption, 0);
        Controls.SetChildIndex(m_panel, 0);
        pnlLeft.ResumeLayout(false);
        pnlRight.ResumeLayout(false);
        pnlRight.PerformLayout();
        m_tableLayoutPanel.ResumeLayout(false);
        m_panel.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Parameterless overload so it can serve as the callback UpdatePreview passes to
    /// ImageHelpers.InvokeAsync; it always requests a build with resize false.
    /// </summary>
    private void RefreshPreview()
    {
        RefreshPreview(false);
    }

    #endregion
}
