/*
 * A checkable WinForms label that shows its checked or unchecked state as a background bitmap and
 * exposes itself through IVisualElement. A click toggles Checked. That repaints through SetColors
 * and then raises the listeners added with AddClickListener. In popup mode a click opens a
 * TipPopup instead and leaves the state alone. SetColors picks the padding, background image, text
 * colour and popup icon from the compact, popup, checked and enabled flags, so each setter that
 * changes one of them calls it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ActionLabel : Label, IVisualElement
{
    /* PRIVATE */
    private event EventHandler statusChanged;
    private bool status = false;
    private bool popupMode = false;
    private bool inToolbar = false;
    private AutoScaleMode autoScaleMode = default;
    private int WM_CANCELMODE = 0x1F;
    private int WM_LBUTTONDBLCLK = 0x203;
    private IContainer components = null;

    public ActionLabel()
    {
        InitializeComponent();
        //
        TextFont = new Font("Segoe UI", 11.25F, TextFont.Style);
        BackgroundImageLayout = ImageLayout.None;
        SetColors();
    }

    public void AddClickListener(EventHandler handler)
    {
        statusChanged += handler;
    }

    public void RemoveClickListener(EventHandler handler)
    {
        statusChanged -= handler;
    }

    protected override void WndProc(ref Message m)
    {
        // A double-click is consumed here and never reaches base.WndProc, so the base label does
        // no processing for it.
        if (m.Msg == WM_LBUTTONDBLCLK)
        {
            m.Msg = WM_CANCELMODE;
            return;
        }

        base.WndProc(ref m);
    }

    [DefaultValue(typeof(Padding), "0, 10, 6, 0")]
    public Padding OuterMargin
    {
        get { return Margin; }
        set { Margin = value; }
    }

    [DefaultValue(typeof(Padding), "22, 0, 6, 0")]
    public Padding ContentPadding
    {
        get { return Padding; }
        set { Padding = value; }
    }

    [DefaultValue(typeof(Font), "Segoe UI, 11.25pt")]
    public Font TextFont
    {
        get { return base.Font; }
        set { base.Font = value; }
    }

    [DefaultValue(typeof(Color), "0, 0, 0")]
    public Color TextColor
    {
        get { return base.ForeColor; }
        set { base.ForeColor = value; }
    }

    [Category("Ralvilor"),
     Browsable(true),
     DefaultValue(false)]
    public bool Checked
    {
        get { return status; }
        set
        {
            // The equality guard means assigning the same value repaints nothing and raises no
            // event; SetColors runs first so listeners already see the new look.
            if (status != value)
            {
                status = value;
                SetColors();
                if (statusChanged != null)
                    statusChanged(this, EventArgs.Empty);
            }
        }
    }

    [Category("Ralvilor"),
     Browsable(true),
     DefaultValue(false),
    ]
    public bool Compact
    {
        get { return inToolbar; }
        set
        {
            if (inToolbar != value)
            {
                inToolbar = value;
                SetColors();
            }
        }
    }

    [Category("Ralvilor"),
     DefaultValue(false)]
    public bool PopupMode
    {
        get { return popupMode; }
        set
        {
            // Unlike Checked and Compact, this setter reapplies SetColors even when the value is
            // unchanged.
            popupMode = value;
            SetColors();
        }
    }

    string language = "Evo";
    [Category("Ralvilor"),
     DefaultValue("Evo")]
    public string ThemeName
    {
        get { return language; }
        set
        {
            // Accepts only Evo, EN, null or empty; anything else throws before the field changes.
            // A valid value only repaints and does not re-pick the popup icon, which SetColors
            // sets only while Image is null.
            if (value != "Evo" && value != "EN" && (!string.IsNullOrEmpty(value)))
                throw new Exception("LanguageMenu not valid");
            else
                language = value;
            Invalidate();
        }
    }

    protected override void OnClick(EventArgs e)
    {
        if (popupMode)
        {
            // Places the popup 30 pixels right of the label's left edge, at its bottom: a label at
            // screen (100, 200) with height 25 opens it at (130, 225).
            Point loc = PointToScreen(default(Point));
            loc.Offset(30, Height);
            TipPopup f = new TipPopup(false, loc, ThemeName);
            f.Show(Parent);
        }
        else
            Checked = !Checked;

        // Calling base last means Click subscribers see the already toggled Checked value.
        base.OnClick(e);
    }
    protected override void OnEnabledChanged(EventArgs e)
    {
        SetColors();
        base.OnEnabledChanged(e);
    }

    void SetColors()
    {
        if (inToolbar)
        {
            // Compact mode reserves wider left padding for the toolbar bitmap and derives the
            // disabled look from that same bitmap; the text colour is left untouched.
            ContentPadding = new Padding(42, 0, 6, 0);
            if (Enabled)
                BackgroundImage = status ? ImageResources.GetBitmap081() : ImageResources.GetBitmap082();
            else
                BackgroundImage = ToolStripRenderer.CreateDisabledImage(status ? ImageResources.GetBitmap081() : ImageResources.GetBitmap082());
        }
        else
        {
            ContentPadding = new Padding(22, 1, 6, 0);
            if (Enabled)
            {
                BackgroundImage = status ? ImageResources.GetBitmap047() : ImageResources.GetBitmap086();
                TextColor = popupMode ? SystemColors.ButtonShadow : Color.Black;
            }
            else
            {
                BackgroundImage = status ? ImageResources.GetBitmap048() : ImageResources.GetBitmap087();
                TextColor = Color.Black;
            }
        }

        // The Image null check keeps this to one run while the icon stays set, so the trailing
        // spaces that make room for the right-aligned icon are appended once.
        if (popupMode && Image == null)
        {
            Image = language == "EN" ? ImageResources.GetBitmap134() : ImageResources.GetBitmap133();
            ImageAlign = ContentAlignment.MiddleRight;
            Text = Text + "      ";
        }
    }

    public bool IsChecked()
    {
        return status;
    }

    public AutoScaleMode GetScaleMode() => autoScaleMode;

    public void SetScaleMode(AutoScaleMode m) => autoScaleMode = m;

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
        components = new Container();
    }

    Control.ControlCollection IVisualElement.GetControls() => Controls;

    Point IVisualElement.GetLocation() => Location;

    void IVisualElement.SetLocation(Point value) => Location = value;

    int IVisualElement.GetWidth() => Width;

    void IVisualElement.SetWidth(int value) => Width = value;

    int IVisualElement.GetHeight() => Height;

    void IVisualElement.SetHeight(int value) => Height = value;

    object IVisualElement.GetTag() => Tag;

    /// <summary>
    /// An unchecked label counts as empty to IVisualElement consumers.
    /// </summary>
    bool IVisualElement.IsEmpty() => !IsChecked();

    void IVisualElement.SetTag(object value) => Tag = value;

    bool IVisualElement.GetVisible() => Visible;

    void IVisualElement.SetVisible(bool value) => Visible = value;

    bool IVisualElement.GetEnabled() => Enabled;

    void IVisualElement.SetEnabled(bool value) => Enabled = value;

    Padding IVisualElement.GetMargin() => Margin;

    void IVisualElement.SetMargin(Padding value) => Margin = value;
}
