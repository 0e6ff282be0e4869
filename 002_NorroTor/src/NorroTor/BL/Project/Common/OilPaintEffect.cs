using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// Adds two integer settings to Effect, both starting at 0.
    /// </summary>
    public class OilPaintEffect : Effect
    {
        public int Density { get; set; }

        public int Width { get; set; }
    }
}
