using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>The version a project was saved with: the format's number and the program line (circuit) that wrote it.</summary>
    public class ProjectVersion
    {
        public int Number { get; set; }

        public string Circuit { get; set; } = string.Empty;
    }
}
