using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ionic.Zip;

namespace NorroTor.BL.Core.Libraries
{
    /// <summary>
    /// The folders of the projects list (sub-folders of the projects folder that hold projects),
    /// and the moves, renames, copies and recoveries of projects. Names are relative to the
    /// projects folder ("folder/project").
    /// </summary>
    public partial class ProjectsLibrary
    {
        /// <summary>
        /// The folders (not projects) in <paramref name="location"/>.
        /// </summary>
        public List<string> GetFolders(string location)
        {
            string root = this.fileSystem.Path.Combine(this.ProjectsFolder, location ?? string.Empty);
            if (!this.fileSystem.Directory.Exists(root))
            {
                return new List<string>();
            }
            return this.fileSystem.Directory.GetDirectories(root)
                .Where(d => !this.IsProjectFolder(d) && !this.fileSystem.Path.GetFileName(d).StartsWith("."))
                .Select(d => this.fileSystem.Path.GetFileName(d))
                .OrderBy(n => n, StringComparer.CurrentCultureIgnoreCase)
                .ToList();
        }

        public void NewFolder(string path)
        {
            this.fileSystem.Directory.CreateDirectory(this.GetFolder(path));
        }

        /// <summary>
        /// Removes a folder of the list; one that still holds projects is kept.
        /// </summary>
        public void RemoveFolder(string path)
        {
            string folder = this.GetFolder(path);
            if (!this.fileSystem.Directory.Exists(folder))
            {
                return;
            }
            if (this.fileSystem.Directory.GetDirectories(folder, "*", SearchOption.AllDirectories).Any(this.IsProjectFolder))
            {
                throw new FolderNotEmptyException(path);
            }
            this.fileSystem.Directory.Delete(folder, true);
        }

        /// <summary>
        /// Renames (or moves) the project <paramref name="oldName"/> to
        /// <paramref name="newName"/>. A project held open is moved only with
        /// <paramref name="force"/>.
        /// </summary>
        public void Rename(string oldName, string newName, bool force, bool retry)
        {
            string from = this.GetFolder(oldName);
            string to = this.GetFolder(newName);
            if (!this.fileSystem.Directory.Exists(from))
            {
                throw new ProjectNotFoundException(oldName);
            }
            if (this.fileSystem.Directory.Exists(to))
            {
                throw new DestinationAlreadyExistException(newName);
            }
            ProjectMetadata metadata = ProjectMetadata.Read(this.fileSystem, from);
            if (metadata.IsOpen && !force)
            {
                throw new ProjectIsOpenException(oldName);
            }
            string parent = this.fileSystem.Path.GetDirectoryName(to);
            this.fileSystem.Directory.CreateDirectory(parent);
            if (!this.RenameFolder(string.Empty, oldName, newName, retry))
            {
                throw new IOException(oldName);
            }
            if (metadata.IsOpen)
            {
                this.fileSystem.File.Delete(this.fileSystem.Path.Combine(to, ProjectMetadata.LockFileName));
            }
        }

        /// <summary>
        /// Moves the project <paramref name="projectName"/> of <paramref name="fromLocation"/> to
        /// <paramref name="toLocation"/>, named <paramref name="newName"/>.
        /// </summary>
        public void Move(string fromLocation, string projectName, string toLocation, string newName, bool force, bool retry)
        {
            this.Rename(this.fileSystem.Path.Combine(fromLocation ?? string.Empty, projectName), this.fileSystem.Path.Combine(toLocation ?? string.Empty, newName), force, retry);
        }

        /// <summary>
        /// Copies a project under the first free name "name (n)"; returns that name.
        /// <paramref name="keepExternalImages"/> keeps the copied files (the sources) too.
        /// </summary>
        public string Duplicate(string projectName, bool keepExternalImages)
        {
            string from = this.GetFolder(projectName);
            if (!this.fileSystem.Directory.Exists(from))
            {
                throw new ProjectNotFoundException(projectName);
            }
            string copyName;
            int n = 2;
            do
            {
                copyName = projectName + " (" + n++ + ")";
            }
            while (this.fileSystem.Directory.Exists(this.GetFolder(copyName)));
            string to = this.GetFolder(copyName);
            foreach (string file in this.fileSystem.Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string relative = file.Substring(from.Length).TrimStart('/', '\\');
                if (relative == ProjectMetadata.LockFileName || relative.StartsWith(BackupsFolderName) || (!keepExternalImages && relative.StartsWith(ProjectsLibrary.SourcesFolderName)))
                {
                    continue;
                }
                string target = this.fileSystem.Path.Combine(to, relative);
                this.fileSystem.Directory.CreateDirectory(this.fileSystem.Path.GetDirectoryName(target));
                this.fileSystem.File.Copy(file, target);
            }
            return copyName;
        }

        /// <summary>
        /// Puts the project back as it was in the backup <paramref name="backUpId"/>; a project held
        /// open is recovered only with <paramref name="force"/>. False when the backup is missing.
        /// </summary>
        public bool Recover(string location, string projectName, string backUpId, bool force)
        {
            string folder = this.fileSystem.Path.Combine(this.ProjectsFolder, location ?? string.Empty, projectName);
            string zipPath = this.fileSystem.Path.Combine(this.GetBackupsFolder(location, projectName), backUpId + ".zip");
            if (!this.fileSystem.File.Exists(zipPath))
            {
                return false;
            }
            if (ProjectMetadata.Read(this.fileSystem, folder).IsOpen && !force)
            {
                throw new ProjectIsOpenException(projectName);
            }
            using (Stream stream = this.fileSystem.File.OpenRead(zipPath))
            using (ZipFile zip = ZipFile.Read(stream))
            {
                foreach (ZipEntry entry in zip.Where(e => !e.IsDirectory))
                {
                    string target = this.fileSystem.Path.Combine(folder, entry.FileName.Replace('/', Path.DirectorySeparatorChar));
                    this.fileSystem.Directory.CreateDirectory(this.fileSystem.Path.GetDirectoryName(target));
                    using (Stream output = this.fileSystem.File.Create(target))
                    {
                        entry.Extract(output);
                    }
                }
            }
            return true;
        }
    }
}
