using System;
using System.IO;
using Ionic.Zip;
using Ionic.Zlib;
using NorroTor.BL.Project.Facades;

namespace NorroTor.BL.Core.FileCreation
{
    /// <summary>
    /// Packs the open project's site into one zip, with the options of the batch export panel:
    /// compression level, the project's backup files, the preview files.
    /// </summary>
    public class BatchExportHandler
    {
        private volatile bool cancelled;

        public bool Cancelled
        {
            get { return this.cancelled; }
        }

        public event EventHandler<BatchExportHandlerProgressArgs> OnProgress;

        public event EventHandler<BatchExportHandlerErrorArgs> OnError;

        public event EventHandler OnFinishedOperations;

        public void Cancel()
        {
            this.cancelled = true;
        }

        /// <summary>
        /// Generates the site of <paramref name="project"/> and writes it, zipped, to
        /// <paramref name="fileName"/>.
        /// </summary>
        public void StartExportBatch(InfoProject project, string fileName, InfoProjectLocalExportFacade options)
        {
            this.cancelled = false;
            string buildFolder = Path.Combine(Path.GetTempPath(), "NorroTorBatch_" + Guid.NewGuid().ToString("N"));
            try
            {
                BLManager manager = BLManager.GetInstance();
                manager.WBE.GenerateSite(project, buildFolder, (done, total) => this.OnProgress?.Invoke(this, new BatchExportHandlerProgressArgs(done, total)), () => this.cancelled);
                if (this.cancelled)
                {
                    return;
                }
                using (ZipFile zip = new ZipFile())
                {
                    zip.CompressionLevel = GetLevel(options.BatchExportCompression);
                    zip.AddDirectory(buildFolder, string.Empty);
                    if (options.BatchExportIncludeBackUp && !string.IsNullOrEmpty(manager.Projects.GetCurrent()))
                    {
                        string projectFolder = manager.Projects.GetFolder(manager.Projects.GetCurrent());
                        if (Directory.Exists(projectFolder))
                        {
                            zip.AddDirectory(projectFolder, "project");
                        }
                    }
                    if (options.BatchExportIncludePreview && Directory.Exists(manager.WBE.OutputFolder))
                    {
                        zip.AddDirectory(manager.WBE.OutputFolder, "preview");
                    }
                    string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
                    Directory.CreateDirectory(folder);
                    zip.Save(fileName);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ZipException)
            {
                this.OnError?.Invoke(this, new BatchExportHandlerErrorArgs(ex.Message));
            }
            finally
            {
                try
                {
                    if (Directory.Exists(buildFolder))
                    {
                        Directory.Delete(buildFolder, true);
                    }
                }
                catch (IOException)
                {
                }
                this.OnFinishedOperations?.Invoke(this, EventArgs.Empty);
            }
        }

        private static CompressionLevel GetLevel(BatchCompression compression)
        {
            switch (compression)
            {
                case BatchCompression.None:
                    return CompressionLevel.None;
                case BatchCompression.Fast:
                    return CompressionLevel.BestSpeed;
                case BatchCompression.Maximum:
                    return CompressionLevel.BestCompression;
                default:
                    return CompressionLevel.Default;
            }
        }
    }
}
