using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Form.Fields
{
    /// <summary>
    /// Confirm is a flag and starts false.
    /// </summary>
    public class EmailField : FormField
    {
        public bool Confirm { get; set; }
    }
}
