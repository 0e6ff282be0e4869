/*
 * Renders tool strips with the WhiteColorTable palette and draws no border around them.
 */
using System.Windows.Forms;

internal sealed class CompactToolStripRenderer : ToolStripProfessionalRenderer
{
    public CompactToolStripRenderer()
        : base(new WhiteColorTable())
    {
    }

    protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
    {
    }
}
