/*
 * Draws a label with its text on the left and a horizontal rule across the rest of its width. The
 * constructor sets the look: left-middle text, a top margin of 10, a 9-point font and a height of
 * 20. OnPaint draws the rule after the base label paints its text. The rule's starting x comes
 * from the text width, which is cached and measured again only when Text changes. The line style
 * and colour setters invalidate the control, so a change is repainted at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

public sealed class SeparatorLabel : UnderlineLabel
{
    public SeparatorLabel()
    {
        InitializeComponent();

        BackgroundImageLayout = ImageLayout.None;
        TextAlign = ContentAlignment.MiddleLeft;
        Margin = new Padding(0, 10, 0, 0);
        Padding = new Padding(0);
        ForeColor = Color.FromArgb(68, 68, 68);
        Font = new Font(StringResolver.GetString(1998642436), 9f);
        // A height of 20 puts the rule at y = 10, because OnPaint draws it at Height / 2.
        Height = 20;
    }

    private Size _textSize;
    private DashStyle _dashStyle;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Starts empty, so a label whose Text is also empty is never measured, and its rule starts at
    /// x = 0.
    /// </summary>
    private String _measuredText = string.Empty;
    private Color _lineColor = Color.FromArgb(235, 235, 235);

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        // A Custom dash style turns the rule off, so only the base label is painted.
        if (_dashStyle == DashStyle.Custom)
        {
            return;
        }
        if (_measuredText != Text)
        {
            _measuredText = Text;
            _textSize = TextRenderer.MeasureText(Text, Font);
            if (_textSize.Width > 0)
            {
                // This leaves a 4-pixel gap between text and rule: text measured 60 wide gives a
                // rule from x = 64 to Width. A zero-width measurement adds no gap.
                _textSize.Width += 4;
            }
        }
        Pen pen = new Pen(_lineColor);
        pen.DashStyle = _dashStyle;
        e.Graphics.DrawLine(pen, new Point(_textSize.Width, Height / 2), new Point(Width, Height / 2));
    }

    /// <summary>
    /// Another name for Margin; the default matches the top margin of 10 set in the constructor.
    /// </summary>
    [DefaultValue(typeof(Padding), "0, 10, 0, 0")]
    public Padding LineMargin
    {
        get
        {
            return Margin;
        }
        set
        {
            Margin = value;
        }
    }

    [DefaultValue(typeof(Padding), "0, 0, 0, 0")]
    public Padding LinePadding
    {
        get
        {
            return Padding;
        }
        set
        {
            Padding = value;
        }
    }

    [DefaultValue(typeof(Color), "64, 64, 64")]
    public Color TextColor
    {
        get
        {
            return base.ForeColor;
        }
        set
        {
            base.ForeColor = value;
        }
    }

    [DefaultValue(typeof(Font), "Segoe UI, 9pt")]
    public Font TextFont
    {
        get
        {
            return base.Font;
        }
        set
        {
            base.Font = value;
        }
    }

    [Category("Appearance")]
    [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override Image BackgroundImage
    {
        get
        {
            return base.BackgroundImage;
        }
        set
        {
            base.BackgroundImage = value;
            Invalidate();
        }
    }

    [Category("Appearance")]
    [DefaultValue(typeof(ImageLayout), "None"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override ImageLayout BackgroundImageLayout
    {
        get
        {
            return base.BackgroundImageLayout;
        }
        set
        {
            base.BackgroundImageLayout = value;
            Invalidate();
        }
    }

    [Category("Appearance")]
    [DefaultValue(typeof(DashStyle), "Solid")]
    public DashStyle LineDashStyle
    {
        get
        {
            return _dashStyle;
        }
        set
        {
            _dashStyle = value;
            Invalidate();
        }
    }

    [Category("Appearance")]
    [DefaultValue(typeof(Color), "235, 235, 235")]
    public Color LineColor
    {
        get
        {
            return _lineColor;
        }
        set
        {
            _lineColor = value;
            Invalidate();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
    }
}
