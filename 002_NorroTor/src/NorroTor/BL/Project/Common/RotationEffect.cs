using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// Sets no range of its own for the rotation angle.
    /// </summary>
    public class RotationEffect : Effect
    {
        /// <summary>
        /// A whole number kept as given; no range or wrap-around is applied here.
        /// </summary>
        public int Angle { get; set; }
    }
}
