using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Position
{
    public class SteppedPositionStrategy : PositionStrategy
    {
        public global::NorroTor.BL.Project.Common.Responsive.Groups.Group ConsistentGroup { get; set; }

        public bool IsDone { get; set; }
    }
}
