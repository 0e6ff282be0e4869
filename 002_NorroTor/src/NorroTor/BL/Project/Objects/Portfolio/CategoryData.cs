using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Portfolio
{
    /// <summary>
    /// A portfolio category; Id and Name start empty instead of null.
    /// </summary>
    public class CategoryData : global::NorroTor.BL.Project.Interfaces.IPositioned
    {
        public string Id { get; set; } = string.Empty;

        public int Position { get; set; }

        public string Name { get; set; } = string.Empty;
    }
}
