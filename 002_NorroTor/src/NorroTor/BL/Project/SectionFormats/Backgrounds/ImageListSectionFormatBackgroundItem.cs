using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public class ImageListSectionFormatBackgroundItem
    {
        /// <summary>
        /// Both start null, so readers of an item must allow for that.
        /// </summary>
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Source { get; set; }
    }
}
