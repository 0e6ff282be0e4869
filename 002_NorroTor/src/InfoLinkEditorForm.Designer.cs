partial class InfoLinkEditorForm
{
    /// <summary>
    /// Variable del diseñador requerida.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Limpiar los recursos que se estén utilizando.
    /// </summary>
    /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Código generado por el Diseñador de Windows Forms

    /// <summary>
    /// Método necesario para admitir el Diseñador. No se puede modificar
    /// el contenido de este método con el editor de código.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoLinkEditorForm));
        this._tabControl = new System.Windows.Forms.TabControl();
        this._pageData = new System.Windows.Forms.TabPage();
        this._lstLinkType = new System.Windows.Forms.ListView();
        this._colLstLinkType = new System.Windows.Forms.ColumnHeader();
        this._linkSmallImageList = new System.Windows.Forms.ImageList(this.components);
        this._pnlBlogData = new System.Windows.Forms.Panel();
        this._cbOpenInANewWindowBlog = new DynamicFieldControl();
        this._sepBlogOpening = new SeparatorLabel();
        this._tlpBlog = new System.Windows.Forms.TableLayoutPanel();
        this._cbBlogCategories = new DynamicFieldControl();
        this._cbUseBlogCategory = new RadioLabel();
        this._lstBlogPosts = new System.Windows.Forms.ListView();
        this._colLstBlogPostsTitle = new System.Windows.Forms.ColumnHeader();
        this._colLstBlogPostsDate = new System.Windows.Forms.ColumnHeader();
        this._cbUseOnlyCustomMessage = new RadioLabel();
        this._cbBlogAll = new RadioLabel();
        this._pnlPrintData = new System.Windows.Forms.Panel();
        this._lblPrinterFriendlyInfo = new UnderlineLabel(this.components);
        this._pnlSoundData = new System.Windows.Forms.Panel();
        this._txtSoundFile = new DynamicFieldControl();
        this._fbeLocalSound = new DynamicFieldControl();
        this._cbIsNotLocalFile = new RadioLabel();
        this._cbIsLocalSound = new RadioLabel();
        this._pnlMessageBoxData = new System.Windows.Forms.Panel();
        this._txtMbMessage = new DynamicFieldControl();
        this._lblMbMessage = new UnderlineLabel(this.components);
        this._ckbShowAsPopup = new ActionLabel();
        this._pnlRSSFeedData = new System.Windows.Forms.Panel();
        this._lblNoteRSS = new UnderlineLabel(this.components);
        this._pnlEmailData = new System.Windows.Forms.Panel();
        this._txtEmailAddress = new DynamicFieldControl();
        this._txtEmailBody = new DynamicFieldControl();
        this._txtEmailSubject = new DynamicFieldControl();
        this._ckbEnableEmailProtection = new ActionLabel();
        this._pnlMessagingData = new System.Windows.Forms.Panel();
        this._txtMessagingText = new DynamicFieldControl();
        this._txtMessagingApp = new DynamicFieldControl();
        this._lblMessagingNotification = new UnderlineLabel(this.components);
        this._txtMessagingRecipient = new DynamicFieldControl();
        this._cbPhoneType = new DynamicFieldControl();
        this._cbMessagingApp = new DynamicFieldControl();
        this._imageListRecipientApp = new System.Windows.Forms.ImageList(this.components);
        this._pnlURLData = new System.Windows.Forms.Panel();
        this._sepUrlRel = new SeparatorLabel();
        this._cbURLRel = new DynamicFieldControl();
        this._txtURLAddress = new DynamicFieldControl();
        this._fbeLocalURL = new DynamicFieldControl();
        this._cbURLInternetFile = new RadioLabel();
        this._cbURLLocalFile = new RadioLabel();
        this._pnlUrlOptions = new System.Windows.Forms.Panel();
        this._txtURLDescription = new DynamicFieldControl();
        this._cbURLWindowMode = new DynamicFieldControl();
        this._sepUrlOpening = new SeparatorLabel();
        this._newFixedWindowSize = new DynamicFieldControl();
        this._lblURLInternetFile = new UnderlineLabel(this.components);
        this._pnlPageData = new System.Windows.Forms.Panel();
        this._txtPageDescription = new DynamicFieldControl();
        this._cbPageWindowMode = new DynamicFieldControl();
        this._sepPageRel = new SeparatorLabel();
        this._cbPageRel = new DynamicFieldControl();
        this._cbPageAnchor = new DynamicFieldControl();
        this._sepPageOpening = new SeparatorLabel();
        this._newWindowSize = new DynamicFieldControl();
        this._pagePicker = new DynamicFieldControl();
        this._pnlShowboxGallery = new System.Windows.Forms.Panel();
        this._gcShowBox = new GalleryControl();
        this._cbShowThumbs = new ActionLabel();
        this._showBoxWindowSize = new DynamicFieldControl();
        this._sepShowBoxSize = new SeparatorLabel();
        this._pnlProductData = new System.Windows.Forms.Panel();
        this._tlpProduct = new System.Windows.Forms.TableLayoutPanel();
        this._lblProduct = new UnderlineLabel(this.components);
        this._productTree = new System.Windows.Forms.TreeView();
        this._imageListTree = new System.Windows.Forms.ImageList(this.components);
        this._ckbProductOption = new ActionLabel();
        this._txtProductQuantity = new DynamicFieldControl();
        this._cbProductAction = new DynamicFieldControl();
        this._pnlWidgetData = new System.Windows.Forms.Panel();
        this._ckbThirdOption = new ActionLabel();
        this._ckbSecondOption = new ActionLabel();
        this._ckbFirstOption = new ActionLabel();
        this._lblWidgetOptions = new UnderlineLabel(this.components);
        this._cbWidgetMode = new DynamicFieldControl();
        this._lblWidgetInfo = new UnderlineLabel(this.components);
        this._pnlNoData = new System.Windows.Forms.Panel();
        this._lblNoLink = new UnderlineLabel(this.components);
        this._pnlAreaData = new System.Windows.Forms.Panel();
        this._tlpArea = new System.Windows.Forms.TableLayoutPanel();
        this._rbSelectedArea = new RadioLabel();
        this._areaTree = new System.Windows.Forms.TreeView();
        this._rbAllAreas = new RadioLabel();
        this._lblAreaInfo = new UnderlineLabel(this.components);
        this._pageTextLink = new System.Windows.Forms.TabPage();
        this._sepTipImage = new SeparatorLabel();
        this._txtImageTipSize = new DynamicFieldControl();
        this._cbPositionImageTip = new DynamicFieldControl();
        this._imageListTipImage = new System.Windows.Forms.ImageList(this.components);
        this._txtTipWidth = new DynamicFieldControl();
        this._fbeTipImage = new DynamicFieldControl();
        this._txtTipText = new DynamicFieldControl();
        this._sepTipText = new SeparatorLabel();
        this._errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this._btnOk = new RoundedButton();
        this._btnCancel = new RoundedButton();
        this._toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this._tabControl.SuspendLayout();
        this._pageData.SuspendLayout();
        this._pnlBlogData.SuspendLayout();
        this._tlpBlog.SuspendLayout();
        this._pnlPrintData.SuspendLayout();
        this._pnlSoundData.SuspendLayout();
        this._pnlMessageBoxData.SuspendLayout();
        this._pnlRSSFeedData.SuspendLayout();
        this._pnlEmailData.SuspendLayout();
        this._pnlMessagingData.SuspendLayout();
        this._pnlURLData.SuspendLayout();
        this._pnlUrlOptions.SuspendLayout();
        this._pnlPageData.SuspendLayout();
        this._pnlShowboxGallery.SuspendLayout();
        this._pnlProductData.SuspendLayout();
        this._tlpProduct.SuspendLayout();
        this._pnlWidgetData.SuspendLayout();
        this._pnlNoData.SuspendLayout();
        this._pnlAreaData.SuspendLayout();
        this._tlpArea.SuspendLayout();
        this._pageTextLink.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).BeginInit();
        this.SuspendLayout();
        // 
        // _tabControl
        // 
        this._tabControl.Controls.Add(this._pageData);
        this._tabControl.Controls.Add(this._pageTextLink);
        this._tabControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._tabControl.Location = new System.Drawing.Point(13, 4);
        this._tabControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
        this._tabControl.Name = StringResolver.GetString(1999349281);
        this._tabControl.Padding = new System.Drawing.Point(15, 8);
        this._tabControl.SelectedIndex = 0;
        this._tabControl.Size = new System.Drawing.Size(685, 522);
        this._tabControl.TabIndex = 0;
        // 
        // _pageData
        // 
        this._pageData.BackColor = System.Drawing.Color.White;
        this._pageData.Controls.Add(this._lstLinkType);
        this._pageData.Controls.Add(this._pnlBlogData);
        this._pageData.Controls.Add(this._pnlPrintData);
        this._pageData.Controls.Add(this._pnlSoundData);
        this._pageData.Controls.Add(this._pnlMessageBoxData);
        this._pageData.Controls.Add(this._pnlRSSFeedData);
        this._pageData.Controls.Add(this._pnlEmailData);
        this._pageData.Controls.Add(this._pnlMessagingData);
        this._pageData.Controls.Add(this._pnlURLData);
        this._pageData.Controls.Add(this._pnlPageData);
        this._pageData.Controls.Add(this._pnlShowboxGallery);
        this._pageData.Controls.Add(this._pnlProductData);
        this._pageData.Controls.Add(this._pnlWidgetData);
        this._pageData.Controls.Add(this._pnlNoData);
        this._pageData.Controls.Add(this._pnlAreaData);
        this._pageData.Location = new System.Drawing.Point(4, 39);
        this._pageData.Name = StringResolver.GetString(1999350231);
        this._pageData.Padding = new System.Windows.Forms.Padding(3);
        this._pageData.Size = new System.Drawing.Size(677, 479);
        this._pageData.TabIndex = 0;
        this._pageData.Text = StringResolver.GetString(1999350231);
        // 
        // _lstLinkType
        // 
        this._lstLinkType.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this._colLstLinkType});
        this._lstLinkType.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._lstLinkType.FullRowSelect = true;
        this._lstLinkType.HideSelection = false;
        this._lstLinkType.LabelWrap = false;
        this._lstLinkType.Location = new System.Drawing.Point(20, 23);
        this._lstLinkType.Margin = new System.Windows.Forms.Padding(20);
        this._lstLinkType.MultiSelect = false;
        this._lstLinkType.Name = StringResolver.GetString(1999338258);
        this._lstLinkType.ShowGroups = false;
        this._lstLinkType.Size = new System.Drawing.Size(196, 431);
        this._lstLinkType.SmallImageList = this._linkSmallImageList;
        this._lstLinkType.TabIndex = 0;
        this._lstLinkType.TileSize = new System.Drawing.Size(190, 25);
        this._lstLinkType.UseCompatibleStateImageBehavior = false;
        this._lstLinkType.View = System.Windows.Forms.View.List;
        this._lstLinkType.SelectedIndexChanged += new System.EventHandler(this.LstLinkType_SelectedIndexChanged);
        // 
        // _colLstLinkType
        // 
        this._colLstLinkType.Width = 200;
        // 
        // _linkSmallImageList
        // 
        this._linkSmallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.GetString(1999338269))));
        this._linkSmallImageList.TransparentColor = System.Drawing.Color.Magenta;
        this._linkSmallImageList.Images.SetKeyName(0, StringResolver.GetString(1999338299));
        this._linkSmallImageList.Images.SetKeyName(1, StringResolver.GetString(1999338442));
        this._linkSmallImageList.Images.SetKeyName(2, StringResolver.GetString(1999338453));
        this._linkSmallImageList.Images.SetKeyName(3, StringResolver.GetString(1999338468));
        this._linkSmallImageList.Images.SetKeyName(4, StringResolver.GetString(1999338490));
        this._linkSmallImageList.Images.SetKeyName(5, StringResolver.GetString(1999338376));
        this._linkSmallImageList.Images.SetKeyName(6, StringResolver.GetString(1999338392));
        this._linkSmallImageList.Images.SetKeyName(7, StringResolver.GetString(1999338415));
        this._linkSmallImageList.Images.SetKeyName(8, StringResolver.GetString(1999338431));
        this._linkSmallImageList.Images.SetKeyName(9, StringResolver.GetString(1999338063));
        this._linkSmallImageList.Images.SetKeyName(10, StringResolver.GetString(1999338082));
        this._linkSmallImageList.Images.SetKeyName(11, StringResolver.GetString(1999338096));
        this._linkSmallImageList.Images.SetKeyName(12, StringResolver.GetString(1999337987));
        this._linkSmallImageList.Images.SetKeyName(13, StringResolver.GetString(1999337997));
        this._linkSmallImageList.Images.SetKeyName(14, StringResolver.GetString(1999338016));
        this._linkSmallImageList.Images.SetKeyName(15, StringResolver.GetString(1999338036));
        this._linkSmallImageList.Images.SetKeyName(16, StringResolver.GetString(1999338184));
        // 
        // _pnlBlogData
        // 
        this._pnlBlogData.BackColor = System.Drawing.Color.White;
        this._pnlBlogData.Controls.Add(this._cbOpenInANewWindowBlog);
        this._pnlBlogData.Controls.Add(this._sepBlogOpening);
        this._pnlBlogData.Controls.Add(this._tlpBlog);
        this._pnlBlogData.Location = new System.Drawing.Point(235, 23);
        this._pnlBlogData.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
        this._pnlBlogData.Name = StringResolver.GetString(1999338205);
        this._pnlBlogData.Size = new System.Drawing.Size(442, 431);
        this._pnlBlogData.TabIndex = 81;
        this._pnlBlogData.Visible = false;
        // 
        // _cbOpenInANewWindowBlog
        // 
        this._cbOpenInANewWindowBlog.Accessibility = null;
        this._cbOpenInANewWindowBlog.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._cbOpenInANewWindowBlog.DefaultWidth = 0;
        this._cbOpenInANewWindowBlog.FontLabelText = null;
        this._cbOpenInANewWindowBlog.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cbOpenInANewWindowBlog.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this._cbOpenInANewWindowBlog.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999338223))));
        this._cbOpenInANewWindowBlog.Location = new System.Drawing.Point(0, 401);
        this._cbOpenInANewWindowBlog.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._cbOpenInANewWindowBlog.DropDownDefaultIndex = null;
        this._cbOpenInANewWindowBlog.Name = StringResolver.GetString(1999338123);
        ((System.Windows.Forms.Control)this._cbOpenInANewWindowBlog).Size = new System.Drawing.Size(420, 30);
        this._cbOpenInANewWindowBlog.TabIndex = 6;
        // 
        // _sepBlogOpening
        // 
        this._sepBlogOpening.TextColor = System.Drawing.Color.FromArgb(0, 51, 153);
        this._sepBlogOpening.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._sepBlogOpening.Location = new System.Drawing.Point(1, 371);
        this._sepBlogOpening.Name = StringResolver.GetString(1999338141);
        this._sepBlogOpening.Size = new System.Drawing.Size(419, 20);
        this._sepBlogOpening.TabIndex = 5;
        this._sepBlogOpening.Text = StringResolver.GetString(1998768878);
        this._sepBlogOpening.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _tlpBlog
        // 
        this._tlpBlog.ColumnCount = 1;
        this._tlpBlog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._tlpBlog.Controls.Add(this._cbBlogCategories, 0, 2);
        this._tlpBlog.Controls.Add(this._cbUseBlogCategory, 0, 1);
        this._tlpBlog.Controls.Add(this._lstBlogPosts, 0, 4);
        this._tlpBlog.Controls.Add(this._cbUseOnlyCustomMessage, 0, 3);
        this._tlpBlog.Controls.Add(this._cbBlogAll, 0, 0);
        this._tlpBlog.Location = new System.Drawing.Point(0, 0);
        this._tlpBlog.Name = StringResolver.GetString(1999338163);
        this._tlpBlog.RowCount = 5;
        this._tlpBlog.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this._tlpBlog.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this._tlpBlog.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this._tlpBlog.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this._tlpBlog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._tlpBlog.Size = new System.Drawing.Size(442, 357);
        this._tlpBlog.TabIndex = 0;
        // 
        // _cbBlogCategories
        // 
        this._cbBlogCategories.Accessibility = null;
        this._cbBlogCategories.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._cbBlogCategories.DefaultWidth = 120;
        this._cbBlogCategories.FontLabelText = null;
        this._cbBlogCategories.Enabled = false;
        this._cbBlogCategories.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cbBlogCategories.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this._cbBlogCategories.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999338173))));
        this._cbBlogCategories.Location = new System.Drawing.Point(0, 54);
        this._cbBlogCategories.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._cbBlogCategories.DropDownDefaultIndex = null;
        this._cbBlogCategories.Name = StringResolver.GetString(1999337817);
        ((System.Windows.Forms.Control)this._cbBlogCategories).Size = new System.Drawing.Size(417, 30);
        this._cbBlogCategories.TabIndex = 2;
        this._cbBlogCategories.Text = StringResolver.GetString(1998680450);
        // 
        // _cbUseBlogCategory
        // 
        this._cbUseBlogCategory.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._cbUseBlogCategory.AutoSize = true;
        this._cbUseBlogCategory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._cbUseBlogCategory.Dock = System.Windows.Forms.DockStyle.Fill;
        this._cbUseBlogCategory.Location = new System.Drawing.Point(3, 28);
        this._cbUseBlogCategory.OuterMargin = new System.Windows.Forms.Padding(3, 8, 25, 0);
        this._cbUseBlogCategory.Name = StringResolver.GetString(1999337843);
        this._cbUseBlogCategory.Size = new System.Drawing.Size(414, 20);
        this._cbUseBlogCategory.TabIndex = 1;
        this._cbUseBlogCategory.TabStop = true;
        this._cbUseBlogCategory.Text = StringResolver.GetString(1999337737);
        this._cbUseBlogCategory.AddClickListener(new System.EventHandler(this.CbUseBlogCategory_Click));
        // 
        // _lstBlogPosts
        // 
        this._lstBlogPosts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this._colLstBlogPostsTitle,
        this._colLstBlogPostsDate});
        this._lstBlogPosts.Dock = System.Windows.Forms.DockStyle.Fill;
        this._lstBlogPosts.Enabled = false;
        this._lstBlogPosts.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._lstBlogPosts.FullRowSelect = true;
        this._lstBlogPosts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this._lstBlogPosts.HideSelection = false;
        this._lstBlogPosts.Location = new System.Drawing.Point(27, 120);
        this._lstBlogPosts.Margin = new System.Windows.Forms.Padding(27, 8, 25, 0);
        this._lstBlogPosts.MultiSelect = false;
        this._lstBlogPosts.Name = StringResolver.GetString(1999337767);
        this._lstBlogPosts.Size = new System.Drawing.Size(390, 237);
        this._lstBlogPosts.TabIndex = 4;
        this._lstBlogPosts.UseCompatibleStateImageBehavior = false;
        this._lstBlogPosts.View = System.Windows.Forms.View.Details;
        // 
        // _colLstBlogPostsTitle
        // 
        this._colLstBlogPostsTitle.Text = StringResolver.GetString(1998689537);
        this._colLstBlogPostsTitle.Width = 255;
        // 
        // _colLstBlogPostsDate
        // 
        this._colLstBlogPostsDate.Text = StringResolver.GetString(1998600493);
        this._colLstBlogPostsDate.Width = 110;
        // 
        // _cbUseOnlyCustomMessage
        // 
        this._cbUseOnlyCustomMessage.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._cbUseOnlyCustomMessage.AutoSize = true;
        this._cbUseOnlyCustomMessage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._cbUseOnlyCustomMessage.Dock = System.Windows.Forms.DockStyle.Fill;
        this._cbUseOnlyCustomMessage.Location = new System.Drawing.Point(3, 92);
        this._cbUseOnlyCustomMessage.OuterMargin = new System.Windows.Forms.Padding(3, 8, 25, 0);
        this._cbUseOnlyCustomMessage.Name = StringResolver.GetString(1999337787);
        this._cbUseOnlyCustomMessage.Size = new System.Drawing.Size(414, 20);
        this._cbUseOnlyCustomMessage.TabIndex = 3;
        this._cbUseOnlyCustomMessage.TabStop = true;
        this._cbUseOnlyCustomMessage.Text = StringResolver.GetString(1999337938);
        this._cbUseOnlyCustomMessage.AddClickListener(new System.EventHandler(this.BlogOption_Click));
        // 
        // _cbBlogAll
        // 
        this._cbBlogAll.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._cbBlogAll.AutoSize = true;
        this._cbBlogAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._cbBlogAll.Checked = true;
        this._cbBlogAll.Dock = System.Windows.Forms.DockStyle.Fill;
        this._cbBlogAll.Location = new System.Drawing.Point(3, 0);
        this._cbBlogAll.OuterMargin = new System.Windows.Forms.Padding(3, 0, 25, 0);
        this._cbBlogAll.Name = StringResolver.GetString(1999337957);
        this._cbBlogAll.Size = new System.Drawing.Size(414, 20);
        this._cbBlogAll.TabIndex = 0;
        this._cbBlogAll.TabStop = true;
        this._cbBlogAll.Text = StringResolver.GetString(1999337983);
        this._cbBlogAll.AddClickListener(new System.EventHandler(this.BlogOption_Click));
        // 
        // _pnlPrintData
        // 
        this._pnlPrintData.BackColor = System.Drawing.Color.White;
        this._pnlPrintData.Controls.Add(this._lblPrinterFriendlyInfo);
        this._pnlPrintData.Location = new System.Drawing.Point(235, 23);
        this._pnlPrintData.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
        this._pnlPrintData.Name = StringResolver.GetString(1999337873);
        this._pnlPrintData.Size = new System.Drawing.Size(442, 431);
        this._pnlPrintData.TabIndex = 72;
        this._pnlPrintData.Visible = false;
        // 
        // _lblPrinterFriendlyInfo
        // 
        this._lblPrinterFriendlyInfo.BackColor = System.Drawing.Color.White;
        this._lblPrinterFriendlyInfo.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._lblPrinterFriendlyInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblPrinterFriendlyInfo.Location = new System.Drawing.Point(0, 0);
        this._lblPrinterFriendlyInfo.Name = StringResolver.GetString(1999337888);
        this._lblPrinterFriendlyInfo.Size = new System.Drawing.Size(420, 129);
        this._lblPrinterFriendlyInfo.TabIndex = 1;
        this._lblPrinterFriendlyInfo.Text = StringResolver.GetString(1999337888);
        // 
        // _pnlSoundData
        // 
        this._pnlSoundData.BackColor = System.Drawing.Color.White;
        this._pnlSoundData.Controls.Add(this._txtSoundFile);
        this._pnlSoundData.Controls.Add(this._fbeLocalSound);
        this._pnlSoundData.Controls.Add(this._cbIsNotLocalFile);
        this._pnlSoundData.Controls.Add(this._cbIsLocalSound);
        this._pnlSoundData.Location = new System.Drawing.Point(235, 23);
        this._pnlSoundData.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
        this._pnlSoundData.Name = StringResolver.GetString(1999337907);
        this._pnlSoundData.Size = new System.Drawing.Size(442, 431);
        this._pnlSoundData.TabIndex = 70;
        this._pnlSoundData.Visible = false;
        // 
        // _txtSoundFile
        // 
        this._txtSoundFile.Accessibility = null;
        this._txtSoundFile.AutoComplete = true;
        this._txtSoundFile.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtSoundFile.IconSide = DynamicFieldControl.FieldState.Browse;
        this._txtSoundFile.DefaultWidth = 120;
        this._txtSoundFile.FontLabelText = null;
        this._txtSoundFile.FileFilter = string.Empty;
        this._txtSoundFile.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtSoundFile.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999337538))));
        this._txtSoundFile.Location = new System.Drawing.Point(22, 92);
        this._txtSoundFile.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtSoundFile.DropDownDefaultIndex = null;
        this._txtSoundFile.Name = StringResolver.GetString(1999337561);
        ((System.Windows.Forms.Control)this._txtSoundFile).Size = new System.Drawing.Size(398, 30);
        this._txtSoundFile.TabIndex = 3;
        this._txtSoundFile.AddClickListener(new System.EventHandler(this.FileField_Click));
        // 
        // _fbeLocalSound
        // 
        this._fbeLocalSound.Accessibility = null;
        this._fbeLocalSound.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._fbeLocalSound.IconSide = DynamicFieldControl.FieldState.Browse;
        this._fbeLocalSound.DefaultWidth = 120;
        this._fbeLocalSound.FontLabelText = null;
        this._fbeLocalSound.FileFilter = StringResolver.GetString(1999337586);
        this._fbeLocalSound.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._fbeLocalSound.InputKind = DynamicFieldControl.EditorKind.File;
        this._fbeLocalSound.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999337501))));
        this._fbeLocalSound.Location = new System.Drawing.Point(22, 26);
        this._fbeLocalSound.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._fbeLocalSound.DropDownDefaultIndex = null;
        this._fbeLocalSound.Name = StringResolver.GetString(1999337531);
        ((System.Windows.Forms.Control)this._fbeLocalSound).Size = new System.Drawing.Size(398, 30);
        this._fbeLocalSound.TabIndex = 1;
        // 
        // _cbIsNotLocalFile
        // 
        this._cbIsNotLocalFile.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._cbIsNotLocalFile.AutoSize = true;
        this._cbIsNotLocalFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._cbIsNotLocalFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._cbIsNotLocalFile.Location = new System.Drawing.Point(2, 66);
        this._cbIsNotLocalFile.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this._cbIsNotLocalFile.Name = StringResolver.GetString(1999337679);
        this._cbIsNotLocalFile.Size = new System.Drawing.Size(118, 20);
        this._cbIsNotLocalFile.TabIndex = 2;
        this._cbIsNotLocalFile.Text = StringResolver.GetString(1999337696);
        // 
        // _cbIsLocalSound
        // 
        this._cbIsLocalSound.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._cbIsLocalSound.AutoSize = true;
        this._cbIsLocalSound.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._cbIsLocalSound.Checked = true;
        this._cbIsLocalSound.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._cbIsLocalSound.Location = new System.Drawing.Point(0, 0);
        this._cbIsLocalSound.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this._cbIsLocalSound.Name = StringResolver.GetString(1999337716);
        this._cbIsLocalSound.Size = new System.Drawing.Size(110, 20);
        this._cbIsLocalSound.TabIndex = 0;
        this._cbIsLocalSound.TabStop = true;
        this._cbIsLocalSound.Text = StringResolver.GetString(1999337608);
        // 
        // _pnlMessageBoxData
        // 
        this._pnlMessageBoxData.BackColor = System.Drawing.Color.White;
        this._pnlMessageBoxData.Controls.Add(this._txtMbMessage);
        this._pnlMessageBoxData.Controls.Add(this._lblMbMessage);
        this._pnlMessageBoxData.Controls.Add(this._ckbShowAsPopup);
        this._pnlMessageBoxData.Location = new System.Drawing.Point(235, 23);
        this._pnlMessageBoxData.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
        this._pnlMessageBoxData.Name = StringResolver.GetString(1999337631);
        this._pnlMessageBoxData.Size = new System.Drawing.Size(442, 431);
        this._pnlMessageBoxData.TabIndex = 44;
        this._pnlMessageBoxData.Visible = false;
        // 
        // _txtMbMessage
        // 
        this._txtMbMessage.Accessibility = null;
        this._txtMbMessage.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtMbMessage.IconSide = DynamicFieldControl.FieldState.Normal;
        this._txtMbMessage.FontLabelText = null;
        this._txtMbMessage.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtMbMessage.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999337651))));
        this._txtMbMessage.Location = new System.Drawing.Point(0, 51);
        this._txtMbMessage.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtMbMessage.DropDownDefaultIndex = null;
        this._txtMbMessage.IsEscaped = true;
        this._txtMbMessage.Name = StringResolver.GetString(1999337289);
        ((System.Windows.Forms.Control)this._txtMbMessage).Size = new System.Drawing.Size(420, 148);
        this._txtMbMessage.TabIndex = 1;
        this._txtMbMessage.Text = StringResolver.GetString(1999337309);
        // 
        // _lblMbMessage
        // 
        this._lblMbMessage.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._lblMbMessage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblMbMessage.Location = new System.Drawing.Point(0, 0);
        this._lblMbMessage.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this._lblMbMessage.Name = StringResolver.GetString(1999337329);
        this._lblMbMessage.Size = new System.Drawing.Size(420, 40);
        this._lblMbMessage.TabIndex = 0;
        this._lblMbMessage.Text = StringResolver.GetString(1999337329);
        // 
        // _ckbShowAsPopup
        // 
        this._ckbShowAsPopup.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._ckbShowAsPopup.AutoSize = true;
        this._ckbShowAsPopup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._ckbShowAsPopup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._ckbShowAsPopup.Location = new System.Drawing.Point(3, 208);
        this._ckbShowAsPopup.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this._ckbShowAsPopup.Name = StringResolver.GetString(1999337225);
        this._ckbShowAsPopup.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this._ckbShowAsPopup.Size = new System.Drawing.Size(174, 21);
        this._ckbShowAsPopup.TabIndex = 2;
        this._ckbShowAsPopup.Text = StringResolver.GetString(1999337225);
        // 
        // _pnlRSSFeedData
        // 
        this._pnlRSSFeedData.BackColor = System.Drawing.Color.White;
        this._pnlRSSFeedData.Controls.Add(this._lblNoteRSS);
        this._pnlRSSFeedData.Location = new System.Drawing.Point(235, 23);
        this._pnlRSSFeedData.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
        this._pnlRSSFeedData.Name = StringResolver.GetString(1999337254);
        this._pnlRSSFeedData.Size = new System.Drawing.Size(442, 431);
        this._pnlRSSFeedData.TabIndex = 79;
        this._pnlRSSFeedData.Visible = false;
        // 
        // _lblNoteRSS
        // 
        this._lblNoteRSS.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._lblNoteRSS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblNoteRSS.Location = new System.Drawing.Point(0, 0);
        this._lblNoteRSS.Name = StringResolver.GetString(1999337271);
        this._lblNoteRSS.Size = new System.Drawing.Size(420, 151);
        this._lblNoteRSS.TabIndex = 0;
        this._lblNoteRSS.Text = StringResolver.GetString(1999337271);
        // 
        // _pnlEmailData
        // 
        this._pnlEmailData.BackColor = System.Drawing.Color.White;
        this._pnlEmailData.Controls.Add(this._txtEmailAddress);
        this._pnlEmailData.Controls.Add(this._txtEmailBody);
        this._pnlEmailData.Controls.Add(this._txtEmailSubject);
        this._pnlEmailData.Controls.Add(this._ckbEnableEmailProtection);
        this._pnlEmailData.Location = new System.Drawing.Point(235, 23);
        this._pnlEmailData.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
        this._pnlEmailData.Name = StringResolver.GetString(1999348268);
        this._pnlEmailData.Size = new System.Drawing.Size(442, 431);
        this._pnlEmailData.TabIndex = 45;
        this._pnlEmailData.Visible = false;
        // 
        // _txtEmailAddress
        // 
        this._txtEmailAddress.Accessibility = null;
        this._txtEmailAddress.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtEmailAddress.IconSide = DynamicFieldControl.FieldState.Normal;
        this._txtEmailAddress.FontLabelText = null;
        this._txtEmailAddress.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtEmailAddress.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999337412))));
        this._txtEmailAddress.Location = new System.Drawing.Point(0, 0);
        this._txtEmailAddress.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtEmailAddress.DropDownDefaultIndex = null;
        this._txtEmailAddress.Name = StringResolver.GetString(1999337437);
        ((System.Windows.Forms.Control)this._txtEmailAddress).Size = new System.Drawing.Size(420, 56);
        this._txtEmailAddress.TabIndex = 0;
        this._txtEmailAddress.Text = StringResolver.GetString(1999337456);
        // 
        // _txtEmailBody
        // 
        this._txtEmailBody.Accessibility = null;
        this._txtEmailBody.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtEmailBody.IconSide = DynamicFieldControl.FieldState.Normal;
        this._txtEmailBody.FontLabelText = null;
        this._txtEmailBody.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtEmailBody.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999337351))));
        this._txtEmailBody.Location = new System.Drawing.Point(0, 124);
        this._txtEmailBody.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtEmailBody.DropDownDefaultIndex = null;
        this._txtEmailBody.IsEscaped = true;
        this._txtEmailBody.Name = StringResolver.GetString(1999337379);
        ((System.Windows.Forms.Control)this._txtEmailBody).Size = new System.Drawing.Size(420, 148);
        this._txtEmailBody.TabIndex = 2;
        this._txtEmailBody.Text = StringResolver.GetString(1999337397);
        // 
        // _txtEmailSubject
        // 
        this._txtEmailSubject.Accessibility = null;
        this._txtEmailSubject.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtEmailSubject.IconSide = DynamicFieldControl.FieldState.Normal;
        this._txtEmailSubject.FontLabelText = null;
        this._txtEmailSubject.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtEmailSubject.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999337039))));
        this._txtEmailSubject.Location = new System.Drawing.Point(0, 62);
        this._txtEmailSubject.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtEmailSubject.DropDownDefaultIndex = null;
        this._txtEmailSubject.Name = StringResolver.GetString(1999337067);
        ((System.Windows.Forms.Control)this._txtEmailSubject).Size = new System.Drawing.Size(420, 56);
        this._txtEmailSubject.TabIndex = 1;
        this._txtEmailSubject.Text = StringResolver.GetString(1999337085);
        // 
        // _ckbEnableEmailProtection
        // 
        this._ckbEnableEmailProtection.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._ckbEnableEmailProtection.AutoSize = true;
        this._ckbEnableEmailProtection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._ckbEnableEmailProtection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._ckbEnableEmailProtection.Location = new System.Drawing.Point(0, 279);
        this._ckbEnableEmailProtection.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this._ckbEnableEmailProtection.Name = StringResolver.GetString(1999336983);
        this._ckbEnableEmailProtection.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this._ckbEnableEmailProtection.Size = new System.Drawing.Size(164, 21);
        this._ckbEnableEmailProtection.TabIndex = 3;
        this._ckbEnableEmailProtection.Text = StringResolver.GetString(1999336983);
        // 
        // _pnlMessagingData
        // 
        this._pnlMessagingData.BackColor = System.Drawing.Color.White;
        this._pnlMessagingData.Controls.Add(this._txtMessagingText);
        this._pnlMessagingData.Controls.Add(this._txtMessagingApp);
        this._pnlMessagingData.Controls.Add(this._lblMessagingNotification);
        this._pnlMessagingData.Controls.Add(this._txtMessagingRecipient);
        this._pnlMessagingData.Controls.Add(this._cbPhoneType);
        this._pnlMessagingData.Controls.Add(this._cbMessagingApp);
        this._pnlMessagingData.Location = new System.Drawing.Point(235, 23);
        this._pnlMessagingData.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
        this._pnlMessagingData.Name = StringResolver.GetString(1999337004);
        this._pnlMessagingData.Size = new System.Drawing.Size(442, 431);
        this._pnlMessagingData.TabIndex = 77;
        this._pnlMessagingData.Visible = false;
        // 
        // _txtMessagingText
        // 
        this._txtMessagingText.Accessibility = null;
        this._txtMessagingText.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtMessagingText.IconSide = DynamicFieldControl.FieldState.Normal;
        this._txtMessagingText.FontLabelText = null;
        this._txtMessagingText.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtMessagingText.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999337022))));
        this._txtMessagingText.Location = new System.Drawing.Point(0, 270);
        this._txtMessagingText.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtMessagingText.DropDownDefaultIndex = null;
        this._txtMessagingText.Name = StringResolver.GetString(1999337173);
        this._txtMessagingText.AutoSelect = false;
        ((System.Windows.Forms.Control)this._txtMessagingText).Size = new System.Drawing.Size(419, 56);
        this._txtMessagingText.TabIndex = 5;
        this._txtMessagingText.Text = StringResolver.GetString(1999337198);
        // 
        // _txtMessagingApp
        // 
        this._txtMessagingApp.Accessibility = null;
        this._txtMessagingApp.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtMessagingApp.IconSide = DynamicFieldControl.FieldState.Normal;
        this._txtMessagingApp.FontLabelText = null;
        this._txtMessagingApp.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtMessagingApp.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999337091))));
        this._txtMessagingApp.Location = new System.Drawing.Point(0, 132);
        this._txtMessagingApp.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtMessagingApp.DropDownDefaultIndex = null;
        this._txtMessagingApp.Name = StringResolver.GetString(1999337118);
        ((System.Windows.Forms.Control)this._txtMessagingApp).Size = new System.Drawing.Size(419, 56);
        this._txtMessagingApp.TabIndex = 0;
        this._txtMessagingApp.Text = StringResolver.GetString(1999337139);
        // 
        // _lblMessagingNotification
        // 
        this._lblMessagingNotification.BackColor = System.Drawing.Color.FromArgb(243, 245, 247);
        this._lblMessagingNotification.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
        this._lblMessagingNotification.ForeColor = System.Drawing.Color.Black;
        this._lblMessagingNotification.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblMessagingNotification.Location = new System.Drawing.Point(-1, 200);
        this._lblMessagingNotification.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this._lblMessagingNotification.Name = StringResolver.GetString(1999336772);
        this._lblMessagingNotification.Padding = new System.Windows.Forms.Padding(15);
        this._lblMessagingNotification.Size = new System.Drawing.Size(421, 64);
        this._lblMessagingNotification.TabIndex = 6;
        this._lblMessagingNotification.Text = StringResolver.GetString(1999336772);
        this._lblMessagingNotification.Visible = false;
        // 
        // _txtMessagingRecipient
        // 
        this._txtMessagingRecipient.Accessibility = null;
        this._txtMessagingRecipient.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtMessagingRecipient.IconSide = DynamicFieldControl.FieldState.Normal;
        this._txtMessagingRecipient.FontLabelText = null;
        this._txtMessagingRecipient.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtMessagingRecipient.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999336802))));
        this._txtMessagingRecipient.Location = new System.Drawing.Point(0, 132);
        this._txtMessagingRecipient.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtMessagingRecipient.DropDownDefaultIndex = null;
        this._txtMessagingRecipient.Name = StringResolver.GetString(1999336824);
        ((System.Windows.Forms.Control)this._txtMessagingRecipient).Size = new System.Drawing.Size(357, 56);
        this._txtMessagingRecipient.TabIndex = 4;
        this._txtMessagingRecipient.Text = StringResolver.GetString(1999336716);
        // 
        // _cbPhoneType
        // 
        this._cbPhoneType.Accessibility = null;
        this._cbPhoneType.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._cbPhoneType.IconSide = DynamicFieldControl.FieldState.Normal;
        this._cbPhoneType.FontLabelText = null;
        this._cbPhoneType.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cbPhoneType.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this._cbPhoneType.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999336736))));
        this._cbPhoneType.Location = new System.Drawing.Point(0, 68);
        this._cbPhoneType.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._cbPhoneType.DropDownDefaultIndex = null;
        this._cbPhoneType.Name = StringResolver.GetString(1999336766);
        ((System.Windows.Forms.Control)this._cbPhoneType).Size = new System.Drawing.Size(419, 56);
        this._cbPhoneType.TabIndex = 1;
        this._cbPhoneType.Text = StringResolver.GetString(1999336914);
        // 
        // _cbMessagingApp
        // 
        this._cbMessagingApp.Accessibility = null;
        this._cbMessagingApp.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._cbMessagingApp.IconSide = DynamicFieldControl.FieldState.Normal;
        this._cbMessagingApp.FontLabelText = null;
        this._cbMessagingApp.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cbMessagingApp.ImageList = this._imageListRecipientApp;
        this._cbMessagingApp.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this._cbMessagingApp.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999336934))));
        this._cbMessagingApp.Location = new System.Drawing.Point(0, 0);
        this._cbMessagingApp.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._cbMessagingApp.DropDownDefaultIndex = null;
        this._cbMessagingApp.Name = StringResolver.GetString(1999336957);
        ((System.Windows.Forms.Control)this._cbMessagingApp).Size = new System.Drawing.Size(420, 60);
        this._cbMessagingApp.TabIndex = 3;
        this._cbMessagingApp.Text = StringResolver.GetString(1999336854);
        this._cbMessagingApp.AddClickListener(new System.EventHandler(this.CbMessagingApp_Click));
        // 
        // _imageListRecipientApp
        // 
        this._imageListRecipientApp.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.GetString(1999336875))));
        this._imageListRecipientApp.TransparentColor = System.Drawing.Color.Transparent;
        this._imageListRecipientApp.Images.SetKeyName(0, StringResolver.GetString(1999336520));
        this._imageListRecipientApp.Images.SetKeyName(1, StringResolver.GetString(1999336536));
        this._imageListRecipientApp.Images.SetKeyName(2, StringResolver.GetString(1999336552));
        this._imageListRecipientApp.Images.SetKeyName(3, StringResolver.GetString(1999336575));
        this._imageListRecipientApp.Images.SetKeyName(4, StringResolver.GetString(1999336466));
        this._imageListRecipientApp.Images.SetKeyName(5, StringResolver.GetString(1999336481));
        this._imageListRecipientApp.Images.SetKeyName(6, StringResolver.GetString(1999336497));
        // 
        // _pnlURLData
        // 
        this._pnlURLData.BackColor = System.Drawing.Color.White;
        this._pnlURLData.Controls.Add(this._sepUrlRel);
        this._pnlURLData.Controls.Add(this._cbURLRel);
        this._pnlURLData.Controls.Add(this._txtURLAddress);
        this._pnlURLData.Controls.Add(this._fbeLocalURL);
        this._pnlURLData.Controls.Add(this._cbURLInternetFile);
        this._pnlURLData.Controls.Add(this._cbURLLocalFile);
        this._pnlURLData.Controls.Add(this._pnlUrlOptions);
        this._pnlURLData.Controls.Add(this._lblURLInternetFile);
        this._pnlURLData.Location = new System.Drawing.Point(235, 23);
        this._pnlURLData.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
        this._pnlURLData.Name = StringResolver.GetString(1999336645);
        this._pnlURLData.Size = new System.Drawing.Size(442, 431);
        this._pnlURLData.TabIndex = 76;
        this._pnlURLData.Visible = false;
        // 
        // _sepUrlRel
        // 
        this._sepUrlRel.TextColor = System.Drawing.Color.FromArgb(0, 51, 153);
        this._sepUrlRel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._sepUrlRel.Location = new System.Drawing.Point(0, 352);
        this._sepUrlRel.Name = StringResolver.GetString(1999336666);
        this._sepUrlRel.Size = new System.Drawing.Size(420, 20);
        this._sepUrlRel.TabIndex = 9;
        this._sepUrlRel.Text = StringResolver.GetString(1998698917);
        this._sepUrlRel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _cbURLRel
        // 
        this._cbURLRel.Accessibility = null;
        this._cbURLRel.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._cbURLRel.IsHidden = true;
        this._cbURLRel.DefaultWidth = 145;
        this._cbURLRel.FontLabelText = null;
        this._cbURLRel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cbURLRel.InputKind = DynamicFieldControl.EditorKind.EditableDropDown;
        this._cbURLRel.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999336686))));
        this._cbURLRel.Location = new System.Drawing.Point(0, 381);
        this._cbURLRel.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._cbURLRel.DropDownDefaultIndex = null;
        this._cbURLRel.Name = StringResolver.GetString(1999336581);
        ((System.Windows.Forms.Control)this._cbURLRel).Size = new System.Drawing.Size(420, 30);
        this._cbURLRel.TabIndex = 5;
        this._cbURLRel.Text = StringResolver.GetString(1999336606);
        // 
        // _txtURLAddress
        // 
        this._txtURLAddress.Accessibility = null;
        this._txtURLAddress.AutoComplete = true;
        this._txtURLAddress.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtURLAddress.IconSide = DynamicFieldControl.FieldState.Browse;
        this._txtURLAddress.DefaultWidth = 120;
        this._txtURLAddress.FontLabelText = null;
        this._txtURLAddress.FileFilter = string.Empty;
        this._txtURLAddress.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtURLAddress.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999336620))));
        this._txtURLAddress.Location = new System.Drawing.Point(22, 92);
        this._txtURLAddress.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtURLAddress.DropDownDefaultIndex = null;
        this._txtURLAddress.Name = StringResolver.GetString(1999336266);
        ((System.Windows.Forms.Control)this._txtURLAddress).Size = new System.Drawing.Size(398, 30);
        this._txtURLAddress.TabIndex = 3;
        this._txtURLAddress.AddClickListener(new System.EventHandler(this.FileField_Click));
        // 
        // _fbeLocalURL
        // 
        this._fbeLocalURL.Accessibility = null;
        this._fbeLocalURL.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._fbeLocalURL.IconSide = DynamicFieldControl.FieldState.Browse;
        this._fbeLocalURL.DefaultWidth = 120;
        this._fbeLocalURL.FontLabelText = null;
        this._fbeLocalURL.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._fbeLocalURL.InputKind = DynamicFieldControl.EditorKind.File;
        this._fbeLocalURL.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999336286))));
        this._fbeLocalURL.Location = new System.Drawing.Point(22, 26);
        this._fbeLocalURL.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._fbeLocalURL.DropDownDefaultIndex = null;
        this._fbeLocalURL.Name = StringResolver.GetString(1999336311);
        ((System.Windows.Forms.Control)this._fbeLocalURL).Size = new System.Drawing.Size(398, 30);
        this._fbeLocalURL.TabIndex = 1;
        // 
        // _cbURLInternetFile
        // 
        this._cbURLInternetFile.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._cbURLInternetFile.AutoSize = true;
        this._cbURLInternetFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._cbURLInternetFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._cbURLInternetFile.Location = new System.Drawing.Point(2, 66);
        this._cbURLInternetFile.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this._cbURLInternetFile.Name = StringResolver.GetString(1999337696);
        this._cbURLInternetFile.Size = new System.Drawing.Size(118, 20);
        this._cbURLInternetFile.TabIndex = 2;
        this._cbURLInternetFile.Text = StringResolver.GetString(1999337696);
        // 
        // _cbURLLocalFile
        // 
        this._cbURLLocalFile.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._cbURLLocalFile.AutoSize = true;
        this._cbURLLocalFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._cbURLLocalFile.Checked = true;
        this._cbURLLocalFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._cbURLLocalFile.Location = new System.Drawing.Point(0, 0);
        this._cbURLLocalFile.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this._cbURLLocalFile.Name = StringResolver.GetString(1999337608);
        this._cbURLLocalFile.Size = new System.Drawing.Size(110, 20);
        this._cbURLLocalFile.TabIndex = 0;
        this._cbURLLocalFile.TabStop = true;
        this._cbURLLocalFile.Text = StringResolver.GetString(1999337608);
        // 
        // _pnlUrlOptions
        // 
        this._pnlUrlOptions.Controls.Add(this._txtURLDescription);
        this._pnlUrlOptions.Controls.Add(this._cbURLWindowMode);
        this._pnlUrlOptions.Controls.Add(this._sepUrlOpening);
        this._pnlUrlOptions.Controls.Add(this._newFixedWindowSize);
        this._pnlUrlOptions.Location = new System.Drawing.Point(0, 139);
        this._pnlUrlOptions.Name = StringResolver.GetString(1999336202);
        this._pnlUrlOptions.Size = new System.Drawing.Size(420, 200);
        this._pnlUrlOptions.TabIndex = 4;
        // 
        // _txtURLDescription
        // 
        this._txtURLDescription.Accessibility = null;
        this._txtURLDescription.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtURLDescription.IconSide = DynamicFieldControl.FieldState.Normal;
        this._txtURLDescription.FontLabelText = null;
        this._txtURLDescription.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtURLDescription.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999336221))));
        this._txtURLDescription.Location = new System.Drawing.Point(0, 105);
        this._txtURLDescription.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtURLDescription.DropDownDefaultIndex = null;
        this._txtURLDescription.IsEscaped = true;
        this._txtURLDescription.Name = StringResolver.GetString(1999336255);
        ((System.Windows.Forms.Control)this._txtURLDescription).Size = new System.Drawing.Size(420, 82);
        this._txtURLDescription.TabIndex = 11;
        this._txtURLDescription.Text = StringResolver.GetString(1999336407);
        // 
        // _cbURLWindowMode
        // 
        this._cbURLWindowMode.Accessibility = null;
        this._cbURLWindowMode.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._cbURLWindowMode.DefaultWidth = 0;
        this._cbURLWindowMode.FontLabelText = null;
        this._cbURLWindowMode.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cbURLWindowMode.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this._cbURLWindowMode.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999336435))));
        this._cbURLWindowMode.Location = new System.Drawing.Point(0, 30);
        this._cbURLWindowMode.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._cbURLWindowMode.DropDownDefaultIndex = null;
        this._cbURLWindowMode.Name = StringResolver.GetString(1999336334);
        ((System.Windows.Forms.Control)this._cbURLWindowMode).Size = new System.Drawing.Size(420, 30);
        this._cbURLWindowMode.TabIndex = 10;
        this._cbURLWindowMode.AddClickListener(new System.EventHandler(this.CbWindowMode_Click));
        // 
        // _sepUrlOpening
        // 
        this._sepUrlOpening.TextColor = System.Drawing.Color.FromArgb(0, 51, 153);
        this._sepUrlOpening.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._sepUrlOpening.Location = new System.Drawing.Point(1, 0);
        this._sepUrlOpening.Name = StringResolver.GetString(1999336355);
        this._sepUrlOpening.Size = new System.Drawing.Size(419, 20);
        this._sepUrlOpening.TabIndex = 0;
        this._sepUrlOpening.Text = StringResolver.GetString(1998768878);
        this._sepUrlOpening.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _newFixedWindowSize
        // 
        this._newFixedWindowSize.Accessibility = null;
        this._newFixedWindowSize.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._newFixedWindowSize.IsHidden = true;
        this._newFixedWindowSize.DefaultWidth = 145;
        this._newFixedWindowSize.FontLabelText = null;
        this._newFixedWindowSize.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._newFixedWindowSize.InputKind = DynamicFieldControl.EditorKind.Dimensions;
        this._newFixedWindowSize.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999336368))));
        this._newFixedWindowSize.Location = new System.Drawing.Point(0, 66);
        this._newFixedWindowSize.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._newFixedWindowSize.DropDownDefaultIndex = null;
        this._newFixedWindowSize.Name = StringResolver.GetString(1999336008);
        ((System.Windows.Forms.Control)this._newFixedWindowSize).Size = new System.Drawing.Size(188, 30);
        this._newFixedWindowSize.TabIndex = 4;
        this._newFixedWindowSize.Text = StringResolver.GetString(1998675283);
        // 
        // _lblURLInternetFile
        // 
        this._lblURLInternetFile.AutoSize = true;
        this._lblURLInternetFile.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._lblURLInternetFile.Location = new System.Drawing.Point(0, 0);
        this._lblURLInternetFile.Name = StringResolver.GetString(1999336030);
        this._lblURLInternetFile.Size = new System.Drawing.Size(98, 20);
        this._lblURLInternetFile.TabIndex = 10;
        this._lblURLInternetFile.Text = StringResolver.GetString(1999337696);
        this._lblURLInternetFile.Visible = false;
        // 
        // _pnlPageData
        // 
        this._pnlPageData.BackColor = System.Drawing.Color.White;
        this._pnlPageData.Controls.Add(this._txtPageDescription);
        this._pnlPageData.Controls.Add(this._cbPageWindowMode);
        this._pnlPageData.Controls.Add(this._sepPageRel);
        this._pnlPageData.Controls.Add(this._cbPageRel);
        this._pnlPageData.Controls.Add(this._cbPageAnchor);
        this._pnlPageData.Controls.Add(this._sepPageOpening);
        this._pnlPageData.Controls.Add(this._newWindowSize);
        this._pnlPageData.Controls.Add(this._pagePicker);
        this._pnlPageData.Location = new System.Drawing.Point(235, 23);
        this._pnlPageData.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
        this._pnlPageData.Name = StringResolver.GetString(1999336050);
        this._pnlPageData.Size = new System.Drawing.Size(442, 431);
        this._pnlPageData.TabIndex = 0;
        this._pnlPageData.Visible = false;
        // 
        // _txtPageDescription
        // 
        this._txtPageDescription.Accessibility = null;
        this._txtPageDescription.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtPageDescription.IconSide = DynamicFieldControl.FieldState.Normal;
        this._txtPageDescription.FontLabelText = null;
        this._txtPageDescription.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtPageDescription.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999335943))));
        this._txtPageDescription.Location = new System.Drawing.Point(0, 232);
        this._txtPageDescription.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtPageDescription.DropDownDefaultIndex = null;
        this._txtPageDescription.IsEscaped = true;
        this._txtPageDescription.Name = StringResolver.GetString(1999335974);
        ((System.Windows.Forms.Control)this._txtPageDescription).Size = new System.Drawing.Size(420, 82);
        this._txtPageDescription.TabIndex = 10;
        this._txtPageDescription.Text = StringResolver.GetString(1999336407);
        // 
        // _cbPageWindowMode
        // 
        this._cbPageWindowMode.Accessibility = null;
        this._cbPageWindowMode.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._cbPageWindowMode.DefaultWidth = 0;
        this._cbPageWindowMode.FontLabelText = null;
        this._cbPageWindowMode.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cbPageWindowMode.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this._cbPageWindowMode.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999335999))));
        this._cbPageWindowMode.Location = new System.Drawing.Point(0, 160);
        this._cbPageWindowMode.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._cbPageWindowMode.DropDownDefaultIndex = null;
        this._cbPageWindowMode.Name = StringResolver.GetString(1999336155);
        ((System.Windows.Forms.Control)this._cbPageWindowMode).Size = new System.Drawing.Size(420, 30);
        this._cbPageWindowMode.TabIndex = 9;
        this._cbPageWindowMode.AddClickListener(new System.EventHandler(this.CbWindowMode_Click));
        // 
        // _sepPageRel
        // 
        this._sepPageRel.TextColor = System.Drawing.Color.FromArgb(0, 51, 153);
        this._sepPageRel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._sepPageRel.Location = new System.Drawing.Point(0, 329);
        this._sepPageRel.Name = StringResolver.GetString(1999336173);
        this._sepPageRel.Size = new System.Drawing.Size(420, 20);
        this._sepPageRel.TabIndex = 8;
        this._sepPageRel.Text = StringResolver.GetString(1998698917);
        this._sepPageRel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _cbPageRel
        // 
        this._cbPageRel.Accessibility = null;
        this._cbPageRel.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._cbPageRel.DefaultWidth = 129;
        this._cbPageRel.FontLabelText = null;
        this._cbPageRel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cbPageRel.InputKind = DynamicFieldControl.EditorKind.EditableDropDown;
        this._cbPageRel.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999336065))));
        this._cbPageRel.Location = new System.Drawing.Point(0, 355);
        this._cbPageRel.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._cbPageRel.DropDownDefaultIndex = null;
        this._cbPageRel.Name = StringResolver.GetString(1999336093);
        ((System.Windows.Forms.Control)this._cbPageRel).Size = new System.Drawing.Size(420, 30);
        this._cbPageRel.TabIndex = 7;
        this._cbPageRel.Text = StringResolver.GetString(1999336606);
        // 
        // _cbPageAnchor
        // 
        this._cbPageAnchor.Accessibility = null;
        this._cbPageAnchor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._cbPageAnchor.IconSide = DynamicFieldControl.FieldState.Normal;
        this._cbPageAnchor.FontLabelText = null;
        this._cbPageAnchor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cbPageAnchor.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this._cbPageAnchor.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999336119))));
        this._cbPageAnchor.Location = new System.Drawing.Point(0, 62);
        this._cbPageAnchor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._cbPageAnchor.DropDownDefaultIndex = null;
        this._cbPageAnchor.Name = StringResolver.GetString(1999335760);
        ((System.Windows.Forms.Control)this._cbPageAnchor).Size = new System.Drawing.Size(420, 56);
        this._cbPageAnchor.TabIndex = 1;
        this._cbPageAnchor.Text = StringResolver.GetString(1999335787);
        // 
        // _sepPageOpening
        // 
        this._sepPageOpening.TextColor = System.Drawing.Color.FromArgb(0, 51, 153);
        this._sepPageOpening.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._sepPageOpening.Location = new System.Drawing.Point(0, 131);
        this._sepPageOpening.Name = StringResolver.GetString(1999335682);
        this._sepPageOpening.Size = new System.Drawing.Size(420, 20);
        this._sepPageOpening.TabIndex = 2;
        this._sepPageOpening.Text = StringResolver.GetString(1998768878);
        this._sepPageOpening.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _newWindowSize
        // 
        this._newWindowSize.Accessibility = null;
        this._newWindowSize.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._newWindowSize.IsHidden = true;
        this._newWindowSize.DefaultWidth = 145;
        this._newWindowSize.FontLabelText = null;
        this._newWindowSize.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._newWindowSize.InputKind = DynamicFieldControl.EditorKind.Dimensions;
        this._newWindowSize.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999335696))));
        this._newWindowSize.Location = new System.Drawing.Point(0, 196);
        this._newWindowSize.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._newWindowSize.DropDownDefaultIndex = null;
        this._newWindowSize.Name = StringResolver.GetString(1999335720);
        ((System.Windows.Forms.Control)this._newWindowSize).Size = new System.Drawing.Size(188, 30);
        this._newWindowSize.TabIndex = 6;
        this._newWindowSize.Text = StringResolver.GetString(1998675283);
        // 
        // _pagePicker
        // 
        this._pagePicker.Accessibility = null;
        this._pagePicker.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._pagePicker.IconSide = DynamicFieldControl.FieldState.Normal;
        this._pagePicker.FontLabelText = null;
        this._pagePicker.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._pagePicker.InputKind = DynamicFieldControl.EditorKind.PagePicker;
        this._pagePicker.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999335742))));
        this._pagePicker.Location = new System.Drawing.Point(0, 0);
        this._pagePicker.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._pagePicker.DropDownDefaultIndex = null;
        this._pagePicker.Name = StringResolver.GetString(1999335893);
        ((System.Windows.Forms.Control)this._pagePicker).Size = new System.Drawing.Size(419, 56);
        this._pagePicker.TabIndex = 0;
        this._pagePicker.Text = StringResolver.GetString(1999335918);
        this._pagePicker.AddClickListener(new System.EventHandler(this.PagePicker_Click));
        // 
        // _pnlShowboxGallery
        // 
        this._pnlShowboxGallery.BackColor = System.Drawing.Color.White;
        this._pnlShowboxGallery.Controls.Add(this._gcShowBox);
        this._pnlShowboxGallery.Controls.Add(this._cbShowThumbs);
        this._pnlShowboxGallery.Controls.Add(this._showBoxWindowSize);
        this._pnlShowboxGallery.Controls.Add(this._sepShowBoxSize);
        this._pnlShowboxGallery.Location = new System.Drawing.Point(235, 23);
        this._pnlShowboxGallery.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
        this._pnlShowboxGallery.Name = StringResolver.GetString(1999335811);
        this._pnlShowboxGallery.Size = new System.Drawing.Size(442, 431);
        this._pnlShowboxGallery.TabIndex = 73;
        this._pnlShowboxGallery.Visible = false;
        // 
        // _gcShowBox
        // 
        this._gcShowBox.BackColor = System.Drawing.Color.Transparent;
        this._gcShowBox.AllowItemDrag = true;
        this._gcShowBox.BackgroundColor = System.Drawing.Color.Transparent;
        this._gcShowBox.Location = new System.Drawing.Point(0, 0);
        this._gcShowBox.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
        this._gcShowBox.MultiSelect = true;
        this._gcShowBox.Name = StringResolver.GetString(1998698220);
        this._gcShowBox.SelectionColor = System.Drawing.SystemColors.Highlight;
        this._gcShowBox.UseSplitAddButton = true;
        this._gcShowBox.Size = new System.Drawing.Size(420, 320);
        this._gcShowBox.TabIndex = 12;
        // 
        // _cbShowThumbs
        // 
        this._cbShowThumbs.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._cbShowThumbs.AutoSize = true;
        this._cbShowThumbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._cbShowThumbs.Location = new System.Drawing.Point(3, 409);
        this._cbShowThumbs.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this._cbShowThumbs.Name = StringResolver.GetString(1999335835);
        this._cbShowThumbs.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this._cbShowThumbs.Size = new System.Drawing.Size(28, 21);
        this._cbShowThumbs.TabIndex = 8;
        // 
        // _showBoxWindowSize
        // 
        this._showBoxWindowSize.Accessibility = null;
        this._showBoxWindowSize.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._showBoxWindowSize.IsHidden = true;
        this._showBoxWindowSize.DefaultWidth = 145;
        this._showBoxWindowSize.FontLabelText = null;
        this._showBoxWindowSize.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._showBoxWindowSize.InputKind = DynamicFieldControl.EditorKind.Dimensions;
        this._showBoxWindowSize.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999335856))));
        this._showBoxWindowSize.Location = new System.Drawing.Point(0, 370);
        this._showBoxWindowSize.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._showBoxWindowSize.DropDownDefaultIndex = null;
        this._showBoxWindowSize.Name = StringResolver.GetString(1999335501);
        ((System.Windows.Forms.Control)this._showBoxWindowSize).Size = new System.Drawing.Size(188, 30);
        this._showBoxWindowSize.TabIndex = 7;
        this._showBoxWindowSize.Text = StringResolver.GetString(1998675283);
        // 
        // _sepShowBoxSize
        // 
        this._sepShowBoxSize.TextColor = System.Drawing.Color.FromArgb(0, 51, 153);
        this._sepShowBoxSize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._sepShowBoxSize.Location = new System.Drawing.Point(0, 338);
        this._sepShowBoxSize.Name = StringResolver.GetString(1999335524);
        this._sepShowBoxSize.Size = new System.Drawing.Size(420, 20);
        this._sepShowBoxSize.TabIndex = 6;
        this._sepShowBoxSize.Text = StringResolver.GetString(1999335428);
        this._sepShowBoxSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _pnlProductData
        // 
        this._pnlProductData.BackColor = System.Drawing.Color.White;
        this._pnlProductData.Controls.Add(this._tlpProduct);
        this._pnlProductData.Controls.Add(this._ckbProductOption);
        this._pnlProductData.Controls.Add(this._txtProductQuantity);
        this._pnlProductData.Controls.Add(this._cbProductAction);
        this._pnlProductData.Location = new System.Drawing.Point(235, 23);
        this._pnlProductData.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
        this._pnlProductData.Name = StringResolver.GetString(1999335453);
        this._pnlProductData.Size = new System.Drawing.Size(442, 431);
        this._pnlProductData.TabIndex = 83;
        this._pnlProductData.Visible = false;
        // 
        // _tlpProduct
        // 
        this._tlpProduct.ColumnCount = 1;
        this._tlpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._tlpProduct.Controls.Add(this._lblProduct, 0, 0);
        this._tlpProduct.Controls.Add(this._productTree, 0, 1);
        this._tlpProduct.Location = new System.Drawing.Point(0, 0);
        this._tlpProduct.Name = StringResolver.GetString(1999335479);
        this._tlpProduct.RowCount = 2;
        this._tlpProduct.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this._tlpProduct.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._tlpProduct.Size = new System.Drawing.Size(442, 283);
        this._tlpProduct.TabIndex = 138;
        // 
        // _lblProduct
        // 
        this._lblProduct.AutoEllipsis = true;
        this._lblProduct.AutoSize = true;
        this._lblProduct.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._lblProduct.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblProduct.Location = new System.Drawing.Point(0, 0);
        this._lblProduct.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
        this._lblProduct.Name = StringResolver.GetString(1999335625);
        this._lblProduct.Size = new System.Drawing.Size(105, 20);
        this._lblProduct.TabIndex = 137;
        this._lblProduct.Text = StringResolver.GetString(1999335625);
        // 
        // _productTree
        // 
        this._productTree.Dock = System.Windows.Forms.DockStyle.Fill;
        this._productTree.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._productTree.FullRowSelect = true;
        this._productTree.HideSelection = false;
        this._errorProvider.SetIconAlignment(this._productTree, System.Windows.Forms.ErrorIconAlignment.TopRight);
        this._productTree.ImageIndex = 0;
        this._productTree.ImageList = this._imageListTree;
        this._productTree.Indent = 19;
        this._productTree.ItemHeight = 19;
        this._productTree.Location = new System.Drawing.Point(0, 28);
        this._productTree.Margin = new System.Windows.Forms.Padding(0, 0, 25, 0);
        this._productTree.Name = StringResolver.GetString(1998963854);
        this._productTree.SelectedImageIndex = 0;
        this._productTree.ShowNodeToolTips = true;
        this._productTree.Size = new System.Drawing.Size(417, 255);
        this._productTree.TabIndex = 2;
        this._productTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ProductTree_AfterSelect);
        // 
        // _imageListTree
        // 
        this._imageListTree.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
        this._imageListTree.ImageSize = new System.Drawing.Size(16, 16);
        this._imageListTree.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // _ckbProductOption
        // 
        this._ckbProductOption.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._ckbProductOption.AutoSize = true;
        this._ckbProductOption.BackColor = System.Drawing.Color.White;
        this._ckbProductOption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._ckbProductOption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._ckbProductOption.Location = new System.Drawing.Point(2, 371);
        this._ckbProductOption.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
        this._ckbProductOption.Name = StringResolver.GetString(1998963019);
        this._ckbProductOption.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this._ckbProductOption.Size = new System.Drawing.Size(168, 21);
        this._ckbProductOption.TabIndex = 5;
        this._ckbProductOption.Text = StringResolver.GetString(1998963019);
        // 
        // _txtProductQuantity
        // 
        this._txtProductQuantity.Accessibility = null;
        this._txtProductQuantity.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtProductQuantity.DefaultWidth = 110;
        this._txtProductQuantity.FontLabelText = null;
        this._txtProductQuantity.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtProductQuantity.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this._txtProductQuantity.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999335651))));
        this._txtProductQuantity.Location = new System.Drawing.Point(0, 330);
        this._txtProductQuantity.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtProductQuantity.MaximumValue = new decimal(new int[] {
        10000000,
        0,
        0,
        0});
        this._txtProductQuantity.DropDownDefaultIndex = null;
        this._txtProductQuantity.MinimumValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this._txtProductQuantity.Name = StringResolver.GetString(1999335554);
        ((System.Windows.Forms.Control)this._txtProductQuantity).Size = new System.Drawing.Size(180, 30);
        this._txtProductQuantity.TabIndex = 4;
        this._txtProductQuantity.Text = StringResolver.GetString(1999335579);
        // 
        // _cbProductAction
        // 
        this._cbProductAction.Accessibility = null;
        this._cbProductAction.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._cbProductAction.DefaultWidth = 110;
        this._cbProductAction.FontLabelText = null;
        this._cbProductAction.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cbProductAction.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this._cbProductAction.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999335600))));
        this._cbProductAction.Location = new System.Drawing.Point(0, 292);
        this._cbProductAction.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._cbProductAction.DropDownDefaultIndex = null;
        this._cbProductAction.Name = StringResolver.GetString(1999335245);
        ((System.Windows.Forms.Control)this._cbProductAction).Size = new System.Drawing.Size(419, 30);
        this._cbProductAction.TabIndex = 3;
        this._cbProductAction.Text = StringResolver.GetString(1999335268);
        // 
        // _pnlWidgetData
        // 
        this._pnlWidgetData.BackColor = System.Drawing.Color.White;
        this._pnlWidgetData.Controls.Add(this._ckbThirdOption);
        this._pnlWidgetData.Controls.Add(this._ckbSecondOption);
        this._pnlWidgetData.Controls.Add(this._ckbFirstOption);
        this._pnlWidgetData.Controls.Add(this._lblWidgetOptions);
        this._pnlWidgetData.Controls.Add(this._cbWidgetMode);
        this._pnlWidgetData.Controls.Add(this._lblWidgetInfo);
        this._pnlWidgetData.Location = new System.Drawing.Point(235, 23);
        this._pnlWidgetData.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
        this._pnlWidgetData.Name = StringResolver.GetString(1999335295);
        this._pnlWidgetData.Size = new System.Drawing.Size(442, 431);
        this._pnlWidgetData.TabIndex = 85;
        this._pnlWidgetData.Visible = false;
        // 
        // _ckbThirdOption
        // 
        this._ckbThirdOption.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._ckbThirdOption.AutoSize = true;
        this._ckbThirdOption.BackColor = System.Drawing.Color.White;
        this._ckbThirdOption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._ckbThirdOption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._ckbThirdOption.Location = new System.Drawing.Point(2, 219);
        this._ckbThirdOption.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
        this._ckbThirdOption.Name = StringResolver.GetString(1998963743);
        this._ckbThirdOption.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this._ckbThirdOption.Size = new System.Drawing.Size(192, 21);
        this._ckbThirdOption.TabIndex = 8;
        this._ckbThirdOption.Text = StringResolver.GetString(1998963743);
        // 
        // _ckbSecondOption
        // 
        this._ckbSecondOption.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._ckbSecondOption.AutoSize = true;
        this._ckbSecondOption.BackColor = System.Drawing.Color.White;
        this._ckbSecondOption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._ckbSecondOption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._ckbSecondOption.Location = new System.Drawing.Point(2, 184);
        this._ckbSecondOption.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
        this._ckbSecondOption.Name = StringResolver.GetString(1998963768);
        this._ckbSecondOption.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this._ckbSecondOption.Size = new System.Drawing.Size(188, 21);
        this._ckbSecondOption.TabIndex = 7;
        this._ckbSecondOption.Text = StringResolver.GetString(1998963768);
        // 
        // _ckbFirstOption
        // 
        this._ckbFirstOption.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._ckbFirstOption.AutoSize = true;
        this._ckbFirstOption.BackColor = System.Drawing.Color.White;
        this._ckbFirstOption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._ckbFirstOption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._ckbFirstOption.Location = new System.Drawing.Point(2, 150);
        this._ckbFirstOption.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
        this._ckbFirstOption.Name = StringResolver.GetString(1998963924);
        this._ckbFirstOption.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this._ckbFirstOption.Size = new System.Drawing.Size(211, 21);
        this._ckbFirstOption.TabIndex = 6;
        this._ckbFirstOption.Text = StringResolver.GetString(1998963924);
        // 
        // _lblWidgetOptions
        // 
        this._lblWidgetOptions.AutoSize = true;
        this._lblWidgetOptions.BackColor = System.Drawing.Color.White;
        this._lblWidgetOptions.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._lblWidgetOptions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblWidgetOptions.Location = new System.Drawing.Point(0, 116);
        this._lblWidgetOptions.Name = StringResolver.GetString(1998963958);
        this._lblWidgetOptions.Size = new System.Drawing.Size(133, 20);
        this._lblWidgetOptions.TabIndex = 4;
        this._lblWidgetOptions.Text = StringResolver.GetString(1998963958);
        // 
        // _cbWidgetMode
        // 
        this._cbWidgetMode.Accessibility = null;
        this._cbWidgetMode.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._cbWidgetMode.IconSide = DynamicFieldControl.FieldState.Normal;
        this._cbWidgetMode.FontLabelText = null;
        this._cbWidgetMode.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cbWidgetMode.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this._cbWidgetMode.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999335187))));
        this._cbWidgetMode.Location = new System.Drawing.Point(0, 46);
        this._cbWidgetMode.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._cbWidgetMode.DropDownDefaultIndex = null;
        this._cbWidgetMode.Name = StringResolver.GetString(1999335215);
        ((System.Windows.Forms.Control)this._cbWidgetMode).Size = new System.Drawing.Size(419, 56);
        this._cbWidgetMode.TabIndex = 2;
        this._cbWidgetMode.Text = StringResolver.GetString(1999335361);
        // 
        // _lblWidgetInfo
        // 
        this._lblWidgetInfo.AutoSize = true;
        this._lblWidgetInfo.BackColor = System.Drawing.Color.White;
        this._lblWidgetInfo.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._lblWidgetInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblWidgetInfo.Location = new System.Drawing.Point(0, 0);
        this._lblWidgetInfo.MaximumSize = new System.Drawing.Size(420, 0);
        this._lblWidgetInfo.MinimumSize = new System.Drawing.Size(420, 0);
        this._lblWidgetInfo.Name = StringResolver.GetString(1999335387);
        this._lblWidgetInfo.Size = new System.Drawing.Size(420, 20);
        this._lblWidgetInfo.TabIndex = 0;
        this._lblWidgetInfo.Text = StringResolver.GetString(1999335387);
        // 
        // _pnlNoData
        // 
        this._pnlNoData.BackColor = System.Drawing.Color.White;
        this._pnlNoData.Controls.Add(this._lblNoLink);
        this._pnlNoData.Location = new System.Drawing.Point(235, 23);
        this._pnlNoData.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
        this._pnlNoData.Name = StringResolver.GetString(1999335407);
        this._pnlNoData.Size = new System.Drawing.Size(442, 431);
        this._pnlNoData.TabIndex = 67;
        this._pnlNoData.Visible = false;
        // 
        // _lblNoLink
        // 
        this._lblNoLink.AutoSize = true;
        this._lblNoLink.BackColor = System.Drawing.Color.White;
        this._lblNoLink.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._lblNoLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblNoLink.Location = new System.Drawing.Point(0, 0);
        this._lblNoLink.MaximumSize = new System.Drawing.Size(420, 0);
        this._lblNoLink.MinimumSize = new System.Drawing.Size(420, 0);
        this._lblNoLink.Name = StringResolver.GetString(1999335417);
        this._lblNoLink.Size = new System.Drawing.Size(420, 20);
        this._lblNoLink.TabIndex = 0;
        this._lblNoLink.Text = StringResolver.GetString(1999335417);
        // 
        // _pnlAreaData
        // 
        this._pnlAreaData.BackColor = System.Drawing.Color.White;
        this._pnlAreaData.Controls.Add(this._tlpArea);
        this._pnlAreaData.Location = new System.Drawing.Point(235, 23);
        this._pnlAreaData.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
        this._pnlAreaData.Name = StringResolver.GetString(1999335305);
        this._pnlAreaData.Size = new System.Drawing.Size(442, 431);
        this._pnlAreaData.TabIndex = 82;
        this._pnlAreaData.Visible = false;
        // 
        // _tlpArea
        // 
        this._tlpArea.ColumnCount = 1;
        this._tlpArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._tlpArea.Controls.Add(this._rbSelectedArea, 0, 2);
        this._tlpArea.Controls.Add(this._areaTree, 0, 3);
        this._tlpArea.Controls.Add(this._rbAllAreas, 0, 1);
        this._tlpArea.Controls.Add(this._lblAreaInfo, 0, 0);
        this._tlpArea.Location = new System.Drawing.Point(0, 0);
        this._tlpArea.Name = StringResolver.GetString(1999335327);
        this._tlpArea.RowCount = 4;
        this._tlpArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this._tlpArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this._tlpArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this._tlpArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._tlpArea.Size = new System.Drawing.Size(442, 431);
        this._tlpArea.TabIndex = 1;
        // 
        // _rbSelectedArea
        // 
        this._rbSelectedArea.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._rbSelectedArea.AutoSize = true;
        this._rbSelectedArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._rbSelectedArea.Dock = System.Windows.Forms.DockStyle.Fill;
        this._rbSelectedArea.Location = new System.Drawing.Point(3, 56);
        this._rbSelectedArea.OuterMargin = new System.Windows.Forms.Padding(3, 0, 25, 8);
        this._rbSelectedArea.Name = StringResolver.GetString(1999335341);
        this._rbSelectedArea.Size = new System.Drawing.Size(414, 20);
        this._rbSelectedArea.TabIndex = 4;
        this._rbSelectedArea.TabStop = true;
        this._rbSelectedArea.Text = StringResolver.GetString(1999334990);
        this._rbSelectedArea.AddClickListener(new System.EventHandler(this.AreaOption_Click));
        // 
        // _areaTree
        // 
        this._areaTree.Dock = System.Windows.Forms.DockStyle.Fill;
        this._areaTree.Enabled = false;
        this._areaTree.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._areaTree.FullRowSelect = true;
        this._areaTree.HideSelection = false;
        this._errorProvider.SetIconAlignment(this._areaTree, System.Windows.Forms.ErrorIconAlignment.TopRight);
        this._areaTree.ImageIndex = 0;
        this._areaTree.ImageList = this._imageListTree;
        this._areaTree.Indent = 19;
        this._areaTree.ItemHeight = 19;
        this._areaTree.Location = new System.Drawing.Point(27, 84);
        this._areaTree.Margin = new System.Windows.Forms.Padding(27, 0, 25, 0);
        this._areaTree.Name = StringResolver.GetString(1999335019);
        this._areaTree.SelectedImageIndex = 0;
        this._areaTree.ShowNodeToolTips = true;
        this._areaTree.Size = new System.Drawing.Size(390, 347);
        this._areaTree.TabIndex = 3;
        // 
        // _rbAllAreas
        // 
        this._rbAllAreas.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this._rbAllAreas.AutoSize = true;
        this._rbAllAreas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._rbAllAreas.Checked = true;
        this._rbAllAreas.Dock = System.Windows.Forms.DockStyle.Fill;
        this._rbAllAreas.Location = new System.Drawing.Point(3, 28);
        this._rbAllAreas.OuterMargin = new System.Windows.Forms.Padding(3, 0, 25, 8);
        this._rbAllAreas.Name = StringResolver.GetString(1999335037);
        this._rbAllAreas.Size = new System.Drawing.Size(414, 20);
        this._rbAllAreas.TabIndex = 2;
        this._rbAllAreas.TabStop = true;
        this._rbAllAreas.Text = StringResolver.GetString(1999334931);
        this._rbAllAreas.AddClickListener(new System.EventHandler(this.AreaOption_Click));
        // 
        // _lblAreaInfo
        // 
        this._lblAreaInfo.AutoSize = true;
        this._lblAreaInfo.Dock = System.Windows.Forms.DockStyle.Fill;
        this._lblAreaInfo.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._lblAreaInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblAreaInfo.Location = new System.Drawing.Point(0, 0);
        this._lblAreaInfo.Margin = new System.Windows.Forms.Padding(0, 0, 3, 8);
        this._lblAreaInfo.Name = StringResolver.GetString(1999334931);
        this._lblAreaInfo.Size = new System.Drawing.Size(439, 20);
        this._lblAreaInfo.TabIndex = 0;
        this._lblAreaInfo.Text = StringResolver.GetString(1999334931);
        this._lblAreaInfo.Visible = false;
        // 
        // _pageTextLink
        // 
        this._pageTextLink.BackColor = System.Drawing.Color.White;
        this._pageTextLink.Controls.Add(this._sepTipImage);
        this._pageTextLink.Controls.Add(this._txtImageTipSize);
        this._pageTextLink.Controls.Add(this._cbPositionImageTip);
        this._pageTextLink.Controls.Add(this._txtTipWidth);
        this._pageTextLink.Controls.Add(this._fbeTipImage);
        this._pageTextLink.Controls.Add(this._txtTipText);
        this._pageTextLink.Controls.Add(this._sepTipText);
        this._pageTextLink.Location = new System.Drawing.Point(4, 39);
        this._pageTextLink.Name = StringResolver.GetString(1999350246);
        this._pageTextLink.Padding = new System.Windows.Forms.Padding(3);
        this._pageTextLink.Size = new System.Drawing.Size(677, 479);
        this._pageTextLink.TabIndex = 1;
        this._pageTextLink.Text = StringResolver.GetString(1999350246);
        // 
        // _sepTipImage
        // 
        this._sepTipImage.TextColor = System.Drawing.Color.FromArgb(0, 51, 153);
        this._sepTipImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._sepTipImage.Location = new System.Drawing.Point(15, 281);
        this._sepTipImage.Name = StringResolver.GetString(1999334945);
        this._sepTipImage.Size = new System.Drawing.Size(628, 20);
        this._sepTipImage.TabIndex = 6;
        this._sepTipImage.Text = StringResolver.GetString(1999334945);
        this._sepTipImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _txtImageTipSize
        // 
        this._txtImageTipSize.Accessibility = null;
        this._txtImageTipSize.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtImageTipSize.DefaultWidth = 180;
        this._txtImageTipSize.FontLabelText = null;
        this._txtImageTipSize.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtImageTipSize.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this._txtImageTipSize.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this._txtImageTipSize.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999334967))));
        this._txtImageTipSize.Location = new System.Drawing.Point(18, 241);
        this._txtImageTipSize.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtImageTipSize.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this._txtImageTipSize.DropDownDefaultIndex = null;
        this._txtImageTipSize.MinimumValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this._txtImageTipSize.Name = StringResolver.GetString(1999335117);
        ((System.Windows.Forms.Control)this._txtImageTipSize).Size = new System.Drawing.Size(250, 30);
        this._txtImageTipSize.TabIndex = 4;
        this._txtImageTipSize.Text = StringResolver.GetString(1999335137);
        // 
        // _cbPositionImageTip
        // 
        this._cbPositionImageTip.Accessibility = null;
        this._cbPositionImageTip.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._cbPositionImageTip.DefaultWidth = 180;
        this._cbPositionImageTip.FontLabelText = null;
        this._cbPositionImageTip.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cbPositionImageTip.ImageList = this._imageListTipImage;
        this._cbPositionImageTip.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this._cbPositionImageTip.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999335157))));
        this._cbPositionImageTip.Location = new System.Drawing.Point(18, 307);
        this._cbPositionImageTip.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._cbPositionImageTip.DropDownDefaultIndex = null;
        this._cbPositionImageTip.Name = StringResolver.GetString(1999335053);
        this._cbPositionImageTip.DropDownEditable = true;
        ((System.Windows.Forms.Control)this._cbPositionImageTip).Size = new System.Drawing.Size(509, 34);
        this._cbPositionImageTip.TabIndex = 5;
        this._cbPositionImageTip.Text = StringResolver.GetString(1998688287);
        this._cbPositionImageTip.AddClickListener(new System.EventHandler(this.CbPositionImageTip_Click));
        // 
        // _imageListTipImage
        // 
        this._imageListTipImage.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
        this._imageListTipImage.ImageSize = new System.Drawing.Size(22, 22);
        this._imageListTipImage.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // _txtTipWidth
        // 
        this._txtTipWidth.Accessibility = null;
        this._txtTipWidth.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtTipWidth.DefaultWidth = 180;
        this._txtTipWidth.FontLabelText = null;
        this._txtTipWidth.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtTipWidth.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this._txtTipWidth.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this._txtTipWidth.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999335075))));
        this._txtTipWidth.Location = new System.Drawing.Point(18, 169);
        this._txtTipWidth.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtTipWidth.MaximumValue = new decimal(new int[] {
        1280,
        0,
        0,
        0});
        this._txtTipWidth.DropDownDefaultIndex = null;
        this._txtTipWidth.MinimumValue = new decimal(new int[] {
        30,
        0,
        0,
        0});
        this._txtTipWidth.Name = StringResolver.GetString(1999335099);
        ((System.Windows.Forms.Control)this._txtTipWidth).Size = new System.Drawing.Size(250, 30);
        this._txtTipWidth.TabIndex = 3;
        this._txtTipWidth.Text = StringResolver.GetString(1998688094);
        // 
        // _fbeTipImage
        // 
        this._fbeTipImage.Accessibility = null;
        this._fbeTipImage.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._fbeTipImage.DefaultWidth = 180;
        this._fbeTipImage.FontLabelText = null;
        this._fbeTipImage.FileFilter = StringResolver.GetString(1999334729);
        this._fbeTipImage.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._fbeTipImage.InputKind = DynamicFieldControl.EditorKind.File;
        this._fbeTipImage.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999334783))));
        this._fbeTipImage.Location = new System.Drawing.Point(18, 205);
        this._fbeTipImage.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._fbeTipImage.DropDownDefaultIndex = null;
        this._fbeTipImage.Name = StringResolver.GetString(1999334679);
        this._fbeTipImage.UseAccessibility = true;
        ((System.Windows.Forms.Control)this._fbeTipImage).Size = new System.Drawing.Size(509, 30);
        this._fbeTipImage.TabIndex = 2;
        this._fbeTipImage.Text = StringResolver.GetString(1999334693);
        this._fbeTipImage.AddClickListener(new System.EventHandler(this.FbeTipImage_Click));
        // 
        // _txtTipText
        // 
        this._txtTipText.Accessibility = null;
        this._txtTipText.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtTipText.DefaultWidth = 180;
        this._txtTipText.FontLabelText = null;
        this._txtTipText.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtTipText.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999334715))));
        this._txtTipText.Location = new System.Drawing.Point(18, 46);
        this._txtTipText.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this._txtTipText.DropDownDefaultIndex = null;
        this._txtTipText.IsEscaped = true;
        this._txtTipText.Name = StringResolver.GetString(1999334866);
        ((System.Windows.Forms.Control)this._txtTipText).Size = new System.Drawing.Size(625, 117);
        this._txtTipText.TabIndex = 1;
        this._txtTipText.Text = StringResolver.GetString(1999334883);
        // 
        // _sepTipText
        // 
        this._sepTipText.TextColor = System.Drawing.Color.FromArgb(0, 51, 153);
        this._sepTipText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._sepTipText.Location = new System.Drawing.Point(20, 20);
        this._sepTipText.LineMargin = new System.Windows.Forms.Padding(20, 20, 20, 0);
        this._sepTipText.Name = StringResolver.GetString(1998673757);
        this._sepTipText.Size = new System.Drawing.Size(623, 20);
        this._sepTipText.TabIndex = 0;
        this._sepTipText.Text = StringResolver.GetString(1998673757);
        this._sepTipText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _errorProvider
        // 
        this._errorProvider.ContainerControl = this;
        // 
        // _btnOk
        // 
        this._btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this._btnOk.BackColor = System.Drawing.Color.White;
        this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
        this._btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this._btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this._btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this._btnOk.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._btnOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._btnOk.Location = new System.Drawing.Point(428, 538);
        this._btnOk.Margin = new System.Windows.Forms.Padding(4);
        this._btnOk.Name = StringResolver.GetString(1998642455);
        this._btnOk.Size = new System.Drawing.Size(130, 30);
        this._btnOk.TabIndex = 7;
        this._btnOk.Text = StringResolver.GetString(1998642455);
        this._btnOk.UseVisualStyleBackColor = false;
        this._btnOk.Click += new System.EventHandler(this.BtnOk_Click);
        // 
        // _btnCancel
        // 
        this._btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this._btnCancel.BackColor = System.Drawing.Color.White;
        this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this._btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this._btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this._btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this._btnCancel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._btnCancel.Location = new System.Drawing.Point(566, 538);
        this._btnCancel.Margin = new System.Windows.Forms.Padding(4);
        this._btnCancel.Name = StringResolver.GetString(1998642467);
        this._btnCancel.Size = new System.Drawing.Size(130, 30);
        this._btnCancel.TabIndex = 8;
        this._btnCancel.Text = StringResolver.GetString(1998642467);
        this._btnCancel.UseVisualStyleBackColor = false;
        // 
        // InfoLinkEditorForm
        // 
        this.AcceptButton = this._btnOk;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
        this.CancelButton = this._btnCancel;
        this.ClientSize = new System.Drawing.Size(709, 581);
        this.Controls.Add(this._btnOk);
        this.Controls.Add(this._btnCancel);
        this.Controls.Add(this._tabControl);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.GetString(1999334896);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(1998643055);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InfoLinkEditorForm_FormClosing);
        this.Load += new System.EventHandler(this.InfoLinkEditorForm_Load);
        this._tabControl.ResumeLayout(false);
        this._pageData.ResumeLayout(false);
        this._pnlBlogData.ResumeLayout(false);
        this._tlpBlog.ResumeLayout(false);
        this._tlpBlog.PerformLayout();
        this._pnlPrintData.ResumeLayout(false);
        this._pnlSoundData.ResumeLayout(false);
        this._pnlSoundData.PerformLayout();
        this._pnlMessageBoxData.ResumeLayout(false);
        this._pnlMessageBoxData.PerformLayout();
        this._pnlRSSFeedData.ResumeLayout(false);
        this._pnlEmailData.ResumeLayout(false);
        this._pnlEmailData.PerformLayout();
        this._pnlMessagingData.ResumeLayout(false);
        this._pnlURLData.ResumeLayout(false);
        this._pnlURLData.PerformLayout();
        this._pnlUrlOptions.ResumeLayout(false);
        this._pnlPageData.ResumeLayout(false);
        this._pnlShowboxGallery.ResumeLayout(false);
        this._pnlShowboxGallery.PerformLayout();
        this._pnlProductData.ResumeLayout(false);
        this._pnlProductData.PerformLayout();
        this._tlpProduct.ResumeLayout(false);
        this._tlpProduct.PerformLayout();
        this._pnlWidgetData.ResumeLayout(false);
        this._pnlWidgetData.PerformLayout();
        this._pnlNoData.ResumeLayout(false);
        this._pnlNoData.PerformLayout();
        this._pnlAreaData.ResumeLayout(false);
        this._tlpArea.ResumeLayout(false);
        this._tlpArea.PerformLayout();
        this._pageTextLink.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TabControl _tabControl;
    private System.Windows.Forms.TabPage _pageData;
    private System.Windows.Forms.TabPage _pageTextLink;
    private System.Windows.Forms.ListView _lstLinkType;
    private System.Windows.Forms.Panel _pnlMessageBoxData;
    private System.Windows.Forms.Panel _pnlEmailData;
    private System.Windows.Forms.Panel _pnlShowboxGallery;
    private System.Windows.Forms.Panel _pnlPrintData;
    private System.Windows.Forms.Panel _pnlSoundData;
    private System.Windows.Forms.Panel _pnlPageData;
    private System.Windows.Forms.Panel _pnlNoData;
    private System.Windows.Forms.Panel _pnlMessagingData;
    private System.Windows.Forms.Panel _pnlURLData;
    private System.Windows.Forms.ColumnHeader _colLstLinkType;
    private UnderlineLabel _lblNoLink;
    private SeparatorLabel _sepTipText;
    private System.Windows.Forms.ImageList _linkSmallImageList;
    private System.Windows.Forms.Panel _pnlUrlOptions;
    private ActionLabel _ckbEnableEmailProtection;
    private System.Windows.Forms.ErrorProvider _errorProvider;
    private UnderlineLabel _lblMbMessage;
    private ActionLabel _ckbShowAsPopup;
    private System.Windows.Forms.Panel _pnlRSSFeedData;
    private UnderlineLabel _lblNoteRSS;
    private SeparatorLabel _sepShowBoxSize;
    private System.Windows.Forms.Panel _pnlBlogData;
    private System.Windows.Forms.Panel _pnlAreaData;
    private UnderlineLabel _lblAreaInfo;
    private System.Windows.Forms.Panel _pnlProductData;
    private System.Windows.Forms.TreeView _productTree;
    private System.Windows.Forms.ImageList _imageListTree;
    private UnderlineLabel _lblProduct;
    private DynamicFieldControl _txtEmailBody;
    private DynamicFieldControl _txtEmailSubject;
    private DynamicFieldControl _txtEmailAddress;
    private DynamicFieldControl _txtMessagingApp;
    private DynamicFieldControl _cbPhoneType;
    private DynamicFieldControl _txtURLAddress;
    private DynamicFieldControl _fbeLocalURL;
    private RadioLabel _cbURLInternetFile;
    private RadioLabel _cbURLLocalFile;
    private DynamicFieldControl _newFixedWindowSize;
    private SeparatorLabel _sepUrlOpening;
    private DynamicFieldControl _pagePicker;
    private DynamicFieldControl _newWindowSize;
    private SeparatorLabel _sepPageOpening;
    private DynamicFieldControl _cbProductAction;
    private DynamicFieldControl _txtProductQuantity;
    private GalleryControl _gcShowBox;
    private System.Windows.Forms.ToolTip _toolTip1;
    private DynamicFieldControl _showBoxWindowSize;
    private DynamicFieldControl _txtSoundFile;
    private DynamicFieldControl _fbeLocalSound;
    private RadioLabel _cbIsNotLocalFile;
    private RadioLabel _cbIsLocalSound;
    private DynamicFieldControl _txtMbMessage;
    private DynamicFieldControl _txtTipText;
    private DynamicFieldControl _fbeTipImage;
    private DynamicFieldControl _txtTipWidth;
    private DynamicFieldControl _cbPositionImageTip;
    private DynamicFieldControl _txtImageTipSize;
    private DynamicFieldControl _cbPageAnchor;
    private ActionLabel _ckbProductOption;
    private DynamicFieldControl _cbURLRel;
    private SeparatorLabel _sepPageRel;
    private DynamicFieldControl _cbPageRel;
    private SeparatorLabel _sepUrlRel;
    private DynamicFieldControl _cbPageWindowMode;
    private DynamicFieldControl _txtPageDescription;
    private DynamicFieldControl _txtURLDescription;
    private DynamicFieldControl _cbURLWindowMode;
    private ActionLabel _cbShowThumbs;
    private SeparatorLabel _sepTipImage;
    private System.Windows.Forms.ImageList _imageListTipImage;
    private DynamicFieldControl _cbMessagingApp;
    private System.Windows.Forms.ImageList _imageListRecipientApp;
    private DynamicFieldControl _txtMessagingRecipient;
    private DynamicFieldControl _txtMessagingText;
    private UnderlineLabel _lblMessagingNotification;
    private RoundedButton _btnOk;
    private RoundedButton _btnCancel;
    private UnderlineLabel _lblPrinterFriendlyInfo;
    private System.Windows.Forms.TableLayoutPanel _tlpProduct;
    private System.Windows.Forms.Panel _pnlWidgetData;
    private UnderlineLabel _lblWidgetInfo;
    private ActionLabel _ckbSecondOption;
    private ActionLabel _ckbFirstOption;
    private UnderlineLabel _lblWidgetOptions;
    private DynamicFieldControl _cbWidgetMode;
    private ActionLabel _ckbThirdOption;
    private System.Windows.Forms.TableLayoutPanel _tlpArea;
    private RadioLabel _rbAllAreas;
    private RadioLabel _rbSelectedArea;
    private System.Windows.Forms.TreeView _areaTree;
    private System.Windows.Forms.TableLayoutPanel _tlpBlog;
    private RadioLabel _cbUseOnlyCustomMessage;
    private RadioLabel _cbBlogAll;
    private System.Windows.Forms.ListView _lstBlogPosts;
    private System.Windows.Forms.ColumnHeader _colLstBlogPostsTitle;
    private System.Windows.Forms.ColumnHeader _colLstBlogPostsDate;
    private DynamicFieldControl _cbOpenInANewWindowBlog;
    private SeparatorLabel _sepBlogOpening;
    private UnderlineLabel _lblURLInternetFile;
    private DynamicFieldControl _cbBlogCategories;
    private RadioLabel _cbUseBlogCategory;
}
