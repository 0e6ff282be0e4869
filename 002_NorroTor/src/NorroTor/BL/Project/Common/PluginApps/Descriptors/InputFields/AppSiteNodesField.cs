using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>
    /// Node picker descriptor; the chosen IDs go into AppSiteNodesFieldValue.SelectedNodesID.
    /// </summary>
    public class AppSiteNodesField : AppInputField
    {
        public bool DisableLevels { get; set; }

        public bool DisablePages { get; set; }

        public bool MultiSelection { get; set; }
    }
}
