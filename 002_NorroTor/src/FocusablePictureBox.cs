using System.ComponentModel;
using System.Windows.Forms;
using NorroTor.Core.Helpers;

/// <summary>
/// Class FocusablePictureBox.
/// Implements the <see cref="System.Windows.Forms.PictureBox" />
/// </summary>
/// <seealso cref="System.Windows.Forms.PictureBox" />
public sealed class FocusablePictureBox : PictureBox
{
    private bool focusable = true;
    private IContainer components;
    /// <summary>
    /// Initializes a new instance of the <see cref="FocusablePictureBox"/> class.
    /// </summary>
    public FocusablePictureBox()
    {
        InitializeComponent();
        // Selectable lets the control take keyboard focus, which PictureBox does not do by
        // default.
        SetStyle(ControlStyles.Selectable, true);
    }
    public bool GetFocusable()
    {
        return focusable;
    }
    public void SetFocusable(bool value)
    {
        focusable = value;
    }
    /// <summary>
    /// Raises the mouse down event.
    /// </summary>
    /// <param name="e">The <see cref="MouseEventArgs">MouseEventArgs</see> that contains the event data.</param>
    protected override void OnMouseDown(MouseEventArgs e)
    {
        // When focusable, focus is taken before the base handler so mouse-down listeners already
        // see the box focused.
        if (GetFocusable())
        {
            Focus();
        }
        base.OnMouseDown(e);
    }
    /// <summary>
    /// Raises the mouse up event.
    /// </summary>
    /// <param name="e">The <see cref="MouseEventArgs">MouseEventArgs</see> that contains the event data.</param>
    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);
        // When not focusable, focus is still taken, but only after the base mouse-up handling has
        // run.
        if (!GetFocusable())
        {
            Focus();
        }
    }
    /// <summary>
    /// Raises the <see cref="E:System.Windows.Forms.PictureBox.Paint" /> event.
    /// </summary>
    /// <param name="e">A <see cref="T:System.Windows.Forms.PaintEventArgs" /> containing the event data.</param>
    protected override void OnPaint(PaintEventArgs e)
    {
        // Nothing is painted without an image, so the background is not drawn either.
        if (Image == null)
        {
            return;
        }
        try
        {
            // Reading Width fails early on an image that can no longer be read, so the catch
            // handles it.
            int width = Image.Width;
            base.OnPaint(e);
        }
        catch
        {
            Log.Add(StringResolver.GetString(1998710268), Log.LogLevel.Error);
            // A failing image is logged and removed, so later paints return early instead of
            // failing again on each repaint.
            Image = null;
        }
    }
    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        components = new Container();
    }
}
