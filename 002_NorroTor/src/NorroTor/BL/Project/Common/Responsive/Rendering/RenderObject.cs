using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Rendering
{
    public class RenderObject
    {
        public float ColSpan { get; set; }

        public global::NorroTor.BL.Project.Objects.InfoObject Object { get; set; }

        public float RowSpan { get; set; }

        public float StartCol { get; set; }

        public float StartRow { get; set; }
    }
}
