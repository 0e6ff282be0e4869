using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Animations
{
    public class InfoAnimation
    {
    }
}
