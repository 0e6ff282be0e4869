using System;
using System.Collections.Generic;
using System.Linq;

namespace NorroTor.BL.Project.Common.Responsive.Groups
{
    /// <summary>A group made of other groups.</summary>
    public abstract class ContainerGroup : Group
    {
        public List<Group> Children { get; set; } = new List<Group>();

        public override IEnumerable<Group> GetChildren()
        {
            // Returns the live list, not a copy.
            return Children;
        }

        public override object Clone()
        {
            ContainerGroup clone = (ContainerGroup)base.Clone();
            // Each child is cloned in turn, so the copy's list holds new child groups instead of
            // the original ones.
            clone.Children = Children.Select(c => (Group)c.Clone()).ToList();
            return clone;
        }
    }
}
