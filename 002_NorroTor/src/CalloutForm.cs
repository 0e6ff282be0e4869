/*
 * Shows a borderless callout bubble with a pointer arrow next to a given screen point. ShowAt
 * builds the form, can switch it to a restyled look, and sizes the border panel around the
 * auto-sized content table. It then picks an offset and an arrow side depending on whether the
 * bubble would cross the left or bottom screen edge, and shows it without blocking, owned by the
 * caller's window. Each close path sets _closing before Close so the Deactivate handler does not
 * act a second time. A non-info bubble also closes itself when it loses activation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NorroTor.BL.Project.Helpers;
using Label = System.Windows.Forms.Label;

public sealed partial class CalloutForm : Form
{
    private bool _isInfo;
    private bool _confirmed;
    /// <summary>
    /// True once Confirm has run. The OK button, the close label and Escape close the form without
    /// setting it.
    /// </summary>
    public bool IsConfirmed() { return _confirmed; }
    private void SetConfirmed(bool value) { _confirmed = value; }
    Image _arrowImage = ImageResources.GetBitmap104();
    /// <summary>
    /// Set before every Close in this class so CalloutForm_Deactivate, which can fire while the
    /// form is closing, returns early.
    /// </summary>
    private bool _closing;
    private IContainer components = null!;
    private Panel _borderPanel = null!;
    private TableLayoutPanel _contentTable = null!;
    private UnderlineLabel _messageLabel = null!;
    private RoundedButton _okButton = null!;
    private UnderlineLabel _closeLabel = null!;
    private TipsPanel _tipsPanel = null!;
    private UnderlineLabel _arrowLabel = null!;
    private UnderlineLabel _linkLabel = null!;
    private UnderlineLabel _iconLabel = null!;
    public CalloutForm()
    {
        InitializeComponent();
        // Runs after InitializeComponent so that every child control exists when it is localized.
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998711947));
    }
    public static CalloutForm ShowAt(string text, Point location,
   bool alignLeft, bool popAboveTarget, IWin32Window owner,
   bool isItInfo = false, PopupStyle style = PopupStyle.Classic, System.Drawing.Image? image = null)
    {
        var bubble = new CalloutForm();

        // The Modern look uses a 3-pixel padding band that BorderPanel_Paint fills with a gradient
        // frame. It also uses white content with black text and shows the link label.
        if (style == PopupStyle.Modern)
        {
            bubble._borderPanel.Padding = new Padding(3);

            bubble._contentTable.BackColor = Color.White;
            bubble._closeLabel.Image = ImageResources.GetBitmap103();
            bubble._arrowLabel.Image = ImageResources.GetBitmap105();

            bubble._borderPanel.Paint += bubble.BorderPanel_Paint;
            bubble._messageLabel.ForeColor = Color.Black;

            bubble._iconLabel.Image = ImageResources.GetBitmap080();
            bubble._iconLabel.Size = bubble._iconLabel.Image.Size;
            bubble._iconLabel.Margin = new Padding(25, 5, 5, 0);

            bubble._okButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998711964));
            bubble._linkLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998711627));

            bubble._linkLabel.Visible = true;

            bubble._okButton.FillColor = Color.FromArgb(8, 133, 174);
        }
        bubble._messageLabel.Text = text;

        // Applied after the style block, so a caller's image replaces the Modern icon as well.
        if (image != null)
        {
            bubble._iconLabel.Image = image;
            bubble._iconLabel.Size = bubble._iconLabel.Image.Size;
            bubble._iconLabel.Margin = new Padding(25, 5, 5, 0);
        }

        // Example: with padding 1 and a 330x163 table, the table sits at (1,1), the panel is
        // 332x165 and the form is 362x195. The extra 30 pixels leave room for the arrow outside
        // the panel.
        bubble._contentTable.Location = new Point(bubble._borderPanel.Padding.All, bubble._borderPanel.Padding.All);
        bubble._borderPanel.Size = new Size(bubble._contentTable.Width + (bubble._borderPanel.Padding.All * 2), bubble._contentTable.Height + (bubble._borderPanel.Padding.All * 2));
        bubble.Size = new Size(bubble._borderPanel.Width + 30, bubble._borderPanel.Height + 30);

        // boundaries of the screen
        var screenRect = Screen.GetBounds(location);

        // Default arrow corner before any flips. Each flip below mirrors it on one axis.
        var pos = HandlePosition.topright;

        int offsetX;
        int offsetY;

        // In this branch the arrow goes on a side edge, and the bubble is placed left of the point
        // with the arrow on the right. Example: at X=100 with a width of 362, 100-362 is past the
        // left edge, so the bubble moves right and the arrow flips to the left side.
        if (popAboveTarget)
        {
            pos = HandlePosition.topbottom;

            // small calculation to control if the bubble when popped up will get out form the screen
            // left screen boundary
            if ((location.X - bubble.Size.Width) < screenRect.Left || alignLeft)
            {
                offsetX = 0; // move it straight to the right
                pos = FlipHorizontal(pos);
            }
            else
                offsetX = -bubble.Size.Width; // pup it on the left

            // buttom bounnary
            if ((location.Y + bubble.Size.Height) > screenRect.Bottom)
            {
                // The point then sits 40 pixels above the bubble's bottom, which is next to the
                // flipped, lower side arrow.
                offsetY = -bubble.Size.Height + 40; // pop it up as much as we can
                pos = FlipVertical(pos);
            }
            else
                offsetY = -40; // small amount of greta
        }
        else
        {
            // width
            if ((location.X - bubble.Size.Width) < screenRect.Left || alignLeft)
            {
                // The arrow sits 15 pixels in from the panel's left edge, so pulling the bubble 40
                // left brings that corner under the point.
                offsetX = -40; // small amount of greta
                pos = FlipHorizontal(pos);
            }
            else
                offsetX = -bubble.Size.Width + 40; // move it to the left

            // hight
            if ((location.Y + bubble.Size.Height) > screenRect.Bottom)
            {
                // The bubble sits wholly above the point, and the arrow moves to the bottom edge.
                offsetY = -bubble.Size.Height;
                pos = FlipVertical(pos);
            }
            else
                offsetY = 0;
        }

        // Point is a struct, so only this local copy moves.
        location.Offset(offsetX, offsetY);

        // Needs the final form size set above, because the arrow coordinates are measured from the
        // form and panel edges.
        PlaceArrow(bubble, pos);

        bubble.Location = location;

        bubble._isInfo = isItInfo;
        // Non-modal, so the bubble is returned while it is still open. Callers read IsConfirmed
        // later.
        bubble.Show(owner);

        return bubble;
    }
    public void Confirm()
    {
        _closing = true;
        SetConfirmed(true);
        Close();
    }
    private void OkButton_Click(object sender, EventArgs e)
    {
        _closing = true;
        Close();
    }
    private void CloseLabel_Click(object sender, EventArgs e)
    {
        _closing = true;
        Close();
    }
    /// <summary>
    /// Losing activation closes ordinary bubbles, while info bubbles stay until they are closed
    /// explicitly.
    /// </summary>
    private void CalloutForm_Deactivate(object sender, EventArgs e)
    {
        if (_closing) return;

        if (!_isInfo)
            Close();
    }
    /// <summary>
    /// Swaps the left/right or top/bottom ending, which mirrors the arrow across the vertical axis.
    /// Applying it twice gives back the input.
    /// </summary>
    private static HandlePosition FlipHorizontal(HandlePosition des)
    {
        switch (des)
        {
            case HandlePosition.topleft: return HandlePosition.topright;
            case HandlePosition.bottomleft: return HandlePosition.bottomright;

            case HandlePosition.toptop: return HandlePosition.topbottom;
            case HandlePosition.bottomtop: return HandlePosition.bottombottom;

            case HandlePosition.topright: return HandlePosition.topleft;
            case HandlePosition.bottomright: return HandlePosition.bottomleft;

            case HandlePosition.topbottom: return HandlePosition.toptop;
            case HandlePosition.bottombottom: return HandlePosition.bottomtop;

            default: return des;
        }
    }
    /// <summary>
    /// Swaps the leading top/bottom word, which moves the arrow between the upper and lower half.
    /// </summary>
    private static HandlePosition FlipVertical(HandlePosition des)
    {
        switch (des)
        {
            case HandlePosition.topleft: return HandlePosition.bottomleft;
            case HandlePosition.bottomleft: return HandlePosition.topleft;

            case HandlePosition.toptop: return HandlePosition.bottomtop;
            case HandlePosition.bottomtop: return HandlePosition.toptop;

            case HandlePosition.topright: return HandlePosition.bottomright;
            case HandlePosition.bottomright: return HandlePosition.topright;

            case HandlePosition.topbottom: return HandlePosition.bottombottom;
            case HandlePosition.bottombottom: return HandlePosition.topbottom;

            default: return des;
        }
    }
    /// <summary>
    /// Rotates the label's current arrow image in place to face the chosen side. Corner arrows sit
    /// 15 pixels in from a panel edge, while side arrows sit at the form's left or right edge. Top
    /// corners use the image unrotated.
    /// </summary>
    private static void PlaceArrow(CalloutForm callout, HandlePosition des)
    {
        Image arrowB = callout._arrowLabel.Image;

        switch (des)
        {
            case HandlePosition.topleft:
                callout._arrowLabel.Location = new Point(callout._borderPanel.Left + 15, 0);
                break;
            case HandlePosition.topright:
                callout._arrowLabel.Location = new Point(callout._borderPanel.Left + callout._borderPanel.Width - 15 - callout._arrowLabel.Width, 0);
                break;
            case HandlePosition.bottomleft:
                arrowB.RotateFlip(RotateFlipType.Rotate180FlipX);
                callout._arrowLabel.Location = new Point(callout._borderPanel.Left + 15, callout.Height - callout._arrowLabel.Height);
                break;
            case HandlePosition.bottomright:
                arrowB.RotateFlip(RotateFlipType.Rotate180FlipX);
                callout._arrowLabel.Location = new Point(callout._borderPanel.Left + callout._borderPanel.Width - 15 - callout._arrowLabel.Width, callout.Height - callout._arrowLabel.Height);
                break;
            case HandlePosition.toptop:
                arrowB.RotateFlip(RotateFlipType.Rotate90FlipX);
                // The size is updated to the rotated dimensions so that height-based positions use
                // the turned image.
                callout._arrowLabel.Size = new Size(arrowB.Width, arrowB.Height);
                callout._arrowLabel.Location = new Point(0, callout._borderPanel.Top + 15);
                break;
            case HandlePosition.topbottom:
                arrowB.RotateFlip(RotateFlipType.Rotate270FlipX);
                callout._arrowLabel.Location = new Point(callout.Width - arrowB.Width, callout._borderPanel.Top + 15);
                break;
            case HandlePosition.bottomtop:
                arrowB.RotateFlip(RotateFlipType.Rotate90FlipX);
                callout._arrowLabel.Size = new Size(arrowB.Width, arrowB.Height);
                callout._arrowLabel.Location = new Point(0, callout._borderPanel.Top + callout._borderPanel.Height - 15 - callout._arrowLabel.Height);
                break;
            case HandlePosition.bottombottom:
                arrowB.RotateFlip(RotateFlipType.Rotate270FlipX);
                callout._arrowLabel.Size = new Size(arrowB.Width, arrowB.Height);
                callout._arrowLabel.Location = new Point(callout.Width - arrowB.Width, callout._borderPanel.Top + callout._borderPanel.Height - 15 - callout._arrowLabel.Height);
                break;
        }

        // The label gets a copy, and the rotated original is then disposed.
        callout._arrowLabel.Image = (Image)arrowB.Clone();
        callout._arrowLabel.Size = callout._arrowLabel.Image.Size;
        callout._arrowLabel.Visible = true;
        arrowB.Dispose();
    }
    /// <summary>
    /// Draws a four-colour gradient frame along the panel's diagonal. An inset pen as wide as the
    /// panel padding fills exactly the padding band around the content table.
    /// </summary>
    private void BorderPanel_Paint(object sender, PaintEventArgs e)
    {
        var colorBlend = new ColorBlend(3)
        {
            Colors =
            [
                Color.FromArgb(255, 201,61,223),
                Color.FromArgb(255, 18, 110, 190),
                Color.FromArgb(255, 75, 173, 122),
                Color.FromArgb(255, 252, 203, 87),

            ],
            Positions =
            [
                0f,0.35f,0.8f,1
            ]
        };

        using var gradientBrush = new LinearGradientBrush(
            new Point(0, 0),
            new Point(((sender as Control)!).Width, ((sender as Control)!).Height),
            colorBlend.Colors[0], colorBlend.Colors[3])
        {
            InterpolationColors = colorBlend
        };

        using var pen = new Pen(gradientBrush);
        pen.Alignment = PenAlignment.Inset;
        // This handler is attached only in the Modern style, where the padding is 3.
        pen.Width = (sender as Control)!.Padding.All;

        e.Graphics.DrawRectangle(pen, 0, 0, (sender as Control)!.Width, (sender as Control)!.Height);
    }
    /// <summary>
    /// Opens the address returned by the string resource.
    /// </summary>
    private void LinkLabel_Click(object sender, EventArgs e)
    {
        ImageHelpers.OpenUrl(StringResolver.GetString(1998711667));
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the controls. The content table auto-sizes between 330x132 and 500 pixels wide. The
    /// form and arrow backgrounds use Fuchsia, the TransparencyKey, so everything outside the panel
    /// and arrow image is see-through. Escape closes the form through the same _closing path.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalloutForm));
        _borderPanel = new Panel();
        _contentTable = new TableLayoutPanel();
        _messageLabel = new UnderlineLabel(components);
        _closeLabel = new UnderlineLabel(components);
        _iconLabel = new UnderlineLabel(components);
        _okButton = new RoundedButton();
        _linkLabel = new UnderlineLabel(components);
        _arrowLabel = new UnderlineLabel(components);
        _tipsPanel = new TipsPanel();
        _borderPanel.SuspendLayout();
        _contentTable.SuspendLayout();
        SuspendLayout();
        _borderPanel.BackColor = Color.White;
        _borderPanel.Controls.Add(_contentTable);
        _borderPanel.Location = new Point(15, 14);
        _borderPanel.Margin = new Padding(10);
        _borderPanel.Name = StringResolver.GetString(1998711574);
        _borderPanel.Padding = new Padding(1);
        _borderPanel.Size = new Size(337, 193);
        _borderPanel.TabIndex = 0;
        _contentTable.AutoSize = true;
        _contentTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        _contentTable.BackColor = Color.FromArgb(8, 133, 174);
        _contentTable.ColumnCount = 3;
        _contentTable.ColumnStyles.Add(new ColumnStyle());
        _contentTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        _contentTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        _contentTable.Controls.Add(_messageLabel, 1, 1);
        _contentTable.Controls.Add(_closeLabel, 2, 0);
        _contentTable.Controls.Add(_iconLabel, 0, 1);
        _contentTable.Controls.Add(_okButton, 0, 3);
        _contentTable.Controls.Add(_linkLabel, 1, 2);
        _contentTable.Location = new Point(0, 0);
        _contentTable.Margin = new Padding(1);
        _contentTable.MaximumSize = new Size(500, 0);
        _contentTable.MinimumSize = new Size(330, 132);
        _contentTable.Name = StringResolver.GetString(1998630004);
        _contentTable.RowCount = 4;
        _contentTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        _contentTable.RowStyles.Add(new RowStyle());
        _contentTable.RowStyles.Add(new RowStyle());
        _contentTable.RowStyles.Add(new RowStyle());
        _contentTable.Size = new Size(330, 163);
        _contentTable.TabIndex = 1;
        _messageLabel.AutoSize = true;
        _messageLabel.BackColor = Color.Transparent;
        _messageLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        _messageLabel.ForeColor = Color.White;
        _messageLabel.Location = new Point(79, 25);
        _messageLabel.Margin = new Padding(5, 5, 5, 10);
        _messageLabel.Name = StringResolver.GetString(1998711594);
        _messageLabel.Size = new Size(105, 20);
        _messageLabel.TabIndex = 0;
        _messageLabel.Text = StringResolver.GetString(1998711594);
        _messageLabel.UseMnemonic = false;
        _closeLabel.AutoSize = true;
        _closeLabel.Cursor = Cursors.Hand;
        _closeLabel.Dock = DockStyle.Fill;
        _closeLabel.Font = new Font(StringResolver.GetString(1998642436), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        _closeLabel.ForeColor = Color.White;
        _closeLabel.Image = ImageResources.GetBitmap102();
        _closeLabel.Location = new Point(313, 3);
        _closeLabel.Margin = new Padding(3, 3, 6, 0);
        _closeLabel.Name = StringResolver.GetString(1998711614);
        _closeLabel.Size = new Size(11, 17);
        _closeLabel.TabIndex = 2;
        _closeLabel.TextAlign = ContentAlignment.MiddleCenter;
        _closeLabel.Click += CloseLabel_Click;
        _iconLabel.Dock = DockStyle.Fill;
        _iconLabel.Font = new Font(StringResolver.GetString(1998642436), 9F);
        _iconLabel.Image = ImageResources.GetBitmap106();
        _iconLabel.ImageAlign = ContentAlignment.TopCenter;
        _iconLabel.Location = new Point(0, 20);
        _iconLabel.Margin = new Padding(0);
        _iconLabel.Name = StringResolver.GetString(1998711753);
        _iconLabel.Size = new Size(74, 60);
        _iconLabel.TabIndex = 3;
        _okButton.Anchor = AnchorStyles.Right;
        _okButton.AutoSize = true;
        _okButton.BackColor = Color.Transparent;
        _contentTable.SetColumnSpan(_okButton, 2);
        _okButton.Cursor = Cursors.Hand;
        _okButton.FlatAppearance.BorderSize = 0;
        _okButton.FlatStyle = FlatStyle.Flat;
        _okButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        _okButton.ForeColor = Color.White;
        _okButton.ButtonImage = null;
        _okButton.FillColor = Color.FromArgb(5, 94, 123);
        _okButton.HotFillColor = Color.FromArgb(6, 123, 161);
        _okButton.PressedFillColor = Color.FromArgb(6, 123, 161);
        _okButton.BorderColor = Color.FromArgb(188, 193, 211);
        _okButton.HotBorderColor = Color.WhiteSmoke;
        _okButton.Dimmed = false;
        _okButton.BorderRadius = 5;
        _okButton.Location = new Point(201, 116);
        _okButton.Margin = new Padding(5, 10, 5, 15);
        _okButton.Name = StringResolver.GetString(1998711775);
        _okButton.Padding = new Padding(20, 15, 20, 15);
        _okButton.Size = new Size(104, 32);
        _okButton.TabIndex = 1;
        _okButton.TabStop = false;
        _okButton.Text = StringResolver.GetString(1998711775);
        _okButton.UseVisualStyleBackColor = false;
        _okButton.Click += OkButton_Click;
        _linkLabel.AutoSize = true;
        _linkLabel.BackColor = Color.Transparent;
        _linkLabel.BackgroundImage = (Image)resources.GetObject(StringResolver.GetString(1998711790));
        _linkLabel.BackgroundImageLayout = ImageLayout.None;
        _linkLabel.Cursor = Cursors.Hand;
        _linkLabel.Dock = DockStyle.Fill;
        _linkLabel.Font = new Font(StringResolver.GetString(1998642436), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        _linkLabel.ForeColor = Color.FromArgb(64, 64, 64);
        _linkLabel.UnderlineOnHover = true;
        _linkLabel.Location = new Point(82, 85);
        _linkLabel.Margin = new Padding(8, 5, 5, 5);
        _linkLabel.Name = StringResolver.GetString(1998711691);
        _linkLabel.Padding = new Padding(18, 1, 1, 0);
        _linkLabel.Size = new Size(223, 16);
        _linkLabel.TabIndex = 4;
        _linkLabel.Text = StringResolver.GetString(1998711691);
        _linkLabel.TextAlign = ContentAlignment.MiddleLeft;
        _linkLabel.UseMnemonic = false;
        _linkLabel.Visible = false;
        _linkLabel.Click += LinkLabel_Click;
        _arrowLabel.BackColor = Color.Fuchsia;
        _arrowLabel.Font = new Font(StringResolver.GetString(1998642436), 9F);
        _arrowLabel.Image = ImageResources.GetBitmap104();
        _arrowLabel.Location = new Point(43, -1);
        _arrowLabel.Margin = new Padding(0);
        _arrowLabel.Name = StringResolver.GetString(1998711700);
        _arrowLabel.Size = new Size(24, 18);
        _arrowLabel.TabIndex = 9;
        _arrowLabel.Visible = false;
        _tipsPanel.BackColor = Color.FromArgb(248, 250, 252);
        _tipsPanel.Location = new Point(0, 2);
        _tipsPanel.Name = StringResolver.GetString(1998711716);
        _tipsPanel.Size = new Size(238, 375);
        _tipsPanel.TabIndex = 0;
        AutoScaleMode = AutoScaleMode.None;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        BackColor = Color.Fuchsia;
        ClientSize = new Size(363, 226);
        Controls.Add(_arrowLabel);
        Controls.Add(_borderPanel);
        FormBorderStyle = FormBorderStyle.None;
        Name = StringResolver.GetString(1998711738);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        Text = StringResolver.GetString(1998711738);
        TransparencyKey = Color.Fuchsia;
        Deactivate += CalloutForm_Deactivate;
        KeyDown += (sender, e) =>
        {
            if (e.KeyCode == Keys.Escape)
            {
                _closing = true;
                Close();
            }
        };
        _borderPanel.ResumeLayout(false);
        _borderPanel.PerformLayout();
        _contentTable.ResumeLayout(false);
        _contentTable.PerformLayout();
        ResumeLayout(false);
    }
}
