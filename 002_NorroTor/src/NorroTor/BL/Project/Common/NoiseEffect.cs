using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// A single integer setting that starts at 0, with no range enforced here.
    /// </summary>
    public class NoiseEffect : Effect
    {
        public int Size { get; set; }
    }
}
