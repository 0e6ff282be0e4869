using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public class ImageSectionFormatBackground : SectionFormatBackground
    {
        public global::NorroTor.BL.Project.Helpers.HVAlignment Alignment { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor Color { get; set; }

        public global::NorroTor.BL.Project.Helpers.Repeat Disposition { get; set; }
    }
}
