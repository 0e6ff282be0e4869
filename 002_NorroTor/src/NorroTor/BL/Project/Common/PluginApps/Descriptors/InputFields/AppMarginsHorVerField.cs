using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>
    /// Like AppMarginsField, with MinValue and MaxValue but no Increment.
    /// </summary>
    public class AppMarginsHorVerField : AppInputField
    {
        public bool ShowHor { get; set; }

        public bool ShowVer { get; set; }

        public int MinValue { get; set; }

        public int MaxValue { get; set; }
    }
}
