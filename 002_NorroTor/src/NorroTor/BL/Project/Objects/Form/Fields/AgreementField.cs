using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Form.Fields
{
    /// <summary>
    /// Rows starts at 0 and Text starts null.
    /// </summary>
    public class AgreementField : FormField
    {
        public decimal Rows { get; set; }

        public global::NorroTor.BL.Project.Objects.RichText.InfoRichText Text { get; set; }
    }
}
