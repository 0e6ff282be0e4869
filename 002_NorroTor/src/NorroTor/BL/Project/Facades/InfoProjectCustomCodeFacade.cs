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

        /// <summary>Takes over the values of another InfoProjectCustomCodeFacade (e.g. the copy a transaction changed).</summary>
        public void Update(InfoProjectCustomCodeFacade other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }
    }
}
