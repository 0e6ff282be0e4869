using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    public class EditorAttachment : ICloneable
    {
        public object Source { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
