using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppRichTextField : AppInputField
    {
        /// <summary>
        /// Null until set, because there is no initializer.
        /// </summary>
        public global::NorroTor.BL.Project.Objects.RichText.TextEditorConfiguration EditorConfiguration { get; set; }

        public int Height { get; set; }

        public bool WidthAdapted { get; set; }
    }
}
