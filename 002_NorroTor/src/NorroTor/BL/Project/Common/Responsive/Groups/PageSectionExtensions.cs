using System;
using NorroTor.BL.Project.Common.Responsive.Interfaces;
using NorroTor.BL.Project.SiteElements;

namespace NorroTor.BL.Project.Common.Responsive.Groups
{
    public static class PageSectionExtensions
    {
        /// <summary>
        /// Walks the section's group, or the group its grid splits into when it has none yet
        /// (nothing for a section without objects).
        /// </summary>
        public static void Accept(this PageSection section, IGroupVisitor visitor)
        {
            Group group = section.Group ?? GridPageGroupFacade.CreateDefaultGroup(section);
            if (group == null)
            {
                return;
            }
            group.LinkObjects(section.Objects);
            group.Accept(visitor);
        }
    }
}
