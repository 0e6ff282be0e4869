using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Common.Responsive.Interfaces;

namespace NorroTor.BL.Project.Common.Responsive.Groups
{
    /// <summary>A part of the grid with no object.</summary>
    public class EmptyGroup : Group
    {
        public override void Accept(IGroupVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
