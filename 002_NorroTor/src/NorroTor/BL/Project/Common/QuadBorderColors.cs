using System;
using System.Collections.Generic;
using System.Linq;

namespace NorroTor.BL.Project.Common
{
    public class QuadBorderColors : ICloneable
    {
        public QuadBorderColors()
        {
        }

        /// <summary>The same value on every side.</summary>
        public QuadBorderColors(global::NorroTor.BL.Core.Settings.XMLColor all)
        {
            Top = all;
            Right = all;
            Bottom = all;
            Left = all;
        }

        /// <summary>
        /// Each side starts as its own Transparent XMLColor.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor Bottom { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Core.Settings.XMLColor Left { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Core.Settings.XMLColor Right { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Core.Settings.XMLColor Top { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public object Clone()
        {
            // MemberwiseClone copies the references, so the clone and the original share their
            // XMLColor objects.
            return MemberwiseClone();
        }

        /// <summary>The colors as { top, right, bottom, left }.</summary>
        public global::System.Drawing.Color[] ToArray()
        {
            // Clockwise from the top, as in CSS shorthand; a null side becomes Transparent.
            return new[] { Top, Right, Bottom, Left }
                .Select(c => c == null ? global::System.Drawing.Color.Transparent : c.ToColor()).ToArray();
        }

    }
}
