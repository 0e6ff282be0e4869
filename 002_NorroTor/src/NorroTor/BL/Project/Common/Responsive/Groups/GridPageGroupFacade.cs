using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Common.Responsive.Grid;
using NorroTor.BL.Project.Common.Responsive.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;

namespace NorroTor.BL.Project.Common.Responsive.Groups
{
    public class GridPageGroupFacade : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<GridPageGroupFacade>
    {
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.InfoObject> Objects { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.InfoObject>();

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.SiteElements.PageSection> Sections { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.SiteElements.PageSection>();

        /// <summary>A deep copy whose Objects are the copied sections' objects themselves.</summary>
        public object Clone()
        {
            GridPageGroupFacade clone = global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
            List<InfoObject> sectionObjects = clone.Sections.SelectMany(s => s.Objects).ToList();
            clone.Objects = clone.Objects.Select(o => sectionObjects.FirstOrDefault(s => s.ObjectNumber == o.ObjectNumber) ?? o).ToList();
            return clone;
        }

        /// <summary>
        /// Takes over the values of another GridPageGroupFacade (e.g. the copy a transaction
        /// changed) into this facade's own sections and objects, which are the page's.
        /// </summary>
        public void Update(GridPageGroupFacade other)
        {
            for (int i = 0; i < Sections.Count && i < other.Sections.Count; i++)
            {
                Sections[i].Group = other.Sections[i].Group;
                for (int j = 0; j < Sections[i].Objects.Count && j < other.Sections[i].Objects.Count; j++)
                {
                    global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other.Sections[i].Objects[j], Sections[i].Objects[j]);
                }
            }
        }

        /// <summary>
        /// The group of the section at the index, its objects linked to the section's ones. A
        /// section with objects but no group yet gets the group its grid splits into, in reading
        /// order (top to bottom, left to right).
        /// </summary>
        public Group GetGroup(int sectionIndex)
        {
            PageSection section = Sections[sectionIndex];
            if (section.Group == null && section.Objects.Count > 0)
            {
                section.Group = CreateDefaultGroup(section);
            }
            if (section.Group != null)
            {
                section.Group.LinkObjects(section.Objects);
            }
            return section.Group;
        }

        public void SetGroup(int sectionIndex, Group group)
        {
            Sections[sectionIndex].Group = group;
        }

        /// <summary>
        /// The grid of the section at the index, its objects numbered in the order of 'order' (the
        /// section's own group when null); objects the group doesn't hold come last.
        /// </summary>
        public GridDescriptor BuildGridDescriptor(int sectionIndex, Group order)
        {
            PageSection section = Sections[sectionIndex];
            GridDescriptor grid = new GridDescriptor();
            grid.Elements.AddRange(CreateDescriptors(section, order ?? GetGroup(sectionIndex)));
            grid.Root = GridSplitter.Split(grid.Elements.OfType<ObjectDescriptor>());
            return grid;
        }

        /// <summary>The group the section's grid splits into, its objects in reading order (null without objects).</summary>
        public static Group CreateDefaultGroup(PageSection section)
        {
            return section.Objects.Count == 0 ? null : GridSplitter.Split(CreateDescriptors(section, null));
        }

        private static List<ObjectDescriptor> CreateDescriptors(PageSection section, Group order)
        {
            List<int> numbers = order == null ? new List<int>() : order.GetDescriptors().Select(d => d.Id).ToList();
            List<ObjectDescriptor> descriptors = section.Objects
                .OrderBy(o => numbers.Contains(o.ObjectNumber) ? numbers.IndexOf(o.ObjectNumber) : int.MaxValue)
                .ThenBy(o => o.StartRow).ThenBy(o => o.FullWidth ? 0 : o.StartColumn)
                .Select(o => new ObjectDescriptor
                {
                    Id = o.ObjectNumber,
                    RealObject = o,
                    StartCol = o.FullWidth ? 0 : o.StartColumn,
                    StartRow = o.StartRow,
                    ColSpan = Math.Max(1, o.FullWidth ? section.NumColumns : o.NumColumns),
                    RowSpan = Math.Max(1, o.NumRows),
                })
                .ToList();
            for (int i = 0; i < descriptors.Count; i++)
            {
                descriptors[i].Position = i + 1;
            }
            return descriptors;
        }
    }
}
