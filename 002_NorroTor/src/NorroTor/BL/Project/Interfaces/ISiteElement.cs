using System;

namespace NorroTor.BL.Project.Interfaces
{
    /// <summary>
    /// An entry of the site map: a level, a page or a separator. The site map is a flat list of
    /// entries; each entry names its parent by ParentID and its place among its siblings by Position.
    /// </summary>
    public interface ISiteElement : ICloneable, IStateful<ISiteElement>
    {
        int NodeID { get; set; }

        int ParentID { get; set; }

        ISiteElement ParentElement { get; set; }

        int Position { get; set; }

        string Label { get; set; }

        int ImageIndex { get; }

        NorroTor.BL.Project.SiteElements.SiteElementType Type { get; }

        bool IsHidden { get; set; }

        bool NotInMenuTree { get; set; }

        /// <summary>Clears what ties the entry to its project (its parent), e.g. before it goes to the clipboard.</summary>
        void Unset();

        /// <summary>Prepares an entry pasted into a project for use there.</summary>
        void Reset();

        /// <summary>Releases the files the entry uses.</summary>
        void RemoveSources();
    }
}
