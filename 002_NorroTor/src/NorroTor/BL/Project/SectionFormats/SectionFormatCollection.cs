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

        /// <summary>The first and last section covered by the format that covers the section (the section alone when none does).</summary>
        public global::NorroTor.BL.Project.Common.Range<int> GetSectionFormatRange(int sectionIndex)
        {
            int start = 0;
            foreach (var format in this)
            {
                int end = start + Math.Max(1, format.SectionCount) - 1;
                if (sectionIndex >= start && sectionIndex <= end)
                    return new global::NorroTor.BL.Project.Common.Range<int>(start, end);
                start = end + 1;
            }
            return new global::NorroTor.BL.Project.Common.Range<int>(sectionIndex, sectionIndex);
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
