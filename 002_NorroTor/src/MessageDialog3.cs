/*
 * Builds a modal message dialog from a header, an optional list of detail lines, body text and a
 * clickable link, and hides each piece that is null or empty. The constructor runs the designer
 * layout first. It then fills the labels, adds one bullet-and-text row per detail, chooses from
 * the selection style which buttons appear and what they say, and sets the icon. The style is kept
 * in _type so that button_Click can turn whichever button was pressed into a DialogResult.
 * Whenever the header table resizes, the form's height is recalculated so the buttons sit below
 * the content.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed class MessageDialog3 : System.Windows.Forms.Form
{
    #region ProtectedFieldsAndProperties

    /// <summary>
    /// Set once in the constructor; button_Click reads it to decide which DialogResult each button
    /// produces.
    /// </summary>
    private ImageHelpers.SelectionStyle _type;

    private System.ComponentModel.IContainer components;
    private UnderlineLabel lblHeaderText;
    private UnderlineLabel lblLinkLabel;
    private UnderlineLabel tbxText;
    private RoundedButton btnYES;
    private System.Windows.Forms.TableLayoutPanel HeaderMessageTable;
    private UnderlineLabel pBxIcon;
    private System.Windows.Forms.FlowLayoutPanel panelLinkLabelClicker;
    private UnderlineLabel lblTitle;
    private System.Windows.Forms.TableLayoutPanel panelDetails;
    private RoundedButton btnNO;
    private RoundedButton btnYES2;

    #endregion

    #region Constructors

    public MessageDialog3(string header, List<string> details, string textBox, string linkLabel, ImageHelpers.SelectionStyle type,
        System.Windows.Forms.MessageBoxIcon icon)
    {
        // Must run first: every control used below is created here, and the constructor then
        // overwrites their placeholder texts.
        this.InitializeComponent();

        // The title label sits in the link panel next to lblLinkLabel, so it is shown or hidden
        // together with the link.
        this.lblTitle.Text = ControlLocalizer.Translate(StringResolver.GetString(1999192147));

        this.lblHeaderText.Text = header;
        // Text is assigned even when empty; only visibility depends on the string, so both null
        // and "" hide the label.
        if (string.IsNullOrEmpty(header))
            this.lblHeaderText.Visible = false;

        this.tbxText.Text = textBox;
        if (string.IsNullOrEmpty(textBox))
            this.tbxText.Visible = false;

        // A null list hides the whole panel, while an empty list leaves it visible with RowCount
        // set to zero and no rows added.
        if (details == null)
        {
            // hide panel
            this.panelDetails.Visible = false;
        }
        else
        {
            // The row count follows the list and replaces the designer's single row; for example,
            // three details give three rows, each with a bullet in column 0 and the detail text in
            // column 1.
            this.panelDetails.RowCount = details.Count;
            for (int i = 0; i < details.Count; i++)
            {
                #region First Row Generation

                UnderlineLabel lblPoint = new UnderlineLabel();
                lblPoint.Text = StringResolver.GetString(1998715259);
                lblPoint.Margin = new Padding(0, 5, 0, 0);
                lblPoint.AutoSize = true;
                lblPoint.Dock = DockStyle.Fill;
                this.panelDetails.Controls.Add(lblPoint);
                this.panelDetails.SetCellPosition(lblPoint, new TableLayoutPanelCellPosition(0, i));

                #endregion

                #region Second Row Generation

                UnderlineLabel detailItem = new UnderlineLabel();
                detailItem.Text = details[i];
                detailItem.AutoSize = true;
                detailItem.Padding = new System.Windows.Forms.Padding(0, 2, 2, 2);
                // Takes the panel's font so the detail text matches the other 11.25pt labels.
                detailItem.Font = this.panelDetails.Font;
                detailItem.Dock = DockStyle.Fill;
                this.panelDetails.Controls.Add(detailItem);
                this.panelDetails.SetCellPosition(detailItem, new TableLayoutPanelCellPosition(1, i));

                #endregion
            }
        }

        this.lblLinkLabel.Text = linkLabel;
        // Hides the whole link panel, lblTitle included, not just the link label.
        if (string.IsNullOrEmpty(linkLabel))
            this.panelLinkLabelClicker.Visible = false;

        this._type = type;
        // Each style decides which buttons appear and which are bound to Enter and Escape; btnNO
        // is always visible, while btnYES and btnYES2 start hidden in the designer.
        switch (type)
        {
            // Only btnNO is shown, so both Enter and Escape trigger it.
            case ImageHelpers.SelectionStyle.Timer:
                this.btnNO.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642191), StringResolver.GetString(1998642217), false);
                
                this.AcceptButton = this.btnNO;
                this.CancelButton = this.btnNO;
                break;
            case ImageHelpers.SelectionStyle.YesNo:
                this.btnYES.Visible = true;
                this.btnYES.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642191), StringResolver.GetString(1998642217), false);

                this.btnNO.Text = ControlLocalizer.Translate(StringResolver.GetString(1999192183), StringResolver.GetString(1999192085), false);
                
                this.AcceptButton = this.btnYES;
                this.CancelButton = this.btnNO;
				break;
            case ImageHelpers.SelectionStyle.YesYesToAllNo:
                this.btnYES.Visible = true;
                this.btnYES.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642191), StringResolver.GetString(1998642217), false);

                this.btnNO.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642384), StringResolver.GetString(1998642422), false);
                
                this.AcceptButton = this.btnYES;
                this.CancelButton = this.btnNO;
                break;
            // The only style that shows all three buttons, with btnYES2, the leftmost at x=210, as
            // the Enter default.
            case ImageHelpers.SelectionStyle.YesNoAll:
                this.btnYES.Visible = true;
                this.btnYES2.Visible = true;
                this.btnYES2.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642307), StringResolver.GetString(1998642338), false);
                this.btnYES.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642344), StringResolver.GetString(1998641994), false);
                this.btnNO.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642384), StringResolver.GetString(1998642422), false);
                
                this.AcceptButton = this.btnYES2;
                this.CancelButton = this.btnNO;
                break;
        }

        switch (icon)
        {
            // pBxIcon is a label that shows the image aligned top-centre and spans every row of
            // the header table.
            case System.Windows.Forms.MessageBoxIcon.None: this.pBxIcon.Image = null; break;
            case System.Windows.Forms.MessageBoxIcon.Warning: this.pBxIcon.Image = ImageResources.GetBitmap193(); break;
            case System.Windows.Forms.MessageBoxIcon.Question: this.pBxIcon.Image = ImageResources.GetBitmap195(); break;
            case System.Windows.Forms.MessageBoxIcon.Error: this.pBxIcon.Image = ImageResources.GetBitmap192(); break;
            case System.Windows.Forms.MessageBoxIcon.Information: this.pBxIcon.Image = ImageResources.GetBitmap194(); break;
        }
    }

    #endregion

    #region EventsHandlers

    private void Modal_Load(object sender, EventArgs e)
    {
        // Called from Load, when the window handle this call uses already exists.
        ImageHelpers.SetWindowBorderColor(this.Handle, 16777215);
    }

    /// <summary>
    /// The buttons carry a designer DialogResult of OK, which this handler overwrites by style and
    /// sender.
    /// </summary>
    private void button_Click(object sender, EventArgs e)
    {
        // Timer turns any click into OK; YesNo and YesYesToAllNo give OK for btnYES and Cancel
        // otherwise; YesNoAll gives Yes for btnYES2, No for btnYES and Cancel for btnNO.
        switch (this._type)
        {
            case ImageHelpers.SelectionStyle.Timer: this.DialogResult = DialogResult.OK; break;
            case ImageHelpers.SelectionStyle.YesNo:
            case ImageHelpers.SelectionStyle.YesYesToAllNo:
                if (sender.Equals(this.btnYES)) this.DialogResult = DialogResult.OK;
                else this.DialogResult = DialogResult.Cancel;
                break;
            case ImageHelpers.SelectionStyle.YesNoAll:
                if (sender.Equals(this.btnYES2)) this.DialogResult = DialogResult.Yes;
                else if (sender.Equals(this.btnYES)) this.DialogResult = DialogResult.No;
				else this.DialogResult = DialogResult.Cancel;
                break;
        }
    }

    private void Modal_Resize(object sender, EventArgs e)
    {
        // The height is the table height plus twice its bottom margin plus one button height, so
        // the designer values give 123 + 15*2 + 30 = 183; the width stays unchanged.
        this.ClientSize = new System.Drawing.Size(this.ClientSize.Width,
            this.HeaderMessageTable.Height + this.HeaderMessageTable.Margin.Bottom * 2 + this.btnYES.Height);
    }

    #endregion

    #region Designer

    protected override void Dispose(bool disposing)
    {
        // components is only created in InitializeComponent, so it is checked for null before
        // disposal.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the header table with the icon in column 0 and the header, details, text and link
    /// panel in rows 1 to 4 of column 1, plus three buttons anchored bottom-right. Every button
    /// gets DialogResult OK and sends Click to button_Click.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.btnYES = new RoundedButton();
        this.HeaderMessageTable = new System.Windows.Forms.TableLayoutPanel();
        this.lblHeaderText = new UnderlineLabel(this.components);
        this.pBxIcon = new UnderlineLabel(this.components);
        this.panelLinkLabelClicker = new System.Windows.Forms.FlowLayoutPanel();
        this.lblTitle = new UnderlineLabel(this.components);
        this.lblLinkLabel = new UnderlineLabel(this.components);
        this.panelDetails = new System.Windows.Forms.TableLayoutPanel();
        this.tbxText = new UnderlineLabel(this.components);
        this.btnNO = new RoundedButton();
        this.btnYES2 = new RoundedButton();
        this.HeaderMessageTable.SuspendLayout();
        this.panelLinkLabelClicker.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnYES
        // 
        this.btnYES.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.btnYES.BackColor = System.Drawing.Color.White;
        this.btnYES.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btnYES.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btnYES.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btnYES.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnYES.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.btnYES.ButtonImage = null;
        this.btnYES.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnYES.Dimmed = false;
        this.btnYES.Location = new System.Drawing.Point(348, 152);
        this.btnYES.Margin = new System.Windows.Forms.Padding(4);
        this.btnYES.Name = StringResolver.GetString(1998641948);
        this.btnYES.Size = new System.Drawing.Size(130, 30);
        this.btnYES.TabIndex = 2;
        this.btnYES.Text = StringResolver.GetString(1998641948);
        this.btnYES.UseVisualStyleBackColor = false;
        this.btnYES.Visible = false;
        this.btnYES.Click += new System.EventHandler(this.button_Click);
        // 
        // HeaderMessageTable
        // 
        this.HeaderMessageTable.AutoSize = true;
        this.HeaderMessageTable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.HeaderMessageTable.BackColor = System.Drawing.Color.White;
        this.HeaderMessageTable.ColumnCount = 2;
        this.HeaderMessageTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.HeaderMessageTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
        this.HeaderMessageTable.Controls.Add(this.lblHeaderText, 1, 1);
        this.HeaderMessageTable.Controls.Add(this.pBxIcon, 0, 0);
        this.HeaderMessageTable.Controls.Add(this.panelLinkLabelClicker, 1, 4);
        this.HeaderMessageTable.Controls.Add(this.panelDetails, 1, 2);
        this.HeaderMessageTable.Controls.Add(this.tbxText, 1, 3);
        this.HeaderMessageTable.Dock = System.Windows.Forms.DockStyle.Top;
        this.HeaderMessageTable.Location = new System.Drawing.Point(0, 0);
        this.HeaderMessageTable.Margin = new System.Windows.Forms.Padding(20, 20, 20, 15);
        this.HeaderMessageTable.Name = StringResolver.GetString(1998642618);
        this.HeaderMessageTable.RowCount = 5;
        this.HeaderMessageTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10f));
        this.HeaderMessageTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.HeaderMessageTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.HeaderMessageTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.HeaderMessageTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.HeaderMessageTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
        this.HeaderMessageTable.Size = new System.Drawing.Size(629, 123);
        this.HeaderMessageTable.TabIndex = 0;
        this.HeaderMessageTable.Resize += new System.EventHandler(this.Modal_Resize);
        // 
        // lblHeaderText
        // 
        this.lblHeaderText.AutoSize = true;
        this.lblHeaderText.BackColor = System.Drawing.Color.White;
        this.lblHeaderText.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblHeaderText.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lblHeaderText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblHeaderText.Location = new System.Drawing.Point(95, 10);
        this.lblHeaderText.Margin = new System.Windows.Forms.Padding(15, 0, 20, 0);
        this.lblHeaderText.Name = StringResolver.GetString(1999192102);
        this.lblHeaderText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
        this.lblHeaderText.Size = new System.Drawing.Size(514, 26);
        this.lblHeaderText.TabIndex = 1;
        this.lblHeaderText.Text = StringResolver.GetString(1999192102);
        // 
        // pBxIcon
        // 
        this.pBxIcon.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pBxIcon.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
        this.pBxIcon.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.pBxIcon.Location = new System.Drawing.Point(20, 20);
        this.pBxIcon.Margin = new System.Windows.Forms.Padding(20, 20, 10, 2);
        this.pBxIcon.Name = StringResolver.GetString(1998642244);
        this.HeaderMessageTable.SetRowSpan(this.pBxIcon, 6);
        this.pBxIcon.Size = new System.Drawing.Size(50, 101);
        this.pBxIcon.TabIndex = 0;
        // 
        // panelLinkLabelClicker
        // 
        this.panelLinkLabelClicker.AutoSize = true;
        this.panelLinkLabelClicker.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panelLinkLabelClicker.Controls.Add(this.lblTitle);
        this.panelLinkLabelClicker.Controls.Add(this.lblLinkLabel);
        this.panelLinkLabelClicker.Location = new System.Drawing.Point(95, 83);
        this.panelLinkLabelClicker.Margin = new System.Windows.Forms.Padding(15, 11, 20, 0);
        this.panelLinkLabelClicker.Name = StringResolver.GetString(1998638640);
        this.panelLinkLabelClicker.Size = new System.Drawing.Size(163, 20);
        this.panelLinkLabelClicker.TabIndex = 13;
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lblTitle.Location = new System.Drawing.Point(0, 0);
        this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
        this.lblTitle.Name = StringResolver.GetString(1999192122);
        this.lblTitle.Size = new System.Drawing.Size(95, 20);
        this.lblTitle.TabIndex = 0;
        this.lblTitle.Text = StringResolver.GetString(1999192122);
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblLinkLabel
        // 
        this.lblLinkLabel.AutoSize = true;
        this.lblLinkLabel.BackColor = System.Drawing.Color.White;
        this.lblLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblLinkLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lblLinkLabel.ForeColor = System.Drawing.Color.FromArgb(57, 129, 202);
        this.lblLinkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblLinkLabel.UnderlineOnHover = true;
        this.lblLinkLabel.Location = new System.Drawing.Point(95, 0);
        this.lblLinkLabel.Margin = new System.Windows.Forms.Padding(0);
        this.lblLinkLabel.Name = StringResolver.GetString(1999192264);
        this.lblLinkLabel.Size = new System.Drawing.Size(68, 20);
        this.lblLinkLabel.TabIndex = 5;
        this.lblLinkLabel.Text = StringResolver.GetString(1999192264);
        this.lblLinkLabel.Click += new System.EventHandler((sender, e) => UrlLauncher.OpenUrlWithUtm(this.lblLinkLabel.Text));
        // 
        // panelDetails
        // 
        this.panelDetails.AutoSize = true;
        this.panelDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panelDetails.BackColor = System.Drawing.Color.White;
        this.panelDetails.ColumnCount = 2;
        this.panelDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.panelDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
        this.panelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelDetails.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.panelDetails.Location = new System.Drawing.Point(100, 36);
        this.panelDetails.Margin = new System.Windows.Forms.Padding(20, 0, 20, 0);
        this.panelDetails.Name = StringResolver.GetString(1999192280);
        this.panelDetails.RowCount = 1;
        this.panelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
        this.panelDetails.Size = new System.Drawing.Size(509, 10);
        this.panelDetails.TabIndex = 10;
        // 
        // tbxText
        // 
        this.tbxText.AutoSize = true;
        this.tbxText.BackColor = System.Drawing.Color.White;
        this.tbxText.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tbxText.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.tbxText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.tbxText.Location = new System.Drawing.Point(95, 46);
        this.tbxText.Margin = new System.Windows.Forms.Padding(15, 0, 20, 0);
        this.tbxText.Name = StringResolver.GetString(1999192299);
        this.tbxText.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.tbxText.Size = new System.Drawing.Size(514, 26);
        this.tbxText.TabIndex = 1;
        this.tbxText.Text = StringResolver.GetString(1999192299);
        // 
        // btnNO
        // 
        this.btnNO.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.btnNO.BackColor = System.Drawing.Color.White;
        this.btnNO.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btnNO.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btnNO.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btnNO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnNO.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.btnNO.ButtonImage = null;
        this.btnNO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnNO.Dimmed = false;
        this.btnNO.Location = new System.Drawing.Point(486, 152);
        this.btnNO.Margin = new System.Windows.Forms.Padding(4);
        this.btnNO.Name = StringResolver.GetString(1998641966);
        this.btnNO.Size = new System.Drawing.Size(130, 30);
        this.btnNO.TabIndex = 3;
        this.btnNO.Text = StringResolver.GetString(1998641966);
        this.btnNO.UseVisualStyleBackColor = false;
        this.btnNO.Click += new System.EventHandler(this.button_Click);
        // 
        // btnYES2
        // 
        this.btnYES2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.btnYES2.BackColor = System.Drawing.Color.White;
        this.btnYES2.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btnYES2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btnYES2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btnYES2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnYES2.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.btnYES2.ButtonImage = null;
        this.btnYES2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnYES2.Dimmed = false;
        this.btnYES2.Location = new System.Drawing.Point(210, 152);
        this.btnYES2.Margin = new System.Windows.Forms.Padding(4);
        this.btnYES2.Name = StringResolver.GetString(1998641938);
        this.btnYES2.Size = new System.Drawing.Size(130, 30);
        this.btnYES2.TabIndex = 1;
        this.btnYES2.Text = StringResolver.GetString(1998641938);
        this.btnYES2.UseVisualStyleBackColor = false;
        this.btnYES2.Visible = false;
        this.btnYES2.Click += new System.EventHandler(this.button_Click);
        // 
        // MessageDialog3
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
        this.ClientSize = new System.Drawing.Size(629, 195);
        this.Controls.Add(this.HeaderMessageTable);
        this.Controls.Add(this.btnYES);
        this.Controls.Add(this.btnNO);
        this.Controls.Add(this.btnYES2);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.GetString(1999192318);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Load += new System.EventHandler(this.Modal_Load);
        this.HeaderMessageTable.ResumeLayout(false);
        this.HeaderMessageTable.PerformLayout();
        this.panelLinkLabelClicker.ResumeLayout(false);
        this.panelLinkLabelClicker.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
