using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// Angle, Depth and Diffusion start at 0; Enabled comes from Effect.
    /// </summary>
    public class BevelEffect : Effect
    {
        public int Angle { get; set; }

        public int Depth { get; set; }

        public int Diffusion { get; set; }
    }
}
