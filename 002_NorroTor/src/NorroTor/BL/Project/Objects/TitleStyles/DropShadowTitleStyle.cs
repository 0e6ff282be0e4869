using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    public class DropShadowTitleStyle : TitleStyle
    {
        /// <summary>
        /// Each style's constructor fixes its Type; Diffusion and both distances start at 0.
        /// </summary>
        public DropShadowTitleStyle()
        {
            Type = TitleStyleType.DropShadow;
        }

        public int Diffusion { get; set; }

        public int DistanceX { get; set; }

        public int DistanceY { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor StyleColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);
    }
}
