using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppShadowFieldValue : AppInputFieldValue
    {
        /// <summary>
        /// Null until set, because there is no initializer.
        /// </summary>
        public global::NorroTor.BL.Project.Common.ShadowFormat Shadow { get; set; }
    }
}
