using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public class MapSectionFormatBackground : SectionFormatBackground
    {
        public MapSectionFormatBackground()
        {
            Type = SectionFormatBackgroundType.Map;
        }

        public global::NorroTor.BL.Project.SectionFormats.Backgrounds.GoogleStaticMapType MapType { get; set; }

        /// <summary>
        /// This int Opacity hides the base class's decimal Opacity.
        /// </summary>
        public int Opacity { get; set; }

        /// <summary>
        /// Zero unless set. No range is checked here.
        /// </summary>
        public int Zoom { get; set; }

        /// <summary>The address the map shows.</summary>
        public string Address { get; set; } = string.Empty;

        /// <summary>The downloaded static map picture.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Source { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
