using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Grid
{
    /// <summary>
    /// An element of a section's grid: where it stands on the desktop layout (in columns and rows
    /// of the section) and its place in the order of the section's elements (from 1).
    /// </summary>
    public abstract class GridElementDescriptor
    {
        public int Id { get; set; }

        public int Position { get; set; }

        public abstract GridElementType Type { get; }

        public int StartCol { get; set; }

        public int StartRow { get; set; }

        public int ColSpan { get; set; } = 1;

        public int RowSpan { get; set; } = 1;

        /// <summary>A copy with the same values (an object descriptor keeps its object).</summary>
        public GridElementDescriptor Copy()
        {
            return (GridElementDescriptor)MemberwiseClone();
        }
    }
}
