using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Common.Responsive.Grid;

namespace NorroTor.BL.Project.Common.Responsive.Position
{
    /// <summary>Replays a section's current order, to go on ordering from one of its elements.</summary>
    public class RestoreStackPositionStrategy : PositionStrategy
    {
        public RestoreStackPositionStrategy(GridDescriptor grid)
            : base(grid)
        {
        }

        /// <summary>
        /// Places the elements in their current order up to the given position (included); it
        /// stops early where that order isn't allowed.
        /// </summary>
        public void RunTo(int position)
        {
            while (GetState().PlacedIds.Count < position)
            {
                GridElementDescriptor next = Grid.Elements.FirstOrDefault(e => e.Position == GetState().NextPosition);
                if (next == null || !GetCandidates().Contains(next))
                {
                    return;
                }
                Place(next);
            }
        }
    }
}
