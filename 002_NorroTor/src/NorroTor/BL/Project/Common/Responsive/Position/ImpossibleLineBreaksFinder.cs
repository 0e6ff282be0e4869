using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Position
{
    public class ImpossibleLineBreaksFinder
    {
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.Responsive.Groups.Group> FoundGroups { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.Responsive.Groups.Group>();
    }
}
