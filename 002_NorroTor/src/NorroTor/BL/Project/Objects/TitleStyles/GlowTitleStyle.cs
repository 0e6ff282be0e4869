using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    public class GlowTitleStyle : TitleStyle
    {
        public int Diffusion { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor StyleColor { get; set; }
    }
}
