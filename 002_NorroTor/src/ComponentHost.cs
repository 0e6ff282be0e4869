/// <summary>
/// Pane host control that adds nothing beyond disposing its designer component container during
/// disposal.
/// </summary>
public sealed class ComponentHost : PaneHostControl
{
    private System.ComponentModel.IContainer components;

    public ComponentHost()
    {
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
