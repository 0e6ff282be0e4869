using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Helpers.Hosting
{
    public class PackageDetails
    {
        /// <summary>
        /// All four references start as null; nothing here creates or checks them.
        /// </summary>
        public global::NorroTor.BL.Project.Settings.InfoAdvDataManagement DataManagement { get; set; }

        public global::NorroTor.BL.Project.Common.InfoFTPSettings Ftp { get; set; }

        public global::NorroTor.BL.Project.Helpers.Hosting.Package Package { get; set; }

        /// <summary>The package's main domain.</summary>
        public global::NorroTor.BL.Project.Common.Domain DefaultDomain { get; set; }
    }
}
