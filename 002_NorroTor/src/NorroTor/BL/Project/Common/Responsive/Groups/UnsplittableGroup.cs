using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Common.Responsive.Interfaces;

namespace NorroTor.BL.Project.Common.Responsive.Groups
{
    /// <summary>Objects whose rows and columns overlap, so the grid can't be cut between them: they stay together.</summary>
    public class UnsplittableGroup : ContainerGroup
    {
        public override void Accept(IGroupVisitor visitor)
        {
            visitor.BeginVisit(this);
            foreach (Group child in Children.ToArray())
            {
                visitor.BeginChildVisit(this, child);
                child.Accept(visitor);
                visitor.EndChildVisit(this, child);
            }
            visitor.EndVisit(this);
        }
    }
}
