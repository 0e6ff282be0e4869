using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Rendering
{
    public class RenderElementBuilder
    {
        public global::NorroTor.BL.Project.Common.Responsive.Rendering.RenderElement Element { get; set; }
    }
}
