using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Grid
{
    public class GridDescriptor : GridElementDescriptor
    {
    }
}
