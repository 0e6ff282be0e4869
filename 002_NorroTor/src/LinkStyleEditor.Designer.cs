partial class LinkStyleEditor
{
	#region Members
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Panel panel1;
	private RoundedButton OkButton;
	private RoundedButton cancelButton;
	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	private DynamicFieldControl LinkForegroundColorSelector;
	private DynamicFieldControl LinkTextColorSelector;
	private ActionLabel enableActiveLinkCheckBox;
	private DynamicFieldControl SelectedViewComboBox;
	private ActionLabel linkStyleCheckBox;
	private UnderlineLabel infoLabel;
	private System.Windows.Forms.ImageList ImageList;
	#endregion

	#region Methodes
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkStyleEditor));
		this.panel1 = new System.Windows.Forms.Panel();
		this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		this.infoLabel = new UnderlineLabel(this.components);
		this.linkStyleCheckBox = new ActionLabel();
		this.SelectedViewComboBox = new DynamicFieldControl();
		this.ImageList = new System.Windows.Forms.ImageList(this.components);
		this.LinkForegroundColorSelector = new DynamicFieldControl();
		this.LinkTextColorSelector = new DynamicFieldControl();
		this.enableActiveLinkCheckBox = new ActionLabel();
		this.OkButton = new RoundedButton();
		this.cancelButton = new RoundedButton();
		this.panel1.SuspendLayout();
		this.tableLayoutPanel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// panel1
		// 
		this.panel1.BackColor = System.Drawing.Color.White;
		this.panel1.Controls.Add(this.tableLayoutPanel1);
		this.panel1.Location = new System.Drawing.Point(13, 4);
		this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
		this.panel1.Name = StringResolver.GetString(1998638208);
		this.panel1.Size = new System.Drawing.Size(438, 462);
		this.panel1.TabIndex = 0;
		this.panel1.Paint += new System.Windows.Forms.PaintEventHandler((s, ev) => ImageHelpers.DrawBorder(ev.Graphics, this.panel1));
		// 
		// tableLayoutPanel1
		// 
		this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))); this.tableLayoutPanel1.ColumnCount = 1;
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tableLayoutPanel1.Controls.Add(this.infoLabel, 0, 1);
		this.tableLayoutPanel1.Controls.Add(this.linkStyleCheckBox, 0, 0);
		this.tableLayoutPanel1.Controls.Add(this.SelectedViewComboBox, 0, 2);
		this.tableLayoutPanel1.Controls.Add(this.LinkForegroundColorSelector, 0, 4);
		this.tableLayoutPanel1.Controls.Add(this.LinkTextColorSelector, 0, 5);
		this.tableLayoutPanel1.Controls.Add(this.enableActiveLinkCheckBox, 0, 3);
		this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 20);
		this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(20);
		this.tableLayoutPanel1.Name = StringResolver.GetString(1999211312);
		this.tableLayoutPanel1.RowCount = 6;
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.Size = new System.Drawing.Size(398, 328);
		this.tableLayoutPanel1.TabIndex = 7;
		// 
		// infoLabel
		// 
		this.infoLabel.AutoSize = true;
		this.infoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.infoLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.infoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
		this.infoLabel.Location = new System.Drawing.Point(12, 35);
		this.infoLabel.Margin = new System.Windows.Forms.Padding(12, 12, 3, 8);
		this.infoLabel.Name = StringResolver.GetString(1999334815);
		this.infoLabel.Size = new System.Drawing.Size(383, 17);
		this.infoLabel.TabIndex = 8;
		this.infoLabel.Text = StringResolver.GetString(1999334815);
		// 
		// linkStyleCheckBox
		// 
		this.linkStyleCheckBox.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.linkStyleCheckBox.AutoSize = true;
		this.linkStyleCheckBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.linkStyleCheckBox.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.linkStyleCheckBox.Location = new System.Drawing.Point(3, 0);
		this.linkStyleCheckBox.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.linkStyleCheckBox.Name = StringResolver.GetString(1999334832);
		this.linkStyleCheckBox.ContentPadding = new System.Windows.Forms.Padding(42, 0, 6, 0);
		this.linkStyleCheckBox.Size = new System.Drawing.Size(178, 23);
		this.linkStyleCheckBox.Compact = true;
		this.linkStyleCheckBox.TabIndex = 14;
		this.linkStyleCheckBox.Text = StringResolver.GetString(1999334832);
		this.linkStyleCheckBox.AddClickListener(new System.EventHandler(this.LinkStyleCheckBox_CheckedChanged));
		// 
		// SelectedViewComboBox
		// 
		this.SelectedViewComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this.SelectedViewComboBox.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.SelectedViewComboBox.IconSide = DynamicFieldControl.FieldState.Right;
		this.SelectedViewComboBox.FontLabelText = null;
		this.SelectedViewComboBox.Enabled = false;
		this.SelectedViewComboBox.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.SelectedViewComboBox.ImageList = this.ImageList;
		this.SelectedViewComboBox.InputKind = DynamicFieldControl.EditorKind.ImageComboBox;
		this.SelectedViewComboBox.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999211413))));
		this.SelectedViewComboBox.Location = new System.Drawing.Point(12, 72);
		this.SelectedViewComboBox.Margin = new System.Windows.Forms.Padding(12, 12, 0, 0);
		this.SelectedViewComboBox.Name = StringResolver.GetString(1999211438);
		this.SelectedViewComboBox.Size = new System.Drawing.Size(386, 34);
		this.SelectedViewComboBox.TabIndex = 0;
		this.SelectedViewComboBox.AddClickListener(new System.EventHandler(this.SelectedViewComboBox_SelectedIndexChanged));
		// 
		// ImageList
		// 
		this.ImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
		this.ImageList.ImageSize = new System.Drawing.Size(22, 22);
		this.ImageList.TransparentColor = System.Drawing.Color.Empty;
		// 
		// LinkForegroundColorSelector
		// 
		this.LinkForegroundColorSelector.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.LinkForegroundColorSelector.DefaultWidth = 170;
		this.LinkForegroundColorSelector.FontLabelText = null;
		this.LinkForegroundColorSelector.Enabled = false;
		this.LinkForegroundColorSelector.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.LinkForegroundColorSelector.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
		this.LinkForegroundColorSelector.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999211449))));
		this.LinkForegroundColorSelector.Location = new System.Drawing.Point(12, 152);
		this.LinkForegroundColorSelector.Margin = new System.Windows.Forms.Padding(12, 10, 0, 0);
		this.LinkForegroundColorSelector.Name = StringResolver.GetString(1999211099);
		this.LinkForegroundColorSelector.UseCustomColor = true;
		this.LinkForegroundColorSelector.Size = new System.Drawing.Size(240, 30);
		this.LinkForegroundColorSelector.TabIndex = 1;
		this.LinkForegroundColorSelector.Text = StringResolver.GetString(1998690578);
		this.LinkForegroundColorSelector.AddClickListener(new System.EventHandler(this.ControlLinkColorChanged));
		// 
		// LinkTextColorSelector
		// 
		this.LinkTextColorSelector.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.LinkTextColorSelector.DefaultWidth = 170;
		this.LinkTextColorSelector.FontLabelText = null;
		this.LinkTextColorSelector.Enabled = false;
		this.LinkTextColorSelector.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.LinkTextColorSelector.InputKind = DynamicFieldControl.EditorKind.ColorPicker;
		this.LinkTextColorSelector.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999211211))));
		this.LinkTextColorSelector.Location = new System.Drawing.Point(12, 188);
		this.LinkTextColorSelector.Margin = new System.Windows.Forms.Padding(12, 6, 0, 0);
		this.LinkTextColorSelector.Name = StringResolver.GetString(1999211237);
		this.LinkTextColorSelector.ShowAlpha = false;
		this.LinkTextColorSelector.Size = new System.Drawing.Size(240, 30);
		this.LinkTextColorSelector.TabIndex = 2;
		this.LinkTextColorSelector.Text = StringResolver.GetString(1998685215);
		this.LinkTextColorSelector.AddClickListener(new System.EventHandler(this.ControlLinkColorChanged));
		// 
		// enableActiveLinkCheckBox
		// 
		this.enableActiveLinkCheckBox.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.enableActiveLinkCheckBox.AutoSize = true;
		this.enableActiveLinkCheckBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.enableActiveLinkCheckBox.Enabled = false;
		this.enableActiveLinkCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.enableActiveLinkCheckBox.Location = new System.Drawing.Point(12, 118);
		this.enableActiveLinkCheckBox.OuterMargin = new System.Windows.Forms.Padding(12, 12, 3, 3);
		this.enableActiveLinkCheckBox.Name = StringResolver.GetString(1999211261);
		this.enableActiveLinkCheckBox.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.enableActiveLinkCheckBox.Size = new System.Drawing.Size(164, 21);
		this.enableActiveLinkCheckBox.TabIndex = 13;
		this.enableActiveLinkCheckBox.Text = StringResolver.GetString(1999211156);
		this.enableActiveLinkCheckBox.Visible = false;
		this.enableActiveLinkCheckBox.AddClickListener(new System.EventHandler(this.EnableActiveLinkCheckBox_CheckedChanged));
		// 
		// OkButton
		// 
		this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.OkButton.BackColor = System.Drawing.Color.White;
		this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.OkButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
		this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
		this.OkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.OkButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.OkButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.OkButton.Location = new System.Drawing.Point(183, 478);
		this.OkButton.Margin = new System.Windows.Forms.Padding(4);
		this.OkButton.Name = StringResolver.GetString(1998642455);
		this.OkButton.Size = new System.Drawing.Size(130, 30);
		this.OkButton.TabIndex = 7;
		this.OkButton.Text = StringResolver.GetString(1998642455);
		this.OkButton.UseVisualStyleBackColor = false;
		this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
		// 
		// cancelButton
		// 
		this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.cancelButton.BackColor = System.Drawing.Color.White;
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
		this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
		this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cancelButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cancelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.cancelButton.Location = new System.Drawing.Point(321, 478);
		this.cancelButton.Margin = new System.Windows.Forms.Padding(4);
		this.cancelButton.Name = StringResolver.GetString(1998642467);
		this.cancelButton.Size = new System.Drawing.Size(130, 30);
		this.cancelButton.TabIndex = 8;
		this.cancelButton.Text = StringResolver.GetString(1998642467);
		this.cancelButton.UseVisualStyleBackColor = false;
		// 
		// LinkStyleEditor
		// 
		this.AcceptButton = this.OkButton;
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(464, 521);
		this.Controls.Add(this.OkButton);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.panel1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringResolver.GetString(1999334469);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringResolver.GetString(1998643055);
		this.Load += new System.EventHandler(this.LinkStyleForm_Load);
		this.panel1.ResumeLayout(false);
		this.tableLayoutPanel1.ResumeLayout(false);
		this.tableLayoutPanel1.PerformLayout();
		this.ResumeLayout(false);

	}
	#endregion
	#endregion
}
