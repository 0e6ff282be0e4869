using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Blog
{
    public class SideBlock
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
    }
}
