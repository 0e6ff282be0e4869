using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkShowBoxGalleryItem
    {
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public string Description { get; set; } = string.Empty;
    }
}
