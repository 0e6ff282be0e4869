using System;
using System.IO;
using Newtonsoft.Json;

namespace NorroTor.BL.Core.FileCreation.Sources
{
    /// <summary>
    /// A file added to the project: the sources manager copies it into the project's sources
    /// folder (RealPath) and the project's elements refer to it by its ID.
    /// </summary>
    public class Source : ISource, ICloneable
    {
        public const string IDPrefix = "src_";

        public Source()
        {
        }

        /// <summary>
        /// A source for the file <paramref name="path"/> used where it is (not yet copied into a
        /// project); <paramref name="newId"/> gives it a source id, otherwise the path stands for
        /// its id.
        /// </summary>
        public Source(string path, bool newId)
        {
            this.ID = newId ? NewID() : path;
            this.OriginalPath = path;
            this.RealPath = path;
            this.LastEdit = DateTime.Now;
        }

        public string ID { get; set; }

        public string OriginalPath { get; set; }

        public string RealPath { get; set; }

        public DateTime LastEdit { get; set; }

        [JsonIgnore]
        public string FileName
        {
            get { return Path.GetFileName(this.OriginalPath ?? string.Empty); }
        }

        /// <summary>
        /// True for the values that are source ids (as opposed to plain paths or empty values).
        /// </summary>
        public static bool IsSourceID(string value)
        {
            return !string.IsNullOrEmpty(value) && value.StartsWith(IDPrefix, StringComparison.Ordinal) && value.Length > IDPrefix.Length;
        }

        public static string NewID()
        {
            return IDPrefix + Guid.NewGuid().ToString("N");
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
