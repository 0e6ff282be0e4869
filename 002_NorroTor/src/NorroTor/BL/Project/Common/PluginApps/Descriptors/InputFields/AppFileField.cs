using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppFileField : AppInputField
    {
        /// <summary>
        /// An array with no initializer, so it is null until set, unlike the list in
        /// AppFileListField.
        /// </summary>
        public string[] AcceptedExtensions { get; set; }

        public bool DeleteEnabled { get; set; }

        /// <summary>
        /// Starts as an empty list.
        /// </summary>
        public global::System.Collections.Generic.List<global::NorroTor.BL.Core.Helpers.FileBrowser.FileBrowserImageType> ImageTypes { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Core.Helpers.FileBrowser.FileBrowserImageType>();

        public bool IsDecorativeAsDefault { get; set; }

        public bool ShowAccessibility { get; set; }

        public bool ShowOnlineImageLibraryEnabled { get; set; }

        public bool ShowOnlineVideoLibraryEnabled { get; set; }
    }
}
