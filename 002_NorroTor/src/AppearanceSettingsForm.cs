/*
 * Modal dialog that edits two colour-and-width pairs and a padding value, holding them in private
 * fields between showing and closing. The caller sets the values through the setters before
 * showing the form. The Load handler copies them into the editor controls, and the OK handler
 * copies the edited values back so the caller can read them through the getters once the dialog
 * returns. Cancel has no handler, so the stored values are left as they were.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core.Settings;

public sealed class AppearanceSettingsForm : Form
{
	private IContainer components;

	private Panel contentPanel;

	private SeparatorLabel primaryHeader;

	private SeparatorLabel secondaryHeader;

	private DynamicFieldControl primaryColorField;

	private DynamicFieldControl primaryWidthField;

	private DynamicFieldControl secondaryWidthField;

	private DynamicFieldControl secondaryColorField;

	private RoundedButton okButton;

	private RoundedButton cancelButton;

	private DynamicFieldControl paddingField;

	private SeparatorLabel paddingHeader;

	/// <summary>
	/// These defaults (black, width 1, padding of 10) are what the getters return and the editors
	/// show if the caller sets nothing.
	/// </summary>
	private Color primaryColor = Color.Black;

	private Color secondaryColor = Color.Black;

	private int primaryWidth = 1;

	private int secondaryWidth = 1;

	private NorroTor.Core.DataTypes.Padding padding = new NorroTor.Core.DataTypes.Padding(10);

	public AppearanceSettingsForm()
	{
		InitializeComponent();
		// Localizing has to run after InitializeComponent, because it walks the controls that
		// method creates.
		ControlLocalizer.LocalizeControls(base.Controls, StringResolver.GetString(1999430638));
	}

	public Color GetPrimaryColor()
	{
		return primaryColor;
	}

	public void SetPrimaryColor(Color value)
	{
		primaryColor = value;
	}

	public Color GetSecondaryColor()
	{
		return secondaryColor;
	}

	public void SetSecondaryColor(Color value)
	{
		secondaryColor = value;
	}

	public int GetPrimaryWidth()
	{
		return primaryWidth;
	}

	public void SetPrimaryWidth(int value)
	{
		primaryWidth = value;
	}

	public int GetSecondaryWidth()
	{
		return secondaryWidth;
	}

	public void SetSecondaryWidth(int value)
	{
		secondaryWidth = value;
	}

	public NorroTor.Core.DataTypes.Padding GetPadding()
	{
		return padding;
	}

	public void SetPadding(NorroTor.Core.DataTypes.Padding value)
	{
		padding = value;
	}

	/// <summary>
	/// Runs when the form loads, after the caller's setters, so those values must be set before the
	/// dialog is shown or the editors show the defaults.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(base.Handle, 16382457);
		primaryColorField.FillColor = new XMLColor(primaryColor);
		primaryWidthField.NumericValue = primaryWidth;
		secondaryColorField.FillColor = new XMLColor(secondaryColor);
		secondaryWidthField.NumericValue = secondaryWidth;
		paddingField.Spacing = GetPadding();
	}

	/// <summary>
	/// The OK button also carries DialogResult.OK, so the form closes after this handler has stored
	/// the edited values. The width fields are capped at 5 by their MaximumValue, and their numeric
	/// values are cast to int here.
	/// </summary>
	private void OnOkClick(object sender, EventArgs e)
	{
		primaryColor = primaryColorField.FillColor.ToColor();
		primaryWidth = (int)primaryWidthField.NumericValue;
		secondaryColor = secondaryColorField.FillColor.ToColor();
		secondaryWidth = (int)secondaryWidthField.NumericValue;
		SetPadding(paddingField.Spacing);
	}

	protected override void Dispose(bool disposing)
	{
		// components is disposed only when disposing is true and the container exists.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(AppearanceSettingsForm));
		contentPanel = new Panel();
		paddingField = new DynamicFieldControl();
		paddingHeader = new SeparatorLabel();
		secondaryWidthField = new DynamicFieldControl();
		secondaryColorField = new DynamicFieldControl();
		primaryWidthField = new DynamicFieldControl();
		primaryColorField = new DynamicFieldControl();
		secondaryHeader = new SeparatorLabel();
		primaryHeader = new SeparatorLabel();
		okButton = new RoundedButton();
		cancelButton = new RoundedButton();
		contentPanel.SuspendLayout();
		SuspendLayout();
		contentPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		contentPanel.BackColor = Color.White;
		contentPanel.Controls.Add(paddingField);
		contentPanel.Controls.Add(paddingHeader);
		contentPanel.Controls.Add(secondaryWidthField);
		contentPanel.Controls.Add(secondaryColorField);
		contentPanel.Controls.Add(primaryWidthField);
		contentPanel.Controls.Add(primaryColorField);
		contentPanel.Controls.Add(secondaryHeader);
		contentPanel.Controls.Add(primaryHeader);
		contentPanel.Location = new Point(13, 4);
		contentPanel.Margin = new Padding(4, 4, 4, 8);
		contentPanel.Name = StringResolver.GetString(1998638208);
		contentPanel.Size = new Size(438, 462);
		contentPanel.TabIndex = 0;
		contentPanel.Paint += delegate(object sender, PaintEventArgs e)
		{
			ImageHelpers.DrawBorder(e.Graphics, contentPanel);
		};
		paddingField.Accessibility = null;
		paddingField.AutoValidate = AutoValidate.Disable;
		paddingField.DefaultWidth = 170;
		paddingField.FontLabelText = null;
		paddingField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		paddingField.InputKind = DynamicFieldControl.EditorKind.Padding;
		paddingField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998975899));
		paddingField.Location = new Point(23, 245);
		paddingField.Margin = new Padding(0, 6, 0, 0);
		paddingField.DropDownDefaultIndex = null;
		paddingField.Name = StringResolver.GetString(1998975917);
		paddingField.Size = new Size(240, 30);
		paddingField.TabIndex = 7;
		paddingField.Text = StringResolver.GetString(1998688816);
		paddingHeader.TextColor = Color.FromArgb(68, 68, 68);
		paddingHeader.ImeMode = ImeMode.NoControl;
		paddingHeader.Location = new Point(20, 219);
		paddingHeader.Name = StringResolver.GetString(1998684495);
		paddingHeader.Size = new Size(398, 20);
		paddingHeader.TabIndex = 6;
		paddingHeader.Text = StringResolver.GetString(1998684495);
		paddingHeader.TextAlign = ContentAlignment.MiddleLeft;
		secondaryWidthField.Accessibility = null;
		secondaryWidthField.AutoValidate = AutoValidate.Disable;
		secondaryWidthField.DefaultWidth = 170;
		secondaryWidthField.FontLabelText = null;
		secondaryWidthField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		secondaryWidthField.InputKind = DynamicFieldControl.EditorKind.PaddingOffset;
		secondaryWidthField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999430543));
		secondaryWidthField.Location = new Point(23, 179);
		secondaryWidthField.Margin = new Padding(0, 6, 0, 0);
		secondaryWidthField.MaximumValue = new decimal(new int[4] { 5, 0, 0, 0 });
		secondaryWidthField.DropDownDefaultIndex = null;
		secondaryWidthField.Name = StringResolver.GetString(1999430570);
		secondaryWidthField.Size = new Size(240, 30);
		secondaryWidthField.TabIndex = 5;
		secondaryWidthField.Text = StringResolver.GetString(1998688094);
		secondaryColorField.Accessibility = null;
		secondaryColorField.AutoValidate = AutoValidate.Disable;
		secondaryColorField.DefaultWidth = 170;
		secondaryColorField.FontLabelText = null;
		secondaryColorField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		secondaryColorField.InputKind = DynamicFieldControl.EditorKind.Radius;
		secondaryColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999430591));
		secondaryColorField.Location = new Point(23, 143);
		secondaryColorField.Margin = new Padding(0, 6, 0, 0);
		secondaryColorField.DropDownDefaultIndex = null;
		secondaryColorField.Name = StringResolver.GetString(1999430234);
		secondaryColorField.UseCustomColor = true;
		secondaryColorField.Size = new Size(240, 30);
		secondaryColorField.TabIndex = 4;
		secondaryColorField.Text = StringResolver.GetString(1998662920);
		primaryWidthField.Accessibility = null;
		primaryWidthField.AutoValidate = AutoValidate.Disable;
		primaryWidthField.DefaultWidth = 170;
		primaryWidthField.FontLabelText = null;
		primaryWidthField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		primaryWidthField.InputKind = DynamicFieldControl.EditorKind.PaddingOffset;
		primaryWidthField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999430255));
		primaryWidthField.Location = new Point(23, 77);
		primaryWidthField.Margin = new Padding(0, 6, 0, 0);
		primaryWidthField.MaximumValue = new decimal(new int[4] { 5, 0, 0, 0 });
		primaryWidthField.DropDownDefaultIndex = null;
		primaryWidthField.Name = StringResolver.GetString(1999430151);
		primaryWidthField.Size = new Size(240, 30);
		primaryWidthField.TabIndex = 2;
		primaryWidthField.Text = StringResolver.GetString(1998688094);
		primaryColorField.Accessibility = null;
		primaryColorField.AutoValidate = AutoValidate.Disable;
		primaryColorField.DefaultWidth = 170;
		primaryColorField.FontLabelText = null;
		primaryColorField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		primaryColorField.InputKind = DynamicFieldControl.EditorKind.Radius;
		primaryColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999430165));
		primaryColorField.Location = new Point(23, 41);
		primaryColorField.Margin = new Padding(0, 6, 0, 0);
		primaryColorField.DropDownDefaultIndex = null;
		primaryColorField.Name = StringResolver.GetString(1999430189);
		primaryColorField.UseCustomColor = true;
		primaryColorField.Size = new Size(240, 30);
		primaryColorField.TabIndex = 1;
		primaryColorField.Text = StringResolver.GetString(1998662920);
		secondaryHeader.TextColor = Color.FromArgb(68, 68, 68);
		secondaryHeader.ImeMode = ImeMode.NoControl;
		secondaryHeader.Location = new Point(20, 117);
		secondaryHeader.Name = StringResolver.GetString(1999430339);
		secondaryHeader.Size = new Size(398, 20);
		secondaryHeader.TabIndex = 3;
		secondaryHeader.Text = StringResolver.GetString(1999430339);
		secondaryHeader.TextAlign = ContentAlignment.MiddleLeft;
		primaryHeader.TextColor = Color.FromArgb(68, 68, 68);
		primaryHeader.ImeMode = ImeMode.NoControl;
		primaryHeader.Location = new Point(20, 15);
		primaryHeader.LineMargin = new Padding(20, 20, 20, 0);
		primaryHeader.Name = StringResolver.GetString(1999430355);
		primaryHeader.Size = new Size(398, 20);
		primaryHeader.TabIndex = 0;
		primaryHeader.Text = StringResolver.GetString(1999430355);
		primaryHeader.TextAlign = ContentAlignment.MiddleLeft;
		okButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		okButton.BackColor = Color.White;
		okButton.DialogResult = DialogResult.OK;
		okButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		okButton.FlatStyle = FlatStyle.Flat;
		okButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		okButton.ImeMode = ImeMode.NoControl;
		okButton.Location = new Point(183, 478);
		okButton.Margin = new Padding(4);
		okButton.Name = StringResolver.GetString(1998642455);
		okButton.Size = new Size(130, 30);
		okButton.TabIndex = 7;
		okButton.Text = StringResolver.GetString(1998642455);
		okButton.UseVisualStyleBackColor = false;
		okButton.Click += OnOkClick;
		cancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		cancelButton.BackColor = Color.White;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		cancelButton.FlatStyle = FlatStyle.Flat;
		cancelButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cancelButton.ImeMode = ImeMode.NoControl;
		cancelButton.Location = new Point(321, 478);
		cancelButton.Margin = new Padding(4);
		cancelButton.Name = StringResolver.GetString(1998642467);
		cancelButton.Size = new Size(130, 30);
		cancelButton.TabIndex = 8;
		cancelButton.Text = StringResolver.GetString(1998642467);
		cancelButton.UseVisualStyleBackColor = false;
		AcceptButton = okButton;
		base.AutoScaleMode = AutoScaleMode.None;
		BackColor = Color.FromArgb(249, 249, 249);
		CancelButton = cancelButton;
		base.ClientSize = new Size(464, 521);
		base.Controls.Add(okButton);
		base.Controls.Add(cancelButton);
		base.Controls.Add(contentPanel);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringResolver.GetString(1999430364);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		Text = StringResolver.GetString(1998643055);
		base.Load += OnFormLoad;
		contentPanel.ResumeLayout(false);
		ResumeLayout(false);
	}
}
