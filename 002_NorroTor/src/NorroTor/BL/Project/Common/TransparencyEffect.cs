using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class TransparencyEffect : Effect
    {
        public int Tolerance { get; set; }

        /// <summary>
        /// Each new effect gets its own white XMLColor, and Tolerance starts at zero.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor TransparencyColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);
    }
}
