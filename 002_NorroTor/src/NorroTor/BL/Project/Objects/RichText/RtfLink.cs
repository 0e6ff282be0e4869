using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    public class RtfLink : ICloneable
    {
        public uint ID { get; set; }

        public global::NorroTor.BL.Project.Common.InfoLink.InfoLink Link { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Releases the files the link points to.</summary>
        public void RemoveSources()
        {
            Link?.RemoveSources();
        }

        /// <summary>Removes the files generated for the link.</summary>
        public void RemoveFGs(bool recursive)
        {
            Link?.RemoveFGs(recursive);
        }

        /// <summary>Releases the files the link uses.</summary>
        public void Remove()
        {
            Link?.RemoveSources();
        }
    }
}
