using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// HValue, SValue and LValue all start at 0.
    /// </summary>
    public class HSLEffect : Effect
    {
        public int HValue { get; set; }

        public int LValue { get; set; }

        public int SValue { get; set; }
    }
}
