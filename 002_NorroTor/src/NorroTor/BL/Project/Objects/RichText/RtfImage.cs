using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    public class RtfImage : ICloneable
    {
        public global::NorroTor.BL.Project.Helpers.Alignment Alignment { get; set; }

        public string Tag { get; set; } = string.Empty;

        public int Width { get; set; }

        public int Height { get; set; }

        public bool Pasted { get; set; }

        public global::NorroTor.BL.Project.Common.AccessibilityProperties AccessibilityProps { get; set; }

        /// <summary>The image file.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer Path { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>The path of the image file on disk.</summary>
        public string GetFilePath()
        {
            // This is empty when Path or its RealPath is null, and GetExtension then returns an
            // empty string.
            return Path?.RealPath ?? string.Empty;
        }

        /// <summary>The extension of the image file (with its dot).</summary>
        public string GetExtension()
        {
            // The result includes the dot: 'photo.png' gives '.png', and a name without an
            // extension gives ''.
            return System.IO.Path.GetExtension(GetFilePath());
        }

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Releases the image's files.</summary>
        public void Remove()
        {
            // Every container found in the image is released, not only Path.
            foreach (var container in global::NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.FindAll(this))
                container.Remove();
        }
    }
}
