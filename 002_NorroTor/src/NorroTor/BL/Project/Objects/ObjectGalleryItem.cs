using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectGalleryItem
    {
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public string Description { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Common.Effect Effect { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer FilePath { get; set; }

        public global::NorroTor.BL.Project.Common.ImageEditorProperties ImageEditor { get; set; }

        public bool IsSVG { get; set; }

        public object Link { get; set; }

        public string PreviewExtension { get; set; } = string.Empty;

        public string PreviewUrl { get; set; } = string.Empty;

        public string Url { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Objects.ObjectGalleryItemSourceEnum SourceType { get; set; }
    }
}
