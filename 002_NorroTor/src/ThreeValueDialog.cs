/*
 * Edits three integers in a modal dialog. The caller sets the values before showing it, and Load
 * copies them into numeric fields. Only OK writes the field contents back, through the setters, so
 * after Cancel the getters return the original values. The constructor flag can hide the third
 * field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ThreeValueDialog : Form
{
    private int firstValue;
    public int GetFirstValue() => this.firstValue;

    public void SetFirstValue(int value)
    {
        this.firstValue = value;
    }
    private int secondValue;
    public int GetSecondValue() => this.secondValue;

    public void SetSecondValue(int value)
    {
        this.secondValue = value;
    }
    private int thirdValue;
    public int GetThirdValue() => this.thirdValue;

    public void SetThirdValue(int value)
    {
        this.thirdValue = value;
    }
    private IContainer components;

    private Panel contentPanel;

    private SeparatorLabel titleLabel;

    private DynamicFieldControl firstField;

    private DynamicFieldControl secondField;

    private DynamicFieldControl thirdField;
    private RoundedButton okButton;

    private RoundedButton cancelButton;
    private void ThreeValueDialog_Load(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(Handle, 16382457);

        // Only the numeric fields are shown to the user, so the stored ints must be copied into
        // them on Load.
        this.firstField.NumericValue = (decimal)this.GetFirstValue();
        this.secondField.NumericValue = (decimal)this.GetSecondValue();
        this.thirdField.NumericValue = (decimal)this.GetThirdValue();

    }

    private void okButton_Click(object sender, EventArgs e)
    {
        // The casts drop any fraction toward zero, for example 4.9 becomes 4.
        this.SetFirstValue((int)this.firstField.NumericValue);
        this.SetSecondValue((int)this.secondField.NumericValue);
        this.SetThirdValue((int)this.thirdField.NumericValue);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CropForm));
        this.contentPanel = new Panel();
        this.secondField = new DynamicFieldControl();
        this.firstField = new DynamicFieldControl();
        this.thirdField = new DynamicFieldControl();
        this.titleLabel = new SeparatorLabel();
        this.okButton = new RoundedButton();
        this.cancelButton = new RoundedButton();
        this.contentPanel.SuspendLayout();
        base.SuspendLayout();
        this.contentPanel.BackColor = Color.White;
        this.contentPanel.Controls.Add(this.titleLabel);
        this.contentPanel.Controls.Add(this.firstField);
        this.contentPanel.Controls.Add(this.secondField);
        this.contentPanel.Controls.Add(this.thirdField);
        this.contentPanel.Location = new Point(13, 4);
        this.contentPanel.Margin = new Padding(4, 4, 4, 8);
        this.contentPanel.Name = "_";
        this.contentPanel.Size = new Size(438, 462);
        this.contentPanel.TabIndex = 0;
        this.contentPanel.Paint += (sender, e) => ImageHelpers.DrawBorder(e.Graphics, this.contentPanel);

        this.firstField.AutoValidate = AutoValidate.Disable;
        this.firstField.DefaultWidth = 170;
        this.firstField.FontLabelText = null;
        this.firstField.Font = new Font("_", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.firstField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.firstField.Location = new Point(23, 45);
        this.firstField.Margin = new Padding(0, 10, 0, 0);
        this.firstField.Name = "_";
        this.firstField.Size = new Size(220, 30);
        this.firstField.TabIndex = 1;
        this.firstField.Text = "________";
        this.firstField.BoldButton = null;
        this.firstField.ItalicButton = null;

        this.secondField.AutoValidate = AutoValidate.Disable;
        this.secondField.DefaultWidth = 170;
        this.secondField.FontLabelText = null;
        this.secondField.Font = new Font("_", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.secondField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.secondField.Location = new Point(23, 81);
        this.secondField.Margin = new Padding(0, 6, 0, 0);
        this.secondField.Name = "_";
        this.secondField.Size = new Size(220, 30);
        this.secondField.TabIndex = 2;
        this.secondField.Text = "__";
        this.secondField.BoldButton = null;
        this.secondField.ItalicButton = null;

        this.thirdField.AutoValidate = AutoValidate.Disable;
        this.thirdField.DefaultWidth = 170;
        this.thirdField.FontLabelText = null;
        this.thirdField.Font = new Font("_", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.thirdField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.thirdField.Location = new Point(23, 117);
        this.thirdField.Margin = new Padding(0, 6, 0, 0);
        this.thirdField.Name = "_";
        this.thirdField.Size = new Size(220, 30);
        this.thirdField.TabIndex = 2;
        this.thirdField.Text = "______";
        this.thirdField.BoldButton = null;
        this.thirdField.ItalicButton = null;

        this.titleLabel.TextColor = Color.FromArgb(68, 68, 68);
        this.titleLabel.ImeMode = ImeMode.NoControl;
        this.titleLabel.Location = new Point(20, 15);
        this.titleLabel.LineMargin = new Padding(20, 20, 20, 0);
        this.titleLabel.Name = "_";
        this.titleLabel.Size = new Size(398, 20);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = "_";
        this.titleLabel.TextAlign = ContentAlignment.MiddleLeft;

        this.okButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.okButton.BackColor = Color.White;
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.okButton.FlatStyle = FlatStyle.Flat;
        this.okButton.Font = new Font("_", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.okButton.ButtonImage = null;
        this.okButton.ImeMode = ImeMode.NoControl;
        this.okButton.Dimmed = false;
        this.okButton.Location = new Point(183, 478);
        this.okButton.Margin = new Padding(4);
        this.okButton.Name = "_";
        this.okButton.Size = new Size(130, 30);
        this.okButton.TabIndex = 7;
        this.okButton.Text = "_";
        this.okButton.UseVisualStyleBackColor = false;
        this.okButton.Click += new EventHandler(okButton_Click);

        this.cancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.cancelButton.BackColor = Color.White;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.cancelButton.FlatStyle = FlatStyle.Flat;
        this.cancelButton.Font = new Font("_", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.cancelButton.ButtonImage = null;
        this.cancelButton.ImeMode = ImeMode.NoControl;
        this.cancelButton.Dimmed = false;
        this.cancelButton.Location = new Point(321, 478);
        this.cancelButton.Margin = new Padding(4);
        this.cancelButton.Name = "_";
        this.cancelButton.Size = new Size(130, 30);
        this.cancelButton.TabIndex = 8;
        this.cancelButton.Text = "_";
        this.cancelButton.UseVisualStyleBackColor = false;
        base.AcceptButton = this.okButton;
        base.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.FromArgb(249, 249, 249);
        base.CancelButton = this.cancelButton;
        base.ClientSize = new Size(464, 521);
        base.Controls.Add(this.okButton);
        base.Controls.Add(this.cancelButton);
        base.Controls.Add(this.contentPanel);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "_";
        base.ShowIcon = false;
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "______";
        base.Load += new EventHandler(ThreeValueDialog_Load);
        this.contentPanel.ResumeLayout(false);
        base.ResumeLayout(false);
    }

    /// <summary>
    /// When showThirdValue is false, the third field is only hidden. Its loaded value still goes
    /// back through SetThirdValue on OK.
    /// </summary>
    public ThreeValueDialog(bool showThirdValue)
    {
        this.InitializeComponent();
        ControlLocalizer.LocalizeControls(Controls, "ImageCorrection");
        if (!showThirdValue)
        {
            this.thirdField.Visible = false;
        }
    }
}
