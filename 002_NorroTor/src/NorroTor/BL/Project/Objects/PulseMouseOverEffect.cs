using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// A pulse mouse-over effect with a decimal Dimension and an Overflow flag.
    /// </summary>
    public class PulseMouseOverEffect : MouseOverEffect
    {
        public decimal Dimension { get; set; }

        public bool Overflow { get; set; }
    }
}
