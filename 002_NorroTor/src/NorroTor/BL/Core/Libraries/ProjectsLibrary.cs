using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using Ionic.Zip;
using Newtonsoft.Json;

namespace NorroTor.BL.Core.Libraries
{
    /// <summary>
    /// The projects under the projects folder (one sub-folder each): the list, their metadata and
    /// backups, and the project currently open.
    /// </summary>
    public partial class ProjectsLibrary
    {
        public const string BackupsFolderName = "Backups";

        private readonly BLManager manager;
        private readonly IFileSystem fileSystem;
        private string current;
        private bool keptIsModified;

        public ProjectsLibrary(BLManager manager) : this(manager, new FileSystem())
        {
        }

        public ProjectsLibrary(BLManager manager, IFileSystem fileSystem)
        {
            this.manager = manager;
            this.fileSystem = fileSystem;
        }

        /// <summary>
        /// True while the open project has not been saved under its own folder yet.
        /// </summary>
        public bool IsNew { get; set; }

        private string ProjectsFolder
        {
            get { return this.manager.GlobalSettings.ProjectsFolder; }
        }

        /// <summary>
        /// The folder name of the open project (empty when none is open).
        /// </summary>
        public string GetCurrent()
        {
            return this.current ?? string.Empty;
        }

        /// <summary>
        /// The name of the open project.
        /// </summary>
        public string GetCurrentName()
        {
            return this.fileSystem.Path.GetFileName(this.GetCurrent().TrimEnd('/', '\\'));
        }

        /// <summary>
        /// The full path of a project's folder.
        /// </summary>
        public string GetFolder(string projectName)
        {
            return this.fileSystem.Path.Combine(this.ProjectsFolder, projectName ?? string.Empty);
        }

        /// <summary>
        /// True for a folder that holds a project (its project file or its metadata).
        /// </summary>
        public bool IsProjectFolder(string folder)
        {
            return this.fileSystem.File.Exists(this.fileSystem.Path.Combine(folder, NorroTor.BL.Project.Storage.ProjectStorage.ProjectFileName))
                || this.fileSystem.File.Exists(this.fileSystem.Path.Combine(folder, ProjectMetadata.FileName));
        }

        /// <summary>
        /// The projects found on disk in the sub-folder <paramref name="location"/> of the
        /// projects folder.
        /// </summary>
        public List<ProjectMetadata> GetAll(string location = "")
        {
            string root = this.fileSystem.Path.Combine(this.ProjectsFolder, location ?? string.Empty);
            if (!this.fileSystem.Directory.Exists(root))
            {
                return new List<ProjectMetadata>();
            }
            return this.fileSystem.Directory.GetDirectories(root)
                .Where(this.IsProjectFolder)
                .Select(folder => ProjectMetadata.Read(this.fileSystem, folder))
                .OrderBy(metadata => metadata.Name, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        public ProjectMetadata GetMetadata(string projectName)
        {
            return this.GetMetadata(string.Empty, projectName);
        }

        /// <summary>
        /// The metadata of the project <paramref name="projectName"/> in the sub-folder
        /// <paramref name="location"/> of the projects folder; null when it is not there.
        /// </summary>
        public ProjectMetadata GetMetadata(string location, string projectName)
        {
            string folder = this.fileSystem.Path.Combine(this.ProjectsFolder, location ?? string.Empty, projectName);
            return this.fileSystem.Directory.Exists(folder) ? ProjectMetadata.Read(this.fileSystem, folder) : null;
        }

        /// <summary>
        /// Makes <paramref name="projectName"/> the open project and marks it as held by this
        /// editor.
        /// </summary>
        public void SetCurrent(string projectName, bool isNew)
        {
            this.ReleaseLock();
            this.current = projectName;
            this.IsNew = isNew;
            string folder = this.GetFolder(projectName);
            this.fileSystem.Directory.CreateDirectory(folder);
            this.fileSystem.File.WriteAllText(this.fileSystem.Path.Combine(folder, ProjectMetadata.LockFileName), DateTime.Now.ToString("o"));
        }

        /// <summary>
        /// Closes the open project: its lock is released and the manager no longer holds it.
        /// </summary>
        public void Close(bool shuttingDown)
        {
            this.ReleaseLock();
            this.current = null;
            this.IsNew = false;
            this.manager.CurrentProject = null;
        }

        private void ReleaseLock()
        {
            if (string.IsNullOrEmpty(this.current))
            {
                return;
            }
            string lockFile = this.fileSystem.Path.Combine(this.GetFolder(this.current), ProjectMetadata.LockFileName);
            if (this.fileSystem.File.Exists(lockFile))
            {
                this.fileSystem.File.Delete(lockFile);
            }
        }

        /// <summary>
        /// Deletes a project's folder; <paramref name="toRecycleBin"/> keeps a zip of it in the
        /// backups of the projects folder first.
        /// </summary>
        public void Remove(string projectName, bool toRecycleBin)
        {
            string folder = this.GetFolder(projectName);
            if (!this.fileSystem.Directory.Exists(folder))
            {
                return;
            }
            if (toRecycleBin)
            {
                this.BackUp(string.Empty, projectName, "removed");
                string backups = this.GetBackupsFolder(string.Empty, projectName);
                string bin = this.fileSystem.Path.Combine(this.ProjectsFolder, "." + BackupsFolderName, projectName);
                this.fileSystem.Directory.CreateDirectory(this.fileSystem.Path.GetDirectoryName(bin));
                if (this.fileSystem.Directory.Exists(bin))
                {
                    this.fileSystem.Directory.Delete(bin, true);
                }
                this.fileSystem.Directory.Move(backups, bin);
            }
            this.fileSystem.Directory.Delete(folder, true);
        }

        /// <summary>
        /// Renames a project's folder in <paramref name="location"/>; false when the new name is
        /// taken or the folder could not be moved.
        /// </summary>
        public bool RenameFolder(string location, string oldName, string newName, bool retry)
        {
            string from = this.fileSystem.Path.Combine(this.ProjectsFolder, location ?? string.Empty, oldName);
            string to = this.fileSystem.Path.Combine(this.ProjectsFolder, location ?? string.Empty, newName);
            if (string.IsNullOrEmpty(newName) || this.fileSystem.Directory.Exists(to))
            {
                return false;
            }
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    this.fileSystem.Directory.Move(from, to);
                    return true;
                }
                catch (IOException)
                {
                    if (!retry || attempt >= 3)
                    {
                        return false;
                    }
                    System.Threading.Thread.Sleep(200);
                }
            }
        }

