using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public class GradientSectionFormatBackground : SectionFormatBackground
    {
        public GradientSectionFormatBackground()
        {
            Type = SectionFormatBackgroundType.Gradient;
        }

        /// <summary>
        /// Both are decimals and are zero unless set. No range is checked here.
        /// </summary>
        public decimal Diffusion { get; set; }

        public decimal Direction { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor EndColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        /// <summary>
        /// Both ends start transparent, so a new gradient shows nothing until colors are chosen.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor StartColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);
    }
}
