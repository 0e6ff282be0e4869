using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    /// <summary>
    /// Holds the same two angles as PerspectiveTitleEffect, but Type marks it Skew.
    /// </summary>
    public class SkewTitleEffect : TitleEffect
    {
        public SkewTitleEffect()
        {
            Type = TitleEffectType.Skew;
        }

        public int AngleX { get; set; }

        public int AngleY { get; set; }
    }
}
