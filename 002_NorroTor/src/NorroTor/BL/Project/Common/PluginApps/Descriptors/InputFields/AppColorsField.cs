using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppColorsField : AppInputField
    {
        public bool EnableTransparent { get; set; }

        /// <summary>
        /// A struct, so unset means Color.Empty.
        /// </summary>
        public global::System.Drawing.Color DefaultColor { get; set; }
    }
}
