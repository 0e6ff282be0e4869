using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    public class MultipleTitleStyle : TitleStyle
    {
        /// <summary>
        /// Sets the inherited Type so that it names this subclass.
        /// </summary>
        public MultipleTitleStyle()
        {
            Type = TitleStyleType.Multiple;
        }

        public int Diffusion { get; set; }

        public int DistanceX { get; set; }

        public int DistanceY { get; set; }
    }
}
