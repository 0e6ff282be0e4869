using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>
    /// Uses decimal, so steps like 0.1 add up without binary rounding drift.
    /// </summary>
    public class AppNumberField : AppInputField
    {
        public decimal Increment { get; set; }

        public decimal MaxValue { get; set; }

        public decimal MinValue { get; set; }

        public bool ShowDecimals { get; set; }

        public decimal DefaultNumber { get; set; }
    }
}
