using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    public class PerspectiveTitleEffect : TitleEffect
    {
        public PerspectiveTitleEffect()
        {
            Type = TitleEffectType.Perspective;
        }

        /// <summary>
        /// Both angles are whole numbers, and no range is checked here.
        /// </summary>
        public int AngleX { get; set; }

        public int AngleY { get; set; }
    }
}
