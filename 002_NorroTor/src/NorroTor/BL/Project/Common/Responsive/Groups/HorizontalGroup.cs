using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Common.Responsive.Interfaces;

namespace NorroTor.BL.Project.Common.Responsive.Groups
{
    /// <summary>Groups side by side (columns of the grid); on narrow screens they can wrap to new lines.</summary>
    public class HorizontalGroup : ContainerGroup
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
