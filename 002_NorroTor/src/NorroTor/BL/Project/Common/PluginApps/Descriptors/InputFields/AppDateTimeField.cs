using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppDateTimeField : AppInputField
    {
        public bool ShowTime { get; set; }

        /// <summary>
        /// A struct, so unset means DateTime.MinValue.
        /// </summary>
        public global::System.DateTime DefaultDateTime { get; set; }
    }
}
