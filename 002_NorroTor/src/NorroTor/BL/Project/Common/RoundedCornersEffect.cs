using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class RoundedCornersEffect : Effect
    {
        /// <summary>
        /// Taken as set; nothing here rejects a negative or zero radius.
        /// </summary>
        public int Radius { get; set; }
    }
}
