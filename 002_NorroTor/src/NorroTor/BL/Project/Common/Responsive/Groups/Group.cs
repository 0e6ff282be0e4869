using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Groups
{
    public class Group : ICloneable
    {
        public int LineBreak { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
