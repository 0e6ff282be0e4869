using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Form for editing two numeric size options.
/// </summary>
public sealed partial class OptionsForm : Form
{
    private OptionMode _mode = OptionMode.None;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panel_main;
    private UnderlineLabel label_width;
    private UnderlineLabel label_cond;
    private DynamicFieldControl nud_width;
    private DynamicFieldControl nud_max_size;
    private RoundedButton btn_ok;
    private RoundedButton btn_cancel;

    private decimal[] _values = new decimal[2];

    #region Methods
    /// <summary>
    /// Constructor.
    /// </summary>
    public OptionsForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Устанавливает вид формы.
    /// </summary>
    /// <param name="mode">Вид формы</param>
    public void SetMode(OptionMode mode)
    {
        _mode = mode;
    }

    /// <summary>
    /// Получает введенные значения.
    /// </summary>
    /// <returns>Значения.</returns>
    public decimal[] GetValues()
    {
        return _values;
    }

    /// <summary>
    /// Задает значения.
    /// </summary>
    /// <param name="values">Значения.</param>
    public void SetValues(decimal[] values)
    {
        _values = values;
    }
    #endregion
    #region Events
    /// <summary>
    /// Called on form load.
    /// </summary>
    private void OptionsForm_Load(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(Handle, 16382457);
        string E_TYPE = StringResolver.GetString(1999193458);

        switch (_mode)
        {
            case OptionMode.Preview:
                E_TYPE = StringResolver.GetString(1999193469);
                break;
            case OptionMode.Thumbnail:
                E_TYPE = StringResolver.GetString(1999193366);
                break;
        }

        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999193387) + E_TYPE);

        if (_mode == OptionMode.None)
        {
            nud_width.AllowNegative = false;
            nud_max_size.MaximumValue = 100;
        }

        nud_width.NumericValue = _values[0];
        nud_max_size.NumericValue = _values[1];
    }

    /// <summary>
    /// Called on OK click.
    /// </summary>
    private void btn_ok_Click(object sender, System.EventArgs e)
    {
        _values[0] = nud_width.NumericValue;
        _values[1] = nud_max_size.NumericValue;
    }
    #endregion
    #region Dispose
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
    #region Designer generated code
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
        this.panel_main = new System.Windows.Forms.Panel();
        this.label_cond = new UnderlineLabel(this.components);
        this.label_width = new UnderlineLabel(this.components);
        this.nud_width = new DynamicFieldControl();
        this.nud_max_size = new DynamicFieldControl();
        this.btn_ok = new RoundedButton();
        this.btn_cancel = new RoundedButton();
        this.panel_main.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel_main
        // 
        this.panel_main.BackColor = System.Drawing.Color.White;
        this.panel_main.Controls.Add(this.label_cond);
        this.panel_main.Controls.Add(this.label_width);
        this.panel_main.Controls.Add(this.nud_width);
        this.panel_main.Controls.Add(this.nud_max_size);
        this.panel_main.Location = new System.Drawing.Point(13, 4);
        this.panel_main.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
        this.panel_main.Name = StringResolver.GetString(1998638208);
        this.panel_main.Size = new System.Drawing.Size(438, 462);
        this.panel_main.TabIndex = 0;
        this.panel_main.Paint += (sender, e) => ImageHelpers.DrawBorder(e.Graphics, this.panel_main);
        // 
        // label_cond
        // 
        this.label_cond.AutoEllipsis = true;
        this.label_cond.BackColor = System.Drawing.Color.White;
        this.label_cond.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_cond.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label_cond.Location = new System.Drawing.Point(20, 123);
        this.label_cond.Name = StringResolver.GetString(1999193401);
        this.label_cond.Size = new System.Drawing.Size(398, 30);
        this.label_cond.TabIndex = 2;
        this.label_cond.Text = StringResolver.GetString(1999193401);
        // 
        // label_width
        // 
        this.label_width.AutoEllipsis = true;
        this.label_width.BackColor = System.Drawing.Color.White;
        this.label_width.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_width.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label_width.Location = new System.Drawing.Point(20, 20);
        this.label_width.Margin = new System.Windows.Forms.Padding(20, 20, 20, 0);
        this.label_width.Name = StringResolver.GetString(1999193556);
        this.label_width.Size = new System.Drawing.Size(398, 45);
        this.label_width.TabIndex = 0;
        this.label_width.Text = StringResolver.GetString(1999193556);
        // 
        // nud_width
        // 
        this.nud_width.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.nud_width.DefaultWidth = 145;
        this.nud_width.FontLabelText = null;
        this.nud_width.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.nud_width.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        this.nud_width.InputKind = DynamicFieldControl.EditorKind.NumericList;
        this.nud_width.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999193587));
        this.nud_width.Location = new System.Drawing.Point(24, 71);
        this.nud_width.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.nud_width.MaximumValue = new decimal(new int[] { 1000000000, 0, 0, 0 });
        this.nud_width.Name = StringResolver.GetString(1999193477);
        this.nud_width.AllowNegative = true;
        this.nud_width.Size = new System.Drawing.Size(235, 30);
        this.nud_width.TabIndex = 1;
        this.nud_width.Text = StringResolver.GetString(1999193493);
        this.nud_width.BoldButton = null;
        this.nud_width.ItalicButton = null;
        // 
        // nud_max_size
        // 
        this.nud_max_size.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.nud_max_size.DefaultWidth = 145;
        this.nud_max_size.FontLabelText = null;
        this.nud_max_size.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.nud_max_size.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        this.nud_max_size.InputKind = DynamicFieldControl.EditorKind.NumericList;
        this.nud_max_size.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999193509));
        this.nud_max_size.Location = new System.Drawing.Point(24, 159);
        this.nud_max_size.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.nud_max_size.MaximumValue = new decimal(new int[] { 1000000000, 0, 0, 0 });
        this.nud_max_size.Name = StringResolver.GetString(1999193535);
        this.nud_max_size.AllowNegative = true;
        this.nud_max_size.Size = new System.Drawing.Size(235, 30);
        this.nud_max_size.TabIndex = 3;
        this.nud_max_size.Text = StringResolver.GetString(1999193167);
        this.nud_max_size.BoldButton = null;
        this.nud_max_size.ItalicButton = null;
        // 
        // btn_ok
        // 
        this.btn_ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.btn_ok.BackColor = System.Drawing.Color.White;
        this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btn_ok.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btn_ok.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btn_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btn_ok.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_ok.ButtonImage = null;
        this.btn_ok.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btn_ok.Dimmed = false;
        this.btn_ok.Location = new System.Drawing.Point(183, 478);
        this.btn_ok.Margin = new System.Windows.Forms.Padding(4);
        this.btn_ok.Name = StringResolver.GetString(1998642455);
        this.btn_ok.Size = new System.Drawing.Size(130, 30);
        this.btn_ok.TabIndex = 7;
        this.btn_ok.Text = StringResolver.GetString(1998642455);
        this.btn_ok.UseVisualStyleBackColor = false;
        this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
        // 
        // btn_cancel
        // 
        this.btn_cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.btn_cancel.BackColor = System.Drawing.Color.White;
        this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btn_cancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btn_cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btn_cancel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_cancel.ButtonImage = null;
        this.btn_cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btn_cancel.Dimmed = false;
        this.btn_cancel.Location = new System.Drawing.Point(321, 478);
        this.btn_cancel.Margin = new System.Windows.Forms.Padding(4);
        this.btn_cancel.Name = StringResolver.GetString(1998642467);
        this.btn_cancel.Size = new System.Drawing.Size(130, 30);
        this.btn_cancel.TabIndex = 8;
        this.btn_cancel.Text = StringResolver.GetString(1998642467);
        this.btn_cancel.UseVisualStyleBackColor = false;
        // 
        // OptionsForm
        // 
        this.AcceptButton = this.btn_ok;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
        this.CancelButton = this.btn_cancel;
        this.ClientSize = new System.Drawing.Size(464, 521);
        this.Controls.Add(this.btn_ok);
        this.Controls.Add(this.btn_cancel);
        this.Controls.Add(this.panel_main);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.GetString(1999193183);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(1998643055);
        this.Load += new System.EventHandler(this.OptionsForm_Load);
        this.panel_main.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion
}
