using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    public class Effect3DTitleStyle : TitleStyle
    {
        /// <summary>
        /// The constructor fixes Type; both distances start at 0 and the colour starts gray.
        /// </summary>
        public Effect3DTitleStyle()
        {
            Type = TitleStyleType.Effect3D;
        }

        public int DistanceX { get; set; }

        public int DistanceY { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor StyleColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);
    }
}
