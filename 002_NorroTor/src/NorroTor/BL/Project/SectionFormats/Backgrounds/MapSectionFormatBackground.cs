using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public class MapSectionFormatBackground : SectionFormatBackground
    {
        public global::NorroTor.BL.Project.SectionFormats.Backgrounds.GoogleStaticMapType MapType { get; set; }

        public int Opacity { get; set; }

        public int Zoom { get; set; }

        public global::NorroTor.BL.Project.Settings.Seo.Address Address { get; set; } = new global::NorroTor.BL.Project.Settings.Seo.Address();
    }
}
