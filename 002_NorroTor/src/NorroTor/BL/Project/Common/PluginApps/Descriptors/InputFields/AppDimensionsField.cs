using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppDimensionsField : AppInputField
    {
        /// <summary>
        /// DefaultValue starts null. MinValue, MaxValue and Increment start at 0 and are not
        /// checked here.
        /// </summary>
        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppDimensionsFieldValue DefaultValue { get; set; }

        public bool KeepRatio { get; set; }

        public bool ShowWidthUnit { get; set; }

        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public int Increment { get; set; }
    }
}
