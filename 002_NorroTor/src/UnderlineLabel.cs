/*
 * Extends the standard label with a 9-point font from StringResolver, optional underlining on
 * hover, a lock-free list of click listeners, and interception of one window message. Mouse enter
 * saves the font style and mouse leave restores it, so the two handlers share FontStyleBeforeHover
 * and depend on that order. The IVisualElement members pass straight through to the matching
 * Control properties and are reachable only through an interface reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

public class UnderlineLabel : Label, IVisualElement
{
    /// <summary>
    /// Message numbers used by WndProc: doubleClickMessage selects the message to intercept, and
    /// cancelModeMessage is written over it.
    /// </summary>
    private int cancelModeMessage = 31;
    private int doubleClickMessage = 515;
    private EventHandler clickHandler;
    public FontStyle FontStyleBeforeHover;
    private Boolean underlineOnHover;

    public UnderlineLabel() : base()
    {
        this.InitializeComponent();

        // Keeps the existing Font.Style and replaces only the family and the size, which becomes 9
        // points.
        this.Font = new Font(StringResolver.GetString(1998642436), 9f, Font.Style);
    }

    public UnderlineLabel(System.ComponentModel.IContainer container)
    {
        container.Add(this);

        this.InitializeComponent();

        this.Font = new Font(StringResolver.GetString(1998642436), 9f, Font.Style);
    }

    /// <summary>
    /// Adds a handler without a lock. It combines the delegate it read with the new one and stores
    /// the result only if clickHandler still holds that value. If another thread changed it in
    /// between, CompareExchange returns the newer value and the loop retries with it.
    /// </summary>
    public void AddClickListener(EventHandler handler)
    {
        EventHandler current = clickHandler;
        EventHandler original;
        do
        {
            original = current;
            EventHandler combined = (EventHandler)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange(ref clickHandler, combined, original);
        } while (current != original);
    }

    /// <summary>
    /// Uses the same retry loop as AddClickListener but with Delegate.Remove. Removing a handler
    /// that is not present leaves the list unchanged.
    /// </summary>
    public void RemoveClickListener(EventHandler handler)
    {
        EventHandler current = clickHandler;
        EventHandler original;
        do
        {
            original = current;
            EventHandler remaining = (EventHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange(ref clickHandler, remaining, original);
        } while (current != original);
    }

    protected override void WndProc(ref Message m)
    {

        // Every message other than doubleClickMessage (515) goes to the base Label unchanged.
        if (m.Msg != doubleClickMessage)
        {
            base.WndProc(ref m);
            return;
        }



        // The intercepted message never reaches base.WndProc; only its Msg field is rewritten to
        // cancelModeMessage before returning.
        m.Msg = cancelModeMessage;

    }

    [Category("Ralvilor")]
    [DefaultValue(false)]
    public Boolean UnderlineOnHover
    {
        get { return underlineOnHover; }
        set { underlineOnHover = value; }
    }

    /// <summary>
    /// Replaces the whole style rather than adding a flag. With true, a Bold font becomes Underline
    /// only; with false, it becomes Regular.
    /// </summary>
    public void SetUnderline(Boolean underline)
    {
        this.Font = new Font(this.Font, underline ? FontStyle.Underline : FontStyle.Regular);
    }

    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override Image BackgroundImage
    {
        get
        {
            return base.BackgroundImage;
        }
        set
        {
            base.BackgroundImage = value;
        }
    }

    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override ImageLayout BackgroundImageLayout
    {
        get
        {
            return base.BackgroundImageLayout;
        }
        set
        {
            base.BackgroundImageLayout = value;
        }
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        // The style is recorded even when underlining is off. For example, Bold becomes Bold |
        // Underline here and returns to Bold on leave.
        FontStyleBeforeHover = this.Font.Style;
        if (underlineOnHover == true)
            this.Font = new Font(this.Font, FontStyle.Underline | FontStyleBeforeHover);
        base.OnMouseEnter(e);
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        if (underlineOnHover == true)
            this.Font = new Font(this.Font, FontStyleBeforeHover);
        base.OnMouseLeave(e);
    }

    public virtual Boolean IsTextEmpty()
    {
        return string.IsNullOrEmpty(Text);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components = null;
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
    }

    Control.ControlCollection IVisualElement.GetControls()
    {
        return this.Controls;
    }

    Point IVisualElement.GetLocation()
    {
        return this.Location;
    }

    void IVisualElement.SetLocation(Point location)
    {
        this.Location = location;
    }

    int IVisualElement.GetWidth()
    {
        return this.Width;
    }

    void IVisualElement.SetWidth(int width)
    {
        this.Width = width;
    }

    int IVisualElement.GetHeight()
    {
        return this.Height;
    }

    void IVisualElement.SetHeight(int height)
    {
        this.Height = height;
    }

    Object IVisualElement.GetTag()
    {
        return this.Tag;
    }

    /// <summary>
    /// Returns false whatever the Text holds; IsTextEmpty is the method that checks Text.
    /// </summary>
    bool IVisualElement.IsEmpty()
    {
        return false;
    }

    void IVisualElement.SetTag(Object tag)
    {
        this.Tag = tag;
    }

    Boolean IVisualElement.GetVisible()
    {
        return this.Visible;
    }

    void IVisualElement.SetVisible(Boolean visible)
    {
        this.Visible = visible;
    }

    Boolean IVisualElement.GetEnabled()
    {
        return this.Enabled;
    }

    void IVisualElement.SetEnabled(Boolean enabled)
    {
        this.Enabled = enabled;
    }

    Padding IVisualElement.GetMargin()
    {
        return this.Margin;
    }

    void IVisualElement.SetMargin(Padding margin)
    {
        this.Margin = margin;
    }
}
