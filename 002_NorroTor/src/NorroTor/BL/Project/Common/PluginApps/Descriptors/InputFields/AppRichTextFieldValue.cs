using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppRichTextFieldValue : AppInputFieldValue
    {
        public bool DarkBackground { get; set; }

        public bool HTML { get; set; }

        /// <summary>
        /// Starts null, unlike AppTextFieldValue.Value, which starts empty.
        /// </summary>
        public global::NorroTor.BL.Project.Objects.RichText.InfoRichText Value { get; set; }
    }
}
