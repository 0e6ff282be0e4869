using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    /// <summary>
    /// One int per side; all four start at zero.
    /// </summary>
    public class AppMarginsFieldValue : AppInputFieldValue
    {
        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }
    }
}
