using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Rendering
{
    public class RenderElement
    {
        public float ColSpan { get; set; }

        public global::NorroTor.BL.Project.Common.Responsive.Groups.Group Group { get; set; }

        public float RowSpan { get; set; }

        public float StartCol { get; set; }

        public float StartRow { get; set; }
    }
}
