using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.ContentSlider
{
    public class ContentSliderSvgButtons
    {
        public string LeftHTML { get; set; } = string.Empty;

        public string RightHTML { get; set; } = string.Empty;
    }
}
