using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// Adds two integer settings to Effect, both starting at 0.
    /// </summary>
    public class MirrorEffect : Effect
    {
        public int Diffusion { get; set; }

        public int Distance { get; set; }
    }
}
