using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class QuadBorderWidths : ICloneable
    {
        /// <summary>The same value on every side.</summary>
        public QuadBorderWidths(int all)
        {
            Top = all;
            Right = all;
            Bottom = all;
            Left = all;
        }

        public int Bottom { get; set; }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public QuadBorderWidths()
        {
        }


        public object Clone()
        {
            // A shallow copy is enough, since the four sides are ints.
            return MemberwiseClone();
        }

        /// <summary>The widths as { top, right, bottom, left }.</summary>
        public int[] ToArray()
        {
            // Same order as QuadBorderColors.ToArray, so index i is the same side in both.
            return new[] { Top, Right, Bottom, Left };
        }

    }
}
