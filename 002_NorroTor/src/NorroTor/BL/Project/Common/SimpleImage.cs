using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class SimpleImage
    {
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Source { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>The file generated from the image for the site (emptied when the image changes, so it is made again).</summary>
        public string FG { get; set; } = string.Empty;
    }
}
