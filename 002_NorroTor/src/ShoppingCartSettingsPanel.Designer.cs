// Designer part of ShoppingCartSettingsPanel: the first commit declares the panel's controls (in
// ShoppingCartSettingsPanel.cs) but has no InitializeComponent that builds them. Five tab buttons
// switch between the pages: products, shipping and payment, order form, order e-mails and
// general settings.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ShoppingCartSettingsPanel
{
    #region Component Designer generated code

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.ListViewGroup standardFieldsGroup = new System.Windows.Forms.ListViewGroup("Fields", System.Windows.Forms.HorizontalAlignment.Left);
        System.Windows.Forms.ListViewGroup customFieldsGroup = new System.Windows.Forms.ListViewGroup("Custom fields", System.Windows.Forms.HorizontalAlignment.Left);
        this.editCouponButton = new ImageButton();
        this.moveCouponButton = new ImageButton();
        this.addCouponButton = new ImageButton();
        this.emailSendTimingSelector = new ImageButton();
        this.removeCouponButton = new ImageButton();
        this.categoryPanel = new System.Windows.Forms.Panel();
        this.taxLayout = new System.Windows.Forms.TableLayoutPanel();
        this.productToolStrip = new System.Windows.Forms.ToolStrip();
        this.productAddButton = new System.Windows.Forms.ToolStripButton();
        this.productEditButton = new System.Windows.Forms.ToolStripButton();
        this.agreementToolStrip = new System.Windows.Forms.ToolStrip();
        this.agreementSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.paymentToolStrip = new System.Windows.Forms.ToolStrip();
        this.copyToolButton = new System.Windows.Forms.ToolStripButton();
        this.copyMenuButton = new System.Windows.Forms.ToolStripButton();
        this.taxToolStrip = new System.Windows.Forms.ToolStrip();
        this.deleteButton2 = new System.Windows.Forms.ToolStripButton();
        this.couponToolStrip = new System.Windows.Forms.ToolStrip();
        this.couponSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.shipmentToolStrip = new System.Windows.Forms.ToolStrip();
        this.shipmentAddButton = new System.Windows.Forms.ToolStripButton();
        this.shipmentEditButton = new System.Windows.Forms.ToolStripButton();
        this.settingsToolStrip = new System.Windows.Forms.ToolStrip();
        this.settingsSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.hiddenToolButton = new System.Windows.Forms.ToolStripButton();
        this.SearchTextBox = new DynamicFieldControl();
        this.productTree = new DevComponents.AdvTree.AdvTree();
        this.nameColumn = new DevComponents.AdvTree.ColumnHeader();
        this.descriptionColumn = new DevComponents.AdvTree.ColumnHeader();
        this.skuColumn = new DevComponents.AdvTree.ColumnHeader();
        this.emailTypeColumn = new DevComponents.AdvTree.ColumnHeader();
        this.stockColumn2 = new DevComponents.AdvTree.ColumnHeader();
        this.stockColumn = new DevComponents.AdvTree.ColumnHeader();
        this.productPriceColumn = new DevComponents.AdvTree.ColumnHeader();
        this.headerStyle = new DevComponents.DotNetBar.ElementStyle();
        this.normalStyle = new DevComponents.DotNetBar.ElementStyle();
        this.selectedStyle = new DevComponents.DotNetBar.ElementStyle();
        this.statusImages = new System.Windows.Forms.ImageList(this.components);
        this.addButton = new RoundedButton();
        this.duplicateButton = new RoundedButton();
        this.addCategoryButton = new RoundedButton();
        this.deleteButton = new RoundedButton();
        this.editTaxGroupButton = new RoundedButton();
        this.moveDownButton = new RoundedButton();
        this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.contextCopyItem = new System.Windows.Forms.ToolStripMenuItem();
        this.collapseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.addProductMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.contextSeparatorOne = new System.Windows.Forms.ToolStripSeparator();
        this.contextNewItem = new System.Windows.Forms.ToolStripMenuItem();
        this.contextSeparatorTwo = new System.Windows.Forms.ToolStripSeparator();
        this.contextDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
        this.shipmentPanel = new System.Windows.Forms.Panel();
        this.shipmentLayout = new System.Windows.Forms.TableLayoutPanel();
        this.shipmentList = new System.Windows.Forms.ListView();
        this.shipmentNameColumn = new System.Windows.Forms.ColumnHeader();
        this.shipmentDescriptionColumn = new System.Windows.Forms.ColumnHeader();
        this.shipmentPriceColumn = new System.Windows.Forms.ColumnHeader();
        this.editPaymentButton = new RoundedButton();
        this.movePaymentDownButton = new RoundedButton();
        this.editShipmentButton = new RoundedButton();
        this.addShipmentButton = new RoundedButton();
        this.editProductButton = new RoundedButton();
        this.addProductButton = new RoundedButton();
        this.paymentLayout = new System.Windows.Forms.TableLayoutPanel();
        this.paymentList = new System.Windows.Forms.ListView();
        this.paymentNameColumn = new System.Windows.Forms.ColumnHeader();
        this.paymentDescriptionColumn = new System.Windows.Forms.ColumnHeader();
        this.couponCodeColumn = new System.Windows.Forms.ColumnHeader();
        this.addPaymentButton = new RoundedButton();
        this.editPaymentButton2 = new RoundedButton();
        this.removePaymentButton = new RoundedButton();
        this.movePaymentUpButton = new RoundedButton();
        this.movePaymentDownButton2 = new RoundedButton();
        this.customerPanel = new System.Windows.Forms.Panel();
        this.customerLayout = new System.Windows.Forms.TableLayoutPanel();
        this.mainToolStrip = new System.Windows.Forms.ToolStrip();
        this.addFieldButton = new System.Windows.Forms.ToolStripButton();
        this.openButton = new System.Windows.Forms.ToolStripButton();
        this.renameFieldButton = new System.Windows.Forms.ToolStripButton();
        this.toolSeparatorOne = new System.Windows.Forms.ToolStripSeparator();
        this.cutButton = new System.Windows.Forms.ToolStripButton();
        this.copyButton = new System.Windows.Forms.ToolStripButton();
        this.toolSeparatorTwo = new System.Windows.Forms.ToolStripSeparator();
        this.pasteButton = new System.Windows.Forms.ToolStripButton();
        this.deleteToolButton = new System.Windows.Forms.ToolStripButton();
        this.categoryList = new System.Windows.Forms.ListView();
        this.categoryNameColumn = new System.Windows.Forms.ColumnHeader();
        this.categoryCountColumn = new System.Windows.Forms.ColumnHeader();
        this.categoryPriceColumn = new System.Windows.Forms.ColumnHeader();
        this.acceptAgreementCheckBox = new ActionLabel();
        this.agreementRichTextEditor = new RichTextEditor();
        this.showShipmentFieldsCheckBox = new ActionLabel();
        this.accountOptionsSelector = new DynamicFieldControl();
        this.emailPanel = new System.Windows.Forms.Panel();
        this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.sendModeSelector = new DynamicFieldControl();
        this.flagImageList = new System.Windows.Forms.ImageList(this.components);
        this.directSendOption = new DynamicFieldControl();
        this.attachOrderCsvCheckBox = new ActionLabel();
        this.dynamicSendSelector = new DynamicFieldControl();
        this.dynamicSendNote = new DynamicFieldControl();
        this.dynamicSendPanel = new ActionLabel();
        this.availabilityCheckBox = new ActionLabel();
        this.addTaxGroupButton = new RoundedButton();
        this.emailTimingSelector = new DynamicFieldControl();
        this.dynamicShippingOptions = new SeparatorLabel();
        this.customerRegistrationBox = new DynamicFieldControl();
        this.emailTypeImages = new System.Windows.Forms.ImageList(this.components);
        this.reviewEmailPanel = new System.Windows.Forms.Panel();
        this.customerEmailLabel = new System.Windows.Forms.Label();
        this.customerEmailEditor = new RichTextEditor();
        this.deliveryEmailLabel = new System.Windows.Forms.Label();
        this.deliveryEmailEditor = new RichTextEditor();
        this.generalPanel = new System.Windows.Forms.Panel();
        this.couponLayout = new System.Windows.Forms.TableLayoutPanel();
        this.currencySelector = new DynamicFieldControl();
        this.priceFormatSelector = new DynamicFieldControl();
        this.vatStyleSelector = new DynamicFieldControl();
        this.taxGroupsSummary = new DynamicFieldControl();
        this.facebookCheckBox = new ActionLabel();
        this.enableMinimumTotalCheckBox = new ActionLabel();
        this.minimumTotalBox = new DynamicFieldControl();
        this.enableCouponCheckBox = new ActionLabel();
        this.couponsSummary = new DynamicFieldControl();
        this.siteUrlBox = new DynamicFieldControl();
        this.iconErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.categoryPanel.SuspendLayout();
        this.taxLayout.SuspendLayout();
        this.productToolStrip.SuspendLayout();
        this.agreementToolStrip.SuspendLayout();
        this.paymentToolStrip.SuspendLayout();
        this.taxToolStrip.SuspendLayout();
        this.couponToolStrip.SuspendLayout();
        this.shipmentToolStrip.SuspendLayout();
        this.settingsToolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.productTree)).BeginInit();
        this.contextMenu.SuspendLayout();
        this.shipmentPanel.SuspendLayout();
        this.shipmentLayout.SuspendLayout();
        this.paymentLayout.SuspendLayout();
        this.customerPanel.SuspendLayout();
        this.customerLayout.SuspendLayout();
        this.mainToolStrip.SuspendLayout();
        this.emailPanel.SuspendLayout();
        this.layoutPanel.SuspendLayout();
        this.reviewEmailPanel.SuspendLayout();
        this.generalPanel.SuspendLayout();
        this.couponLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.iconErrorProvider)).BeginInit();
        this.SuspendLayout();
        this.Caption.Location = new System.Drawing.Point(958, 12);
        this.StatusLabel.Location = new System.Drawing.Point(958, 29);
        // 
        // tab buttons: each one shows its linked page and hides the others
        // 
        this.ConfigureTab(this.editCouponButton, "Products", this.categoryPanel, 0);
        this.ConfigureTab(this.moveCouponButton, "Shipping and payment", this.shipmentPanel, 1);
        this.ConfigureTab(this.addCouponButton, "Order form", this.customerPanel, 2);
        this.ConfigureTab(this.emailSendTimingSelector, "Order e-mails", this.emailPanel, 3);
        this.ConfigureTab(this.removeCouponButton, "Settings", this.generalPanel, 4);
        // 
        // categoryPanel (products page)
        // 
        this.categoryPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.categoryPanel.Controls.Add(this.productTree);
        this.categoryPanel.Controls.Add(this.addButton);
        this.categoryPanel.Controls.Add(this.duplicateButton);
        this.categoryPanel.Controls.Add(this.addCategoryButton);
        this.categoryPanel.Controls.Add(this.deleteButton);
        this.categoryPanel.Controls.Add(this.editTaxGroupButton);
        this.categoryPanel.Controls.Add(this.moveDownButton);
        this.categoryPanel.Controls.Add(this.taxLayout);
        this.categoryPanel.Location = new System.Drawing.Point(20, 46);
        this.categoryPanel.Name = "categoryPanel";
        this.categoryPanel.Size = new System.Drawing.Size(1028, 531);
        this.categoryPanel.TabIndex = 5;
        // 
        // taxLayout (the tool strips above the product tree, and the search box)
        // 
        this.taxLayout.ColumnCount = 8;
        for (int column = 0; column < 7; column++)
        {
            this.taxLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
        }
        this.taxLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.taxLayout.Controls.Add(this.productToolStrip, 0, 0);
        this.taxLayout.Controls.Add(this.agreementToolStrip, 1, 0);
        this.taxLayout.Controls.Add(this.paymentToolStrip, 2, 0);
        this.taxLayout.Controls.Add(this.taxToolStrip, 3, 0);
        this.taxLayout.Controls.Add(this.couponToolStrip, 4, 0);
        this.taxLayout.Controls.Add(this.shipmentToolStrip, 5, 0);
        this.taxLayout.Controls.Add(this.settingsToolStrip, 6, 0);
        this.taxLayout.Controls.Add(this.SearchTextBox, 7, 0);
        this.taxLayout.Dock = System.Windows.Forms.DockStyle.Top;
        this.taxLayout.Name = "taxLayout";
        this.taxLayout.RowCount = 1;
        this.taxLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.taxLayout.Size = new System.Drawing.Size(1028, 36);
        this.taxLayout.TabIndex = 0;
        this.ConfigureToolStrip(this.productToolStrip, "productToolStrip", new System.Windows.Forms.ToolStripItem[] {
            this.productAddButton,
            this.productEditButton});
        this.productAddButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.productAddButton.Image = ImageResources.GetBitmap330();
        this.productAddButton.Name = "productAddButton";
        this.productAddButton.Text = "Expand";
        this.productAddButton.Click += new System.EventHandler(this.ExpandSelectedOrAll);
        this.productEditButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.productEditButton.Image = ImageResources.GetBitmap307();
        this.productEditButton.Name = "productEditButton";
        this.productEditButton.Text = "Collapse";
        this.productEditButton.Click += new System.EventHandler(this.CollapseSelectedOrAll);
        this.ConfigureToolStrip(this.agreementToolStrip, "agreementToolStrip", new System.Windows.Forms.ToolStripItem[] {
            this.agreementSeparator});
        this.ConfigureToolStrip(this.paymentToolStrip, "paymentToolStrip", new System.Windows.Forms.ToolStripItem[] {
            this.copyToolButton,
            this.copyMenuButton});
        this.copyToolButton.Name = "copyToolButton";
        this.copyToolButton.Text = "Cut";
        this.copyToolButton.Click += new System.EventHandler(this.OnCutClick);
        this.copyMenuButton.Name = "copyMenuButton";
        this.copyMenuButton.Text = "Copy";
        this.copyMenuButton.Click += new System.EventHandler(this.OnCopyClick);
        this.ConfigureToolStrip(this.taxToolStrip, "taxToolStrip", new System.Windows.Forms.ToolStripItem[] {
            this.deleteButton2});
        this.deleteButton2.Name = "deleteButton2";
        this.deleteButton2.Text = "Paste";
        this.deleteButton2.Click += new System.EventHandler(this.OnPasteClick);
        this.ConfigureToolStrip(this.couponToolStrip, "couponToolStrip", new System.Windows.Forms.ToolStripItem[] {
            this.couponSeparator});
        this.ConfigureToolStrip(this.shipmentToolStrip, "shipmentToolStrip", new System.Windows.Forms.ToolStripItem[] {
            this.shipmentAddButton,
            this.shipmentEditButton});
        this.shipmentAddButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.shipmentAddButton.Image = ImageResources.GetBitmap399();
        this.shipmentAddButton.Name = "shipmentAddButton";
        this.shipmentAddButton.Text = "Import";
        this.shipmentAddButton.Click += new System.EventHandler(this.OnImportClick);
        this.shipmentEditButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.shipmentEditButton.Image = ImageResources.GetBitmap331();
        this.shipmentEditButton.Name = "shipmentEditButton";
        this.shipmentEditButton.Text = "Export";
        this.shipmentEditButton.Click += new System.EventHandler(this.OnExportClick);
        // MoveNext shows this strip.
        this.ConfigureToolStrip(this.settingsToolStrip, "settingsToolStrip", new System.Windows.Forms.ToolStripItem[] {
            this.settingsSeparator,
            this.hiddenToolButton});
        this.settingsToolStrip.Visible = false;
        this.hiddenToolButton.Name = "hiddenToolButton";
        this.hiddenToolButton.Text = "Hidden";
        this.hiddenToolButton.Click += new System.EventHandler(this.OnToggleHiddenClick);
        // 
        // SearchTextBox
        // 
        this.SearchTextBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.SearchTextBox.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.SearchTextBox.FontLabelText = null;
        this.SearchTextBox.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SearchTextBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
        this.SearchTextBox.Name = "SearchTextBox";
        this.SearchTextBox.Size = new System.Drawing.Size(260, 30);
        this.SearchTextBox.TabIndex = 7;
        this.SearchTextBox.Text = "Search";
        this.SearchTextBox.AddClickListener(new System.EventHandler(this.OnRefreshTimerTick));
        // 
        // productTree: cells are name, description, SKU, delivery, stock, discount and price
        // 
        this.productTree.AllowDrop = true;
        this.productTree.AllowUserToResizeColumns = false;
        this.productTree.AlternateRowColor = System.Drawing.Color.WhiteSmoke;
        this.productTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.productTree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
        this.productTree.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.productTree.BackgroundStyle.BorderColor = System.Drawing.Color.DarkGray;
        this.productTree.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.productTree.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.productTree.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.productTree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.productTree.CellEdit = true;
        this.productTree.Columns.Add(this.nameColumn);
        this.productTree.Columns.Add(this.descriptionColumn);
        this.productTree.Columns.Add(this.skuColumn);
        this.productTree.Columns.Add(this.emailTypeColumn);
        this.productTree.Columns.Add(this.stockColumn2);
        this.productTree.Columns.Add(this.stockColumn);
        this.productTree.Columns.Add(this.productPriceColumn);
        this.productTree.ColumnsBackgroundStyle = this.headerStyle;
        this.productTree.ColumnStyleNormal = this.headerStyle;
        this.productTree.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Triangle;
        this.productTree.ExpandWidth = 14;
        this.productTree.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.productTree.FullRowSelect = true;
        this.productTree.GridColumnLines = false;
        this.productTree.ImageList = this.statusImages;
        this.productTree.Location = new System.Drawing.Point(0, 40);
        this.productTree.MultiSelect = true;
        this.productTree.MultiSelectRule = DevComponents.AdvTree.eMultiSelectRule.AnyNode;
        this.productTree.Name = "productTree";
        this.productTree.NodeHorizontalSpacing = 1;
        this.productTree.NodeSpacing = 1;
        this.productTree.NodeStyle = this.normalStyle;
        this.productTree.NodeStyleSelected = this.selectedStyle;
        this.productTree.Size = new System.Drawing.Size(883, 491);
        this.productTree.Styles.Add(this.headerStyle);
        this.productTree.Styles.Add(this.normalStyle);
        this.productTree.Styles.Add(this.selectedStyle);
        this.productTree.TabIndex = 1;
        this.productTree.AfterCellEdit += new DevComponents.AdvTree.CellEditEventHandler(this.ValidateCategoryRename);
        this.productTree.AfterCollapse += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.OnCategoryCollapsed);
        this.productTree.AfterExpand += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.OnCategoryExpanded);
        this.productTree.BeforeNodeDrop += new DevComponents.AdvTree.TreeDragDropEventHandler(this.ValidateNodeDrop);
        this.productTree.AfterNodeDrop += new DevComponents.AdvTree.TreeDragDropEventHandler(this.RestoreDroppedSelection);
        this.productTree.NodeDragFeedback += new DevComponents.AdvTree.TreeDragFeedbackEventHander(this.ValidateDragFeedback);
        this.productTree.SelectionChanged += new System.EventHandler(this.HandleSelectionChanged);
        this.productTree.DoubleClick += new System.EventHandler(this.OnEditSelectedClick);
        this.productTree.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ClearSelectionOnBlankClick);
        this.productTree.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ShowContextMenuOnRightClick);
        // SKU, delivery and stock start hidden: SetColumnVisible shows them and moves their
        // relative width from and to the description column.
        this.nameColumn.Name = "nameColumn";
        this.nameColumn.Text = "Name";
        this.nameColumn.Width.Relative = 30;
        this.descriptionColumn.Editable = false;
        this.descriptionColumn.Name = "descriptionColumn";
        this.descriptionColumn.Text = "Description";
        this.descriptionColumn.Width.Relative = 50;
        this.skuColumn.Editable = false;
        this.skuColumn.Name = "skuColumn";
        this.skuColumn.Text = "SKU";
        this.skuColumn.Visible = false;
        this.skuColumn.Width.Relative = 10;
        this.emailTypeColumn.Editable = false;
        this.emailTypeColumn.Name = "emailTypeColumn";
        this.emailTypeColumn.Text = "Delivery";
        this.emailTypeColumn.Visible = false;
        this.emailTypeColumn.Width.Relative = 8;
        this.stockColumn2.Editable = false;
        this.stockColumn2.Name = "stockColumn2";
        this.stockColumn2.Text = "Stock";
        this.stockColumn2.Visible = false;
        this.stockColumn2.Width.Relative = 10;
        this.stockColumn.Editable = false;
        this.stockColumn.Name = "stockColumn";
        this.stockColumn.Text = "Discount";
        this.stockColumn.Width.Relative = 10;
        this.productPriceColumn.Editable = false;
        this.productPriceColumn.Name = "productPriceColumn";
        this.productPriceColumn.Text = "Price";
        this.productPriceColumn.Width.Relative = 10;
        this.headerStyle.BackColor = System.Drawing.Color.White;
        this.headerStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.headerStyle.BorderRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
        this.headerStyle.BorderRightWidth = 1;
        this.headerStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.headerStyle.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.headerStyle.Name = "headerStyle";
        this.headerStyle.PaddingBottom = 4;
        this.headerStyle.PaddingLeft = 3;
        this.headerStyle.PaddingRight = 3;
        this.headerStyle.PaddingTop = 3;
        this.headerStyle.TextColor = System.Drawing.Color.Black;
        this.normalStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.normalStyle.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.normalStyle.Name = "normalStyle";
        this.normalStyle.TextColor = System.Drawing.Color.Black;
        this.selectedStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(230)))));
        this.selectedStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(146)))), ((int)(((byte)(169)))));
        this.selectedStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.selectedStyle.Name = "selectedStyle";
        this.selectedStyle.TextColor = System.Drawing.Color.Black;
        // The constructor adds the four images: category, product, new product, hidden product.
        this.statusImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.statusImages.ImageSize = new System.Drawing.Size(16, 16);
        this.statusImages.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // product buttons, right of the tree
        // 
        this.ConfigureButton(this.addButton, "New category", new System.Drawing.Point(898, 40), System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right, 2);
        this.addButton.Click += new System.EventHandler(this.OnAddCategoryClick);
        this.ConfigureButton(this.duplicateButton, "New product", new System.Drawing.Point(898, 78), System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right, 3);
        this.duplicateButton.Click += new System.EventHandler(this.OnEditProductClick);
        this.ConfigureButton(this.addCategoryButton, "Edit", new System.Drawing.Point(898, 116), System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right, 4);
        this.addCategoryButton.Click += new System.EventHandler(this.EditSelectedItem);
        this.ConfigureButton(this.deleteButton, "Delete", new System.Drawing.Point(898, 154), System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right, 5);
        this.deleteButton.Click += new System.EventHandler(this.OnDeleteClick);
        this.ConfigureButton(this.editTaxGroupButton, "Move up", new System.Drawing.Point(898, 202), System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right, 6);
        this.editTaxGroupButton.Click += new System.EventHandler(this.OnMoveUpClick);
        // The code files have no handler that moves a product down (only OnMoveUpClick); the
        // button is enabled and disabled by UpdateToolbarState.
        this.ConfigureButton(this.moveDownButton, "Move down", new System.Drawing.Point(898, 240), System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right, 7);
        // 
        // contextMenu (shown by ShowContextMenuOnRightClick)
        // 
        this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextCopyItem,
            this.collapseMenuItem,
            this.addProductMenuItem,
            this.contextSeparatorOne,
            this.contextNewItem,
            this.contextSeparatorTwo,
            this.contextDeleteItem});
        this.contextMenu.Name = "contextMenu";
        this.contextCopyItem.Name = "contextCopyItem";
        this.contextCopyItem.Text = "Cut";
        this.contextCopyItem.Click += new System.EventHandler(this.OnCutClick);
        this.collapseMenuItem.Name = "collapseMenuItem";
        this.collapseMenuItem.Text = "Copy";
        this.collapseMenuItem.Click += new System.EventHandler(this.OnCopyClick);
        this.addProductMenuItem.Name = "addProductMenuItem";
        this.addProductMenuItem.Text = "Paste";
        this.addProductMenuItem.Click += new System.EventHandler(this.OnPasteClick);
        this.contextNewItem.Name = "contextNewItem";
        this.contextNewItem.Text = "Edit";
        this.contextNewItem.Click += new System.EventHandler(this.EditSelectedItem);
        this.contextDeleteItem.Name = "contextDeleteItem";
        this.contextDeleteItem.Text = "Delete";
        this.contextDeleteItem.Click += new System.EventHandler(this.OnDeleteClick);
        // 
        // shipmentPanel (shipping and payment page)
        // 
        this.shipmentPanel.Anchor = this.categoryPanel.Anchor;
        this.shipmentPanel.Controls.Add(this.paymentLayout);
        this.shipmentPanel.Controls.Add(this.shipmentLayout);
        this.shipmentPanel.Location = new System.Drawing.Point(20, 46);
        this.shipmentPanel.Name = "shipmentPanel";
        this.shipmentPanel.Size = new System.Drawing.Size(1028, 531);
        this.shipmentPanel.TabIndex = 6;
        this.shipmentPanel.Visible = false;
        this.ConfigureListLayout(this.shipmentLayout, "shipmentLayout", this.shipmentList, new RoundedButton[] {
            this.editPaymentButton,
            this.movePaymentDownButton,
            this.editShipmentButton,
            this.addShipmentButton,
            this.editProductButton,
            this.addProductButton});
        this.shipmentLayout.Dock = System.Windows.Forms.DockStyle.Top;
        this.shipmentLayout.Size = new System.Drawing.Size(1028, 260);
        this.ConfigureList(this.shipmentList, "shipmentList", new System.Windows.Forms.ColumnHeader[] {
            this.shipmentNameColumn,
            this.shipmentDescriptionColumn,
            this.shipmentPriceColumn});
        this.shipmentList.SelectedIndexChanged += new System.EventHandler(this.UpdateShipmentButtons);
        this.shipmentList.DoubleClick += new System.EventHandler(this.OnEditShipmentClick);
        this.shipmentNameColumn.Text = "Shipping";
        this.shipmentNameColumn.Width = 220;
        this.shipmentDescriptionColumn.Text = "Description";
        this.shipmentDescriptionColumn.Width = 500;
        this.shipmentPriceColumn.Text = "Price";
        this.shipmentPriceColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.shipmentPriceColumn.Width = 100;
        this.ConfigureButton(this.editPaymentButton, "Add", System.Drawing.Point.Empty, System.Windows.Forms.AnchorStyles.Top, 1);
        this.editPaymentButton.Click += new System.EventHandler(this.OnAddShipmentClick);
        this.ConfigureButton(this.movePaymentDownButton, "Copy", System.Drawing.Point.Empty, System.Windows.Forms.AnchorStyles.Top, 2);
        this.movePaymentDownButton.Click += new System.EventHandler(this.OnCopyShipmentClick);
        this.ConfigureButton(this.editShipmentButton, "Edit", System.Drawing.Point.Empty, System.Windows.Forms.AnchorStyles.Top, 3);
        this.editShipmentButton.Click += new System.EventHandler(this.OnEditShipmentClick);
        this.ConfigureButton(this.addShipmentButton, "Remove", System.Drawing.Point.Empty, System.Windows.Forms.AnchorStyles.Top, 4);
        this.addShipmentButton.Click += new System.EventHandler(this.OnRemoveShipmentClick);
        this.ConfigureButton(this.editProductButton, "Move up", System.Drawing.Point.Empty, System.Windows.Forms.AnchorStyles.Top, 5);
        this.editProductButton.Click += new System.EventHandler(this.OnMoveShipmentClick);
        this.ConfigureButton(this.addProductButton, "Move down", System.Drawing.Point.Empty, System.Windows.Forms.AnchorStyles.Top, 6);
        this.addProductButton.Click += new System.EventHandler(this.OnMoveShipmentClick);
        this.ConfigureListLayout(this.paymentLayout, "paymentLayout", this.paymentList, new RoundedButton[] {
            this.addPaymentButton,
            this.editPaymentButton2,
            this.removePaymentButton,
            this.movePaymentUpButton,
            this.movePaymentDownButton2});
        this.paymentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ConfigureList(this.paymentList, "paymentList", new System.Windows.Forms.ColumnHeader[] {
            this.paymentNameColumn,
            this.paymentDescriptionColumn,
            this.couponCodeColumn});
        this.paymentList.SelectedIndexChanged += new System.EventHandler(this.UpdatePaymentButtons);
        this.paymentList.DoubleClick += new System.EventHandler(this.OnEditPaymentClick);
        this.paymentNameColumn.Text = "Payment";
        this.paymentNameColumn.Width = 220;
        this.paymentDescriptionColumn.Text = "Description";
        this.paymentDescriptionColumn.Width = 500;
        this.couponCodeColumn.Text = "Price";
        this.couponCodeColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.couponCodeColumn.Width = 100;
        this.ConfigureButton(this.addPaymentButton, "Add", System.Drawing.Point.Empty, System.Windows.Forms.AnchorStyles.Top, 1);
        this.addPaymentButton.Click += new System.EventHandler(this.OnAddPaymentClick);
        this.ConfigureButton(this.editPaymentButton2, "Edit", System.Drawing.Point.Empty, System.Windows.Forms.AnchorStyles.Top, 2);
        this.editPaymentButton2.Click += new System.EventHandler(this.OnEditPaymentClick);
        this.ConfigureButton(this.removePaymentButton, "Remove", System.Drawing.Point.Empty, System.Windows.Forms.AnchorStyles.Top, 3);
        this.removePaymentButton.Click += new System.EventHandler(this.OnRemovePaymentClick);
        this.ConfigureButton(this.movePaymentUpButton, "Move up", System.Drawing.Point.Empty, System.Windows.Forms.AnchorStyles.Top, 4);
        this.movePaymentUpButton.Click += new System.EventHandler(this.OnMovePaymentClick);
        this.ConfigureButton(this.movePaymentDownButton2, "Move down", System.Drawing.Point.Empty, System.Windows.Forms.AnchorStyles.Top, 5);
        this.movePaymentDownButton2.Click += new System.EventHandler(this.OnMovePaymentClick);
        // 
        // customerPanel (order form page: customer fields and agreement)
        // 
        this.customerPanel.Anchor = this.categoryPanel.Anchor;
        this.customerPanel.Controls.Add(this.customerLayout);
        this.customerPanel.Location = new System.Drawing.Point(20, 46);
        this.customerPanel.Name = "customerPanel";
        this.customerPanel.Size = new System.Drawing.Size(1028, 531);
        this.customerPanel.TabIndex = 7;
        this.customerPanel.Visible = false;
        this.customerLayout.ColumnCount = 2;
        this.customerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.customerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.customerLayout.Controls.Add(this.mainToolStrip, 0, 0);
        this.customerLayout.Controls.Add(this.categoryList, 0, 1);
        this.customerLayout.Controls.Add(this.acceptAgreementCheckBox, 1, 0);
        this.customerLayout.Controls.Add(this.agreementRichTextEditor, 1, 1);
        this.customerLayout.Controls.Add(this.showShipmentFieldsCheckBox, 1, 2);
        this.customerLayout.Controls.Add(this.accountOptionsSelector, 1, 3);
        this.customerLayout.SetRowSpan(this.categoryList, 3);
        this.customerLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.customerLayout.Name = "customerLayout";
        this.customerLayout.RowCount = 4;
        this.customerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.customerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.customerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.customerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        this.customerLayout.TabIndex = 0;
        this.ConfigureToolStrip(this.mainToolStrip, "mainToolStrip", new System.Windows.Forms.ToolStripItem[] {
            this.addFieldButton,
            this.openButton,
            this.renameFieldButton,
            this.toolSeparatorOne,
            this.cutButton,
            this.copyButton,
            this.toolSeparatorTwo,
            this.pasteButton,
            this.deleteToolButton});
        this.mainToolStrip.CanOverflow = true;
        this.mainToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
        this.addFieldButton.Name = "addFieldButton";
        this.addFieldButton.Text = "Add";
        this.addFieldButton.Click += new System.EventHandler(this.OnCustomerFieldActionClick);
        this.openButton.Name = "openButton";
        this.openButton.Text = "Remove";
        this.openButton.Click += new System.EventHandler(this.OnCustomerFieldActionClick);
        this.renameFieldButton.Name = "renameFieldButton";
        this.renameFieldButton.Text = "Rename";
        this.renameFieldButton.Click += new System.EventHandler(this.OnCustomerFieldActionClick);
        this.cutButton.Name = "cutButton";
        this.cutButton.Text = "Move up";
        this.cutButton.Click += new System.EventHandler(this.OnCustomerFieldActionClick);
        this.copyButton.Name = "copyButton";
        this.copyButton.Text = "Move down";
        this.copyButton.Click += new System.EventHandler(this.OnCustomerFieldActionClick);
        this.pasteButton.CheckOnClick = true;
        this.pasteButton.Name = "pasteButton";
        this.pasteButton.Text = "Visible";
        this.pasteButton.Click += new System.EventHandler(this.OnCustomerFieldActionClick);
        this.deleteToolButton.CheckOnClick = true;
        this.deleteToolButton.Name = "deleteToolButton";
        this.deleteToolButton.Text = "Mandatory";
        this.deleteToolButton.Click += new System.EventHandler(this.OnCustomerFieldActionClick);
        // LoadCustomerFields puts the built-in fields in group 0 and the custom ones in group 1.
        this.ConfigureList(this.categoryList, "categoryList", new System.Windows.Forms.ColumnHeader[] {
            this.categoryNameColumn,
            this.categoryCountColumn,
            this.categoryPriceColumn});
        standardFieldsGroup.Name = "standardFieldsGroup";
        customFieldsGroup.Name = "customFieldsGroup";
        this.categoryList.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            standardFieldsGroup,
            customFieldsGroup});
        this.categoryList.SelectedIndexChanged += new System.EventHandler(this.UpdateCustomerFieldButtons);
        this.categoryNameColumn.Text = "Field";
        this.categoryNameColumn.Width = 260;
        this.categoryCountColumn.Text = "Visible";
        this.categoryCountColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.categoryCountColumn.Width = 80;
        this.categoryPriceColumn.Text = "Mandatory";
        this.categoryPriceColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.categoryPriceColumn.Width = 80;
        this.ConfigureCheckBox(this.acceptAgreementCheckBox, "Ask the customer to accept these terms", 1);
        this.agreementRichTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
        this.agreementRichTextEditor.Name = "agreementRichTextEditor";
        this.agreementRichTextEditor.TabIndex = 2;
        this.ConfigureCheckBox(this.showShipmentFieldsCheckBox, "Show the shipping address fields", 3);
        this.ConfigureField(this.accountOptionsSelector, "Customer accounts", DynamicFieldControl.EditorKind.DropDown, 4);
        // 
        // emailPanel (order e-mails page: how orders are sent, and the e-mail texts)
        // 
        this.emailPanel.Anchor = this.categoryPanel.Anchor;
        this.emailPanel.Controls.Add(this.reviewEmailPanel);
        this.emailPanel.Controls.Add(this.layoutPanel);
        this.emailPanel.Location = new System.Drawing.Point(20, 46);
        this.emailPanel.Name = "emailPanel";
        this.emailPanel.Size = new System.Drawing.Size(1028, 531);
        this.emailPanel.TabIndex = 8;
        this.emailPanel.Visible = false;
        this.layoutPanel.AutoScroll = true;
        this.layoutPanel.ColumnCount = 1;
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.layoutPanel.Controls.Add(this.sendModeSelector, 0, 0);
        this.layoutPanel.Controls.Add(this.directSendOption, 0, 1);
        this.layoutPanel.Controls.Add(this.attachOrderCsvCheckBox, 0, 2);
        this.layoutPanel.Controls.Add(this.dynamicSendSelector, 0, 3);
        this.layoutPanel.Controls.Add(this.dynamicSendNote, 0, 4);
        this.layoutPanel.Controls.Add(this.dynamicSendPanel, 0, 5);
        this.layoutPanel.Controls.Add(this.availabilityCheckBox, 0, 6);
        this.layoutPanel.Controls.Add(this.addTaxGroupButton, 0, 7);
        this.layoutPanel.Controls.Add(this.emailTimingSelector, 0, 8);
        this.layoutPanel.Controls.Add(this.dynamicShippingOptions, 0, 9);
        this.layoutPanel.Controls.Add(this.customerRegistrationBox, 0, 10);
        this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Left;
        this.layoutPanel.Name = "layoutPanel";
        this.layoutPanel.RowCount = 12;
        for (int row = 0; row < 11; row++)
        {
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        }
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.layoutPanel.Size = new System.Drawing.Size(500, 531);
        this.layoutPanel.TabIndex = 0;
        this.ConfigureField(this.sendModeSelector, "Send the orders", DynamicFieldControl.EditorKind.DropDown, 0);
        this.sendModeSelector.ImageList = this.flagImageList;
        this.sendModeSelector.AddClickListener(new System.EventHandler(this.OnSendModeChanged));
        // The constructor adds one image per send mode.
        this.flagImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.flagImageList.ImageSize = new System.Drawing.Size(16, 16);
        this.flagImageList.TransparentColor = System.Drawing.Color.Transparent;
        this.ConfigureField(this.directSendOption, "Order page address", DynamicFieldControl.EditorKind.textBox, 1);
        this.ConfigureCheckBox(this.attachOrderCsvCheckBox, "Attach the order data as CSV", 2);
        this.ConfigureField(this.dynamicSendSelector, "Send orders to e-mail", DynamicFieldControl.EditorKind.textBox, 3);
        this.ConfigureField(this.dynamicSendNote, "Send reviews to e-mail", DynamicFieldControl.EditorKind.textBox, 4);
        this.ConfigureCheckBox(this.dynamicSendPanel, "Send an e-mail notification", 5);
        this.ConfigureCheckBox(this.availabilityCheckBox, "Reduce the stock when an order is fulfilled", 6);
        // Enabled only in e-mail send mode (OnSendModeChanged); no handler of the code files
        // belongs to it.
        this.ConfigureButton(this.addTaxGroupButton, "Options", System.Drawing.Point.Empty, System.Windows.Forms.AnchorStyles.Left, 7);
        this.addTaxGroupButton.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
        this.ConfigureField(this.emailTimingSelector, "Send the e-mails", DynamicFieldControl.EditorKind.DropDown, 8);
        this.emailTimingSelector.AddClickListener(new System.EventHandler(this.OnEmailTypeChanged));
        this.dynamicShippingOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.dynamicShippingOptions.Margin = new System.Windows.Forms.Padding(0, 16, 0, 0);
        this.dynamicShippingOptions.Name = "dynamicShippingOptions";
        this.dynamicShippingOptions.Size = new System.Drawing.Size(480, 20);
        this.dynamicShippingOptions.TabIndex = 9;
        this.dynamicShippingOptions.Text = "E-mail texts";
        this.dynamicShippingOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.dynamicShippingOptions.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.ConfigureField(this.customerRegistrationBox, "E-mail", DynamicFieldControl.EditorKind.DropDown, 10);
        this.customerRegistrationBox.ImageList = this.emailTypeImages;
        // OnEmailTypeChanged fills this list with one image per e-mail of the drop-down.
        this.emailTypeImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.emailTypeImages.ImageSize = new System.Drawing.Size(16, 16);
        this.emailTypeImages.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // reviewEmailPanel: text before (header) and after (footer) the order in the e-mail
        // 
        this.reviewEmailPanel.Controls.Add(this.deliveryEmailEditor);
        this.reviewEmailPanel.Controls.Add(this.deliveryEmailLabel);
        this.reviewEmailPanel.Controls.Add(this.customerEmailEditor);
        this.reviewEmailPanel.Controls.Add(this.customerEmailLabel);
        this.reviewEmailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.reviewEmailPanel.Name = "reviewEmailPanel";
        this.reviewEmailPanel.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
        this.reviewEmailPanel.TabIndex = 1;
        this.customerEmailLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.customerEmailLabel.Name = "customerEmailLabel";
        this.customerEmailLabel.Size = new System.Drawing.Size(513, 24);
        this.customerEmailLabel.TabIndex = 0;
        this.customerEmailLabel.Text = "Text before the order";
        this.customerEmailLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.customerEmailEditor.Dock = System.Windows.Forms.DockStyle.Top;
        this.customerEmailEditor.Name = "customerEmailEditor";
        this.customerEmailEditor.Size = new System.Drawing.Size(513, 230);
        this.customerEmailEditor.TabIndex = 1;
        this.deliveryEmailLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.deliveryEmailLabel.Name = "deliveryEmailLabel";
        this.deliveryEmailLabel.Size = new System.Drawing.Size(513, 24);
        this.deliveryEmailLabel.TabIndex = 2;
        this.deliveryEmailLabel.Text = "Text after the order";
        this.deliveryEmailLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.deliveryEmailEditor.Dock = System.Windows.Forms.DockStyle.Fill;
        this.deliveryEmailEditor.Name = "deliveryEmailEditor";
        this.deliveryEmailEditor.TabIndex = 3;
        // 
        // generalPanel (settings page: prices, taxes, minimum order, coupons, product feed)
        // 
        this.generalPanel.Anchor = this.categoryPanel.Anchor;
        this.generalPanel.Controls.Add(this.couponLayout);
        this.generalPanel.Location = new System.Drawing.Point(20, 46);
        this.generalPanel.Name = "generalPanel";
        this.generalPanel.Size = new System.Drawing.Size(1028, 531);
        this.generalPanel.TabIndex = 9;
        this.generalPanel.Visible = false;
        this.couponLayout.AutoSize = true;
        this.couponLayout.ColumnCount = 2;
        this.couponLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.couponLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.couponLayout.Controls.Add(this.currencySelector, 0, 0);
        this.couponLayout.Controls.Add(this.priceFormatSelector, 0, 1);
        this.couponLayout.Controls.Add(this.vatStyleSelector, 0, 2);
        this.couponLayout.Controls.Add(this.taxGroupsSummary, 0, 3);
        this.couponLayout.Controls.Add(this.facebookCheckBox, 0, 4);
        this.couponLayout.Controls.Add(this.enableMinimumTotalCheckBox, 1, 0);
        this.couponLayout.Controls.Add(this.minimumTotalBox, 1, 1);
        this.couponLayout.Controls.Add(this.enableCouponCheckBox, 1, 2);
        this.couponLayout.Controls.Add(this.couponsSummary, 1, 3);
        this.couponLayout.Controls.Add(this.siteUrlBox, 1, 4);
        this.couponLayout.Dock = System.Windows.Forms.DockStyle.Top;
        this.couponLayout.Name = "couponLayout";
        this.couponLayout.RowCount = 5;
        for (int row = 0; row < 5; row++)
        {
            this.couponLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        }
        this.couponLayout.TabIndex = 0;
        this.ConfigureField(this.currencySelector, "Currency", DynamicFieldControl.EditorKind.DropDown, 0);
        this.ConfigureField(this.priceFormatSelector, "Price format", DynamicFieldControl.EditorKind.PriceFormat, 1);
        this.ConfigureField(this.vatStyleSelector, "Prices and VAT", DynamicFieldControl.EditorKind.DropDown, 2);
        this.ConfigureField(this.taxGroupsSummary, "Tax groups", DynamicFieldControl.EditorKind.CustomDialog, 3);
        this.taxGroupsSummary.AddOnSelectionChanged(new System.EventHandler(this.OnEditTaxGroupsClick));
        this.ConfigureCheckBox(this.facebookCheckBox, "Create the product feed (CSV)", 4);
        this.ConfigureCheckBox(this.enableMinimumTotalCheckBox, "Minimum order total", 5);
        this.enableMinimumTotalCheckBox.AddClickListener(new System.EventHandler(this.OnOptionsSwitchChanged));
        this.ConfigureField(this.minimumTotalBox, "Minimum total", DynamicFieldControl.EditorKind.number, 6);
        this.minimumTotalBox.AllowDecimal = true;
        this.minimumTotalBox.Enabled = false;
        this.minimumTotalBox.MaximumValue = new decimal(new int[] { 1000000000, 0, 0, 0 });
        this.ConfigureCheckBox(this.enableCouponCheckBox, "Enable discount coupons", 7);
        this.ConfigureField(this.couponsSummary, "Coupons", DynamicFieldControl.EditorKind.CustomDialog, 8);
        this.couponsSummary.AddOnSelectionChanged(new System.EventHandler(this.OnEditCouponsClick));
        this.ConfigureField(this.siteUrlBox, "Site address", DynamicFieldControl.EditorKind.textBox, 9);
        this.siteUrlBox.IsReadOnly = true;
        // 
        // iconErrorProvider
        // 
        this.iconErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
        this.iconErrorProvider.ContainerControl = this;
        // 
        // ShoppingCartSettingsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.editCouponButton);
        this.Controls.Add(this.moveCouponButton);
        this.Controls.Add(this.addCouponButton);
        this.Controls.Add(this.emailSendTimingSelector);
        this.Controls.Add(this.removeCouponButton);
        this.Controls.Add(this.categoryPanel);
        this.Controls.Add(this.shipmentPanel);
        this.Controls.Add(this.customerPanel);
        this.Controls.Add(this.emailPanel);
        this.Controls.Add(this.generalPanel);
        this.Name = "ShoppingCartSettingsPanel";
        this.Size = new System.Drawing.Size(1068, 597);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.categoryPanel.ResumeLayout(false);
        this.taxLayout.ResumeLayout(false);
        this.taxLayout.PerformLayout();
        this.productToolStrip.ResumeLayout(false);
        this.productToolStrip.PerformLayout();
        this.agreementToolStrip.ResumeLayout(false);
        this.agreementToolStrip.PerformLayout();
        this.paymentToolStrip.ResumeLayout(false);
        this.paymentToolStrip.PerformLayout();
        this.taxToolStrip.ResumeLayout(false);
        this.taxToolStrip.PerformLayout();
        this.couponToolStrip.ResumeLayout(false);
        this.couponToolStrip.PerformLayout();
        this.shipmentToolStrip.ResumeLayout(false);
        this.shipmentToolStrip.PerformLayout();
        this.settingsToolStrip.ResumeLayout(false);
        this.settingsToolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.productTree)).EndInit();
        this.contextMenu.ResumeLayout(false);
        this.shipmentPanel.ResumeLayout(false);
        this.shipmentLayout.ResumeLayout(false);
        this.paymentLayout.ResumeLayout(false);
        this.customerPanel.ResumeLayout(false);
        this.customerLayout.ResumeLayout(false);
        this.customerLayout.PerformLayout();
        this.mainToolStrip.ResumeLayout(false);
        this.mainToolStrip.PerformLayout();
        this.emailPanel.ResumeLayout(false);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        this.reviewEmailPanel.ResumeLayout(false);
        this.generalPanel.ResumeLayout(false);
        this.generalPanel.PerformLayout();
        this.couponLayout.ResumeLayout(false);
        this.couponLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.iconErrorProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    /// <summary>
    /// A page tab above the pages, in the look of the other panes' tabs.
    /// </summary>
    private void ConfigureTab(ImageButton tab, string text, System.Windows.Forms.Panel page, int index)
    {
        tab.BackColor = System.Drawing.Color.White;
        tab.BackgroundImage = ImageResources.GetBitmap025();
        tab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        tab.BoldWhenChecked = true;
        tab.CausesValidation = false;
        tab.Cursor = System.Windows.Forms.Cursors.Hand;
        tab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        tab.NormalForeColor = tab.ForeColor;
        tab.NormalImage = ImageResources.GetBitmap025();
        tab.CheckedImage = ImageResources.GetBitmap026();
        tab.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        tab.LinkedPanel = page;
        tab.Location = new System.Drawing.Point(18 + index * 174, 0);
        tab.Margin = new System.Windows.Forms.Padding(0, 6, 15, 0);
        tab.Name = "tab" + index;
        tab.Size = new System.Drawing.Size(172, 36);
        tab.TabIndex = index;
        tab.Text = text;
        tab.ToolTipText = null;
        tab.Checked = (index == 0);
        tab.AddClickListener(new System.Windows.Forms.MouseEventHandler(this.OnLayoutToggled));
    }

    private void ConfigureToolStrip(System.Windows.Forms.ToolStrip strip, string name, System.Windows.Forms.ToolStripItem[] items)
    {
        strip.AutoSize = true;
        strip.BackColor = System.Drawing.Color.Transparent;
        strip.CanOverflow = false;
        strip.Dock = System.Windows.Forms.DockStyle.None;
        strip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        strip.Items.AddRange(items);
        strip.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
        strip.Name = name;
        strip.Padding = new System.Windows.Forms.Padding(3, 0, 1, 2);
        strip.Text = name;
    }

    private void ConfigureButton(RoundedButton button, string text, System.Drawing.Point location, System.Windows.Forms.AnchorStyles anchor, int tabIndex)
    {
        button.Anchor = anchor;
        button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        button.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        button.Location = location;
        button.Margin = new System.Windows.Forms.Padding(8, 0, 3, 8);
        button.Name = text.Replace(" ", string.Empty) + "Button" + tabIndex;
        button.Size = new System.Drawing.Size(130, 30);
        button.TabIndex = tabIndex;
        button.Text = text;
        button.UseVisualStyleBackColor = false;
    }

    /// <summary>
    /// A list spanning the left column of its layout, with one button per row on the right.
    /// </summary>
    private void ConfigureListLayout(System.Windows.Forms.TableLayoutPanel layout, string name, System.Windows.Forms.ListView list, RoundedButton[] buttons)
    {
        layout.ColumnCount = 2;
        layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
        layout.Controls.Add(list, 0, 0);
        layout.RowCount = buttons.Length + 1;
        for (int row = 0; row < buttons.Length; row++)
        {
            layout.Controls.Add(buttons[row], 1, row);
            layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
        }
        layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        layout.SetRowSpan(list, layout.RowCount);
        layout.Name = name;
        layout.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
    }

    private void ConfigureList(System.Windows.Forms.ListView list, string name, System.Windows.Forms.ColumnHeader[] columns)
    {
        list.Columns.AddRange(columns);
        list.Dock = System.Windows.Forms.DockStyle.Fill;
        list.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        list.FullRowSelect = true;
        list.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        list.HideSelection = false;
        list.Margin = new System.Windows.Forms.Padding(0);
        list.MultiSelect = false;
        list.Name = name;
        list.UseCompatibleStateImageBehavior = false;
        list.View = System.Windows.Forms.View.Details;
    }

    private void ConfigureField(DynamicFieldControl field, string text, DynamicFieldControl.EditorKind kind, int tabIndex)
    {
        field.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        field.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        field.IconSide = DynamicFieldControl.FieldState.LabelBeside;
        field.DefaultWidth = 190;
        field.FontLabelText = null;
        field.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        field.InputKind = kind;
        field.Name = text.Replace(" ", string.Empty) + "Field" + tabIndex;
        field.Size = new System.Drawing.Size(480, 30);
        field.TabIndex = tabIndex;
        field.Text = text;
    }

    private void ConfigureCheckBox(ActionLabel checkBox, string text, int tabIndex)
    {
        checkBox.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        checkBox.AutoSize = true;
        checkBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        checkBox.OuterMargin = new System.Windows.Forms.Padding(3, 12, 3, 3);
        checkBox.Name = text.Replace(" ", string.Empty) + "Check" + tabIndex;
        checkBox.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        checkBox.TabIndex = tabIndex;
        checkBox.Text = text;
    }
}
