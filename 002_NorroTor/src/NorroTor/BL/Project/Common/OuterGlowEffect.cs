using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class OuterGlowEffect : Effect
    {
        public int Diffusion { get; set; }

        /// <summary>
        /// Starts as white, wrapped in XMLColor.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor GlowColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);
    }
}
