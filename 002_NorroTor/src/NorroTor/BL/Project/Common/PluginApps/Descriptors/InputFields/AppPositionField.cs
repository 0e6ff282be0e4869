using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>
    /// Keeps a default for every alignment kind side by side, next to PositionType.
    /// AppPositionFieldValue carries the same set of properties.
    /// </summary>
    public class AppPositionField : AppInputField
    {
        public bool ShowMiddleCenter { get; set; }

        /// <summary>
        /// Defaults to AllPosition, the first member of PositionTypes.
        /// </summary>
        public global::NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields.PositionTypes PositionType { get; set; }

        public global::NorroTor.BL.Project.Helpers.HVAlignment PositionHV { get; set; }

        public global::NorroTor.BL.Project.Helpers.Alignment PositionHorizontal { get; set; }

        public global::NorroTor.BL.Project.Helpers.HorizontalTwoAlignment PositionHorizontalTwo { get; set; }

        public global::NorroTor.BL.Project.Helpers.VerticalAlignment PositionVertical { get; set; }

        public global::NorroTor.BL.Project.Helpers.VerticalTwoAlignment PositionVerticalTwo { get; set; }

        public global::NorroTor.BL.Project.Helpers.CornerCenterAlignment PositionCornerCenter { get; set; }

        public global::NorroTor.BL.Project.Helpers.CornerAlignment PositionCorner { get; set; }

        public global::NorroTor.BL.Project.Helpers.PositionCenter PositionSideCenter { get; set; }

        public global::NorroTor.BL.Project.Helpers.Position PositionSide { get; set; }
    }
}
