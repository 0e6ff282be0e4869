using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.ContentSlider
{
    /// <summary>
    /// Link starts null; the strings start empty and Background and Image start as new instances.
    /// </summary>
    public class SlideData
    {

        public string ButtonLabel { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link { get; set; }

        public string Title { get; set; } = string.Empty;

        public SlideBackground Background { get; set; } = new SlideBackground();

        public SlideImage Image { get; set; } = new SlideImage();
    }
}
