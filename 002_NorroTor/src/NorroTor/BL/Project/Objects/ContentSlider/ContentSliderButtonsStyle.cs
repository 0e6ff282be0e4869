using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.ContentSlider
{
    /// <summary>The look of a content slider's previous/next arrows (the index of the pane's picture list).</summary>
    public enum ContentSliderButtonsStyle
    {
        Chevron,
        Arrow,
        Triangle,
        CircleChevron,
    }
}
