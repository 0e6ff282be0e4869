using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class ImageEditorLibrary
    {
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Interfaces.IImageEditorPropertiesState> ImageEditorProperties { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Interfaces.IImageEditorPropertiesState>();
    }
}
