using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>
    /// Every part starts null, so a value may carry only some of color, corners, shadow and width.
    /// </summary>
    public class AppBordersFieldValue : AppInputFieldValue
    {
        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppColorsFieldValue Color { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppRoundCornersFieldValue RoundCorners { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppShadowFieldValue Shadow { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppBorderWidthFieldValue Width { get; set; }
    }
}
