using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppDateTimeFieldValue : AppInputFieldValue
    {
        /// <summary>
        /// A struct, so unset means DateTime.MinValue.
        /// </summary>
        public global::System.DateTime Value { get; set; }
    }
}
