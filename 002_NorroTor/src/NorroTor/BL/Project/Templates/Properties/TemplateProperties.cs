using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    public class TemplateProperties : global::NorroTor.BL.Project.Interfaces.IStateful<TemplateProperties>, ICloneable
    {
        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties Body { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties Content { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties Footer { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties FooterBackground { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties Header { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties HeaderBackground { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties SideBar { get; set; }

        public global::NorroTor.BL.States.State<TemplateProperties> GetState()
        {
            return new global::NorroTor.BL.Project.Storage.Helpers.TemplatePropertiesState(this);
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateStickyBarSectionProperties StickyBar { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.SideBarPosition PhysicalSideBarPosition { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.SideBarPosition SideBarPosition { get; set; }

        /// <summary>The properties of a section of the template: header, footer, side bar, sticky bar, else the content.</summary>
        public global::NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties GetPropertiesFor(TemplateSection section)
        {
            switch (section)
            {
                case TemplateSection.HEADER:
                case TemplateSection.PageHeader:
                    return Header;
                case TemplateSection.FOOTER:
                case TemplateSection.Footer:
                case TemplateSection.PageFooter:
                    return Footer;
                case TemplateSection.SIDEBAR:
                    return SideBar;
                case TemplateSection.STICKY:
                case TemplateSection.STICKY_BAR:
                    return StickyBar;
                default:
                    return Content;
            }
        }

        /// <summary>Releases the files the template's sections use (backgrounds, pictures).</summary>
        public void RemoveSources()
        {
            foreach (var container in global::NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.FindAll(this))
                container.Remove();
        }
    }
}
