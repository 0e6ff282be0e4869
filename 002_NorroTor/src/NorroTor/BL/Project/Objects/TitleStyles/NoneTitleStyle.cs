using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    public class NoneTitleStyle : TitleStyle
    {
        /// <summary>
        /// Type must be set here, because a bare TitleStyle reads DropShadow.
        /// </summary>
        public NoneTitleStyle()
        {
            Type = TitleStyleType.None;
        }
    }
}
