using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects
{
    public class ZoomMouseOverEffect : MouseOverEffect
    {
        /// <summary>
        /// A decimal that is zero unless set. No range is checked here.
        /// </summary>
        public decimal Factor { get; set; }
    }
}
