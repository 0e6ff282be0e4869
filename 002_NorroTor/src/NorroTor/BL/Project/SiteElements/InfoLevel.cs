using Newtonsoft.Json;
using NorroTor.BL.Project.Common.InfoLink;

namespace NorroTor.BL.Project.SiteElements
{
    /// <summary>
    /// A level of the site map: a menu entry that holds pages, separators and other levels.
    /// </summary>
    public class InfoLevel : SiteElement, global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoLevel>
    {
        public override SiteElementType Type
        {
            get { return SiteElementType.Level; }
        }

        public bool Expanded { get; set; } = true;

        public bool HideSubMenu { get; set; }

        /// <summary>The link the level's menu entry opens, if any.</summary>
        public InfoLink Link { get; set; } = new InfoLinkNone();

        /// <summary>The levels that hold the special pages (and the map itself) are special.</summary>
        [JsonIgnore]
        public bool IsSpecial
        {
            get { return NodeID == InfoPage.GetSpecialNode() || NodeID == InfoPage.GetMapNode() || ParentID == InfoPage.GetSpecialNode(); }
        }

        /// <summary>A level whose link opens one of the special pages (blog, cart ...).</summary>
        [JsonIgnore]
        public bool IsSpecialLink
        {
            get
            {
                var page = GetLinkedSpecialPage();
                return page != null;
            }
        }

        /// <summary>The special page the level links to, or null.</summary>
        public InfoPage GetLinkedSpecialPage()
        {
            var linkPage = Link as InfoLinkPage;
            if (linkPage == null || Collection == null)
                return null;
            var page = Collection.GetByID(linkPage.PageID) as InfoPage;
            return page != null && page.IsSpecial ? page : null;
        }

        /// <summary>Takes over the values of another InfoLevel (e.g. the copy a transaction changed).</summary>
        public void Update(InfoLevel other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }
    }
}
