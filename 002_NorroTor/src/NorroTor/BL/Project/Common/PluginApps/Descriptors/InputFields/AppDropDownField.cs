using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppDropDownField : AppInputField
    {
        public string EmptyFieldLabel { get; set; } = string.Empty;

        public bool ShowNumbers { get; set; }
    }
}
