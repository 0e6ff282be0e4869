using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>
    /// One color per side, and each starts null until set.
    /// </summary>
    public class AppColorsFieldValue : AppInputFieldValue
    {
        public global::NorroTor.BL.Core.Settings.XMLColor Left { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor Right { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor Top { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor Bottom { get; set; }
    }
}
