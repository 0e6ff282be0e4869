using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// Brightness and Contrast both start at 0 until set.
    /// </summary>
    public class BrightnessContrastEffect : Effect
    {
        public int Brightness { get; set; }

        public int Contrast { get; set; }
    }
}
