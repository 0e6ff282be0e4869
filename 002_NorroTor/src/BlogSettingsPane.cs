/*
 * Edits a blog's article-page and comments settings across two tabs, each tab button showing one
 * of two layouts placed at the same spot. The constructor builds and localizes the controls.
 * MoveNext fills the drop-down lists on its first call and resets selections to defaults on every
 * call. MovePrevious copies the model returned by GetValue into the controls. The change handlers
 * show, hide and move the dependent fields by selected index, so those indices must match the
 * order in which MoveNext adds the items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Project.Common.Comments;
using NorroTor.BL.Project.Settings.Blog;
using NorroTor.UI;

/// <summary>
/// The base class supplies the pane navigation, GetValue, the caption and the status label used
/// here.
/// </summary>
public sealed class BlogSettingsPane
    : AdvBlogProvider
{
    /// <summary>
    /// Owns the image lists, error provider, tooltip and underline labels created with it in
    /// InitializeComponent, and is disposed in Dispose.
    /// </summary>
    private IContainer components;
    private ErrorProvider errorProvider;
    private ToolTip toolTip;
    private ImageList commentStyleImages;
    private ImageList commentModeImages;
    private ImageList commentTypeImages;
    private TableLayoutPanel layoutArticle;
    private SeparatorLabel lblSideBlocks;
    private Panel pnlArticle;
    private SeparatorLabel lblArticleType;
    private DynamicFieldControl cmbArticleType;
    private DynamicFieldControl numCoverHeight;
    private ActionLabel chkCoverAdapted;
    private SeparatorLabel lblCover;
    private ImageList articleTypeImages;
    private ActionLabel chkShowSideBlocks;
    private TableLayoutPanel layoutComments;
    private DynamicFieldControl cmbCommentsType;
    private ActionLabel chkAllowComments;
    private Panel pnlCommentsMode;
    private DynamicFieldControl cmbCommentsMode;
    private SeparatorLabel lblCommentsMode;
    private ActionLabel chkEmailNotification;
    private DynamicFieldControl txtFileSubfolder;
    private DynamicFieldControl txtNotificationAddress;
    private Panel pnlCommentsProviders;
    private Panel pnlWsx5Comments;
    private ActionLabel chkMultipleColumns;
    private DynamicFieldControl numCommentsPerPage;
    private DynamicFieldControl cmbStarsStyle;
    private DynamicFieldControl cmbCommentsStyle;
    private SeparatorLabel lblWsx5Comments;
    private ActionLabel chkAbuseButton;
    private ActionLabel chkCaptcha;
    private DynamicFieldControl cmbAdminApproval;
    private DynamicFieldControl cmbCommentsOrder;
    private Panel pnlDisqusComments;
    private SeparatorLabel lblDisqus;
    private DynamicFieldControl txtDisqusShortName;
    private Panel pnlFacebookComments;
    private DynamicFieldControl numFacebookPosts;
    private SeparatorLabel lblFacebook;
    private DynamicFieldControl cmbFacebookColor;
    private ImageButton tabArticle;
    private UnderlineLabel lblTabArticle;
    private ImageButton tabComments;
    private UnderlineLabel lblTabComments;
    private Panel pnlWsx5Appearance;
    private RoundedPanel pnlDisqusInfo;
    private TableLayoutPanel layoutDisqusInfo;
    private UnderlineLabel lnkDisqusInfo;
    private Label picDisqusInfo;
    private RoundedPanel pnlFacebookInfo;
    private TableLayoutPanel layoutFacebookInfo;
    private Label picFacebookInfo;
    private UnderlineLabel lnkFacebookInfo;
    private TableLayoutPanel layoutCommentsOptions;
    private Panel pnlModeration;
    private SeparatorLabel lblModeration;
    private DynamicFieldControl clrButtonForeColor;
    private DynamicFieldControl clrButtonBackColor;
    private DynamicFieldControl clrTextColor;
    private DynamicFieldControl fntText;
    private DynamicFieldControl brdBorderRadius;
    private DynamicFieldControl clrBorderColor;
    private SeparatorLabel lblAppearance;
    /// <summary>
    /// Set by the first MoveNext so later calls don't append the drop-down items and article images
    /// a second time.
    /// </summary>
    private bool itemsAdded;

    /// <summary>
    /// InitializeComponent must run first because the localization and image additions below need
    /// the controls to exist. The two mode images land at indices 0 and 1, matching the two
    /// cmbCommentsMode items added in MoveNext.
    /// </summary>
    public BlogSettingsPane()
    {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999214718));
        errorProvider.Icon = ImageResources.GetIcon054();
        commentModeImages.Images.Add(ImageResources.GetBitmap258());
        commentModeImages.Images.Add(ImageResources.GetBitmap257());
    }

    public override PaneEnum GetActivePane() => PaneEnum.SpecialPageBlogPost;

    public override void MoveNext()
    {
        base.MoveNext();
        // Items are added here, not in the constructor, on the first call only; the stored indices
        // assume each list holds exactly its own items.
        SetIsDraft(true);
        // Read before the flag is set so both guarded blocks below see the same first-run value.
        var firstRun = !itemsAdded;
        itemsAdded = true;
        if (firstRun)
        {
            articleTypeImages.Images.Add(ImageResources.GetBitmap036());
            articleTypeImages.Images.Add(ImageResources.GetBitmap038());
            articleTypeImages.Images.Add(ImageResources.GetBitmap034());
            cmbArticleType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999214619)));
            cmbArticleType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999214802)));
            cmbArticleType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999214734)));
            cmbCommentsType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998773057)));
            cmbCommentsType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998773101)));
            cmbCommentsType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998773016)));
            cmbCommentsStyle.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998773185)));
            cmbCommentsStyle.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998773232)));
            cmbCommentsStyle.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998773147)));
            cmbAdminApproval.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998773180)));
            cmbAdminApproval.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998772834)));
            cmbCommentsOrder.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998772742)));
            cmbCommentsOrder.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998772768)));
            cmbCommentsMode.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998665127)));
            cmbCommentsMode.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998697481)));
        }
        cmbStarsStyle.PictureKey = Application.StartupPath + StringResolver.GetString(1998772931);
        // The mode combo is hidden and the subfolder field takes its position and width, filling
        // its slot.
        cmbCommentsMode.Visible = lblWsx5Comments.Visible = false;
        txtFileSubfolder.Location = cmbCommentsMode.Location;
        txtFileSubfolder.Width = cmbCommentsMode.Width;
        if (firstRun)
        {
            cmbFacebookColor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998772945)));
            cmbFacebookColor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998772968)));
        }
        lnkFacebookInfo.Text = ControlLocalizer.Translate(StringResolver.GetString(1998772866));
        // Runs on every call, not only the first, so any earlier selections in these fields are
        // reset to index 0 and the Facebook post count to 5.
        cmbCommentsStyle.DropDownIndex = cmbCommentsOrder.DropDownIndex = cmbAdminApproval.DropDownIndex = cmbStarsStyle.DropDownIndex = cmbCommentsMode.DropDownIndex = 0;
        cmbFacebookColor.DropDownIndex = 0;
        numFacebookPosts.NumericValue = 5;
    }

    public override PaneEnum GetPreviousPane() => PaneEnum.PlanWebsite;

    public override PaneEnum GetNextPane() => PaneEnum.PlanWebsite;

    /// <summary>
    /// Each comments branch sets cmbCommentsType to 0, 1 or 2, the positions
    /// cmbCommentsType_Changed uses to pick a provider panel. A comments type matching none of the
    /// three branches leaves every provider field as it was.
    /// </summary>
    public override void MovePrevious()
    {
        base.MovePrevious();
        cmbArticleType.DropDownIndex = GetArticleTypeIndex(GetValue().ArticlePageType);
        chkCoverAdapted.Checked = GetValue().ArticleCoverAdapted;
        numCoverHeight.NumericValue = GetValue().ArticleCoverHeight;
        chkShowSideBlocks.Checked = GetValue().ShowPostsSideBlocks;
        if (GetValue().Comments.Type == CommentsType.Wsx5Box)
        {
            cmbCommentsType.DropDownIndex = 0;

            var wsx5Comments = GetValue().Comments as Wsx5CommentsBox;
            // The enum value is used directly as the drop-down index, so its numbering must follow
            // the order of the three style items.
            cmbCommentsStyle.DropDownIndex = (int)wsx5Comments.Style;
            // False maps to index 0 and true to index 1; the approval line below uses the same
            // mapping.
            cmbCommentsOrder.DropDownIndex = wsx5Comments.ShowCommentsInDescendingOrder ? 1 : 0;
            cmbAdminApproval.DropDownIndex = wsx5Comments.ShowCommentsAfterAdminApproval ? 1 : 0;
            numCommentsPerPage.NumericValue = wsx5Comments.CommentsPerPage;
            chkMultipleColumns.Checked = wsx5Comments.ShowCommentsOnMultipleColumns;
            chkAbuseButton.Checked = wsx5Comments.ShowAbuseButton;
            chkCaptcha.Checked = wsx5Comments.EnableCaptcha;

            // The stored value is shifted down by one: 3 selects index 2, while both 0 and 1
            // select index 0.
            if (wsx5Comments.StarsStyle != 0)
                cmbStarsStyle.DropDownIndex = wsx5Comments.StarsStyle - 1;
            else
                cmbStarsStyle.DropDownIndex = 0;

            clrBorderColor.FillColor = wsx5Comments.BorderColor;
            brdBorderRadius.SetBorderRadius(wsx5Comments.BorderRadius);
            clrTextColor.FillColor = wsx5Comments.FontStyle.TextColor;
            clrButtonBackColor.FillColor = wsx5Comments.ButtonBackColor;
            clrButtonForeColor.FillColor = wsx5Comments.ButtonForeColor;
            fntText.Font = wsx5Comments.FontStyle.TextFont;
            // Index 0 is the mode for which cmbCommentsMode_Changed shows the subfolder field.
            cmbCommentsMode.DropDownIndex = (int)wsx5Comments.Mode;
            txtFileSubfolder.RawText = wsx5Comments.FileSubfolder;
            chkEmailNotification.Checked = wsx5Comments.SendEmailNotification;
            txtNotificationAddress.RawText = wsx5Comments.EmailNotificationAddress;
        }
        else if (GetValue().Comments.Type == CommentsType.FacebookComments)
        {
            cmbCommentsType.DropDownIndex = 1;
            var facebookComments = GetValue().Comments as FacebookCommentsBox;
            cmbFacebookColor.DropDownIndex = (int)facebookComments.Color;
            numFacebookPosts.NumericValue = facebookComments.PostsNumber;
        }
        else if (GetValue().Comments.Type == CommentsType.DisqusComments)
        {
            cmbCommentsType.DropDownIndex = 2;
            var disqusComments = GetValue().Comments as DisqusCommentsBox;
            txtDisqusShortName.RawText = disqusComments.SiteShortName;
        }

        chkAllowComments.Checked = GetValue().AllowComments;
    }

    /// <summary>
    /// After base validation passes for PageContent navigation, changes are applied here.
    /// ApplyChanges skips that navigation, so the changes are applied once, and only when
    /// validation succeeded. The result is the base validation result.
    /// </summary>
    public override bool ValidateRequest(PaneManager.PaneNavigation navigation)
    {
        if (base.ValidateRequest(navigation))
        {
            if (navigation == PaneManager.PaneNavigation.PageContent)
            {
                base.ApplyChanges(navigation);
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// PageContent is excluded because ValidateRequest has already applied the changes for it.
    /// </summary>
    public override void ApplyChanges(PaneManager.PaneNavigation navigation)
    {
        if (navigation != PaneManager.PaneNavigation.PageContent)
            base.ApplyChanges(navigation);
    }

    /// <summary>
    /// Index 0 (Classic, per GetArticleTypeIndex) disables both cover fields, and indices 1 and 2
    /// enable them.
    /// </summary>
    private void cmbArticleType_Changed(object sender, EventArgs e)
    {
        chkCoverAdapted.Enabled = cmbArticleType.DropDownIndex != 0;
        numCoverHeight.Enabled = cmbArticleType.DropDownIndex != 0;
    }

    /// <summary>
    /// The style handler also runs here, because the moderation and mode panels depend on the
    /// comments type as well as on the style.
    /// </summary>
    private void cmbCommentsType_Changed(object sender, EventArgs e)
    {
        pnlWsx5Comments.Visible = cmbCommentsType.DropDownIndex == 0;
        pnlFacebookComments.Visible = cmbCommentsType.DropDownIndex == 1;
        pnlDisqusComments.Visible = cmbCommentsType.DropDownIndex == 2;

        cmbCommentsStyle_Changed(sender, e);
    }

    /// <summary>
    /// With style index 1 the stars field is hidden and the appearance panel moves up to the stars
    /// field's top. Otherwise it sits below that field: 98 + 30 + 8 = 136 with the designer values.
    /// Index 2 hides the appearance and moderation panels. Moderation also needs comments type 0,
    /// and the mode panel shows only for type 0.
    /// </summary>
    private void cmbCommentsStyle_Changed(object sender, EventArgs e)
    {
        cmbStarsStyle.Visible = cmbCommentsStyle.DropDownIndex != 1;
        pnlWsx5Appearance.Visible = cmbCommentsStyle.DropDownIndex != 2;

        pnlWsx5Appearance.Top = cmbCommentsStyle.DropDownIndex != 1
                    ? cmbStarsStyle.Top + cmbStarsStyle.Height + pnlWsx5Appearance.Margin.Top
                    : cmbStarsStyle.Top;

        pnlModeration.Visible = cmbCommentsStyle.DropDownIndex != 2 && cmbCommentsType.DropDownIndex == 0;
        pnlCommentsMode.Visible = cmbCommentsType.DropDownIndex == 0;
    }

    /// <summary>
    /// With mode 0 the email checkbox stacks below the visible subfolder field. Once MoveNext has
    /// moved that field to top 28, this gives 28 + 56 + 14 = 98. Other modes put the checkbox at
    /// 28. The address field follows the checkbox: 98 + 21 + 6 = 125 with the designer heights.
    /// </summary>
    private void cmbCommentsMode_Changed(object sender, EventArgs e)
    {
        txtFileSubfolder.Visible = cmbCommentsMode.DropDownIndex == 0;

        var top = txtFileSubfolder.Top + (cmbCommentsMode.DropDownIndex == 0 ? txtFileSubfolder.Height + chkEmailNotification.OuterMargin.Top : 0);
        chkEmailNotification.Top = top;
        txtNotificationAddress.Top = chkEmailNotification.Top + chkEmailNotification.Height + txtNotificationAddress.Margin.Top;
    }

    /// <summary>
    /// Inverse of GetArticleTypeIndex. Any index other than 1 or 2, including a negative one,
    /// yields Classic.
    /// </summary>
    public InfoAdvBlog.ArticleType ToArticleType(int index)
    {
        switch (index)
        {
            case 1: return InfoAdvBlog.ArticleType.TwoColumns;
            case 2: return InfoAdvBlog.ArticleType.OneColumn;
            default: return InfoAdvBlog.ArticleType.Classic;
        }
    }

    /// <summary>
    /// Classic and any unlisted type map to 0, the index that disables the cover fields in
    /// cmbArticleType_Changed.
    /// </summary>
    public int GetArticleTypeIndex(InfoAdvBlog.ArticleType articleType)
    {
        switch (articleType)
        {
            case InfoAdvBlog.ArticleType.TwoColumns: return 1;
            case InfoAdvBlog.ArticleType.OneColumn: return 2;
            default: return 0;
        }
    }

    /// <summary>
    /// Keeps the rounded panel fitted to the auto-sized layout plus padding when the label text
    /// reflows. With the designer values this is 58 + 4 + 4 = 66.
    /// </summary>
    private void lnkFacebookInfo_Resize(object sender, EventArgs e)
    {
        pnlFacebookInfo.Height = layoutFacebookInfo.Height + pnlFacebookInfo.Padding.Top + pnlFacebookInfo.Padding.Bottom;
    }

    /// <summary>
    /// Same fit as the Facebook panel: 52 + 4 + 4 = 60 with the designer values.
    /// </summary>
    private void lnkDisqusInfo_Resize(object sender, EventArgs e)
    {
        pnlDisqusInfo.Height = layoutDisqusInfo.Height + pnlDisqusInfo.Padding.Top + pnlDisqusInfo.Padding.Bottom;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Both tab layouts sit at (19, 46). tabArticle starts checked and layoutComments starts
    /// hidden, and each tab button's LinkedPanel names the layout it shows. The comments type,
    /// provider, mode and moderation controls start disabled until the allow-comments listener
    /// enables them. The notification address is disabled until the email checkbox is checked.
    /// Because each SetChildIndex call uses index 0, the last control set, tabArticle, ends up
    /// frontmost.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(BlogSettingsPane));
        layoutArticle = new TableLayoutPanel();
        pnlArticle = new Panel();
        chkShowSideBlocks = new ActionLabel();
        lblSideBlocks = new SeparatorLabel();
        numCoverHeight = new DynamicFieldControl();
        chkCoverAdapted = new ActionLabel();
        lblCover = new SeparatorLabel();
        cmbArticleType = new DynamicFieldControl();
        articleTypeImages = new ImageList(components);
        lblArticleType = new SeparatorLabel();
        commentTypeImages = new ImageList(components);
        commentModeImages = new ImageList(components);
        commentStyleImages = new ImageList(components);
        errorProvider = new ErrorProvider(components);
        toolTip = new ToolTip(components);
        layoutComments = new TableLayoutPanel();
        cmbCommentsType = new DynamicFieldControl();
        chkAllowComments = new ActionLabel();
        pnlCommentsProviders = new Panel();
        pnlWsx5Comments = new Panel();
        lblAppearance = new SeparatorLabel();
        pnlWsx5Appearance = new Panel();
        clrButtonForeColor = new DynamicFieldControl();
        clrButtonBackColor = new DynamicFieldControl();
        clrTextColor = new DynamicFieldControl();
        fntText = new DynamicFieldControl();
        brdBorderRadius = new DynamicFieldControl();
        clrBorderColor = new DynamicFieldControl();
        chkMultipleColumns = new ActionLabel();
        numCommentsPerPage = new DynamicFieldControl();
        cmbCommentsOrder = new DynamicFieldControl();
        cmbStarsStyle = new DynamicFieldControl();
        cmbCommentsStyle = new DynamicFieldControl();
        lblWsx5Comments = new SeparatorLabel();
        pnlFacebookComments = new Panel();
        pnlFacebookInfo = new RoundedPanel();
        layoutFacebookInfo = new TableLayoutPanel();
        picFacebookInfo = new Label();
        lnkFacebookInfo = new UnderlineLabel(components);
        numFacebookPosts = new DynamicFieldControl();
        lblFacebook = new SeparatorLabel();
        cmbFacebookColor = new DynamicFieldControl();
        pnlDisqusComments = new Panel();
        pnlDisqusInfo = new RoundedPanel();
        layoutDisqusInfo = new TableLayoutPanel();
        lnkDisqusInfo = new UnderlineLabel(components);
        picDisqusInfo = new Label();
        lblDisqus = new SeparatorLabel();
        txtDisqusShortName = new DynamicFieldControl();
        layoutCommentsOptions = new TableLayoutPanel();
        pnlCommentsMode = new Panel();
        cmbCommentsMode = new DynamicFieldControl();
        lblCommentsMode = new SeparatorLabel();
        chkEmailNotification = new ActionLabel();
        txtNotificationAddress = new DynamicFieldControl();
        txtFileSubfolder = new DynamicFieldControl();
        pnlModeration = new Panel();
        lblModeration = new SeparatorLabel();
        cmbAdminApproval = new DynamicFieldControl();
        chkAbuseButton = new ActionLabel();
        chkCaptcha = new ActionLabel();
        tabArticle = new ImageButton();
        lblTabArticle = new UnderlineLabel(components);
        tabComments = new ImageButton();
        lblTabComments = new UnderlineLabel(components);
        layoutArticle.SuspendLayout();
        pnlArticle.SuspendLayout();
        ((ISupportInitialize)errorProvider).BeginInit();
        layoutComments.SuspendLayout();
        pnlCommentsProviders.SuspendLayout();
        pnlWsx5Comments.SuspendLayout();
        pnlWsx5Appearance.SuspendLayout();
        pnlFacebookComments.SuspendLayout();
        pnlFacebookInfo.SuspendLayout();
        layoutFacebookInfo.SuspendLayout();
        pnlDisqusComments.SuspendLayout();
        pnlDisqusInfo.SuspendLayout();
        layoutDisqusInfo.SuspendLayout();
        layoutCommentsOptions.SuspendLayout();
        pnlCommentsMode.SuspendLayout();
        pnlModeration.SuspendLayout();
        tabArticle.SuspendLayout();
        tabComments.SuspendLayout();
        SuspendLayout();
        // 
        // StatusLabel
        // 
        StatusLabel.Size = new Size(0, 13);
        StatusLabel.Text = string.Empty;
        // 
        // layoutArticle
        // 
        layoutArticle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        layoutArticle.AutoSize = true;
        layoutArticle.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        layoutArticle.ColumnCount = 2;
        layoutArticle.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        layoutArticle.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        layoutArticle.Controls.Add(pnlArticle, 0, 0);
        layoutArticle.Location = new Point(19, 46);
        layoutArticle.Margin = new Padding(20);
        layoutArticle.MaximumSize = new Size(1068, 900);
        layoutArticle.Name = StringResolver.GetString(1998687444);
        layoutArticle.RowCount = 1;
        layoutArticle.RowStyles.Add(new RowStyle());
        layoutArticle.Size = new Size(1046, 335);
        layoutArticle.TabIndex = 126;
        // 
        // pnlArticle
        // 
        pnlArticle.Controls.Add(chkShowSideBlocks);
        pnlArticle.Controls.Add(lblSideBlocks);
        pnlArticle.Controls.Add(numCoverHeight);
        pnlArticle.Controls.Add(chkCoverAdapted);
        pnlArticle.Controls.Add(lblCover);
        pnlArticle.Controls.Add(cmbArticleType);
        pnlArticle.Controls.Add(lblArticleType);
        pnlArticle.Dock = DockStyle.Fill;
        pnlArticle.Location = new Point(0, 0);
        pnlArticle.Margin = new Padding(0);
        pnlArticle.Name = StringResolver.GetString(1999214410);
        pnlArticle.Size = new Size(523, 335);
        pnlArticle.TabIndex = 0;
        // 
        // chkShowSideBlocks
        // 
        chkShowSideBlocks.SetScaleMode(AutoScaleMode.Inherit);
        chkShowSideBlocks.AutoSize = true;
        chkShowSideBlocks.BackgroundImageLayout = ImageLayout.None;
        chkShowSideBlocks.ImeMode = ImeMode.NoControl;
        chkShowSideBlocks.Location = new Point(3, 204);
        chkShowSideBlocks.OuterMargin = new Padding(3, 7, 3, 3);
        chkShowSideBlocks.Name = StringResolver.GetString(1999214924);
        chkShowSideBlocks.ContentPadding = new Padding(22, 1, 6, 0);
        chkShowSideBlocks.Size = new Size(155, 21);
        chkShowSideBlocks.TabIndex = 24;
        chkShowSideBlocks.Text = StringResolver.GetString(1999214951);
        // 
        // lblSideBlocks
        // 
        lblSideBlocks.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblSideBlocks.TextColor = Color.FromArgb(68, 68, 68);
        lblSideBlocks.ImeMode = ImeMode.NoControl;
        lblSideBlocks.Location = new Point(0, 173);
        lblSideBlocks.Name = StringResolver.GetString(1998693156);
        lblSideBlocks.Size = new Size(503, 20);
        lblSideBlocks.TabIndex = 5;
        lblSideBlocks.Text = StringResolver.GetString(1998693156);
        lblSideBlocks.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // numCoverHeight
        // 
        numCoverHeight.Accessibility = null;
        numCoverHeight.AutoValidate = AutoValidate.Disable;
        numCoverHeight.IsHidden = true;
        numCoverHeight.DefaultWidth = 180;
        numCoverHeight.FontLabelText = null;
        numCoverHeight.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        numCoverHeight.InputKind = DynamicFieldControl.EditorKind.Numeric;
        numCoverHeight.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999214427));
        numCoverHeight.Location = new Point(29, 130);
        numCoverHeight.Margin = new Padding(0, 6, 0, 0);
        numCoverHeight.MaximumValue = 1000;
        numCoverHeight.DropDownDefaultIndex = null;
        numCoverHeight.MinimumValue = 1;
        numCoverHeight.Name = StringResolver.GetString(1999214457);
        numCoverHeight.Size = new Size(227, 30);
        numCoverHeight.TabIndex = 4;
        numCoverHeight.Text = StringResolver.GetString(1999214357);
        // 
        // chkCoverAdapted
        // 
        chkCoverAdapted.SetScaleMode(AutoScaleMode.Inherit);
        chkCoverAdapted.AutoSize = true;
        chkCoverAdapted.BackgroundImageLayout = ImageLayout.None;
        chkCoverAdapted.ImeMode = ImeMode.NoControl;
        chkCoverAdapted.Location = new Point(3, 101);
        chkCoverAdapted.OuterMargin = new Padding(3, 7, 3, 3);
        chkCoverAdapted.Name = StringResolver.GetString(1999214385);
        chkCoverAdapted.ContentPadding = new Padding(22, 1, 6, 0);
        chkCoverAdapted.Size = new Size(198, 21);
        chkCoverAdapted.TabIndex = 3;
        chkCoverAdapted.Text = StringResolver.GetString(1999214385);
        // 
        // lblCover
        // 
        lblCover.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblCover.TextColor = Color.FromArgb(68, 68, 68);
        lblCover.ImeMode = ImeMode.NoControl;
        lblCover.Location = new Point(0, 70);
        lblCover.Name = StringResolver.GetString(1999214546);
        lblCover.Size = new Size(503, 20);
        lblCover.TabIndex = 2;
        lblCover.Text = StringResolver.GetString(1999214546);
        lblCover.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // cmbArticleType
        // 
        cmbArticleType.Accessibility = null;
        cmbArticleType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cmbArticleType.AutoValidate = AutoValidate.Disable;
        cmbArticleType.IconSide = DynamicFieldControl.FieldState.IconLeft;
        cmbArticleType.FontLabelText = null;
        cmbArticleType.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbArticleType.ImageList = articleTypeImages;
        cmbArticleType.InputKind = DynamicFieldControl.EditorKind.DropDown;
        cmbArticleType.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999214557));
        cmbArticleType.Location = new Point(3, 26);
        cmbArticleType.Margin = new Padding(0, 6, 0, 0);
        cmbArticleType.DropDownDefaultIndex = null;
        cmbArticleType.Name = StringResolver.GetString(1999214587);
        cmbArticleType.Size = new Size(500, 34);
        cmbArticleType.TabIndex = 1;
        cmbArticleType.AddClickListener(cmbArticleType_Changed);
        // 
        // articleTypeImages
        // 
        articleTypeImages.ColorDepth = ColorDepth.Depth8Bit;
        articleTypeImages.ImageSize = new Size(22, 22);
        articleTypeImages.TransparentColor = Color.Transparent;
        // 
        // lblArticleType
        // 
        lblArticleType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblArticleType.TextColor = Color.FromArgb(68, 68, 68);
        lblArticleType.ImeMode = ImeMode.NoControl;
        lblArticleType.Location = new Point(0, 0);
        lblArticleType.Name = StringResolver.GetString(1999214479);
        lblArticleType.Size = new Size(504, 20);
        lblArticleType.TabIndex = 0;
        lblArticleType.Text = StringResolver.GetString(1999214479);
        lblArticleType.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // commentTypeImages
        // 
        commentTypeImages.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.GetString(1998771721));
        commentTypeImages.TransparentColor = Color.Empty;
        commentTypeImages.Images.SetKeyName(0, StringResolver.GetString(1998686069));
        commentTypeImages.Images.SetKeyName(1, StringResolver.GetString(1998771758));
        commentTypeImages.Images.SetKeyName(2, StringResolver.GetString(1998771905));
        // 
        // commentModeImages
        // 
        commentModeImages.ColorDepth = ColorDepth.Depth16Bit;
        commentModeImages.ImageSize = new Size(22, 22);
        commentModeImages.TransparentColor = Color.Empty;
        // 
        // commentStyleImages
        // 
        commentStyleImages.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.GetString(1998772518));
        commentStyleImages.TransparentColor = Color.Empty;
        commentStyleImages.Images.SetKeyName(0, StringResolver.GetString(1998772672));
        commentStyleImages.Images.SetKeyName(1, StringResolver.GetString(1998772699));
        commentStyleImages.Images.SetKeyName(2, StringResolver.GetString(1998772713));
        // 
        // errorProvider
        // 
        errorProvider.ContainerControl = this;
        // 
        // layoutComments
        // 
        layoutComments.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        layoutComments.ColumnCount = 2;
        layoutComments.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 53f));
        layoutComments.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47f));
        layoutComments.Controls.Add(cmbCommentsType, 0, 1);
        layoutComments.Controls.Add(chkAllowComments, 0, 0);
        layoutComments.Controls.Add(pnlCommentsProviders, 0, 2);
        layoutComments.Controls.Add(layoutCommentsOptions, 1, 2);
        layoutComments.Location = new Point(19, 46);
        layoutComments.Margin = new Padding(20);
        layoutComments.MaximumSize = new Size(1068, 900);
        layoutComments.Name = StringResolver.GetString(1998691657);
        layoutComments.RowCount = 3;
        layoutComments.RowStyles.Add(new RowStyle());
        layoutComments.RowStyles.Add(new RowStyle());
        layoutComments.RowStyles.Add(new RowStyle());
        layoutComments.Size = new Size(1049, 531);
        layoutComments.TabIndex = 128;
        layoutComments.Visible = false;
        // 
        // cmbCommentsType
        // 
        cmbCommentsType.Accessibility = null;
        cmbCommentsType.AutoValidate = AutoValidate.Disable;
        cmbCommentsType.IconSide = DynamicFieldControl.FieldState.Default;
        cmbCommentsType.FontLabelText = null;
        cmbCommentsType.Dock = DockStyle.Fill;
        cmbCommentsType.Enabled = false;
        cmbCommentsType.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
        cmbCommentsType.ImageList = commentTypeImages;
        cmbCommentsType.InputKind = DynamicFieldControl.EditorKind.DropDown;
        cmbCommentsType.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998771801));
        cmbCommentsType.Location = new Point(49, 47);
        cmbCommentsType.Margin = new Padding(49, 6, 26, 10);
        cmbCommentsType.DropDownDefaultIndex = null;
        cmbCommentsType.Name = StringResolver.GetString(1998771828);
        cmbCommentsType.Size = new Size(480, 60);
        cmbCommentsType.TabIndex = 119;
        cmbCommentsType.Text = StringResolver.GetString(1999214492);
        cmbCommentsType.AddClickListener(cmbCommentsType_Changed);
        // 
        // chkAllowComments
        // 
        chkAllowComments.SetScaleMode(AutoScaleMode.Inherit);
        chkAllowComments.AutoSize = true;
        chkAllowComments.BackgroundImageLayout = ImageLayout.None;
        layoutComments.SetColumnSpan(chkAllowComments, 2);
        chkAllowComments.TextFont = new Font(StringResolver.GetString(1998642436), 12.75f);
        chkAllowComments.ImeMode = ImeMode.NoControl;
        chkAllowComments.Location = new Point(12, 10);
        chkAllowComments.OuterMargin = new Padding(12, 10, 3, 8);
        chkAllowComments.Name = StringResolver.GetString(1999214513);
        chkAllowComments.ContentPadding = new Padding(42, 0, 6, 0);
        chkAllowComments.Size = new Size(218, 23);
        chkAllowComments.Compact = true;
        chkAllowComments.TabIndex = 0;
        chkAllowComments.Text = StringResolver.GetString(1999214513);
        chkAllowComments.AddClickListener((sender, e) =>
        {
            cmbCommentsType.Enabled = pnlCommentsProviders.Enabled = pnlCommentsMode.Enabled = pnlModeration.Enabled = chkAllowComments.Checked;
        });
        // 
        // pnlCommentsProviders
        // 
        pnlCommentsProviders.AutoSize = true;
        pnlCommentsProviders.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        pnlCommentsProviders.Controls.Add(pnlWsx5Comments);
        pnlCommentsProviders.Controls.Add(pnlFacebookComments);
        pnlCommentsProviders.Controls.Add(pnlDisqusComments);
        pnlCommentsProviders.Dock = DockStyle.Fill;
        pnlCommentsProviders.Enabled = false;
        pnlCommentsProviders.Location = new Point(49, 117);
        pnlCommentsProviders.Margin = new Padding(49, 0, 0, 0);
        pnlCommentsProviders.Name = StringResolver.GetString(1999214153);
        pnlCommentsProviders.Size = new Size(506, 424);
        pnlCommentsProviders.TabIndex = 118;
        // 
        // pnlWsx5Comments
        // 
        pnlWsx5Comments.Controls.Add(lblAppearance);
        pnlWsx5Comments.Controls.Add(pnlWsx5Appearance);
        pnlWsx5Comments.Controls.Add(cmbStarsStyle);
        pnlWsx5Comments.Controls.Add(cmbCommentsStyle);
        pnlWsx5Comments.Controls.Add(lblWsx5Comments);
        pnlWsx5Comments.Dock = DockStyle.Fill;
        pnlWsx5Comments.Location = new Point(0, 0);
        pnlWsx5Comments.Margin = new Padding(0);
        pnlWsx5Comments.Name = StringResolver.GetString(1998772264);
        pnlWsx5Comments.Size = new Size(506, 424);
        pnlWsx5Comments.TabIndex = 0;
        // 
        // lblAppearance
        // 
        lblAppearance.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblAppearance.TextColor = Color.FromArgb(68, 68, 68);
        lblAppearance.ImeMode = ImeMode.NoControl;
        lblAppearance.Location = new Point(0, 72);
        lblAppearance.Name = StringResolver.GetString(1998709144);
        lblAppearance.Size = new Size(478, 20);
        lblAppearance.TabIndex = 2;
        lblAppearance.Text = StringResolver.GetString(1998709144);
        lblAppearance.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // pnlWsx5Appearance
        // 
        pnlWsx5Appearance.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        pnlWsx5Appearance.Controls.Add(clrButtonForeColor);
        pnlWsx5Appearance.Controls.Add(clrButtonBackColor);
        pnlWsx5Appearance.Controls.Add(clrTextColor);
        pnlWsx5Appearance.Controls.Add(fntText);
        pnlWsx5Appearance.Controls.Add(brdBorderRadius);
        pnlWsx5Appearance.Controls.Add(clrBorderColor);
        pnlWsx5Appearance.Controls.Add(chkMultipleColumns);
        pnlWsx5Appearance.Controls.Add(numCommentsPerPage);
        pnlWsx5Appearance.Controls.Add(cmbCommentsOrder);
        pnlWsx5Appearance.Location = new Point(0, 136);
        pnlWsx5Appearance.Margin = new Padding(0, 8, 0, 0);
        pnlWsx5Appearance.Name = StringResolver.GetString(1998687051);
        pnlWsx5Appearance.Size = new Size(480, 278);
        pnlWsx5Appearance.TabIndex = 4;
        // 
        // clrButtonForeColor
        // 
        clrButtonForeColor.Accessibility = null;
        clrButtonForeColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        clrButtonForeColor.AutoValidate = AutoValidate.Disable;
        clrButtonForeColor.DefaultWidth = 170;
        clrButtonForeColor.FontLabelText = null;
        clrButtonForeColor.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        clrButtonForeColor.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        clrButtonForeColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998772374));
        clrButtonForeColor.Location = new Point(240, 72);
        clrButtonForeColor.Margin = new Padding(0, 6, 0, 0);
        clrButtonForeColor.DropDownDefaultIndex = null;
        clrButtonForeColor.Name = StringResolver.GetString(1998772401);
        clrButtonForeColor.Size = new Size(240, 30);
        clrButtonForeColor.TabIndex = 4;
        clrButtonForeColor.Text = StringResolver.GetString(1998772046);
        // 
        // clrButtonBackColor
        // 
        clrButtonBackColor.Accessibility = null;
        clrButtonBackColor.AutoValidate = AutoValidate.Disable;
        clrButtonBackColor.DefaultWidth = 170;
        clrButtonBackColor.FontLabelText = null;
        clrButtonBackColor.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        clrButtonBackColor.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        clrButtonBackColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998772071));
        clrButtonBackColor.Location = new Point(0, 72);
        clrButtonBackColor.Margin = new Padding(0, 6, 0, 0);
        clrButtonBackColor.DropDownDefaultIndex = null;
        clrButtonBackColor.Name = StringResolver.GetString(1998771974);
        clrButtonBackColor.Size = new Size(240, 30);
        clrButtonBackColor.TabIndex = 3;
        clrButtonBackColor.Text = StringResolver.GetString(1998771999);
        // 
        // clrTextColor
        // 
        clrTextColor.Accessibility = null;
        clrTextColor.AutoValidate = AutoValidate.Disable;
        clrTextColor.DefaultWidth = 170;
        clrTextColor.FontLabelText = null;
        clrTextColor.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        clrTextColor.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        clrTextColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998688639));
        clrTextColor.Location = new Point(0, 36);
        clrTextColor.Margin = new Padding(0, 6, 0, 0);
        clrTextColor.DropDownDefaultIndex = null;
        clrTextColor.Name = StringResolver.GetString(1998688532);
        clrTextColor.Size = new Size(240, 30);
        clrTextColor.TabIndex = 2;
        clrTextColor.Text = StringResolver.GetString(1998688877);
        // 
        // fntText
        // 
        fntText.Accessibility = null;
        fntText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        fntText.AutoValidate = AutoValidate.Disable;
        fntText.DefaultWidth = 170;
        fntText.FontLabelText = null;
        fntText.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        fntText.InputKind = DynamicFieldControl.EditorKind.FontPicker;
        fntText.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998597359));
        fntText.Location = new Point(1, 108);
        fntText.Margin = new Padding(0, 6, 0, 0);
        fntText.DropDownDefaultIndex = null;
        fntText.Name = StringResolver.GetString(1998597251);
        fntText.FontEnabled = false;
        fntText.DropDownEditable = true;
        fntText.Size = new Size(479, 30);
        fntText.TabIndex = 5;
        fntText.Text = StringResolver.GetString(1998689201);
        // 
        // brdBorderRadius
        // 
        brdBorderRadius.Accessibility = null;
        brdBorderRadius.AutoValidate = AutoValidate.Disable;
        brdBorderRadius.DefaultWidth = 0;
        brdBorderRadius.FontLabelText = null;
        brdBorderRadius.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        brdBorderRadius.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        brdBorderRadius.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998772020));
        brdBorderRadius.Location = new Point(249, 0);
        brdBorderRadius.Margin = new Padding(0, 6, 0, 0);
        brdBorderRadius.DropDownDefaultIndex = null;
        brdBorderRadius.Name = StringResolver.GetString(1998772176);
        brdBorderRadius.Size = new Size(50, 30);
        brdBorderRadius.TabIndex = 1;
        // 
        // clrBorderColor
        // 
        clrBorderColor.Accessibility = null;
        clrBorderColor.AutoValidate = AutoValidate.Disable;
        clrBorderColor.DefaultWidth = 170;
        clrBorderColor.FontLabelText = null;
        clrBorderColor.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        clrBorderColor.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        clrBorderColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998677636));
        clrBorderColor.Location = new Point(0, 0);
        clrBorderColor.Margin = new Padding(0, 6, 0, 0);
        clrBorderColor.DropDownDefaultIndex = null;
        clrBorderColor.Name = StringResolver.GetString(1998677667);
        clrBorderColor.Size = new Size(240, 30);
        clrBorderColor.TabIndex = 0;
        clrBorderColor.Text = StringResolver.GetString(1998687783);
        // 
        // chkMultipleColumns
        // 
        chkMultipleColumns.SetScaleMode(AutoScaleMode.Inherit);
        chkMultipleColumns.AutoSize = true;
        chkMultipleColumns.BackgroundImageLayout = ImageLayout.None;
        chkMultipleColumns.ImeMode = ImeMode.NoControl;
        chkMultipleColumns.Location = new Point(3, 245);
        chkMultipleColumns.OuterMargin = new Padding(3, 7, 3, 3);
        chkMultipleColumns.Name = StringResolver.GetString(1998772202);
        chkMultipleColumns.ContentPadding = new Padding(22, 1, 6, 0);
        chkMultipleColumns.Size = new Size(171, 21);
        chkMultipleColumns.TabIndex = 8;
        chkMultipleColumns.Text = StringResolver.GetString(1998772202);
        // 
        // numCommentsPerPage
        // 
        numCommentsPerPage.Accessibility = null;
        numCommentsPerPage.AutoValidate = AutoValidate.Disable;
        numCommentsPerPage.IsHidden = true;
        numCommentsPerPage.DefaultWidth = 180;
        numCommentsPerPage.FontLabelText = null;
        numCommentsPerPage.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
        numCommentsPerPage.InputKind = DynamicFieldControl.EditorKind.Numeric;
        numCommentsPerPage.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998772099));
        numCommentsPerPage.Location = new Point(3, 208);
        numCommentsPerPage.Margin = new Padding(0, 6, 0, 0);
        numCommentsPerPage.MaximumValue = 1000;
        numCommentsPerPage.DropDownDefaultIndex = null;
        numCommentsPerPage.MinimumValue = 1;
        numCommentsPerPage.Name = StringResolver.GetString(1998772126);
        numCommentsPerPage.Size = new Size(180, 30);
        numCommentsPerPage.TabIndex = 7;
        numCommentsPerPage.Text = StringResolver.GetString(1998772147);
        // 
        // cmbCommentsOrder
        // 
        cmbCommentsOrder.Accessibility = null;
        cmbCommentsOrder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cmbCommentsOrder.AutoValidate = AutoValidate.Disable;
        cmbCommentsOrder.IconSide = DynamicFieldControl.FieldState.Default;
        cmbCommentsOrder.DefaultWidth = 160;
        cmbCommentsOrder.FontLabelText = null;
        cmbCommentsOrder.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
        cmbCommentsOrder.InputKind = DynamicFieldControl.EditorKind.DropDown;
        cmbCommentsOrder.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998772317));
        cmbCommentsOrder.Location = new Point(3, 144);
        cmbCommentsOrder.Margin = new Padding(0, 6, 0, 0);
        cmbCommentsOrder.DropDownDefaultIndex = null;
        cmbCommentsOrder.Name = StringResolver.GetString(1998772350);
        cmbCommentsOrder.DropDownEditable = true;
        cmbCommentsOrder.Size = new Size(477, 56);
        cmbCommentsOrder.TabIndex = 6;
        cmbCommentsOrder.Text = StringResolver.GetString(1998772241);
        // 
        // cmbStarsStyle
        // 
        cmbStarsStyle.Accessibility = null;
        cmbStarsStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cmbStarsStyle.AutoValidate = AutoValidate.Disable;
        cmbStarsStyle.IsHidden = true;
        cmbStarsStyle.DefaultWidth = 170;
        cmbStarsStyle.FontLabelText = null;
        cmbStarsStyle.FileFilter = StringResolver.GetString(1998772416);
        cmbStarsStyle.RecursiveSearch = true;
        cmbStarsStyle.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
        cmbStarsStyle.InputKind = DynamicFieldControl.EditorKind.Picture;
        cmbStarsStyle.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998772432));
        cmbStarsStyle.IconSize = new Size(65, 35);
        cmbStarsStyle.Location = new Point(0, 98);
        cmbStarsStyle.Margin = new Padding(0, 6, 0, 0);
        cmbStarsStyle.DropDownDefaultIndex = null;
        cmbStarsStyle.Name = StringResolver.GetString(1998772462);
        cmbStarsStyle.Size = new Size(480, 30);
        cmbStarsStyle.TabIndex = 3;
        cmbStarsStyle.Text = StringResolver.GetString(1998772354);
        // 
        // cmbCommentsStyle
        // 
        cmbCommentsStyle.Accessibility = null;
        cmbCommentsStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cmbCommentsStyle.AutoValidate = AutoValidate.Disable;
        cmbCommentsStyle.IconSide = DynamicFieldControl.FieldState.IconLeft;
        cmbCommentsStyle.FontLabelText = null;
        cmbCommentsStyle.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
        cmbCommentsStyle.ImageList = commentStyleImages;
        cmbCommentsStyle.InputKind = DynamicFieldControl.EditorKind.DropDown;
        cmbCommentsStyle.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998772600));
        cmbCommentsStyle.Location = new Point(0, 28);
        cmbCommentsStyle.Margin = new Padding(0, 6, 0, 0);
        cmbCommentsStyle.DropDownDefaultIndex = null;
        cmbCommentsStyle.Name = StringResolver.GetString(1998772496);
        cmbCommentsStyle.Size = new Size(480, 34);
        cmbCommentsStyle.TabIndex = 1;
        cmbCommentsStyle.AddClickListener(cmbCommentsStyle_Changed);
        // 
        // lblWsx5Comments
        // 
        lblWsx5Comments.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblWsx5Comments.TextFont = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblWsx5Comments.TextColor = Color.FromArgb(68, 68, 68);
        lblWsx5Comments.ImeMode = ImeMode.NoControl;
        lblWsx5Comments.Location = new Point(0, 0);
        lblWsx5Comments.Name = StringResolver.GetString(1998690757);
        lblWsx5Comments.Size = new Size(480, 20);
        lblWsx5Comments.TabIndex = 0;
        lblWsx5Comments.Text = StringResolver.GetString(1998690757);
        lblWsx5Comments.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // pnlFacebookComments
        // 
        pnlFacebookComments.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        pnlFacebookComments.Controls.Add(pnlFacebookInfo);
        pnlFacebookComments.Controls.Add(numFacebookPosts);
        pnlFacebookComments.Controls.Add(lblFacebook);
        pnlFacebookComments.Controls.Add(cmbFacebookColor);
        pnlFacebookComments.Location = new Point(0, 0);
        pnlFacebookComments.Margin = new Padding(0);
        pnlFacebookComments.Name = StringResolver.GetString(1998771650);
        pnlFacebookComments.Size = new Size(506, 248);
        pnlFacebookComments.TabIndex = 120;
        // 
        // pnlFacebookInfo
        // 
        pnlFacebookInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        pnlFacebookInfo.Controls.Add(layoutFacebookInfo);
        pnlFacebookInfo.Location = new Point(3, 109);
        pnlFacebookInfo.Name = StringResolver.GetString(1998771669);
        pnlFacebookInfo.Padding = new Padding(4);
        pnlFacebookInfo.Size = new Size(477, 66);
        pnlFacebookInfo.TabIndex = 21;
        // 
        // layoutFacebookInfo
        // 
        layoutFacebookInfo.AutoSize = true;
        layoutFacebookInfo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        layoutFacebookInfo.BackColor = Color.Transparent;
        layoutFacebookInfo.ColumnCount = 2;
        layoutFacebookInfo.ColumnStyles.Add(new ColumnStyle());
        layoutFacebookInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        layoutFacebookInfo.Controls.Add(picFacebookInfo, 0, 0);
        layoutFacebookInfo.Controls.Add(lnkFacebookInfo, 1, 0);
        layoutFacebookInfo.Dock = DockStyle.Top;
        layoutFacebookInfo.Location = new Point(4, 4);
        layoutFacebookInfo.Name = StringResolver.GetString(1998771692);
        layoutFacebookInfo.RowCount = 1;
        layoutFacebookInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        layoutFacebookInfo.Size = new Size(469, 58);
        layoutFacebookInfo.TabIndex = 19;
        // 
        // picFacebookInfo
        // 
        picFacebookInfo.Anchor = AnchorStyles.None;
        picFacebookInfo.BackColor = Color.FromArgb(248, 250, 252);
        picFacebookInfo.Cursor = Cursors.Hand;
        picFacebookInfo.Image = ImageResources.GetBitmap193();
        picFacebookInfo.Location = new Point(10, 10);
        picFacebookInfo.Margin = new Padding(10);
        picFacebookInfo.Name = StringResolver.GetString(1998771591);
        picFacebookInfo.Size = new Size(47, 38);
        picFacebookInfo.TabIndex = 18;
        // 
        // lnkFacebookInfo
        // 
        lnkFacebookInfo.Anchor = AnchorStyles.Left;
        lnkFacebookInfo.AutoSize = true;
        lnkFacebookInfo.BackColor = Color.Transparent;
        lnkFacebookInfo.Cursor = Cursors.Hand;
        lnkFacebookInfo.Font = new Font(StringResolver.GetString(1998642436), 9.75f);
        lnkFacebookInfo.ForeColor = Color.FromArgb(64, 64, 64);
        lnkFacebookInfo.Location = new Point(77, 20);
        lnkFacebookInfo.Margin = new Padding(10);
        lnkFacebookInfo.Name = StringResolver.GetString(1998771613);
        lnkFacebookInfo.Size = new Size(105, 17);
        lnkFacebookInfo.TabIndex = 17;
        lnkFacebookInfo.Text = StringResolver.GetString(1998771613);
        lnkFacebookInfo.Resize += lnkFacebookInfo_Resize;
        // 
        // numFacebookPosts
        // 
        numFacebookPosts.Accessibility = null;
        numFacebookPosts.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        numFacebookPosts.AutoValidate = AutoValidate.Disable;
        numFacebookPosts.DefaultWidth = 140;
        numFacebookPosts.FontLabelText = null;
        numFacebookPosts.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
        numFacebookPosts.InputKind = DynamicFieldControl.EditorKind.Numeric;
        numFacebookPosts.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998771636));
        numFacebookPosts.Location = new Point(0, 66);
        numFacebookPosts.Margin = new Padding(0, 6, 0, 0);
        numFacebookPosts.MaximumValue = 1000;
        numFacebookPosts.DropDownDefaultIndex = null;
        numFacebookPosts.MinimumValue = 1;
        numFacebookPosts.Name = StringResolver.GetString(1998771288);
        numFacebookPosts.Size = new Size(210, 30);
        numFacebookPosts.TabIndex = 7;
        numFacebookPosts.Text = StringResolver.GetString(1998771322);
        // 
        // lblFacebook
        // 
        lblFacebook.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblFacebook.TextFont = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblFacebook.TextColor = Color.FromArgb(68, 68, 68);
        lblFacebook.ImeMode = ImeMode.NoControl;
        lblFacebook.Location = new Point(0, 0);
        lblFacebook.Name = StringResolver.GetString(1998771220);
        lblFacebook.Size = new Size(483, 20);
        lblFacebook.TabIndex = 5;
        lblFacebook.Text = StringResolver.GetString(1998690757);
        lblFacebook.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // cmbFacebookColor
        // 
        cmbFacebookColor.Accessibility = null;
        cmbFacebookColor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cmbFacebookColor.AutoValidate = AutoValidate.Disable;
        cmbFacebookColor.DefaultWidth = 140;
        cmbFacebookColor.FontLabelText = null;
        cmbFacebookColor.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
        cmbFacebookColor.InputKind = DynamicFieldControl.EditorKind.DropDown;
        cmbFacebookColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998771250));
        cmbFacebookColor.Location = new Point(0, 30);
        cmbFacebookColor.Margin = new Padding(0, 10, 0, 0);
        cmbFacebookColor.DropDownDefaultIndex = null;
        cmbFacebookColor.Name = StringResolver.GetString(1998771407);
        cmbFacebookColor.DropDownEditable = true;
        cmbFacebookColor.Size = new Size(480, 30);
        cmbFacebookColor.TabIndex = 6;
        cmbFacebookColor.Text = StringResolver.GetString(1998771430);
        // 
        // pnlDisqusComments
        // 
        pnlDisqusComments.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        pnlDisqusComments.Controls.Add(pnlDisqusInfo);
        pnlDisqusComments.Controls.Add(lblDisqus);
        pnlDisqusComments.Controls.Add(txtDisqusShortName);
        pnlDisqusComments.Location = new Point(0, 0);
        pnlDisqusComments.Margin = new Padding(0);
        pnlDisqusComments.Name = StringResolver.GetString(1998771951);
        pnlDisqusComments.Size = new Size(506, 184);
        pnlDisqusComments.TabIndex = 121;
        // 
        // pnlDisqusInfo
        // 
        pnlDisqusInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        pnlDisqusInfo.Controls.Add(layoutDisqusInfo);
        pnlDisqusInfo.Location = new Point(1, 75);
        pnlDisqusInfo.Name = StringResolver.GetString(1998771840);
        pnlDisqusInfo.Padding = new Padding(4);
        pnlDisqusInfo.Size = new Size(479, 60);
        pnlDisqusInfo.TabIndex = 22;
        // 
        // layoutDisqusInfo
        // 
        layoutDisqusInfo.AutoSize = true;
        layoutDisqusInfo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        layoutDisqusInfo.BackColor = Color.Transparent;
        layoutDisqusInfo.ColumnCount = 2;
        layoutDisqusInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70f));
        layoutDisqusInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        layoutDisqusInfo.Controls.Add(lnkDisqusInfo, 1, 0);
        layoutDisqusInfo.Controls.Add(picDisqusInfo, 0, 0);
        layoutDisqusInfo.Dock = DockStyle.Top;
        layoutDisqusInfo.Location = new Point(4, 4);
        layoutDisqusInfo.Name = StringResolver.GetString(1998771860);
        layoutDisqusInfo.RowCount = 1;
        layoutDisqusInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        layoutDisqusInfo.Size = new Size(471, 52);
        layoutDisqusInfo.TabIndex = 19;
        // 
        // lnkDisqusInfo
        // 
        lnkDisqusInfo.Anchor = AnchorStyles.Left;
        lnkDisqusInfo.AutoSize = true;
        lnkDisqusInfo.BackColor = Color.Transparent;
        lnkDisqusInfo.Cursor = Cursors.Hand;
        lnkDisqusInfo.Font = new Font(StringResolver.GetString(1998642436), 9.75f);
        lnkDisqusInfo.ForeColor = Color.FromArgb(64, 64, 64);
        lnkDisqusInfo.Location = new Point(80, 17);
        lnkDisqusInfo.Margin = new Padding(10);
        lnkDisqusInfo.Name = StringResolver.GetString(1998771880);
        lnkDisqusInfo.Size = new Size(83, 17);
        lnkDisqusInfo.TabIndex = 17;
        lnkDisqusInfo.Text = StringResolver.GetString(1998771880);
        lnkDisqusInfo.Resize += lnkDisqusInfo_Resize;
        // 
        // picDisqusInfo
        // 
        picDisqusInfo.Anchor = AnchorStyles.None;
        picDisqusInfo.Cursor = Cursors.Hand;
        picDisqusInfo.Image = (Image)resources.GetObject(StringResolver.GetString(1998771900));
        picDisqusInfo.ImeMode = ImeMode.NoControl;
        picDisqusInfo.Location = new Point(19, 10);
        picDisqusInfo.Margin = new Padding(10);
        picDisqusInfo.Name = StringResolver.GetString(1998771543);
        picDisqusInfo.Size = new Size(32, 32);
        picDisqusInfo.TabIndex = 13;
        // 
        // lblDisqus
        // 
        lblDisqus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblDisqus.TextFont = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblDisqus.TextColor = Color.FromArgb(68, 68, 68);
        lblDisqus.ImeMode = ImeMode.NoControl;
        lblDisqus.Location = new Point(0, 0);
        lblDisqus.Name = StringResolver.GetString(1998771556);
        lblDisqus.Size = new Size(486, 20);
        lblDisqus.TabIndex = 7;
        lblDisqus.Text = StringResolver.GetString(1998690757);
        lblDisqus.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtDisqusShortName
        // 
        txtDisqusShortName.Accessibility = null;
        txtDisqusShortName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtDisqusShortName.AutoValidate = AutoValidate.Disable;
        txtDisqusShortName.IsHidden = true;
        txtDisqusShortName.DefaultWidth = 160;
        txtDisqusShortName.FontLabelText = null;
        txtDisqusShortName.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
        txtDisqusShortName.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998771580));
        txtDisqusShortName.Location = new Point(0, 30);
        txtDisqusShortName.Margin = new Padding(0, 10, 0, 0);
        txtDisqusShortName.DropDownDefaultIndex = null;
        txtDisqusShortName.Name = StringResolver.GetString(1998771482);
        txtDisqusShortName.DropDownEditable = true;
        txtDisqusShortName.Size = new Size(480, 30);
        txtDisqusShortName.TabIndex = 8;
        txtDisqusShortName.Text = StringResolver.GetString(1998771502);
        // 
        // layoutCommentsOptions
        // 
        layoutCommentsOptions.ColumnCount = 1;
        layoutCommentsOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        layoutCommentsOptions.Controls.Add(pnlCommentsMode, 0, 1);
        layoutCommentsOptions.Controls.Add(pnlModeration, 0, 0);
        layoutCommentsOptions.Dock = DockStyle.Fill;
        layoutCommentsOptions.Location = new Point(570, 117);
        layoutCommentsOptions.Margin = new Padding(15, 0, 0, 0);
        layoutCommentsOptions.Name = StringResolver.GetString(1998771449);
        layoutCommentsOptions.RowCount = 2;
        layoutCommentsOptions.RowStyles.Add(new RowStyle());
        layoutCommentsOptions.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        layoutCommentsOptions.Size = new Size(479, 424);
        layoutCommentsOptions.TabIndex = 120;
        // 
        // pnlCommentsMode
        // 
        pnlCommentsMode.Controls.Add(cmbCommentsMode);
        pnlCommentsMode.Controls.Add(lblCommentsMode);
        pnlCommentsMode.Controls.Add(chkEmailNotification);
        pnlCommentsMode.Controls.Add(txtNotificationAddress);
        pnlCommentsMode.Controls.Add(txtFileSubfolder);
        pnlCommentsMode.Dock = DockStyle.Fill;
        pnlCommentsMode.Enabled = false;
        pnlCommentsMode.Location = new Point(0, 160);
        pnlCommentsMode.Margin = new Padding(0, 10, 0, 0);
        pnlCommentsMode.Name = StringResolver.GetString(1998770978);
        pnlCommentsMode.Size = new Size(479, 264);
        pnlCommentsMode.TabIndex = 0;
        // 
        // cmbCommentsMode
        // 
        cmbCommentsMode.Accessibility = null;
        cmbCommentsMode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cmbCommentsMode.AutoValidate = AutoValidate.Disable;
        cmbCommentsMode.IconSide = DynamicFieldControl.FieldState.IconLeft;
        cmbCommentsMode.FontLabelText = null;
        cmbCommentsMode.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
        cmbCommentsMode.ImageList = commentModeImages;
        cmbCommentsMode.InputKind = DynamicFieldControl.EditorKind.DropDown;
        cmbCommentsMode.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998664802));
        cmbCommentsMode.Location = new Point(3, 28);
        cmbCommentsMode.Margin = new Padding(0, 6, 0, 0);
        cmbCommentsMode.DropDownDefaultIndex = null;
        cmbCommentsMode.Name = StringResolver.GetString(1998664827);
        cmbCommentsMode.Size = new Size(457, 34);
        cmbCommentsMode.TabIndex = 1;
        cmbCommentsMode.AddClickListener(cmbCommentsMode_Changed);
        // 
        // lblCommentsMode
        // 
        lblCommentsMode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblCommentsMode.TextFont = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblCommentsMode.TextColor = Color.FromArgb(68, 68, 68);
        lblCommentsMode.ImeMode = ImeMode.NoControl;
        lblCommentsMode.Location = new Point(0, 0);
        lblCommentsMode.Name = StringResolver.GetString(1998664718);
        lblCommentsMode.Size = new Size(457, 20);
        lblCommentsMode.TabIndex = 0;
        lblCommentsMode.Text = StringResolver.GetString(1998664718);
        lblCommentsMode.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // chkEmailNotification
        // 
        chkEmailNotification.SetScaleMode(AutoScaleMode.Inherit);
        chkEmailNotification.AutoSize = true;
        chkEmailNotification.BackgroundImageLayout = ImageLayout.None;
        chkEmailNotification.ImeMode = ImeMode.NoControl;
        chkEmailNotification.Location = new Point(0, 138);
        chkEmailNotification.OuterMargin = new Padding(3, 14, 3, 0);
        chkEmailNotification.Name = StringResolver.GetString(1998772292);
        chkEmailNotification.ContentPadding = new Padding(22, 1, 6, 0);
        chkEmailNotification.Size = new Size(170, 21);
        chkEmailNotification.TabIndex = 3;
        chkEmailNotification.Text = StringResolver.GetString(1998772292);
        chkEmailNotification.AddClickListener((sender, e) =>
        {
            txtNotificationAddress.Enabled = chkEmailNotification.Checked;
        });
        // 
        // txtNotificationAddress
        // 
        txtNotificationAddress.Accessibility = null;
        txtNotificationAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtNotificationAddress.AutoValidate = AutoValidate.Disable;
        txtNotificationAddress.IconSide = DynamicFieldControl.FieldState.Default;
        txtNotificationAddress.DefaultWidth = 140;
        txtNotificationAddress.FontLabelText = null;
        txtNotificationAddress.Enabled = false;
        txtNotificationAddress.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
        txtNotificationAddress.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998772729));
        txtNotificationAddress.Location = new Point(27, 164);
        txtNotificationAddress.Margin = new Padding(0, 6, 0, 0);
        txtNotificationAddress.DropDownDefaultIndex = null;
        txtNotificationAddress.Name = StringResolver.GetString(1998772634);
        txtNotificationAddress.Size = new Size(432, 56);
        txtNotificationAddress.TabIndex = 4;
        txtNotificationAddress.Text = StringResolver.GetString(1998772653);
        // 
        // txtFileSubfolder
        // 
        txtFileSubfolder.Accessibility = null;
        txtFileSubfolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtFileSubfolder.AutoValidate = AutoValidate.Disable;
        txtFileSubfolder.IconSide = DynamicFieldControl.FieldState.Default;
        txtFileSubfolder.FontLabelText = null;
        txtFileSubfolder.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
        txtFileSubfolder.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998664733));
        txtFileSubfolder.Location = new Point(3, 75);
        txtFileSubfolder.Margin = new Padding(0, 6, 0, 0);
        txtFileSubfolder.DropDownDefaultIndex = null;
        txtFileSubfolder.Name = StringResolver.GetString(1998664763);
        txtFileSubfolder.Size = new Size(457, 56);
        txtFileSubfolder.TabIndex = 2;
        txtFileSubfolder.Text = StringResolver.GetString(1998664911);
        // 
        // pnlModeration
        // 
        pnlModeration.Controls.Add(lblModeration);
        pnlModeration.Controls.Add(cmbAdminApproval);
        pnlModeration.Controls.Add(chkAbuseButton);
        pnlModeration.Controls.Add(chkCaptcha);
        pnlModeration.Dock = DockStyle.Fill;
        pnlModeration.Location = new Point(0, 0);
        pnlModeration.Margin = new Padding(0);
        pnlModeration.Name = StringResolver.GetString(1998771336);
        pnlModeration.Size = new Size(479, 150);
        pnlModeration.TabIndex = 0;
        // 
        // lblModeration
        // 
        lblModeration.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblModeration.TextColor = Color.FromArgb(68, 68, 68);
        lblModeration.ImeMode = ImeMode.NoControl;
        lblModeration.Location = new Point(0, 0);
        lblModeration.Name = StringResolver.GetString(1998771358);
        lblModeration.Size = new Size(457, 20);
        lblModeration.TabIndex = 0;
        lblModeration.Text = StringResolver.GetString(1998771358);
        lblModeration.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // cmbAdminApproval
        // 
        cmbAdminApproval.Accessibility = null;
        cmbAdminApproval.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cmbAdminApproval.AutoValidate = AutoValidate.Disable;
        cmbAdminApproval.IconSide = DynamicFieldControl.FieldState.Default;
        cmbAdminApproval.DefaultWidth = 160;
        cmbAdminApproval.FontLabelText = null;
        cmbAdminApproval.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
        cmbAdminApproval.InputKind = DynamicFieldControl.EditorKind.DropDown;
        cmbAdminApproval.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998771034));
        cmbAdminApproval.Location = new Point(3, 28);
        cmbAdminApproval.Margin = new Padding(0, 6, 0, 0);
        cmbAdminApproval.DropDownDefaultIndex = null;
        cmbAdminApproval.Name = StringResolver.GetString(1998771062);
        cmbAdminApproval.DropDownEditable = true;
        cmbAdminApproval.Size = new Size(454, 56);
        cmbAdminApproval.TabIndex = 1;
        cmbAdminApproval.Text = StringResolver.GetString(1998770952);
        // 
        // chkAbuseButton
        // 
        chkAbuseButton.SetScaleMode(AutoScaleMode.Inherit);
        chkAbuseButton.AutoSize = true;
        chkAbuseButton.BackgroundImageLayout = ImageLayout.None;
        chkAbuseButton.ImeMode = ImeMode.NoControl;
        chkAbuseButton.Location = new Point(3, 127);
        chkAbuseButton.OuterMargin = new Padding(3, 7, 3, 3);
        chkAbuseButton.Name = StringResolver.GetString(1998771372);
        chkAbuseButton.ContentPadding = new Padding(22, 1, 6, 0);
        chkAbuseButton.Size = new Size(136, 21);
        chkAbuseButton.TabIndex = 3;
        chkAbuseButton.Text = StringResolver.GetString(1998771372);
        // 
        // chkCaptcha
        // 
        chkCaptcha.SetScaleMode(AutoScaleMode.Inherit);
        chkCaptcha.AutoSize = true;
        chkCaptcha.BackgroundImageLayout = ImageLayout.None;
        chkCaptcha.ImeMode = ImeMode.NoControl;
        chkCaptcha.Location = new Point(3, 96);
        chkCaptcha.OuterMargin = new Padding(3, 7, 3, 3);
        chkCaptcha.Name = StringResolver.GetString(1998771011);
        chkCaptcha.ContentPadding = new Padding(22, 1, 6, 0);
        chkCaptcha.Size = new Size(158, 21);
        chkCaptcha.TabIndex = 2;
        chkCaptcha.Text = StringResolver.GetString(1998771011);
        // 
        // tabArticle
        // 
        tabArticle.BackColor = Color.White;
        tabArticle.BackgroundImage = ImageResources.GetBitmap026();
        tabArticle.BackgroundImageLayout = ImageLayout.Stretch;
        tabArticle.BoldWhenChecked = true;
        tabArticle.CausesValidation = false;
        tabArticle.Controls.Add(lblTabArticle);
        tabArticle.Cursor = Cursors.Hand;
        tabArticle.ForeColor = Color.FromArgb(55, 71, 79);
        tabArticle.NormalForeColor = Color.FromArgb(55, 71, 79);
        tabArticle.NormalImage = ImageResources.GetBitmap025();
        tabArticle.CheckedImage = ImageResources.GetBitmap026();
        tabArticle.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        tabArticle.LinkedPanel = layoutArticle;
        tabArticle.Checked = true;
        tabArticle.Location = new Point(18, 0);
        tabArticle.Margin = new Padding(18, 4, 0, 0);
        tabArticle.Name = StringResolver.GetString(1998691675);
        tabArticle.Size = new Size(156, 36);
        tabArticle.TabIndex = 130;
        tabArticle.Text = StringResolver.GetString(1998691675);
        tabArticle.ToolTipText = null;
        // 
        // lblTabArticle
        // 
        lblTabArticle.AutoEllipsis = true;
        lblTabArticle.BackColor = Color.Transparent;
        lblTabArticle.CausesValidation = false;
        lblTabArticle.Dock = DockStyle.Fill;
        lblTabArticle.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
        lblTabArticle.ForeColor = Color.FromArgb(55, 71, 79);
        lblTabArticle.Location = new Point(0, 0);
        lblTabArticle.Margin = new Padding(0);
        lblTabArticle.Name = StringResolver.GetString(1998639238);
        lblTabArticle.Size = new Size(156, 36);
        lblTabArticle.TabIndex = 0;
        lblTabArticle.Text = StringResolver.GetString(1998691675);
        lblTabArticle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // tabComments
        // 
        tabComments.BackColor = Color.White;
        tabComments.BackgroundImage = ImageResources.GetBitmap025();
        tabComments.BackgroundImageLayout = ImageLayout.Stretch;
        tabComments.BoldWhenChecked = true;
        tabComments.CausesValidation = false;
        tabComments.Controls.Add(lblTabComments);
        tabComments.Cursor = Cursors.Hand;
        tabComments.ForeColor = Color.FromArgb(55, 71, 79);
        tabComments.NormalForeColor = Color.FromArgb(55, 71, 79);
        tabComments.NormalImage = ImageResources.GetBitmap025();
        tabComments.CheckedImage = ImageResources.GetBitmap026();
        tabComments.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        tabComments.LinkedPanel = layoutComments;
        tabComments.Location = new Point(174, 0);
        tabComments.Margin = new Padding(0, 6, 15, 0);
        tabComments.Name = StringResolver.GetString(1998692025);
        tabComments.Size = new Size(156, 36);
        tabComments.TabIndex = 129;
        tabComments.Text = StringResolver.GetString(1998692025);
        tabComments.ToolTipText = null;
        // 
        // lblTabComments
        // 
        lblTabComments.AutoEllipsis = true;
        lblTabComments.BackColor = Color.Transparent;
        lblTabComments.CausesValidation = false;
        lblTabComments.Dock = DockStyle.Fill;
        lblTabComments.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
        lblTabComments.ForeColor = Color.FromArgb(55, 71, 79);
        lblTabComments.Location = new Point(0, 0);
        lblTabComments.Margin = new Padding(0);
        lblTabComments.Name = StringResolver.GetString(1999214179);
        lblTabComments.Size = new Size(156, 36);
        lblTabComments.TabIndex = 0;
        lblTabComments.Text = StringResolver.GetString(1998692025);
        lblTabComments.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // BlogSettingsPane
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(tabArticle);
        Controls.Add(tabComments);
        Controls.Add(layoutComments);
        Controls.Add(layoutArticle);
        SetStatus(string.Empty);
        Name = StringResolver.GetString(1999214097);
        Controls.SetChildIndex(layoutArticle, 0);
        Controls.SetChildIndex(layoutComments, 0);
        Controls.SetChildIndex(Caption, 0);
        Controls.SetChildIndex(StatusLabel, 0);
        Controls.SetChildIndex(tabComments, 0);
        Controls.SetChildIndex(tabArticle, 0);
        layoutArticle.ResumeLayout(false);
        pnlArticle.ResumeLayout(false);
        pnlArticle.PerformLayout();
        ((ISupportInitialize)errorProvider).EndInit();
        layoutComments.ResumeLayout(false);
        layoutComments.PerformLayout();
        pnlCommentsProviders.ResumeLayout(false);
        pnlWsx5Comments.ResumeLayout(false);
        pnlWsx5Appearance.ResumeLayout(false);
        pnlWsx5Appearance.PerformLayout();
        pnlFacebookComments.ResumeLayout(false);
        pnlFacebookInfo.ResumeLayout(false);
        pnlFacebookInfo.PerformLayout();
        layoutFacebookInfo.ResumeLayout(false);
        layoutFacebookInfo.PerformLayout();
        pnlDisqusComments.ResumeLayout(false);
        pnlDisqusInfo.ResumeLayout(false);
        pnlDisqusInfo.PerformLayout();
        layoutDisqusInfo.ResumeLayout(false);
        layoutDisqusInfo.PerformLayout();
        layoutCommentsOptions.ResumeLayout(false);
        pnlCommentsMode.ResumeLayout(false);
        pnlCommentsMode.PerformLayout();
        pnlModeration.ResumeLayout(false);
        pnlModeration.PerformLayout();
        tabArticle.ResumeLayout(false);
        tabComments.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
