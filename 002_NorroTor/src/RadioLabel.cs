/*
 * A label that acts as a radio button: a click checks it, and checking it unchecks every other
 * RadioLabel under the same parent. Its background image is one of four bitmaps, chosen by the
 * checked and enabled states. Listeners added through AddClickListener run whenever Checked really
 * changes, including when a sibling clears it. Double-click messages are dropped in WndProc. Its
 * geometry, visibility, tag and margin are also exposed through IVisualElement, which reports the
 * label as empty while it is unchecked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class RadioLabel : Label, IVisualElement
{
    private EventHandler CheckedChangedEH;

    private bool _Checked;

    private AutoScaleMode _AutoScaleMode;
    /// <summary>The IContainer for this control used to handle component disposal.</summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Win32 message identifiers: 0x1F is WM_CANCELMODE and 0x203 is WM_LBUTTONDBLCLK.
    /// </summary>
    private int WM_CANCELMODE = 0x1F;
    private int WM_LBUTTONDBLCLK = 0x203;

    public RadioLabel() : base()
    {
        InitializeComponent();

        // LabelFont is read before it is assigned, so the new font keeps the style of the
        // inherited font and changes only the family and size.
        LabelFont = new Font("Segoe UI", 11.25f, LabelFont.Style);
        InnerPadding = new Padding(20, 0, 0, 0);
        BackgroundImageLayout = ImageLayout.None;

        // Sets the initial unchecked image, since the Checked setter only redraws when the value
        // changes.
        UpdateImage();
    }

    public void AddClickListener(EventHandler value)
    {
        CheckedChangedEH += value;
    }

    public void RemoveClickListener(EventHandler value)
    {
        CheckedChangedEH -= value;
    }

    protected override void WndProc(ref Message m)
    {
        // A left double-click is relabelled as cancel-mode and is not forwarded to base.WndProc,
        // so the label never runs its default double-click handling; every other message goes
        // through normally.
        if (m.Msg == WM_LBUTTONDBLCLK)
        {
            m.Msg = WM_CANCELMODE;
        }
        else
        {
            base.WndProc(ref m);
        }
    }

    [DefaultValue(typeof(Padding), "0, 10, 0, 0")]
    public Padding OuterMargin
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

    [DefaultValue(typeof(Padding), "20, 0, 0, 0")]
    public Padding InnerPadding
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

    [DefaultValue(typeof(Font), "Segoe UI, 11.25pt")]
    public Font LabelFont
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

    [System.ComponentModel.Category("Ralvilor")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(false)]
    public bool Checked
    {
        get { return _Checked; }
        set
        {
            // Skipping unchanged values keeps the sibling loop from recursing without end:
            // siblings that are already false return at once and raise no event.
            if (_Checked != value)
            {
                _Checked = value;
                UpdateImage();
                // Only checking spreads to siblings. Unchecking through code leaves the others
                // alone, so the group can end up with nothing checked.
                if (_Checked && Parent != null)
                    foreach (Control c in Parent.Controls)
                        if (c is RadioLabel && !c.Equals(this))
                            ((RadioLabel)c).Checked = false;

                // Siblings that flip to false raise their own listeners first, from inside the
                // loop, so this label's listeners run last and see the final group state.
                CheckedChangedEH?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
        // A click can only check the label; clicking one that is already checked does nothing to
        // it, which matches radio behavior.
        if (!Checked)
            Checked = !Checked;

        base.OnMouseClick(e);
    }

    protected override void OnEnabledChanged(EventArgs e)
    {
        // The image depends on Enabled, so it is swapped before base handlers run.
        UpdateImage();
        base.OnEnabledChanged(e);
    }

    /// <summary>
    /// Picks one of four bitmaps: enabled checked, enabled unchecked, disabled checked or disabled
    /// unchecked.
    /// </summary>
    private void UpdateImage()
    {
        if (Enabled)
            BackgroundImage = (_Checked ? ImageResources.GetBitmap065() : ImageResources.GetBitmap067());
        else
            BackgroundImage = (_Checked ? ImageResources.GetBitmap066() : ImageResources.GetBitmap068());
    }

    public bool GetCheckedState()
    {
        return _Checked;
    }

    public System.Windows.Forms.AutoScaleMode GetAutoScaleMode()
    {
        return _AutoScaleMode;
    }

    public void SetAutoScaleMode(System.Windows.Forms.AutoScaleMode value)
    {
        _AutoScaleMode = value;
    }

    /// <summary>Clean up any resources being used</summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>
    /// Initializes the Designer settings for this control.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
    }

    Control.ControlCollection IVisualElement.GetControls()
    {
        return Controls;
    }

    Point IVisualElement.GetLocation()
    {
        return Location;
    }

    void IVisualElement.SetLocation(Point value)
    {
        Location = value;
    }

    int IVisualElement.GetWidth()
    {
        return Width;
    }

    void IVisualElement.SetWidth(int value)
    {
        Width = value;
    }

    int IVisualElement.GetHeight()
    {
        return Height;
    }

    void IVisualElement.SetHeight(int value)
    {
        Height = value;
    }

    object IVisualElement.GetTag()
    {
        return Tag;
    }

    /// <summary>
    /// Unchecked counts as empty, so a group of radio labels reads as unanswered until one is
    /// chosen.
    /// </summary>
    bool IVisualElement.IsEmpty()
    {
        return !GetCheckedState();
    }

    void IVisualElement.SetTag(object value)
    {
        Tag = value;
    }

    bool IVisualElement.GetVisible()
    {
        return Visible;
    }

    void IVisualElement.SetVisible(bool value)
    {
        Visible = value;
    }

    bool IVisualElement.GetEnabled()
    {
        return Enabled;
    }

    void IVisualElement.SetEnabled(bool value)
    {
        Enabled = value;
    }

    Padding IVisualElement.GetMargin() => Margin;

    void IVisualElement.SetMargin(Padding value) => Margin = value;
}
