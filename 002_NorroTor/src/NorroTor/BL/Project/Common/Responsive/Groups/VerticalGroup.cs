using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Common.Responsive.Interfaces;

namespace NorroTor.BL.Project.Common.Responsive.Groups
{
    /// <summary>Groups stacked one below the other (bands of rows of the grid).</summary>
    public class VerticalGroup : ContainerGroup
    {
        public override void Accept(IGroupVisitor visitor)
        {
            visitor.BeginVisit(this);
            // Loops over a snapshot of Children, so a visitor can add or remove children without
            // breaking the loop.
            foreach (Group child in Children.ToArray())
            {
                // Each child visit is wrapped in begin and end calls that name this parent.
                visitor.BeginChildVisit(this, child);
                child.Accept(visitor);
                visitor.EndChildVisit(this, child);
            }
            visitor.EndVisit(this);
        }
    }
}
