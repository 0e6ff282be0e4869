/*
 * Draws a fixed 40x24 two-part toggle labelled a and b, and a click switches it between
 * UnitType.UnitA and UnitType.UnitB. The selected value lives in one field. Both the SelectedUnit
 * setter and a mouse click repaint the control by rebuilding its background bitmap, then raise the
 * changed event. Listeners are attached and detached through AddChangedHandler and
 * RemoveChangedHandler rather than through a public event.
 */
using NorroTor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Project.Common;

public sealed class UnitToggle : Control
{
    #region events
    /// <summary>
    /// Multicast list of listeners; it is null while none are attached, which is why every call
    /// site invokes it with ?.
    /// </summary>
    private EventHandler changed;

    /// <summary>
    /// Backing store for SelectedUnit, which OnMouseClick also writes directly.
    /// </summary>
    private UnitType untTipoCasellaData;
    #endregion

    public UnitToggle()
    {
        InitializeComponent();

        // Minimum and maximum size are equal, so the control cannot be resized away from the 40x24
        // bitmap that RedrawImage draws.
        this.MinimumSize = this.MaximumSize = new Size(40, 24);
        this.Font = new System.Drawing.Font("Segoe UI", 9F);

        // The color fields get their values from their initializers before this body runs, so this
        // first draw already uses them.
        this.RedrawImage();
    }

    #region events

    /// <summary>
    /// Combines the handler with the value just read and retries whenever CompareExchange finds
    /// that another thread replaced the field in the meantime.
    /// </summary>
    public void AddChangedHandler(EventHandler eh)
    {
        EventHandler handler = this.changed;
        EventHandler assumed;
        do
        {
            assumed = handler;
            EventHandler value = (EventHandler)Delegate.Combine(assumed, eh);
            handler = System.Threading.Interlocked.CompareExchange(ref this.changed, value, assumed);
        } while (handler != assumed);
    }

    /// <summary>
    /// Uses the same compare-and-swap loop as AddChangedHandler; removing a handler that was never
    /// added leaves the list unchanged.
    /// </summary>
    public void RemoveChangedHandler(EventHandler eh)
    {
        EventHandler handler = this.changed;
        EventHandler assumed;
        do
        {
            assumed = handler;
            EventHandler value = (EventHandler)Delegate.Remove(assumed, eh);
            handler = System.Threading.Interlocked.CompareExchange(ref this.changed, value, assumed);
        } while (handler != assumed);
    }

    #endregion

    #region properties

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(UnitType.UnitA)]
    public UnitType SelectedUnit
    {
        get { return this.untTipoCasellaData; }
        set 
        {
            // Assigning the current value is a no-op, with no redraw and no event.
            if (this.untTipoCasellaData != value)
            {
                this.untTipoCasellaData = value;
                this.RedrawImage();
                this.changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }
    #endregion

    #region methods

    /// <summary>
    /// Fills white, then draws the border at 39x23 so that its right and bottom edges fall inside
    /// the bitmap. It shades x 2..19 for UnitA or x 20..37 for UnitB, then draws the selected
    /// letter in black and the other letter in the inactive gray. A value that is neither unit gets
    /// only the background and the border.
    /// </summary>
    private void RedrawImage()
    {
        Image img = new Bitmap(40, 24);

        Graphics gra = Graphics.FromImage(img);
        gra.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        Pen drawPen = new Pen(this.BorderColor);
        SolidBrush fillPen = new SolidBrush(this.ActiveColor);

        gra.FillRectangle(fillPen, 0, 0, 40, 24);      // Fill with background colour
        gra.DrawRectangle(drawPen, 0, 0, 39, 23);

        if (this.untTipoCasellaData == UnitType.UnitA)
        {
            fillPen.Color = this.SelectedColor;

            gra.FillRectangle(fillPen, 2, 2, 18, 20);

            fillPen.Color = Color.Black;

            gra.DrawString("a", this.Font, fillPen, 2, 3);

            fillPen.Color = this.InactiveTextColor;
            gra.DrawString("b", this.Font, fillPen, 22, 3);
        }
        else if (this.untTipoCasellaData == UnitType.UnitB)
        {
            fillPen.Color = this.SelectedColor;

            gra.FillRectangle(fillPen, 20, 2, 18, 20);

            fillPen.Color = this.InactiveTextColor;
            gra.DrawString("a", this.Font, fillPen, 2, 3);

            fillPen.Color = Color.Black;
            gra.DrawString("b", this.Font, fillPen, 22, 3);
        }

        this.BackgroundImage = img;

        drawPen.Dispose();
        gra.Dispose();
    }
    #endregion

    #region mouse

    protected override void OnMouseClick(MouseEventArgs e)
    {
        // Flips between the two units without going through SelectedUnit, so every click redraws
        // and fires the event; a value other than UnitA or UnitB stays unchanged but still fires
        // it.
        if (this.untTipoCasellaData == UnitType.UnitA)
        {
            this.untTipoCasellaData = UnitType.UnitB;
        }
        else if (this.untTipoCasellaData == UnitType.UnitB)
        {
            this.untTipoCasellaData = UnitType.UnitA;
        }
        this.RedrawImage();
        this.changed?.Invoke(this, EventArgs.Empty);
    }

    #endregion

    #region dispose

    // Clean-up any resources being used.
    protected override void Dispose(bool disposing)
    {
        if (disposing && null != this.components)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region designer generated code

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Colors read by RedrawImage; a change to any of them shows at the next redraw.
    /// </summary>
    private Color ActiveColor = Color.FromArgb(255, 255, 255);
    private Color BorderColor = Color.FromArgb(204, 204, 204);
    private Color SelectedColor = Color.FromArgb(227, 233, 239);
    private Color InactiveTextColor = Color.FromArgb(207, 207, 207);

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary> 
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
    }
    #endregion
}
