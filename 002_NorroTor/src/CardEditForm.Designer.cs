using System;
using System.Collections.Generic;
using System.Windows.Forms;

sealed partial class CardEditForm : Form
{
	private System.ComponentModel.IContainer components;
	private Panel _panel;
	private RoundedButton _btnOk;
	private RoundedButton _btnCancel;
	private DynamicFieldControl _tbTitle;
	private DynamicFieldControl _ucLogo;
	private DynamicFieldControl _tbDescription;
	private DynamicFieldControl _tbLink1;
	private DynamicFieldControl _tbLinkCaption1;
	private DynamicFieldControl _tbLinkCaption2;
	private DynamicFieldControl _tbLink2;
	private ActionLabel _chkDateEnabled;
	private DynamicFieldControl _tbEventDate;
	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager locMgr = new System.ComponentModel.ComponentResourceManager(typeof(CardEditForm));
		this._panel = new System.Windows.Forms.Panel();
		this._tbLinkCaption2 = new DynamicFieldControl();
		this._tbLink2 = new DynamicFieldControl();
		this._tbLinkCaption1 = new DynamicFieldControl();
		this._tbLink1 = new DynamicFieldControl();
		this._ucLogo = new DynamicFieldControl();
		this._tbTitle = new DynamicFieldControl();
		this._tbDescription = new DynamicFieldControl();
		this._chkDateEnabled = new ActionLabel();
		this._btnOk = new RoundedButton();
		this._btnCancel = new RoundedButton();
		this._tbEventDate = new DynamicFieldControl();
		this._panel.SuspendLayout();
		this.SuspendLayout();
		// 
		// _panel
		// 
		this._panel.BackColor = System.Drawing.Color.White;
		this._panel.Controls.Add(this._tbEventDate);
		this._panel.Controls.Add(this._tbLinkCaption2);
		this._panel.Controls.Add(this._tbLink2);
		this._panel.Controls.Add(this._tbLinkCaption1);
		this._panel.Controls.Add(this._tbLink1);
		this._panel.Controls.Add(this._ucLogo);
		this._panel.Controls.Add(this._tbTitle);
		this._panel.Controls.Add(this._tbDescription);
		this._panel.Controls.Add(this._chkDateEnabled);
		this._panel.Location = new System.Drawing.Point(13, 4);
		this._panel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
		this._panel.Name = StringResolver.GetString(1998638208);
		this._panel.Size = new System.Drawing.Size(528, 462);
		this._panel.TabIndex = 0;
		this._panel.Paint += (object s, PaintEventArgs e) =>
		{
			ImageHelpers.DrawBorder(e.Graphics, this._panel);
		};
		// 
		// _tbLinkCaption2
		// 
		this._tbLinkCaption2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._tbLinkCaption2.FontLabelText = null;
		this._tbLinkCaption2.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
		this._tbLinkCaption2.DropDownItems = (List<string>)locMgr.GetObject(StringResolver.GetString(1999319796));
		this._tbLinkCaption2.Location = new System.Drawing.Point(23, 349);
		this._tbLinkCaption2.Margin = new System.Windows.Forms.Padding(0, 6, 20, 0);
		this._tbLinkCaption2.Name = StringResolver.GetString(1999319696);
		this._tbLinkCaption2.Size = new System.Drawing.Size(480, 30);
		this._tbLinkCaption2.TabIndex = 7;
		this._tbLinkCaption2.Text = StringResolver.GetString(1999319722);
		// 
		// _tbLink2
		// 
		this._tbLink2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._tbLink2.FontLabelText = null;
		this._tbLink2.LinkUnderlined = false;
		this._tbLink2.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
		this._tbLink2.InputKind = DynamicFieldControl.EditorKind.Link;
		this._tbLink2.DropDownItems = (List<string>)locMgr.GetObject(StringResolver.GetString(1999319740));
		this._tbLink2.Location = new System.Drawing.Point(23, 385);
		this._tbLink2.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._tbLink2.Name = StringResolver.GetString(1999319377);
		this._tbLink2.Size = new System.Drawing.Size(480, 30);
		this._tbLink2.TabIndex = 8;
		this._tbLink2.Text = StringResolver.GetString(1999319392);
		// 
		// _tbLinkCaption1
		// 
		this._tbLinkCaption1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._tbLinkCaption1.FontLabelText = null;
		this._tbLinkCaption1.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
		this._tbLinkCaption1.DropDownItems = (List<string>)locMgr.GetObject(StringResolver.GetString(1999319411));
		this._tbLinkCaption1.Location = new System.Drawing.Point(23, 277);
		this._tbLinkCaption1.Margin = new System.Windows.Forms.Padding(0, 6, 20, 0);
		this._tbLinkCaption1.Name = StringResolver.GetString(1999319311);
		this._tbLinkCaption1.Size = new System.Drawing.Size(480, 30);
		this._tbLinkCaption1.TabIndex = 5;
		this._tbLinkCaption1.Text = StringResolver.GetString(1999319329);
		// 
		// _tbLink1
		// 
		this._tbLink1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._tbLink1.FontLabelText = null;
		this._tbLink1.LinkUnderlined = false;
		this._tbLink1.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
		this._tbLink1.InputKind = DynamicFieldControl.EditorKind.Link;
		this._tbLink1.DropDownItems = (List<string>)locMgr.GetObject(StringResolver.GetString(1999319355));
		this._tbLink1.Location = new System.Drawing.Point(23, 313);
		this._tbLink1.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._tbLink1.Name = StringResolver.GetString(1999319500);
		this._tbLink1.Size = new System.Drawing.Size(480, 30);
		this._tbLink1.TabIndex = 6;
		this._tbLink1.Text = StringResolver.GetString(1999319519);
		// 
		// _ucLogo
		// 
		this._ucLogo.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._ucLogo.FontLabelText = null;
		this._ucLogo.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
		this._ucLogo.InputKind = DynamicFieldControl.EditorKind.Logo;
		this._ucLogo.DropDownItems = (List<string>)locMgr.GetObject(StringResolver.GetString(1998690593));
		this._ucLogo.IconSize = new System.Drawing.Size(24, 24);
		this._ucLogo.Location = new System.Drawing.Point(23, 61);
		this._ucLogo.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._ucLogo.Name = StringResolver.GetString(1998690618);
		this._ucLogo.UseAccessibility = true;
		this._ucLogo.ShowThumbnails = true;
		this._ucLogo.Size = new System.Drawing.Size(480, 30);
		this._ucLogo.TabIndex = 1;
		this._ucLogo.Text = StringResolver.GetString(1998691221);
		// 
		// _tbTitle
		// 
		this._tbTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._tbTitle.FontLabelText = null;
		this._tbTitle.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
		this._tbTitle.DropDownItems = (List<string>)locMgr.GetObject(StringResolver.GetString(1998684369));
		this._tbTitle.Location = new System.Drawing.Point(23, 25);
		this._tbTitle.Margin = new System.Windows.Forms.Padding(0, 6, 20, 0);
		this._tbTitle.Name = StringResolver.GetString(1998684394);
		this._tbTitle.Size = new System.Drawing.Size(480, 30);
		this._tbTitle.TabIndex = 0;
		this._tbTitle.Text = StringResolver.GetString(1998665009);
		// 
		// _tbDescription
		// 
		this._tbDescription.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._tbDescription.FontLabelText = null;
		this._tbDescription.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
		this._tbDescription.DropDownItems = (List<string>)locMgr.GetObject(StringResolver.GetString(1998684251));
		this._tbDescription.Location = new System.Drawing.Point(23, 97);
		this._tbDescription.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._tbDescription.IsEscaped = true;
		this._tbDescription.Name = StringResolver.GetString(1998684278);
		this._tbDescription.Size = new System.Drawing.Size(480, 125);
		this._tbDescription.TabIndex = 2;
		this._tbDescription.Text = StringResolver.GetString(1998642262);
		// 
		// _chkDateEnabled
		// 
		this._chkDateEnabled.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this._chkDateEnabled.AutoSize = true;
		this._chkDateEnabled.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this._chkDateEnabled.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._chkDateEnabled.Location = new System.Drawing.Point(23, 231);
		this._chkDateEnabled.OuterMargin = new System.Windows.Forms.Padding(3, 11, 1, 3);
		this._chkDateEnabled.Name = StringResolver.GetString(1999319534);
		this._chkDateEnabled.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this._chkDateEnabled.Size = new System.Drawing.Size(86, 21);
		this._chkDateEnabled.TabIndex = 3;
		this._chkDateEnabled.Text = StringResolver.GetString(1998973540);
		this._chkDateEnabled.AddClickListener(new EventHandler(this._chkDateEnabled_CheckedChanged));
		// 
		// _btnOk
		// 
		this._btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this._btnOk.BackColor = System.Drawing.Color.White;
		this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
		this._btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
		this._btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
		this._btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this._btnOk.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
		this._btnOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._btnOk.Location = new System.Drawing.Point(273, 478);
		this._btnOk.Margin = new System.Windows.Forms.Padding(4);
		this._btnOk.Name = StringResolver.GetString(1998642455);
		this._btnOk.Size = new System.Drawing.Size(130, 30);
		this._btnOk.TabIndex = 9;
		this._btnOk.Text = StringResolver.GetString(1998642455);
		this._btnOk.UseVisualStyleBackColor = false;
		this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
		// 
		// _btnCancel
		// 
		this._btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this._btnCancel.BackColor = System.Drawing.Color.White;
		this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this._btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
		this._btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
		this._btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this._btnCancel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
		this._btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._btnCancel.Location = new System.Drawing.Point(411, 478);
		this._btnCancel.Margin = new System.Windows.Forms.Padding(4);
		this._btnCancel.Name = StringResolver.GetString(1998642467);
		this._btnCancel.Size = new System.Drawing.Size(130, 30);
		this._btnCancel.TabIndex = 10;
		this._btnCancel.Text = StringResolver.GetString(1998642467);
		this._btnCancel.UseVisualStyleBackColor = false;
		// 
		// _tbEventDate
		// 
		this._tbEventDate.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._tbEventDate.IconSide = DynamicFieldControl.FieldState.Right;
		this._tbEventDate.DefaultWidth = 170;
		this._tbEventDate.FontLabelText = null;
		this._tbEventDate.Enabled = false;
		this._tbEventDate.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
		this._tbEventDate.InputKind = DynamicFieldControl.EditorKind.Date;
		this._tbEventDate.DropDownItems = (List<string>)locMgr.GetObject(StringResolver.GetString(1998973510));
		this._tbEventDate.Location = new System.Drawing.Point(153, 228);
		this._tbEventDate.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._tbEventDate.Name = StringResolver.GetString(1998973530);
		this._tbEventDate.Size = new System.Drawing.Size(237, 30);
		this._tbEventDate.TabIndex = 22;
		// 
		// CardEditForm
		// 
		this.AcceptButton = this._btnOk;
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
		this.CancelButton = this._btnCancel;
		this.ClientSize = new System.Drawing.Size(554, 521);
		this.Controls.Add(this._btnOk);
		this.Controls.Add(this._btnCancel);
		this.Controls.Add(this._panel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringResolver.GetString(1999319544);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringResolver.GetString(1998643055);
		this.Load += new System.EventHandler(this.EditCard_Load);
		this._panel.ResumeLayout(false);
		this._panel.PerformLayout();
		this.ResumeLayout(false);
	}
}
