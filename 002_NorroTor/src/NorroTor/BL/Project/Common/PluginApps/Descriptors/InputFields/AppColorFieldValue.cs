using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppColorFieldValue : AppInputFieldValue
    {
        /// <summary>
        /// Has no initializer, so it is null until set.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor Value { get; set; }
    }
}
