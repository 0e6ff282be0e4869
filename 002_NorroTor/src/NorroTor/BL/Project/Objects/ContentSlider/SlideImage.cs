using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.ContentSlider
{
    /// <summary>An image of a slide, with its accessibility texts.</summary>
    public class SlideImage
    {
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Image { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public global::NorroTor.BL.Project.Common.AccessibilityProperties ImageAccessibilityProps { get; set; }
    }

    /// <summary>The background of a slide: a colour, an image and a colour laid over them.</summary>
    public class SlideBackground
    {
        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public SlideImage Image { get; set; } = new SlideImage();

        public global::NorroTor.BL.Core.Settings.XMLColor OverlayColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);
    }
}
