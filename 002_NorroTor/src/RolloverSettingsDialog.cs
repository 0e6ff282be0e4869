/*
 * Edits a rollover object's enable flag, movement type, direction, effect, height, speed and
 * stop-on-mouse setting in a modal dialog. The caller hands the object in with SetRollover before
 * the form loads. Dialog_Load fills the three lists, copies the object's values into the controls,
 * then applies the enable and dependency rules. OkButton_Click writes the controls back into that
 * same object. Cancel writes nothing, so the object keeps its earlier values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class RolloverSettingsDialog : Form
{
	private System.ComponentModel.IContainer components;

	/// ME_Panel
	private Panel contentPanel;
	/// ME_Checkbox (#1998691261)
	private ActionLabel enableCheck;
	private SeparatorLabel movementSeparator;
	private SeparatorLabel effectSeparator;
	/// ME_Checkbox (#1999434287)
	private ActionLabel stopOnMouseCheck;
	private ImageList movementImages;
	/// ME_Combobox (#1999434749)
	private DynamicFieldControl movementField;
	/// ME_Combobox (#1999434541)
	private DynamicFieldControl directionField;
	/// ME_Combobox (#1999434612)
	private DynamicFieldControl effectField;
	/// ME_NumericUpDown (#1998667117)
	private DynamicFieldControl heightField;
	/// ME_NumericUpDown (#1999434576)
	private DynamicFieldControl speedField;
	/// ME_Button (#1998642455)
	private RoundedButton okButton;
	/// ME_Button (#1998642467)
	private RoundedButton cancelButton;
	/// <summary>
	/// Set by SetRollover and read by Dialog_Load and OkButton_Click; both dereference it, so it
	/// must be set before the form is shown.
	/// </summary>
	private NorroTor.BL.Project.Objects.RichText.Rollover rollover;


	public RolloverSettingsDialog()
	{

		InitializeComponent();
		ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999435433));
	}

	/// <summary>
	/// Returns the object given to SetRollover, which is the one OkButton_Click writes into.
	/// </summary>
	public NorroTor.BL.Project.Objects.RichText.Rollover GetRollover()
	{
		return this.rollover;
	}

	public void SetRollover(NorroTor.BL.Project.Objects.RichText.Rollover a)
	{
		this.rollover = a;
	}

	#region ME_Events
	private void Dialog_Load(object sender, System.EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
		// ME_Load
		movementField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999435075)));
		movementField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999435111)));
		movementField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999435017)));
		movementField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999435063)));
		movementField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999435228)));
		directionField.DropDownItems.Add(StringResolver.GetString(1999435137) + ControlLocalizer.Translate(StringResolver.GetString(1999435148)));
		directionField.DropDownItems.Add(StringResolver.GetString(1999435190) + ControlLocalizer.Translate(StringResolver.GetString(1999435197)));
		directionField.DropDownItems.Add(StringResolver.GetString(1999434854) + ControlLocalizer.Translate(StringResolver.GetString(1999434861)));
		directionField.DropDownItems.Add(StringResolver.GetString(1999434772) + ControlLocalizer.Translate(StringResolver.GetString(1999434787)));
		effectField.DropDownItems.Add(StringResolver.GetString(1999435137) + ControlLocalizer.Translate(StringResolver.GetString(1999434951)));
		effectField.DropDownItems.Add(StringResolver.GetString(1999435190) + ControlLocalizer.Translate(StringResolver.GetString(1999434987)));
		effectField.DropDownItems.Add(StringResolver.GetString(1999434854) + ControlLocalizer.Translate(StringResolver.GetString(1999434895)));
		// Each list index is cast straight to and from its enum, so the order in which items are
		// added above must match the enum's value order.
		movementField.DropDownIndex = (int)this.GetRollover().Movement;
		directionField.DropDownIndex = (int)this.GetRollover().MovementDirection;
		effectField.DropDownIndex = (int)this.GetRollover().MovementEffect;
		heightField.NumericValue = (decimal)this.GetRollover().Height;
		speedField.NumericValue = (decimal)this.GetRollover().Speed;
		stopOnMouseCheck.Checked = this.GetRollover().MouseStop;
		enableCheck.Checked = this.GetRollover().Enable;
		// Called directly to apply the loaded enable state to every panel control.
		// UpdateControlStates runs only when enabled, because it forces enableCheck on and would
		// otherwise switch on a disabled rollover.
		EnableCheck_Click(enableCheck, EventArgs.Empty);
		if(enableCheck.Checked)
			UpdateControlStates(movementField, EventArgs.Empty);
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		// ME_SetData
		this.GetRollover().Enable = enableCheck.Checked;
		// Index-to-enum casts are the reverse of those in Dialog_Load. The OK button's
		// DialogResult closes the dialog after this handler runs.
		this.GetRollover().Movement = (NorroTor.BL.Project.Objects.RichText.RolloverMovementType)(movementField.DropDownIndex);
		this.GetRollover().MovementDirection = (NorroTor.BL.Project.Helpers.Direction)(directionField.DropDownIndex);
		this.GetRollover().MovementEffect = (NorroTor.BL.Project.Objects.RichText.RolloverEffectType)(effectField.DropDownIndex);
		// The decimal field values are truncated to int.
		this.GetRollover().Height = (int)heightField.NumericValue;
		this.GetRollover().Speed = (int)speedField.NumericValue;
		this.GetRollover().MouseStop = stopOnMouseCheck.Checked;
	}

	private void UpdateControlStates(object sender, EventArgs e)
	{
		// ME_EnableDisableControels
		directionField.Enabled = movementField.DropDownIndex != 0;
		// Movement index 0 disables direction, speed and stop-on-mouse. Effect is usable only for
		// indexes 1, 3 and 4. For example, index 2 leaves direction and speed enabled, disables
		// effect and resets it to its first item.
		effectField.Enabled = movementField.DropDownIndex == 1 || movementField.DropDownIndex == 4 || movementField.DropDownIndex == 3;
		if(movementField.DropDownIndex == 2)
		{
			effectField.DropDownIndex = 0;
		}
		// The chained assignment gives speed and stop-on-mouse the same enabled state.
		speedField.Enabled = stopOnMouseCheck.Enabled = movementField.DropDownIndex != 0;
		// Any change of movement type turns the rollover on.
		enableCheck.Checked = true;
	}

	private void Field_Changed(object sender, EventArgs e)
	{
		// Editing any other field also turns the rollover on.
		enableCheck.Checked = true;
	}

	private void EnableCheck_Click(object sender, EventArgs e)
	{
		// ME_CheckBoxToControlsEnable
		foreach(System.Windows.Forms.Control a in contentPanel.Controls)
		{
			// Skips the checkbox itself so it stays clickable. Separators are toggled too, but the
			// OK and Cancel buttons are outside the panel and are never affected.
			if(!a.Equals(enableCheck))
				a.Enabled = enableCheck.Checked;
		}
	}
	#endregion
	#region ME_Dispose
	protected override void Dispose( bool disposing )
	{
		if(disposing)
		{
			if(components != null)
				components.Dispose();
		}
		base.Dispose(disposing);
	}
	#endregion
	/// <summary>
	/// Every field starts disabled until Dialog_Load applies the real state. Speed is limited to
	/// 1–3600 and height has a minimum of 12.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RolloverSettingsDialog));
		this.contentPanel = new Panel();
		this.speedField = new DynamicFieldControl();
		this.heightField = new DynamicFieldControl();
		this.effectField = new DynamicFieldControl();
		this.directionField = new DynamicFieldControl();
		this.movementField = new DynamicFieldControl();
		this.movementSeparator = new SeparatorLabel();
		this.enableCheck = new ActionLabel();
		this.effectSeparator = new SeparatorLabel();
		this.stopOnMouseCheck = new ActionLabel();
		this.okButton = new RoundedButton();
		this.cancelButton = new RoundedButton();
		this.movementImages = new System.Windows.Forms.ImageList(this.components);
		contentPanel.SuspendLayout();
		SuspendLayout();
		// contentPanel
		contentPanel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
		contentPanel.BackColor = System.Drawing.Color.White;
		contentPanel.Location = new System.Drawing.Point(13, 4);
		contentPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
		contentPanel.Name = StringResolver.GetString(1998638208);
		contentPanel.Size = new System.Drawing.Size(438, 462);
		contentPanel.TabIndex = 0;
		contentPanel.Paint += new System.Windows.Forms.PaintEventHandler(delegate(object _sender, System.Windows.Forms.PaintEventArgs _e)
		{
			ImageHelpers.DrawBorder(_e.Graphics, contentPanel);
		});
		contentPanel.Controls.Add(this.speedField);
		contentPanel.Controls.Add(this.heightField);
		contentPanel.Controls.Add(this.effectField);
		contentPanel.Controls.Add(this.directionField);
		contentPanel.Controls.Add(this.movementField);
		contentPanel.Controls.Add(this.movementSeparator);
		contentPanel.Controls.Add(this.enableCheck);
		contentPanel.Controls.Add(this.effectSeparator);
		contentPanel.Controls.Add(this.stopOnMouseCheck);
		// speedField
		this.speedField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.speedField.FontLabelText = null;
		this.speedField.Enabled = false;
		this.speedField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.speedField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		this.speedField.DropDownItems = (System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999434930)));
		this.speedField.Location = new System.Drawing.Point(18, 269);
		this.speedField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.speedField.MaximumValue = new System.Decimal(new System.Int32[] {
		3600,
		0,
		0,
		0});
		this.speedField.MinimumValue = new System.Decimal(new System.Int32[] {
		1,
		0,
		0,
		0});
		this.speedField.Name = StringResolver.GetString(1999434566);
		this.speedField.Size = new System.Drawing.Size(200, 30);
		this.speedField.TabIndex = 7;
		this.speedField.Text = StringResolver.GetString(1999434576);
		this.speedField.BoldButton = null;
		this.speedField.ItalicButton = null;
		this.speedField.AddClickListener(this.Field_Changed);
		// heightField
		this.heightField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.heightField.FontLabelText = null;
		this.heightField.Enabled = false;
		this.heightField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.heightField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		this.heightField.DropDownItems = (System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998667099)));
		this.heightField.Location = new System.Drawing.Point(18, 233);
		this.heightField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.heightField.MinimumValue = new System.Decimal(new System.Int32[] {
		12,
		0,
		0,
		0});
		this.heightField.Name = StringResolver.GetString(1998667117);
		this.heightField.Size = new System.Drawing.Size(200, 30);
		this.heightField.TabIndex = 6;
		this.heightField.Text = StringResolver.GetString(1998667133);
		this.heightField.BoldButton = null;
		this.heightField.ItalicButton = null;
		this.heightField.AddClickListener(this.Field_Changed);
		// effectField
		this.effectField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.effectField.FontLabelText = null;
		this.effectField.Enabled = false;
		this.effectField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.effectField.InputKind = DynamicFieldControl.EditorKind.FlatList;
		this.effectField.DropDownItems = (System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999434594)));
		this.effectField.Location = new System.Drawing.Point(18, 197);
		this.effectField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.effectField.Name = StringResolver.GetString(1999434612);
		this.effectField.Size = new System.Drawing.Size(400, 30);
		this.effectField.TabIndex = 5;
		this.effectField.Text = StringResolver.GetString(1999434500);
		this.effectField.BoldButton = null;
		this.effectField.ItalicButton = null;
		this.effectField.AddClickListener(this.Field_Changed);
		// directionField
		this.directionField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.directionField.FontLabelText = null;
		this.directionField.Enabled = false;
		this.directionField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.directionField.InputKind = DynamicFieldControl.EditorKind.FlatList;
		this.directionField.DropDownItems = (System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999434516)));
		this.directionField.Location = new System.Drawing.Point(18, 131);
		this.directionField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.directionField.Name = StringResolver.GetString(1999434541);
		this.directionField.Size = new System.Drawing.Size(400, 30);
		this.directionField.TabIndex = 3;
		this.directionField.Text = StringResolver.GetString(1999434688);
		this.directionField.BoldButton = null;
		this.directionField.ItalicButton = null;
		this.directionField.AddClickListener(this.Field_Changed);
		// movementField
		this.movementField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.movementField.FontLabelText = null;
		this.movementField.Enabled = false;
		this.movementField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.movementField.ImageList = this.movementImages;
		this.movementField.InputKind = DynamicFieldControl.EditorKind.FlatList;
		this.movementField.DropDownItems = (System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999434711)));
		this.movementField.Location = new System.Drawing.Point(18, 95);
		this.movementField.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
		this.movementField.Name = StringResolver.GetString(1999434735);
		this.movementField.Size = new System.Drawing.Size(400, 28);
		this.movementField.TabIndex = 2;
		this.movementField.Text = StringResolver.GetString(1999434749);
		this.movementField.BoldButton = null;
		this.movementField.ItalicButton = null;
		this.movementField.AddClickListener(this.UpdateControlStates);
		// movementImages
		this.movementImages.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.GetString(1999434643)));
		this.movementImages.TransparentColor = System.Drawing.Color.Transparent;
		this.movementImages.Images.SetKeyName(0, StringResolver.GetString(1999434669));
		this.movementImages.Images.SetKeyName(1, StringResolver.GetString(1999434305));
		this.movementImages.Images.SetKeyName(2, StringResolver.GetString(1999434331));
		this.movementImages.Images.SetKeyName(3, StringResolver.GetString(1999434355));
		this.movementImages.Images.SetKeyName(4, StringResolver.GetString(1999434248));
		// movementSeparator
		this.movementSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.movementSeparator.Enabled = false;
		this.movementSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.movementSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.movementSeparator.Location = new System.Drawing.Point(20, 63);
		this.movementSeparator.LineMargin = new System.Windows.Forms.Padding(20, 20, 20, 0);
		this.movementSeparator.Name = StringResolver.GetString(1999434269);
		this.movementSeparator.Size = new System.Drawing.Size(398, 20);
		this.movementSeparator.TabIndex = 1;
		this.movementSeparator.Text = StringResolver.GetString(1999434269);
		this.movementSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// enableCheck
		this.enableCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.enableCheck.AutoSize = true;
		this.enableCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.enableCheck.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.enableCheck.Location = new System.Drawing.Point(20, 20);
		this.enableCheck.OuterMargin = new System.Windows.Forms.Padding(20, 20, 20, 0);
		this.enableCheck.Name = StringResolver.GetString(1998691261);
		this.enableCheck.ContentPadding = new System.Windows.Forms.Padding(42, 0, 6, 0);
		this.enableCheck.Size = new System.Drawing.Size(145, 23);
		this.enableCheck.Compact = true;
		this.enableCheck.TabIndex = 0;
		this.enableCheck.Text = StringResolver.GetString(1998691261);
		this.enableCheck.AddClickListener(this.EnableCheck_Click);
		// effectSeparator
		this.effectSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.effectSeparator.Enabled = false;
		this.effectSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.effectSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.effectSeparator.Location = new System.Drawing.Point(20, 171);
		this.effectSeparator.Name = StringResolver.GetString(1998693156);
		this.effectSeparator.Size = new System.Drawing.Size(398, 20);
		this.effectSeparator.TabIndex = 4;
		this.effectSeparator.Text = StringResolver.GetString(1998693156);
		this.effectSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// stopOnMouseCheck
		this.stopOnMouseCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.stopOnMouseCheck.AutoSize = true;
		this.stopOnMouseCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.stopOnMouseCheck.Enabled = false;
		this.stopOnMouseCheck.Location = new System.Drawing.Point(19, 310);
		this.stopOnMouseCheck.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
		this.stopOnMouseCheck.Name = StringResolver.GetString(1999434287);
		this.stopOnMouseCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.stopOnMouseCheck.Size = new System.Drawing.Size(184, 21);
		this.stopOnMouseCheck.TabIndex = 8;
		this.stopOnMouseCheck.Text = StringResolver.GetString(1999434287);
		this.stopOnMouseCheck.AddClickListener(this.Field_Changed);
		// okButton
		this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.okButton.BackColor = System.Drawing.Color.White;
		this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.okButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
		this.okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
		this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.okButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.okButton.ButtonImage = null;
		this.okButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.okButton.Dimmed = false;
		this.okButton.Location = new System.Drawing.Point(183, 478);
		this.okButton.Margin = new System.Windows.Forms.Padding(4);
		this.okButton.Name = StringResolver.GetString(1998642455);
		this.okButton.Size = new System.Drawing.Size(130, 30);
		this.okButton.TabIndex = 7;
		this.okButton.Text = StringResolver.GetString(1998642455);
		this.okButton.UseVisualStyleBackColor = false;
		this.okButton.Click += new System.EventHandler(this.OkButton_Click);
		// cancelButton
		this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.cancelButton.BackColor = System.Drawing.Color.White;
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
		this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
		this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cancelButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cancelButton.ButtonImage = null;
		this.cancelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.cancelButton.Dimmed = false;
		this.cancelButton.Location = new System.Drawing.Point(321, 478);
		this.cancelButton.Margin = new System.Windows.Forms.Padding(4);
		this.cancelButton.Name = StringResolver.GetString(1998642467);
		this.cancelButton.Size = new System.Drawing.Size(130, 30);
		this.cancelButton.TabIndex = 8;
		this.cancelButton.Text = StringResolver.GetString(1998642467);
		this.cancelButton.UseVisualStyleBackColor = false;
		// RolloverSettingsDialog
		this.AcceptButton = this.okButton;
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(464, 521);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.contentPanel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringResolver.GetString(1999434436);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringResolver.GetString(1998643055);
		this.Load += new System.EventHandler(this.Dialog_Load);
		contentPanel.ResumeLayout(false);
		contentPanel.PerformLayout();
		ResumeLayout(false);

	}
}
