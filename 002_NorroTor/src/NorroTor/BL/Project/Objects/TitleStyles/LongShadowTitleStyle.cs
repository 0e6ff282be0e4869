using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    /// <summary>
    /// The constructor sets Type to match this class. Type keeps a public setter, so it can still
    /// be changed later.
    /// </summary>
    public class LongShadowTitleStyle : TitleStyle
    {
        public LongShadowTitleStyle()
        {
            Type = TitleStyleType.LongShadow;
        }

        public int DistanceX { get; set; }

        public int DistanceY { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor StyleColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);
    }
}
