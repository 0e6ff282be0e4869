using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    public class RtfImage : ICloneable
    {
        public global::NorroTor.BL.Project.Helpers.Alignment Alignment { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Releases the image's files.</summary>
        public void Remove()
        {
            foreach (var container in global::NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.FindAll(this))
                container.Remove();
        }
    }
}
