using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppBordersField : AppInputField
    {
        /// <summary>
        /// The four Default parts have no initializer and stay null until set, whatever the Show
        /// flags are.
        /// </summary>
        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppColorsField DefaultColor { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppRoundCornersField DefaultRoundCorners { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppShadowField DefaultShadow { get; set; }

        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.AppBorderWidthField DefaultWidth { get; set; }

        /// <summary>
        /// All Show flags start false.
        /// </summary>
        public bool ShowColor { get; set; }

        public bool ShowRoundCorners { get; set; }

        public bool ShowShadow { get; set; }

        public bool ShowWidth { get; set; }
    }
}
