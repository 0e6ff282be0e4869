using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    public class NeonTitleStyle : TitleStyle
    {
        /// <summary>
        /// Sets the inherited Type so that it names this subclass.
        /// </summary>
        public NeonTitleStyle()
        {
            Type = TitleStyleType.Neon;
        }

        public int Diffusion { get; set; }
    }
}
