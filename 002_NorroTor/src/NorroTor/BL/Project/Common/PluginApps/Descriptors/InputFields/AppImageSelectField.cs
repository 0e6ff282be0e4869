using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppImageSelectField : AppInputField
    {
        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        public global::System.Collections.Generic.List<string> AcceptedExtensions { get; set; } = new global::System.Collections.Generic.List<string>();

        public bool AllowCustomImage { get; set; }

        /// <summary>
        /// A plain int; nothing in this class ties it to a list of images.
        /// </summary>
        public int DefaultIndex { get; set; }

        public bool IsDecorativeAsDefault { get; set; }

        public bool ShowAccessibility { get; set; }

        public string LibraryFolder { get; set; } = string.Empty;

        public int LibraryImageWidth { get; set; }

        public int LibraryImageHeight { get; set; }
    }
}
