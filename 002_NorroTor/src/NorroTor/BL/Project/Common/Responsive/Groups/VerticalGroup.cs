using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Groups
{
    public class VerticalGroup : Group
    {
    }
}
