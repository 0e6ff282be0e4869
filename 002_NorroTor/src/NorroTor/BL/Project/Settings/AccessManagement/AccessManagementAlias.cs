using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.AccessManagement
{
    public class AccessManagementAlias
    {
        public string Group { get; set; } = string.Empty;

        public string ID { get; set; } = string.Empty;
    }
}
