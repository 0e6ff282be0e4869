using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects
{
    public class ImageOverlayMouseOverEffect : MouseOverEffect
    {
        public global::NorroTor.BL.Project.Helpers.HVAlignment Alignment { get; set; }

        /// <summary>The picture laid over the image.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Image { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>
        /// Only the overlay picture is released. Image may have been set to null, so it is checked
        /// first.
        /// </summary>
        public override void RemoveSources()
        {
            Image?.Remove();
        }
    }
}
