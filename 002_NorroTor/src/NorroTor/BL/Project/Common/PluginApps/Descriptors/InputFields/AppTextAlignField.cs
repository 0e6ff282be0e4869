using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppTextAlignField : AppInputField
    {
        public bool ShowJustify { get; set; }

        /// <summary>
        /// Uses the same Alignment type as AppTextAlignFieldValue.TextAlign.
        /// </summary>
        public global::NorroTor.BL.Project.Helpers.Alignment TextAlign { get; set; }
    }
}
