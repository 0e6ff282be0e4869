using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields
{
    public class AppImageSelectField : AppInputField
    {
        public string[] AcceptedExtensions { get; set; }

        public bool AllowCustomImage { get; set; }

        public int DefaultIndex { get; set; }

        public bool IsDecorativeAsDefault { get; set; }

        public bool ShowAccessibility { get; set; }
    }
}
