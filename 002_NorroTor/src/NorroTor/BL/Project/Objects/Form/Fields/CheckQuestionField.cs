using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Form.Fields
{
    public class CheckQuestionField : FormField
    {
        /// <summary>
        /// Answer starts as an empty string, not null.
        /// </summary>
        public string Answer { get; set; } = string.Empty;
    }
}
