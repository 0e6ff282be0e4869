using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>
    /// One tab of the input form.
    /// </summary>
    public class AppTab
    {
        /// <summary>
        /// Typed as the base AppInputField, so any field subclass can go in; starts empty, not
        /// null.
        /// </summary>
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputField> Fields { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputField>();

        public string Label { get; set; } = string.Empty;

        public bool ShowPreview { get; set; }

        public string Description { get; set; } = string.Empty;
    }
}
