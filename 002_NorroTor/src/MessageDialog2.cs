/*
 * A modal message form with an icon, a message label, an optional checkable caption and up to
 * three buttons. The caller sets the message, buttons, icon and caption visibility, then shows the
 * form. OnButtonClick maps the clicked button, read against the current MessageBoxButtons value,
 * to a DialogResult. It also stores the caption's checked state, which GetKeepOpen returns
 * afterwards. The form height follows the message panel through its Resize handler, and the
 * buttons are anchored to the bottom right, so they follow that height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Class MessageDialog2. This class cannot be inherited.
/// Implements the <see cref="System.Windows.Forms.Form" />
/// </summary>
/// <seealso cref="System.Windows.Forms.Form" />
public sealed class MessageDialog2 : Form
{
	/// <summary>
	/// Written only by SetButtons. OnButtonClick reads it to turn a clicked button into a
	/// DialogResult.
	/// </summary>
	private MessageBoxButtons buttons;
    private MessageBoxIcon icon;
    private bool keepOpen;
    private IContainer components;
    private RoundedButton btnCancel;
    private RoundedButton btnOk;
    private UnderlineLabel lblMessage;
    /// <summary>
    /// A label control used as the picture: SetIcon puts the icon bitmap into its Image and sizes
    /// its width to it.
    /// </summary>
    private UnderlineLabel pbxIcon;
    /// <summary>
    /// The checkable caption; its Checked state is copied into keepOpen when any button is clicked.
    /// </summary>
    private ActionLabel hlbAccept;
    private TableLayoutPanel tlpMessage;
    private RoundedButton btnNo;
    /// <summary>
    /// Initializes a new instance of the <see cref="MessageDialog2"/> class.
    /// </summary>
    public MessageDialog2()
    {
        InitializeComponent();
        // The caption starts hidden and keepOpen starts false, so GetKeepOpen is false unless the
        // caller shows the caption and the user checks it.
        SetCaptionVisible(false);
        SetKeepOpen(false);
        // Replaces the designer text of the caption with a translated resource string.
        hlbAccept.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642283));
        // Keeps the message row at least 60 pixels high, which matches the 50-pixel icon plus its
        // margins even for a one-line message.
        lblMessage.MinimumSize = new Size(lblMessage.Width, 60);
    }
    /// <summary>
    /// Gets the text.
    /// </summary>
    /// <returns>System.String.</returns>
    public string GetMessage()
    {
        return lblMessage.Text;
    }
    /// <summary>
    /// Sets the text.
    /// </summary>
    /// <param name="value">The text.</param>
    public void SetMessage(string value)
    {
        lblMessage.Text = value;
    }

    /// <summary>
    /// Gets the buttons.
    /// </summary>
    /// <returns>MessageBoxButtons.</returns>
    public MessageBoxButtons GetButtons()
    {
        return buttons;
    }

    /// <summary>
    /// Sets the buttons.
    /// </summary>
    /// <param name="value">The buttons.</param>
    public void SetButtons(MessageBoxButtons value)
    {
        buttons = value;
        // The dialog's height follows the message panel and the anchored buttons follow it, but
        // Mono lays out only visible controls: the hidden buttons, whose places are the slots
        // below, are put on the row of btnOk first.
        btnCancel.Top = btnNo.Top = btnOk.Top;
        // The designer places OK at x 115, Cancel at 253 and No at 391, the right edge. Each case
        // moves buttons relative to those current places, so a second call would start from the
        // already-moved places.
        switch (buttons)
        {
            case MessageBoxButtons.OK:
                // A single OK button takes the rightmost slot. It is both the Enter and the Esc
                // button, so Esc also yields OK.
                btnOk.Location = btnNo.Location;
                btnOk.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642191), StringResolver.GetString(1998642217), false);
                AcceptButton = btnOk;
                CancelButton = btnOk;
                break;
            case MessageBoxButtons.OKCancel:
                btnCancel.Visible = true;
                // btnOk moves to the middle slot and btnCancel moves to the right slot.
                btnOk.Location = btnCancel.Location;
                btnCancel.Location = btnNo.Location;
                btnOk.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642230), StringResolver.GetString(1998642217), false);
                btnCancel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642384), StringResolver.GetString(1998642422), false);
                AcceptButton = btnOk;
                CancelButton = btnCancel;
                break;
            case MessageBoxButtons.YesNo:
                btnCancel.Visible = true;
                // In YesNo mode btnCancel acts as the No button: OnButtonClick maps it to
                // DialogResult.No.
                btnOk.Location = btnCancel.Location;
                btnCancel.Location = btnNo.Location;
                btnOk.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642307), StringResolver.GetString(1998642338), false);
                btnCancel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642344), StringResolver.GetString(1998641994), false);
                AcceptButton = btnOk;
                CancelButton = btnCancel;
                break;
            case MessageBoxButtons.YesNoCancel:
                // All three buttons stay in their designer slots. btnCancel takes the same texts
                // it has in YesNo mode, and btnNo takes the texts btnCancel has in OKCancel mode.
                // btnNo is therefore the Esc button and gives DialogResult.Cancel.
                btnCancel.Visible = true;
                btnNo.Visible = true;
                btnOk.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642307), StringResolver.GetString(1998642338), false);
                btnCancel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642344), StringResolver.GetString(1998641994), false);
                btnNo.Text = ControlLocalizer.Translate(StringResolver.GetString(1998642384), StringResolver.GetString(1998642422), false);
                AcceptButton = btnOk;
                CancelButton = btnNo;
                break;
        }
    }
    /// <summary>
    /// Gets the caption text.
    /// </summary>
    /// <returns>System.String.</returns>
    public string GetCaption()
    {
        return hlbAccept.Text;
    }
    /// <summary>
    /// Sets the caption text.
    /// </summary>
    /// <param name="value">The text.</param>
    public void SetCaption(string value)
    {
        hlbAccept.Text = value;
    }
    /// <summary>
    /// Gets the icon.
    /// </summary>
    /// <returns>MessageBoxIcon.</returns>
    public MessageBoxIcon GetIcon()
    {
        return icon;
    }
    /// <summary>
    /// Sets the icon.
    /// </summary>
    /// <param name="value">The icon.</param>
    public void SetIcon(MessageBoxIcon value)
    {
        icon = value;
        // The previous bitmap is disposed before a new one is loaded, so each call releases the
        // image it replaces.
        if (pbxIcon.Image != null)
        {
            pbxIcon.Image.Dispose();
        }
        switch (icon)
        {
            case MessageBoxIcon.None:
                pbxIcon.Image = null;
                break;
            case MessageBoxIcon.Hand:
                pbxIcon.Image = ImageResources.GetBitmap192();
                break;
            case MessageBoxIcon.Question:
                pbxIcon.Image = ImageResources.GetBitmap195();
                break;
            case MessageBoxIcon.Exclamation:
                pbxIcon.Image = ImageResources.GetBitmap193();
                break;
            case MessageBoxIcon.Asterisk:
                pbxIcon.Image = ImageResources.GetBitmap194();
                break;
        }
        if (pbxIcon.Image != null)
        {
            // With no image, for example for MessageBoxIcon.None, the width stays as it was.
            pbxIcon.Width = pbxIcon.Image.Width;
        }
    }
    /// <summary>
    /// Gets whether the caption is visible.
    /// </summary>
    public bool IsCaptionVisible()
    {
        return hlbAccept.Visible;
    }
    /// <summary>
    /// Sets whether the caption is visible.
    /// </summary>
    /// <param name="value">if set to <c>true</c> the caption is shown.</param>
    public void SetCaptionVisible(bool value)
    {
        hlbAccept.Visible = value;
    }
    /// <summary>
    /// Gets whether the caption option was checked when the dialog was closed.
    /// </summary>
    public bool GetKeepOpen()
    {
        return keepOpen;
    }
    /// <summary>
    /// Private; it is called only from the constructor and OnButtonClick.
    /// </summary>
    private void SetKeepOpen(bool value)
    {
        keepOpen = value;
    }
    private void OnFormLoad(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(Handle, 16777215);
    }
    private void OnMessagePanelResize(object sender, EventArgs e)
    {
        // New height is the panel height, plus twice its bottom margin, plus the button height.
        // With the designer sizes that is 103 + 15 * 2 + 30 = 163.
        ClientSize = new Size(ClientSize.Width, tlpMessage.Height + tlpMessage.Margin.Bottom * 2 + btnOk.Height);
    }
    private void OnButtonClick(object sender, EventArgs e)
    {
        // The same button yields a different result depending on the mode: btnOk gives OK, or Yes
        // in the YesNo modes.
        switch (buttons)
        {
            case MessageBoxButtons.OK:
                DialogResult = DialogResult.OK;
                break;
            case MessageBoxButtons.OKCancel:
                if (sender.Equals(btnOk))
                {
                    DialogResult = DialogResult.OK;
                    break;
                }
                DialogResult = DialogResult.Cancel;
                break;
            case MessageBoxButtons.YesNo:
            case MessageBoxButtons.YesNoCancel:
                if (sender.Equals(btnOk))
                {
                    DialogResult = DialogResult.Yes;
                    break;
                }
                // Any other sender in these modes is btnNo, which gives Cancel.
                if (sender.Equals(btnCancel))
                {
                    DialogResult = DialogResult.No;
                    break;
                }
                DialogResult = DialogResult.Cancel;
                break;
        }
        // This runs after DialogResult is set; the modal form closes only after the handler
        // returns, so the checked state is stored before the caller reads it.
        SetKeepOpen(hlbAccept.Checked);
    }

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds a two-column table docked at the top. The icon sits in an auto-width first column and
    /// the message fills the second. The caption sits below the message. The three flat buttons are
    /// anchored to the bottom right, with No and Cancel hidden.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        tlpMessage = new TableLayoutPanel();
        pbxIcon = new UnderlineLabel(components);
        hlbAccept = new ActionLabel();
        lblMessage = new UnderlineLabel(components);
        btnNo = new RoundedButton();
        btnCancel = new RoundedButton();
        btnOk = new RoundedButton();
        tlpMessage.SuspendLayout();
        SuspendLayout();
        tlpMessage.AutoSize = true;
        tlpMessage.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        tlpMessage.BackColor = Color.White;
        tlpMessage.ColumnCount = 2;
        tlpMessage.ColumnStyles.Add(new ColumnStyle());
        tlpMessage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        tlpMessage.Controls.Add(pbxIcon, 0, 0);
        tlpMessage.Controls.Add(hlbAccept, 1, 1);
        tlpMessage.Controls.Add(lblMessage, 1, 0);
        tlpMessage.Dock = DockStyle.Top;
        tlpMessage.Location = new Point(0, 0);
        tlpMessage.Margin = new Padding(20, 20, 20, 15);
        tlpMessage.Name = StringResolver.GetString(1998642618);
        tlpMessage.RowCount = 2;
        tlpMessage.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        tlpMessage.RowStyles.Add(new RowStyle());
        tlpMessage.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tlpMessage.Size = new Size(534, 103);
        tlpMessage.TabIndex = 0;
        tlpMessage.Resize += new EventHandler(OnMessagePanelResize);
        pbxIcon.Dock = DockStyle.Fill;
        pbxIcon.Font = new Font(StringResolver.GetString(1998642436), 9f);
        pbxIcon.ImageAlign = ContentAlignment.TopCenter;
        pbxIcon.Location = new Point(20, 10);
        pbxIcon.Margin = new Padding(20, 10, 15, 2);
        pbxIcon.Name = StringResolver.GetString(1998642244);
        pbxIcon.Size = new Size(50, 50);
        pbxIcon.TabIndex = 0;
        hlbAccept.SetScaleMode(AutoScaleMode.Inherit);
        hlbAccept.AutoSize = true;
        hlbAccept.BackgroundImageLayout = ImageLayout.None;
        hlbAccept.Location = new Point(105, 62);
        hlbAccept.OuterMargin = new Padding(20, 0, 3, 20);
        hlbAccept.Name = StringResolver.GetString(1998642003);
        hlbAccept.ContentPadding = new Padding(22, 1, 6, 0);
        hlbAccept.Size = new Size(129, 21);
        hlbAccept.TabIndex = 2;
        hlbAccept.Text = StringResolver.GetString(1998642019);
        hlbAccept.Visible = false;
        lblMessage.AutoSize = true;
        lblMessage.Dock = DockStyle.Fill;
        lblMessage.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblMessage.Location = new Point(100, 10);
        lblMessage.Margin = new Padding(15, 10, 20, 20);
        lblMessage.Name = StringResolver.GetString(1998642033);
        lblMessage.Size = new Size(414, 32);
        lblMessage.TabIndex = 1;
        lblMessage.Text = StringResolver.GetString(1998641926);
        lblMessage.TextAlign = ContentAlignment.MiddleLeft;
        btnNo.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        btnNo.BackColor = Color.White;
        btnNo.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        btnNo.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        btnNo.FlatStyle = FlatStyle.Flat;
        btnNo.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnNo.ButtonImage = null;
        btnNo.Dimmed = false;
        btnNo.Location = new Point(391, 190);
        btnNo.Margin = new Padding(4);
        btnNo.Name = StringResolver.GetString(1998641938);
        btnNo.Size = new Size(130, 30);
        btnNo.TabIndex = 3;
        btnNo.Text = StringResolver.GetString(1998641938);
        btnNo.UseVisualStyleBackColor = false;
        btnNo.Visible = false;
        btnNo.Click += new EventHandler(OnButtonClick);
        btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        btnCancel.BackColor = Color.White;
        btnCancel.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        btnCancel.FlatStyle = FlatStyle.Flat;
        btnCancel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnCancel.ButtonImage = null;
        btnCancel.Dimmed = false;
        btnCancel.Location = new Point(253, 190);
        btnCancel.Margin = new Padding(4);
        btnCancel.Name = StringResolver.GetString(1998641948);
        btnCancel.Size = new Size(130, 30);
        btnCancel.TabIndex = 2;
        btnCancel.Text = StringResolver.GetString(1998641948);
        btnCancel.UseVisualStyleBackColor = false;
        btnCancel.Visible = false;
        btnCancel.Click += new EventHandler(OnButtonClick);
        btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        btnOk.BackColor = Color.White;
        btnOk.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        btnOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        btnOk.FlatStyle = FlatStyle.Flat;
        btnOk.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnOk.ButtonImage = null;
        btnOk.Dimmed = false;
        btnOk.Location = new Point(115, 190);
        btnOk.Margin = new Padding(4);
        btnOk.Name = StringResolver.GetString(1998641966);
        btnOk.Size = new Size(130, 30);
        btnOk.TabIndex = 1;
        btnOk.Text = StringResolver.GetString(1998641966);
        btnOk.UseVisualStyleBackColor = false;
        btnOk.Click += new EventHandler(OnButtonClick);
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.FromArgb(249, 249, 249);
        ClientSize = new Size(534, 233);
        Controls.Add(tlpMessage);
        Controls.Add(btnNo);
        Controls.Add(btnCancel);
        Controls.Add(btnOk);
        Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringResolver.GetString(1998641976);
        ShowIcon = false;
        StartPosition = FormStartPosition.CenterParent;
        Load += new EventHandler(OnFormLoad);
        tlpMessage.ResumeLayout(false);
        tlpMessage.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
