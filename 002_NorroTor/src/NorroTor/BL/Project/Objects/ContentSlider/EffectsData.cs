using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.ContentSlider
{
    /// <summary>
    /// The slider's choice of effects for changing slides and for the elements on a slide.
    /// </summary>
    public class EffectsData
    {
        public bool ElementEffectParallax { get; set; }

        public ElementEffect ElementEffect { get; set; }

        public SlideEffect SlideChangeEffect { get; set; }
    }
}
