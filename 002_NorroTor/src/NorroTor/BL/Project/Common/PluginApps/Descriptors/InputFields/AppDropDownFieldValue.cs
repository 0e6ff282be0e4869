using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppDropDownFieldValue : AppInputFieldValue
    {
        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public string Value { get; set; } = string.Empty;
    }
}
