using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppSeparatorField : AppInputField
    {
        /// <summary>How the separator starts a new panel.</summary>
        public enum NewPanelType
        {
            NONE,
            PANELWIDTH
        }

        /// <summary>
        /// Defaults to NONE, the first member of NewPanelType.
        /// </summary>
        public NewPanelType NewPanel { get; set; }
    }
}
