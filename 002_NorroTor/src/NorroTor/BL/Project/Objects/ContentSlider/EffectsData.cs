using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.ContentSlider
{
    public class EffectsData
    {
        public bool ElementEffectParallax { get; set; }
    }
}
