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
