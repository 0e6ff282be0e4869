using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Facades
{
    public class InfoProjectLocalExportFacade : global::NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable, global::NorroTor.Core.Interfaces.IUpdatable<InfoProjectLocalExportFacade>
    {
        public string BatchExportFileName { get; set; } = string.Empty;

        public bool BatchExportForSupport { get; set; }

        public bool BatchExportIncludeBackUp { get; set; }

        public bool BatchExportIncludePreview { get; set; }

        public bool BatchOptimizeResources { get; set; }

        public string DiskWebsiteURL { get; set; } = string.Empty;

        public string ExportPath { get; set; } = string.Empty;

        public bool ExportedToDisk { get; set; }

        public global::System.DateTime ExportedToDiskDate { get; set; }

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
        /// Takes over the values of another InfoProjectLocalExportFacade (e.g. the copy a transaction changed)
        /// and gives them to the project the facade belongs to.
        /// </summary>
        public void Update(InfoProjectLocalExportFacade other)
        {
            var project = Project;
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
            Project = project;
            if (project != null)
                project.Update(this);
        }

        public global::NorroTor.BL.Core.FileCreation.BatchCompression BatchExportCompression { get; set; }
    }
}
