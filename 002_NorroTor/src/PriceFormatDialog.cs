/*
 * Edits a price format in a modal dialog and shows a live preview of a sample amount. The caller
 * stores the format with SetPriceFormat, and may set a sample format, before showing the form.
 * Load fills the drop-downs from the format's available lists, copies its current settings into
 * the controls, then runs OnFormatChanged once. Every edit control calls OnFormatChanged, which
 * writes the settings back into the stored format and redraws the preview. The caller reads the
 * result with GetPriceFormat.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class PriceFormatDialog : Form
{
    private NorroTor.BL.Project.Common.PriceFormat priceFormat;
    // Variables de composants
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Starts true so that OnFormatChanged ignores calls while Load is still copying values into
    /// the controls; Load clears it when it finishes.
    /// </summary>
    private bool updating = true;

    private Panel contentPanel;

    private SeparatorLabel titleLabel;

    private SeparatorLabel optionsLabel;
    private ActionLabel currencyRightCheck;
    private DynamicFieldControl decimalDigitsField;
    private UnderlineLabel previewLabel;
    private DynamicFieldControl decimalSeparatorField;
    private DynamicFieldControl zeroFormatField;
    private ActionLabel addSpaceCheck;
    private DynamicFieldControl groupSeparatorField;
    private RoundedButton okButton;
    private RoundedButton cancelButton;
    /// <summary>
    /// Passed unchanged to FormatValue; it stays empty unless SetSampleFormat is called.
    /// </summary>
    private string sampleFormat = string.Empty;

    public NorroTor.BL.Project.Common.PriceFormat GetPriceFormat() => this.priceFormat;
    public void SetPriceFormat(NorroTor.BL.Project.Common.PriceFormat format)
    {
        this.priceFormat = format;
    }
    public void SetSampleFormat(string format)
    {
        this.sampleFormat = format;
    }
    /// <summary>
    /// The stored format must already be set, because it is read here without a null check.
    /// </summary>
    private void PriceFormatDialog_Load(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(Handle, 16382457);
        List<string> list = new List<string>();
        for(int i = 0; i < this.priceFormat.AvailableGroupSeparators.Count; i++)
        {
            // Each group separator is shown between single quotes, so a space separator appears as
            // ' '. The list order is kept, so a drop-down index still maps directly to
            // GroupSeparatorIndex.
            list.Add("'" + this.priceFormat.AvailableGroupSeparators[i] + "'");
        }
        this.groupSeparatorField.DropDownItems.AddRange(list);
        this.decimalSeparatorField.DropDownItems.AddRange(this.priceFormat.AvailableDecimalSeparators);
        this.zeroFormatField.DropDownItems.AddRange(this.priceFormat.AvailableZeroFormats);
        this.decimalDigitsField.NumericValue = this.priceFormat.DecimalDigits;
        this.groupSeparatorField.DropDownIndex = this.priceFormat.GroupSeparatorIndex;
        this.decimalSeparatorField.DropDownIndex = this.priceFormat.DecimalSeparatorIndex;
        this.currencyRightCheck.Checked = this.priceFormat.CurrencyToRight;
        this.addSpaceCheck.Checked = this.priceFormat.AddSpace;
        this.zeroFormatField.DropDownIndex = this.priceFormat.ShowZeroAsIndex;
        // The flag is cleared before this call so it runs in full: it refreshes the
        // decimal-separator list and draws the first preview.
        this.updating = false;
        this.OnFormatChanged(null, EventArgs.Empty);
    }

    private void okButton_Click(object sender, EventArgs e)
    {
    }

    private void OnFormatChanged(object sender, EventArgs e)
    {
        if (this.updating)
        {
            return;
        }
        // The cast drops any fraction, for example 2.5 becomes 2; the field's maximum is set to 3.
        this.priceFormat.DecimalDigits = (int)this.decimalDigitsField.NumericValue;
        this.priceFormat.GroupSeparatorIndex = this.groupSeparatorField.DropDownIndex;
        this.priceFormat.DecimalSeparatorIndex = this.decimalSeparatorField.DropDownIndex;
        this.priceFormat.CurrencyToRight = this.currencyRightCheck.Checked;
        this.priceFormat.AddSpace = this.addSpaceCheck.Checked;
        this.priceFormat.ShowZeroAsIndex = this.zeroFormatField.DropDownIndex;
        // AvailableDecimalSeparators is read again after the new settings are stored, so the list
        // follows them. The flag is set again first so that setting DropDownIndex cannot call this
        // method again.
        this.updating = true;
        this.decimalSeparatorField.SuspendLayout();
        this.decimalSeparatorField.DropDownItems.Clear();
        this.decimalSeparatorField.DropDownItems.AddRange(this.priceFormat.AvailableDecimalSeparators);
        this.decimalSeparatorField.DropDownIndex = this.priceFormat.DecimalSeparatorIndex;
        this.decimalSeparatorField.ResumeLayout(true);
        this.updating = false;
        // The field is disabled when there is at most one option, since there is nothing to
        // choose.
        this.decimalSeparatorField.Enabled = this.priceFormat.AvailableDecimalSeparators.Count > 1;
        // The preview always formats 1000, so the group separator is visible.
        this.previewLabel.Text = this.priceFormat.FormatValue(new decimal(1000), this.sampleFormat);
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
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PriceFormatDialog));
        this.contentPanel = new Panel();
        this.groupSeparatorField = new DynamicFieldControl();
        this.zeroFormatField = new DynamicFieldControl();
        this.addSpaceCheck = new ActionLabel();
        this.decimalSeparatorField = new DynamicFieldControl();
        this.previewLabel = new UnderlineLabel(this.components);
        this.decimalDigitsField = new DynamicFieldControl();
        this.currencyRightCheck = new ActionLabel();
        this.optionsLabel = new SeparatorLabel();
        this.titleLabel = new SeparatorLabel();
        this.okButton = new RoundedButton();
        this.cancelButton = new RoundedButton();
        this.contentPanel.SuspendLayout();
        base.SuspendLayout();
        this.contentPanel.BackColor = Color.White;
        this.contentPanel.Controls.Add(this.groupSeparatorField);
        this.contentPanel.Controls.Add(this.zeroFormatField);
        this.contentPanel.Controls.Add(this.addSpaceCheck);
        this.contentPanel.Controls.Add(this.decimalSeparatorField);
        this.contentPanel.Controls.Add(this.previewLabel);
        this.contentPanel.Controls.Add(this.decimalDigitsField);
        this.contentPanel.Controls.Add(this.currencyRightCheck);
        this.contentPanel.Controls.Add(this.optionsLabel);
        this.contentPanel.Controls.Add(this.titleLabel);
        this.contentPanel.Location = new Point(13, 4);
        this.contentPanel.Margin = new Padding(4, 4, 4, 8);
        this.contentPanel.Name = "_";
        this.contentPanel.Size = new Size(438, 462);
        this.contentPanel.TabIndex = 0;
        this.contentPanel.Paint += (sender, e) => ImageHelpers.DrawBorder(e.Graphics, this.contentPanel);

        this.groupSeparatorField.AutoValidate = AutoValidate.Disable;
        this.groupSeparatorField.DefaultWidth = 210;
        this.groupSeparatorField.FontLabelText = null;
        this.groupSeparatorField.Font = new Font("_", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.groupSeparatorField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.groupSeparatorField.DropDownItems = (List<string>)componentResourceManager.GetObject("");
        this.groupSeparatorField.Location = new Point(23, 175);
        this.groupSeparatorField.Margin = new Padding(0, 6, 0, 0);
        this.groupSeparatorField.MaximumValue = new Decimal(new int[]
        {
            3,
            0,
            0,
            0
        });
        this.groupSeparatorField.Name = "_";
        this.groupSeparatorField.Size = new Size(280, 30);
        this.groupSeparatorField.TabIndex = 11;
        this.groupSeparatorField.Text = "____";
        this.groupSeparatorField.BoldButton = null;
        this.groupSeparatorField.ItalicButton = null;
        this.groupSeparatorField.AddClickListener(new EventHandler(OnFormatChanged));

        this.zeroFormatField.AutoValidate = AutoValidate.Disable;
        this.zeroFormatField.DefaultWidth = 210;
        this.zeroFormatField.FontLabelText = null;
        this.zeroFormatField.Font = new Font("_", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.zeroFormatField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.zeroFormatField.DropDownItems = (List<string>)componentResourceManager.GetObject("");
        this.zeroFormatField.Location = new Point(23, 313);
        this.zeroFormatField.Margin = new Padding(0, 6, 0, 0);
        this.zeroFormatField.Name = "_";
        this.zeroFormatField.Size = new Size(280, 30);
        this.zeroFormatField.TabIndex = 10;
        this.zeroFormatField.Text = "____";
        this.zeroFormatField.BoldButton = null;
        this.zeroFormatField.ItalicButton = null;
        this.zeroFormatField.AddClickListener(new EventHandler(OnFormatChanged));

        this.addSpaceCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.addSpaceCheck.AutoSize = true;
        this.addSpaceCheck.BackgroundImageLayout = ImageLayout.None;
        this.addSpaceCheck.Location = new Point(19, 283);
        this.addSpaceCheck.OuterMargin = new Padding(3, 11, 3, 0);
        this.addSpaceCheck.Name = "_";
        this.addSpaceCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.addSpaceCheck.Size = new Size(127, 21);
        this.addSpaceCheck.TabIndex = 9;
        this.addSpaceCheck.Text = "_______";
        this.addSpaceCheck.AddClickListener(new EventHandler(OnFormatChanged));

        this.decimalSeparatorField.AutoValidate = AutoValidate.Disable;
        this.decimalSeparatorField.DefaultWidth = 210;
        this.decimalSeparatorField.FontLabelText = null;
        this.decimalSeparatorField.Font = new Font("_", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.decimalSeparatorField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.decimalSeparatorField.DropDownItems = (List<string>)componentResourceManager.GetObject("");
        this.decimalSeparatorField.Location = new Point(23, 211);
        this.decimalSeparatorField.Margin = new Padding(0, 6, 0, 0);
        this.decimalSeparatorField.MaximumValue = new Decimal(new int[]
        {
            3,
            0,
            0,
            0
        });
        this.decimalSeparatorField.Name = "_";
        this.decimalSeparatorField.Size = new Size(280, 30);
        this.decimalSeparatorField.TabIndex = 8;
        this.decimalSeparatorField.Text = "_________";
        this.decimalSeparatorField.BoldButton = null;
        this.decimalSeparatorField.ItalicButton = null;
        this.decimalSeparatorField.AddClickListener(new EventHandler(OnFormatChanged));

        this.previewLabel.Font = new Font("_", 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.previewLabel.Location = new Point(19, 47);
        this.previewLabel.Name = "_";
        this.previewLabel.Size = new Size(399, 34);
        this.previewLabel.TabIndex = 7;
        this.previewLabel.Text = "___";
        this.previewLabel.TextAlign = ContentAlignment.MiddleCenter;


        this.decimalDigitsField.AutoValidate = AutoValidate.Disable;
        this.decimalDigitsField.DefaultWidth = 210;
        this.decimalDigitsField.FontLabelText = null;
        this.decimalDigitsField.Font = new Font("_", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.decimalDigitsField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.decimalDigitsField.DropDownItems = (List<string>)componentResourceManager.GetObject("");
        this.decimalDigitsField.Location = new Point(23, 139);
        this.decimalDigitsField.Margin = new Padding(0, 12, 0, 0);
        this.decimalDigitsField.MaximumValue = new Decimal(new int[]
        {
            3,
            0,
            0,
            0
        });
        this.decimalDigitsField.Name = "_";
        this.decimalDigitsField.Size = new Size(280, 30);
        this.decimalDigitsField.TabIndex = 4;
        this.decimalDigitsField.Text = "___";
        this.decimalDigitsField.BoldButton = null;
        this.decimalDigitsField.ItalicButton = null;
        this.decimalDigitsField.AddClickListener(new EventHandler(OnFormatChanged));

        this.currencyRightCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.currencyRightCheck.AutoSize = true;
        this.currencyRightCheck.BackgroundImageLayout = ImageLayout.None;
        this.currencyRightCheck.Location = new Point(19, 252);
        this.currencyRightCheck.OuterMargin = new Padding(3, 11, 3, 0);
        this.currencyRightCheck.Name = "_";
        this.currencyRightCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.currencyRightCheck.Size = new Size(167, 21);
        this.currencyRightCheck.TabIndex = 6;
        this.currencyRightCheck.Text = "____ __";
        this.currencyRightCheck.AddClickListener(new EventHandler(OnFormatChanged));

        this.optionsLabel.TextColor = Color.FromArgb(68, 68, 68);
        this.optionsLabel.ImeMode = ImeMode.NoControl;
        this.optionsLabel.Location = new Point(20, 107);
        this.optionsLabel.Name = "_";
        this.optionsLabel.Size = new Size(398, 20);
        this.optionsLabel.TabIndex = 3;
        this.optionsLabel.Text = "_____";
        this.optionsLabel.TextAlign = ContentAlignment.MiddleLeft;

        this.titleLabel.TextColor = Color.FromArgb(68, 68, 68);
        this.titleLabel.ImeMode = ImeMode.NoControl;
        this.titleLabel.Location = new Point(20, 15);
        this.titleLabel.LineMargin = new Padding(20, 20, 20, 12);
        this.titleLabel.Name = "_";
        this.titleLabel.Size = new Size(398, 20);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = "______";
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
        this.okButton.TabIndex = 9;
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
        this.cancelButton.TabIndex = 10;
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
        base.Load += new EventHandler(PriceFormatDialog_Load);
        this.contentPanel.ResumeLayout(false);
        this.contentPanel.PerformLayout();
        base.ResumeLayout(false);
    }

    /// <summary>
    /// The controls must exist before they can be localized, so the order here matters.
    /// </summary>
    public PriceFormatDialog()
    {
        this.InitializeComponent();
        ControlLocalizer.LocalizeControls(Controls, "NumberFormat");
    }
}
