using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppFileListField : AppInputField
    {
        /// <summary>
        /// Starts as an empty list, unlike the null array in AppFileField.
        /// </summary>
        public global::System.Collections.Generic.List<string> AcceptedExtensions { get; set; } = new global::System.Collections.Generic.List<string>();

        public bool AllowUrls { get; set; }

        public bool DescriptionEnabled { get; set; }

        /// <summary>
        /// Height starts at 0.
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// Starts as an empty list.
        /// </summary>
        public global::System.Collections.Generic.List<global::NorroTor.BL.Core.Helpers.FileBrowser.FileBrowserImageType> ImageTypes { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Core.Helpers.FileBrowser.FileBrowserImageType>();

        public bool IsDecorativeAsDefault { get; set; }

        public bool IsElementList { get; set; }

        public bool LinkEnabled { get; set; }

        public bool LinkTooltipEnabled { get; set; }

        public bool ShowAccessibility { get; set; }

        public bool ShowLargeThumbs { get; set; }

        public bool ShowOnlineImageLibraryEnabled { get; set; }

        public bool ShowOnlineVideoLibraryEnabled { get; set; }

        public global::NorroTor.BL.Project.Common.ThumbSize DefaultThumbSize { get; set; }
    }
}
