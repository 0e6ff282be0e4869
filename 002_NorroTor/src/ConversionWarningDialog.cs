/*
 * Modal dialog that warns before a project conversion and offers a duplicate checkbox. One
 * constructor covers dangerous conversions with OK and Cancel, and the other covers forbidden ones
 * with only OK. Both call InitializeComponent first, because the controls must exist before they
 * are localized and given new texts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Project.Exceptions;

public sealed class ConversionWarningDialog : Form
{
	private IContainer components;

	private UnderlineLabel messageLabel;

	private ActionLabel duplicateCheckBox;

	private UnderlineLabel infoLabel;

	private UnderlineLabel detailLabel;

	private RoundedButton okButton;

	private RoundedButton cancelButton;

	private TableLayoutPanel mainLayout;

	private UnderlineLabel iconLabel;

	private FlowLayoutPanel linkPanel;

	private UnderlineLabel linkLabel;

	/// <summary>
	/// Starts true. Only the OK button's click handler overwrites it with the checkbox state, so
	/// closing with Cancel or Escape leaves it true.
	/// </summary>
	public bool duplicateConfirmed = true;

	public ConversionWarningDialog(DangerousConversionException exception)
	{
		InitializeComponent();

		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998638458));
		// Preview conversions replace the detail and link texts. Other conversions change only the
		// icon and a message that includes the core version, so the designer texts stay.
		if (exception.ConversionToPreview)
		{
			iconLabel.Image = ImageResources.GetBitmap193();
			messageLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998638370));
			detailLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998638552));
			linkLabel.Text = StringResolver.GetString(1998638481);
		}
		else
		{
			iconLabel.Image = ImageResources.GetBitmap195();
			messageLabel.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998638145)), exception.CoreVersion);
		}
		// Locks the checkbox checked, so OK always sets duplicateConfirmed to true.
		if (exception.ConversionToPreview || exception.ForceProjectDuplication)
		{
			duplicateCheckBox.Checked = true;
			duplicateCheckBox.Enabled = false;
		}
	}

	public ConversionWarningDialog(ForbiddenConversionException exception)
	{
		InitializeComponent();

		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998638458));
		iconLabel.Image = ImageResources.GetBitmap192();
		messageLabel.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998638196)), ((ProjectVersionConversionException)exception).CurrentVersion.Circuit);
		detailLabel.Text = string.Empty;
		linkLabel.Text = StringResolver.GetString(1998638481);
		// Hides Cancel and the detail label, and hides, disables and unchecks the checkbox, so OK
		// sets duplicateConfirmed to false.
		bool visible = cancelButton.Visible = detailLabel.Visible = false;
		duplicateCheckBox.Visible = visible;
		duplicateCheckBox.Enabled = visible;
		duplicateCheckBox.Checked = visible;
	}

	private void ConversionWarningDialog_Load(object sender, EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(Handle, 16777215);
	}

	private void linkLabel_Click(object sender, EventArgs e)
	{
		UrlLauncher.OpenUrlWithUtm(linkLabel.Text);
	}

	private void mainLayout_Resize(object sender, EventArgs e)
	{
		// Keeps the form sized to the auto-sizing layout plus room for the buttons. For example, a
		// layout 181 high gives 181 + 15*2 + 30 = 241.
		ClientSize = new Size(ClientSize.Width, mainLayout.Height + mainLayout.Margin.Bottom * 2 + okButton.Height);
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
		components = new Container();
		okButton = new RoundedButton();
		cancelButton = new RoundedButton();
		mainLayout = new TableLayoutPanel();
		linkPanel = new FlowLayoutPanel();
		infoLabel = new UnderlineLabel(components);
		linkLabel = new UnderlineLabel(components);
		messageLabel = new UnderlineLabel(components);
		iconLabel = new UnderlineLabel(components);
		duplicateCheckBox = new ActionLabel();
		detailLabel = new UnderlineLabel(components);
		mainLayout.SuspendLayout();
		linkPanel.SuspendLayout();
		SuspendLayout();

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
		okButton.Location = new Point(348, 203);
		okButton.Margin = new Padding(4);
		okButton.Name = StringResolver.GetString(1998642455);
		okButton.Size = new Size(130, 30);
		okButton.TabIndex = 1;
		okButton.Text = StringResolver.GetString(1998642455);
		okButton.UseVisualStyleBackColor = false;
		okButton.Click += delegate
		{
			duplicateConfirmed = duplicateCheckBox.Checked;
		};

		cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		cancelButton.BackColor = Color.White;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		cancelButton.FlatStyle = FlatStyle.Flat;
		cancelButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cancelButton.ButtonImage = null;
		cancelButton.ImeMode = ImeMode.NoControl;
		cancelButton.Dimmed = false;
		cancelButton.Location = new Point(486, 203);
		cancelButton.Margin = new Padding(4);
		cancelButton.Name = StringResolver.GetString(1998642467);
		cancelButton.Size = new Size(130, 30);
		cancelButton.TabIndex = 2;
		cancelButton.Text = StringResolver.GetString(1998642467);
		cancelButton.UseVisualStyleBackColor = false;

		mainLayout.AutoSize = true;
		mainLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		mainLayout.BackColor = Color.White;
		mainLayout.ColumnCount = 2;
		mainLayout.ColumnStyles.Add(new ColumnStyle());
		mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		mainLayout.Controls.Add(linkPanel, 1, 2);
		mainLayout.Controls.Add(messageLabel, 1, 0);
		mainLayout.Controls.Add(iconLabel, 0, 0);
		mainLayout.Controls.Add(duplicateCheckBox, 1, 3);
		mainLayout.Controls.Add(detailLabel, 1, 1);
		mainLayout.Dock = DockStyle.Top;
		mainLayout.Location = new Point(0, 0);
		mainLayout.Margin = new Padding(20, 20, 20, 15);
		mainLayout.Name = StringResolver.GetString(1998642618);
		mainLayout.RowCount = 5;
		mainLayout.RowStyles.Add(new RowStyle());
		mainLayout.RowStyles.Add(new RowStyle());
		mainLayout.RowStyles.Add(new RowStyle());
		mainLayout.RowStyles.Add(new RowStyle());
		mainLayout.RowStyles.Add(new RowStyle());
		mainLayout.Size = new Size(629, 181);
		mainLayout.TabIndex = 0;
		mainLayout.Resize += new EventHandler(mainLayout_Resize);

		linkPanel.AutoSize = true;
		linkPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		linkPanel.Controls.Add(infoLabel);
		linkPanel.Controls.Add(linkLabel);
		linkPanel.Dock = DockStyle.Fill;
		linkPanel.Location = new Point(100, 104);
		linkPanel.Margin = new Padding(15, 11, 20, 5);
		linkPanel.Name = StringResolver.GetString(1998638640);
		linkPanel.Size = new Size(509, 20);
		linkPanel.TabIndex = 12;

		infoLabel.AutoSize = true;
		infoLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		infoLabel.Location = new Point(0, 0);
		infoLabel.Margin = new Padding(0);
		infoLabel.Name = StringResolver.GetString(1998638786);
		infoLabel.Size = new Size(87, 20);
		infoLabel.TabIndex = 0;
		infoLabel.Text = StringResolver.GetString(1998638786);
		infoLabel.TextAlign = ContentAlignment.MiddleLeft;

		linkLabel.AutoSize = true;
		linkLabel.BackColor = Color.White;
		linkLabel.Cursor = Cursors.Hand;
		linkLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		linkLabel.ForeColor = Color.FromArgb(57, 129, 202);
		linkLabel.ImeMode = ImeMode.NoControl;
		linkLabel.UnderlineOnHover = true;
		linkLabel.Location = new Point(87, 0);
		linkLabel.Margin = new Padding(0);
		linkLabel.Name = StringResolver.GetString(1998638800);
		linkLabel.Size = new Size(227, 20);
		linkLabel.TabIndex = 6;
		linkLabel.Text = StringResolver.GetString(1998638818);
		linkLabel.Click += new EventHandler(linkLabel_Click);

		messageLabel.AutoSize = true;
		messageLabel.BackColor = Color.White;
		messageLabel.Dock = DockStyle.Fill;
		messageLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		messageLabel.Location = new Point(100, 10);
		messageLabel.Margin = new Padding(15, 10, 20, 20);
		messageLabel.Name = StringResolver.GetString(1998638726);
		messageLabel.Size = new Size(509, 30);
		messageLabel.TabIndex = 1;
		messageLabel.Text = StringResolver.GetString(1998638726);
		messageLabel.TextAlign = ContentAlignment.MiddleLeft;

		iconLabel.Dock = DockStyle.Fill;
		iconLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
		iconLabel.ImageAlign = ContentAlignment.TopCenter;
		iconLabel.Location = new Point(20, 10);
		iconLabel.Margin = new Padding(20, 10, 15, 0);
		iconLabel.Name = StringResolver.GetString(1998642244);
		iconLabel.Size = new Size(50, 50);
		iconLabel.TabIndex = 0;

		duplicateCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		duplicateCheckBox.SetScaleMode(AutoScaleMode.Inherit);
		duplicateCheckBox.AutoSize = true;
		duplicateCheckBox.BackgroundImageLayout = ImageLayout.None;
		duplicateCheckBox.Checked = true;
		duplicateCheckBox.Location = new Point(103, 140);
		duplicateCheckBox.OuterMargin = new Padding(18, 11, 3, 20);
		duplicateCheckBox.Name = StringResolver.GetString(1998638113);
		duplicateCheckBox.ContentPadding = new Padding(22, 1, 6, 0);
		duplicateCheckBox.Size = new Size(123, 21);
		duplicateCheckBox.TabIndex = 3;
		duplicateCheckBox.Text = StringResolver.GetString(1998638113);

		detailLabel.AutoSize = true;
		detailLabel.BackColor = Color.White;
		detailLabel.Dock = DockStyle.Fill;
		detailLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		detailLabel.Location = new Point(100, 71);
		detailLabel.Margin = new Padding(15, 11, 20, 2);
		detailLabel.Name = StringResolver.GetString(1998638132);
		detailLabel.Size = new Size(509, 20);
		detailLabel.TabIndex = 2;
		detailLabel.Text = StringResolver.GetString(1998638132);
		detailLabel.TextAlign = ContentAlignment.MiddleLeft;

		AcceptButton = okButton;
		AutoScaleMode = AutoScaleMode.None;
		AutoSize = true;
		BackColor = Color.FromArgb(249, 249, 249);
		CancelButton = cancelButton;
		ClientSize = new Size(629, 246);
		Controls.Add(mainLayout);
		Controls.Add(okButton);
		Controls.Add(cancelButton);
		Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringResolver.GetString(1998638276);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Load += new EventHandler(ConversionWarningDialog_Load);
		mainLayout.ResumeLayout(false);
		mainLayout.PerformLayout();
		linkPanel.ResumeLayout(false);
		linkPanel.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
