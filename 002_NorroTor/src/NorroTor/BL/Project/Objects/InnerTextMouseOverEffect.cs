using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// Colour starts black, Font starts as a new instance and Text starts empty, so none is null
    /// unless set that way.
    /// </summary>
    public class InnerTextMouseOverEffect : MouseOverEffect
    {
        public global::NorroTor.BL.Core.Settings.XMLColor Color { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer Font { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public bool Overflow { get; set; }

        public string Text { get; set; } = string.Empty;
    }
}
