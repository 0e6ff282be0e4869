using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public class SectionFormatBackground
    {
        public bool Empty { get; set; }

        public decimal Opacity { get; set; }

        public global::NorroTor.BL.Project.SectionFormats.Backgrounds.SectionFormatBackgroundOverlay Overlay { get; set; }

        public global::NorroTor.BL.Project.SectionFormats.Backgrounds.SectionFormatBackgroundType Type { get; set; }
    }
}
