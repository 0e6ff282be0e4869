using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppBorderWidthField : AppInputField
    {
        /// <summary>
        /// Has no initializer, so it is null until set.
        /// </summary>
        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppBorderWidthFieldValue DefaultValue { get; set; }

        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public int Increment { get; set; }
    }
}
