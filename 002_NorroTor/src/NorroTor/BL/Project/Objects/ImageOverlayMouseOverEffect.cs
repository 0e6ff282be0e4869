using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects
{
    public class ImageOverlayMouseOverEffect : MouseOverEffect, ICloneable
    {
        public global::NorroTor.BL.Project.Helpers.HVAlignment Alignment { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
