using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// Colour starts black and Spread starts at 0.
    /// </summary>
    public class GlowMouseOverEffect : MouseOverEffect
    {
        public global::NorroTor.BL.Core.Settings.XMLColor Color { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public decimal Spread { get; set; }
    }
}
