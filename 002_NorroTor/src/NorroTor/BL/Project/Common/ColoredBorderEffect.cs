using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// The border colour starts black and the thickness at 0.
    /// </summary>
    public class ColoredBorderEffect : Effect
    {
        public global::NorroTor.BL.Core.Settings.XMLColor BorderColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public int Thickness { get; set; }
    }
}
