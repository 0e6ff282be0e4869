using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Position
{
    public class LineBreaksSetter
    {
    }
}
