using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Form.Fields
{
    public class ListField : FormField
    {
        public decimal NumRows { get; set; }

        /// <summary>The values the visitor can choose from, in order.</summary>
        public List<string> Values { get; set; } = new List<string>();
    }
}
