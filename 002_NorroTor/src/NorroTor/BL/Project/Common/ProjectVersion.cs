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

    public static class ProjectVersionExtensions
    {
        /// <summary>True when the site online was published from a newer project format than the local one, so uploading would overwrite it with an older one.</summary>
        public static bool IsDangerousOverride(this int localVersion, ProjectVersion remoteVersion)
        {
            return remoteVersion != null && remoteVersion.Number > localVersion;
        }
    }
}
