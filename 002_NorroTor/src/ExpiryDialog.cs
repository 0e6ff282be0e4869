/*
 * A fixed-size dialog holding an on/off option and a whole number of days from 1 to 365. It starts
 * with the option on and 5 days, and the caller reads both back through the getters after it
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ExpiryDialog : Form
{
    private IContainer components;
    private DynamicFieldControl daysField;
    private UnderlineLabel helpLinkLabel;
    private RoundedButton okButton;
    private TableLayoutPanel mainTable;
    private UnderlineLabel iconLabel;
    private ActionLabel enableLabel;
    private UnderlineLabel titleLabel;

    public ExpiryDialog()
    {
        this.InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999193713));
        this.SetEnableOption(true);
        this.SetDays(5);
        this.iconLabel.Image = ImageResources.GetBitmap194();
    }

    public bool GetEnableOption() =>
        this.enableLabel.Checked;

    public void SetEnableOption(bool value) =>
        this.enableLabel.Checked = value;

    /// <summary>
    /// The numeric field holds a decimal, so this cast drops any fraction.
    /// </summary>
    public int GetDays() =>
        (int)this.daysField.NumericValue;

    public void SetDays(int num) =>
        this.daysField.NumericValue = (decimal)num;

    private void ExpiryDialog_Load(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(this.Handle, 16777215);
    }

    private void helpLinkLabel_Click(object sender, EventArgs e)
    {
        UrlLauncher.OpenUrlWithUtm(StringResolver.GetString(1999193614));
    }

    /// <summary>
    /// Keeps the width and sets the height to the table height plus twice its bottom margin plus
    /// the button height; with the designer sizes that is 125 + 2 × 15 + 30 = 185.
    /// </summary>
    private void mainTable_Resize(object sender, EventArgs e)
    {
        this.ClientSize = new Size(this.ClientSize.Width, this.mainTable.Height + this.mainTable.Margin.Bottom * 2 + this.okButton.Height);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ExpiryDialog));
        this.okButton = new RoundedButton();
        this.mainTable = new TableLayoutPanel();
        this.iconLabel = new UnderlineLabel(this.components);
        this.helpLinkLabel = new UnderlineLabel(this.components);
        this.daysField = new DynamicFieldControl();
        this.enableLabel = new ActionLabel();
        this.titleLabel = new UnderlineLabel(this.components);
        this.mainTable.SuspendLayout();
        this.SuspendLayout();
        this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.okButton.BackColor = Color.White;
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.okButton.FlatStyle = FlatStyle.Flat;
        this.okButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.okButton.ButtonImage = null;
        this.okButton.ImeMode = ImeMode.NoControl;
        this.okButton.Dimmed = false;
        this.okButton.Location = new Point(486, 146);
        this.okButton.Margin = new Padding(4);
        this.okButton.Name = StringResolver.GetString(1998642455);
        this.okButton.Size = new Size(130, 30);
        this.okButton.TabIndex = 2;
        this.okButton.Text = StringResolver.GetString(1998642455);
        this.okButton.UseVisualStyleBackColor = false;
        this.mainTable.AutoSize = true;
        this.mainTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.mainTable.BackColor = Color.White;
        this.mainTable.ColumnCount = 3;
        this.mainTable.ColumnStyles.Add(new ColumnStyle());
        this.mainTable.ColumnStyles.Add(new ColumnStyle());
        this.mainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        this.mainTable.Controls.Add((Control)this.iconLabel, 0, 0);
        this.mainTable.Controls.Add((Control)this.helpLinkLabel, 1, 1);
        this.mainTable.Controls.Add((Control)this.daysField, 2, 2);
        this.mainTable.Controls.Add((Control)this.enableLabel, 1, 2);
        this.mainTable.Controls.Add((Control)this.titleLabel, 1, 0);
        this.mainTable.Dock = DockStyle.Top;
        this.mainTable.Location = new Point(0, 0);
        this.mainTable.Margin = new Padding(20, 20, 20, 15);
        this.mainTable.Name = StringResolver.GetString(1998642618);
        this.mainTable.RowCount = 3;
        this.mainTable.RowStyles.Add(new RowStyle());
        this.mainTable.RowStyles.Add(new RowStyle());
        this.mainTable.RowStyles.Add(new RowStyle());
        this.mainTable.Size = new Size(629, 125);
        this.mainTable.TabIndex = 7;
        this.mainTable.Resize += new EventHandler(this.mainTable_Resize);
        this.iconLabel.Dock = DockStyle.Fill;
        this.iconLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
        this.iconLabel.ImageAlign = ContentAlignment.TopCenter;
        this.iconLabel.Location = new Point(20, 10);
        this.iconLabel.Margin = new Padding(20, 10, 15, 15);
        this.iconLabel.Name = StringResolver.GetString(1998642244);
        this.mainTable.SetRowSpan((Control)this.iconLabel, 2);
        this.iconLabel.Size = new Size(50, 50);
        this.iconLabel.TabIndex = 0;
        this.helpLinkLabel.BackColor = Color.White;
        this.mainTable.SetColumnSpan((Control)this.helpLinkLabel, 2);
        this.helpLinkLabel.Cursor = Cursors.Hand;
        this.helpLinkLabel.Dock = DockStyle.Fill;
        this.helpLinkLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.helpLinkLabel.ForeColor = Color.FromArgb(57, 129, 202);
        this.helpLinkLabel.ImeMode = ImeMode.NoControl;
        this.helpLinkLabel.UnderlineOnHover = true;
        this.helpLinkLabel.Location = new Point(100, 42);
        this.helpLinkLabel.Margin = new Padding(15, 0, 20, 0);
        this.helpLinkLabel.Name = StringResolver.GetString(1999193658);
        this.helpLinkLabel.Size = new Size(509, 33);
        this.helpLinkLabel.TabIndex = 5;
        this.helpLinkLabel.Text = StringResolver.GetString(1999193658);
        this.helpLinkLabel.Click += new EventHandler(this.helpLinkLabel_Click);
        this.daysField.AutoValidate = AutoValidate.Disable;
        this.daysField.IconSide = DynamicFieldControl.FieldState.None;
        this.daysField.FontLabelText = null;
        this.daysField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.daysField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.daysField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999193801));
        this.daysField.Location = new Point(250, 75);
        this.daysField.Margin = new Padding(0, 0, 0, 20);
        this.daysField.MaximumValue = 365M;
        this.daysField.MinimumValue = 1M;
        this.daysField.Name = StringResolver.GetString(1999193835);
        this.daysField.Size = new Size(70, 30);
        this.daysField.TabIndex = 4;
        this.daysField.BoldButton = null;
        this.daysField.ItalicButton = null;
        this.enableLabel.SetScaleMode(AutoScaleMode.Inherit);
        this.enableLabel.AutoSize = true;
        this.enableLabel.BackgroundImageLayout = ImageLayout.None;
        this.enableLabel.Location = new Point(103, 79);
        this.enableLabel.OuterMargin = new Padding(18, 4, 3, 20);
        this.enableLabel.Name = StringResolver.GetString(1999193731);
        this.enableLabel.ContentPadding = new Padding(22, 1, 6, 0);
        this.enableLabel.Size = new Size(144, 21);
        this.enableLabel.TabIndex = 2;
        this.enableLabel.Text = StringResolver.GetString(1999193748);
        this.titleLabel.AutoSize = true;
        this.mainTable.SetColumnSpan((Control)this.titleLabel, 2);
        this.titleLabel.Dock = DockStyle.Fill;
        this.titleLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.titleLabel.Location = new Point(100, 10);
        this.titleLabel.Margin = new Padding(15, 10, 20, 12);
        this.titleLabel.Name = StringResolver.GetString(1998642262);
        this.titleLabel.Size = new Size(509, 20);
        this.titleLabel.TabIndex = 1;
        this.titleLabel.Text = StringResolver.GetString(1998642262);
        this.titleLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.AcceptButton = (IButtonControl)this.okButton;
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.FromArgb(249, 249, 249);
        this.CancelButton = (IButtonControl)this.okButton;
        this.ClientSize = new Size(629, 189);
        this.Controls.Add((Control)this.mainTable);
        this.Controls.Add((Control)this.okButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.GetString(1999193769);

        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Load += new EventHandler(this.ExpiryDialog_Load);
        this.mainTable.ResumeLayout(false);
        this.mainTable.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
