/*
 * Shows a modal dialog with an icon, a localized message and a link, and can also show a drop-down
 * of choices passed in by the caller. Clicking OK copies the drop-down's index into SelectedIndex.
 * Whenever the auto-sized table resizes, the dialog's client height is recomputed to fit it.
 */
using System.ComponentModel;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

public sealed class ChoiceDialog : Form
{
	private System.ComponentModel.IContainer components;
	private UnderlineLabel messageLabel;
	private UnderlineLabel infoLabel;
	private RoundedButton okButton;
	private RoundedButton cancelButton;
	private TableLayoutPanel layoutTable;
	private UnderlineLabel iconLabel;
	private FlowLayoutPanel linkPanel;
	private UnderlineLabel linkLabel;

	private DynamicFieldControl choiceField;

	/// <summary>
	/// Remains -1 unless OK is clicked while the drop-down is visible, because only the OK click
	/// handler assigns it.
	/// </summary>
	public int SelectedIndex = -1;

	public ChoiceDialog(string[] messages = null)
	{
		InitializeComponent();
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998639082));
		iconLabel.Image = ImageResources.GetBitmap194();
		messageLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998638992));
		// With null or empty messages, the drop-down keeps the hidden state set in
		// InitializeComponent and SelectedIndex never changes.
		if (messages != null && messages.Length != 0)
		{
			messageLabel.Text = messageLabel.Text + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998638661));
			foreach (string text in messages)
			{
				choiceField.DropDownItems.Add(text);
			}
			// Preselecting entry 0 means OK yields an index from 0 to messages.Length - 1.
			choiceField.DropDownIndex = 0;
			choiceField.Visible = true;
		}
		linkLabel.Text = StringResolver.GetString(1998638597);
	}

	private void ChoiceDialog_Load(object sender, EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(Handle, 16777215);
	}

	private void LinkLabel_Click(object sender, EventArgs e)
	{
		UrlLauncher.OpenUrlWithUtm(linkLabel.Text);
	}

	private void LayoutTable_Resize(object sender, EventArgs e)
	{
		// Only the height changes, and it covers the table, twice its bottom margin and one button
		// height, e.g. 167 + 15*2 + 30 = 227.
		ClientSize = new Size(ClientSize.Width, layoutTable.Height + layoutTable.Margin.Bottom * 2 + okButton.Height);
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
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ChoiceDialog));
		okButton = new RoundedButton();
		cancelButton = new RoundedButton();
		layoutTable = new TableLayoutPanel();
		linkPanel = new FlowLayoutPanel();
		infoLabel = new UnderlineLabel(components);
		linkLabel = new UnderlineLabel(components);
		messageLabel = new UnderlineLabel(components);
		iconLabel = new UnderlineLabel(components);
		choiceField = new DynamicFieldControl();
		layoutTable.SuspendLayout();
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
			if (choiceField.Visible)
			{
				SelectedIndex = choiceField.DropDownIndex;
			}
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
		layoutTable.AutoSize = true;
		layoutTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		layoutTable.BackColor = Color.White;
		layoutTable.ColumnCount = 2;
		layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
		layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		layoutTable.Controls.Add(linkPanel, 1, 2);
		layoutTable.Controls.Add(messageLabel, 1, 0);
		layoutTable.Controls.Add(iconLabel, 0, 0);
		layoutTable.Controls.Add(choiceField, 1, 1);
		layoutTable.Dock = DockStyle.Top;
		layoutTable.Location = new Point(0, 0);
		layoutTable.Margin = new Padding(20, 20, 20, 15);
		layoutTable.Name = StringResolver.GetString(1998642618);
		layoutTable.RowCount = 4;
		layoutTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
		layoutTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
		layoutTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
		layoutTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
		layoutTable.Size = new Size(629, 167);
		layoutTable.TabIndex = 0;
		layoutTable.Resize += LayoutTable_Resize;
		linkPanel.AutoSize = true;
		linkPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		linkPanel.Controls.Add(infoLabel);
		linkPanel.Controls.Add(linkLabel);
		linkPanel.Dock = DockStyle.Fill;
		linkPanel.Location = new Point(100, 132);
		linkPanel.Margin = new Padding(15, 0, 20, 15);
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
		linkLabel.Click += LinkLabel_Click;
		messageLabel.AutoSize = true;
		messageLabel.BackColor = Color.White;
		messageLabel.Dock = DockStyle.Fill;
		messageLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		messageLabel.Location = new Point(100, 10);
		messageLabel.Margin = new Padding(15, 10, 20, 20);
		messageLabel.Name = StringResolver.GetString(1998638726);
		messageLabel.Size = new Size(509, 57);
		messageLabel.TabIndex = 1;
		messageLabel.Text = StringResolver.GetString(1998638726);
		messageLabel.TextAlign = ContentAlignment.MiddleLeft;
		iconLabel.Dock = DockStyle.Fill;
		iconLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
		iconLabel.ImageAlign = ContentAlignment.TopCenter;
		iconLabel.Location = new Point(20, 20);
		iconLabel.Margin = new Padding(20, 20, 15, 0);
		iconLabel.Name = StringResolver.GetString(1998642244);
		iconLabel.Size = new Size(50, 67);
		iconLabel.TabIndex = 0;

		choiceField.AutoValidate = AutoValidate.Disable;
		choiceField.IsHidden = true;
		choiceField.FontLabelText = null;
		choiceField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		choiceField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		choiceField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1998638743));
		choiceField.Location = new Point(102, 87);
		choiceField.Margin = new Padding(17, 0, 0, 15);
		choiceField.Name = StringResolver.GetString(1998638767);
		choiceField.Size = new Size(366, 30);
		choiceField.TabIndex = 13;
		choiceField.Text = StringResolver.GetString(1998638781);
		choiceField.BoldButton = null;
		choiceField.ItalicButton = null;
		choiceField.Visible = false;

		AcceptButton = okButton;
		AutoScaleMode = AutoScaleMode.None;
		AutoSize = true;
		BackColor = Color.FromArgb(249, 249, 249);
		CancelButton = cancelButton;
		ClientSize = new Size(629, 246);
		Controls.Add(layoutTable);
		Controls.Add(okButton);
		Controls.Add(cancelButton);
		Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringResolver.GetString(1998638419);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Load += ChoiceDialog_Load;
		layoutTable.ResumeLayout(false);
		layoutTable.PerformLayout();
		linkPanel.ResumeLayout(false);
		linkPanel.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
