/*
 * Professional color table whose tool strip gradient begin, middle and end colours are all white,
 * giving tool strips a flat white background.
 */
using System.Drawing;
using System.Windows.Forms;

internal sealed class WhiteColorTable : ProfessionalColorTable
{
    public WhiteColorTable()
    {
    }

    public override Color ToolStripGradientBegin
    {
        get { return Color.White; }
    }

    public override Color ToolStripGradientMiddle
    {
        get { return Color.White; }
    }

    public override Color ToolStripGradientEnd
    {
        get { return Color.White; }
    }
}
