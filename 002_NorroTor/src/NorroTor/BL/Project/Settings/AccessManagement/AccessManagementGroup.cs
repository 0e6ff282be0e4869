using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.AccessManagement
{
    public class AccessManagementGroup
    {
        public bool Expanded { get; set; }

        public string Group { get; set; } = string.Empty;

        public string ID { get; set; } = string.Empty;

        public string Label { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;
    }
}
