using System;

namespace NorroTor.BL.Project.Common
{
    /// <summary>A border: the color, width and corner radius of each side.</summary>
    public class BorderStyle : ICloneable
    {
        public QuadBorderColors Colors { get; set; } = new QuadBorderColors();

        public QuadBorderWidths Width { get; set; } = new QuadBorderWidths();

        public QuadBorderRadius Radius { get; set; } = new QuadBorderRadius();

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
