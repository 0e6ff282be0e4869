using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Facades
{
    public class InfoProjectInternetExportFacade : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoProjectInternetExportFacade>
    {
        /// <summary>The hosting package's activation sent to the hosting service, while it runs.</summary>
        public global::NorroTor.BL.Project.Helpers.Hosting.Command HostingActivationCommand { get; set; }

        public int BlogEntriesCount { get; set; }

        public bool BlogExported { get; set; }

        public global::NorroTor.BL.Project.Settings.InfoAdvDataManagement DataManagement { get; set; }

        public global::NorroTor.BL.Project.Common.InfoFTPSettings FTPSettings { get; set; }

        public string FTPWebsiteURL { get; set; } = string.Empty;

        public bool ForceDomainWww { get; set; }

        public global::NorroTor.BL.Project.Helpers.Hosting.Package HostingPackage { get; set; }

        public bool IsModified { get; set; }

        public string PHPVersion { get; set; } = string.Empty;

        public bool RSSFeedExported { get; set; }

        public int RSSFeedNewsListCount { get; set; }

        public string UploadedDomain { get; set; } = string.Empty;

        public int UploadedPackageId { get; set; }

        public bool UploadedToInternet { get; set; }

        public global::System.DateTime UploadedToInternetDate { get; set; }

        public string WebsiteURL { get; set; } = string.Empty;

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>
        /// The project the facade was taken from (not saved nor copied): an update of the facade
        /// is handed on to it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::NorroTor.BL.InfoProject Project { get; set; }

        /// <summary>
        /// Takes over the values of another InfoProjectInternetExportFacade (e.g. the copy a transaction changed)
        /// and gives them to the project the facade belongs to.
        /// </summary>
        public void Update(InfoProjectInternetExportFacade other)
        {
            var project = Project;
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
            Project = project;
            if (project != null)
                project.Update(this);
        }

        public string UploadedEmail { get; set; } = string.Empty;
    }
}
