using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Ionic.Zip;

namespace NorroTor.BL.Core.Helpers
{
    /// <summary>
    /// A message for the user from a project operation.
    /// </summary>
    public class MessageHandlerArgs : EventArgs
    {
        public MessageHandlerArgs(string message)
        {
            this.Message = message;
        }

        public string Message { get; }
    }

    /// <summary>
    /// The end of a template or project import: the imported package and the project made.
    /// </summary>
    public class ImportHandlerArgs : EventArgs
    {
        public ImportHandlerArgs(string iwzipPath, string projectName)
        {
            this.IwzipPath = iwzipPath;
            this.ProjectName = projectName;
        }

        public string IwzipPath { get; }

        public string ProjectName { get; }
    }

    /// <summary>
    /// The operations the start page runs on the projects (imports of project packages) and
    /// their events.
    /// </summary>
    public class ProjectSelectionHelper
    {
        /// <summary>
        /// Imports the project package <paramref name="fileName"/> (a zip of a project's folder)
        /// as a new project in the sub-folder <paramref name="location"/> of the projects folder,
        /// named after the file (with " (n)" when the name is taken). Reports through the events.
        /// </summary>
        public void Import(string location, string fileName)
        {
            this.OnImportStarted?.Invoke(this, EventArgs.Empty);
            string projectName = null;
            string folder = null;
            try
            {
                if (!File.Exists(fileName) || !ZipFile.IsZipFile(fileName))
                {
                    throw new Libraries.SourceNotFoundException(fileName);
                }
                Libraries.ProjectsLibrary projects = BLManager.GetInstance().Projects;
                string baseName = Path.GetFileNameWithoutExtension(fileName);
                projectName = Path.Combine(location ?? string.Empty, baseName);
                for (int n = 2; Directory.Exists(projects.GetFolder(projectName)); n++)
                {
                    projectName = Path.Combine(location ?? string.Empty, baseName + " (" + n + ")");
                }
                folder = projects.GetFolder(projectName);
                using (ZipFile zip = ZipFile.Read(fileName))
                {
                    // A package holds the project's files at its root, or inside one top folder.
                    string prefix = zip[NorroTor.BL.Project.Storage.ProjectStorage.ProjectFileName] != null ? string.Empty
                        : zip.Entries.Select(e => e.FileName).FirstOrDefault(n => n.EndsWith("/" + NorroTor.BL.Project.Storage.ProjectStorage.ProjectFileName))?.Replace(NorroTor.BL.Project.Storage.ProjectStorage.ProjectFileName, string.Empty);
                    if (prefix == null)
                    {
                        throw new InvalidDataException(fileName);
                    }
                    List<ZipEntry> entries = zip.Entries.Where(e => !e.IsDirectory && e.FileName.StartsWith(prefix)).ToList();
                    for (int i = 0; i < entries.Count; i++)
                    {
                        string target = Path.Combine(folder, entries[i].FileName.Substring(prefix.Length).Replace('/', Path.DirectorySeparatorChar));
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        using (FileStream output = File.Create(target))
                        {
                            entries[i].Extract(output);
                        }
                        this.OnImportProgress?.Invoke(this, new ProgressChangedEventArgs((i + 1) * 100 / entries.Count, null));
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ZipException || ex is Libraries.SourceNotFoundException)
            {
                // A half-imported project is not left behind.
                if (folder != null && Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
                this.OnImportError?.Invoke(this, new MessageHandlerArgs(ex.Message));
                projectName = null;
            }
            this.OnImportFinished?.Invoke(this, new ImportHandlerArgs(fileName, projectName));
        }

        public event EventHandler<MessageHandlerArgs> OnSaveError;

        public event EventHandler<MessageHandlerArgs> OnFirstSaveCompleted;

        public event EventHandler OnImportStarted;

        public event ProgressChangedEventHandler OnImportProgress;

        public event EventHandler<MessageHandlerArgs> OnImportError;

        public event EventHandler<ImportHandlerArgs> OnImportFinished;
    }
}
