/*
 * Lays out child controls left to right, wrapping them into rows like a flow layout, and exposes
 * the panel through IVisualElement. Adding a child, removing one, resizing a child or resizing the
 * panel all lead to ArrangeControls, which recomputes every child's position from scratch. Height,
 * visibility and enabled state set through the interface are pushed down to every child. Text and
 * click listeners are forwarded to the children rather than kept on the panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class FlowPanel : UserControl, IVisualElement
{
    public FlowPanel()
    {
        this.InitializeComponent();
        base.ControlAdded += new ControlEventHandler(this.OnControlAdded);
        // Removal unhooks the SizeChanged handler added in OnControlAdded, so a detached child no
        // longer triggers relayout here, then reflows the remaining children.
        base.ControlRemoved += delegate (object sender, ControlEventArgs e)
        {
            e.Control.SizeChanged -= new EventHandler(this.OnChildSizeChanged);
            this.ArrangeControls();
        };
        base.Resize += new EventHandler(this.OnResize);
        this.AutoScroll = true;
    }

    private bool IsSelected()
    {
        return false;
    }

    int IVisualElement.GetHeight()
    {
        return base.Height;
    }

    void IVisualElement.SetHeight(int height)
    {
        base.Height = height;
        // Every child takes the panel's height, so all rows end up one child-height tall plus
        // margins.
        foreach (object child in this.Controls)
        {
            ((Control)child).Height = height;
        }
    }

    string IVisualElement.Text
    {
        get
        {
            // Text maps to the first child only; on an empty panel the getter yields an empty
            // string and the setter does nothing.
            if (this.Controls.Count <= 0)
            {
                return string.Empty;
            }
            return this.Controls[0].Text;
        }
        set
        {
            if (this.Controls.Count > 0)
            {
                this.Controls[0].Text = value;
            }
        }
    }

    bool IVisualElement.GetVisible()
    {
        return base.Visible;
    }

    void IVisualElement.SetVisible(bool visible)
    {
        base.Visible = visible;
        foreach (object child in this.Controls)
        {
            ((Control)child).Visible = visible;
        }
    }

    bool IVisualElement.GetEnabled()
    {
        return base.Enabled;
    }

    void IVisualElement.SetEnabled(bool enabled)
    {
        base.Enabled = enabled;
        foreach (object child in this.Controls)
        {
            ((Control)child).Enabled = enabled;
        }
    }

    void IVisualElement.AddClickListener(EventHandler handler)
    {
        // Only children implementing IVisualElement receive the handler, and they decide how to
        // attach it; other children get no click listener.
        foreach (object child in this.Controls)
        {
            IVisualElement element = child as IVisualElement;
            if (element != null)
            {
                element.AddClickListener(handler);
            }
        }
    }

    void IVisualElement.RemoveClickListener(EventHandler handler)
    {
        foreach (object child in this.Controls)
        {
            IVisualElement element = child as IVisualElement;
            if (element != null)
            {
                element.RemoveClickListener(handler);
            }
        }
    }

    private void OnResize(object sender, EventArgs e)
    {
        this.ArrangeControls();
    }

    private void OnControlAdded(object sender, ControlEventArgs e)
    {
        e.Control.SizeChanged += new EventHandler(this.OnChildSizeChanged);
        this.ArrangeControls();
    }

    private void OnChildSizeChanged(object sender, EventArgs e)
    {
        this.ArrangeControls();
    }

    private void ArrangeControls()
    {
        // Starting from the negated scroll offsets places children relative to the currently
        // scrolled view, so relayout while scrolled keeps content aligned.
        int x = -base.HorizontalScroll.Value;
        int y = -base.VerticalScroll.Value;
        int rowHeight = 0;
        // Reserves room for a vertical scrollbar whether or not one is shown.
        int availableWidth = base.Width - SystemInformation.VerticalScrollBarWidth;
        this.SuspendLayout();
        foreach (Control control in this.Controls)
        {
            control.SuspendLayout();
            // The x > 0 test means a row's first control is never wrapped, even if wider than the
            // space. Example: available width 183, controls 80 wide with margins 3: first left 3,
            // x 86; second 86+80=166 fits, left 89, x 172; third 172+80=252 wraps to a new row.
            if (x > 0 && x + control.Width > availableWidth)
            {
                x = 0;
                y += rowHeight;
                rowHeight = 0;
            }
            control.Left = x + control.Margin.Left;
            control.Top = y + control.Margin.Top;
            x += control.Width + control.Margin.Left + control.Margin.Right;
            rowHeight = Math.Max(control.Height + control.Margin.Top + control.Margin.Bottom, rowHeight);
            control.ResumeLayout(false);
        }
        // Each child was resumed without layout, so the panel's own resume and PerformLayout apply
        // the pending layout once for the whole pass.
        base.ResumeLayout(true);
        base.PerformLayout();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        base.AutoScaleMode = AutoScaleMode.None;
        base.Name = StringResolver.GetString(1998710387);
        this.ResumeLayout(false);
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
        return base.Width;
    }

    void IVisualElement.SetWidth(int width)
    {
        base.Width = width;
    }

    object IVisualElement.GetTag()
    {
        return base.Tag;
    }

    bool IVisualElement.IsEmpty()
    {
        // Returns IsSelected, which always yields false, so the panel never reports itself empty.
        return IsSelected();
    }

    void IVisualElement.SetTag(object tag)
    {
        base.Tag = tag;
    }

    Padding IVisualElement.GetMargin()
    {
        return this.Margin;
    }

    void IVisualElement.SetMargin(Padding margin)
    {
        this.Margin = margin;
    }

    private IContainer components;
}
