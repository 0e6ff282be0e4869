using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    /// <summary>
    /// A file attached to a rich text; InfoRichText.Remove releases it.
    /// </summary>
    public class EditorAttachment : ICloneable
    {
        /// <summary>The attached file.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Source { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>Gives up the attached file.</summary>
        public void Remove()
        {
            // A null Source is passed over.
            Source?.Remove();
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
