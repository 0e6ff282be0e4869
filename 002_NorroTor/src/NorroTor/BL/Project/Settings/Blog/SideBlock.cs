using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Blog
{
    /// <summary>
    /// One side bar block. Only the fields its Type uses matter; Friends and Image belong to links
    /// and picture blocks.
    /// </summary>
    public class SideBlock : System.ICloneable
    {
        public string Code { get; set; } = string.Empty;

        public SideBlockType Type { get; set; }

        /// <summary>The entries of a links block.</summary>
        public global::System.Collections.Generic.List<string> Friends { get; set; } = new global::System.Collections.Generic.List<string>();

        /// <summary>The picture of a picture block.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Image { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public int FacebookColor { get; set; }

        public bool FacebookConnections { get; set; }

        public int FacebookHeight { get; set; }

        public bool FacebookShowHeader { get; set; }

        public bool FacebookShowStream { get; set; }

        public string FacebookURL { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Common.AccessibilityProperties ImageAccessibilityProps { get; set; }

        public int ItemsNumber { get; set; }

        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link { get; set; }

        public bool ShowCloudsCategories { get; set; }

        public string Title { get; set; } = string.Empty;

        /// <summary>The block's unique ID in the side bar.</summary>
        public string ID { get; set; } = global::System.Guid.NewGuid().ToString("N");

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Releases the block's picture and link files.</summary>
        public void Remove()
        {
            // Link may be null; Image is set by its initializer.
            Image.Remove();
            Link?.RemoveSources();
        }
    }
}
