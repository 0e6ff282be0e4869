using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings
{
    /// <summary>
    /// A single flag, false unless set.
    /// </summary>
    public class ProjectData
    {
        public bool Update { get; set; }
    }
}
