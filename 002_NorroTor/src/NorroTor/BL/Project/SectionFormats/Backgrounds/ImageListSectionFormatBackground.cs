using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public class ImageListSectionFormatBackground : SectionFormatBackground
    {
        public ImageListSectionFormatBackground()
        {
            Type = SectionFormatBackgroundType.ImageList;
        }

        public global::NorroTor.BL.Core.Settings.XMLColor Color { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Project.SectionFormats.Backgrounds.SectionFormatImageListDisplayType DisplayType { get; set; }

        /// <summary>
        /// Starts as an empty list, so readers need no null check unless the list is replaced.
        /// </summary>
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.SectionFormats.Backgrounds.ImageListSectionFormatBackgroundItem> Images { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.SectionFormats.Backgrounds.ImageListSectionFormatBackgroundItem>();

        /// <summary>
        /// This int Opacity hides the base class's decimal Opacity. Code holding the base type
        /// reads and writes the other one.
        /// </summary>
        public int Opacity { get; set; }

        public global::NorroTor.BL.Project.SectionFormats.Backgrounds.SectionFormatTransitionEffect TransitionEffect { get; set; }

        /// <summary>How long each image stays, in seconds (slideshow).</summary>
        public decimal StaySeconds { get; set; } = 5;

        /// <summary>How long the change to the next image takes, in seconds (slideshow).</summary>
        public decimal TransitionSeconds { get; set; } = 1;
    }
}
