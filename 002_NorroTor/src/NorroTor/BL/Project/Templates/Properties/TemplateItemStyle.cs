using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    public class TemplateItemStyle
    {
        public bool bold { get; set; }

        public bool italic { get; set; }
    }
}
