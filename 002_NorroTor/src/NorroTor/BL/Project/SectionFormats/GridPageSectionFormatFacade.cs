using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.SectionFormats
{
    public class GridPageSectionFormatFacade : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<GridPageSectionFormatFacade>
    {
        public bool AutoScrolling { get; set; }

        public global::NorroTor.BL.Project.Helpers.Position BulletsPosition { get; set; }

        public int BulletsStyle { get; set; }

        public SectionFormatCollection SectionFormats { get; set; } = new SectionFormatCollection();

        public bool FullHeightRows { get; set; }

        public bool ShowBullets { get; set; }

        public bool ShowScrollButton { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>
        /// The page the facade was taken from (not saved nor copied): an update of the facade is
        /// handed on to it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::NorroTor.BL.Project.SiteElements.GridPage Page { get; set; }

        /// <summary>
        /// Takes over the values of another GridPageSectionFormatFacade (e.g. the copy a
        /// transaction changed) and gives them to the page the facade belongs to.
        /// </summary>
        public void Update(GridPageSectionFormatFacade other)
        {
            var page = Page;
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
            Page = page;
            if (page != null)
                page.Update(this);
        }

        public global::NorroTor.BL.Project.SiteElements.GridPage.ScrollBtnType ScrollButtonType { get; set; }

        public global::NorroTor.BL.Project.SiteElements.GridPage.ScrollEffectType ScrollEffect { get; set; }

        /// <summary>The image of the scroll button (the page's ScrollButtonStyle).</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer ScrollButtonStyle { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
