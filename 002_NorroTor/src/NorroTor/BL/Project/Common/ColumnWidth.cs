using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class ColumnWidth
    {
        public string Name { get; set; } = string.Empty;

        public int Width { get; set; }
    }
}
