using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Helpers.Hosting
{
    public class Package : ICloneable
    {
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        public string Domain { get; set; } = string.Empty;

        public bool SecondLevelDomain { get; set; }

        public int HddSize { get; set; }

        public int Id { get; set; }

        /// <summary>
        /// Returns object, so callers must cast; the copying is done by ProjectCloner.DeepClone.
        /// </summary>
        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public global::NorroTor.BL.Project.Helpers.Hosting.PackageStatus Status { get; set; }
    }
}
