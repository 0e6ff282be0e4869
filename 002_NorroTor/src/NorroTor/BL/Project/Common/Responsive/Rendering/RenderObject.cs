using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Rendering
{
    public class RenderObject : RenderElement
    {
        public global::NorroTor.BL.Project.Objects.InfoObject Object { get; set; }
    }
}
