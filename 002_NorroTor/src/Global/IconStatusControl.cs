using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Thumbnail of a gallery item: the item's picture, zoomed to fit, with up to five small status
/// marks along its lower edge (link, accessibility, tooltip, locked, edited ...: the gallery decides
/// what each one means).
/// </summary>
public sealed class IconStatusControl : Control
{
    private static readonly Color[] MarkColors =
    {
        Color.SteelBlue, Color.SeaGreen, Color.DarkOrange, Color.Firebrick, Color.MediumPurple
    };

    private readonly bool[] marks = new bool[5];

    public IconStatusControl()
    {
        SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        BackgroundImageLayout = ImageLayout.Zoom;
        Size = new Size(96, 96);
    }

    public bool ShowIconOne
    {
        get { return marks[0]; }
        set { SetMark(0, value); }
    }

    public bool ShowIconTwo
    {
        get { return marks[1]; }
        set { SetMark(1, value); }
    }

    public bool ShowIconThree
    {
        get { return marks[2]; }
        set { SetMark(2, value); }
    }

    public bool ShowIconFour
    {
        get { return marks[3]; }
        set { SetMark(3, value); }
    }

    public bool ShowIconFive
    {
        get { return marks[4]; }
        set { SetMark(4, value); }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        const int size = 10;
        int x = 3;
        for (int i = 0; i < marks.Length; i++)
        {
            if (!marks[i])
            {
                continue;
            }
            using (Brush brush = new SolidBrush(MarkColors[i]))
            {
                e.Graphics.FillEllipse(brush, x, Height - size - 3, size, size);
            }
            x += size + 3;
        }
    }

    private void SetMark(int index, bool value)
    {
        if (marks[index] != value)
        {
            marks[index] = value;
            Invalidate();
        }
    }
}
