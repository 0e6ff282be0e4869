using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

partial class PasswordPromptForm
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private IContainer components = null;
	private DynamicFieldControl _txbSiteName;
	private DynamicFieldControl _txbPassword;
	private ErrorProvider _errorProvider;
	private RoundedButton _btnOk;
	private RoundedButton _btnCancel;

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
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordPromptForm));
		this._errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
		this._btnOk = new RoundedButton();
		this._btnCancel = new RoundedButton();
		this._passwordNeededLink = new SeparatorLabel();
		this._txbSiteName = new DynamicFieldControl();
		this._txbPassword = new DynamicFieldControl();
		this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		this._lockImage = new UnderlineLabel(this.components);
		this._lblPassword = new UnderlineLabel(this.components);
		((System.ComponentModel.ISupportInitialize)(this._errorProvider)).BeginInit();
		this._tableLayoutPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// _errorProvider
		// 
		this._errorProvider.ContainerControl = this;
		// 
		// _btnOk
		// 
		this._btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this._btnOk.BackColor = System.Drawing.Color.White;
		this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
		this._btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
		this._btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
		this._btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this._btnOk.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this._btnOk.ButtonImage = null;
		this._btnOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._btnOk.Dimmed = false;
		this._btnOk.Location = new System.Drawing.Point(253, 258);
		this._btnOk.Margin = new System.Windows.Forms.Padding(4);
		this._btnOk.Name = "_btnOk";
		this._btnOk.Size = new System.Drawing.Size(130, 30);
		this._btnOk.TabIndex = 7;
		this._btnOk.Text = "_btnOk";
		this._btnOk.UseVisualStyleBackColor = false;
		this._btnOk.Click += new System.EventHandler((sender, e) => {
			if (string.IsNullOrEmpty(_txbPassword.RawText))
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				_errorProvider.SetError(_txbPassword, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
				_txbPassword.Focus();
				DialogResult = DialogResult.Abort;
			}
			else
			{
				_password = _txbPassword.RawText;
			}
		});
		// 
		// _btnCancel
		// 
		this._btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this._btnCancel.BackColor = System.Drawing.Color.White;
		this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this._btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
		this._btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
		this._btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this._btnCancel.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this._btnCancel.ButtonImage = null;
		this._btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._btnCancel.Dimmed = false;
		this._btnCancel.Location = new System.Drawing.Point(391, 258);
		this._btnCancel.Margin = new System.Windows.Forms.Padding(4);
		this._btnCancel.Name = "_btnCancel";
		this._btnCancel.Size = new System.Drawing.Size(130, 30);
		this._btnCancel.TabIndex = 8;
		this._btnCancel.Text = "_btnCancel";
		this._btnCancel.UseVisualStyleBackColor = false;
		// 
		// _passwordNeededLink
		// 
		this._passwordNeededLink.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this._passwordNeededLink.AutoSize = true;
		this._passwordNeededLink.Cursor = System.Windows.Forms.Cursors.Hand;
		this._passwordNeededLink.LineDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
		this._passwordNeededLink.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
		this._passwordNeededLink.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this._passwordNeededLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._passwordNeededLink.UnderlineOnHover = true;
		this._passwordNeededLink.Location = new System.Drawing.Point(232, 138);
		this._passwordNeededLink.Name = "_passwordNeededLink";
		this._passwordNeededLink.LinePadding = new System.Windows.Forms.Padding(0, 1, 0, 0);
		this._passwordNeededLink.LineMargin = new System.Windows.Forms.Padding(152, 6, 3, 20);
		this._passwordNeededLink.Size = new System.Drawing.Size(299, 18);
		this._passwordNeededLink.TabIndex = 9;
		this._passwordNeededLink.Text = "_passwordNeededLink";
		this._passwordNeededLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this._passwordNeededLink.Click += new System.EventHandler((sender, e) => {
			UrlLauncher.OpenUrlWithUtm("http://www.help-center.example/en/user/faq/2179");
		});
		// 
		// _txbSiteName
		// 
		this._txbSiteName.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._txbSiteName.DefaultWidth = 140;
		this._txbSiteName.FontLabelText = null;
		this._txbSiteName.Enabled = false;
		this._txbSiteName.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this._txbSiteName.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject("_txbSiteName.AutoCompleteCustomSource");
		this._txbSiteName.Location = new System.Drawing.Point(95, 66);
		this._txbSiteName.Margin = new System.Windows.Forms.Padding(15, 6, 30, 0);
		this._txbSiteName.Name = "_txbSiteName";
		this._txbSiteName.Size = new System.Drawing.Size(383, 30);
		this._txbSiteName.TabIndex = 1;
		this._txbSiteName.Text = "userPass";
		this._txbSiteName.BoldButton = null;
		this._txbSiteName.ItalicButton = null;
		// 
		// _txbPassword
		// 
		this._txbPassword.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._txbPassword.DefaultWidth = 140;
		this._txbPassword.FontLabelText = null;
		this._txbPassword.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this._txbPassword.IsPassword = true;
		this._txbPassword.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject("_txbPassword.AutoCompleteCustomSource");
		this._txbPassword.Location = new System.Drawing.Point(95, 102);
		this._txbPassword.Margin = new System.Windows.Forms.Padding(15, 6, 30, 0);
		this._txbPassword.Name = "_txbPassword";
		this._txbPassword.Size = new System.Drawing.Size(383, 30);
		this._txbPassword.TabIndex = 2;
		this._txbPassword.Text = "Password";
		this._txbPassword.BoldButton = null;
		this._txbPassword.ItalicButton = null;
		this._txbPassword.AddOnSourceChanged(new System.EventHandler(this._txbUser_KeyDown));
		// 
		// _tableLayoutPanel
		// 
		this._tableLayoutPanel.AutoSize = true;
		this._tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this._tableLayoutPanel.BackColor = System.Drawing.Color.White;
		this._tableLayoutPanel.ColumnCount = 2;
		this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this._tableLayoutPanel.Controls.Add(this._passwordNeededLink, 1, 3);
		this._tableLayoutPanel.Controls.Add(this._lockImage, 0, 0);
		this._tableLayoutPanel.Controls.Add(this._lblPassword, 1, 0);
		this._tableLayoutPanel.Controls.Add(this._txbPassword, 1, 2);
		this._tableLayoutPanel.Controls.Add(this._txbSiteName, 1, 1);
		this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
		this._tableLayoutPanel.Margin = new System.Windows.Forms.Padding(20, 20, 20, 15);
		this._tableLayoutPanel.Name = "_tableLayoutPanel";
		this._tableLayoutPanel.RowCount = 4;
		this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this._tableLayoutPanel.Size = new System.Drawing.Size(534, 176);
		this._tableLayoutPanel.TabIndex = 9;
		this._tableLayoutPanel.Resize += new System.EventHandler(this._tableLayoutPanel_Resize);
		// 
		// _lockImage
		// 
		this._lockImage.Dock = System.Windows.Forms.DockStyle.Fill;
		this._lockImage.Font = new System.Drawing.Font("Segoe UI", 9F);
		this._lockImage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		this._lockImage.Location = new System.Drawing.Point(20, 20);
		this._lockImage.Margin = new System.Windows.Forms.Padding(20, 20, 10, 2);
		this._lockImage.Name = "_lockImage";
		this._tableLayoutPanel.SetRowSpan(this._lockImage, 4);
		this._lockImage.Size = new System.Drawing.Size(50, 154);
		this._lockImage.TabIndex = 0;
		// 
		// _lblPassword
		// 
		this._lblPassword.AutoEllipsis = true;
		this._lblPassword.AutoSize = true;
		this._lblPassword.BackColor = System.Drawing.Color.White;
		this._lblPassword.Dock = System.Windows.Forms.DockStyle.Fill;
		this._lblPassword.Font = new System.Drawing.Font("Segoe UI", 11.25F);
		this._lblPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._lblPassword.Location = new System.Drawing.Point(95, 20);
		this._lblPassword.Margin = new System.Windows.Forms.Padding(15, 20, 20, 20);
		this._lblPassword.Name = "_lblPassword";
		this._lblPassword.Size = new System.Drawing.Size(419, 20);
		this._lblPassword.TabIndex = 3;
		this._lblPassword.Text = "_lblPassword";
		// 
		// PasswordDialog
		// 
		this.AcceptButton = this._btnOk;
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
		this.CancelButton = this._btnCancel;
		this.ClientSize = new System.Drawing.Size(534, 301);
		this.Controls.Add(this._tableLayoutPanel);
		this.Controls.Add(this._btnOk);
		this.Controls.Add(this._btnCancel);
		this.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "PasswordDialog";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "PasswordDialog";
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this._formClosing);
		this.Load += new System.EventHandler(this.PasswordDialog_Load);
		this.Shown += activated;
		((System.ComponentModel.ISupportInitialize)(this._errorProvider)).EndInit();
		this._tableLayoutPanel.ResumeLayout(false);
		this._tableLayoutPanel.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	#endregion

	private TableLayoutPanel _tableLayoutPanel;
	private UnderlineLabel _lockImage;
	private UnderlineLabel _lblPassword;
	private SeparatorLabel _passwordNeededLink;
}
