using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Form.Fields
{
    public class TextField : FormField
    {
        public global::NorroTor.BL.Project.Objects.Form.Fields.TextFilter Filter { get; set; }

        /// <summary>
        /// MaxLength starts at 0 and MaxLengthActive starts false.
        /// </summary>
        public decimal MaxLength { get; set; }

        public bool MaxLengthActive { get; set; }
    }
}
