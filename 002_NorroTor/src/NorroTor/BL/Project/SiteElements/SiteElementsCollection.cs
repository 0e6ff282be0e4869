using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using NorroTor.BL.Project.Interfaces;

namespace NorroTor.BL.Project.SiteElements
{
    /// <summary>
    /// The site map: all the levels, pages and separators of a project, in a flat list. The tree is
    /// given by each entry's ParentID and Position.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SiteElementsCollection : IEnumerable<ISiteElement>
    {
        /// <summary>The most entries a site map can hold.</summary>
        public const int MaxElements = 10000;

        [JsonProperty("Elements", ItemTypeNameHandling = TypeNameHandling.Auto)]
        private List<ISiteElement> items = new List<ISiteElement>();

        public int Count
        {
            get { return items.Count; }
        }

        public void Add(ISiteElement element)
        {
            if (element is SiteElement se)
                se.Collection = this;
            if (element.ParentElement == null)
                element.ParentElement = GetByID(element.ParentID);
            items.Add(element);
        }

        public bool Remove(ISiteElement element)
        {
            if (!items.Remove(element))
                return false;
            if (element is SiteElement se)
                se.Collection = null;
            return true;
        }

        public ISiteElement GetByID(int id)
        {
            return items.FirstOrDefault(e => e.NodeID == id);
        }

        public int CountByType(SiteElementType type)
        {
            return items.Count(e => e.Type == type);
        }

        /// <summary>
        /// The wanted ID when it is free, otherwise the lowest free positive ID; -1 when the site
        /// map is full.
        /// </summary>
        public int GetFreeID(int wanted)
        {
            if (items.Count >= MaxElements)
                return -1;
            if (GetByID(wanted) == null)
                return wanted;
            var used = new HashSet<int>(items.Select(e => e.NodeID));
            int id = InfoPage.GetSpecialNode() + 1;
            while (used.Contains(id))
                id++;
            return id;
        }

        /// <summary>The home page.</summary>
        public InfoPage HomeNode
        {
            get { return items.OfType<InfoPage>().FirstOrDefault(p => p.IsHomePage); }
        }

        /// <summary>The level that holds the site's menu (the site map's top level).</summary>
        public ISiteElement MenuNode
        {
            get { return GetByID(InfoPage.GetMapNode()); }
        }

        /// <summary>The entries under a given entry, in their order.</summary>
        public List<ISiteElement> GetChildNodes(int parentID)
        {
            return items.Where(e => e.ParentID == parentID).OrderBy(e => e.Position).ToList();
        }

        /// <summary>The entries under a given entry, in their order; with menuOnly, those the menu shows
        /// (neither hidden nor left out of the menu tree).</summary>
        public List<ISiteElement> GetChildNodes(ISiteElement parent, bool menuOnly)
        {
            var children = GetChildNodes(parent.NodeID);
            return menuOnly ? children.FindAll(e => !e.IsHidden && !e.NotInMenuTree) : children;
        }

        /// <summary>The site map as a table: each parent's ID (boxed int) to the list of its entries, in order.</summary>
        public System.Collections.Hashtable Tree
        {
            get
            {
                var tree = new System.Collections.Hashtable();
                foreach (var group in items.GroupBy(e => e.ParentID))
                    tree[group.Key] = group.OrderBy(e => e.Position).ToList();
                return tree;
            }
        }

        /// <summary>All entries in the order the site map shows them (parents before children).</summary>
        public List<ISiteElement> GetTreeOrder()
        {
            var result = new List<ISiteElement>();
            AddInTreeOrder(InfoPage.GetRoot(), result);
            return result;
        }

        private void AddInTreeOrder(int parentID, List<ISiteElement> result)
        {
            foreach (var child in GetChildNodes(parentID))
            {
                result.Add(child);
                if (child.NodeID != parentID)
                    AddInTreeOrder(child.NodeID, result);
            }
        }

        /// <summary>The page after the given one in site map order, or null.</summary>
        public ISiteElement GetNextPage(ISiteElement page)
        {
            return GetSiblingPage(page == null ? InfoPage.GetInvalidPageID() : page.NodeID, 1);
        }

        public ISiteElement GetNextPage(GridPageCreationFacade facade)
        {
            return GetSiblingPage(facade.NodeID, 1);
        }

        /// <summary>The page before the given one in site map order, or null.</summary>
        public ISiteElement GetPrevPage(ISiteElement page)
        {
            return GetSiblingPage(page == null ? InfoPage.GetInvalidPageID() : page.NodeID, -1);
        }

        public ISiteElement GetPrevPage(GridPageCreationFacade facade)
        {
            return GetSiblingPage(facade.NodeID, -1);
        }

        private ISiteElement GetSiblingPage(int nodeID, int step)
        {
            var pages = GetTreeOrder().Where(e => e is GridPage).ToList();
            int index = pages.FindIndex(e => e.NodeID == nodeID);
            if (index < 0)
                return null;
            index += step;
            return index >= 0 && index < pages.Count ? pages[index] : null;
        }

        /// <summary>Sets each entry's ParentElement and owner again, e.g. after the project was read from disk.</summary>
        public void RebuildLinks()
        {
            foreach (var element in items)
            {
                if (element is SiteElement se)
                    se.Collection = this;
                element.ParentElement = GetByID(element.ParentID);
            }
        }

        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
            RebuildLinks();
        }

        public IEnumerator<ISiteElement> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
