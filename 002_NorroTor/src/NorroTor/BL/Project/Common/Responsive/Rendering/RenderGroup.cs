using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Rendering
{
    public class RenderGroup : RenderElement
    {
        public bool RightToLeft { get; set; }

        public global::NorroTor.BL.Project.Common.Responsive.Groups.GroupType GroupType { get; set; }
    }
}
