/*
 * A horizontal slider that holds a value from 0 to 100, drawn over a gradient running from fully
 * transparent to fully opaque FillColor. Dragging on the strip or thumb, typing, arrow keys and
 * the mouse wheel all end by writing txtValue.Text. The TextChanged handler then clamps that text,
 * moves the thumb and stores the result in priValue, while iChanged marks text the control writes
 * itself so the handler skips it. One handler list is raised on each changed drag step, the other
 * on mouse release and on text, key or wheel changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

public sealed partial class GradientSlider : UserControl
{
    /// <summary>
    /// Raised on each drag step that changes the value.
    /// </summary>
    private EventHandler ValueChange;
    /// <summary>
    /// Raised on mouse release and when an edit through the text box changes the value.
    /// </summary>
    private EventHandler ValueChanged;
    /// <summary>
    /// True from MouseDown to MouseUp; MouseMove only moves the thumb while it is set.
    /// </summary>
    private bool isSlide = false;
    /// <summary>
    /// Set around text writes the control makes itself, so txtValue_TextChanged returns early for
    /// them.
    /// </summary>
    private bool iChanged = false;
    private int priValue;


    public GradientSlider() : base()
    {
        this.InitializeComponent();
    }


    public void AddValueChangedHandler(EventHandler handler)
    {
        // Combines the handler with a snapshot and publishes the result only if the field still
        // holds that snapshot; otherwise it retries with the newer value that CompareExchange
        // returned.
        EventHandler eventHandler = this.ValueChange;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value = (EventHandler)Delegate.Combine(eventHandler2, handler);
            eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.ValueChange, value, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    public void RemoveValueChangedHandler(EventHandler handler)
    {
        EventHandler eventHandler = this.ValueChange;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value = (EventHandler)Delegate.Remove(eventHandler2, handler);
            eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.ValueChange, value, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    public void AddValueCommittedHandler(EventHandler handler)
    {
        EventHandler eventHandler = this.ValueChanged;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value = (EventHandler)Delegate.Combine(eventHandler2, handler);
            eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.ValueChanged, value, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }

    public void RemoveValueCommittedHandler(EventHandler handler)
    {
        EventHandler eventHandler = this.ValueChanged;
        EventHandler eventHandler2;
        do
        {
            eventHandler2 = eventHandler;
            EventHandler value = (EventHandler)Delegate.Remove(eventHandler2, handler);
            eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.ValueChanged, value, eventHandler2);
        }
        while (eventHandler != eventHandler2);
    }


    [Category("Ralvilor"), DefaultValue(typeof(Color), "Transparent")]
    public Color FillColor
    {
        get
        {
            return this.alphaColor;
        }
        set
        {
            // Compares the four channels, so assigning a colour with the current ARGB values does
            // nothing.
            if (this.alphaColor.R != value.R || this.alphaColor.G != value.G || this.alphaColor.B != value.B || this.alphaColor.A != value.A)
            {
                this.alphaColor = value;
                // Only a colour other than Transparent enables the strip and text box and shows
                // the thumb.
                this.txtValue.Enabled = this.ctrLineaSelezione.Enabled = this.alphaColor != Color.Transparent;
                this.btnSlider.Visible = this.alphaColor != Color.Transparent;
                this.ctrLineaSelezione.Invalidate();
            }
        }
    }

    [Category("Ralvilor"), DefaultValue(0)]
    public int Percent
    {
        get
        {
            // Scales 0–100 to 0–255; decimal rounding goes to even, so 50 gives 127.5, which
            // becomes 128.
            return (int)(Math.Round(new Decimal(this.priValue) * new Decimal(255) / new Decimal(100)));
        }
        set
        {
            // Setting 128 stores 50, from 50.196 rounded. priValue is set before the text, so the
            // TextChanged handler finds no change and raises nothing.
            this.priValue = (int)(Math.Round(new Decimal(value) * new Decimal(100) / new Decimal(255)));
            this.txtValue.Text = this.priValue.ToString();
        }
    }


    private void ctrLineaSelezione_Paint(object sender, PaintEventArgs e)
    {
        if (this.alphaColor == Color.Transparent)
            return;

        LinearGradientBrush lineGrBrush = new LinearGradientBrush(new System.Drawing.Point(0, 0), new Point(this.ctrLineaSelezione.Width, 0), Color.FromArgb(0, this.alphaColor.R, this.alphaColor.G, this.alphaColor.B), Color.FromArgb(255, this.alphaColor.R, this.alphaColor.G, this.alphaColor.B));
        try
        {
            e.Graphics.FillRectangle(lineGrBrush, 0, 0, this.ctrLineaSelezione.Width, this.ctrLineaSelezione.Height);
        }
        finally
        {
            lineGrBrush.Dispose();
        }
    }


    private void ctrLineaSelezione_MouseDown(object sender, MouseEventArgs e)
    {
        this.isSlide = true;
        this.ctrLineaSelezione.Focus();
        // Applies the press position at once, so a click jumps the thumb there.
        this.ctrLineaSelezione_MouseMove(sender, e);
    }

    private void ctrLineaSelezione_MouseUp(object sender, MouseEventArgs e)
    {
        // Raised on every release, even when nothing moved.
        if (this.ValueChanged != null)
            this.ValueChanged(this, EventArgs.Empty);

        this.isSlide = false;
    }

    private void ctrLineaSelezione_MouseMove(object sender, MouseEventArgs e)
    {
        if (this.isSlide)
        {
            // Centres the thumb under the cursor. Events from the thumb carry X relative to the
            // thumb, so its Left converts X to strip coordinates.
            int num = e.X - this.btnSlider.Width / 2;
            if (sender.Equals(this.btnSlider))
                num = num + this.btnSlider.Left;
            if (num < 0)
                num = 0;
            if (num > this.ctrLineaSelezione.Width - this.btnSlider.Width)
                num = this.ctrLineaSelezione.Width - this.btnSlider.Width;
            this.btnSlider.Left = num;
            // Integer division: with a 178-pixel strip and a 7-pixel thumb the travel is 171, so
            // num 85 gives 49.
            int num2 = num * 100 / (this.ctrLineaSelezione.Width - this.btnSlider.Width);
            this.iChanged = true;
            this.txtValue.Text = num2.ToString();
            this.iChanged = false;
            if (num2 != this.priValue)
            {
                this.priValue = num2;
                if (this.ValueChange != null)
                    this.ValueChange(this, EventArgs.Empty);
            }
        }
    }

    private void txtValue_TextChanged(object sender, EventArgs e)
    {
        if (this.iChanged)
            return;
        int priValue;
        // Text that is empty or not a number falls back to the stored value, which is then written
        // back.
        if (!int.TryParse(this.txtValue.Text, out priValue))
            priValue = this.priValue;
        if (priValue < 0)
            priValue = 0;
        if (priValue > 100)
            priValue = 100;
        if (this.txtValue.Text != priValue.ToString())
        {
            this.iChanged = true;
            this.txtValue.Text = priValue.ToString();
            this.iChanged = false;
        }

        // Reverse of the drag mapping: 49 * 171 / 100 = 83.
        this.btnSlider.Left = priValue * (this.ctrLineaSelezione.Width - this.btnSlider.Width) / 100;
        if (priValue != this.priValue)
        {
            this.priValue = priValue;
            if (this.ValueChanged != null)
                this.ValueChanged(this, EventArgs.Empty);
        }
    }

    private void txtValue_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
        {
            // Steps by 1, or by 10 when Control is the only modifier held. The TextChanged handler
            // clamps the result, so 95 plus 10 becomes 100.
            this.txtValue.Text = (((this.priValue) + ((e.KeyCode == Keys.Up ? 1 : -1) * (e.Modifiers == Keys.Control ? 10 : 1)))).ToString();
            e.Handled = true;
        }
    }

    private void Control_MouseWheel(object sender, MouseEventArgs e)
    {
        // Moves one step per wheel event, whatever the size of Delta.
        this.txtValue.Text = ((this.priValue + (e.Delta > 0 ? 1 : -1))).ToString();
    }
}
