using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Common.Responsive.Grid;
using NorroTor.BL.Project.Common.Responsive.Interfaces;
using NorroTor.BL.Project.Objects;

namespace NorroTor.BL.Project.Common.Responsive.Groups
{
    /// <summary>
    /// A part of a section's grid in the responsive layout: one object, an empty part, or objects
    /// stacked (vertical), side by side (horizontal) or kept together (unsplittable). The order of
    /// the objects in the tree is their order on narrow screens.
    /// </summary>
    public abstract class Group : ICloneable
    {
        /// <summary>
        /// The break point width at and below which the group starts a new line in its horizontal
        /// parent (0: never).
        /// </summary>
        public int LineBreak { get; set; }

        public abstract void Accept(IGroupVisitor visitor);

        public virtual IEnumerable<Group> GetChildren()
        {
            return Enumerable.Empty<Group>();
        }

        /// <summary>The descriptors of the group's objects, in the group's order.</summary>
        public IEnumerable<ObjectDescriptor> GetDescriptors()
        {
            SingleObjectGroup single = this as SingleObjectGroup;
            if (single != null)
            {
                return single.Descriptor == null ? Enumerable.Empty<ObjectDescriptor>() : new[] { single.Descriptor };
            }
            return GetChildren().SelectMany(c => c.GetDescriptors());
        }

        /// <summary>Whether the group is one of this group's descendants.</summary>
        public bool Contains(Group group)
        {
            return GetChildren().Any(c => ReferenceEquals(c, group) || c.Contains(group));
        }

        /// <summary>Points the group's descriptors at the objects of the same number.</summary>
        public void LinkObjects(IEnumerable<InfoObject> objects)
        {
            Dictionary<int, InfoObject> byNumber = new Dictionary<int, InfoObject>();
            foreach (InfoObject infoObject in objects)
            {
                byNumber[infoObject.ObjectNumber] = infoObject;
            }
            foreach (ObjectDescriptor descriptor in GetDescriptors())
            {
                InfoObject infoObject;
                if (byNumber.TryGetValue(descriptor.Id, out infoObject))
                {
                    descriptor.RealObject = infoObject;
                }
            }
        }

        /// <summary>A copy of the tree; the copy's descriptors still point at the same objects.</summary>
        public virtual object Clone()
        {
            return MemberwiseClone();
        }
    }
}
