using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// One picture or other source of a gallery. The owning ObjectGallery creates it through
    /// NewItem.
    /// </summary>
    public class ObjectGalleryItem
    {
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public string Description { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Helpers.Transition Effect { get; set; } = new global::NorroTor.BL.Project.Helpers.Transition();

        /// <summary>
        /// No initializer, so this is null unless set. NewItem always sets it.
        /// </summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer FilePath { get; set; }

        public global::NorroTor.BL.Project.Common.ImageEditorProperties ImageEditor { get; set; } = new global::NorroTor.BL.Project.Common.ImageEditorProperties();

        public bool IsSVG { get; set; }

        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link { get; set; } = new global::NorroTor.BL.Project.Common.InfoLink.InfoLinkNone();

        public string PreviewExtension { get; set; } = string.Empty;

        public string PreviewUrl { get; set; } = string.Empty;

        public string Url { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Objects.ObjectGalleryItemSourceEnum SourceType { get; set; }

        /// <summary>The item's id, unique within its gallery.</summary>
        public int ID { get; set; }

        /// <summary>The local copy of the picture at Url.</summary>
        public string UrlLocalPath { get; set; } = string.Empty;

        /// <summary>Releases the item's file.</summary>
        public void RemoveSources()
        {
            // Does nothing when the item has no file container.
            FilePath?.Remove();
        }
    }
}
