using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// Four integer settings that start at 0; Enabled and Type come from Effect.
    /// </summary>
    public class BevelEdgeEffect : Effect
    {
        public int BevelType { get; set; }

        public int Brightness { get; set; }

        public int Depth { get; set; }

        public int Diffusion { get; set; }
    }
}
