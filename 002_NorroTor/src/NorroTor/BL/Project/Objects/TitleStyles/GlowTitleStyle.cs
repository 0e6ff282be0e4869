using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    /// <summary>
    /// A title style with a Diffusion starting at 0 and a gray StyleColor.
    /// </summary>
    public class GlowTitleStyle : TitleStyle
    {
        public GlowTitleStyle()
        {
            Type = TitleStyleType.Gradient;
        }

        public int Diffusion { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor StyleColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);
    }
}
