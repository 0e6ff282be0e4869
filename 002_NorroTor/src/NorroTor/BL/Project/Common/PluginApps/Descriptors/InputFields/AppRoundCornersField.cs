using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppRoundCornersField : AppInputField
    {
        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public int Increment { get; set; }

        /// <summary>
        /// A single default for all corners; the value keeps four separate ints.
        /// </summary>
        public int DefaultCorner { get; set; }
    }
}
