using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    public class TipArrowShape
    {
        public bool IsOnVertex { get; set; }
    }
}
