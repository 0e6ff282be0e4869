using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppRichTextFieldValue : AppInputFieldValue
    {
        public bool DarkBackground { get; set; }

        public bool HTML { get; set; }
    }
}
