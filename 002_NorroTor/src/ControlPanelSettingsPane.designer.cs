partial class ControlPanelSettingsPane
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlPanelSettingsPane));
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.pnlTheme = new System.Windows.Forms.Panel();
        this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
        this.labelHeaderAppearance = new System.Windows.Forms.Label();
        this.lblHeaderAppearanceDesc = new System.Windows.Forms.Label();
        this.pnlSettings = new System.Windows.Forms.Panel();
        this.lblNotificationsDesc = new System.Windows.Forms.Label();
        this.enhancedComboBoxTheme = new DynamicFieldControl();
        this.separatorLabelNotifications = new SeparatorLabel();
        this.enhancedCheckBoxControlPanelEnableNotifications = new ActionLabel();
        this.enhancedBoundComboBoxLogoSource = new DynamicFieldControl();
        this.separatorLabelLogoSource = new SeparatorLabel();
        this.enhancedTextBoxControlPanelUrl = new DynamicFieldControl();
        this.pnlPreview = new System.Windows.Forms.Panel();
        this.picturePreview = new System.Windows.Forms.PictureBox();
        this.msLbl_Preview = new SeparatorLabel();
        this.tableLayoutPanel1.SuspendLayout();
        this.pnlTheme.SuspendLayout();
        this.tableLayoutPanel7.SuspendLayout();
        this.pnlSettings.SuspendLayout();
        this.pnlPreview.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picturePreview)).BeginInit();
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
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.Controls.Add(this.pnlTheme, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.pnlPreview, 1, 0);
        this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 20);
        this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(20);
        this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(1068, 800);
        this.tableLayoutPanel1.Name = StringResolver.GetString(1998687444);
        this.tableLayoutPanel1.RowCount = 1;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(1028, 474);
        this.tableLayoutPanel1.TabIndex = 3;
        // 
        // pnlTheme
        // 
        this.pnlTheme.Controls.Add(this.tableLayoutPanel7);
        this.pnlTheme.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlTheme.Location = new System.Drawing.Point(3, 3);
        this.pnlTheme.Name = StringResolver.GetString(1998687462);
        this.pnlTheme.Size = new System.Drawing.Size(508, 468);
        this.pnlTheme.TabIndex = 0;
        // 
        // tableLayoutPanel7
        // 
        this.tableLayoutPanel7.ColumnCount = 1;
        this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel7.Controls.Add(this.labelHeaderAppearance, 0, 0);
        this.tableLayoutPanel7.Controls.Add(this.lblHeaderAppearanceDesc, 0, 1);
        this.tableLayoutPanel7.Controls.Add(this.pnlSettings, 0, 2);
        this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel7.Name = StringResolver.GetString(1998687477);
        this.tableLayoutPanel7.RowCount = 3;
        this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel7.Size = new System.Drawing.Size(508, 468);
        this.tableLayoutPanel7.TabIndex = 3;
        // 
        // labelHeaderAppearance
        // 
        this.labelHeaderAppearance.AutoSize = true;
        this.labelHeaderAppearance.Dock = System.Windows.Forms.DockStyle.Top;
        this.labelHeaderAppearance.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.labelHeaderAppearance.Location = new System.Drawing.Point(3, 8);
        this.labelHeaderAppearance.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
        this.labelHeaderAppearance.Name = StringResolver.GetString(1998687367);
        this.labelHeaderAppearance.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
        this.labelHeaderAppearance.Size = new System.Drawing.Size(502, 25);
        this.labelHeaderAppearance.TabIndex = 4;
        this.labelHeaderAppearance.Text = StringResolver.GetString(1998687367);
        // 
        // lblHeaderAppearanceDesc
        // 
        this.lblHeaderAppearanceDesc.AutoSize = true;
        this.lblHeaderAppearanceDesc.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblHeaderAppearanceDesc.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lblHeaderAppearanceDesc.Location = new System.Drawing.Point(3, 43);
        this.lblHeaderAppearanceDesc.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
        this.lblHeaderAppearanceDesc.Name = StringResolver.GetString(1998687397);
        this.lblHeaderAppearanceDesc.Size = new System.Drawing.Size(502, 20);
        this.lblHeaderAppearanceDesc.TabIndex = 5;
        this.lblHeaderAppearanceDesc.Text = StringResolver.GetString(1998687397);
        // 
        // pnlSettings
        // 
        this.pnlSettings.Controls.Add(this.lblNotificationsDesc);
        this.pnlSettings.Controls.Add(this.enhancedComboBoxTheme);
        this.pnlSettings.Controls.Add(this.separatorLabelNotifications);
        this.pnlSettings.Controls.Add(this.enhancedCheckBoxControlPanelEnableNotifications);
        this.pnlSettings.Controls.Add(this.enhancedBoundComboBoxLogoSource);
        this.pnlSettings.Controls.Add(this.separatorLabelLogoSource);
        this.pnlSettings.Controls.Add(this.enhancedTextBoxControlPanelUrl);
        this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlSettings.Location = new System.Drawing.Point(3, 76);
        this.pnlSettings.Name = StringResolver.GetString(1998687051);
        this.pnlSettings.Size = new System.Drawing.Size(502, 437);
        this.pnlSettings.TabIndex = 6;
        // 
        // lblNotificationsDesc
        // 
        this.lblNotificationsDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.lblNotificationsDesc.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lblNotificationsDesc.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.lblNotificationsDesc.Location = new System.Drawing.Point(29, 295);
        this.lblNotificationsDesc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
        this.lblNotificationsDesc.Name = StringResolver.GetString(1998687066);
        this.lblNotificationsDesc.Size = new System.Drawing.Size(467, 42);
        this.lblNotificationsDesc.TabIndex = 1;
        this.lblNotificationsDesc.Text = StringResolver.GetString(1998687066);
        // 
        // enhancedComboBoxTheme
        // 
        this.enhancedComboBoxTheme.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.enhancedComboBoxTheme.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.enhancedComboBoxTheme.IconSide = DynamicFieldControl.FieldState.None;
        this.enhancedComboBoxTheme.FontLabelText = null;
        this.enhancedComboBoxTheme.FileFilter = StringResolver.GetString(1998687098);
        this.enhancedComboBoxTheme.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.enhancedComboBoxTheme.InputKind = DynamicFieldControl.EditorKind.PictureList;
        this.enhancedComboBoxTheme.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998686982));
        this.enhancedComboBoxTheme.PictureKey = StringResolver.GetString(1998687003);
        this.enhancedComboBoxTheme.IconSize = new System.Drawing.Size(160, 110);
        this.enhancedComboBoxTheme.Location = new System.Drawing.Point(3, 169);
        this.enhancedComboBoxTheme.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.enhancedComboBoxTheme.Name = StringResolver.GetString(1998687024);
        this.enhancedComboBoxTheme.Size = new System.Drawing.Size(499, 56);
        this.enhancedComboBoxTheme.TabIndex = 11;
        this.enhancedComboBoxTheme.Text = StringResolver.GetString(1998687171);
        this.enhancedComboBoxTheme.AddClickListener(new System.EventHandler(this.picturePreview_Resize));
        // 
        // separatorLabelNotifications
        // 
        this.separatorLabelNotifications.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.separatorLabelNotifications.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.separatorLabelNotifications.TextColor = System.Drawing.Color.Black;
        this.separatorLabelNotifications.Location = new System.Drawing.Point(1, 235);
        this.separatorLabelNotifications.Name = StringResolver.GetString(1998690757);
        this.separatorLabelNotifications.Size = new System.Drawing.Size(495, 20);
        this.separatorLabelNotifications.TabIndex = 1;
        this.separatorLabelNotifications.Text = StringResolver.GetString(1998690757);
        this.separatorLabelNotifications.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // enhancedCheckBoxControlPanelEnableNotifications
        // 
        this.enhancedCheckBoxControlPanelEnableNotifications.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.enhancedCheckBoxControlPanelEnableNotifications.AutoSize = true;
        this.enhancedCheckBoxControlPanelEnableNotifications.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.enhancedCheckBoxControlPanelEnableNotifications.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.enhancedCheckBoxControlPanelEnableNotifications.Location = new System.Drawing.Point(3, 266);
        this.enhancedCheckBoxControlPanelEnableNotifications.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.enhancedCheckBoxControlPanelEnableNotifications.Name = StringResolver.GetString(1998687186);
        this.enhancedCheckBoxControlPanelEnableNotifications.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.enhancedCheckBoxControlPanelEnableNotifications.Size = new System.Drawing.Size(166, 21);
        this.enhancedCheckBoxControlPanelEnableNotifications.TabIndex = 0;
        this.enhancedCheckBoxControlPanelEnableNotifications.Text = StringResolver.GetString(1998687186);
        // 
        // enhancedBoundComboBoxLogoSource
        // 
        this.enhancedBoundComboBoxLogoSource.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.enhancedBoundComboBoxLogoSource.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.enhancedBoundComboBoxLogoSource.IconSide = DynamicFieldControl.FieldState.None;
        this.enhancedBoundComboBoxLogoSource.FontLabelText = null;
        this.enhancedBoundComboBoxLogoSource.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.enhancedBoundComboBoxLogoSource.InputKind = DynamicFieldControl.EditorKind.Source;
        this.enhancedBoundComboBoxLogoSource.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998687211));
        this.enhancedBoundComboBoxLogoSource.Location = new System.Drawing.Point(3, 107);
        this.enhancedBoundComboBoxLogoSource.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.enhancedBoundComboBoxLogoSource.Name = StringResolver.GetString(1998687231);
        this.enhancedBoundComboBoxLogoSource.Size = new System.Drawing.Size(499, 56);
        this.enhancedBoundComboBoxLogoSource.TabIndex = 6;
        this.enhancedBoundComboBoxLogoSource.Text = StringResolver.GetString(1998687113);
        // 
        // separatorLabelLogoSource
        // 
        this.separatorLabelLogoSource.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.separatorLabelLogoSource.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.separatorLabelLogoSource.TextColor = System.Drawing.Color.Black;
        this.separatorLabelLogoSource.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.separatorLabelLogoSource.Location = new System.Drawing.Point(0, 78);
        this.separatorLabelLogoSource.Name = StringResolver.GetString(1998709144);
        this.separatorLabelLogoSource.Size = new System.Drawing.Size(501, 20);
        this.separatorLabelLogoSource.TabIndex = 3;
        this.separatorLabelLogoSource.Text = StringResolver.GetString(1998709144);
        this.separatorLabelLogoSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // enhancedTextBoxControlPanelUrl
        // 
        this.enhancedTextBoxControlPanelUrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.enhancedTextBoxControlPanelUrl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.enhancedTextBoxControlPanelUrl.IconSide = DynamicFieldControl.FieldState.None;
        this.enhancedTextBoxControlPanelUrl.FontLabelText = null;
        this.enhancedTextBoxControlPanelUrl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.enhancedTextBoxControlPanelUrl.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998687131));
        this.enhancedTextBoxControlPanelUrl.Location = new System.Drawing.Point(3, 4);
        this.enhancedTextBoxControlPanelUrl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.enhancedTextBoxControlPanelUrl.Name = StringResolver.GetString(1998687155);
        this.enhancedTextBoxControlPanelUrl.IsReadOnly = true;
        this.enhancedTextBoxControlPanelUrl.Size = new System.Drawing.Size(499, 56);
        this.enhancedTextBoxControlPanelUrl.TabIndex = 0;
        this.enhancedTextBoxControlPanelUrl.Text = StringResolver.GetString(1998686785);
        // 
        // pnlPreview
        // 
        this.pnlPreview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.pnlPreview.Controls.Add(this.picturePreview);
        this.pnlPreview.Controls.Add(this.msLbl_Preview);
        this.pnlPreview.Location = new System.Drawing.Point(539, 0);
        this.pnlPreview.Margin = new System.Windows.Forms.Padding(25, 0, 0, 0);
        this.pnlPreview.Name = StringResolver.GetString(1998689735);
        this.pnlPreview.Size = new System.Drawing.Size(489, 474);
        this.pnlPreview.TabIndex = 1;
        // 
        // picturePreview
        // 
        this.picturePreview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.picturePreview.Location = new System.Drawing.Point(23, 28);
        this.picturePreview.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
        this.picturePreview.Name = StringResolver.GetString(1998689748);
        this.picturePreview.Size = new System.Drawing.Size(461, 403);
        this.picturePreview.TabIndex = 36;
        this.picturePreview.TabStop = false;
        this.picturePreview.Resize += new System.EventHandler(this.picturePreview_Resize);
        // 
        // msLbl_Preview
        // 
        this.msLbl_Preview.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.msLbl_Preview.Location = new System.Drawing.Point(14, 0);
        this.msLbl_Preview.Name = StringResolver.GetString(1998689765);
        this.msLbl_Preview.Size = new System.Drawing.Size(436, 20);
        this.msLbl_Preview.TabIndex = 1;
        this.msLbl_Preview.Text = StringResolver.GetString(1998689765);
        this.msLbl_Preview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ControlPanelSettingsPane
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = StringResolver.GetString(1998686807);
        this.Size = new System.Drawing.Size(1068, 597);
        this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.pnlTheme.ResumeLayout(false);
        this.tableLayoutPanel7.ResumeLayout(false);
        this.tableLayoutPanel7.PerformLayout();
        this.pnlSettings.ResumeLayout(false);
        this.pnlSettings.PerformLayout();
        this.pnlPreview.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picturePreview)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Panel pnlTheme;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
    private System.Windows.Forms.Label labelHeaderAppearance;
    private System.Windows.Forms.Label lblHeaderAppearanceDesc;
    private DynamicFieldControl enhancedBoundComboBoxLogoSource;
    private SeparatorLabel separatorLabelLogoSource;
    private DynamicFieldControl enhancedTextBoxControlPanelUrl;
    private DynamicFieldControl enhancedComboBoxTheme;
    private System.Windows.Forms.Panel pnlPreview;
    private System.Windows.Forms.PictureBox picturePreview;
    private SeparatorLabel msLbl_Preview;
    private System.Windows.Forms.Panel pnlSettings;
    private System.Windows.Forms.Label lblNotificationsDesc;
    private SeparatorLabel separatorLabelNotifications;
    private ActionLabel enhancedCheckBoxControlPanelEnableNotifications;

    #endregion
}
