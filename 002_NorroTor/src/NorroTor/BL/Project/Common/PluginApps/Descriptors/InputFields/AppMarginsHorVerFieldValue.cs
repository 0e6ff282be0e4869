using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>
    /// Two ints, Hor and Ver, both starting at zero.
    /// </summary>
    public class AppMarginsHorVerFieldValue : AppInputFieldValue
    {
        public int Hor { get; set; }

        public int Ver { get; set; }
    }
}
