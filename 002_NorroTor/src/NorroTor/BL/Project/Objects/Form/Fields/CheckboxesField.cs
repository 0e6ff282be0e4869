using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Form.Fields
{
    public class CheckboxesField : FormField
    {
        public decimal NumColumns { get; set; }

        /// <summary>The values the visitor can choose from, in order.</summary>
        public List<string> Values { get; set; } = new List<string>();
    }
}
