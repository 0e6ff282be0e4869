using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppInputFieldValue
    {
        public string ID { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppInputFieldType Type { get; set; }

        /// <summary>The inner widths of the app's object the value was last fitted to.</summary>
        public global::System.Collections.Generic.List<int> Widths { get; set; } = new global::System.Collections.Generic.List<int>();

        /// <summary>Fits the value to the inner widths of the app's object.</summary>
        public virtual void UpdateWidths(global::System.Collections.Generic.List<int> widths)
        {
            Widths = widths != null ? new global::System.Collections.Generic.List<int>(widths) : new global::System.Collections.Generic.List<int>();
        }

        /// <summary>Releases what the value holds (e.g. its files); a plain value holds nothing.</summary>
        public virtual void Remove()
        {
        }
    }
}
