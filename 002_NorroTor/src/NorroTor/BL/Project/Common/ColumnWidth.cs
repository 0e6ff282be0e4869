using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    public class ColumnWidth
    {
        /// <summary>
        /// This leaves Name empty, not null, and Width at 0.
        /// </summary>
        public ColumnWidth()
        {
        }

        public ColumnWidth(string name, int width)
        {
            Name = name;
            Width = width;
        }

        public string Name { get; set; } = string.Empty;

        public int Width { get; set; }
    }
}
