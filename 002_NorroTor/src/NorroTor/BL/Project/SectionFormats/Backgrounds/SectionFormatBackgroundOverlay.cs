using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public class SectionFormatBackgroundOverlay
    {
        public global::NorroTor.BL.Core.Settings.XMLColor Color { get; set; }

        public bool ColorTransition { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor EndColor { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor IntermediateColor { get; set; }

        public int Opacity { get; set; }

        public bool Empty { get; set; }
    }
}
