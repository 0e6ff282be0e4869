using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    /// <summary>
    /// A new image background already holds an image with an empty source container, so neither
    /// Image nor its Source is null at first.
    /// </summary>
    public class ImageSectionFormatBackground : SectionFormatBackground
    {
        public ImageSectionFormatBackground()
        {
            Type = SectionFormatBackgroundType.Image;
        }

        public global::NorroTor.BL.Project.Helpers.HVAlignment Alignment { get; set; }

        /// <summary>
        /// Transparent unless set.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor Color { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Project.Helpers.Repeat Disposition { get; set; }

        /// <summary>The picture of the background.</summary>
        public global::NorroTor.BL.Project.Common.SimpleImage Image { get; set; } = new global::NorroTor.BL.Project.Common.SimpleImage { Source = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer() };
    }
}
