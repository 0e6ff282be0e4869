using System;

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
