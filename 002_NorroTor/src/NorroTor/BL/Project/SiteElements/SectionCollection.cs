/*
 * Keeps a page's grid sections in top-to-bottom order and gives page-wide views of them: every
 * object in section order, the next free section ID, a state object, and a copy whose sections are
 * cloned one by one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Storage.Helpers;
using NorroTor.BL.States;

namespace NorroTor.BL.Project.SiteElements
{
    /// <summary>The sections of a page's grid, from top to bottom.</summary>
    public class SectionCollection : List<PageSection>, ICloneable, NorroTor.BL.Project.Interfaces.IStateful<SectionCollection>
    {
        /// <summary>All the objects of the page, section by section.</summary>
        public List<InfoObject> GetObjects()
        {
            return this.SelectMany(s => s.Objects).ToList();
        }

        public int GetFreeID()
        {
            // The ID is one above the highest in use, or 0 when there are no sections. For
            // example, IDs 0 and 3 give 4; gaps are not reused.
            return Count == 0 ? 0 : this.Max(s => s.ID) + 1;
        }

        public State<SectionCollection> GetState()
        {
            return new SectionCollectionState(this);
        }

        public object Clone()
        {
            var clone = new SectionCollection();
            // Each section goes through PageSection.Clone, so the copy gets its own object lists
            // and column width arrays.
            clone.AddRange(this.Select(s => (PageSection)s.Clone()));
            return clone;
        }
    }
}
