using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    public class TipArrowShape
    {
        public bool IsOnVertex { get; set; }

        /// <summary>The picture the editor shows for the shape.</summary>
        public string PreviewFileName { get; set; } = string.Empty;

        /// <summary>The shape's file.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer SourceContainer { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
