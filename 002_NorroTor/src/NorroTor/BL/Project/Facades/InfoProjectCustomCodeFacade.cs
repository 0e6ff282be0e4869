using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Facades
{
    public class InfoProjectCustomCodeFacade : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoProjectCustomCodeFacade>
    {
        public global::NorroTor.BL.Project.Settings.Seo.InfoAdvSeo AdvSeo { get; set; }

        public global::NorroTor.BL.Project.Settings.Seo.HeadingHierarchy Headings { get; set; }

        public bool SetHTagsForHeadings { get; set; }

        /// <summary>The site's custom code (the same for every page).</summary>
        public global::NorroTor.BL.Project.SiteElements.PageCustomCodes CustomCodes { get; set; }

        /// <summary>The files the site publishes besides its pages.</summary>
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.Attachment> WebsiteFiles { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>
        /// The project the facade was taken from (not saved nor copied): an update of the facade
        /// is handed on to it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::NorroTor.BL.InfoProject Project { get; set; }

        /// <summary>
        /// Takes over the values of another InfoProjectCustomCodeFacade (e.g. the copy a transaction changed)
        /// and gives them to the project the facade belongs to.
        /// </summary>
        public void Update(InfoProjectCustomCodeFacade other)
        {
            var project = Project;
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
            Project = project;
            if (project != null)
                project.Update(this);
        }
    }
}
