/*
 * Keeps a panel from scrolling by itself when a child gains focus, and scrolls only when
 * RevealControl asks. RevealControl sets a one-shot flag and then calls ScrollControlIntoView.
 * ScrollToControl uses up that flag once; otherwise it returns the current DisplayRectangle
 * location, which leaves the scroll offset unchanged.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class FocusScrollPanel : Panel
{
    private bool scrollRequested;
    private IContainer components;

    public FocusScrollPanel()
    {
        InitializeComponent();
    }

    public FocusScrollPanel(IContainer container)
    {
        container.Add(this);
        InitializeComponent();
    }

    public void RevealControl(Control control)
    {
        scrollRequested = true;
        ScrollControlIntoView(control);
    }

    protected override Point ScrollToControl(Control activeControl)
    {
        if (scrollRequested)
        {
            scrollRequested = false;
            return base.ScrollToControl(activeControl);
        }
        return DisplayRectangle.Location;
    }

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
