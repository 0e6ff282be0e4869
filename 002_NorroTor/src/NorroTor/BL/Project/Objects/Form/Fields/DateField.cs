using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Form.Fields
{
    public class DateField : FormField
    {
        /// <summary>
        /// Format starts as an empty string, not null.
        /// </summary>
        public string Format { get; set; } = string.Empty;

        public bool ShowDataPickerIcon { get; set; }
    }
}
