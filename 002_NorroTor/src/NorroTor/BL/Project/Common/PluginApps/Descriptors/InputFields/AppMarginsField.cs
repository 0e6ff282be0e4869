using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppMarginsField : AppInputField
    {
        /// <summary>
        /// Limits and step for the sides of AppMarginsFieldValue, all whole ints.
        /// </summary>
        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public int Increment { get; set; }
    }
}
