using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppFileFieldValue : AppInputFieldValue
    {
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }
    }
}
