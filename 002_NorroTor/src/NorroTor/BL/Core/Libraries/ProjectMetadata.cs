using System;
using System.IO;
using System.IO.Abstractions;
using Newtonsoft.Json;

namespace NorroTor.BL.Core.Libraries
{
    /// <summary>
    /// What the projects list shows of a project without opening it, kept in a small file in the
    /// project's folder: name, dates, backup options, and whether an editor holds it open.
    /// </summary>
    public class ProjectMetadata
    {
        public const string FileName = "metadata.json";

        public const string LockFileName = "project.lock";

        public string Name { get; set; }

        public DateTime Created { get; set; } = DateTime.Now;

        public DateTime LastSaved { get; set; } = DateTime.Now;

        /// <summary>
        /// The editor version that saved the project last.
        /// </summary>
        public string SavedWithVersion { get; set; }

        [JsonIgnore]
        public Version Version
        {
            get { return Version.TryParse(this.SavedWithVersion, out Version version) ? version : new Version(0, 0); }
        }

        public bool AutomaticBackupRemoval { get; set; }

        public int RemoveBackupAfterDays { get; set; } = 30;

        public int BackupToKeepAtLeast { get; set; } = 1;

        /// <summary>
        /// True while an editor holds the project open (its lock file exists).
        /// </summary>
        [JsonIgnore]
        public bool IsOpen { get; set; }

        /// <summary>
        /// Reads the metadata of the project in <paramref name="folder"/>; a folder without the
        /// file gives metadata named after the folder.
        /// </summary>
        public static ProjectMetadata Read(IFileSystem fileSystem, string folder)
        {
            string path = fileSystem.Path.Combine(folder, FileName);
            ProjectMetadata metadata = fileSystem.File.Exists(path) ? JsonConvert.DeserializeObject<ProjectMetadata>(fileSystem.File.ReadAllText(path)) : null;
            if (metadata == null)
            {
                metadata = new ProjectMetadata { Created = fileSystem.Directory.GetCreationTime(folder), LastSaved = fileSystem.Directory.GetLastWriteTime(folder) };
            }
            metadata.Name = fileSystem.Path.GetFileName(folder.TrimEnd('/', '\\'));
            metadata.IsOpen = fileSystem.File.Exists(fileSystem.Path.Combine(folder, LockFileName));
            return metadata;
        }

        /// <summary>
        /// Writes the metadata into <paramref name="folder"/> through a temporary file, so a failed
        /// write leaves the previous file in place.
        /// </summary>
        public void SafeSaveWithRollback(IFileSystem fileSystem, string folder)
        {
            string path = fileSystem.Path.Combine(folder, FileName);
            string temp = path + ".tmp";
            fileSystem.Directory.CreateDirectory(folder);
            fileSystem.File.WriteAllText(temp, JsonConvert.SerializeObject(this, Formatting.Indented));
            if (fileSystem.File.Exists(path))
            {
                fileSystem.File.Delete(path);
            }
            fileSystem.File.Move(temp, path);
        }
    }
}
