using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Form.Fields
{
    public class TextAreaField : FormField
    {
        /// <summary>
        /// MaxLength and NumRows start at 0, and MaxLengthActive starts false.
        /// </summary>
        public decimal MaxLength { get; set; }

        public bool MaxLengthActive { get; set; }

        public decimal NumRows { get; set; }
    }
}
