partial class PostEditorForm
{
    private System.ComponentModel.IContainer components;
    private RichTextEditor _rte;
    private System.Windows.Forms.ErrorProvider _errorProvider;
    private DynamicFieldControl _txtTitle;
    private DynamicFieldControl _cbbPage;
    private SeparatorLabel _lblImagesTitle;
    private DynamicFieldControl _fileSelector;
    private SeparatorLabel _lblSettingsTitle;
    private DynamicFieldControl _numericField;
    private RoundedButton _applyButton;
    private RoundedButton _cancelButton;
    private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel;
    private System.Windows.Forms.TableLayoutPanel _panelSettings;
    private ImageButton _panelSettingsButton;
    private ImageButton _panelEditionButton;
    private System.Windows.Forms.Panel _panelSettingsContent;
    private System.Windows.Forms.Panel _panelEdition;
    private GalleryControl _imageList;
    private System.Windows.Forms.ToolTip _tooltip;
    private DynamicFieldControl _tpDate;

    protected override void Dispose(bool a)
    {
        if (a && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(a);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostEditorForm));
        this._errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this._tpDate = new DynamicFieldControl();
        this._cbbPage = new DynamicFieldControl();
        this._rte = new RichTextEditor();
        this._txtTitle = new DynamicFieldControl();
        this._panelSettings = new System.Windows.Forms.TableLayoutPanel();
        this._fileSelector = new DynamicFieldControl();
        this._lblSettingsTitle = new SeparatorLabel();
        this._numericField = new DynamicFieldControl();
        this._imageList = new GalleryControl();
        this._lblImagesTitle = new SeparatorLabel();
        this._applyButton = new RoundedButton();
        this._cancelButton = new RoundedButton();
        this._panelSettingsButton = new ImageButton();
        this._panelSettingsContent = new System.Windows.Forms.Panel();
        this._panelEditionButton = new ImageButton();
        this._panelEdition = new System.Windows.Forms.Panel();
        this._tooltip = new System.Windows.Forms.ToolTip(this.components);
        ((System.ComponentModel.ISupportInitialize)this._errorProvider).BeginInit();
        this._tableLayoutPanel.SuspendLayout();
        this._panelSettings.SuspendLayout();
        this._panelSettingsContent.SuspendLayout();
        this._panelEdition.SuspendLayout();
        this.SuspendLayout();
        // 
        // _errorProvider
        // 
        this._errorProvider.ContainerControl = this;
        // 
        // _tableLayoutPanel
        // 
        this._tableLayoutPanel.ColumnCount = 2;
        this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this._tableLayoutPanel.Controls.Add(this._tpDate, 1, 1);
        this._tableLayoutPanel.Controls.Add(this._cbbPage, 0, 1);
        this._tableLayoutPanel.Controls.Add(this._rte, 0, 2);
        this._tableLayoutPanel.Controls.Add(this._txtTitle, 0, 0);
        this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._tableLayoutPanel.Location = new System.Drawing.Point(20, 20);
        this._tableLayoutPanel.Margin = new System.Windows.Forms.Padding(20);
        this._tableLayoutPanel.Name = StringResolver.GetString(1998687444);
        this._tableLayoutPanel.RowCount = 4;
        this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this._tableLayoutPanel.Size = new System.Drawing.Size(750, 581);
        this._tableLayoutPanel.TabIndex = 6;
        // 
        // _tpDate
        // 
        this._tpDate.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._tpDate.IsHidden = true;
        this._tpDate.FontLabelText = null;
        this._tpDate.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._tpDate.InputKind = DynamicFieldControl.EditorKind.DateTime;
        this._tpDate.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999317716));
        this._tpDate.Location = new System.Drawing.Point(350, 36);
        this._tpDate.Margin = new System.Windows.Forms.Padding(0, 6, 20, 0);
        this._tpDate.Name = StringResolver.GetString(1999317736);
        this._tpDate.Size = new System.Drawing.Size(380, 30);
        this._tpDate.TabIndex = 2;
        this._tpDate.Text = StringResolver.GetString(1998973540);
        // 
        // _cbbPage
        // 
        this._cbbPage.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._cbbPage.DefaultWidth = 160;
        this._cbbPage.FontLabelText = null;
        this._cbbPage.PageSelectable = true;
        this._cbbPage.Dock = System.Windows.Forms.DockStyle.Fill;
        this._cbbPage.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cbbPage.InputKind = DynamicFieldControl.EditorKind.PageSelector;
        this._cbbPage.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999317754));
        this._cbbPage.Location = new System.Drawing.Point(0, 36);
        this._cbbPage.Margin = new System.Windows.Forms.Padding(0, 6, 6, 0);
        this._cbbPage.Name = StringResolver.GetString(1999317646);
        this._cbbPage.Size = new System.Drawing.Size(344, 30);
        this._cbbPage.TabIndex = 1;
        this._cbbPage.Text = StringResolver.GetString(1999317656);
        // 
        // _rte
        // 
        this._rte.BackColor = System.Drawing.Color.White;
        this._tableLayoutPanel.SetColumnSpan(this._rte, 2);
        this._rte.Dock = System.Windows.Forms.DockStyle.Fill;
        this._rte.SetPreviewChecked(false);
        this._rte.SetCustomLinkStyle(null);
        this._rte.Location = new System.Drawing.Point(0, 72);
        this._rte.Margin = new System.Windows.Forms.Padding(0, 6, 20, 0);
        this._rte.Name = StringResolver.GetString(1999318241);
        this._rte.Size = new System.Drawing.Size(730, 489);
        this._rte.TabIndex = 3;
        this._rte.SetShowCustomLinkStyle(false);
        // 
        // _txtTitle
        // 
        this._txtTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._txtTitle.DefaultWidth = 160;
        this._tableLayoutPanel.SetColumnSpan(this._txtTitle, 2);
        this._txtTitle.FontLabelText = null;
        this._txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        this._txtTitle.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._txtTitle.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998684369));
        this._txtTitle.Location = new System.Drawing.Point(0, 0);
        this._txtTitle.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
        this._txtTitle.Name = StringResolver.GetString(1998684394);
        this._txtTitle.Size = new System.Drawing.Size(730, 30);
        this._txtTitle.TabIndex = 0;
        this._txtTitle.Text = StringResolver.GetString(1998665009);
        // 
        // _panelSettings
        // 
        this._panelSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this._panelSettings.ColumnCount = 1;
        this._panelSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._panelSettings.Controls.Add(this._fileSelector, 0, 1);
        this._panelSettings.Controls.Add(this._lblSettingsTitle, 0, 0);
        this._panelSettings.Controls.Add(this._numericField, 0, 4);
        this._panelSettings.Controls.Add(this._imageList, 0, 3);
        this._panelSettings.Controls.Add(this._lblImagesTitle, 0, 2);
        this._panelSettings.Location = new System.Drawing.Point(20, 20);
        this._panelSettings.Margin = new System.Windows.Forms.Padding(0);
        this._panelSettings.Name = StringResolver.GetString(1998691657);
        this._panelSettings.RowCount = 5;
        this._panelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this._panelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this._panelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this._panelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._panelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this._panelSettings.Size = new System.Drawing.Size(730, 581);
        this._panelSettings.TabIndex = 68;
        // 
        // _fileSelector
        // 
        this._fileSelector.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._fileSelector.IconSide = DynamicFieldControl.FieldState.None;
        this._fileSelector.DefaultWidth = 170;
        this._fileSelector.FontLabelText = null;
        this._fileSelector.FileFilter = StringResolver.GetString(1999318572);
        this._fileSelector.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._fileSelector.InputKind = DynamicFieldControl.EditorKind.FilePicker;
        this._fileSelector.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999318759));
        this._fileSelector.Location = new System.Drawing.Point(5, 26);
        this._fileSelector.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this._fileSelector.Name = StringResolver.GetString(1999318781);
        this._fileSelector.ShowFolders = true;
        this._fileSelector.AllowAbsolutePath = true;
        this._fileSelector.AllowRelativePath = true;
        this._fileSelector.Size = new System.Drawing.Size(327, 56);
        this._fileSelector.TabIndex = 2;
        this._fileSelector.Text = StringResolver.GetString(1999318673);
        // 
        // _lblSettingsTitle
        // 
        this._lblSettingsTitle.Dock = System.Windows.Forms.DockStyle.Top;
        this._lblSettingsTitle.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this._lblSettingsTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblSettingsTitle.Location = new System.Drawing.Point(0, 0);
        this._lblSettingsTitle.LineMargin = new System.Windows.Forms.Padding(0);
        this._lblSettingsTitle.Name = StringResolver.GetString(1999318552);
        this._lblSettingsTitle.Size = new System.Drawing.Size(730, 20);
        this._lblSettingsTitle.TabIndex = 0;
        this._lblSettingsTitle.Text = StringResolver.GetString(1999318552);
        this._lblSettingsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _numericField
        // 
        this._numericField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this._numericField.IsHidden = true;
        this._numericField.FontLabelText = null;
        this._numericField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._numericField.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        this._numericField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this._numericField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999318302));
        this._numericField.Location = new System.Drawing.Point(5, 551);
        this._numericField.Margin = new System.Windows.Forms.Padding(5, 8, 0, 0);
        this._numericField.MinimumValue = new decimal(new int[] { 50, 0, 0, 0 });
        this._numericField.Name = StringResolver.GetString(1999318334);
        this._numericField.Size = new System.Drawing.Size(216, 30);
        this._numericField.TabIndex = 7;
        this._numericField.Text = StringResolver.GetString(1999318363);
        // 
        // _imageList
        // 
        this._imageList.BackColor = System.Drawing.Color.Transparent;
        this._imageList.Dock = System.Windows.Forms.DockStyle.Fill;
        this._imageList.AllowItemDrag = true;
        this._imageList.BackgroundColor = System.Drawing.Color.Transparent;
        this._imageList.Location = new System.Drawing.Point(5, 118);
        this._imageList.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this._imageList.MultiSelect = true;
        this._imageList.Name = StringResolver.GetString(1998698220);
        this._imageList.SelectionColor = System.Drawing.SystemColors.Highlight;
        this._imageList.UseSplitAddButton = true;
        this._imageList.Size = new System.Drawing.Size(725, 425);
        this._imageList.TabIndex = 8;
        // 
        // _lblImagesTitle
        // 
        this._lblImagesTitle.Dock = System.Windows.Forms.DockStyle.Top;
        this._lblImagesTitle.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this._lblImagesTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblImagesTitle.Location = new System.Drawing.Point(0, 92);
        this._lblImagesTitle.Name = StringResolver.GetString(1999318641);
        this._lblImagesTitle.Size = new System.Drawing.Size(730, 20);
        this._lblImagesTitle.TabIndex = 0;
        this._lblImagesTitle.Text = StringResolver.GetString(1999318641);
        this._lblImagesTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _applyButton
        // 
        this._applyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this._applyButton.BackColor = System.Drawing.Color.White;
        this._applyButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this._applyButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this._applyButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this._applyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this._applyButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._applyButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._applyButton.Location = new System.Drawing.Point(726, 638);
        this._applyButton.Margin = new System.Windows.Forms.Padding(4);
        this._applyButton.Name = StringResolver.GetString(1998642455);
        this._applyButton.Size = new System.Drawing.Size(130, 30);
        this._applyButton.TabIndex = 0;
        this._applyButton.Text = StringResolver.GetString(1998642455);
        this._applyButton.UseVisualStyleBackColor = false;
        this._applyButton.Click += new System.EventHandler(this.OnButtonOKClick);
        // 
        // _cancelButton
        // 
        this._cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this._cancelButton.BackColor = System.Drawing.Color.White;
        this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this._cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this._cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this._cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this._cancelButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._cancelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._cancelButton.Location = new System.Drawing.Point(864, 638);
        this._cancelButton.Margin = new System.Windows.Forms.Padding(4);
        this._cancelButton.Name = StringResolver.GetString(1998642467);
        this._cancelButton.Size = new System.Drawing.Size(130, 30);
        this._cancelButton.TabIndex = 1;
        this._cancelButton.Text = StringResolver.GetString(1998642467);
        this._cancelButton.UseVisualStyleBackColor = false;
        // 
        // _panelSettingsButton
        // 
        this._panelSettingsButton.BackColor = System.Drawing.Color.Transparent;
        this._panelSettingsButton.NormalBackColor = System.Drawing.Color.Transparent;
        this._panelSettingsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999317868))));
        this._panelSettingsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._panelSettingsButton.BoldWhenChecked = true;
        this._panelSettingsButton.CausesValidation = false;
        this._panelSettingsButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this._panelSettingsButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._panelSettingsButton.ForeColor = System.Drawing.Color.FromArgb(49, 49, 49);
        this._panelSettingsButton.NormalForeColor = System.Drawing.Color.FromArgb(49, 49, 49);
        this._panelSettingsButton.CheckedBackColor = System.Drawing.Color.Transparent;
        this._panelSettingsButton.NormalImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999317772))));
        this._panelSettingsButton.CheckedImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999317800))));
        this._panelSettingsButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._panelSettingsButton.TextPadding = new System.Windows.Forms.Padding(50, 0, 5, 0);
        this._panelSettingsButton.LinkedPanel = this._panelSettingsContent;
        this._panelSettingsButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this._panelSettingsButton.Location = new System.Drawing.Point(15, 70);
        this._panelSettingsButton.Margin = new System.Windows.Forms.Padding(0);
        this._panelSettingsButton.Name = StringResolver.GetString(1998692025);
        this._panelSettingsButton.Size = new System.Drawing.Size(191, 50);
        this._panelSettingsButton.TabIndex = 1;
        this._panelSettingsButton.Text = StringResolver.GetString(1999317674);
        this._panelSettingsButton.ToolTipText = null;
        // 
        // _panelSettingsContent
        // 
        this._panelSettingsContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this._panelSettingsContent.BackColor = System.Drawing.Color.White;
        this._panelSettingsContent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._panelSettingsContent.Controls.Add(this._panelSettings);
        this._panelSettingsContent.Location = new System.Drawing.Point(223, 5);
        this._panelSettingsContent.Name = StringResolver.GetString(1998685005);
        this._panelSettingsContent.Padding = new System.Windows.Forms.Padding(20);
        this._panelSettingsContent.Size = new System.Drawing.Size(770, 621);
        this._panelSettingsContent.TabIndex = 22;
        this._panelSettingsContent.Visible = false;
        // 
        // _panelEditionButton
        // 
        this._panelEditionButton.BackColor = System.Drawing.Color.Transparent;
        this._panelEditionButton.NormalBackColor = System.Drawing.Color.Transparent;
        this._panelEditionButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999317586))));
        this._panelEditionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._panelEditionButton.BoldWhenChecked = true;
        this._panelEditionButton.CausesValidation = false;
        this._panelEditionButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this._panelEditionButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._panelEditionButton.ForeColor = System.Drawing.Color.FromArgb(49, 49, 49);
        this._panelEditionButton.NormalForeColor = System.Drawing.Color.FromArgb(49, 49, 49);
        this._panelEditionButton.CheckedBackColor = System.Drawing.Color.Transparent;
        this._panelEditionButton.NormalImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999317618))));
        this._panelEditionButton.CheckedImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999317518))));
        this._panelEditionButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._panelEditionButton.TextPadding = new System.Windows.Forms.Padding(50, 0, 5, 0);
        this._panelEditionButton.LinkedPanel = this._panelEdition;
        this._panelEditionButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this._panelEditionButton.Checked = true;
        this._panelEditionButton.Location = new System.Drawing.Point(15, 19);
        this._panelEditionButton.Margin = new System.Windows.Forms.Padding(0);
        this._panelEditionButton.Name = StringResolver.GetString(1998691675);
        this._panelEditionButton.Size = new System.Drawing.Size(191, 50);
        this._panelEditionButton.TabIndex = 0;
        this._panelEditionButton.Text = StringResolver.GetString(1999317690);
        this._panelEditionButton.ToolTipText = null;
        // 
        // _panelEdition
        // 
        this._panelEdition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this._panelEdition.BackColor = System.Drawing.Color.White;
        this._panelEdition.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this._panelEdition.Controls.Add(this._tableLayoutPanel);
        this._panelEdition.Location = new System.Drawing.Point(223, 5);
        this._panelEdition.Name = StringResolver.GetString(1998709194);
        this._panelEdition.Padding = new System.Windows.Forms.Padding(20, 20, 0, 20);
        this._panelEdition.Size = new System.Drawing.Size(770, 621);
        this._panelEdition.TabIndex = 23;
        // 
        // PostEditorForm
        // 
        this.AcceptButton = this._applyButton;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
        this.CancelButton = this._cancelButton;
        this.ClientSize = new System.Drawing.Size(1007, 681);
        this.Controls.Add(this._panelSettingsButton);
        this.Controls.Add(this._panelEditionButton);
        this.Controls.Add(this._applyButton);
        this.Controls.Add(this._cancelButton);
        this.Controls.Add(this._panelEdition);
        this.Controls.Add(this._panelSettingsContent);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(960, 700);
        this.Name = StringResolver.GetString(1999317316);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(1998643055);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPanelPaint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownForm);
        ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).EndInit();
        this._tableLayoutPanel.ResumeLayout(false);
        this._panelSettings.ResumeLayout(false);
        this._panelSettingsContent.ResumeLayout(false);
        this._panelEdition.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
