using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class Effect : ICloneable
    {
        /// <summary>An effect of a derived class is the type its class names (DropShadowEffect: DropShadow).</summary>
        public Effect()
        {
            EffectsType type;
            if (Enum.TryParse(GetType().Name.Replace("Effect", string.Empty), out type))
                Type = type;
        }

        public bool Enabled { get; set; }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public global::NorroTor.BL.Project.Common.EffectsType Type { get; set; }

        /// <summary>The effect's name, as the image editor's lists and titles show it.</summary>
        public override string ToString()
        {
            return Type.ToString();
        }
    }
}
