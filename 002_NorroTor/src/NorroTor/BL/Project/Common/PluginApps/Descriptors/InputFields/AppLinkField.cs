using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>
    /// Link input descriptor; both flags start false.
    /// </summary>
    public class AppLinkField : AppInputField
    {
        public bool DisableFileLinks { get; set; }

        public bool DisableTooltip { get; set; }
    }
}
