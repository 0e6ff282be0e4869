using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

partial class TextTableEditor2
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextTableEditor2));
        this.txtTexto = new RichTextEditor();
        this.tabControlPaneles = new DevComponents.DotNetBar.TabControl();
        this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
        this.tabItem6 = new DevComponents.DotNetBar.TabItem(this.components);
        this.mnuTabs = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.mnuAgregarTab = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuRenameTab = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuRemoveTab = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.mnuMoveTabRight = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuMoveTabLeft = new System.Windows.Forms.ToolStripMenuItem();
        this.lblTabsMenu = new UnderlineLabel(this.components);
        this.mnuAbrirTab = new ImageButton();
        this.tableLayoutPanelProperties = new System.Windows.Forms.TableLayoutPanel();
        this.panel2 = new System.Windows.Forms.Panel();
        this.udMargenInterno = new DynamicFieldControl();
        this.panLtn = new System.Windows.Forms.Panel();
        this.cboEffect = new DynamicFieldControl();
        this.udDelay = new DynamicFieldControl();
        this.udFixedHeight = new DynamicFieldControl();
        this.chkAutoStart = new ActionLabel();
        this.chkFixedHeight = new ActionLabel();
        this.label12 = new SeparatorLabel();
        this.label13 = new SeparatorLabel();
        this.panelEsquema = new System.Windows.Forms.Panel();
        this.colTabBorderColor = new DynamicFieldControl();
        this.colActiveTabBackgroundColor = new DynamicFieldControl();
        this.colTabBackgroundColor = new DynamicFieldControl();
        this.colActiveTabTextColor = new DynamicFieldControl();
        this.label21 = new SeparatorLabel();
        this.colTabTextColor = new DynamicFieldControl();
        this.cboTableType = new DynamicFieldControl();
        this.ImageListTextos = new System.Windows.Forms.ImageList(this.components);
        this.label9 = new SeparatorLabel();
        this.label14 = new SeparatorLabel();
        this.tbrTabTextFont = new DynamicFieldControl();
        this.dimTabSize = new DynamicFieldControl();
        this.cboButtonsBehavior = new DynamicFieldControl();
        this.cboButtonsStyle = new DynamicFieldControl();
        this.cboTabStyle = new DynamicFieldControl();
        this.cboTabPosition = new DynamicFieldControl();
        this.TabTitleTabPanel = new ImageButton();
        this.panel1 = new System.Windows.Forms.Panel();
        ((System.ComponentModel.ISupportInitialize)(this.tabControlPaneles)).BeginInit();
        this.tabControlPaneles.SuspendLayout();
        this.mnuTabs.SuspendLayout();
        this.tableLayoutPanelProperties.SuspendLayout();
        this.panel2.SuspendLayout();
        this.panelEsquema.SuspendLayout();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // Caption
        // 
        this.Caption.Location = new System.Drawing.Point(958, 12);
        // 
        // StatusLabel
        // 
        this.StatusLabel.Location = new System.Drawing.Point(958, 29);
        // 
        // txtTexto
        // 
        this.txtTexto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtTexto.BackColor = System.Drawing.Color.Transparent;
        this.txtTexto.SetPreviewChecked(false);
        this.txtTexto.Location = new System.Drawing.Point(0, 0);
        this.txtTexto.Margin = new System.Windows.Forms.Padding(0);
        this.txtTexto.Name = StringResolver.GetString(1998975828);
        this.txtTexto.Size = new System.Drawing.Size(1028, 520);
        this.txtTexto.TabIndex = 2;
        this.txtTexto.TabStop = false;
        // 
        // tabControlPaneles
        // 
        this.tabControlPaneles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.tabControlPaneles.BackColor = System.Drawing.Color.White;
        this.tabControlPaneles.CanReorderTabs = true;
        this.tabControlPaneles.CloseButtonOnTabsAlwaysDisplayed = false;
        this.tabControlPaneles.ColorScheme.TabBackground = System.Drawing.Color.White;
        this.tabControlPaneles.ColorScheme.TabItemBackground = System.Drawing.Color.White;
        this.tabControlPaneles.ColorScheme.TabPanelBackground = System.Drawing.Color.White;
        this.tabControlPaneles.Controls.Add(this.tabControlPanel3);
        this.tabControlPaneles.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabControlPaneles.KeyboardNavigationEnabled = false;
        this.tabControlPaneles.Location = new System.Drawing.Point(16, 520);
        this.tabControlPaneles.Margin = new System.Windows.Forms.Padding(0);
        this.tabControlPaneles.Name = StringResolver.GetString(1998975845);
        this.tabControlPaneles.SelectedTabFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabControlPaneles.SelectedTabIndex = 0;
        this.tabControlPaneles.ShowFocusRectangle = false;
        this.tabControlPaneles.Size = new System.Drawing.Size(982, 24);
        this.tabControlPaneles.Style = DevComponents.DotNetBar.eTabStripStyle.Themed;
        this.tabControlPaneles.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
        this.tabControlPaneles.TabIndex = 4;
        this.tabControlPaneles.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
        this.tabControlPaneles.Tabs.Add(this.tabItem6);
        this.tabControlPaneles.TabScrollAutoRepeat = true;
        this.tabControlPaneles.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControlPaneles_SelectedTabChanged);
        this.tabControlPaneles.TabMoved += new DevComponents.DotNetBar.TabStrip.TabMovedEventHandler(this.tabControlPaneles_TabMoved);
        // 
        // tabControlPanel3
        // 
        this.tabControlPanel3.DisabledBackColor = System.Drawing.Color.Empty;
        this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabControlPanel3.Location = new System.Drawing.Point(0, 0);
        this.tabControlPanel3.Name = StringResolver.GetString(1998975866);
        this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
        this.tabControlPanel3.Size = new System.Drawing.Size(982, 0);
        this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.White;
        this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.White;
        this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
        this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
        | DevComponents.DotNetBar.eBorderSide.Top)));
        this.tabControlPanel3.Style.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabControlPanel3.Style.GradientAngle = -90;
        this.tabControlPanel3.Style.MarginBottom = 3;
        this.tabControlPanel3.Style.MarginLeft = 3;
        this.tabControlPanel3.Style.MarginRight = 3;
        this.tabControlPanel3.Style.MarginTop = 3;
        this.tabControlPanel3.TabIndex = 1;
        this.tabControlPanel3.TabItem = this.tabItem6;
        // 
        // tabItem6
        // 
        this.tabItem6.AttachedControl = this.tabControlPanel3;
        this.tabItem6.Name = StringResolver.GetString(1998975757);
        this.tabItem6.Text = StringResolver.GetString(1998975757);
        // 
        // mnuTabs
        // 
        this.mnuTabs.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mnuTabs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mnuAgregarTab,
        this.mnuRenameTab,
        this.mnuRemoveTab,
        this.toolStripSeparator1,
        this.mnuMoveTabRight,
        this.mnuMoveTabLeft});
        this.mnuTabs.Name = StringResolver.GetString(1998975772);
        this.mnuTabs.Size = new System.Drawing.Size(158, 120);
        this.mnuTabs.Click += new System.EventHandler(this.mnuTabs_Click);
        // 
        // mnuAgregarTab
        // 
        this.mnuAgregarTab.Name = StringResolver.GetString(1998975796);
        this.mnuAgregarTab.Size = new System.Drawing.Size(157, 22);
        this.mnuAgregarTab.Text = StringResolver.GetString(1998975796);
        this.mnuAgregarTab.Click += new System.EventHandler(this.mnuTabs_Click);
        // 
        // mnuRenameTab
        // 
        this.mnuRenameTab.Name = StringResolver.GetString(1998975937);
        this.mnuRenameTab.Size = new System.Drawing.Size(157, 22);
        this.mnuRenameTab.Text = StringResolver.GetString(1998975937);
        this.mnuRenameTab.Click += new System.EventHandler(this.mnuTabs_Click);
        // 
        // mnuRemoveTab
        // 
        this.mnuRemoveTab.Image = ImageResources.GetBitmap312();
        this.mnuRemoveTab.Name = StringResolver.GetString(1998975953);
        this.mnuRemoveTab.Size = new System.Drawing.Size(157, 22);
        this.mnuRemoveTab.Text = StringResolver.GetString(1998975953);
        this.mnuRemoveTab.Click += new System.EventHandler(this.mnuTabs_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = StringResolver.GetString(1998678259);
        this.toolStripSeparator1.Size = new System.Drawing.Size(154, 6);
        // 
        // mnuMoveTabRight
        // 
        this.mnuMoveTabRight.Enabled = false;
        this.mnuMoveTabRight.Image = ImageResources.GetBitmap376();
        this.mnuMoveTabRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.mnuMoveTabRight.Name = StringResolver.GetString(1998975969);
        this.mnuMoveTabRight.Size = new System.Drawing.Size(157, 22);
        this.mnuMoveTabRight.Text = StringResolver.GetString(1998975969);
        this.mnuMoveTabRight.Click += new System.EventHandler(this.mnuTabs_Click);
        // 
        // mnuMoveTabLeft
        // 
        this.mnuMoveTabLeft.Enabled = false;
        this.mnuMoveTabLeft.Image = ImageResources.GetBitmap377();
        this.mnuMoveTabLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.mnuMoveTabLeft.Name = StringResolver.GetString(1998975991);
        this.mnuMoveTabLeft.Size = new System.Drawing.Size(157, 22);
        this.mnuMoveTabLeft.Text = StringResolver.GetString(1998975991);
        this.mnuMoveTabLeft.Click += new System.EventHandler(this.mnuTabs_Click);
        // 
        // lblTabsMenu
        // 
        this.lblTabsMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblTabsMenu.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
        this.lblTabsMenu.Image = ImageResources.GetBitmap078();
        this.lblTabsMenu.Location = new System.Drawing.Point(998, 520);
        this.lblTabsMenu.Margin = new System.Windows.Forms.Padding(0);
        this.lblTabsMenu.Name = StringResolver.GetString(1998975882);
        this.lblTabsMenu.Size = new System.Drawing.Size(17, 24);
        this.lblTabsMenu.TabIndex = 5;
        this.lblTabsMenu.MouseEnter += new System.EventHandler(this.mnuTabs_MouseEnter);
        this.lblTabsMenu.MouseLeave += new System.EventHandler(this.mnuTabs_MouseLeave);
        this.lblTabsMenu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblTabsMenu_MouseUp);
        // 
        // mnuAbrirTab
        // 
        this.mnuAbrirTab.BackColor = System.Drawing.Color.White;
        this.mnuAbrirTab.BackgroundImage = ImageResources.GetBitmap025();
        this.mnuAbrirTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.mnuAbrirTab.BoldWhenChecked = true;
        this.mnuAbrirTab.CausesValidation = false;
        this.mnuAbrirTab.Cursor = System.Windows.Forms.Cursors.Hand;
        this.mnuAbrirTab.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.mnuAbrirTab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.mnuAbrirTab.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.mnuAbrirTab.NormalImage = ImageResources.GetBitmap025();
        this.mnuAbrirTab.CheckedImage = ImageResources.GetBitmap026();
        this.mnuAbrirTab.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mnuAbrirTab.LinkedPanel = this.tableLayoutPanelProperties;
        this.mnuAbrirTab.Location = new System.Drawing.Point(174, 0);
        this.mnuAbrirTab.Margin = new System.Windows.Forms.Padding(0, 6, 15, 0);
        this.mnuAbrirTab.Name = StringResolver.GetString(1998692025);
        this.mnuAbrirTab.Size = new System.Drawing.Size(156, 36);
        this.mnuAbrirTab.TabIndex = 7;
        this.mnuAbrirTab.Text = StringResolver.GetString(1998692025);
        this.mnuAbrirTab.ToolTipText = null;
        // 
        // tableLayoutPanelProperties
        // 
        this.tableLayoutPanelProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.tableLayoutPanelProperties.ColumnCount = 2;
        this.tableLayoutPanelProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanelProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanelProperties.Controls.Add(this.panel2, 1, 0);
        this.tableLayoutPanelProperties.Controls.Add(this.panelEsquema, 0, 0);
        this.tableLayoutPanelProperties.Location = new System.Drawing.Point(20, 46);
        this.tableLayoutPanelProperties.Margin = new System.Windows.Forms.Padding(20, 20, 20, 5);
        this.tableLayoutPanelProperties.MaximumSize = new System.Drawing.Size(1068, 800);
        this.tableLayoutPanelProperties.Name = StringResolver.GetString(1998691657);
        this.tableLayoutPanelProperties.RowCount = 1;
        this.tableLayoutPanelProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelProperties.Size = new System.Drawing.Size(1028, 448);
        this.tableLayoutPanelProperties.TabIndex = 62;
        this.tableLayoutPanelProperties.Visible = false;
        // 
        // panel2
        // 
        this.panel2.Controls.Add(this.udMargenInterno);
        this.panel2.Controls.Add(this.panLtn);
        this.panel2.Controls.Add(this.cboEffect);
        this.panel2.Controls.Add(this.udDelay);
        this.panel2.Controls.Add(this.udFixedHeight);
        this.panel2.Controls.Add(this.chkAutoStart);
        this.panel2.Controls.Add(this.chkFixedHeight);
        this.panel2.Controls.Add(this.label12);
        this.panel2.Controls.Add(this.label13);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel2.Location = new System.Drawing.Point(529, 0);
        this.panel2.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
        this.panel2.Name = StringResolver.GetString(1998708990);
        this.panel2.Size = new System.Drawing.Size(499, 448);
        this.panel2.TabIndex = 61;
        // 
        // udMargenInterno
        // 
        this.udMargenInterno.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.udMargenInterno.FontLabelText = null;
        ((System.Windows.Forms.Control)this.udMargenInterno).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.udMargenInterno.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.udMargenInterno.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998975899))));
        this.udMargenInterno.Location = new System.Drawing.Point(3, 357);
        this.udMargenInterno.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.udMargenInterno.MaximumValue = new decimal(new int[] {
        50,
        0,
        0,
        0});
        this.udMargenInterno.Name = StringResolver.GetString(1998975917);
        ((System.Windows.Forms.Control)this.udMargenInterno).Size = new System.Drawing.Size(200, 30);
        this.udMargenInterno.TabIndex = 13;
        this.udMargenInterno.Text = StringResolver.GetString(1998688816);
        this.udMargenInterno.AddClickListener(new System.EventHandler(this.udMargenInterno_Click));
        // 
        // panLtn
        // 
        this.panLtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.panLtn.Location = new System.Drawing.Point(0, 30);
        this.panLtn.Name = StringResolver.GetString(1998689748);
        this.panLtn.Size = new System.Drawing.Size(499, 210);
        this.panLtn.TabIndex = 1;
        // 
        // cboEffect
        // 
        this.cboEffect.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboEffect.ShowSelectButton = false;
        this.cboEffect.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cboEffect).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboEffect.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.cboEffect.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998975933))));
        this.cboEffect.Location = new System.Drawing.Point(3, 393);
        this.cboEffect.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cboEffect.Name = StringResolver.GetString(1998975579);
        ((System.Windows.Forms.Control)this.cboEffect).Size = new System.Drawing.Size(438, 30);
        this.cboEffect.TabIndex = 7;
        this.cboEffect.Text = StringResolver.GetString(1998691150);
        this.cboEffect.AddClickListener(new System.EventHandler(this.ActualizarPreview));
        this.cboEffect.ClientSizeChanged += new System.EventHandler(this.ActualizarPreview);
        // 
        // udDelay
        // 
        this.udDelay.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.udDelay.IconSide = DynamicFieldControl.FieldState.Right;
        this.udDelay.FontLabelText = null;
        ((System.Windows.Forms.Control)this.udDelay).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.udDelay.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.udDelay.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998975599))));
        this.udDelay.Location = new System.Drawing.Point(193, 321);
        this.udDelay.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.udDelay.MaximumValue = new decimal(new int[] {
        7200,
        0,
        0,
        0});
        this.udDelay.MinimumValue = new decimal(new int[] {
        3,
        0,
        0,
        0});
        this.udDelay.Name = StringResolver.GetString(1998975492);
        ((System.Windows.Forms.Control)this.udDelay).Size = new System.Drawing.Size(70, 30);
        this.udDelay.TabIndex = 6;
        this.udDelay.ClientSizeChanged += new System.EventHandler(this.ActualizarPreview);
        // 
        // udFixedHeight
        // 
        this.udFixedHeight.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.udFixedHeight.IconSide = DynamicFieldControl.FieldState.Right;
        this.udFixedHeight.FontLabelText = null;
        ((System.Windows.Forms.Control)this.udFixedHeight).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.udFixedHeight.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.udFixedHeight.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.udFixedHeight.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998667099))));
        this.udFixedHeight.Location = new System.Drawing.Point(193, 285);
        this.udFixedHeight.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.udFixedHeight.MinimumValue = new decimal(new int[] {
        50,
        0,
        0,
        0});
        this.udFixedHeight.Name = StringResolver.GetString(1998667117);
        ((System.Windows.Forms.Control)this.udFixedHeight).Size = new System.Drawing.Size(70, 30);
        this.udFixedHeight.TabIndex = 4;
        // 
        // chkAutoStart
        // 
        this.chkAutoStart.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.chkAutoStart.AutoSize = true;
        this.chkAutoStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.chkAutoStart.Location = new System.Drawing.Point(3, 324);
        this.chkAutoStart.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.chkAutoStart.Name = StringResolver.GetString(1998975515);
        this.chkAutoStart.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.chkAutoStart.Size = new System.Drawing.Size(122, 21);
        this.chkAutoStart.TabIndex = 5;
        this.chkAutoStart.Text = StringResolver.GetString(1998975515);
        this.chkAutoStart.Click += new System.EventHandler(this.ActualizarPreview);
        // 
        // chkFixedHeight
        // 
        this.chkFixedHeight.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.chkFixedHeight.AutoSize = true;
        this.chkFixedHeight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.chkFixedHeight.Location = new System.Drawing.Point(3, 288);
        this.chkFixedHeight.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.chkFixedHeight.Name = StringResolver.GetString(1998975534);
        this.chkFixedHeight.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.chkFixedHeight.Size = new System.Drawing.Size(104, 21);
        this.chkFixedHeight.TabIndex = 3;
        this.chkFixedHeight.Text = StringResolver.GetString(1998975534);
        // 
        // label12
        // 
        this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.label12.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label12.Location = new System.Drawing.Point(0, 255);
        this.label12.Name = StringResolver.GetString(1998684495);
        this.label12.Size = new System.Drawing.Size(499, 20);
        this.label12.TabIndex = 2;
        this.label12.Text = StringResolver.GetString(1998684495);
        this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label13
        // 
        this.label13.Dock = System.Windows.Forms.DockStyle.Top;
        this.label13.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label13.Location = new System.Drawing.Point(0, 0);
        this.label13.Name = StringResolver.GetString(1998689765);
        this.label13.Size = new System.Drawing.Size(499, 20);
        this.label13.TabIndex = 0;
        this.label13.Text = StringResolver.GetString(1998689765);
        this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // panelEsquema
        // 
        this.panelEsquema.Controls.Add(this.colTabBorderColor);
        this.panelEsquema.Controls.Add(this.colActiveTabBackgroundColor);
        this.panelEsquema.Controls.Add(this.colTabBackgroundColor);
        this.panelEsquema.Controls.Add(this.colActiveTabTextColor);
        this.panelEsquema.Controls.Add(this.label21);
        this.panelEsquema.Controls.Add(this.colTabTextColor);
        this.panelEsquema.Controls.Add(this.cboTableType);
        this.panelEsquema.Controls.Add(this.label9);
        this.panelEsquema.Controls.Add(this.label14);
        this.panelEsquema.Controls.Add(this.tbrTabTextFont);
        this.panelEsquema.Controls.Add(this.dimTabSize);
        this.panelEsquema.Controls.Add(this.cboButtonsBehavior);
        this.panelEsquema.Controls.Add(this.cboButtonsStyle);
        this.panelEsquema.Controls.Add(this.cboTabStyle);
        this.panelEsquema.Controls.Add(this.cboTabPosition);
        this.panelEsquema.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelEsquema.Location = new System.Drawing.Point(0, 0);
        this.panelEsquema.Margin = new System.Windows.Forms.Padding(0);
        this.panelEsquema.Name = StringResolver.GetString(1998692184);
        this.panelEsquema.Size = new System.Drawing.Size(514, 448);
        this.panelEsquema.TabIndex = 0;
        // 
        // colTabBorderColor
        // 
        this.colTabBorderColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.colTabBorderColor.FontLabelText = null;
        ((System.Windows.Forms.Control)this.colTabBorderColor).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colTabBorderColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.colTabBorderColor.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998677636))));
        this.colTabBorderColor.Location = new System.Drawing.Point(3, 353);
        this.colTabBorderColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.colTabBorderColor.Name = StringResolver.GetString(1998677667);
        ((System.Windows.Forms.Control)this.colTabBorderColor).Size = new System.Drawing.Size(200, 30);
        this.colTabBorderColor.TabIndex = 12;
        this.colTabBorderColor.Text = StringResolver.GetString(1998975550);
        this.colTabBorderColor.AddClickListener(new System.EventHandler(this.ActualizarPreview));
        // 
        // colActiveTabBackgroundColor
        // 
        this.colActiveTabBackgroundColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.colActiveTabBackgroundColor.FontLabelText = null;
        ((System.Windows.Forms.Control)this.colActiveTabBackgroundColor).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colActiveTabBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.colActiveTabBackgroundColor.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998975699))));
        this.colActiveTabBackgroundColor.Location = new System.Drawing.Point(235, 317);
        this.colActiveTabBackgroundColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.colActiveTabBackgroundColor.Name = StringResolver.GetString(1998975724);
        ((System.Windows.Forms.Control)this.colActiveTabBackgroundColor).Size = new System.Drawing.Size(200, 30);
        this.colActiveTabBackgroundColor.TabIndex = 11;
        this.colActiveTabBackgroundColor.Text = StringResolver.GetString(1998975623);
        this.colActiveTabBackgroundColor.AddClickListener(new System.EventHandler(this.ActualizarPreview));
        // 
        // colTabBackgroundColor
        // 
        this.colTabBackgroundColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.colTabBackgroundColor.FontLabelText = null;
        ((System.Windows.Forms.Control)this.colTabBackgroundColor).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colTabBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.colTabBackgroundColor.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998690662))));
        this.colTabBackgroundColor.Location = new System.Drawing.Point(3, 317);
        this.colTabBackgroundColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.colTabBackgroundColor.Name = StringResolver.GetString(1998690687);
        ((System.Windows.Forms.Control)this.colTabBackgroundColor).Size = new System.Drawing.Size(200, 30);
        this.colTabBackgroundColor.TabIndex = 10;
        this.colTabBackgroundColor.Text = StringResolver.GetString(1998690578);
        this.colTabBackgroundColor.AddClickListener(new System.EventHandler(this.ActualizarPreview));
        // 
        // colActiveTabTextColor
        // 
        this.colActiveTabTextColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.colActiveTabTextColor.FontLabelText = null;
        ((System.Windows.Forms.Control)this.colActiveTabTextColor).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colActiveTabTextColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.colActiveTabTextColor.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998975646))));
        this.colActiveTabTextColor.Location = new System.Drawing.Point(235, 281);
        this.colActiveTabTextColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.colActiveTabTextColor.Name = StringResolver.GetString(1998975675);
        this.colActiveTabTextColor.ShowAlpha = false;
        ((System.Windows.Forms.Control)this.colActiveTabTextColor).Size = new System.Drawing.Size(200, 30);
        this.colActiveTabTextColor.TabIndex = 9;
        this.colActiveTabTextColor.Text = StringResolver.GetString(1998975314);
        this.colActiveTabTextColor.AddClickListener(new System.EventHandler(this.ActualizarPreview));
        // 
        // label21
        // 
        this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.label21.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label21.Location = new System.Drawing.Point(0, 255);
        this.label21.LineMargin = new System.Windows.Forms.Padding(0, 12, 0, 0);
        this.label21.Name = StringResolver.GetString(1998662610);
        this.label21.Size = new System.Drawing.Size(493, 20);
        this.label21.TabIndex = 7;
        this.label21.Text = StringResolver.GetString(1998662610);
        this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // colTabTextColor
        // 
        this.colTabTextColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.colTabTextColor.FontLabelText = null;
        ((System.Windows.Forms.Control)this.colTabTextColor).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colTabTextColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.colTabTextColor.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998688639))));
        this.colTabTextColor.Location = new System.Drawing.Point(3, 281);
        this.colTabTextColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.colTabTextColor.Name = StringResolver.GetString(1998688532);
        this.colTabTextColor.ShowAlpha = false;
        ((System.Windows.Forms.Control)this.colTabTextColor).Size = new System.Drawing.Size(200, 30);
        this.colTabTextColor.TabIndex = 8;
        this.colTabTextColor.Text = StringResolver.GetString(1998688877);
        this.colTabTextColor.AddClickListener(new System.EventHandler(this.ActualizarPreview));
        // 
        // cboTableType
        // 
        this.cboTableType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.cboTableType.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboTableType.IconSide = DynamicFieldControl.FieldState.Right;
        this.cboTableType.DefaultWidth = 105;
        this.cboTableType.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cboTableType).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboTableType.ImageList = this.ImageListTextos;
        this.cboTableType.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.cboTableType.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998975333))));
        this.cboTableType.Location = new System.Drawing.Point(3, 30);
        this.cboTableType.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.cboTableType.Name = StringResolver.GetString(1998975356);
        ((System.Windows.Forms.Control)this.cboTableType).Size = new System.Drawing.Size(490, 34);
        this.cboTableType.TabIndex = 1;
        this.cboTableType.AddClickListener(new System.EventHandler(this.cboTableType_SelectedIndexChanged));
        // 
        // ImageListTextos
        // 
        this.ImageListTextos.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
        this.ImageListTextos.ImageSize = new System.Drawing.Size(22, 22);
        this.ImageListTextos.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // label9
        // 
        this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.label9.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.label9.Location = new System.Drawing.Point(0, 0);
        this.label9.Name = StringResolver.GetString(1998975245);
        this.label9.Size = new System.Drawing.Size(493, 20);
        this.label9.TabIndex = 0;
        this.label9.Text = StringResolver.GetString(1998975245);
        this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label14
        // 
        this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.label14.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label14.Location = new System.Drawing.Point(0, 76);
        this.label14.Name = StringResolver.GetString(1998692318);
        this.label14.Size = new System.Drawing.Size(493, 20);
        this.label14.TabIndex = 2;
        this.label14.Text = StringResolver.GetString(1998692318);
        this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tbrTabTextFont
        // 
        this.tbrTabTextFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.tbrTabTextFont.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.tbrTabTextFont.FontLabelText = null;
        ((System.Windows.Forms.Control)this.tbrTabTextFont).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tbrTabTextFont.InputKind = DynamicFieldControl.EditorKind.Font;
        this.tbrTabTextFont.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998597359))));
        this.tbrTabTextFont.Location = new System.Drawing.Point(3, 174);
        this.tbrTabTextFont.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.tbrTabTextFont.Name = StringResolver.GetString(1998597251);
        ((System.Windows.Forms.Control)this.tbrTabTextFont).Size = new System.Drawing.Size(490, 30);
        this.tbrTabTextFont.TabIndex = 5;
        this.tbrTabTextFont.Text = StringResolver.GetString(1998689201);
        this.tbrTabTextFont.AddClickListener(new System.EventHandler(this.ActualizarPreview));
        // 
        // dimTabSize
        // 
        this.dimTabSize.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.dimTabSize.FontLabelText = null;
        ((System.Windows.Forms.Control)this.dimTabSize).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dimTabSize.InputKind = DynamicFieldControl.EditorKind.Dimensions;
        this.dimTabSize.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998675629))));
        this.dimTabSize.WidthEnabled = false;
        this.dimTabSize.Location = new System.Drawing.Point(3, 210);
        this.dimTabSize.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.dimTabSize.MaximumValue = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.dimTabSize.MinimumValue = new decimal(new int[] {
        15,
        0,
        0,
        0});
        this.dimTabSize.Name = StringResolver.GetString(1998675265);
        ((System.Windows.Forms.Control)this.dimTabSize).Size = new System.Drawing.Size(260, 30);
        this.dimTabSize.TabIndex = 6;
        this.dimTabSize.Text = StringResolver.GetString(1998675283);
        // 
        // cboButtonsBehavior
        // 
        this.cboButtonsBehavior.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.cboButtonsBehavior.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboButtonsBehavior.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cboButtonsBehavior).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboButtonsBehavior.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.cboButtonsBehavior.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998774045))));
        this.cboButtonsBehavior.Location = new System.Drawing.Point(3, 102);
        this.cboButtonsBehavior.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cboButtonsBehavior.Name = StringResolver.GetString(1998774072);
        this.cboButtonsBehavior.DropDownEditable = true;
        ((System.Windows.Forms.Control)this.cboButtonsBehavior).Size = new System.Drawing.Size(490, 30);
        this.cboButtonsBehavior.TabIndex = 117;
        this.cboButtonsBehavior.Text = StringResolver.GetString(1998774221);
        this.cboButtonsBehavior.AddClickListener(new System.EventHandler(this.cboButtonsBehavior_SelectedIndexChanged));
        // 
        // cboButtonsStyle
        // 
        this.cboButtonsStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.cboButtonsStyle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboButtonsStyle.FontLabelText = null;
        this.cboButtonsStyle.FileFilter = StringResolver.GetString(1998774029);
        ((System.Windows.Forms.Control)this.cboButtonsStyle).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboButtonsStyle.InputKind = DynamicFieldControl.EditorKind.ImagePicker;
        this.cboButtonsStyle.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998667505))));
        this.cboButtonsStyle.IconSize = new System.Drawing.Size(50, 42);
        this.cboButtonsStyle.Location = new System.Drawing.Point(3, 138);
        this.cboButtonsStyle.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cboButtonsStyle.Name = StringResolver.GetString(1998667441);
        ((System.Windows.Forms.Control)this.cboButtonsStyle).Size = new System.Drawing.Size(490, 30);
        this.cboButtonsStyle.TabIndex = 118;
        this.cboButtonsStyle.Text = StringResolver.GetString(1998659811);
        this.cboButtonsStyle.AddClickListener(new System.EventHandler(this.ActualizarPreview));
        // 
        // cboTabStyle
        // 
        this.cboTabStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.cboTabStyle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboTabStyle.ShowSelectButton = false;
        this.cboTabStyle.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cboTabStyle).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboTabStyle.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.cboTabStyle.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998975266))));
        this.cboTabStyle.Location = new System.Drawing.Point(3, 138);
        this.cboTabStyle.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cboTabStyle.Name = StringResolver.GetString(1998975290);
        this.cboTabStyle.DropDownEditable = true;
        ((System.Windows.Forms.Control)this.cboTabStyle).Size = new System.Drawing.Size(490, 30);
        this.cboTabStyle.TabIndex = 4;
        this.cboTabStyle.Text = StringResolver.GetString(1998975432);
        this.cboTabStyle.AddClickListener(new System.EventHandler(this.ActualizarPreview));
        // 
        // cboTabPosition
        // 
        this.cboTabPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.cboTabPosition.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cboTabPosition.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cboTabPosition).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboTabPosition.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.cboTabPosition.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998975454))));
        this.cboTabPosition.Location = new System.Drawing.Point(3, 102);
        this.cboTabPosition.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cboTabPosition.Name = StringResolver.GetString(1998975477);
        this.cboTabPosition.DropDownEditable = true;
        ((System.Windows.Forms.Control)this.cboTabPosition).Size = new System.Drawing.Size(490, 30);
        this.cboTabPosition.TabIndex = 3;
        this.cboTabPosition.Text = StringResolver.GetString(1998975374);
        this.cboTabPosition.AddClickListener(new System.EventHandler(this.ActualizarPreview));
        // 
        // TabTitleTabPanel
        // 
        this.TabTitleTabPanel.BackColor = System.Drawing.Color.White;
        this.TabTitleTabPanel.BackgroundImage = ImageResources.GetBitmap026();
        this.TabTitleTabPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.TabTitleTabPanel.BoldWhenChecked = true;
        this.TabTitleTabPanel.CausesValidation = false;
        this.TabTitleTabPanel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.TabTitleTabPanel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.TabTitleTabPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.TabTitleTabPanel.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.TabTitleTabPanel.NormalImage = ImageResources.GetBitmap025();
        this.TabTitleTabPanel.CheckedImage = ImageResources.GetBitmap026();
        this.TabTitleTabPanel.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.TabTitleTabPanel.LinkedPanel = this.panel1;
        this.TabTitleTabPanel.Checked = true;
        this.TabTitleTabPanel.Location = new System.Drawing.Point(18, 0);
        this.TabTitleTabPanel.Margin = new System.Windows.Forms.Padding(0, 6, 6, 0);
        this.TabTitleTabPanel.Name = StringResolver.GetString(1998691675);
        this.TabTitleTabPanel.Size = new System.Drawing.Size(156, 36);
        this.TabTitleTabPanel.TabIndex = 6;
        this.TabTitleTabPanel.Text = StringResolver.GetString(1998691675);
        this.TabTitleTabPanel.ToolTipText = null;
        // 
        // panel1
        // 
        this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.panel1.Controls.Add(this.lblTabsMenu);
        this.panel1.Controls.Add(this.tabControlPaneles);
        this.panel1.Controls.Add(this.txtTexto);
        this.panel1.Location = new System.Drawing.Point(20, 46);
        this.panel1.Margin = new System.Windows.Forms.Padding(20, 20, 20, 5);
        this.panel1.Name = StringResolver.GetString(1998709194);
        this.panel1.Size = new System.Drawing.Size(1028, 551);
        this.panel1.TabIndex = 8;
        // 
        // TextTableEditor2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.mnuAbrirTab);
        this.Controls.Add(this.TabTitleTabPanel);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.tableLayoutPanelProperties);
        this.Name = StringResolver.GetString(1998974973);
        this.Size = new System.Drawing.Size(1068, 597);
        this.Controls.SetChildIndex(this.tableLayoutPanelProperties, 0);
        this.Controls.SetChildIndex(this.panel1, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.TabTitleTabPanel, 0);
        this.Controls.SetChildIndex(this.mnuAbrirTab, 0);
        ((System.ComponentModel.ISupportInitialize)(this.tabControlPaneles)).EndInit();
        this.tabControlPaneles.ResumeLayout(false);
        this.mnuTabs.ResumeLayout(false);
        this.tableLayoutPanelProperties.ResumeLayout(false);
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.panelEsquema.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private RichTextEditor txtTexto;
    private DevComponents.DotNetBar.TabControl tabControlPaneles;
    private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
    private DevComponents.DotNetBar.TabItem tabItem6;
    private System.Windows.Forms.ContextMenuStrip mnuTabs;
    private System.Windows.Forms.ToolStripMenuItem mnuAgregarTab;
    private System.Windows.Forms.ToolStripMenuItem mnuRenameTab;
    private System.Windows.Forms.ToolStripMenuItem mnuRemoveTab;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem mnuMoveTabRight;
    private System.Windows.Forms.ToolStripMenuItem mnuMoveTabLeft;
    private UnderlineLabel lblTabsMenu;
    private ImageButton mnuAbrirTab;
    private ImageButton TabTitleTabPanel;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.ImageList ImageListTextos;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProperties;
    private System.Windows.Forms.Panel panelEsquema;
    private DynamicFieldControl colTabBorderColor;
    private DynamicFieldControl colActiveTabBackgroundColor;
    private DynamicFieldControl colTabBackgroundColor;
    private DynamicFieldControl colActiveTabTextColor;
    private SeparatorLabel label21;
    private DynamicFieldControl colTabTextColor;
    private DynamicFieldControl cboTableType;
    private SeparatorLabel label9;
    private SeparatorLabel label14;
    private DynamicFieldControl tbrTabTextFont;
    private DynamicFieldControl dimTabSize;
    private DynamicFieldControl cboButtonsBehavior;
    private DynamicFieldControl cboButtonsStyle;
    private DynamicFieldControl cboTabStyle;
    private DynamicFieldControl cboTabPosition;
    private System.Windows.Forms.Panel panel2;
    private DynamicFieldControl udMargenInterno;
    private System.Windows.Forms.Panel panLtn;
    private DynamicFieldControl cboEffect;
    private DynamicFieldControl udDelay;
    private DynamicFieldControl udFixedHeight;
    private ActionLabel chkAutoStart;
    private ActionLabel chkFixedHeight;
    private SeparatorLabel label12;
    private SeparatorLabel label13;
}
