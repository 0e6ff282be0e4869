using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// A single Value that starts at 0; Enabled comes from Effect.
    /// </summary>
    public class BlurEffect : Effect
    {
        public int Value { get; set; }
    }
}
