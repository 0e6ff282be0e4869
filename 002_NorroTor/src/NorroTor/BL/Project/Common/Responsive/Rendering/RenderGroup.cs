using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Rendering
{
    public class RenderGroup
    {
        public float ColSpan { get; set; }

        public bool RightToLeft { get; set; }

        public float RowSpan { get; set; }

        public float StartCol { get; set; }

        public float StartRow { get; set; }

        public global::NorroTor.BL.Project.Common.Responsive.Groups.GroupType GroupType { get; set; }
    }
}
