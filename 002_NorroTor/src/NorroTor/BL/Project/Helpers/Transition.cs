using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Helpers
{
    public class Transition : ICloneable
    {

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public global::NorroTor.BL.Project.Common.EffectsType Type { get; set; }
    }
}
