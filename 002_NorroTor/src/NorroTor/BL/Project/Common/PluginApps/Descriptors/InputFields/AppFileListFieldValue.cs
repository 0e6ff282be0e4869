using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppFileListFieldValue
    {
        public string ID { get; set; } = string.Empty;

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppFileListFieldItem> ExtendedItems { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppFileListFieldItem>();
    }
}
