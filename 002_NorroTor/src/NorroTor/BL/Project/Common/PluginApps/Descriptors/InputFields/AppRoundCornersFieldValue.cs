using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>
    /// Each corner is its own int, starting at zero.
    /// </summary>
    public class AppRoundCornersFieldValue : AppInputFieldValue
    {
        public int TopLeft { get; set; }

        public int TopRight { get; set; }

        public int BottomLeft { get; set; }

        public int BottomRight { get; set; }
    }
}
