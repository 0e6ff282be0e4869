using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppImageSelectFieldValue : AppInputFieldValue
    {

        public int SelectedIndex { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppFileFieldValue File { get; set; } = new global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppFileFieldValue();

        /// <summary>Releases the file the value holds.</summary>
        public override void Remove()
        {
            // The null-conditional call skips a File that was set to null; a new value holds a
            // fresh AppFileFieldValue.
            File?.Remove();
        }
    }
}
