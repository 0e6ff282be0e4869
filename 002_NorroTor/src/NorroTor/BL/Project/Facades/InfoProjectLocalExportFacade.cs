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

        /// <summary>Takes over the values of another InfoProjectLocalExportFacade (e.g. the copy a transaction changed).</summary>
        public void Update(InfoProjectLocalExportFacade other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Core.FileCreation.BatchCompression BatchExportCompression { get; set; }
    }
}
