using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// A single integer setting that starts at 0, with no range enforced here.
    /// </summary>
    public class MosaicEffect : Effect
    {
        public int Value { get; set; }
    }
}
