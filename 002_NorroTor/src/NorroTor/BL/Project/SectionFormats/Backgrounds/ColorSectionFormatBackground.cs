using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public class ColorSectionFormatBackground : SectionFormatBackground
    {
        public ColorSectionFormatBackground()
        {
            Type = SectionFormatBackgroundType.Color;
        }

        /// <summary>
        /// Transparent unless set, so a new color background shows no color of its own.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor Color { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);
    }
}
