using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppFileListFieldItem
    {
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppTextFieldValue Description { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppLinkFieldValue Link { get; set; }

        /// <summary>
        /// Only File is created up front; AccessibilityProps, Description and Link start null.
        /// </summary>
        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppFileFieldValue File { get; set; } = new global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppFileFieldValue();
    }
}
