using System;
using System.Collections.Generic;
using System.IO;

namespace NorroTor.BL.Core.FileCreation
{
    /// <summary>
    /// Exports the open project's site to a folder: BuildFiles generates it into a build folder,
    /// copyFiles copies the result to the chosen folder.
    /// </summary>
    public class DiskExportHandler
    {
        /// <summary>
        /// Each handler gets its own build folder under the temp path, so two exports never
        /// generate into the same folder.
        /// </summary>
        private readonly string buildFolder = Path.Combine(Path.GetTempPath(), "NorroTorExport_" + Guid.NewGuid().ToString("N"));
        private List<string> builtFiles = new List<string>();

        public event EventHandler<BatchExportHandlerProgressArgs> OnBuildProgress;

        public event EventHandler<BatchExportHandlerProgressArgs> OnCopyProgress;

        public event EventHandler<BatchExportHandlerErrorArgs> OnBuildError;

        public event EventHandler<BatchExportHandlerErrorArgs> OnCopyError;

        public event EventHandler OnBuildFinishedOperations;

        public event EventHandler OnCopyFinishedOperations;

        /// <summary>
        /// Generates the site into the build folder.
        /// </summary>
        public void BuildFiles()
        {
            BLManager manager = BLManager.GetInstance();
            try
            {
                if (manager.CurrentProject == null)
                {
                    throw new InvalidOperationException("NoProjectOpen");
                }
                // On failure builtFiles keeps its previous list (empty before the first build),
                // and copyFiles copies only what this list names.
                this.builtFiles = manager.WBE.GenerateSite(manager.CurrentProject, this.buildFolder, (done, total) => this.OnBuildProgress?.Invoke(this, new BatchExportHandlerProgressArgs(done, total)));
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is InvalidOperationException)
            {
                this.OnBuildError?.Invoke(this, new BatchExportHandlerErrorArgs(ex.Message));
            }
            // Raised whether or not the build failed, and after any OnBuildError.
            this.OnBuildFinishedOperations?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Copies the generated files into <paramref name="exportPath"/>, keeping their folders.
        /// </summary>
        public void copyFiles(string exportPath)
        {
            int done = 0;
            foreach (string file in this.builtFiles)
            {
                try
                {
                    // Every built path starts with buildFolder, so the part after it is kept:
                    // buildFolder\css\a.css becomes exportPath\css\a.css.
                    string target = Path.Combine(exportPath, file.Substring(this.buildFolder.Length).TrimStart(Path.DirectorySeparatorChar));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target, true);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    this.OnCopyError?.Invoke(this, new BatchExportHandlerErrorArgs(ex.Message));
                }
                // Failed files are counted too, so done always ends at builtFiles.Count.
                this.OnCopyProgress?.Invoke(this, new BatchExportHandlerProgressArgs(++done, this.builtFiles.Count));
            }
            this.OnCopyFinishedOperations?.Invoke(this, EventArgs.Empty);
        }
    }
}
