using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public class ImageListSectionFormatBackground : SectionFormatBackground
    {
        public global::NorroTor.BL.Core.Settings.XMLColor Color { get; set; }

        public global::NorroTor.BL.Project.SectionFormats.Backgrounds.SectionFormatImageListDisplayType DisplayType { get; set; }

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.SectionFormats.Backgrounds.ImageListSectionFormatBackgroundItem> Images { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.SectionFormats.Backgrounds.ImageListSectionFormatBackgroundItem>();

        public int Opacity { get; set; }

        public global::NorroTor.BL.Project.SectionFormats.Backgrounds.SectionFormatTransitionEffect TransitionEffect { get; set; }

        public bool Empty { get; set; }

        public global::NorroTor.BL.Project.SectionFormats.Backgrounds.SectionFormatBackgroundOverlay Overlay { get; set; }

        public global::NorroTor.BL.Project.SectionFormats.Backgrounds.SectionFormatBackgroundType Type { get; set; }
    }
}
