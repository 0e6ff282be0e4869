using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public class VideoSectionFormatBackground : SectionFormatBackground
    {
        public VideoSectionFormatBackground()
        {
            Type = SectionFormatBackgroundType.Video;
        }

        public string InternetFile { get; set; } = string.Empty;

        public string LocalFileFG { get; set; } = string.Empty;

        public int Opacity { get; set; }

        public string PosterImageFG { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Common.AccessibilityProperties VideoAccessibilityProps { get; set; }

        /// <summary>The accessibility settings (alternative text ...) of the poster image.</summary>
        public global::NorroTor.BL.Project.Common.AccessibilityProperties PosterImageAccessibilityProps { get; set; }

        public global::NorroTor.BL.Project.Objects.VideoSourceEnum VideoType { get; set; }

        public string YoutubeUrl { get; set; } = string.Empty;

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer LocalFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer PosterImage { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
