using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    /// <summary>
    /// An effect with no settings. A plain TitleEffect also reads None.
    /// </summary>
    public class NoneTitleEffect : TitleEffect
    {
        public NoneTitleEffect()
        {
            Type = TitleEffectType.None;
        }
    }
}
