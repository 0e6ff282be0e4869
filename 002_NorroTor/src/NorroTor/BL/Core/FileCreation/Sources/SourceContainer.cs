using System;
using System.IO;
using Newtonsoft.Json;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Providers;

namespace NorroTor.BL.Core.FileCreation.Sources
{
    /// <summary>
    /// A reference, held by a project element, to one of the project's sources (empty when the
    /// element uses no file).
    /// </summary>
    public class SourceContainer : IAdvancedCloneable
    {
        public SourceContainer()
        {
        }

        public SourceContainer(string sourceId)
        {
            this.SourceId = sourceId;
        }

        public string SourceId { get; set; }

        /// <summary>
        /// The accessibility texts (alternative text ...) of the media file referred to.
        /// </summary>
        public NorroTor.BL.Project.Common.AccessibilityProperties MediaAccessibilityProps { get; set; }

        [JsonIgnore]
        public bool IsEmpty
        {
            get { return string.IsNullOrEmpty(this.SourceId); }
        }

        /// <summary>
        /// The source referred to, looked up in the open project's sources.
        /// </summary>
        [JsonIgnore]
        public Source Source
        {
            get { return this.IsEmpty ? null : SourcesManagerProvider.SourcesManager?.GetSourceByRef(this.SourceId); }
        }

        [JsonIgnore]
        public string RealPath
        {
            get { return this.Source?.RealPath; }
        }

        [JsonIgnore]
        public string FileName
        {
            get { return this.Source?.FileName ?? (this.IsEmpty ? string.Empty : Path.GetFileName(this.SourceId)); }
        }

        /// <summary>
        /// The file referred to: its original path (the reference itself when it is not a known
        /// source; empty when it refers to none). Setting a path adds that file to the open project's sources.
        /// </summary>
        [JsonIgnore]
        public string FilePath
        {
            get { return this.Source?.OriginalPath ?? (this.IsEmpty ? string.Empty : Source.IsSourceID(this.SourceId) ? null : this.SourceId); }
            set { this.SourceId = SourcesManagerProvider.SourcesManager?.GetSourceContainer(value)?.SourceId ?? value; }
        }

        /// <summary>
        /// Makes this container refer to <paramref name="source"/> (nothing when it is null).
        /// </summary>
        public void Update(Source source)
        {
            if (source != null && Source.IsSourceID(source.ID))
            {
                SourcesManagerProvider.SourcesManager?.Register(source);
            }
            this.SourceId = source?.ID;
        }

        /// <summary>
        /// Makes this container refer to what <paramref name="other"/> refers to (nothing when it is
        /// null).
        /// </summary>
        public void Update(SourceContainer other)
        {
            this.SourceId = other?.SourceId;
        }

        /// <summary>
        /// Makes the container refer to no file.
        /// </summary>
        public void Remove()
        {
            this.SourceId = null;
        }

        public SourceContainer Clone()
        {
            return new SourceContainer(this.SourceId) { MediaAccessibilityProps = this.MediaAccessibilityProps };
        }

        object ICloneable.Clone()
        {
            return this.Clone();
        }
    }
}
