/*
 * Draws a vertical ruler of breakpoints as the label's image and lets the user pick one with the
 * mouse. RecalculateBreaksRendering turns each point's actual range into a pixel segment in
 * _renderingInfo. Redraw paints bars, width labels and dots from those segments into a fresh
 * bitmap and records the label hit rectangles. The click and mouse-move handlers hit-test against
 * both maps to change selection or hover. Segments must exist for the current collection before
 * Redraw or a hit test runs; the constructor and the Resize handler compute them first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.Navigation;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Settings;

public sealed class BreakPointRuler : Label
{
    public delegate void BreakPointChangedHandler(object sender, BreakPointChangeEventArgs e);
    /// <summary>
    /// Holds the change handlers; it is swapped whole by the compare-and-exchange loops below,
    /// never mutated in place.
    /// </summary>
    private BreakPointChangedHandler _action;

    private BreakPointCollection _breaksStorage;
    private BreakPoint _selectedBreakPoint;
    private BreakPoint _hoveredBreakPoint;
    /// <summary>
    /// Per breakpoint, the vertical span measured from the top padding line. Start is the segment
    /// top; End stops a gap short of the next segment.
    /// </summary>
    private SortedDictionary<BreakPoint, Range<int>> _renderingInfo;
    /// <summary>
    /// Hit areas of the width labels, keyed per point, so each Redraw overwrites that point's
    /// entry.
    /// </summary>
    private SortedDictionary<BreakPoint, Rectangle> _rectangles;

    private bool _inDesignerMode;

    private int _padding;
    private int _sphereDiameter;
    private int _minNumHeight;
    private int _textPadding;
    private int _totalBreaksHeight;
    private int _minBreakHeight;

    private IContainer components;

    public BreakPointRuler(IContainer container)
    {
        _renderingInfo = new SortedDictionary<BreakPoint, Range<int>>();
        _rectangles = new SortedDictionary<BreakPoint, Rectangle>();

        // Layout defaults; with Height 450 the drawable span is 450 - 2*30 = 390 pixels.
        SetTopPadding(30);
        SetLeftPadding(20);
        SetBarWidth(10);
        SetLabelX(40);
        SetMinimumGap(3);
        SetMinimumSegment(30);

        // Registering with the container ties this control's lifetime to the container's disposal.
        container.Add(this);
        InitializeComponent();

        _inDesignerMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        if (!_inDesignerMode)
        {
            SetBreakPoints(ProjectProvider.Project.BreakPoints);
            // No handler is attached yet, so SelectBreakPoint does not call Redraw here; drawing
            // waits until IniComponents has computed the segments.
            SelectBreakPoint(_breaksStorage.Desktop);
        }

        IniComponents();
    }

    /// <summary>
    /// Lock-free add: if another thread replaced _action between the read and the exchange,
    /// CompareExchange returns the newer list and the combine is retried on it.
    /// </summary>
    public void AddBreakPointChanged(BreakPointChangedHandler v)
    {
        BreakPointChangedHandler current = _action;
        BreakPointChangedHandler comparand;
        do
        {
            comparand = current;
            BreakPointChangedHandler value = (BreakPointChangedHandler)Delegate.Combine(comparand, v);
            current = System.Threading.Interlocked.CompareExchange(ref _action, value, comparand);
        }
        while ((object)current != (object)comparand);
    }

    /// <summary>
    /// Same retry loop as AddBreakPointChanged, but removing the handler instead of combining it.
    /// </summary>
    public void RemoveBreakPointChanged(BreakPointChangedHandler v)
    {
        BreakPointChangedHandler current = _action;
        BreakPointChangedHandler comparand;
        do
        {
            comparand = current;
            BreakPointChangedHandler value = (BreakPointChangedHandler)Delegate.Remove(comparand, v);
            current = System.Threading.Interlocked.CompareExchange(ref _action, value, comparand);
        }
        while ((object)current != (object)comparand);
    }

    public BreakPoint GetSelectedBreakPoint()
    {
        return _selectedBreakPoint;
    }

    /// <summary>
    /// Ignores null and points not in the collection. The change event fires only when the value
    /// differs from the old one. Redraw and the event both depend on a handler being attached;
    /// without one, only the field changes.
    /// </summary>
    public void SelectBreakPoint(BreakPoint value)
    {
        if (value != null)
        {
            BreakPoint oldValue = _selectedBreakPoint;
            if (_breaksStorage.Contains(value))
            {
                _selectedBreakPoint = value;

                if (oldValue == null || !_selectedBreakPoint.Equals(oldValue))
                {
                    if (_action != null)
                    {
                        Redraw();
                        _action(this, new BreakPointChangeEventArgs(_selectedBreakPoint, oldValue));
                    }
                }
            }
        }
    }

    public int GetTopPadding()
    {
        return _padding;
    }

    public void SetTopPadding(int value)
    {
        _padding = value;
    }

    public int GetLeftPadding()
    {
        return _sphereDiameter;
    }

    public void SetLeftPadding(int value)
    {
        _sphereDiameter = value;
    }

    public int GetBarWidth()
    {
        return _minNumHeight;
    }

    public void SetBarWidth(int value)
    {
        _minNumHeight = value;
    }

    public int GetLabelX()
    {
        return _textPadding;
    }

    public void SetLabelX(int value)
    {
        _textPadding = value;
    }

    public int GetMinimumGap()
    {
        return _totalBreaksHeight;
    }

    public void SetMinimumGap(int value)
    {
        _totalBreaksHeight = value;
    }

    public int GetMinimumSegment()
    {
        return _minBreakHeight;
    }

    public void SetMinimumSegment(int value)
    {
        _minBreakHeight = value;
    }

    public void SetBreakPoints(BreakPointCollection value)
    {
        _breaksStorage = value;
    }

    private void IniComponents()
    {
        MinimumSize = new Size(100, 450);

        if (!_inDesignerMode)
        {
            // The segments fill the height minus the top padding taken once at the top and once at
            // the bottom.
            RecalculateBreaksRendering(Height - GetTopPadding() * 2);
            Redraw();
        }
        else
        {
            BackColor = Color.AntiqueWhite;
        }
    }

    private void Redraw()
    {
        const float fontSize = 9;
        const int fontExtra = 10;
        SolidBrush mText = new SolidBrush(Color.Black);
        Font fReg = new Font("Microsoft Sans Serif", fontSize, FontStyle.Regular);
        Font fBold = new Font("Microsoft Sans Serif", fontSize, FontStyle.Bold);

        // Everything is painted into a new off-screen bitmap, which then replaces the label's
        // Image.
        Image b = new Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        Graphics g = Graphics.FromImage(b);
        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        SolidBrush mBackColor = new SolidBrush(Color.FromArgb(249, 249, 249));
        try
        {
            g.FillRectangle(mBackColor, 0, 0, b.Width, b.Height);
        }
        finally
        {
            mBackColor.Dispose();
        }

        Pen mBorderColor = new Pen(Color.FromArgb(209, 217, 231));
        try
        {
            g.DrawLine(mBorderColor, b.Width - 1, 10, b.Width - 1, b.Height - 10);
        }
        finally
        {
            mBorderColor.Dispose();
        }

        Image scrollButton = ImageResources.GetBitmap236();
        try
        {
            g.DrawImage(scrollButton, new RectangleF(new Point(GetLabelX(), GetTopPadding() - scrollButton.Height / 2), new SizeF(scrollButton.Width, scrollButton.Height)));
        }
        finally
        {
            if (scrollButton != null)
            {
                scrollButton.Dispose();
            }
        }

        foreach (BreakPoint point in _breaksStorage)
        {
            Range<int> areaInfo = _renderingInfo[point];
            // Only the selected point's bar gets its collection colour; all others are light grey.
            Color color = point.Equals(_selectedBreakPoint) ? _breaksStorage.GetBreakPointColor(point) : Color.FromArgb(200, 200, 200);
            const int borderTh = 3;
            // Right border width is 0, so each bar is open on its right side. Its height is End -
            // Start.
            ControlPaint.DrawBorder(g,
                new Rectangle(new Point(GetLeftPadding(), areaInfo.Start + GetTopPadding()),
                    new Size(GetBarWidth(), areaInfo.End - areaInfo.Start)),
                color, borderTh, ButtonBorderStyle.Solid,
                color, borderTh, ButtonBorderStyle.Solid,
                color, 0, ButtonBorderStyle.Solid,
                color, borderTh, ButtonBorderStyle.Solid);

            //draw width value if present
            if (point.Width != 0)
            {
                // The label sits on the segment's lower edge, shifted up half the font size so it
                // straddles the boundary.
                g.DrawString(point.Width + StringResolver.GetString(1998707536), point.Equals(_selectedBreakPoint) ? fBold : fReg, mText, GetLabelX(), GetTopPadding() + areaInfo.End - fontSize / 2);

                SizeF stringSize = g.MeasureString(point.Width + StringResolver.GetString(1998707536), point.Equals(_selectedBreakPoint) ? fBold : fReg);

                // This hit rectangle is used by OnClick and HandleMouseMove before they fall back
                // to segment hit-testing.
                _rectangles[point] = new Rectangle(GetLabelX(), GetTopPadding() + areaInfo.End - (int)fontSize / 2, (int)stringSize.Width, (int)stringSize.Height);
            }

            if (point.Equals(_selectedBreakPoint) || object.Equals(point, _hoveredBreakPoint))
            {
                using (SolidBrush dot = new SolidBrush(_breaksStorage.GetBreakPointColor(point)))
                    g.FillEllipse(dot, GetLabelX(), GetTopPadding() + (areaInfo.End + areaInfo.Start) / 2 - fontExtra / 2, fontExtra, fontExtra);
            }
        }

        Image updateButton = ImageResources.GetBitmap239();
        try
        {
            g.DrawImage(updateButton, new RectangleF(new Point(GetLabelX() + updateButton.Width / 2, Height - GetTopPadding() - updateButton.Height / 2), new SizeF(updateButton.Width, updateButton.Height)));
        }
        finally
        {
            if (updateButton != null)
            {
                updateButton.Dispose();
            }
        }

        g.Dispose();
        mText.Dispose();
        fReg.Dispose();
        fBold.Dispose();
        Image oldImage = Image;
        // The old image is disposed only after the new one is assigned, so the label never refers
        // to a disposed image.
        Image = b;
        if (oldImage != null)
        {
            oldImage.Dispose();
        }
        // Clearing Text leaves the image as the label's only content.
        Text = string.Empty;
    }

    /// <summary>
    /// Splits height among the points by their share of a fixed scale. Example: Start 1200 and End
    /// 800 give (1200-800)/1620 ≈ 0.247, and floor(0.247*390) = 96. Minimum gap 3 leaves 93, which
    /// is not below 30, so 96 is kept. That gives the range [294, 387], and the boundary moves up
    /// to 294. A share of 0.05 gives 19; 19-3 &lt; 30, so it is raised to 33. Points keep stacking
    /// upward from the bottom.
    /// </summary>
    private void RecalculateBreaksRendering(int height)
    {
        // Must be cleared, because Add below throws on a key that already exists.
        _renderingInfo.Clear();

        SortedDictionary<BreakPoint, double> actualizedHeight = new SortedDictionary<BreakPoint, double>();
        LinkedList<BreakPoint> sortedBreaks = new LinkedList<BreakPoint>();

        foreach (BreakPoint point in _breaksStorage)
        {
            Range<decimal> actualRange = _breaksStorage.GetBreakPointActualRange(point);
            double pointHeight;
            // An open-ended top (Start at int.MaxValue) or an open bottom (End 0) uses a fixed
            // bound in place of the missing end.
            if (actualRange.Start == int.MaxValue)
            {
                pointHeight = (1940 - (double)actualRange.End) / 1620;
            }
            else if (actualRange.End == 0m)
            {
                pointHeight = ((double)actualRange.Start - 320) / 1620;
            }
            else
            {
                pointHeight = ((double)actualRange.Start - (double)actualRange.End) / 1620;
            }

            actualizedHeight.Add(point, pointHeight);
            // AddFirst reverses enumeration order, so the last point enumerated is laid out first,
            // at the bottom.
            sortedBreaks.AddFirst(point);
        }

        int boundaryHeight = height;

        foreach (BreakPoint point in sortedBreaks)
        {
            int currBreakHeight = (int)Math.Floor(actualizedHeight[point] * height);

            if (currBreakHeight - GetMinimumGap() < GetMinimumSegment())
            {
                currBreakHeight = GetMinimumSegment() + GetMinimumGap();
            }

            // When a segment would not fit, it takes all the remaining space. After that the
            // boundary stays 0, and any later point gets the range (0, -gap).
            if (boundaryHeight - currBreakHeight - GetMinimumGap() < 0)
            {
                currBreakHeight = boundaryHeight;
            }

            _renderingInfo.Add(point, new Range<int>(boundaryHeight - currBreakHeight, boundaryHeight - GetMinimumGap()));
            boundaryHeight -= currBreakHeight;
        }
    }

    private void ReCalculateOnResize(object sender, EventArgs e)
    {
        if (!_inDesignerMode)
        {
            RecalculateBreaksRendering(Height - GetTopPadding() * 2);
            Redraw();
        }
    }

    private void OnClick(object sender, EventArgs e)
    {
        BreakPoint clickedPoint = null;

        // Click supplies no coordinates, so the cursor's screen position is converted to client
        // space.
        Point mousePosition = PointToClient(Cursor.Position);

        foreach (KeyValuePair<BreakPoint, Rectangle> point in _rectangles)
        {
            if (point.Value.Contains(mousePosition))
            {
                clickedPoint = point.Key;
                break;
            }
        }

        if (clickedPoint == null)
        {
            Range<int> currBreakRange = _renderingInfo[_selectedBreakPoint];
            // A click inside the already-selected segment changes nothing. The strict comparisons
            // also mean clicks on an edge or in a gap match no segment.
            if (mousePosition.Y > currBreakRange.Start + GetTopPadding() && mousePosition.Y < currBreakRange.End + GetTopPadding())
            {
                return;
            }

            foreach (BreakPoint point in _breaksStorage)
            {
                Range<int> pointRange = _renderingInfo[point];
                if (mousePosition.Y > pointRange.Start + GetTopPadding() && mousePosition.Y < pointRange.End + GetTopPadding())
                {
                    clickedPoint = point;
                }
            }
        }

        if (clickedPoint != null && !clickedPoint.Equals(_selectedBreakPoint))
        {
            SelectBreakPoint(clickedPoint);
            // Repaints even when SelectBreakPoint skipped its own Redraw because no handler was
            // attached.
            Redraw();
        }
    }

    private void HandleMouseMove(object sender, MouseEventArgs e)
    {
        BreakPoint hoveredPoint = null;

        int y = e.Y;

        foreach (KeyValuePair<BreakPoint, Rectangle> point in _rectangles)
        {
            if (point.Value.Contains(new Point(e.X, e.Y)))
            {
                hoveredPoint = point.Key;
                break;
            }
        }

        if (hoveredPoint == null)
        {
            if (_hoveredBreakPoint != null)
            {
                Range<int> currBreakRange = _renderingInfo[_hoveredBreakPoint];
                // Staying inside the hovered segment returns early, so ordinary movement inside it
                // causes no repaint.
                if (y > currBreakRange.Start + GetTopPadding() && y < currBreakRange.End + GetTopPadding())
                {
                    return;
                }
            }

            foreach (BreakPoint point in _breaksStorage)
            {
                Range<int> pointRange = _renderingInfo[point];
                if (y > pointRange.Start + GetTopPadding() && y < pointRange.End + GetTopPadding())
                {
                    hoveredPoint = point;
                }
            }
        }

        // Redraw and the cursor change happen only when the hovered point actually changes.
        if (!object.Equals(_hoveredBreakPoint, hoveredPoint))
        {
            _hoveredBreakPoint = hoveredPoint;
            Redraw();

            if (_hoveredBreakPoint != null)
            {
                Cursor = Cursors.Hand;
            }
            else
            {
                Cursor = Cursors.Default;
            }
        }
    }

    private void HandleMouseLeave(object sender, EventArgs e)
    {
        _hoveredBreakPoint = null;
        Redraw();
    }

    /// <summary>
    /// Shows the callout once: its key is recorded in the global settings, so later calls return
    /// null. Null is also returned when the owner is null or the translation is empty. In the empty
    /// case the key is not recorded, so a later call can try again.
    /// </summary>
    public CalloutForm ShowInfoTip(Control ownerControl, IWin32Window window)
    {
        if (ownerControl == null)
        {
            return null;
        }

        GeneralSettings settings = BLManager.GetInstance().GlobalSettings;
        if (!settings.ShownInfoTip.Contains(StringResolver.GetString(1998710355)))
        {
            string text = ControlLocalizer.Translate(StringResolver.GetString(1998710355));
            if (!string.IsNullOrEmpty(text))
            {
                // Converts this control's Location through the owner's coordinates, then moves
                // right by the control's width and down a third of its height.
                Point controlScreenLocation = ownerControl.PointToScreen(Location);
                controlScreenLocation.Offset(Size.Width, Size.Height / 3);
                CalloutForm tipForm = CalloutForm.ShowAt(text, controlScreenLocation, true, false, window, false, default(CalloutForm.PopupStyle), null);

                settings.ShownInfoTip.Add(StringResolver.GetString(1998710355));

                return tipForm;
            }
        }

        return null;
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
    /// Hooks the resize, hover, click and leave handlers that keep segments, hover and selection
    /// current.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        Resize += new EventHandler(ReCalculateOnResize);
        MouseMove += new MouseEventHandler(HandleMouseMove);
        Click += new EventHandler(OnClick);
        MouseLeave += new EventHandler(HandleMouseLeave);
    }
}
