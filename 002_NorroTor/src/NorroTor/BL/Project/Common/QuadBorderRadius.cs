using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class QuadBorderRadius : ICloneable
    {
        /// <summary>The same value on every side.</summary>
        public QuadBorderRadius(int all)
        {
            TopLeft = all;
            TopRight = all;
            BottomRight = all;
            BottomLeft = all;
        }

        public int BottomLeft { get; set; }

        public int BottomRight { get; set; }

        public int TopLeft { get; set; }

        public int TopRight { get; set; }

        public QuadBorderRadius()
        {
        }


        /// <summary>"border-radius: top-left top-right bottom-right bottom-left;" in pixels.</summary>
        public string ToCSS()
        {
            // Corners go clockwise from top left. Example: all set to 4 gives "border-radius: 4px
            // 4px 4px 4px;".
            return "border-radius: " + TopLeft + "px " + TopRight + "px " + BottomRight + "px " + BottomLeft + "px;";
        }

        public object Clone()
        {
            // A shallow copy is enough, since every member is an int.
            return MemberwiseClone();
        }
    }
}