        /// <summary>
        /// Remembers the open project's modified flag and clears it before a save.
        /// </summary>
        public void KeepAndResetIsModified()
        {
            InfoProject project = this.manager.CurrentProject;
            if (project != null)
            {
                this.keptIsModified = project.IsModified;
                project.IsModified = false;
            }
        }

        /// <summary>
        /// Puts back the modified flag kept before a save that failed.
        /// </summary>
        public void RecoverIsModified()
        {
            InfoProject project = this.manager.CurrentProject;
            if (project != null)
            {
                project.IsModified = project.IsModified || this.keptIsModified;
            }
        }

        private string GetBackupsFolder(string location, string projectName)
        {
            return this.fileSystem.Path.Combine(this.ProjectsFolder, location ?? string.Empty, projectName, BackupsFolderName);
        }

        /// <summary>
        /// Zips the project's files (backups excluded) into its backups folder; returns the
        /// backup's id, or null when it could not be written.
        /// </summary>
        public string BackUp(string location, string projectName, string description)
        {
            try
            {
                string folder = this.fileSystem.Path.Combine(this.ProjectsFolder, location ?? string.Empty, projectName);
                string backups = this.GetBackupsFolder(location, projectName);
                this.fileSystem.Directory.CreateDirectory(backups);
                string id = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                using (ZipFile zip = new ZipFile())
                {
                    foreach (string file in this.fileSystem.Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                    {
                        string relative = file.Substring(folder.Length).TrimStart('/', '\\');
                        if (relative.StartsWith(BackupsFolderName) || relative == ProjectMetadata.LockFileName)
                        {
                            continue;
                        }
                        zip.AddEntry(relative.Replace('\\', '/'), this.fileSystem.File.ReadAllBytes(file));
                    }
                    zip.Comment = description;
                    using (Stream stream = this.fileSystem.File.Create(this.fileSystem.Path.Combine(backups, id + ".zip")))
                    {
                        zip.Save(stream);
                    }
                }
                ProjectBackups list = this.GetBackups(location, projectName);
                list.BackUps.Add(new BackUp { ID = id, Description = description, Created = DateTime.Now });
                this.SaveBackups(location, projectName, list);
                return id;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return null;
            }
        }

        public ProjectBackups GetBackups(string location, string projectName)
        {
            string path = this.fileSystem.Path.Combine(this.GetBackupsFolder(location, projectName), "backups.json");
            return this.fileSystem.File.Exists(path) ? JsonConvert.DeserializeObject<ProjectBackups>(this.fileSystem.File.ReadAllText(path)) ?? new ProjectBackups() : new ProjectBackups();
        }

        private void SaveBackups(string location, string projectName, ProjectBackups list)
        {
            string folder = this.GetBackupsFolder(location, projectName);
            this.fileSystem.Directory.CreateDirectory(folder);
            this.fileSystem.File.WriteAllText(this.fileSystem.Path.Combine(folder, "backups.json"), JsonConvert.SerializeObject(list, Formatting.Indented));
        }

        public bool RenameBackUp(string location, string projectName, string id, string description)
        {
            ProjectBackups list = this.GetBackups(location, projectName);
            BackUp backUp = list.BackUps.FirstOrDefault(b => b.ID == id);
            if (backUp == null || string.IsNullOrWhiteSpace(description))
            {
                return false;
            }
            backUp.Description = description;
            this.SaveBackups(location, projectName, list);
            return true;
        }

        public bool RemoveBackUp(string location, string projectName, string id)
        {
            ProjectBackups list = this.GetBackups(location, projectName);
            if (list.BackUps.RemoveAll(b => b.ID == id) == 0)
            {
                return false;
            }
            string zip = this.fileSystem.Path.Combine(this.GetBackupsFolder(location, projectName), id + ".zip");
            if (this.fileSystem.File.Exists(zip))
            {
                this.fileSystem.File.Delete(zip);
            }
            this.SaveBackups(location, projectName, list);
            return true;
        }
    }
}
