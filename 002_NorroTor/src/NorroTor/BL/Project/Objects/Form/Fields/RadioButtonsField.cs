using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Form.Fields
{
    public class RadioButtonsField : FormField
    {
        public decimal NumColumns { get; set; }
    }
}
