using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class Effect : ICloneable
    {
        public bool Enabled { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public global::NorroTor.BL.Project.Common.EffectsType Type { get; set; }
    }
}
