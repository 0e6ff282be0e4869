using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// Blur, Clarity and Sharp are integers that start at 0.
    /// </summary>
    public class GauzyEffect : Effect
    {
        public int Blur { get; set; }

        public int Clarity { get; set; }

        public int Sharp { get; set; }
    }
}
