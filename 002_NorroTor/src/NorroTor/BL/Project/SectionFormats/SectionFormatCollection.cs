using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Storage.Helpers;
using NorroTor.BL.States;

namespace NorroTor.BL.Project.SectionFormats
{
    /// <summary>The formats (background, margins ...) of a page's sections, one per section.</summary>
    public class SectionFormatCollection : List<SectionFormat>, ICloneable, NorroTor.BL.Project.Interfaces.IStateful<SectionFormatCollection>
    {
        /// <summary>The format that covers the section (each format covers SectionCount sections, at least one), or null.</summary>
        public SectionFormat GetSectionFormatLeafBySection(int sectionIndex)
        {
            int start = 0;
            foreach (var format in this)
            {
                int end = start + Math.Max(1, format.SectionCount) - 1;
                if (sectionIndex >= start && sectionIndex <= end)
                    return format;
                start = end + 1;
            }
            return null;
        }

        /// <summary>The format that styles the section, or null.</summary>
        public SectionFormat GetSectionFormatBySection(int sectionIndex)
        {
            return GetSectionFormatLeafBySection(sectionIndex);
        }

        /// <summary>
        /// The sections covered by the format that covers the section: Start is the first one, End
        /// the one after the last (the section alone when no format covers it).
        /// </summary>
        public global::NorroTor.BL.Project.Common.Range<int> GetSectionFormatRange(int sectionIndex)
        {
            int start = 0;
            foreach (var format in this)
            {
                int end = start + Math.Max(1, format.SectionCount) - 1;
                if (sectionIndex >= start && sectionIndex <= end)
                    return new global::NorroTor.BL.Project.Common.Range<int>(start, end + 1);
                start = end + 1;
            }
            return new global::NorroTor.BL.Project.Common.Range<int>(sectionIndex, sectionIndex + 1);
        }

        /// <summary>
        /// True when the sections on both sides of the boundary above section 'sectionIndex'
        /// (sectionIndex - 1 and sectionIndex) have two different formats, which can become one.
        /// </summary>
        public bool CanMerge(int sectionIndex)
        {
            if (sectionIndex <= 0)
                return false;
            SectionFormat upper = GetSectionFormatLeafBySection(sectionIndex - 1);
            SectionFormat lower = GetSectionFormatLeafBySection(sectionIndex);
            return upper != null && lower != null && !ReferenceEquals(upper, lower);
        }

        /// <summary>
        /// Joins the format of section 'sectionIndex' to the format of the section above it: the
        /// upper format then covers the sections of both, and the lower one is removed.
        /// </summary>
        /// <exception cref="InvalidOperationException">The two sections already share a format.</exception>
        public void Merge(int sectionIndex)
        {
            if (!CanMerge(sectionIndex))
                throw new InvalidOperationException("The sections " + (sectionIndex - 1) + " and " + sectionIndex + " can't be merged.");
            SectionFormat upper = GetSectionFormatLeafBySection(sectionIndex - 1);
            SectionFormat lower = GetSectionFormatLeafBySection(sectionIndex);
            upper.SectionCount = Math.Max(1, upper.SectionCount) + Math.Max(1, lower.SectionCount);
            Remove(lower);
        }

        /// <summary>True when the sections 'sectionIndex' - 1 and 'sectionIndex' share one format.</summary>
        public bool CanSplit(int sectionIndex)
        {
            if (sectionIndex <= 0)
                return false;
            SectionFormat upper = GetSectionFormatLeafBySection(sectionIndex - 1);
            return upper != null && ReferenceEquals(upper, GetSectionFormatLeafBySection(sectionIndex));
        }

        /// <summary>
        /// Cuts the format shared by the sections 'sectionIndex' - 1 and 'sectionIndex' in two at
        /// that boundary: the format keeps the sections above, a copy of it takes the sections from
        /// 'sectionIndex' on. 'newId' gives the copy's ID from the format's ID.
        /// </summary>
        /// <exception cref="InvalidOperationException">The two sections don't share a format.</exception>
        public void Split(int sectionIndex, Func<string, string> newId)
        {
            if (!CanSplit(sectionIndex))
                throw new InvalidOperationException("The sections " + (sectionIndex - 1) + " and " + sectionIndex + " can't be split.");
            SectionFormat format = GetSectionFormatLeafBySection(sectionIndex);
            global::NorroTor.BL.Project.Common.Range<int> range = GetSectionFormatRange(sectionIndex);
            SectionFormat lower = (SectionFormat)format.Clone();
            format.SectionCount = sectionIndex - range.Start;
            lower.SectionCount = range.End - sectionIndex;
            if (newId != null)
                lower.ID = newId(format.ID);
            Insert(IndexOf(format) + 1, lower);
        }

        /// <summary>Gives each of the first 'sectionCount' sections that no format covers yet a new SingleSectionFormat.</summary>
        public void CoverSections(int sectionCount)
        {
            for (int covered = this.Sum(f => Math.Max(1, f.SectionCount)); covered < sectionCount; covered++)
                Add(new SingleSectionFormat { ID = NewID() });
        }

        /// <summary>
        /// Gives a section inserted at 'sectionIndex' the format: a format shared by the sections
        /// on both sides of it is cut in two there.
        /// </summary>
        public void InsertSectionFormat(int sectionIndex, SectionFormat format)
        {
            if (CanSplit(sectionIndex))
                Split(sectionIndex, id => NewID());
            SectionFormat next = GetSectionFormatLeafBySection(sectionIndex);
            Insert(next == null ? Count : IndexOf(next), format);
        }

        /// <summary>
        /// Takes a removed section out of its format: a format shared with other sections covers
        /// one section less (null is returned), a format of that section alone is removed and returned.
        /// </summary>
        public SectionFormat RemoveSectionFormat(int sectionIndex)
        {
            SectionFormat format = GetSectionFormatLeafBySection(sectionIndex);
            if (format == null)
                return null;
            if (format.SectionCount > 1)
            {
                format.SectionCount--;
                return null;
            }
            Remove(format);
            return format;
        }

        /// <summary>A new format ID.</summary>
        public static string NewID()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>Hands each file reference of the section formats (background images, videos ...) to the visitor.</summary>
        public void Accept(global::NorroTor.BL.Core.FileCreation.Sources.ISourcesOperationVisitor visitor)
        {
            NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.Accept(this, visitor);
        }

        public object Clone()
        {
            var clone = new SectionFormatCollection();
            clone.AddRange(this.Select(f => (SectionFormat)f.Clone()));
            return clone;
        }

        public State<SectionFormatCollection> GetState()
        {
            return new SectionFormatCollectionState(this);
        }
    }
}
