using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Portfolio
{
    public class CategoryData
    {
        public string Id { get; set; } = string.Empty;

        public int Position { get; set; }
    }
}
