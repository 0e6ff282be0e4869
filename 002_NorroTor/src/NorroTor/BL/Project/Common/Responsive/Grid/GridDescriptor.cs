using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Common.Responsive.Groups;

namespace NorroTor.BL.Project.Common.Responsive.Grid
{
    /// <summary>
    /// A section's objects as they stand on its grid, in their current order, with the group tree
    /// the grid splits into. A position strategy places the elements one after another.
    /// </summary>
    public class GridDescriptor
    {
        /// <summary>The elements in the order they had when the descriptor was built.</summary>
        public List<GridElementDescriptor> Elements { get; } = new List<GridElementDescriptor>();

        /// <summary>The tree of groups the grid splits into (see GridSplitter).</summary>
        public Group Root { get; set; }

        /// <summary>How many elements a position strategy has placed so far.</summary>
        public int PlacedCount { get; set; }

        public GridElementDescriptor GetElement(int id)
        {
            return Elements.FirstOrDefault(e => e.Id == id);
        }

        /// <summary>Whether every element has been placed.</summary>
        public bool IsDone()
        {
            return PlacedCount >= Elements.Count;
        }
    }
}
