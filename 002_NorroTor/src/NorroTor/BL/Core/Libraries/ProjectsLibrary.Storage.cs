/*
 * Opens a project into the manager and writes it back, and keeps a snapshot of its sources around
 * a save. Open may first copy the project's folder to a new name, then loads the saved project or
 * builds a fresh one, attaches the sources read from the folder, and takes the project's lock
 * through SetCurrent. Save writes to the folder of the name SetCurrent recorded, so it does
 * nothing before a project is open. KeepSourcesState stores cloned sources, and ClearSourcesState
 * puts that snapshot back, if there is one, and drops it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Libraries.Projects;
using NorroTor.BL.Project.Storage;

namespace NorroTor.BL.Core.Libraries
{
    public partial class ProjectsLibrary
    {
        public const string SourcesFileName = "sources.json";
        public const string SourcesFolderName = "Sources";

        /// <summary>
        /// Snapshot taken by KeepSourcesState; null when nothing is kept, and set back to null by
        /// ClearSourcesState.
        /// </summary>
        private List<Source> keptSources;

        /// <summary>
        /// Opens the project <see cref="LoadSettings.ProjectName"/> (or, with NewProjectName, a
        /// copy of it under that name; a folder without a saved project gives a new project) and
        /// makes it the open project.
        /// </summary>
        public InfoProject Open(LoadSettings settings)
        {
            string name = settings.ProjectName;
            string folder = this.GetFolder(name);
            // GetMetadata returns null when the folder is missing, so a project that doesn't exist
            // passes the lock check and is created below.
            ProjectMetadata metadata = this.GetMetadata(name);
            if (metadata != null && metadata.IsOpen && !settings.ForceLoad)
            {
                throw new ProjectIsOpenException(name);
            }
            bool isNew = false;
            // A NewProjectName equal to ProjectName counts as no copy.
            if (!string.IsNullOrEmpty(settings.NewProjectName) && settings.NewProjectName != name)
            {
                string target = this.GetFolder(settings.NewProjectName);
                if (Directory.Exists(target))
                {
                    throw new DestinationAlreadyExistException(target);
                }
                Directory.CreateDirectory(target);
                if (Directory.Exists(folder))
                {
                    // The lock file is left out so the copy doesn't look held by another editor;
                    // SetCurrent writes a fresh lock for the new name.
                    foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Where(f => Path.GetFileName(f) != ProjectMetadata.LockFileName))
                    {
                        // For example, folder "P\a" and file "P\a\x\y.json" give "\x\y.json",
                        // trimmed to "x\y.json", so the copy goes to "P\b\x\y.json"; without the
                        // trim, Path.Combine would keep the rooted second part and ignore the
                        // target.
                        string copy = Path.Combine(target, file.Substring(folder.Length).TrimStart(Path.DirectorySeparatorChar));
                        Directory.CreateDirectory(Path.GetDirectoryName(copy));
                        File.Copy(file, copy);
                    }
                }
                name = settings.NewProjectName;
                folder = target;
                isNew = true;
            }
            InfoProject project;
            if (ProjectStorage.Exists(folder))
            {
                project = ProjectStorage.Load(folder);
            }
            else
            {
                // The folder has no saved project, so a fresh one is built, and IsNew stays true
                // until the next Save.
                project = InfoProject.CreateNew(name, "Home");
                isNew = true;
            }
            project.ProjectName = name;
            project.Recovery = settings.Recovery;
            project.Sources = SourcesManager.Load(this.fileSystem, Path.Combine(folder, SourcesFileName), Path.Combine(folder, SourcesFolderName));
            // SetCurrent releases the lock of the previously open project before writing this
            // folder's lock.
            this.SetCurrent(name, isNew);
            this.manager.CurrentProject = project;
            return project;
        }

        /// <summary>
        /// Saves the open project into its folder (project, sources, metadata);
        /// <paramref name="createBackup"/> zips the saved project into its backups too.
        /// </summary>
        public void Save(bool createBackup = false)
        {
            InfoProject project = this.manager.CurrentProject;
            // The current name is set only by SetCurrent, so nothing is saved before a project is
            // opened.
            if (project == null || string.IsNullOrEmpty(this.current))
            {
                return;
            }
            string folder = this.GetFolder(this.current);
            ProjectStorage.Save(project, folder);
            project.Sources?.MoveTo(Path.Combine(folder, SourcesFolderName));
            project.Sources?.Save(this.fileSystem, Path.Combine(folder, SourcesFileName));
            // The metadata is read back after the project is written, then stamped with the save
            // time and product version.
            ProjectMetadata metadata = ProjectMetadata.Read(this.fileSystem, folder);
            metadata.LastSaved = DateTime.Now;
            metadata.SavedWithVersion = NorroTor.BL.Core.Providers.ProductVersionProvider.ProductVersion.ToString();
            metadata.SafeSaveWithRollback(this.fileSystem, folder);
            this.IsNew = false;
            if (createBackup)
            {
                // The empty location makes the name relative to the projects folder, the same as
                // GetFolder; BackUp returns null when it fails, and that result is ignored here.
                this.BackUp(string.Empty, this.current, "save");
            }
        }

        /// <summary>
        /// Remembers the open project's sources before a save, so a failed save can put them back.
        /// </summary>
        public void KeepSourcesState()
        {
            // Each source is cloned so that later edits to the live sources leave the snapshot
            // unchanged; the snapshot is null when no project or no sources are open.
            this.keptSources = this.manager.CurrentProject?.Sources?.Sources.Select(s => (Source)s.Clone()).ToList();
        }

        /// <summary>
        /// Puts back the sources kept before a save that failed, and forgets them.
        /// </summary>
        public void ClearSourcesState()
        {
            SourcesManager sources = this.manager.CurrentProject?.Sources;
            if (sources != null && this.keptSources != null)
            {
                sources.Sources = this.keptSources;
            }
            this.keptSources = null;
        }
    }
}
