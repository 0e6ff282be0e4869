using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    public class TitleEffect
    {
        /// <summary>
        /// Reads None unless a subclass sets it, since None is the first value.
        /// </summary>
        public global::NorroTor.BL.Project.Objects.TitleStyles.TitleEffectType Type { get; set; }
    }
}
