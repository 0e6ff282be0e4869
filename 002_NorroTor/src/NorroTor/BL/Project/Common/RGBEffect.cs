using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// Adds three int channel values to Effect; all start at zero.
    /// </summary>
    public class RGBEffect : Effect
    {
        public int BValue { get; set; }

        public int GValue { get; set; }

        public int RValue { get; set; }
    }
}
