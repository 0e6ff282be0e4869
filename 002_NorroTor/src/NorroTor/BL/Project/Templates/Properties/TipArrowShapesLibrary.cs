using System;
using System.Collections.Generic;
using System.Linq;

namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>The arrow shapes a tooltip can have.</summary>
    public class TipArrowShapesLibrary
    {
        public List<TipArrowShape> Shapes { get; } = new List<TipArrowShape>();

        /// <summary>The shape whose preview picture the source is, or null.</summary>
        public TipArrowShape Get(global::NorroTor.BL.Core.FileCreation.Sources.Source source)
        {
            if (source == null)
                return null;
            return Shapes.FirstOrDefault(s => string.Equals(s.PreviewFileName, source.OriginalPath, StringComparison.OrdinalIgnoreCase)
                || string.Equals(s.PreviewFileName, source.RealPath, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The shape whose file the container holds, or null.</summary>
        public TipArrowShape Get(global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer container)
        {
            if (container == null || container.IsEmpty)
                return null;
            return Shapes.FirstOrDefault(s => s.SourceContainer.SourceId == container.SourceId
                || (!string.IsNullOrEmpty(s.SourceContainer.FilePath) && string.Equals(s.SourceContainer.FilePath, container.FilePath, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
