using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppSiteNodesFieldValue : AppInputFieldValue
    {
        /// <summary>
        /// Stored on its own; it is not derived from SelectedNodesID.
        /// </summary>
        public bool IsEmpty { get; set; }

        public global::System.Collections.Generic.List<int> SelectedNodesID { get; set; } = new global::System.Collections.Generic.List<int>();
    }
}
