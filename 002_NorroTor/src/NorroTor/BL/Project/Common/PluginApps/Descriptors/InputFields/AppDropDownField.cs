using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppDropDownField : AppInputField
    {
        public string EmptyFieldLabel { get; set; } = string.Empty;

        public bool ShowNumbers { get; set; }

        /// <summary>
        /// Starts empty, and nothing here checks it against the keys in Options.
        /// </summary>
        public string DefaultKey { get; set; } = string.Empty;

        /// <summary>
        /// Starts as an empty list and keeps options in insertion order.
        /// </summary>
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppDropDownOption> Options { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppDropDownOption>();
    }
}
