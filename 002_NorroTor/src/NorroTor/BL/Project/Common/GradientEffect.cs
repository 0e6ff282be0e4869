using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class GradientEffect : Effect
    {
        public global::NorroTor.BL.Core.Settings.XMLColor GradientColor { get; set; }

        public int Thickness { get; set; }
    }
}
