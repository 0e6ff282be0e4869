using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common
{
    /// <summary>A file the site publishes with its pages, and where it goes.</summary>
    public class Attachment : ICloneable
    {
        /// <summary>The data of an attachment as the resources editor lists it.</summary>
        public class AttachmentData
        {
            public string Destination { get; set; } = string.Empty;

            public string FilePath { get; set; } = string.Empty;

            public string SourceId { get; set; } = string.Empty;

            public bool LinkFile { get; set; }
        }

        public string Destination { get; set; } = string.Empty;

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer FilePath { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public bool LinkFile { get; set; }

        /// <summary>Gives up the attachment's file.</summary>
        public void Remove()
        {
            FilePath?.Remove();
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
