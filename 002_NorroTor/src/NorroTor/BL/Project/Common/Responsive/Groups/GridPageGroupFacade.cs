using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Groups
{
    public class GridPageGroupFacade : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<GridPageGroupFacade>
    {
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.InfoObject> Objects { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.InfoObject>();

        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.SiteElements.PageSection> Sections { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.SiteElements.PageSection>();

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Takes over the values of another GridPageGroupFacade (e.g. the copy a transaction changed).</summary>
        public void Update(GridPageGroupFacade other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        /// <summary>The group of the section at the index.</summary>
        public Group GetGroup(int sectionIndex)
        {
            return Sections[sectionIndex].Group;
        }

        public void SetGroup(int sectionIndex, Group group)
        {
            Sections[sectionIndex].Group = group;
        }
    }
}
