/*
 * Paints a horizontal progress bar itself on a Panel, in one of two modes. In determinate mode
 * each paint fills a bar from the left, sized by where Value lies between Minimum and Maximum. In
 * indeterminate mode a 25 ms timer moves a half-width block to the right and wraps it back to the
 * left edge. The timer is created on the first indeterminate paint and disposed on the next
 * determinate paint or on any visibility change. Every property setter calls Invalidate, so a
 * change shows on the next paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class MarqueeProgressBar : Panel
{
	private bool backgroundCleared;
    /// <summary>
    /// Set by OnPaint: true after a paint in which Value equals Maximum. While it is true,
    /// OnPaintBackground only clears and skips its flag updates.
    /// </summary>
    private bool completed;
    /// <summary>
    /// Right edge, in pixels, of the moving block in indeterminate mode; OnTimerTick adds one to it
    /// on each tick.
    /// </summary>
    private int marqueePosition;
    private int currentValue;
    private int minimum;
    private int maximum = 100;
    private bool indeterminate;
    private Color foreColor = Color.FromArgb(8, 133, 174);
    /// <summary>
    /// A Windows Forms timer, so ticks run on the UI thread. It is non-null only in indeterminate
    /// mode, between the first paint that creates it and the next determinate paint or visibility
    /// change.
    /// </summary>
    private Timer timer;
    public MarqueeProgressBar()
    {
        SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
    }
    [Category("Ralvilor")]
    public int Value
    {
        get
        {
            return currentValue;
        }
        set
        {
            // The value is not clamped. Above Maximum the fill is wider than the control and is
            // clipped; below Minimum the width is negative and OnPaint draws nothing.
            currentValue = value;
            Invalidate();
        }
    }
    [Category("Ralvilor")]
    [DefaultValue(typeof(int), "0")]
    public int Minimum
    {
        get
        {
            return minimum;
        }
        set
        {
            minimum = value;
            Invalidate();
        }
    }
    [Category("Ralvilor")]
    [DefaultValue(typeof(int), "100")]
    public int Maximum
    {
        get
        {
            return maximum;
        }
        set
        {
            maximum = value;
            Invalidate();
        }
    }
    [DefaultValue(typeof(Color), "8, 133, 174")]
    public override Color ForeColor
    {
        get
        {
            return foreColor;
        }
        set
        {
            foreColor = value;
            Invalidate();
        }
    }
    public override Color BackColor
    {
        get
        {
            // There is no setter, so the track colour is fixed; OnPaintBackground clears with this
            // value on every paint.
            return Color.FromArgb(223, 224, 225);
        }
    }
    [Category("Ralvilor")]
    [DefaultValue(typeof(bool), "false")]
    public bool Indeterminate
    {
        get
        {
            return indeterminate;
        }
        set
        {
            indeterminate = value;
            // Changing the mode in either direction starts over from a zero value and a zero
            // marquee position.
            currentValue = 0;
            marqueePosition = 0;
            backgroundCleared = false;
            completed = false;
            Invalidate();
        }
    }
    protected override void OnPaintBackground(PaintEventArgs e)
    {
        e.Graphics.Clear(BackColor);
        if (!completed)
        {
            // The background is cleared on every paint, so a lower Value or an uncovered area
            // shows no old fill.
            if (!backgroundCleared)
            {
                if (!indeterminate && !DesignMode)
                {
                    backgroundCleared = true;
                }
            }
            if (!indeterminate)
            {
                if (currentValue == maximum || currentValue == minimum)
                {
                    backgroundCleared = false;
                }
            }
        }
    }
    protected override void OnPaint(PaintEventArgs e)
    {
        if (indeterminate)
        {
            // The paint that creates the timer returns without drawing. The block first appears
            // when the first tick's Invalidate brings a new paint.
            if (timer == null && !DesignMode)
            {
                timer = new Timer();
                timer.Interval = 25;
                timer.Tick += new EventHandler(OnTimerTick);
                timer.Enabled = true;
                return;
            }
            using (var brush = new SolidBrush(foreColor))
            {
                // The block is Width / 2 wide, with its right edge at marqueePosition. With Width
                // 200 it spans -100..0 at position 0, which is fully off-screen, so it slides in
                // from the left.
                e.Graphics.FillRectangle(brush, marqueePosition - Width / 2, 0, Width / 2, Height);
                return;
            }
        }
        // The fill is drawn on every paint; completed only records that Value has reached Maximum.
        if (!indeterminate)
        {
            if (timer != null)
            {
                timer.Enabled = false;
                timer.Dispose();
                timer = null;
            }
            // Example: Minimum 0, Maximum 100, Value 25 and Width 200 give a ratio of 0.25 and a
            // barWidth of 50.
            double ratio = ((double)currentValue - (double)minimum) / ((double)maximum - (double)minimum);
            int barWidth = (int)(Width * ratio);
            var bounds = new Rectangle(0, 0, barWidth, Height);
            using (var brush = new SolidBrush(foreColor))
            {
                // Widths of 0 or 1, and negative widths, are not drawn, so only the cleared track
                // shows.
                if (barWidth > 1)
                {
                    e.Graphics.FillRectangle(brush, bounds);
                }
            }
        }
        // This is also reached from the indeterminate branch, but that branch returns earlier.
        if (currentValue == maximum)
        {
            completed = true;
            return;
        }
        completed = false;
    }
    protected override void OnResize(EventArgs e)
    {
        // A size change resets the flags so the new area gets the same treatment as a fresh start.
        if (!indeterminate)
        {
            backgroundCleared = false;
            completed = false;
        }
        base.OnResize(e);
    }
    protected override void OnVisibleChanged(EventArgs e)
    {
        // The timer is stopped on both hide and show. If the bar is still indeterminate, the next
        // paint recreates the timer and draws nothing.
        if (timer != null)
        {
            timer.Enabled = false;
            timer.Dispose();
            timer = null;
        }
        base.OnVisibleChanged(e);
    }
    private void OnTimerTick(object sender, EventArgs e)
    {
        marqueePosition = marqueePosition + 1;
        // The position wraps once the block's left edge passes the right border. With Width 200
        // that happens when the position reaches 301, and it drops back to 0.
        if (marqueePosition - Width / 2 > Width)
        {
            marqueePosition = 0;
        }
        Invalidate();
    }
}
