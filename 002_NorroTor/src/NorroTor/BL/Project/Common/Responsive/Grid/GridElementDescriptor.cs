using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.Responsive.Grid
{
    public class GridElementDescriptor
    {
        public int Id { get; set; }

        public int Position { get; set; }
    }
}
