using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// Distance starts at 0 and KeepPosition starts false.
    /// </summary>
    public class JumpMouseOverEffect : MouseOverEffect
    {
        public decimal Distance { get; set; }

        public bool KeepPosition { get; set; }
    }
}
