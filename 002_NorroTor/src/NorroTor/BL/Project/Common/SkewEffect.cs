using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class SkewEffect : Effect
    {
        /// <summary>
        /// Independent of Vertical; neither value is bounded here.
        /// </summary>
        public int Horizontal { get; set; }

        public int Vertical { get; set; }
    }
}
