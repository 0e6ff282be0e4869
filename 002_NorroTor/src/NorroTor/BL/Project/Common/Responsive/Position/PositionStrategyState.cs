using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Position
{
    public class PositionStrategyState
    {
        public int NextPosition { get; set; }
    }
}
