using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// The offsets and diffusion start at 0, and the shadow colour starts black.
    /// </summary>
    public class DropShadowEffect : Effect
    {
        public int Diffusion { get; set; }

        public int OffsetX { get; set; }

        public int OffsetY { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor ShadowColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);
    }
}
