/*
 * A fixed dialog with up to three text fields, and which ones show depends on DialogMode. FTP
 * shows only the upper field. SFTP shows the separator, middle and lower fields and moves them up.
 * FTPS shows all of them. Callers set values before showing the dialog. Load copies those values
 * into the fields, and OK copies the text of visible fields back, so hidden fields keep whatever
 * value was set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class InputDialog2 : Form
{
	private string middleValue;
	private string lowerValue;
	private string upperValue;
	private global::System.ComponentModel.IContainer components = null;
	private Panel contentPanel;
	private SeparatorLabel separatorLabel;
	private DynamicFieldControl lowerField;
	private DynamicFieldControl middleField;
	private RoundedButton okButton;
	private RoundedButton cancelButton;
	private DynamicFieldControl upperField;
	public InputDialog2(DialogMode mode = DialogMode.FTP)
	{
		InitializeComponent();
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999323720));
		bool showKeyFields = mode == DialogMode.SFTP || mode == DialogMode.FTPS;
		lowerField.Visible = showKeyFields;
		middleField.Visible = showKeyFields;
		separatorLabel.Visible = showKeyFields;
		upperField.Visible = mode == DialogMode.FTP || mode == DialogMode.FTPS;
		if (mode == DialogMode.SFTP)
		{
			// The shift equals the gap between the separator and the upper field. With 135 and 20
			// that is 115, so the separator moves to 20, the middle field to 46 and the lower
			// field to 108.
			int offset = separatorLabel.Top - upperField.Top;
			separatorLabel.Top -= offset;
			middleField.Top -= offset;
			lowerField.Top -= offset;
		}
	}

	public string GetMiddleValue()
	{
		return middleValue;
	}

	public void SetMiddleValue(string value)
	{
		middleValue = value;
	}

	public string GetLowerValue()
	{
		return lowerValue;
	}

	public void SetLowerValue(string value)
	{
		lowerValue = value;
	}

	public string GetUpperValue()
	{
		return upperValue;
	}

	public void SetUpperValue(string value)
	{
		upperValue = value;
	}

	/// <summary>
	/// The OK button also carries DialogResult.OK, so the dialog closes after this runs. Cancel
	/// skips the copy, so the stored values stay unchanged.
	/// </summary>
	private void OkButton_Click(object sender, global::System.EventArgs e)
	{
		if (upperField.Visible)
		{
			SetUpperValue(upperField.RawText);
		}
		if (middleField.Visible)
		{
			SetMiddleValue(middleField.RawText);
		}
		if (lowerField.Visible)
		{
			SetLowerValue(lowerField.RawText);
		}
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
		global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(InputDialog2));
		contentPanel = new Panel();
		upperField = new DynamicFieldControl();
		lowerField = new DynamicFieldControl();
		middleField = new DynamicFieldControl();
		separatorLabel = new SeparatorLabel();
		okButton = new RoundedButton();
		cancelButton = new RoundedButton();
		contentPanel.SuspendLayout();
		SuspendLayout();
		contentPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		contentPanel.BackColor = Color.White;
		contentPanel.Controls.Add(upperField);
		contentPanel.Controls.Add(lowerField);
		contentPanel.Controls.Add(middleField);
		contentPanel.Controls.Add(separatorLabel);
		contentPanel.Location = new Point(13, 4);
		contentPanel.Margin = new Padding(4, 4, 4, 8);
		contentPanel.Name = StringResolver.GetString(1998638208);
		contentPanel.Size = new Size(438, 462);
		contentPanel.TabIndex = 0;
		contentPanel.Paint += delegate(object sender, PaintEventArgs e)
		{
			ImageHelpers.DrawBorder(e.Graphics, contentPanel);
		};
		upperField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		upperField.AutoValidate = AutoValidate.Disable;
		upperField.IconSide = DynamicFieldControl.FieldState.Empty;
		upperField.FontLabelText = null;
		upperField.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
		upperField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1998684251));
		upperField.Location = new Point(23, 20);
		upperField.Margin = new Padding(0, 6, 0, 0);
		upperField.IsEscaped = true;
		upperField.Name = StringResolver.GetString(1998684278);
		upperField.Size = new Size(395, 105);
		upperField.TabIndex = 1;
		upperField.Text = StringResolver.GetString(1998642262);
		upperField.BoldButton = null;
		upperField.ItalicButton = null;
		lowerField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		lowerField.AutoValidate = AutoValidate.Disable;
		lowerField.IconSide = DynamicFieldControl.FieldState.Empty;
		lowerField.FontLabelText = null;
		lowerField.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
		lowerField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999194518));
		lowerField.Location = new Point(23, 223);
		lowerField.Margin = new Padding(0, 6, 0, 0);
		lowerField.Name = StringResolver.GetString(1999194533);
		lowerField.Size = new Size(395, 56);
		lowerField.TabIndex = 4;
		lowerField.Text = StringResolver.GetString(1999194550);
		lowerField.BoldButton = null;
		lowerField.ItalicButton = null;
		middleField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		middleField.AutoValidate = AutoValidate.Disable;
		middleField.IconSide = DynamicFieldControl.FieldState.Empty;
		middleField.FontLabelText = null;
		middleField.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
		middleField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1998684369));
		middleField.Location = new Point(23, 161);
		middleField.Margin = new Padding(0, 6, 0, 0);
		middleField.Name = StringResolver.GetString(1998684394);
		middleField.Size = new Size(395, 56);
		middleField.TabIndex = 3;
		middleField.Text = StringResolver.GetString(1998665009);
		middleField.BoldButton = null;
		middleField.ItalicButton = null;
		separatorLabel.TextFont = new Font(StringResolver.GetString(1998642436), 9f);
		separatorLabel.TextColor = Color.FromArgb(68, 68, 68);
		separatorLabel.ImeMode = ImeMode.NoControl;
		separatorLabel.Location = new Point(20, 135);
		separatorLabel.Name = StringResolver.GetString(1999323747);
		separatorLabel.Size = new Size(398, 20);
		separatorLabel.TabIndex = 2;
		separatorLabel.Text = StringResolver.GetString(1999323747);
		separatorLabel.TextAlign = ContentAlignment.MiddleLeft;
		okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		okButton.BackColor = Color.White;
		okButton.DialogResult = DialogResult.OK;
		okButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		okButton.FlatStyle = FlatStyle.Flat;
		okButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
		okButton.ButtonImage = null;
		okButton.ImeMode = ImeMode.NoControl;
		okButton.Dimmed = false;
		okButton.Location = new Point(183, 478);
		okButton.Margin = new Padding(4);
		okButton.Name = StringResolver.GetString(1998642455);
		okButton.Size = new Size(130, 30);
		okButton.TabIndex = 1;
		okButton.Text = StringResolver.GetString(1998642455);
		okButton.UseVisualStyleBackColor = false;
		okButton.Click += OkButton_Click;
		cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		cancelButton.BackColor = Color.White;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		cancelButton.FlatStyle = FlatStyle.Flat;
		cancelButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f);
		cancelButton.ButtonImage = null;
		cancelButton.ImeMode = ImeMode.NoControl;
		cancelButton.Dimmed = false;
		cancelButton.Location = new Point(321, 478);
		cancelButton.Margin = new Padding(4);
		cancelButton.Name = StringResolver.GetString(1998642467);
		cancelButton.Size = new Size(130, 30);
		cancelButton.TabIndex = 2;
		cancelButton.Text = StringResolver.GetString(1998642467);
		cancelButton.UseVisualStyleBackColor = false;
		base.AcceptButton = okButton;
		base.AutoScaleMode = AutoScaleMode.None;
		BackColor = Color.FromArgb(249, 249, 249);
		base.CancelButton = cancelButton;
		base.ClientSize = new Size(464, 521);
		Controls.Add(okButton);
		Controls.Add(cancelButton);
		Controls.Add(contentPanel);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringResolver.GetString(1999323756);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = StringResolver.GetString(1998643055);
		Load += delegate(object sender, global::System.EventArgs e)
		{
			ImageHelpers.SetWindowBorderColor(base.Handle, 16382457);
			StartPosition = FormStartPosition.CenterParent;
			middleField.RawText = GetMiddleValue();
			lowerField.RawText = GetLowerValue();
			upperField.RawText = GetUpperValue();
		};
		contentPanel.ResumeLayout(false);
		ResumeLayout(false);
	}
}
