using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Form.Fields
{
    public class CheckboxesField : FormField
    {
        public decimal NumColumns { get; set; }
    }
}
