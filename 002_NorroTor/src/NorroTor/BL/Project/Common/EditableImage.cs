using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class EditableImage : ICloneable
    {
        /// <summary>
        /// References start null and sizes at 0; Clone copies through ProjectCloner.DeepClone.
        /// </summary>
        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        public global::NorroTor.BL.Project.Common.ImageEditorProperties Properties { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Source { get; set; }

        public int Height { get; set; }

        public int Width { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
