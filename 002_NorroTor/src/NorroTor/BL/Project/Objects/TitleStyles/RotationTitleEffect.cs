using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    public class RotationTitleEffect : TitleEffect
    {
        public RotationTitleEffect()
        {
            Type = TitleEffectType.Rotation;
        }

        /// <summary>
        /// A whole number. Any int is kept, since no range is checked.
        /// </summary>
        public int Angle { get; set; }
    }
}
