using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    public class RotationTitleEffect : TitleEffect
    {
        public int Angle { get; set; }
    }
}
