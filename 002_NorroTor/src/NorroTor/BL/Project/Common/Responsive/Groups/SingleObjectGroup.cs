using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Common.Responsive.Grid;
using NorroTor.BL.Project.Common.Responsive.Interfaces;

namespace NorroTor.BL.Project.Common.Responsive.Groups
{
    /// <summary>One object of the grid.</summary>
    public class SingleObjectGroup : Group
    {
        public ObjectDescriptor Descriptor { get; set; }

        public override void Accept(IGroupVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override object Clone()
        {
            SingleObjectGroup clone = (SingleObjectGroup)base.Clone();
            // The descriptor goes through Copy instead of being shared by reference; a null one
            // stays null.
            clone.Descriptor = Descriptor == null ? null : (ObjectDescriptor)Descriptor.Copy();
            return clone;
        }
    }
}
