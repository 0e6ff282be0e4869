using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class VisualMedia
    {
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public string SourceFileName { get; set; } = string.Empty;

        public string VideoPreviewUrl { get; set; } = string.Empty;
    }
}
