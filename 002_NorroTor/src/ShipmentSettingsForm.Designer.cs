sealed partial class ShipmentSettingsForm
{
    #region Windows Form Designer generated code

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipmentSettingsForm));
        this.tcShipment = new System.Windows.Forms.TabControl();
        this.tpProperties = new System.Windows.Forms.TabPage();
        this.tbCountries = new DynamicFieldControl();
        this.cbCountries = new ActionLabel();
        this.tbImage = new DynamicFieldControl();
        this.headerLabel2 = new UnderlineLabel(this.components);
        this.tbDescription = new DynamicFieldControl();
        this.tbName = new DynamicFieldControl();
        this.tpSettings = new System.Windows.Forms.TabPage();
        this.tbTaxGroup = new DynamicFieldControl();
        this.panel = new System.Windows.Forms.Panel();
        this.btnEditCountryPrice = new RoundedButton();
        this.btnDeleteCountryPrice = new RoundedButton();
        this.btnNewCountryPrice = new RoundedButton();
        this.lvAdditionalCountryPrices = new System.Windows.Forms.ListView();
        this.countriesHeader = new System.Windows.Forms.ColumnHeader();
        this.prizesHeader = new System.Windows.Forms.ColumnHeader();
        this.butEditWeight = new RoundedButton();
        this.butRemoveWeight = new RoundedButton();
        this.butAddWeight = new RoundedButton();
        this.butEditAmount = new RoundedButton();
        this.butRemoveAmount = new RoundedButton();
        this.butAddAmount = new RoundedButton();
        this.cbEnableAdditionalCountryPrices = new ActionLabel();
        this.cbPriceType = new DynamicFieldControl();
        this.imageList = new System.Windows.Forms.ImageList(this.components);
        this.lPriceTypeCaption = new UnderlineLabel(this.components);
        this.tbPrice = new DynamicFieldControl();
        this.lvMinimum = new System.Windows.Forms.ListView();
        this.chMinimum = new System.Windows.Forms.ColumnHeader();
        this.chMinimumValue = new System.Windows.Forms.ColumnHeader();
        this.lvWeight = new System.Windows.Forms.ListView();
        this.chWeight = new System.Windows.Forms.ColumnHeader();
        this.chWeightValue = new System.Windows.Forms.ColumnHeader();
        this.tpEvent = new System.Windows.Forms.TabPage();
        this.tbDefEmail = new DynamicFieldControl();
        this.lDefEmailHeader = new UnderlineLabel(this.components);
        this.tpSendInvoice = new System.Windows.Forms.TabPage();
        this.pnlSendInvoiceInfo = new RoundedPanel();
        this.tableParent = new System.Windows.Forms.TableLayoutPanel();
        this.label8 = new System.Windows.Forms.Label();
        this.lSendInvoiceHeader = new DevComponents.DotNetBar.LabelX();
        this.checkSendInvoiceEnable = new ActionLabel();
        this.lSendInvoiceDescription = new UnderlineLabel(this.components);
        this.cbTrackingByUrl = new RadioLabel();
        this.lTrackingUrlDescription = new UnderlineLabel(this.components);
        this.tbTrackingUrl = new DynamicFieldControl();
        this.rbGelTracking = new RadioLabel();
        this.lGelTrackingDescription = new UnderlineLabel(this.components);
        this.cbSandboxMode = new ActionLabel();
        this.tbMerchantCode = new DynamicFieldControl();
        this.tbClientKey = new DynamicFieldControl();
        this.tbServerKey = new DynamicFieldControl();
        this.epMain = new System.Windows.Forms.ErrorProvider(this.components);
        this.buttonOk = new RoundedButton();
        this.buttonCancel = new RoundedButton();
        this.tcShipment.SuspendLayout();
        this.tpProperties.SuspendLayout();
        this.tpSettings.SuspendLayout();
        this.panel.SuspendLayout();
        this.tpEvent.SuspendLayout();
        this.tpSendInvoice.SuspendLayout();
        this.pnlSendInvoiceInfo.SuspendLayout();
        this.tableParent.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.epMain)).BeginInit();
        this.SuspendLayout();
        // 
        // tcShipment
        // 
        this.tcShipment.Controls.Add(this.tpProperties);
        this.tcShipment.Controls.Add(this.tpSettings);
        this.tcShipment.Controls.Add(this.tpEvent);
        this.tcShipment.Controls.Add(this.tpSendInvoice);
        this.tcShipment.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.tcShipment.Location = new System.Drawing.Point(13, 4);
        this.tcShipment.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
        this.tcShipment.Name = "tcShipment";
        this.tcShipment.Padding = new System.Drawing.Point(15, 8);
        this.tcShipment.SelectedIndex = 0;
        this.tcShipment.Size = new System.Drawing.Size(603, 622);
        this.tcShipment.TabIndex = 0;
        // 
        // tpProperties
        // 
        this.tpProperties.BackColor = System.Drawing.Color.White;
        this.tpProperties.Controls.Add(this.tbCountries);
        this.tpProperties.Controls.Add(this.cbCountries);
        this.tpProperties.Controls.Add(this.tbImage);
        this.tpProperties.Controls.Add(this.headerLabel2);
        this.tpProperties.Controls.Add(this.tbDescription);
        this.tpProperties.Controls.Add(this.tbName);
        this.tpProperties.Location = new System.Drawing.Point(4, 39);
        this.tpProperties.Name = "tpProperties";
        this.tpProperties.Padding = new System.Windows.Forms.Padding(3);
        this.tpProperties.Size = new System.Drawing.Size(595, 579);
        this.tpProperties.TabIndex = 0;
        this.tpProperties.Text = "Properties";
        // 
        // tbCountries
        // 
        this.tbCountries.Accessibility = null;
        this.tbCountries.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.tbCountries.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.tbCountries.IconSide = DynamicFieldControl.FieldState.Right;
        this.tbCountries.FontLabelText = null;
        this.tbCountries.Enabled = false;
        this.tbCountries.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.tbCountries.InputKind = DynamicFieldControl.EditorKind.CustomDialog;
        this.tbCountries.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("tbCountries.Items")));
        this.tbCountries.Location = new System.Drawing.Point(27, 412);
        this.tbCountries.DropDownDefaultIndex = null;
        this.tbCountries.Name = "tbCountries";
        this.tbCountries.DropDownSorted = true;
        this.tbCountries.Size = new System.Drawing.Size(545, 30);
        this.tbCountries.TabIndex = 30;
        this.tbCountries.AddOnSelectionChanged(new System.EventHandler(this.tbCountries_SelectionChanged));
        // 
        // cbCountries
        // 
        this.cbCountries.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.cbCountries.AutoSize = true;
        this.cbCountries.BackColor = System.Drawing.Color.White;
        this.cbCountries.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.cbCountries.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.cbCountries.Location = new System.Drawing.Point(27, 383);
        this.cbCountries.OuterMargin = new System.Windows.Forms.Padding(0, 6, 3, 0);
        this.cbCountries.Name = "cbCountries";
        this.cbCountries.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.cbCountries.Size = new System.Drawing.Size(143, 21);
        this.cbCountries.TabIndex = 29;
        this.cbCountries.Text = "tbAvailCountries";
        this.cbCountries.AddClickListener(new System.EventHandler(this.cbCountries_CheckedChanged));
        // 
        // tbImage
        // 
        this.tbImage.Accessibility = null;
        this.tbImage.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.tbImage.IconSide = DynamicFieldControl.FieldState.None;
        this.tbImage.FontLabelText = null;
        this.tbImage.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.tbImage.InputKind = DynamicFieldControl.EditorKind.Picture;
        this.tbImage.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("tbImage.Items")));
        this.tbImage.IconSize = new System.Drawing.Size(24, 24);
        this.tbImage.Location = new System.Drawing.Point(27, 312);
        this.tbImage.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.tbImage.DropDownDefaultIndex = null;
        this.tbImage.Name = "tbImage";
        this.tbImage.Size = new System.Drawing.Size(545, 56);
        this.tbImage.TabIndex = 3;
        this.tbImage.Text = "MyShipment";
        // 
        // headerLabel2
        // 
        this.headerLabel2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.headerLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.headerLabel2.Location = new System.Drawing.Point(23, 23);
        this.headerLabel2.Margin = new System.Windows.Forms.Padding(20, 20, 20, 0);
        this.headerLabel2.Name = "headerLabel2";
        this.headerLabel2.Size = new System.Drawing.Size(549, 40);
        this.headerLabel2.TabIndex = 0;
        this.headerLabel2.Text = "groupHeader1";
        // 
        // tbDescription
        // 
        this.tbDescription.Accessibility = null;
        this.tbDescription.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.tbDescription.IconSide = DynamicFieldControl.FieldState.None;
        this.tbDescription.FontLabelText = null;
        this.tbDescription.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.tbDescription.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("tbDescription.Items")));
        this.tbDescription.Location = new System.Drawing.Point(27, 136);
        this.tbDescription.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.tbDescription.DropDownDefaultIndex = null;
        this.tbDescription.IsEscaped = true;
        this.tbDescription.Name = "tbDescription";
        this.tbDescription.Size = new System.Drawing.Size(545, 170);
        this.tbDescription.TabIndex = 2;
        this.tbDescription.Text = "";
        // 
        // tbName
        // 
        this.tbName.Accessibility = null;
        this.tbName.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.tbName.IconSide = DynamicFieldControl.FieldState.None;
        this.tbName.FontLabelText = null;
        this.tbName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.tbName.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("tbName.Items")));
        this.tbName.Location = new System.Drawing.Point(27, 74);
        this.tbName.Margin = new System.Windows.Forms.Padding(0, 6, 20, 0);
        this.tbName.DropDownDefaultIndex = null;
        this.tbName.Name = "tbName";
        this.tbName.Size = new System.Drawing.Size(545, 56);
        this.tbName.TabIndex = 1;
        this.tbName.Text = "MyShipment";
        // 
        // tpSettings
        // 
        this.tpSettings.BackColor = System.Drawing.Color.White;
        this.tpSettings.Controls.Add(this.tbTaxGroup);
        this.tpSettings.Controls.Add(this.panel);
        this.tpSettings.Controls.Add(this.butEditWeight);
        this.tpSettings.Controls.Add(this.butRemoveWeight);
        this.tpSettings.Controls.Add(this.butAddWeight);
        this.tpSettings.Controls.Add(this.butEditAmount);
        this.tpSettings.Controls.Add(this.butRemoveAmount);
        this.tpSettings.Controls.Add(this.butAddAmount);
        this.tpSettings.Controls.Add(this.cbEnableAdditionalCountryPrices);
        this.tpSettings.Controls.Add(this.cbPriceType);
        this.tpSettings.Controls.Add(this.lPriceTypeCaption);
        this.tpSettings.Controls.Add(this.tbPrice);
        this.tpSettings.Controls.Add(this.lvMinimum);
        this.tpSettings.Controls.Add(this.lvWeight);
        this.tpSettings.Location = new System.Drawing.Point(4, 39);
        this.tpSettings.Name = "tpSettings";
        this.tpSettings.Padding = new System.Windows.Forms.Padding(3);
        this.tpSettings.Size = new System.Drawing.Size(595, 579);
        this.tpSettings.TabIndex = 1;
        this.tpSettings.Text = "Settings";
        // 
        // tbTaxGroup
        // 
        this.tbTaxGroup.Accessibility = null;
        this.tbTaxGroup.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.tbTaxGroup.IconSide = DynamicFieldControl.FieldState.None;
        this.tbTaxGroup.FontLabelText = null;
        this.tbTaxGroup.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.tbTaxGroup.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.tbTaxGroup.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("tbTaxGroup.Items")));
        this.tbTaxGroup.Location = new System.Drawing.Point(27, 471);
        this.tbTaxGroup.Margin = new System.Windows.Forms.Padding(60, 6, 0, 0);
        this.tbTaxGroup.DropDownDefaultIndex = null;
        this.tbTaxGroup.Name = "tbTaxGroup";
        this.tbTaxGroup.DropDownEditable = true;
        this.tbTaxGroup.Size = new System.Drawing.Size(131, 56);
        this.tbTaxGroup.TabIndex = 30;
        this.tbTaxGroup.Text = "tbTaxGroup";
        // 
        // panel
        // 
        this.panel.Controls.Add(this.btnEditCountryPrice);
        this.panel.Controls.Add(this.btnDeleteCountryPrice);
        this.panel.Controls.Add(this.btnNewCountryPrice);
        this.panel.Controls.Add(this.lvAdditionalCountryPrices);
        this.panel.Enabled = false;
        this.panel.Location = new System.Drawing.Point(27, 279);
        this.panel.Name = "panel";
        this.panel.Size = new System.Drawing.Size(545, 167);
        this.panel.TabIndex = 29;
        this.panel.Visible = false;
        // 
        // btnEditCountryPrice
        // 
        this.btnEditCountryPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.btnEditCountryPrice.Enabled = false;
        this.btnEditCountryPrice.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.btnEditCountryPrice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.btnEditCountryPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnEditCountryPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.btnEditCountryPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnEditCountryPrice.Location = new System.Drawing.Point(415, 70);
        this.btnEditCountryPrice.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.btnEditCountryPrice.Name = "btnEditCountryPrice";
        this.btnEditCountryPrice.Size = new System.Drawing.Size(130, 30);
        this.btnEditCountryPrice.TabIndex = 27;
        this.btnEditCountryPrice.Text = "btnEdit";
        this.btnEditCountryPrice.UseVisualStyleBackColor = false;
        this.btnEditCountryPrice.Click += new System.EventHandler(this.btnEditCountryPrice_Click);
        // 
        // btnDeleteCountryPrice
        // 
        this.btnDeleteCountryPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.btnDeleteCountryPrice.Enabled = false;
        this.btnDeleteCountryPrice.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.btnDeleteCountryPrice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.btnDeleteCountryPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnDeleteCountryPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.btnDeleteCountryPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnDeleteCountryPrice.Location = new System.Drawing.Point(415, 35);
        this.btnDeleteCountryPrice.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.btnDeleteCountryPrice.Name = "btnDeleteCountryPrice";
        this.btnDeleteCountryPrice.Size = new System.Drawing.Size(130, 30);
        this.btnDeleteCountryPrice.TabIndex = 26;
        this.btnDeleteCountryPrice.Text = "btnDelete";
        this.btnDeleteCountryPrice.UseVisualStyleBackColor = false;
        this.btnDeleteCountryPrice.Click += new System.EventHandler(this.btnDeleteCountryPrice_Click);
        // 
        // btnNewCountryPrice
        // 
        this.btnNewCountryPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.btnNewCountryPrice.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.btnNewCountryPrice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.btnNewCountryPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnNewCountryPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.btnNewCountryPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnNewCountryPrice.Location = new System.Drawing.Point(415, 0);
        this.btnNewCountryPrice.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.btnNewCountryPrice.Name = "btnNewCountryPrice";
        this.btnNewCountryPrice.Size = new System.Drawing.Size(130, 30);
        this.btnNewCountryPrice.TabIndex = 25;
        this.btnNewCountryPrice.Text = "btnNew";
        this.btnNewCountryPrice.UseVisualStyleBackColor = false;
        this.btnNewCountryPrice.Click += new System.EventHandler(this.btnNewCountryPrice_Click);
        // 
        // lvAdditionalCountryPrices
        // 
        this.lvAdditionalCountryPrices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.countriesHeader,
        this.prizesHeader});
        this.lvAdditionalCountryPrices.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lvAdditionalCountryPrices.FullRowSelect = true;
        this.lvAdditionalCountryPrices.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.lvAdditionalCountryPrices.HideSelection = false;
        this.epMain.SetIconAlignment(this.lvAdditionalCountryPrices, System.Windows.Forms.ErrorIconAlignment.BottomRight);
        this.lvAdditionalCountryPrices.Location = new System.Drawing.Point(0, 0);
        this.lvAdditionalCountryPrices.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
        this.lvAdditionalCountryPrices.Name = "lvAdditionalCountryPrices";
        this.lvAdditionalCountryPrices.Size = new System.Drawing.Size(400, 147);
        this.lvAdditionalCountryPrices.TabIndex = 24;
        this.lvAdditionalCountryPrices.TileSize = new System.Drawing.Size(168, 15);
        this.lvAdditionalCountryPrices.UseCompatibleStateImageBehavior = false;
        this.lvAdditionalCountryPrices.View = System.Windows.Forms.View.Details;
        this.lvAdditionalCountryPrices.ItemActivate += new System.EventHandler(this.btnEditCountryPrice_Click);
        this.lvAdditionalCountryPrices.SelectedIndexChanged += new System.EventHandler(this.lvAdditionalCountryPrices_SelectedIndexChanged);
        // 
        // countriesHeader
        // 
        this.countriesHeader.Text = "cCountry";
        this.countriesHeader.Width = 230;
        // 
        // prizesHeader
        // 
        this.prizesHeader.Text = "Value";
        this.prizesHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.prizesHeader.Width = 141;
        // 
        // butEditWeight
        // 
        this.butEditWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.butEditWeight.Enabled = false;
        this.butEditWeight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.butEditWeight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.butEditWeight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.butEditWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.butEditWeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.butEditWeight.Location = new System.Drawing.Point(442, 196);
        this.butEditWeight.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.butEditWeight.Name = "butEditWeight";
        this.butEditWeight.Size = new System.Drawing.Size(130, 30);
        this.butEditWeight.TabIndex = 12;
        this.butEditWeight.Text = "btnEdit";
        this.butEditWeight.UseVisualStyleBackColor = false;
        this.butEditWeight.Click += new System.EventHandler(this.butEditWeight_Click);
        // 
        // butRemoveWeight
        // 
        this.butRemoveWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.butRemoveWeight.Enabled = false;
        this.butRemoveWeight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.butRemoveWeight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.butRemoveWeight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.butRemoveWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.butRemoveWeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.butRemoveWeight.Location = new System.Drawing.Point(442, 161);
        this.butRemoveWeight.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.butRemoveWeight.Name = "butRemoveWeight";
        this.butRemoveWeight.Size = new System.Drawing.Size(130, 30);
        this.butRemoveWeight.TabIndex = 11;
        this.butRemoveWeight.Text = "btnDelete";
        this.butRemoveWeight.UseVisualStyleBackColor = false;
        this.butRemoveWeight.Click += new System.EventHandler(this.butRemoveWeight_Click);
        // 
        // butAddWeight
        // 
        this.butAddWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.butAddWeight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.butAddWeight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.butAddWeight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.butAddWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.butAddWeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.butAddWeight.Location = new System.Drawing.Point(442, 126);
        this.butAddWeight.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.butAddWeight.Name = "butAddWeight";
        this.butAddWeight.Size = new System.Drawing.Size(130, 30);
        this.butAddWeight.TabIndex = 10;
        this.butAddWeight.Text = "btnNew";
        this.butAddWeight.UseVisualStyleBackColor = false;
        this.butAddWeight.Click += new System.EventHandler(this.butAddWeight_Click);
        // 
        // butEditAmount
        // 
        this.butEditAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.butEditAmount.Enabled = false;
        this.butEditAmount.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.butEditAmount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.butEditAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.butEditAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.butEditAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.butEditAmount.Location = new System.Drawing.Point(442, 196);
        this.butEditAmount.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.butEditAmount.Name = "butEditAmount";
        this.butEditAmount.Size = new System.Drawing.Size(130, 30);
        this.butEditAmount.TabIndex = 7;
        this.butEditAmount.Text = "btnEdit";
        this.butEditAmount.UseVisualStyleBackColor = false;
        this.butEditAmount.Click += new System.EventHandler(this.butEditAmount_Click);
        // 
        // butRemoveAmount
        // 
        this.butRemoveAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.butRemoveAmount.Enabled = false;
        this.butRemoveAmount.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.butRemoveAmount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.butRemoveAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.butRemoveAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.butRemoveAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.butRemoveAmount.Location = new System.Drawing.Point(442, 161);
        this.butRemoveAmount.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.butRemoveAmount.Name = "butRemoveAmount";
        this.butRemoveAmount.Size = new System.Drawing.Size(130, 30);
        this.butRemoveAmount.TabIndex = 6;
        this.butRemoveAmount.Text = "btnDelete";
        this.butRemoveAmount.UseVisualStyleBackColor = false;
        this.butRemoveAmount.Click += new System.EventHandler(this.butRemoveAmount_Click);
        // 
        // butAddAmount
        // 
        this.butAddAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
        this.butAddAmount.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.butAddAmount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.butAddAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.butAddAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.butAddAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.butAddAmount.Location = new System.Drawing.Point(442, 126);
        this.butAddAmount.Margin = new System.Windows.Forms.Padding(0, 5, 20, 0);
        this.butAddAmount.Name = "butAddAmount";
        this.butAddAmount.Size = new System.Drawing.Size(130, 30);
        this.butAddAmount.TabIndex = 5;
        this.butAddAmount.Text = "btnNew";
        this.butAddAmount.UseVisualStyleBackColor = false;
        this.butAddAmount.Click += new System.EventHandler(this.butAddAmount_Click);
        // 
        // cbEnableAdditionalCountryPrices
        // 
        this.cbEnableAdditionalCountryPrices.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.cbEnableAdditionalCountryPrices.AutoSize = true;
        this.cbEnableAdditionalCountryPrices.BackColor = System.Drawing.Color.White;
        this.cbEnableAdditionalCountryPrices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.cbEnableAdditionalCountryPrices.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.cbEnableAdditionalCountryPrices.Location = new System.Drawing.Point(27, 252);
        this.cbEnableAdditionalCountryPrices.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.cbEnableAdditionalCountryPrices.Name = "cbEnableAdditionalCountryPrices";
        this.cbEnableAdditionalCountryPrices.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.cbEnableAdditionalCountryPrices.Size = new System.Drawing.Size(193, 21);
        this.cbEnableAdditionalCountryPrices.TabIndex = 28;
        this.cbEnableAdditionalCountryPrices.Text = "cbAdditionalCountryPrices";
        this.cbEnableAdditionalCountryPrices.Visible = false;
        this.cbEnableAdditionalCountryPrices.AddClickListener(new System.EventHandler(this.cbEnableAdditionalCountryPrices_CheckedChanged));
        // 
        // cbPriceType
        // 
        this.cbPriceType.Accessibility = null;
        this.cbPriceType.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cbPriceType.IconSide = DynamicFieldControl.FieldState.Right;
        this.cbPriceType.FontLabelText = null;
        this.cbPriceType.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.epMain.SetIconAlignment(this.cbPriceType, System.Windows.Forms.ErrorIconAlignment.BottomRight);
        this.epMain.SetIconPadding(this.cbPriceType, 2);
        this.cbPriceType.ImageList = this.imageList;
        this.cbPriceType.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.cbPriceType.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("cbPriceType.Items")));
        this.cbPriceType.Location = new System.Drawing.Point(27, 76);
        this.cbPriceType.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cbPriceType.DropDownDefaultIndex = null;
        this.cbPriceType.Name = "cbPriceType";
        this.cbPriceType.Size = new System.Drawing.Size(545, 34);
        this.cbPriceType.TabIndex = 23;
        this.cbPriceType.AddClickListener(new System.EventHandler(this.cbPriceType_SelectedIndexChanged));
        // 
        // imageList
        // 
        this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList.Images.SetKeyName(0, "");
        this.imageList.Images.SetKeyName(1, "");
        this.imageList.Images.SetKeyName(2, "");
        // 
        // lPriceTypeCaption
        // 
        this.lPriceTypeCaption.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lPriceTypeCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lPriceTypeCaption.Location = new System.Drawing.Point(23, 23);
        this.lPriceTypeCaption.Margin = new System.Windows.Forms.Padding(20, 20, 20, 0);
        this.lPriceTypeCaption.Name = "lPriceTypeCaption";
        this.lPriceTypeCaption.Size = new System.Drawing.Size(549, 40);
        this.lPriceTypeCaption.TabIndex = 0;
        this.lPriceTypeCaption.Text = "lPriceType";
        // 
        // tbPrice
        // 
        this.tbPrice.Accessibility = null;
        this.tbPrice.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.tbPrice.IsHidden = true;
        this.tbPrice.FontLabelText = null;
        this.tbPrice.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.tbPrice.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.tbPrice.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("tbPrice.Items")));
        this.tbPrice.Location = new System.Drawing.Point(27, 126);
        this.tbPrice.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.tbPrice.MaximumValue = 1000000000M;
        this.tbPrice.DropDownDefaultIndex = null;
        this.tbPrice.Name = "tbPrice";
        this.tbPrice.AllowNegative = true;
        this.tbPrice.Size = new System.Drawing.Size(182, 30);
        this.tbPrice.TabIndex = 2;
        this.tbPrice.Text = "tbPrice";
        // 
        // lvMinimum
        // 
        this.lvMinimum.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.chMinimum,
        this.chMinimumValue});
        this.lvMinimum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lvMinimum.FullRowSelect = true;
        this.lvMinimum.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.lvMinimum.HideSelection = false;
        this.epMain.SetIconAlignment(this.lvMinimum, System.Windows.Forms.ErrorIconAlignment.BottomRight);
        this.lvMinimum.Location = new System.Drawing.Point(27, 126);
        this.lvMinimum.Margin = new System.Windows.Forms.Padding(0, 3, 15, 5);
        this.lvMinimum.MultiSelect = false;
        this.lvMinimum.Name = "lvMinimum";
        this.lvMinimum.Size = new System.Drawing.Size(400, 100);
        this.lvMinimum.TabIndex = 4;
        this.lvMinimum.TileSize = new System.Drawing.Size(168, 15);
        this.lvMinimum.UseCompatibleStateImageBehavior = false;
        this.lvMinimum.View = System.Windows.Forms.View.Details;
        this.lvMinimum.SelectedIndexChanged += new System.EventHandler(this.lvMinimum_SelectedIndexChanged);
        this.lvMinimum.DoubleClick += new System.EventHandler(this.butEditAmount_Click);
        // 
        // chMinimum
        // 
        this.chMinimum.Text = "cMinimum";
        this.chMinimum.Width = 230;
        // 
        // chMinimumValue
        // 
        this.chMinimumValue.Text = "Value";
        this.chMinimumValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.chMinimumValue.Width = 141;
        // 
        // lvWeight
        // 
        this.lvWeight.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.chWeight,
        this.chWeightValue});
        this.lvWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lvWeight.FullRowSelect = true;
        this.lvWeight.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.lvWeight.HideSelection = false;
        this.epMain.SetIconAlignment(this.lvWeight, System.Windows.Forms.ErrorIconAlignment.BottomRight);
        this.lvWeight.Location = new System.Drawing.Point(27, 126);
        this.lvWeight.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
        this.lvWeight.MultiSelect = false;
        this.lvWeight.Name = "lvWeight";
        this.lvWeight.Size = new System.Drawing.Size(400, 100);
        this.lvWeight.TabIndex = 9;
        this.lvWeight.TileSize = new System.Drawing.Size(168, 15);
        this.lvWeight.UseCompatibleStateImageBehavior = false;
        this.lvWeight.View = System.Windows.Forms.View.Details;
        this.lvWeight.SelectedIndexChanged += new System.EventHandler(this.lvWeight_SelectedIndexChanged);
        this.lvWeight.DoubleClick += new System.EventHandler(this.butEditWeight_Click);
        // 
        // chWeight
        // 
        this.chWeight.Text = "cWeight";
        this.chWeight.Width = 230;
        // 
        // chWeightValue
        // 
        this.chWeightValue.Text = "Value";
        this.chWeightValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.chWeightValue.Width = 141;
        // 
        // tpEvent
        // 
        this.tpEvent.BackColor = System.Drawing.Color.White;
        this.tpEvent.Controls.Add(this.tbDefEmail);
        this.tpEvent.Controls.Add(this.lDefEmailHeader);
        this.tpEvent.Location = new System.Drawing.Point(4, 39);
        this.tpEvent.Name = "tpEvent";
        this.tpEvent.Padding = new System.Windows.Forms.Padding(3);
        this.tpEvent.Size = new System.Drawing.Size(595, 579);
        this.tpEvent.TabIndex = 3;
        this.tpEvent.Text = "Email by default";
        // 
        // tbDefEmail
        // 
        this.tbDefEmail.Accessibility = null;
        this.tbDefEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.tbDefEmail.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.tbDefEmail.IconSide = DynamicFieldControl.FieldState.Right;
        this.tbDefEmail.FontLabelText = null;
        this.tbDefEmail.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.tbDefEmail.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("tbDefEmail.Items")));
        this.tbDefEmail.Location = new System.Drawing.Point(23, 83);
        this.tbDefEmail.Margin = new System.Windows.Forms.Padding(20, 20, 20, 20);
        this.tbDefEmail.DropDownDefaultIndex = null;
        this.tbDefEmail.IsEscaped = true;
        this.tbDefEmail.Name = "tbDefEmail";
        this.tbDefEmail.Size = new System.Drawing.Size(549, 473);
        this.tbDefEmail.TabIndex = 1;
        // 
        // lDefEmailHeader
        // 
        this.lDefEmailHeader.AutoEllipsis = true;
        this.lDefEmailHeader.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lDefEmailHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lDefEmailHeader.Location = new System.Drawing.Point(23, 23);
        this.lDefEmailHeader.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
        this.lDefEmailHeader.Name = "lDefEmailHeader";
        this.lDefEmailHeader.Size = new System.Drawing.Size(549, 40);
        this.lDefEmailHeader.TabIndex = 0;
        this.lDefEmailHeader.Text = "lDefEmailHeader";
        // 
        // tpSendInvoice
        // 
        this.tpSendInvoice.BackColor = System.Drawing.Color.White;
        this.tpSendInvoice.Controls.Add(this.pnlSendInvoiceInfo);
        this.tpSendInvoice.Controls.Add(this.checkSendInvoiceEnable);
        this.tpSendInvoice.Controls.Add(this.lSendInvoiceDescription);
        this.tpSendInvoice.Controls.Add(this.cbTrackingByUrl);
        this.tpSendInvoice.Controls.Add(this.lTrackingUrlDescription);
        this.tpSendInvoice.Controls.Add(this.tbTrackingUrl);
        this.tpSendInvoice.Controls.Add(this.rbGelTracking);
        this.tpSendInvoice.Controls.Add(this.lGelTrackingDescription);
        this.tpSendInvoice.Controls.Add(this.cbSandboxMode);
        this.tpSendInvoice.Controls.Add(this.tbMerchantCode);
        this.tpSendInvoice.Controls.Add(this.tbClientKey);
        this.tpSendInvoice.Controls.Add(this.tbServerKey);
        this.tpSendInvoice.Location = new System.Drawing.Point(4, 39);
        this.tpSendInvoice.Name = "tpSendInvoice";
        this.tpSendInvoice.Padding = new System.Windows.Forms.Padding(3);
        this.tpSendInvoice.Size = new System.Drawing.Size(595, 579);
        this.tpSendInvoice.TabIndex = 5;
        this.tpSendInvoice.Text = "tpSendInvoice";
        // 
        // pnlSendInvoiceInfo
        // 
        this.pnlSendInvoiceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlSendInvoiceInfo.Controls.Add(this.tableParent);
        this.pnlSendInvoiceInfo.Enabled = false;
        this.pnlSendInvoiceInfo.Location = new System.Drawing.Point(90, 473);
        this.pnlSendInvoiceInfo.Margin = new System.Windows.Forms.Padding(3, 20, 3, 20);
        this.pnlSendInvoiceInfo.Name = "pnlSendInvoiceInfo";
        this.pnlSendInvoiceInfo.Padding = new System.Windows.Forms.Padding(4);
        this.pnlSendInvoiceInfo.Size = new System.Drawing.Size(482, 69);
        this.pnlSendInvoiceInfo.TabIndex = 25;
        // 
        // tableParent
        // 
        this.tableParent.AutoSize = true;
        this.tableParent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableParent.BackColor = System.Drawing.Color.Transparent;
        this.tableParent.ColumnCount = 2;
        this.tableParent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableParent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableParent.Controls.Add(this.label8, 0, 0);
        this.tableParent.Controls.Add(this.lSendInvoiceHeader, 1, 0);
        this.tableParent.Dock = System.Windows.Forms.DockStyle.Top;
        this.tableParent.Location = new System.Drawing.Point(4, 4);
        this.tableParent.Name = "tableParent";
        this.tableParent.RowCount = 1;
        this.tableParent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableParent.Size = new System.Drawing.Size(474, 61);
        this.tableParent.TabIndex = 19;
        this.tableParent.SizeChanged += new System.EventHandler(this.tableParent_SizeChanged);
        // 
        // label8
        // 
        this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
        this.label8.Image = ImageResources.GetBitmap109();
        this.label8.Location = new System.Drawing.Point(10, 10);
        this.label8.Margin = new System.Windows.Forms.Padding(10);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(74, 41);
        this.label8.TabIndex = 18;
        // 
        // lSendInvoiceHeader
        // 
        this.lSendInvoiceHeader.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lSendInvoiceHeader.AutoSize = true;
        this.lSendInvoiceHeader.BackColor = System.Drawing.Color.Transparent;
        this.lSendInvoiceHeader.Cursor = System.Windows.Forms.Cursors.Default;
        this.lSendInvoiceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
        this.lSendInvoiceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.lSendInvoiceHeader.Location = new System.Drawing.Point(104, 22);
        this.lSendInvoiceHeader.Margin = new System.Windows.Forms.Padding(10);
        this.lSendInvoiceHeader.Name = "lSendInvoiceHeader";
        this.lSendInvoiceHeader.Size = new System.Drawing.Size(66, 17);
        this.lSendInvoiceHeader.TabIndex = 17;
        this.lSendInvoiceHeader.TabStop = true;
        this.lSendInvoiceHeader.Text = "lSendInvoiceHeader";
        this.lSendInvoiceHeader.UseMnemonic = false;
        this.lSendInvoiceHeader.WordWrap = true;
        this.lSendInvoiceHeader.MarkupLinkClick += new DevComponents.DotNetBar.MarkupLinkClickEventHandler(ImageHelpers.OnLabelLinkClicked);
        // 
        // checkSendInvoiceEnable
        // 
        this.checkSendInvoiceEnable.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.checkSendInvoiceEnable.AutoSize = true;
        this.checkSendInvoiceEnable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.checkSendInvoiceEnable.TextFont = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.checkSendInvoiceEnable.Location = new System.Drawing.Point(23, 29);
        this.checkSendInvoiceEnable.OuterMargin = new System.Windows.Forms.Padding(12, 10, 3, 8);
        this.checkSendInvoiceEnable.Name = "checkSendInvoiceEnable";
        this.checkSendInvoiceEnable.ContentPadding = new System.Windows.Forms.Padding(42, 0, 6, 0);
        this.checkSendInvoiceEnable.Size = new System.Drawing.Size(219, 23);
        this.checkSendInvoiceEnable.Compact = true;
        this.checkSendInvoiceEnable.TabIndex = 0;
        this.checkSendInvoiceEnable.Text = "checkSendInvoiceEnable";
        this.checkSendInvoiceEnable.AddClickListener(new System.EventHandler(this.cbTrackingByUrl_CheckedChanged));
        // 
        // lSendInvoiceDescription
        // 
        this.lSendInvoiceDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lSendInvoiceDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.lSendInvoiceDescription.Location = new System.Drawing.Point(66, 60);
        this.lSendInvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 0, 20, 0);
        this.lSendInvoiceDescription.Name = "lSendInvoiceDescription";
        this.lSendInvoiceDescription.Size = new System.Drawing.Size(502, 40);
        this.lSendInvoiceDescription.TabIndex = 1;
        this.lSendInvoiceDescription.Text = "lSendInvoiceDescription";
        // 
        // cbTrackingByUrl
        // 
        this.cbTrackingByUrl.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.cbTrackingByUrl.AutoSize = true;
        this.cbTrackingByUrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.cbTrackingByUrl.Enabled = false;
        this.cbTrackingByUrl.Location = new System.Drawing.Point(65, 108);
        this.cbTrackingByUrl.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 3);
        this.cbTrackingByUrl.Name = "cbTrackingByUrl";
        this.cbTrackingByUrl.Size = new System.Drawing.Size(142, 20);
        this.cbTrackingByUrl.TabIndex = 4;
        this.cbTrackingByUrl.Text = "cbTrackingByUrl";
        this.cbTrackingByUrl.AddClickListener(new System.EventHandler(this.cbTrackingByUrl_CheckedChanged));
        // 
        // lTrackingUrlDescription
        // 
        this.lTrackingUrlDescription.Enabled = false;
        this.lTrackingUrlDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lTrackingUrlDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.lTrackingUrlDescription.Location = new System.Drawing.Point(87, 133);
        this.lTrackingUrlDescription.Margin = new System.Windows.Forms.Padding(3, 0, 20, 0);
        this.lTrackingUrlDescription.Name = "lTrackingUrlDescription";
        this.lTrackingUrlDescription.Size = new System.Drawing.Size(485, 40);
        this.lTrackingUrlDescription.TabIndex = 6;
        this.lTrackingUrlDescription.Text = "lTrackingUrlDescription";
        // 
        // tbTrackingUrl
        // 
        this.tbTrackingUrl.Accessibility = null;
        this.tbTrackingUrl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.tbTrackingUrl.IconSide = DynamicFieldControl.FieldState.None;
        this.tbTrackingUrl.FontLabelText = null;
        this.tbTrackingUrl.Enabled = false;
        this.tbTrackingUrl.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.tbTrackingUrl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("tbTrackingUrl.Items")));
        this.tbTrackingUrl.Location = new System.Drawing.Point(90, 179);
        this.tbTrackingUrl.Margin = new System.Windows.Forms.Padding(0, 6, 20, 0);
        this.tbTrackingUrl.DropDownDefaultIndex = null;
        this.tbTrackingUrl.Name = "tbTrackingUrl";
        this.tbTrackingUrl.Size = new System.Drawing.Size(482, 56);
        this.tbTrackingUrl.TabIndex = 2;
        this.tbTrackingUrl.Text = "http://tracking.example/abc-def/track.aspx?p={number}";
        // 
        // rbGelTracking
        // 
        this.rbGelTracking.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.rbGelTracking.AutoSize = true;
        this.rbGelTracking.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.rbGelTracking.Enabled = false;
        this.rbGelTracking.Location = new System.Drawing.Point(65, 256);
        this.rbGelTracking.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 3);
        this.rbGelTracking.Name = "rbGelTracking";
        this.rbGelTracking.Size = new System.Drawing.Size(74, 20);
        this.rbGelTracking.TabIndex = 5;
        this.rbGelTracking.Text = "rbGelTracking";
        this.rbGelTracking.AddClickListener(new System.EventHandler(this.cbTrackingByUrl_CheckedChanged));
        // 
        // lGelTrackingDescription
        // 
        this.lGelTrackingDescription.Enabled = false;
        this.lGelTrackingDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lGelTrackingDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.lGelTrackingDescription.Location = new System.Drawing.Point(87, 281);
        this.lGelTrackingDescription.Margin = new System.Windows.Forms.Padding(3, 0, 20, 0);
        this.lGelTrackingDescription.Name = "lGelTrackingDescription";
        this.lGelTrackingDescription.Size = new System.Drawing.Size(485, 40);
        this.lGelTrackingDescription.TabIndex = 6;
        this.lGelTrackingDescription.Text = "lGelTrackingDescription";
        // 
        // cbSandboxMode
        // 
        this.cbSandboxMode.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.cbSandboxMode.AutoSize = true;
        this.cbSandboxMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.cbSandboxMode.Enabled = false;
        this.cbSandboxMode.TextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.cbSandboxMode.Location = new System.Drawing.Point(90, 397);
        this.cbSandboxMode.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.cbSandboxMode.Name = "cbSandboxMode";
        this.cbSandboxMode.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.cbSandboxMode.Size = new System.Drawing.Size(219, 23);
        this.cbSandboxMode.Compact = false;
        this.cbSandboxMode.TabIndex = 0;
        this.cbSandboxMode.Text = "cbSandboxMode";
        // 
        // tbMerchantCode
        // 
        this.tbMerchantCode.Accessibility = null;
        this.tbMerchantCode.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.tbMerchantCode.IconSide = DynamicFieldControl.FieldState.None;
        this.tbMerchantCode.FontLabelText = null;
        this.tbMerchantCode.Enabled = false;
        this.tbMerchantCode.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.tbMerchantCode.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("tbMerchantCode.Items")));
        this.tbMerchantCode.Location = new System.Drawing.Point(90, 327);
        this.tbMerchantCode.Margin = new System.Windows.Forms.Padding(0, 6, 20, 0);
        this.tbMerchantCode.DropDownDefaultIndex = null;
        this.tbMerchantCode.Name = "tbMerchantCode";
        this.tbMerchantCode.Size = new System.Drawing.Size(147, 56);
        this.tbMerchantCode.TabIndex = 2;
        this.tbMerchantCode.Text = "tbMerchantCode";
        // 
        // tbClientKey
        // 
        this.tbClientKey.Accessibility = null;
        this.tbClientKey.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.tbClientKey.IconSide = DynamicFieldControl.FieldState.None;
        this.tbClientKey.FontLabelText = null;
        this.tbClientKey.Enabled = false;
        this.tbClientKey.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.tbClientKey.Location = new System.Drawing.Point(257, 327);
        this.tbClientKey.Margin = new System.Windows.Forms.Padding(0, 6, 20, 0);
        this.tbClientKey.DropDownDefaultIndex = null;
        this.tbClientKey.Name = "tbClientKey";
        this.tbClientKey.Size = new System.Drawing.Size(147, 56);
        this.tbClientKey.TabIndex = 2;
        this.tbClientKey.Text = "tbClientKey";
        // 
        // tbServerKey
        // 
        this.tbServerKey.Accessibility = null;
        this.tbServerKey.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.tbServerKey.IconSide = DynamicFieldControl.FieldState.None;
        this.tbServerKey.FontLabelText = null;
        this.tbServerKey.Enabled = false;
        this.tbServerKey.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.tbServerKey.Location = new System.Drawing.Point(424, 327);
        this.tbServerKey.Margin = new System.Windows.Forms.Padding(0, 6, 20, 0);
        this.tbServerKey.DropDownDefaultIndex = null;
        this.tbServerKey.Name = "tbServerKey";
        this.tbServerKey.Size = new System.Drawing.Size(148, 56);
        this.tbServerKey.TabIndex = 2;
        this.tbServerKey.Text = "tbServerKey";
        // 
        // epMain
        // 
        this.epMain.ContainerControl = this;
        // 
        // buttonOk
        // 
        this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonOk.BackColor = System.Drawing.Color.White;
        this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.buttonOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.buttonOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.buttonOk.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.buttonOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.buttonOk.Location = new System.Drawing.Point(346, 638);
        this.buttonOk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.buttonOk.Name = "buttonOk";
        this.buttonOk.Size = new System.Drawing.Size(130, 30);
        this.buttonOk.TabIndex = 0;
        this.buttonOk.Text = "Ok";
        this.buttonOk.UseVisualStyleBackColor = false;
        this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonCancel.BackColor = System.Drawing.Color.White;
        this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
        this.buttonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
        this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.buttonCancel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.buttonCancel.Location = new System.Drawing.Point(484, 638);
        this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(130, 30);
        this.buttonCancel.TabIndex = 1;
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.UseVisualStyleBackColor = false;
        // 
        // ShipmentSettingsForm
        // 
        this.AcceptButton = this.buttonOk;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new System.Drawing.Size(627, 681);
        this.Controls.Add(this.buttonOk);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.tcShipment);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ShippingForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "ShippingForm";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShipmentSettingsForm_FormClosing);
        this.Load += new System.EventHandler(this.ShipmentSettingsForm_Load);
        this.tcShipment.ResumeLayout(false);
        this.tpProperties.ResumeLayout(false);
        this.tpProperties.PerformLayout();
        this.tpSettings.ResumeLayout(false);
        this.tpSettings.PerformLayout();
        this.panel.ResumeLayout(false);
        this.tpEvent.ResumeLayout(false);
        this.tpSendInvoice.ResumeLayout(false);
        this.tpSendInvoice.PerformLayout();
        this.pnlSendInvoiceInfo.ResumeLayout(false);
        this.pnlSendInvoiceInfo.PerformLayout();
        this.tableParent.ResumeLayout(false);
        this.tableParent.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.epMain)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
    
}
