using System;
using System.Collections.Generic;
using System.Linq;

namespace NorroTor.BL.Project.Common.Responsive.Position
{
    /// <summary>How far a position strategy has come: the elements placed so far, in order.</summary>
    public class PositionStrategyState
    {
        /// <summary>The position the next placed element gets (from 1).</summary>
        public int NextPosition { get; set; } = 1;

        /// <summary>The ids of the placed elements, in the order they were placed.</summary>
        public List<int> PlacedIds { get; set; } = new List<int>();

        public PositionStrategyState Copy()
        {
            return new PositionStrategyState { NextPosition = NextPosition, PlacedIds = PlacedIds.ToList() };
        }
    }
}
