/*
 * Modal dialog that edits a number on a slider and a required text value. The constructor stores
 * the initial values and Load copies them into the controls. OK copies them back only when the
 * text is non-empty, and callers read the results through GetQuantity and GetText. Empty text sets
 * DialogResult to Abort, which the FormClosing handler turns into a cancelled close, so the dialog
 * stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class QuantityDialog
  : Form
{
    private int intensity;
    private string dataSet;

    private IContainer components;
    private Panel panel;
    private DynamicFieldControl sliderSize;
    private DynamicFieldControl textBoxDataSet;
    private ErrorProvider errorProvider1;
    private RoundedButton buttonOk;
    private RoundedButton buttonCancel;

    public QuantityDialog(int intensity, int size, string dataSet, bool enabled = true)
    {

        InitializeComponent();

        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999411658));

        this.errorProvider1.Icon = ImageResources.GetIcon054();

        this.SetQuantity(intensity);
        this.SetText(dataSet);

        // size replaces the designer minimum of 320, while the maximum stays 1980; enabled affects
        // only the slider.
        this.sliderSize.MinimumValue = size;
        this.sliderSize.Enabled = enabled;
    }

    public int GetQuantity() { return this.intensity; }
    public void SetQuantity(int value) { this.intensity = value; }
    public string GetText() { return this.dataSet; }
    public void SetText(string value) { this.dataSet = value; }

    private void Form1_Load(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);

        this.sliderSize.NumericValue = this.GetQuantity();
        this.textBoxDataSet.RawText = this.GetText();
    }

    private void NorroTorOpenGraphForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Abort marks failed validation; cancelling the close here keeps the form open even though
        // the OK button's designer DialogResult is OK.
        if (this.DialogResult == DialogResult.Abort)
            e.Cancel = true;
    }

    private void ButtonOk_Click(object sender, EventArgs e)
    {
        errorProvider1.Clear();

        if (string.IsNullOrEmpty(this.textBoxDataSet.RawText))
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate("The value is empty"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

            this.errorProvider1.SetError(this.textBoxDataSet, ControlLocalizer.Translate("This parameter cannot be empty"));
            this.textBoxDataSet.Focus();
            DialogResult = DialogResult.Abort;
            return;
        }

        // Values are stored only after the text check passes, so Cancel leaves the constructor
        // values in place.
        this.SetQuantity((int)this.sliderSize.NumericValue);
        this.SetText(this.textBoxDataSet.RawText);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Sets up the designer layout: the slider ranges from 320 to 1980 in steps of 10, OK and
    /// Cancel are the accept and cancel buttons, and names and captions come from resolved strings.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(QuantityDialog));
        this.panel = new Panel();
        this.sliderSize = new DynamicFieldControl();
        this.textBoxDataSet = new DynamicFieldControl();
        this.errorProvider1 = new ErrorProvider(this.components);
        this.buttonOk = new RoundedButton();
        this.buttonCancel = new RoundedButton();
        this.panel.SuspendLayout();
        ((ISupportInitialize)this.errorProvider1).BeginInit();
        this.SuspendLayout();
        //
        // panel
        //
        this.panel.BackColor = Color.White;
        this.panel.Controls.Add(this.sliderSize);
        this.panel.Controls.Add(this.textBoxDataSet);
        this.panel.Location = new Point(13, 4);
        this.panel.Margin = new Padding(4, 4, 4, 8);
        this.panel.Name = StringResolver.GetString(1998638208);
        this.panel.Size = new Size(528, 462);
        this.panel.TabIndex = 0;
        this.panel.Paint += (s, pe) => ImageHelpers.DrawBorder(pe.Graphics, this.panel);
        //
        // sliderSize
        //
        this.sliderSize.AutoValidate = AutoValidate.Disable;
        this.sliderSize.IsHidden = true;
        this.sliderSize.FontLabelText = null;
        this.sliderSize.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.sliderSize.StepValue = 10M;
        this.sliderSize.InputKind = DynamicFieldControl.EditorKind.Slider;
        this.sliderSize.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999323783));
        this.sliderSize.Location = new Point(20, 20);
        this.sliderSize.Margin = new Padding(20, 20, 20, 0);
        this.sliderSize.MaximumValue = 1980M;
        this.sliderSize.MinimumValue = 320M;
        this.sliderSize.Name = StringResolver.GetString(1999323800);
        this.sliderSize.Size = new Size(137, 30);
        this.sliderSize.TabIndex = 0;
        this.sliderSize.Text = StringResolver.GetString(1999430096);
        this.sliderSize.BoldButton = null;
        this.sliderSize.ItalicButton = null;
        //
        // textBoxDataSet
        //
        this.textBoxDataSet.AutoValidate = AutoValidate.Disable;
        this.textBoxDataSet.IconSide = DynamicFieldControl.FieldState.None;
        this.textBoxDataSet.FontLabelText = null;
        this.textBoxDataSet.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.textBoxDataSet.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999411686));
        this.textBoxDataSet.Location = new Point(20, 56);
        this.textBoxDataSet.Margin = new Padding(0, 6, 20, 0);
        this.textBoxDataSet.Name = StringResolver.GetString(1999411701);
        this.textBoxDataSet.Size = new Size(488, 56);
        this.textBoxDataSet.TabIndex = 4;
        this.textBoxDataSet.Text = StringResolver.GetString(1999208530);
        this.textBoxDataSet.BoldButton = null;
        this.textBoxDataSet.ItalicButton = null;
        //
        // errorProvider1
        //
        this.errorProvider1.ContainerControl = this;
        //
        // buttonOk
        //
        this.buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.buttonOk.BackColor = Color.White;
        this.buttonOk.DialogResult = DialogResult.OK;
        this.buttonOk.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.buttonOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.buttonOk.FlatStyle = FlatStyle.Flat;
        this.buttonOk.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.buttonOk.ButtonImage = null;
        this.buttonOk.ImeMode = ImeMode.NoControl;
        this.buttonOk.Dimmed = false;
        this.buttonOk.Location = new Point(273, 478);
        this.buttonOk.Margin = new Padding(4);
        this.buttonOk.Name = StringResolver.GetString(1998642455);
        this.buttonOk.Size = new Size(130, 30);
        this.buttonOk.TabIndex = 5;
        this.buttonOk.Text = StringResolver.GetString(1998642455);
        this.buttonOk.UseVisualStyleBackColor = false;
        this.buttonOk.Click += new EventHandler(this.ButtonOk_Click);
        //
        // buttonCancel
        //
        this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.buttonCancel.BackColor = Color.White;
        this.buttonCancel.DialogResult = DialogResult.Cancel;
        this.buttonCancel.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.buttonCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.buttonCancel.FlatStyle = FlatStyle.Flat;
        this.buttonCancel.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.buttonCancel.ButtonImage = null;
        this.buttonCancel.ImeMode = ImeMode.NoControl;
        this.buttonCancel.Dimmed = false;
        this.buttonCancel.Location = new Point(411, 478);
        this.buttonCancel.Margin = new Padding(4);
        this.buttonCancel.Name = StringResolver.GetString(1998642467);
        this.buttonCancel.Size = new Size(130, 30);
        this.buttonCancel.TabIndex = 6;
        this.buttonCancel.Text = StringResolver.GetString(1998642467);
        this.buttonCancel.UseVisualStyleBackColor = false;
        //
        // QuantityDialog
        //
        this.AcceptButton = this.buttonOk;
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.FromArgb(249, 249, 249);
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new Size(554, 521);
        this.Controls.Add(this.buttonOk);
        this.Controls.Add(this.panel);
        this.Controls.Add(this.buttonCancel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.GetString(1999411590);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(1998643055);
        this.FormClosing += new FormClosingEventHandler(this.NorroTorOpenGraphForm_FormClosing);
        this.Load += new EventHandler(this.Form1_Load);
        this.panel.ResumeLayout(false);
        ((ISupportInitialize)this.errorProvider1).EndInit();
        this.ResumeLayout(false);
    }
}
