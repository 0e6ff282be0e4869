using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkShowBoxGalleryItem
    {
        /// <summary>
        /// Has no initializer and is null until set, unlike Description and FilePath.
        /// </summary>
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public string Description { get; set; } = string.Empty;

        /// <summary>The item's picture.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer FilePath { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
