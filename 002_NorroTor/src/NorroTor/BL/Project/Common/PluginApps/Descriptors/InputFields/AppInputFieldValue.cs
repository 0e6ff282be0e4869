using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppInputFieldValue
    {
        public string ID { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldType Type { get; set; }
    }
}
