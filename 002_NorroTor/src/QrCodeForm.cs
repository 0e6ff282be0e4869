/*
 * Shows three numbered instructions, a QR image encoding the given text and a read-only copy field
 * holding the same text. On Load, the field is filled on the UI thread while the QR bitmap is
 * built on a background task. QrImageState then carries that bitmap back to the picture box. OK is
 * both the accept and the cancel button, so Enter and Esc both close the form with an OK result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using NorroTor.BL.Core.Providers;
using NorroTor.Core.Helpers;

public sealed class QrCodeForm : Form
{
	private string qrText;

	private System.ComponentModel.IContainer components;

	private PictureBox qrPictureBox;

	private Label titleLabel;

	private Label step2Label;

	private Label step3Label;

	private Panel contentPanel;

	private DynamicFieldControl linkField;

	private Label step1Label;

	private Label step1NumberLabel;

	private Label step3NumberLabel;

	private Label step2NumberLabel;

	private Label linkCaptionLabel;

	private RoundedButton okButton;

	private TableLayoutPanel layoutTable;

	public QrCodeForm(string qrCodeText)
	{
		InitializeComponent();
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999317333));
		Text = ControlLocalizer.Translate(StringResolver.GetString(1999317356));
		// Both the field fill and LoadQrCode read qrText after Load, so it is set here in the
		// constructor.
		qrText = qrCodeText;
	}

	private void QrCodeForm_Load(object sender, EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(Handle, 16382457);
		ImageHelpers.InvokeAsync(this, delegate
		{
			linkField.RawText = qrText;
			ActiveControl = okButton;
		});
		// The form shows before the QR exists, and the picture stays empty until the background
		// task finishes.
		Task.Factory.StartNew(LoadQrCode);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(QrCodeForm));
		qrPictureBox = new PictureBox();
		titleLabel = new Label();
		step2Label = new Label();
		step3Label = new Label();
		contentPanel = new Panel();
		layoutTable = new TableLayoutPanel();
		step1NumberLabel = new Label();
		step1Label = new Label();
		step3NumberLabel = new Label();
		step2NumberLabel = new Label();
		linkCaptionLabel = new Label();
		linkField = new DynamicFieldControl();
		okButton = new RoundedButton();
		((System.ComponentModel.ISupportInitialize)qrPictureBox).BeginInit();
		contentPanel.SuspendLayout();
		layoutTable.SuspendLayout();
		SuspendLayout();
		layoutTable.SetColumnSpan(qrPictureBox, 2);
		qrPictureBox.Dock = DockStyle.Fill;
		qrPictureBox.Location = new Point(0, 117);
		qrPictureBox.Margin = new Padding(0, 15, 0, 10);
		qrPictureBox.Name = StringResolver.GetString(1999317257);
		qrPictureBox.Size = new Size(398, 224);
		qrPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
		qrPictureBox.TabIndex = 1;
		qrPictureBox.TabStop = false;
		titleLabel.AutoSize = true;
		layoutTable.SetColumnSpan(titleLabel, 2);
		titleLabel.Dock = DockStyle.Fill;
		titleLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		titleLabel.Location = new Point(0, 0);
		titleLabel.Margin = new Padding(0, 0, 0, 10);
		titleLabel.Name = StringResolver.GetString(1998642262);
		titleLabel.Size = new Size(398, 20);
		titleLabel.TabIndex = 2;
		titleLabel.Text = StringResolver.GetString(1998642262);
		step2Label.AutoSize = true;
		step2Label.BackColor = Color.Transparent;
		step2Label.Dock = DockStyle.Fill;
		step2Label.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		step2Label.Location = new Point(22, 56);
		step2Label.Margin = new Padding(0, 6, 0, 0);
		step2Label.Name = StringResolver.GetString(1999055886);
		step2Label.Size = new Size(376, 20);
		step2Label.TabIndex = 5;
		step2Label.Text = StringResolver.GetString(1999055886);
		step3Label.AutoSize = true;
		step3Label.BackColor = Color.Transparent;
		step3Label.Dock = DockStyle.Fill;
		step3Label.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		step3Label.Location = new Point(22, 82);
		step3Label.Margin = new Padding(0, 6, 0, 0);
		step3Label.Name = StringResolver.GetString(1999055959);
		step3Label.Size = new Size(376, 20);
		step3Label.TabIndex = 7;
		step3Label.Text = StringResolver.GetString(1999055959);
		contentPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		contentPanel.BackColor = Color.White;
		contentPanel.Controls.Add(layoutTable);
		contentPanel.Controls.Add(linkCaptionLabel);
		contentPanel.Controls.Add(linkField);
		contentPanel.Font = new Font(StringResolver.GetString(1998642436), 9f);
		contentPanel.Location = new Point(13, 4);
		contentPanel.Margin = new Padding(4, 4, 4, 8);
		contentPanel.Name = StringResolver.GetString(1998638208);
		contentPanel.Size = new Size(438, 462);
		contentPanel.TabIndex = 8;
		contentPanel.Paint += delegate(object sender, PaintEventArgs e)
		{
			ImageHelpers.DrawBorder(e.Graphics, contentPanel);
		};
		layoutTable.BackColor = Color.Transparent;
		layoutTable.ColumnCount = 2;
		layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
		layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		layoutTable.Controls.Add(titleLabel, 0, 0);
		layoutTable.Controls.Add(step1NumberLabel, 0, 1);
		layoutTable.Controls.Add(step1Label, 1, 1);
		layoutTable.Controls.Add(qrPictureBox, 0, 4);
		layoutTable.Controls.Add(step3Label, 1, 3);
		layoutTable.Controls.Add(step3NumberLabel, 0, 3);
		layoutTable.Controls.Add(step2NumberLabel, 0, 2);
		layoutTable.Controls.Add(step2Label, 1, 2);
		layoutTable.Location = new Point(20, 20);
		layoutTable.Margin = new Padding(20);
		layoutTable.Name = StringResolver.GetString(1998642618);
		layoutTable.RowCount = 5;
		layoutTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
		layoutTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
		layoutTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
		layoutTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
		layoutTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		layoutTable.Size = new Size(398, 351);
		layoutTable.TabIndex = 15;
		step1NumberLabel.AutoSize = true;
		step1NumberLabel.Dock = DockStyle.Fill;
		step1NumberLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		step1NumberLabel.Location = new Point(0, 30);
		step1NumberLabel.Margin = new Padding(0);
		step1NumberLabel.Name = StringResolver.GetString(1998715378);
		step1NumberLabel.Size = new Size(22, 20);
		step1NumberLabel.TabIndex = 11;
		step1NumberLabel.Text = StringResolver.GetString(1999056607);
		step1Label.AutoSize = true;
		step1Label.BackColor = Color.Transparent;
		step1Label.Dock = DockStyle.Fill;
		step1Label.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		step1Label.Location = new Point(22, 30);
		step1Label.Margin = new Padding(0);
		step1Label.Name = StringResolver.GetString(1999055917);
		step1Label.Size = new Size(376, 20);
		step1Label.TabIndex = 10;
		step1Label.Text = StringResolver.GetString(1999055917);
		step3NumberLabel.AutoSize = true;
		step3NumberLabel.Dock = DockStyle.Fill;
		step3NumberLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		step3NumberLabel.Location = new Point(0, 82);
		step3NumberLabel.Margin = new Padding(0, 6, 0, 0);
		step3NumberLabel.Name = StringResolver.GetString(1998715136);
		step3NumberLabel.Size = new Size(22, 20);
		step3NumberLabel.TabIndex = 13;
		step3NumberLabel.Text = StringResolver.GetString(1999317278);
		step2NumberLabel.AutoSize = true;
		step2NumberLabel.Dock = DockStyle.Fill;
		step2NumberLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		step2NumberLabel.Location = new Point(0, 56);
		step2NumberLabel.Margin = new Padding(0, 6, 0, 0);
		step2NumberLabel.Name = StringResolver.GetString(1998715149);
		step2NumberLabel.Size = new Size(22, 20);
		step2NumberLabel.TabIndex = 12;
		step2NumberLabel.Text = StringResolver.GetString(1999056612);
		linkCaptionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		linkCaptionLabel.AutoSize = true;
		linkCaptionLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		linkCaptionLabel.Location = new Point(20, 390);
		linkCaptionLabel.Name = StringResolver.GetString(1999317287);
		linkCaptionLabel.Size = new Size(105, 20);
		linkCaptionLabel.TabIndex = 14;
		linkCaptionLabel.Text = StringResolver.GetString(1999317287);
		linkField.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		linkField.AutoValidate = AutoValidate.Disable;
		linkField.IconSide = DynamicFieldControl.FieldState.Copy;
		linkField.DefaultWidth = 350;
		linkField.FontLabelText = null;
		linkField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		linkField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999317304));
		linkField.Location = new Point(23, 413);
		linkField.Margin = new Padding(0, 6, 0, 0);
		linkField.Name = StringResolver.GetString(1999317463);
		linkField.IsReadOnly = true;
		linkField.Size = new Size(395, 30);
		linkField.TabIndex = 9;
		linkField.BoldButton = null;
		linkField.ItalicButton = null;
		okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		okButton.BackColor = Color.White;
		okButton.DialogResult = DialogResult.OK;
		okButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		okButton.FlatStyle = FlatStyle.Flat;
		okButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		okButton.ButtonImage = null;
		okButton.ImeMode = ImeMode.NoControl;
		okButton.Dimmed = false;
		okButton.Location = new Point(321, 478);
		okButton.Margin = new Padding(4);
		okButton.Name = StringResolver.GetString(1998642455);
		okButton.Size = new Size(130, 30);
		okButton.TabIndex = 9;
		okButton.Text = StringResolver.GetString(1998642455);
		okButton.UseVisualStyleBackColor = false;
		AcceptButton = okButton;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.FromArgb(249, 249, 249);
		CancelButton = okButton;
		ClientSize = new Size(464, 521);
		Controls.Add(okButton);
		Controls.Add(contentPanel);
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringResolver.GetString(1999317333);
		ShowIcon = false;
		SizeGripStyle = SizeGripStyle.Hide;
		StartPosition = FormStartPosition.CenterScreen;
		Text = StringResolver.GetString(1999317333);
		Load += QrCodeForm_Load;
		((System.ComponentModel.ISupportInitialize)qrPictureBox).EndInit();
		contentPanel.ResumeLayout(false);
		contentPanel.PerformLayout();
		layoutTable.ResumeLayout(false);
		layoutTable.PerformLayout();
		ResumeLayout(false);
	}

	private void LoadQrCode()
	{
		QrImageState state = new QrImageState();
		state.owner = this;
		// The picture box height is used for both dimensions, giving a square image sized to the
		// docked box.
		state.qrImage = ImageHelpers.ToBitmap(Helper.GetQRCode(qrText, qrPictureBox.Height, qrPictureBox.Height, ProductVersionProvider.RequestUserAgent));
		// Image must be assigned on the control's thread, so the assignment is marshalled back
		// through the state object.
		ImageHelpers.InvokeSafely(qrPictureBox, state.ApplyQrImage);
	}

	/// <summary>
	/// Holds the generated image and its form, so the parameterless callback has both when it runs
	/// on the UI thread.
	/// </summary>
	private sealed class QrImageState
	{
		public Image qrImage;

		public QrCodeForm owner;

		internal void ApplyQrImage()
		{
			owner.qrPictureBox.Image = qrImage;
		}
	}
}
