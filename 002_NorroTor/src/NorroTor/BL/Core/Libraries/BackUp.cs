using System;
using System.Collections.Generic;

namespace NorroTor.BL.Core.Libraries
{
    /// <summary>
    /// One backup copy of a project (a zip in the project's backup folder).
    /// </summary>
    public class BackUp
    {
        public string ID { get; set; }

        public string Description { get; set; }

        public DateTime Created { get; set; }
    }

    /// <summary>
    /// The backups of one project.
    /// </summary>
    public class ProjectBackups
    {
        public List<BackUp> BackUps { get; set; } = new List<BackUp>();
    }
}
