using System;
using System.Linq;

namespace NorroTor.BL.Project.Common
{
    /// <summary>A border: the color, width and corner radius of each side.</summary>
    public class BorderStyle : ICloneable
    {
        public QuadBorderColors Colors { get; set; } = new QuadBorderColors();

        public QuadBorderWidths Width { get; set; } = new QuadBorderWidths();

        public QuadBorderRadius Radius { get; set; } = new QuadBorderRadius();

        public void SetWidths(int left, int top, int right, int bottom)
        {
            Width = new QuadBorderWidths { Left = left, Top = top, Right = right, Bottom = bottom };
        }

        /// <summary>Sets the corners' radius (top left, top right, bottom right, bottom left).</summary>
        public void SetRadius(int topLeft, int topRight, int bottomRight, int bottomLeft)
        {
            Radius = new QuadBorderRadius { TopLeft = topLeft, TopRight = topRight, BottomRight = bottomRight, BottomLeft = bottomLeft };
        }

        /// <summary>The corners' radius as { top left, top right, bottom right, bottom left }.</summary>
        public int[] GetRadius()
        {
            var radius = Radius ?? new QuadBorderRadius();
            return new[] { radius.TopLeft, radius.TopRight, radius.BottomRight, radius.BottomLeft };
        }

        /// <summary>The sides' widths as { top, right, bottom, left }.</summary>
        public int[] GetWidths()
        {
            return (Width ?? new QuadBorderWidths()).ToArray();
        }

        /// <summary>The sides' colors as { top, right, bottom, left }; a side with no color is transparent.</summary>
        public System.Drawing.Color[] GetColors()
        {
            var colors = Colors ?? new QuadBorderColors();
            return new[] { colors.Top, colors.Right, colors.Bottom, colors.Left }
                .Select(c => c == null ? System.Drawing.Color.Transparent : c.ToColor()).ToArray();
        }

        /// <summary>The border as CSS: each side's width and color (solid), then the corners' radius.</summary>
        public string ToCSS()
        {
            int[] widths = GetWidths();
            System.Drawing.Color[] colors = GetColors();
            string[] sides = { "top", "right", "bottom", "left" };
            string css = string.Empty;
            for (int i = 0; i < sides.Length; i++)
                css += "border-" + sides[i] + ": " + widths[i] + "px solid " + new global::NorroTor.BL.Core.Settings.XMLColor(colors[i]).ToCSS(true, "transparent") + ";";
            return css + (Radius ?? new QuadBorderRadius()).ToCSS();
        }

        public object Clone()
        {
            return new BorderStyle
            {
                Colors = (QuadBorderColors)Colors.Clone(),
                Width = (QuadBorderWidths)Width.Clone(),
                Radius = (QuadBorderRadius)Radius.Clone(),
            };
        }
    }
}
