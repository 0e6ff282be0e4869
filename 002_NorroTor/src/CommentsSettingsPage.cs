/*
 * Builds a settings page for a guestbook object's comments box, where cboType picks one of three
 * providers (index 0 NorroTor, 1 Facebook, 2 Disqus) and each provider has its own panel of
 * controls. The constructor builds and localizes the controls. MoveNext fills the drop-down lists
 * and sets default selections. MovePrevious copies the current comments object from GetValue()
 * into the controls, choosing fields by its Type. Click handlers on cboType, cboStyle and
 * cboStorage show or hide panels and move dependent controls, and every handler reads the same
 * selected indexes.
 */
using System;
using System.Windows.Forms;
using NorroTor.BL.Project.Common.Comments;
using NorroTor.UI;

public sealed class CommentsSettingsPage : GuestbookObjectView
{
    public CommentsSettingsPage()
    {
        InitializeComponent();
        // Runs after InitializeComponent, because the controls must exist before they can be
        // localized.
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998773423));
        this.errorProvider.Icon = ImageResources.GetIcon054();
        // The order of these two Add calls decides which image has index 0 and which has index 1
        // in the storage image list.
        this.imgStorage.Images.Add(ImageResources.GetBitmap258());
        this.imgStorage.Images.Add(ImageResources.GetBitmap257());
    }

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.ObjectGuestbook;
    }

    public override void MoveNext()
    {
        base.MoveNext();

        // Item order matters: XTabSelection, XMarginValues and MovePrevious all compare cboType
        // indexes 0, 1 and 2 to the three provider types.
        this.cboType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998773057)));
        this.cboType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998773101)));
        this.cboType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998773016)));
        // MovePrevious casts Style to int to pick an index, so these items must follow that enum's
        // order. XMarginValues treats index 1 and index 2 specially.
        this.cboStyle.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998773185)));
        this.cboStyle.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998773232)));
        this.cboStyle.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998773147)));
        // Index 1 here means approval by an administrator is required, matching the mapping in
        // MovePrevious.
        this.cboApproval.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998773180)));
        this.cboApproval.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998772834)));
        // Index 1 means descending order, matching how MovePrevious maps
        // ShowCommentsInDescendingOrder.
        this.cboOrder.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998772742)));
        this.cboOrder.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998772768)));
        this.cboStorage.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998665127)));
        this.cboStorage.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998697481)));
        // The resolved string is appended directly to the startup path, and no path separator is
        // added here.
        this.cboStars.PictureKey = Application.StartupPath + StringResolver.GetString(1998772931);
        // cboStorage is hidden, yet later code still reads its position, width and index.
        this.cboStorage.Visible = this.lblStyle.Visible = false;

        // txtFolder takes over the hidden cboStorage's place and width.
        this.txtFolder.Location = this.cboStorage.Location;
        this.txtFolder.Width = this.cboStorage.Width;
        this.cboFbColor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998772945)));
        this.cboFbColor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998772968)));
        this.lnkFacebook.Text = ControlLocalizer.Translate(StringResolver.GetString(1998772866));
        // The chained assignment sets all five selections to their first item.
        this.cboStyle.DropDownIndex = this.cboOrder.DropDownIndex = this.cboApproval.DropDownIndex = this.cboStars.DropDownIndex = this.cboStorage.DropDownIndex = 0;
        this.cboFbColor.DropDownIndex = 0;
        // The default of 5 lies inside the 1 to 1000 range that InitializeComponent sets.
        this.numFbPosts.NumericValue = 5;
    }

    public override void MovePrevious()
    {
        base.MovePrevious();

        // Each branch casts Comments with as, so it relies on Type matching the concrete class. If
        // Type matches none of the three, no control changes.
        if (GetValue().Comments.Type == CommentsType.NorroTor)
        {
            this.cboType.DropDownIndex = 0;
            Wsx5CommentsBox item = GetValue().Comments as Wsx5CommentsBox;
            this.cboStyle.DropDownIndex = (int)item.Style;
            this.cboOrder.DropDownIndex = item.ShowCommentsInDescendingOrder ? 1 : 0;
            this.cboApproval.DropDownIndex = item.ShowCommentsAfterAdminApproval ? 1 : 0;
            this.numPostsPerPage.NumericValue = item.CommentsPerPage;
            this.chkMultipleColumns.Checked = item.ShowCommentsOnMultipleColumns;
            this.chkAbuse.Checked = item.ShowAbuseButton;
            this.chkCaptcha.Checked = item.EnableCaptcha;
            // StarsStyle values 0 and 1 both select index 0. Any other value is shifted down by
            // one, so 3 selects index 2.
            this.cboStars.DropDownIndex = (item.StarsStyle == 0) ? 0 : item.StarsStyle - 1;
            this.colBorder.FillColor = item.BorderColor;
            this.cboBorderRadius.SetBorderRadius(item.BorderRadius);
            this.colText.FillColor = item.FontStyle.TextColor;
            this.colButtonBack.FillColor = item.ButtonBackColor;
            this.colButtonFore.FillColor = item.ButtonForeColor;
            this.cboFont.Font = item.FontStyle.TextFont;
            this.cboStorage.DropDownIndex = (int)item.Mode;
            this.txtFolder.RawText = item.FileSubfolder;
            this.chkNotify.Checked = item.SendEmailNotification;
            this.txtEmailAddress.RawText = item.EmailNotificationAddress;
        }
        else if (GetValue().Comments.Type == CommentsType.Facebook)
        {
            this.cboType.DropDownIndex = 1;
            FacebookCommentsBox item = GetValue().Comments as FacebookCommentsBox;
            this.cboFbColor.DropDownIndex = (int)item.Color;
            this.numFbPosts.NumericValue = item.PostsNumber;
        }
        else if (GetValue().Comments.Type == CommentsType.Disqus)
        {
            this.cboType.DropDownIndex = 2;
            DisqusCommentsBox item = GetValue().Comments as DisqusCommentsBox;
            this.txtSiteShortName.RawText = item.SiteShortName;
        }
    }

    private void XTabSelection(object sender, EventArgs e)
    {
        // For indexes 0 to 2 exactly one provider panel is visible. Any other index hides all
        // three.
        this.pnlWsx5.Visible = this.cboType.DropDownIndex == 0;
        this.pnlFacebook.Visible = this.cboType.DropDownIndex == 1;
        this.pnlDisqus.Visible = this.cboType.DropDownIndex == 2;
        // pnlOptions and pnlStorage depend on cboType as well as on cboStyle, so their visibility
        // is recomputed whenever the type changes.
        this.XMarginValues(sender, e);
    }

    private void XMarginValues(object sender, EventArgs e)
    {
        // Style index 1 hides the star picker, and style index 2 hides the colors panel.
        this.cboStars.Visible = this.cboStyle.DropDownIndex != 1;
        this.pnlColors.Visible = this.cboStyle.DropDownIndex != 2;
        // With style 1, pnlColors moves up into the stars' slot. Otherwise it sits below cboStars:
        // with Top 98, Height 30 and margin 8, that gives 136.
        this.pnlColors.Top = (this.cboStyle.DropDownIndex == 1) ? this.cboStars.Top : this.cboStars.Top + this.cboStars.Height + this.pnlColors.Margin.Top;
        // The options panel appears only for the NorroTor type when the style is not index 2.
        this.pnlOptions.Visible = this.cboStyle.DropDownIndex != 2 && this.cboType.DropDownIndex == 0;
        this.pnlStorage.Visible = this.cboType.DropDownIndex == 0;
    }

    private void XEnableEmailControls(object sender, EventArgs e)
    {
        this.txtFolder.Visible = this.cboStorage.DropDownIndex == 0;
        // With index 0, txtFolder at Top 28 (moved in MoveNext), Height 56 and margin 14 puts
        // chkNotify at 98. With any other index, chkNotify takes txtFolder's Top of 28.
        this.chkNotify.Top = this.txtFolder.Top + (this.cboStorage.DropDownIndex == 0 ? this.txtFolder.Height + this.chkNotify.OuterMargin.Top : 0);
        // txtEmailAddress always follows chkNotify, for example 98 + 21 + 6 = 125.
        this.txtEmailAddress.Top = this.chkNotify.Top + this.chkNotify.Height + this.txtEmailAddress.Margin.Top;
    }

    private void XThumbsUpClick(object sender, EventArgs e)
    {
        ImageHelpers.OpenUrl(StringResolver.GetString(1998772902));
    }

    private void XFacebookClick(object sender, EventArgs e)
    {
        ImageHelpers.OpenUrl(StringResolver.GetString(1998772548));
    }

    private void XPanelResize(object sender, System.EventArgs e)
    {
        // Fits the rounded panel around its auto-sized table: 52 + 4 + 4 gives the 60 set in the
        // designer.
        this.pnlDisqusLink.Height = this.tblDisqusLink.Height + this.pnlDisqusLink.Padding.Top + this.pnlDisqusLink.Padding.Bottom;
    }

    private void XPanelPaid_Resize(object sender, System.EventArgs e)
    {
        // Same fitting for the second provider's link panel: 58 + 4 + 4 = 66.
        this.pnlFacebookLink.Height = this.tblFacebookLink.Height + this.pnlFacebookLink.Padding.Top + this.pnlFacebookLink.Padding.Bottom;
    }

    protected override void Dispose(bool disposing)
    {
        // The components container is disposed only on an explicit dispose, not from a finalizer.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Creates and lays out every control. It wires cboType to XTabSelection, cboStyle to
    /// XMarginValues and cboStorage to XEnableEmailControls, and wires the two link labels' Resize
    /// events to the panel-fitting handlers. txtEmailAddress starts disabled, and the chkNotify
    /// lambda enables it only while chkNotify is checked.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommentsSettingsPage));
        this.cboStyle = new DynamicFieldControl();
        this.imgStyle = new System.Windows.Forms.ImageList(this.components);
        this.lblStyle = new SeparatorLabel();
        this.cboStorage = new DynamicFieldControl();
        this.imgStorage = new System.Windows.Forms.ImageList(this.components);
        this.lblStorage = new SeparatorLabel();
        this.txtEmailAddress = new DynamicFieldControl();
        this.chkNotify = new ActionLabel();
        this.txtFolder = new DynamicFieldControl();
        this.cboOrder = new DynamicFieldControl();
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.pnlWsx5 = new System.Windows.Forms.Panel();
        this.lblLayout = new SeparatorLabel();
        this.cboStars = new DynamicFieldControl();
        this.pnlColors = new System.Windows.Forms.Panel();
        this.colButtonFore = new DynamicFieldControl();
        this.colButtonBack = new DynamicFieldControl();
        this.colText = new DynamicFieldControl();
        this.cboFont = new DynamicFieldControl();
        this.cboBorderRadius = new DynamicFieldControl();
        this.colBorder = new DynamicFieldControl();
        this.chkMultipleColumns = new ActionLabel();
        this.numPostsPerPage = new DynamicFieldControl();
        this.pnlContent = new System.Windows.Forms.TableLayoutPanel();
        this.pnlType = new System.Windows.Forms.Panel();
        this.cboType = new DynamicFieldControl();
        this.imgType = new System.Windows.Forms.ImageList(this.components);
        this.lblType = new SeparatorLabel();
        this.pnlSettings = new System.Windows.Forms.Panel();
        this.pnlDisqus = new System.Windows.Forms.Panel();
        this.pnlDisqusLink = new RoundedPanel();
        this.tblDisqusLink = new System.Windows.Forms.TableLayoutPanel();
        this.lnkDisqus = new UnderlineLabel(this.components);
        this.picDisqus = new System.Windows.Forms.Label();
        this.lblDisqus = new SeparatorLabel();
        this.txtSiteShortName = new DynamicFieldControl();
        this.pnlFacebook = new System.Windows.Forms.Panel();
        this.pnlFacebookLink = new RoundedPanel();
        this.tblFacebookLink = new System.Windows.Forms.TableLayoutPanel();
        this.picFacebook = new System.Windows.Forms.Label();
        this.lnkFacebook = new UnderlineLabel(this.components);
        this.numFbPosts = new DynamicFieldControl();
        this.lblFacebook = new SeparatorLabel();
        this.cboFbColor = new DynamicFieldControl();
        this.pnlRight = new System.Windows.Forms.TableLayoutPanel();
        this.pnlOptions = new System.Windows.Forms.Panel();
        this.lblOptions = new SeparatorLabel();
        this.chkAbuse = new ActionLabel();
        this.chkCaptcha = new ActionLabel();
        this.cboApproval = new DynamicFieldControl();
        this.pnlStorage = new System.Windows.Forms.Panel();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.pnlWsx5.SuspendLayout();
        this.pnlColors.SuspendLayout();
        this.pnlContent.SuspendLayout();
        this.pnlType.SuspendLayout();
        this.pnlSettings.SuspendLayout();
        this.pnlDisqus.SuspendLayout();
        this.pnlDisqusLink.SuspendLayout();
        this.tblDisqusLink.SuspendLayout();
        this.pnlFacebook.SuspendLayout();
        this.pnlFacebookLink.SuspendLayout();
        this.tblFacebookLink.SuspendLayout();
        this.pnlRight.SuspendLayout();
        this.pnlOptions.SuspendLayout();
        this.pnlStorage.SuspendLayout();
        this.SuspendLayout();
        // 
        // cboStyle
        // 
        this.cboStyle.Accessibility = null;
        this.cboStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cboStyle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboStyle.IconSide = DynamicFieldControl.FieldState.Left;
        this.cboStyle.FontLabelText = null;
        this.cboStyle.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboStyle.ImageList = this.imgStyle;
        this.cboStyle.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.cboStyle.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998772600))));
        this.cboStyle.Location = new System.Drawing.Point(3, 28);
        this.cboStyle.DropDownDefaultIndex = null;
        this.cboStyle.Name = StringResolver.GetString(1998772496);
        this.cboStyle.Size = new System.Drawing.Size(496, 34);
        this.cboStyle.TabIndex = 1;
        this.cboStyle.AddClickListener(new System.EventHandler(this.XMarginValues));
        // 
        // imgStyle
        // 
        this.imgStyle.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.GetString(1998772518))));
        this.imgStyle.TransparentColor = System.Drawing.Color.Empty;
        this.imgStyle.Images.SetKeyName(0, StringResolver.GetString(1998772672));
        this.imgStyle.Images.SetKeyName(1, StringResolver.GetString(1998772699));
        this.imgStyle.Images.SetKeyName(2, StringResolver.GetString(1998772713));
        // 
        // lblStyle
        // 
        this.lblStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.lblStyle.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblStyle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblStyle.Location = new System.Drawing.Point(0, 0);
        this.lblStyle.Name = StringResolver.GetString(1998690757);
        this.lblStyle.Size = new System.Drawing.Size(499, 20);
        this.lblStyle.TabIndex = 0;
        this.lblStyle.Text = StringResolver.GetString(1998690757);
        this.lblStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // cboStorage
        // 
        this.cboStorage.Accessibility = null;
        this.cboStorage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cboStorage.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboStorage.IconSide = DynamicFieldControl.FieldState.Left;
        this.cboStorage.FontLabelText = null;
        this.cboStorage.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboStorage.ImageList = this.imgStorage;
        this.cboStorage.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.cboStorage.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998664802))));
        this.cboStorage.Location = new System.Drawing.Point(3, 28);
        this.cboStorage.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cboStorage.DropDownDefaultIndex = null;
        this.cboStorage.Name = StringResolver.GetString(1998664827);
        this.cboStorage.Size = new System.Drawing.Size(471, 34);
        this.cboStorage.TabIndex = 1;
        this.cboStorage.AddClickListener(new System.EventHandler(this.XEnableEmailControls));
        // 
        // imgStorage
        // 
        this.imgStorage.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
        this.imgStorage.ImageSize = new System.Drawing.Size(22, 22);
        this.imgStorage.TransparentColor = System.Drawing.Color.Empty;
        // 
        // lblStorage
        // 
        this.lblStorage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.lblStorage.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblStorage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblStorage.Location = new System.Drawing.Point(0, 0);
        this.lblStorage.Name = StringResolver.GetString(1998664718);
        this.lblStorage.Size = new System.Drawing.Size(474, 20);
        this.lblStorage.TabIndex = 0;
        this.lblStorage.Text = StringResolver.GetString(1998664718);
        this.lblStorage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txtEmailAddress
        // 
        this.txtEmailAddress.Accessibility = null;
        this.txtEmailAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.txtEmailAddress.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.txtEmailAddress.IconSide = DynamicFieldControl.FieldState.None;
        this.txtEmailAddress.DefaultWidth = 210;
        this.txtEmailAddress.FontLabelText = null;
        this.txtEmailAddress.Enabled = false;
        this.txtEmailAddress.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtEmailAddress.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998772729))));
        this.txtEmailAddress.Location = new System.Drawing.Point(27, 164);
        this.txtEmailAddress.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.txtEmailAddress.DropDownDefaultIndex = null;
        this.txtEmailAddress.Name = StringResolver.GetString(1998772634);
        this.txtEmailAddress.Size = new System.Drawing.Size(447, 56);
        this.txtEmailAddress.TabIndex = 4;
        this.txtEmailAddress.Text = StringResolver.GetString(1998772653);
        // 
        // chkNotify
        // 
        this.chkNotify.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.chkNotify.AutoSize = true;
        this.chkNotify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.chkNotify.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.chkNotify.Location = new System.Drawing.Point(3, 138);
        this.chkNotify.OuterMargin = new System.Windows.Forms.Padding(3, 14, 3, 0);
        this.chkNotify.Name = StringResolver.GetString(1998772292);
        this.chkNotify.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.chkNotify.Size = new System.Drawing.Size(170, 21);
        this.chkNotify.TabIndex = 3;
        this.chkNotify.Text = StringResolver.GetString(1998772292);
        this.chkNotify.AddClickListener(new System.EventHandler((sender, e) =>
        {
            this.txtEmailAddress.Enabled = this.chkNotify.Checked;
        }));
        // 
        // txtFolder
        // 
        this.txtFolder.Accessibility = null;
        this.txtFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.txtFolder.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.txtFolder.IconSide = DynamicFieldControl.FieldState.None;
        this.txtFolder.FontLabelText = null;
        this.txtFolder.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtFolder.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998664733))));
        this.txtFolder.Location = new System.Drawing.Point(3, 75);
        this.txtFolder.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.txtFolder.DropDownDefaultIndex = null;
        this.txtFolder.Name = StringResolver.GetString(1998664763);
        this.txtFolder.Size = new System.Drawing.Size(471, 56);
        this.txtFolder.TabIndex = 2;
        this.txtFolder.Text = StringResolver.GetString(1998664911);
        // 
        // cboOrder
        // 
        this.cboOrder.Accessibility = null;
        this.cboOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cboOrder.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboOrder.IconSide = DynamicFieldControl.FieldState.None;
        this.cboOrder.DefaultWidth = 160;
        this.cboOrder.FontLabelText = null;
        this.cboOrder.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboOrder.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.cboOrder.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998772317))));
        this.cboOrder.Location = new System.Drawing.Point(3, 144);
        this.cboOrder.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cboOrder.DropDownDefaultIndex = null;
        this.cboOrder.Name = StringResolver.GetString(1998772350);
        this.cboOrder.DropDownEditable = true;
        this.cboOrder.Size = new System.Drawing.Size(494, 56);
        this.cboOrder.TabIndex = 6;
        this.cboOrder.Text = StringResolver.GetString(1998772241);
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        // 
        // pnlWsx5
        // 
        this.pnlWsx5.Controls.Add(this.lblLayout);
        this.pnlWsx5.Controls.Add(this.cboStars);
        this.pnlWsx5.Controls.Add(this.cboStyle);
        this.pnlWsx5.Controls.Add(this.lblStyle);
        this.pnlWsx5.Controls.Add(this.pnlColors);
        this.pnlWsx5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlWsx5.Location = new System.Drawing.Point(0, 0);
        this.pnlWsx5.Margin = new System.Windows.Forms.Padding(0);
        this.pnlWsx5.Name = StringResolver.GetString(1998772264);
        this.pnlWsx5.Size = new System.Drawing.Size(524, 481);
        this.pnlWsx5.TabIndex = 0;
        // 
        // lblLayout
        // 
        this.lblLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.lblLayout.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblLayout.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblLayout.Location = new System.Drawing.Point(0, 72);
        this.lblLayout.Name = StringResolver.GetString(1998709144);
        this.lblLayout.Size = new System.Drawing.Size(499, 20);
        this.lblLayout.TabIndex = 2;
        this.lblLayout.Text = StringResolver.GetString(1998709144);
        this.lblLayout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // cboStars
        // 
        this.cboStars.Accessibility = null;
        this.cboStars.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cboStars.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboStars.IsHidden = true;
        this.cboStars.DefaultWidth = 170;
        this.cboStars.FontLabelText = null;
        this.cboStars.FileFilter = StringResolver.GetString(1998772416);
        this.cboStars.RecursiveSearch = true;
        this.cboStars.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboStars.InputKind = DynamicFieldControl.EditorKind.ImageGallery;
        this.cboStars.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998772432))));
        this.cboStars.IconSize = new System.Drawing.Size(65, 35);
        this.cboStars.Location = new System.Drawing.Point(3, 98);
        this.cboStars.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cboStars.DropDownDefaultIndex = null;
        this.cboStars.Name = StringResolver.GetString(1998772462);
        this.cboStars.Size = new System.Drawing.Size(494, 30);
        this.cboStars.TabIndex = 3;
        this.cboStars.Text = StringResolver.GetString(1998772354);
        // 
        // pnlColors
        // 
        this.pnlColors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlColors.Controls.Add(this.colButtonFore);
        this.pnlColors.Controls.Add(this.colButtonBack);
        this.pnlColors.Controls.Add(this.colText);
        this.pnlColors.Controls.Add(this.cboFont);
        this.pnlColors.Controls.Add(this.cboBorderRadius);
        this.pnlColors.Controls.Add(this.colBorder);
        this.pnlColors.Controls.Add(this.chkMultipleColumns);
        this.pnlColors.Controls.Add(this.numPostsPerPage);
        this.pnlColors.Controls.Add(this.cboOrder);
        this.pnlColors.Location = new System.Drawing.Point(0, 136);
        this.pnlColors.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
        this.pnlColors.Name = StringResolver.GetString(1998687051);
        this.pnlColors.Size = new System.Drawing.Size(497, 278);
        this.pnlColors.TabIndex = 4;
        // 
        // colButtonFore
        // 
        this.colButtonFore.Accessibility = null;
        this.colButtonFore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.colButtonFore.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.colButtonFore.DefaultWidth = 170;
        this.colButtonFore.FontLabelText = null;
        this.colButtonFore.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colButtonFore.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        this.colButtonFore.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998772374))));
        this.colButtonFore.Location = new System.Drawing.Point(257, 72);
        this.colButtonFore.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.colButtonFore.DropDownDefaultIndex = null;
        this.colButtonFore.Name = StringResolver.GetString(1998772401);
        this.colButtonFore.Size = new System.Drawing.Size(240, 30);
        this.colButtonFore.TabIndex = 4;
        this.colButtonFore.Text = StringResolver.GetString(1998772046);
        // 
        // colButtonBack
        // 
        this.colButtonBack.Accessibility = null;
        this.colButtonBack.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.colButtonBack.DefaultWidth = 170;
        this.colButtonBack.FontLabelText = null;
        this.colButtonBack.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colButtonBack.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        this.colButtonBack.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998772071))));
        this.colButtonBack.Location = new System.Drawing.Point(0, 72);
        this.colButtonBack.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.colButtonBack.DropDownDefaultIndex = null;
        this.colButtonBack.Name = StringResolver.GetString(1998771974);
        this.colButtonBack.Size = new System.Drawing.Size(240, 30);
        this.colButtonBack.TabIndex = 3;
        this.colButtonBack.Text = StringResolver.GetString(1998771999);
        // 
        // colText
        // 
        this.colText.Accessibility = null;
        this.colText.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.colText.DefaultWidth = 170;
        this.colText.FontLabelText = null;
        this.colText.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colText.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        this.colText.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688639))));
        this.colText.Location = new System.Drawing.Point(0, 36);
        this.colText.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.colText.DropDownDefaultIndex = null;
        this.colText.Name = StringResolver.GetString(1998688532);
        this.colText.Size = new System.Drawing.Size(240, 30);
        this.colText.TabIndex = 2;
        this.colText.Text = StringResolver.GetString(1998688877);
        // 
        // cboFont
        // 
        this.cboFont.Accessibility = null;
        this.cboFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cboFont.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboFont.DefaultWidth = 170;
        this.cboFont.FontLabelText = null;
        this.cboFont.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboFont.InputKind = DynamicFieldControl.EditorKind.FontPicker;
        this.cboFont.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998597359))));
        this.cboFont.Location = new System.Drawing.Point(1, 108);
        this.cboFont.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cboFont.DropDownDefaultIndex = null;
        this.cboFont.Name = StringResolver.GetString(1998597251);
        this.cboFont.FontEnabled = true;
        this.cboFont.DropDownEditable = true;
        this.cboFont.Size = new System.Drawing.Size(496, 30);
        this.cboFont.TabIndex = 5;
        this.cboFont.Text = StringResolver.GetString(1998689201);
        // 
        // cboBorderRadius
        // 
        this.cboBorderRadius.Accessibility = null;
        this.cboBorderRadius.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboBorderRadius.DefaultWidth = 0;
        this.cboBorderRadius.FontLabelText = null;
        this.cboBorderRadius.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboBorderRadius.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.cboBorderRadius.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998772020))));
        this.cboBorderRadius.Location = new System.Drawing.Point(249, 0);
        this.cboBorderRadius.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cboBorderRadius.DropDownDefaultIndex = null;
        this.cboBorderRadius.Name = StringResolver.GetString(1998772176);
        this.cboBorderRadius.Size = new System.Drawing.Size(50, 30);
        this.cboBorderRadius.TabIndex = 1;
        // 
        // colBorder
        // 
        this.colBorder.Accessibility = null;
        this.colBorder.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.colBorder.DefaultWidth = 170;
        this.colBorder.FontLabelText = null;
        this.colBorder.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colBorder.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
        this.colBorder.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998677636))));
        this.colBorder.Location = new System.Drawing.Point(0, 0);
        this.colBorder.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.colBorder.DropDownDefaultIndex = null;
        this.colBorder.Name = StringResolver.GetString(1998677667);
        this.colBorder.Size = new System.Drawing.Size(240, 30);
        this.colBorder.TabIndex = 0;
        this.colBorder.Text = StringResolver.GetString(1998687783);
        // 
        // chkMultipleColumns
        // 
        this.chkMultipleColumns.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.chkMultipleColumns.AutoSize = true;
        this.chkMultipleColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.chkMultipleColumns.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.chkMultipleColumns.Location = new System.Drawing.Point(3, 245);
        this.chkMultipleColumns.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.chkMultipleColumns.Name = StringResolver.GetString(1998772202);
        this.chkMultipleColumns.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.chkMultipleColumns.Size = new System.Drawing.Size(171, 21);
        this.chkMultipleColumns.TabIndex = 8;
        this.chkMultipleColumns.Text = StringResolver.GetString(1998772202);
        // 
        // numPostsPerPage
        // 
        this.numPostsPerPage.Accessibility = null;
        this.numPostsPerPage.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.numPostsPerPage.IsHidden = true;
        this.numPostsPerPage.DefaultWidth = 200;
        this.numPostsPerPage.FontLabelText = null;
        this.numPostsPerPage.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.numPostsPerPage.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.numPostsPerPage.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998772099))));
        this.numPostsPerPage.Location = new System.Drawing.Point(3, 208);
        this.numPostsPerPage.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.numPostsPerPage.MaximumValue = new decimal(new int[] { 1000, 0, 0, 0 });
        this.numPostsPerPage.DropDownDefaultIndex = null;
        this.numPostsPerPage.MinimumValue = new decimal(new int[] { 1, 0, 0, 0 });
        this.numPostsPerPage.Name = StringResolver.GetString(1998772126);
        this.numPostsPerPage.Size = new System.Drawing.Size(180, 30);
        this.numPostsPerPage.TabIndex = 7;
        this.numPostsPerPage.Text = StringResolver.GetString(1998772147);
        // 
        // pnlContent
        // 
        this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlContent.ColumnCount = 2;
        this.pnlContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.pnlContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.pnlContent.Controls.Add(this.pnlType, 0, 0);
        this.pnlContent.Controls.Add(this.pnlSettings, 0, 1);
        this.pnlContent.Controls.Add(this.pnlRight, 1, 1);
        this.pnlContent.Location = new System.Drawing.Point(20, 20);
        this.pnlContent.Margin = new System.Windows.Forms.Padding(20);
        this.pnlContent.MaximumSize = new System.Drawing.Size(1068, 800);
        this.pnlContent.Name = StringResolver.GetString(1998642618);
        this.pnlContent.RowCount = 2;
        this.pnlContent.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.pnlContent.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.pnlContent.Size = new System.Drawing.Size(1048, 557);
        this.pnlContent.TabIndex = 117;
        // 
        // pnlType
        // 
        this.pnlType.Controls.Add(this.cboType);
        this.pnlType.Controls.Add(this.lblType);
        this.pnlType.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlType.Location = new System.Drawing.Point(0, 0);
        this.pnlType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
        this.pnlType.Name = StringResolver.GetString(1998771780);
        this.pnlType.Size = new System.Drawing.Size(524, 66);
        this.pnlType.TabIndex = 0;
        // 
        // cboType
        // 
        this.cboType.Accessibility = null;
        this.cboType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cboType.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboType.IconSide = DynamicFieldControl.FieldState.Left;
        this.cboType.FontLabelText = null;
        this.cboType.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboType.ImageList = this.imgType;
        this.cboType.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.cboType.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998771801))));
        this.cboType.Location = new System.Drawing.Point(3, 30);
        this.cboType.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.cboType.DropDownDefaultIndex = null;
        this.cboType.Name = StringResolver.GetString(1998771828);
        this.cboType.Size = new System.Drawing.Size(496, 34);
        this.cboType.TabIndex = 2;
        this.cboType.AddClickListener(new System.EventHandler(this.XTabSelection));
        // 
        // imgType
        // 
        this.imgType.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.GetString(1998771721))));
        this.imgType.TransparentColor = System.Drawing.Color.Empty;
        this.imgType.Images.SetKeyName(0, StringResolver.GetString(1998686069));
        this.imgType.Images.SetKeyName(1, StringResolver.GetString(1998771758));
        this.imgType.Images.SetKeyName(2, StringResolver.GetString(1998771905));
        // 
        // lblType
        // 
        this.lblType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.lblType.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblType.Location = new System.Drawing.Point(0, 0);
        this.lblType.Name = StringResolver.GetString(1998771930);
        this.lblType.Size = new System.Drawing.Size(499, 20);
        this.lblType.TabIndex = 1;
        this.lblType.Text = StringResolver.GetString(1998771930);
        this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // pnlSettings
        // 
        this.pnlSettings.Controls.Add(this.pnlWsx5);
        this.pnlSettings.Controls.Add(this.pnlDisqus);
        this.pnlSettings.Controls.Add(this.pnlFacebook);
        this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlSettings.Location = new System.Drawing.Point(0, 76);
        this.pnlSettings.Margin = new System.Windows.Forms.Padding(0);
        this.pnlSettings.Name = StringResolver.GetString(1998673747);
        this.pnlSettings.Size = new System.Drawing.Size(524, 481);
        this.pnlSettings.TabIndex = 118;
        // 
        // pnlDisqus
        // 
        this.pnlDisqus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlDisqus.Controls.Add(this.pnlDisqusLink);
        this.pnlDisqus.Controls.Add(this.lblDisqus);
        this.pnlDisqus.Controls.Add(this.txtSiteShortName);
        this.pnlDisqus.Location = new System.Drawing.Point(0, 0);
        this.pnlDisqus.Margin = new System.Windows.Forms.Padding(0);
        this.pnlDisqus.Name = StringResolver.GetString(1998771951);
        this.pnlDisqus.Size = new System.Drawing.Size(524, 198);
        this.pnlDisqus.TabIndex = 121;
        // 
        // pnlDisqusLink
        // 
        this.pnlDisqusLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlDisqusLink.Controls.Add(this.tblDisqusLink);
        this.pnlDisqusLink.Location = new System.Drawing.Point(1, 75);
        this.pnlDisqusLink.Name = StringResolver.GetString(1998771840);
        this.pnlDisqusLink.Padding = new System.Windows.Forms.Padding(4);
        this.pnlDisqusLink.Size = new System.Drawing.Size(498, 60);
        this.pnlDisqusLink.TabIndex = 23;
        // 
        // tblDisqusLink
        // 
        this.tblDisqusLink.AutoSize = true;
        this.tblDisqusLink.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tblDisqusLink.BackColor = System.Drawing.Color.Transparent;
        this.tblDisqusLink.ColumnCount = 2;
        this.tblDisqusLink.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
        this.tblDisqusLink.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tblDisqusLink.Controls.Add(this.lnkDisqus, 1, 0);
        this.tblDisqusLink.Controls.Add(this.picDisqus, 0, 0);
        this.tblDisqusLink.Dock = System.Windows.Forms.DockStyle.Top;
        this.tblDisqusLink.Location = new System.Drawing.Point(4, 4);
        this.tblDisqusLink.Name = StringResolver.GetString(1998771860);
        this.tblDisqusLink.RowCount = 1;
        this.tblDisqusLink.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tblDisqusLink.Size = new System.Drawing.Size(490, 52);
        this.tblDisqusLink.TabIndex = 19;
        // 
        // lnkDisqus
        // 
        this.lnkDisqus.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lnkDisqus.AutoSize = true;
        this.lnkDisqus.BackColor = System.Drawing.Color.Transparent;
        this.lnkDisqus.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lnkDisqus.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
        this.lnkDisqus.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.lnkDisqus.Location = new System.Drawing.Point(80, 17);
        this.lnkDisqus.Margin = new System.Windows.Forms.Padding(10);
        this.lnkDisqus.Name = StringResolver.GetString(1998771880);
        this.lnkDisqus.Size = new System.Drawing.Size(83, 17);
        this.lnkDisqus.TabIndex = 17;
        this.lnkDisqus.Text = StringResolver.GetString(1998771880);
        this.lnkDisqus.Resize += new System.EventHandler(this.XPanelResize);
        // 
        // picDisqus
        // 
        this.picDisqus.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.picDisqus.Cursor = System.Windows.Forms.Cursors.Hand;
        this.picDisqus.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998771900))));
        this.picDisqus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.picDisqus.Location = new System.Drawing.Point(19, 10);
        this.picDisqus.Margin = new System.Windows.Forms.Padding(10);
        this.picDisqus.Name = StringResolver.GetString(1998771543);
        this.picDisqus.Size = new System.Drawing.Size(32, 32);
        this.picDisqus.TabIndex = 13;
        // 
        // lblDisqus
        // 
        this.lblDisqus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.lblDisqus.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblDisqus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblDisqus.Location = new System.Drawing.Point(0, 0);
        this.lblDisqus.Name = StringResolver.GetString(1998771556);
        this.lblDisqus.Size = new System.Drawing.Size(499, 20);
        this.lblDisqus.TabIndex = 7;
        this.lblDisqus.Text = StringResolver.GetString(1998690757);
        this.lblDisqus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txtSiteShortName
        // 
        this.txtSiteShortName.Accessibility = null;
        this.txtSiteShortName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.txtSiteShortName.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.txtSiteShortName.DefaultWidth = 210;
        this.txtSiteShortName.FontLabelText = null;
        this.txtSiteShortName.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtSiteShortName.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998771580))));
        this.txtSiteShortName.Location = new System.Drawing.Point(3, 28);
        this.txtSiteShortName.DropDownDefaultIndex = null;
        this.txtSiteShortName.Name = StringResolver.GetString(1998771482);
        this.txtSiteShortName.DropDownEditable = true;
        this.txtSiteShortName.Size = new System.Drawing.Size(496, 30);
        this.txtSiteShortName.TabIndex = 8;
        this.txtSiteShortName.Text = StringResolver.GetString(1998771502);
        // 
        // pnlFacebook
        // 
        this.pnlFacebook.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlFacebook.Controls.Add(this.pnlFacebookLink);
        this.pnlFacebook.Controls.Add(this.numFbPosts);
        this.pnlFacebook.Controls.Add(this.lblFacebook);
        this.pnlFacebook.Controls.Add(this.cboFbColor);
        this.pnlFacebook.Location = new System.Drawing.Point(0, 0);
        this.pnlFacebook.Margin = new System.Windows.Forms.Padding(0);
        this.pnlFacebook.Name = StringResolver.GetString(1998771650);
        this.pnlFacebook.Size = new System.Drawing.Size(524, 313);
        this.pnlFacebook.TabIndex = 120;
        // 
        // pnlFacebookLink
        // 
        this.pnlFacebookLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlFacebookLink.Controls.Add(this.tblFacebookLink);
        this.pnlFacebookLink.Location = new System.Drawing.Point(3, 109);
        this.pnlFacebookLink.Name = StringResolver.GetString(1998771669);
        this.pnlFacebookLink.Padding = new System.Windows.Forms.Padding(4);
        this.pnlFacebookLink.Size = new System.Drawing.Size(496, 66);
        this.pnlFacebookLink.TabIndex = 22;
        // 
        // tblFacebookLink
        // 
        this.tblFacebookLink.AutoSize = true;
        this.tblFacebookLink.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tblFacebookLink.BackColor = System.Drawing.Color.Transparent;
        this.tblFacebookLink.ColumnCount = 2;
        this.tblFacebookLink.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tblFacebookLink.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tblFacebookLink.Controls.Add(this.picFacebook, 0, 0);
        this.tblFacebookLink.Controls.Add(this.lnkFacebook, 1, 0);
        this.tblFacebookLink.Dock = System.Windows.Forms.DockStyle.Top;
        this.tblFacebookLink.Location = new System.Drawing.Point(4, 4);
        this.tblFacebookLink.Name = StringResolver.GetString(1998771692);
        this.tblFacebookLink.RowCount = 1;
        this.tblFacebookLink.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tblFacebookLink.Size = new System.Drawing.Size(488, 58);
        this.tblFacebookLink.TabIndex = 19;
        // 
        // picFacebook
        // 
        this.picFacebook.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.picFacebook.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
        this.picFacebook.Cursor = System.Windows.Forms.Cursors.Hand;
        this.picFacebook.Image = ImageResources.GetBitmap193();
        this.picFacebook.Location = new System.Drawing.Point(10, 10);
        this.picFacebook.Margin = new System.Windows.Forms.Padding(10);
        this.picFacebook.Name = StringResolver.GetString(1998771591);
        this.picFacebook.Size = new System.Drawing.Size(47, 38);
        this.picFacebook.TabIndex = 18;
        // 
        // lnkFacebook
        // 
        this.lnkFacebook.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lnkFacebook.AutoSize = true;
        this.lnkFacebook.BackColor = System.Drawing.Color.Transparent;
        this.lnkFacebook.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lnkFacebook.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
        this.lnkFacebook.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.lnkFacebook.Location = new System.Drawing.Point(77, 20);
        this.lnkFacebook.Margin = new System.Windows.Forms.Padding(10);
        this.lnkFacebook.Name = StringResolver.GetString(1998771613);
        this.lnkFacebook.Size = new System.Drawing.Size(105, 17);
        this.lnkFacebook.TabIndex = 17;
        this.lnkFacebook.Text = StringResolver.GetString(1998771613);
        this.lnkFacebook.Resize += new System.EventHandler(this.XPanelPaid_Resize);
        // 
        // numFbPosts
        // 
        this.numFbPosts.Accessibility = null;
        this.numFbPosts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.numFbPosts.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.numFbPosts.DefaultWidth = 150;
        this.numFbPosts.FontLabelText = null;
        this.numFbPosts.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.numFbPosts.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.numFbPosts.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998771636))));
        this.numFbPosts.Location = new System.Drawing.Point(3, 64);
        this.numFbPosts.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.numFbPosts.MaximumValue = new decimal(new int[] { 1000, 0, 0, 0 });
        this.numFbPosts.DropDownDefaultIndex = null;
        this.numFbPosts.MinimumValue = new decimal(new int[] { 1, 0, 0, 0 });
        this.numFbPosts.Name = StringResolver.GetString(1998771288);
        this.numFbPosts.Size = new System.Drawing.Size(220, 30);
        this.numFbPosts.TabIndex = 7;
        this.numFbPosts.Text = StringResolver.GetString(1998771322);
        // 
        // lblFacebook
        // 
        this.lblFacebook.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.lblFacebook.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblFacebook.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblFacebook.Location = new System.Drawing.Point(0, 0);
        this.lblFacebook.Name = StringResolver.GetString(1998771220);
        this.lblFacebook.Size = new System.Drawing.Size(499, 20);
        this.lblFacebook.TabIndex = 5;
        this.lblFacebook.Text = StringResolver.GetString(1998690757);
        this.lblFacebook.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // cboFbColor
        // 
        this.cboFbColor.Accessibility = null;
        this.cboFbColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cboFbColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboFbColor.DefaultWidth = 150;
        this.cboFbColor.FontLabelText = null;
        this.cboFbColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboFbColor.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.cboFbColor.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998771250))));
        this.cboFbColor.Location = new System.Drawing.Point(3, 28);
        this.cboFbColor.DropDownDefaultIndex = null;
        this.cboFbColor.Name = StringResolver.GetString(1998771407);
        this.cboFbColor.DropDownEditable = true;
        this.cboFbColor.Size = new System.Drawing.Size(496, 30);
        this.cboFbColor.TabIndex = 6;
        this.cboFbColor.Text = StringResolver.GetString(1998771430);
        // 
        // pnlRight
        // 
        this.pnlRight.ColumnCount = 1;
        this.pnlRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.pnlRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.pnlRight.Controls.Add(this.pnlOptions, 0, 0);
        this.pnlRight.Controls.Add(this.pnlStorage, 0, 1);
        this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlRight.Location = new System.Drawing.Point(539, 76);
        this.pnlRight.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
        this.pnlRight.Name = StringResolver.GetString(1998771449);
        this.pnlRight.RowCount = 2;
        this.pnlRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.pnlRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.pnlRight.Size = new System.Drawing.Size(509, 481);
        this.pnlRight.TabIndex = 119;
        // 
        // pnlOptions
        // 
        this.pnlOptions.Controls.Add(this.lblOptions);
        this.pnlOptions.Controls.Add(this.chkAbuse);
        this.pnlOptions.Controls.Add(this.chkCaptcha);
        this.pnlOptions.Controls.Add(this.cboApproval);
        this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlOptions.Location = new System.Drawing.Point(0, 0);
        this.pnlOptions.Margin = new System.Windows.Forms.Padding(0);
        this.pnlOptions.Name = StringResolver.GetString(1998771336);
        this.pnlOptions.Size = new System.Drawing.Size(509, 150);
        this.pnlOptions.TabIndex = 0;
        // 
        // lblOptions
        // 
        this.lblOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.lblOptions.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblOptions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblOptions.Location = new System.Drawing.Point(0, 0);
        this.lblOptions.Name = StringResolver.GetString(1998771358);
        this.lblOptions.Size = new System.Drawing.Size(474, 20);
        this.lblOptions.TabIndex = 0;
        this.lblOptions.Text = StringResolver.GetString(1998771358);
        this.lblOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // chkAbuse
        // 
        this.chkAbuse.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.chkAbuse.AutoSize = true;
        this.chkAbuse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.chkAbuse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.chkAbuse.Location = new System.Drawing.Point(3, 127);
        this.chkAbuse.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.chkAbuse.Name = StringResolver.GetString(1998771372);
        this.chkAbuse.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.chkAbuse.Size = new System.Drawing.Size(136, 21);
        this.chkAbuse.TabIndex = 3;
        this.chkAbuse.Text = StringResolver.GetString(1998771372);
        // 
        // chkCaptcha
        // 
        this.chkCaptcha.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.chkCaptcha.AutoSize = true;
        this.chkCaptcha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.chkCaptcha.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.chkCaptcha.Location = new System.Drawing.Point(3, 96);
        this.chkCaptcha.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.chkCaptcha.Name = StringResolver.GetString(1998771011);
        this.chkCaptcha.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.chkCaptcha.Size = new System.Drawing.Size(158, 21);
        this.chkCaptcha.TabIndex = 2;
        this.chkCaptcha.Text = StringResolver.GetString(1998771011);
        // 
        // cboApproval
        // 
        this.cboApproval.Accessibility = null;
        this.cboApproval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cboApproval.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboApproval.IconSide = DynamicFieldControl.FieldState.None;
        this.cboApproval.DefaultWidth = 160;
        this.cboApproval.FontLabelText = null;
        this.cboApproval.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboApproval.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.cboApproval.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998771034))));
        this.cboApproval.Location = new System.Drawing.Point(3, 28);
        this.cboApproval.DropDownDefaultIndex = null;
        this.cboApproval.Name = StringResolver.GetString(1998771062);
        this.cboApproval.DropDownEditable = true;
        this.cboApproval.Size = new System.Drawing.Size(471, 56);
        this.cboApproval.TabIndex = 1;
        this.cboApproval.Text = StringResolver.GetString(1998770952);
        // 
        // pnlStorage
        // 
        this.pnlStorage.Controls.Add(this.lblStorage);
        this.pnlStorage.Controls.Add(this.cboStorage);
        this.pnlStorage.Controls.Add(this.txtFolder);
        this.pnlStorage.Controls.Add(this.chkNotify);
        this.pnlStorage.Controls.Add(this.txtEmailAddress);
        this.pnlStorage.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlStorage.Location = new System.Drawing.Point(0, 160);
        this.pnlStorage.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.pnlStorage.Name = StringResolver.GetString(1998770978);
        this.pnlStorage.Size = new System.Drawing.Size(509, 321);
        this.pnlStorage.TabIndex = 0;
        // 
        // CommentsSettingsPage
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.pnlContent);
        this.Name = StringResolver.GetString(1998770993);
        this.Controls.SetChildIndex(this.pnlContent, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.pnlWsx5.ResumeLayout(false);
        this.pnlColors.ResumeLayout(false);
        this.pnlColors.PerformLayout();
        this.pnlContent.ResumeLayout(false);
        this.pnlType.ResumeLayout(false);
        this.pnlSettings.ResumeLayout(false);
        this.pnlDisqus.ResumeLayout(false);
        this.pnlDisqusLink.ResumeLayout(false);
        this.pnlDisqusLink.PerformLayout();
        this.tblDisqusLink.ResumeLayout(false);
        this.tblDisqusLink.PerformLayout();
        this.pnlFacebook.ResumeLayout(false);
        this.pnlFacebookLink.ResumeLayout(false);
        this.pnlFacebookLink.PerformLayout();
        this.tblFacebookLink.ResumeLayout(false);
        this.tblFacebookLink.PerformLayout();
        this.pnlRight.ResumeLayout(false);
        this.pnlOptions.ResumeLayout(false);
        this.pnlOptions.PerformLayout();
        this.pnlStorage.ResumeLayout(false);
        this.pnlStorage.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    #region Component Declaration

    /// <summary>
    /// Owns the image lists and the error provider created with it, so Dispose releases them
    /// together.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private SeparatorLabel lblStorage;
    private System.Windows.Forms.ImageList imgStorage;
    private DynamicFieldControl cboStorage;
    private ActionLabel chkNotify;
    private DynamicFieldControl txtEmailAddress;
    private DynamicFieldControl cboOrder;
    private DynamicFieldControl txtFolder;
    private DynamicFieldControl cboStyle;
    private System.Windows.Forms.ImageList imgStyle;
    private SeparatorLabel lblStyle;
    private System.Windows.Forms.Panel pnlWsx5;
    private DynamicFieldControl cboStars;
    private System.Windows.Forms.TableLayoutPanel pnlContent;
    /// <summary>
    /// Its selected index drives provider-panel visibility and also gates pnlOptions and
    /// pnlStorage.
    /// </summary>
    private DynamicFieldControl cboType;
    private SeparatorLabel lblType;
    private System.Windows.Forms.Panel pnlSettings;
    private System.Windows.Forms.Panel pnlDisqus;
    private System.Windows.Forms.Panel pnlFacebook;
    private DynamicFieldControl numFbPosts;
    private SeparatorLabel lblFacebook;
    private DynamicFieldControl cboFbColor;
    private SeparatorLabel lblDisqus;
    private DynamicFieldControl txtSiteShortName;
    private System.Windows.Forms.ImageList imgType;
    private System.Windows.Forms.Panel pnlType;
    private DynamicFieldControl numPostsPerPage;
    private ActionLabel chkMultipleColumns;
    private System.Windows.Forms.Panel pnlColors;
    private RoundedPanel pnlDisqusLink;
    private System.Windows.Forms.TableLayoutPanel tblDisqusLink;
    private UnderlineLabel lnkDisqus;
    private System.Windows.Forms.Label picDisqus;
    private RoundedPanel pnlFacebookLink;
    private System.Windows.Forms.TableLayoutPanel tblFacebookLink;
    private System.Windows.Forms.Label picFacebook;
    private UnderlineLabel lnkFacebook;
    private SeparatorLabel lblLayout;
    private DynamicFieldControl colBorder;
    private DynamicFieldControl cboBorderRadius;
    private DynamicFieldControl colButtonFore;
    private DynamicFieldControl colButtonBack;
    private DynamicFieldControl colText;
    private DynamicFieldControl cboFont;
    private System.Windows.Forms.Panel pnlStorage;
    private System.Windows.Forms.Panel pnlOptions;
    private SeparatorLabel lblOptions;
    private ActionLabel chkAbuse;
    private ActionLabel chkCaptcha;
    private DynamicFieldControl cboApproval;
    private System.Windows.Forms.TableLayoutPanel pnlRight;

    #endregion
}
