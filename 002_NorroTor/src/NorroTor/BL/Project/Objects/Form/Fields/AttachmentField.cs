using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Form.Fields
{
    public class AttachmentField : FormField
    {
        /// <summary>
        /// All extensions are kept in one string, empty by default.
        /// </summary>
        public string AllowedExtensions { get; set; } = string.Empty;

        public bool MultipleEnabled { get; set; }
    }
}
