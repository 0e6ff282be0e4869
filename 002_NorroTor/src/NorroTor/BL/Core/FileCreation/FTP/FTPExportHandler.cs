using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using NorroTor.BL.Core.FileCreation;
using NorroTor.BL.Project.Common;

namespace NorroTor.BL.Core.FileCreation.FTP
{
    /// <summary>
    /// Publishes the open project's site on the server its FTP settings name: BuildFiles generates
    /// it, CreateFolders makes the remote folders, UploadFiles sends the files. A file already sent
    /// unchanged to the same server and folder is not sent again (the hashes of what was sent are
    /// kept in the application data folder); files left pending or failed are sent next time.
    /// </summary>
    public class FTPExportHandler : IDisposable
    {
        private readonly Func<bool> confirm;
        /// <summary>
        /// Each handler generates into its own folder; Dispose deletes it.
        /// </summary>
        private readonly string buildFolder = Path.Combine(Path.GetTempPath(), "NorroTorUpload_" + Guid.NewGuid().ToString("N"));
        private readonly List<FTPOperation> operations = new List<FTPOperation>();
        private readonly object sync = new object();
        private InfoFTPSettings settings;
        private FTPConnection connection;
        private Dictionary<string, string> sent = new Dictionary<string, string>();
        private List<string> files = new List<string>();
        private volatile bool aborted;

        public FTPExportHandler(Func<bool> confirm) : this(null, confirm)
        {
        }

        public FTPExportHandler(InfoFTPSettings settings, Func<bool> confirm)
        {
            this.settings = settings;
            this.confirm = confirm;
        }

        public bool Aborted
        {
            get { return this.aborted; }
        }

        public event FTPExportHandlerProgressEventHandler OnProgress;

        public event FTPExportHandlerNewOperationEventHandler OnNewOperation;

        public event FTPExportHandlerUpdatedOperationEventHandler OnUpdatedOperation;

        public event FTPExportHandlerFinishedOperationsEventHandler OnFinishedOperations;

        private InfoFTPSettings Settings
        {
            // Without settings given to the constructor, they are taken from the current project
            // on first use and kept after that.
            get { return this.settings ?? (this.settings = BLManager.GetInstance().CurrentProject.FTPSettings); }
        }

        private string StatePath
        {
            get
            {
                // One state file per server, port and folder: the key "host:21/site" hashes to a
                // 32-character hex file name, so changing the key's format loses the recorded
                // hashes.
                string key = this.Settings.Host + ":" + this.Settings.Port + "/" + FTPConnection.GetFolder(this.Settings);
                using (MD5 md5 = MD5.Create())
                {
                    string name = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(key))).Replace("-", string.Empty);
                    return Path.Combine(BLManager.AppData, "Uploads", name + ".json");
                }
            }
        }

        /// <summary>
        /// The text of a remote file.
        /// </summary>
        public static string GetDecryptedContent(FTPConnection connection, string path)
        {
            return connection.DownloadContent(path, null);
        }

        /// <summary>
        /// Generates the site into the upload's build folder.
        /// </summary>
        public Task BuildFiles()
        {
            return Task.Run(() =>
            {
                BLManager manager = BLManager.GetInstance();
                // Reported with value -1 before generation gives any count.
                this.OnProgress?.Invoke(this, new FTPExportHandlerProgressArgs(-1, 1));
                // Generation is also told to stop once Abort has been called.
                this.files = manager.WBE.GenerateSite(manager.CurrentProject, this.buildFolder, (done, total) => this.OnProgress?.Invoke(this, new FTPExportHandlerProgressArgs(done, total)), () => this.aborted);
                // Loaded after generation; with no state file, or JSON holding null, the map is
                // empty and every file is sent.
                this.sent = File.Exists(this.StatePath) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(this.StatePath)) ?? new Dictionary<string, string>() : new Dictionary<string, string>();
            });
        }

        private string Relative(string file)
        {
            // The key of the sent map and the remote path: buildFolder\css\a.css gives
            // "css/a.css".
            return file.Substring(this.buildFolder.Length).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/');
        }

        /// <summary>
        /// Connects when not connected.
        /// </summary>
        public void EnsureConnection()
        {
            if (this.connection == null)
            {
                this.connection = new FTPConnection(this.Settings, this.confirm);
            }
            this.connection.EnsureConnection(true);
        }

        /// <summary>
        /// Creates the remote folders the site needs; false when the server refuses.
        /// </summary>
        public Task<bool> CreateFolders()
        {
            return Task.Run(() =>
            {
                try
                {
                    this.EnsureConnection();
                    // Each distinct parent folder is created once; files at the site's root give
                    // an empty folder and are skipped.
                    foreach (string folder in this.files.Select(f => Path.GetDirectoryName(this.Relative(f).Replace('/', Path.DirectorySeparatorChar))).Where(d => !string.IsNullOrEmpty(d)).Distinct())
                    {
                        if (this.aborted)
                        {
                            return false;
                        }
                        this.connection.CreateDirectories(folder.Replace(Path.DirectorySeparatorChar, '/'));
                    }
                    return true;
                }
                catch (Exception)
                {
                    // Any failure, connecting included, ends as false; no exception reaches the
                    // caller.
                    return false;
                }
            });
        }

        /// <summary>
        /// Sends the files that changed since the last upload to this server.
        /// </summary>
        public Task UploadFiles()
        {
            lock (this.sync)
            {
                // Operations of a previous upload are dropped.
                this.operations.Clear();
                foreach (string file in this.files)
                {
                    string relative = this.Relative(file);
                    this.sent.TryGetValue(relative, out string oldHash);
                    // A file with no recorded hash compares unequal to its hash, so new files are
                    // always sent.
                    if (oldHash != Hash(file))
                    {
                        FTPOperation operation = new FTPOperation(FTPOperationType.Upload, file, relative, new FileInfo(file).Length);
                        this.operations.Add(operation);
                        this.OnNewOperation?.Invoke(this, operation);
                    }
                }
            }
            // The pending list is copied before the task starts, so Send works on its own list.
            return Task.Run(() => this.Send(this.GetPendingOperations()));
        }

        private void Send(List<FTPOperation> queue)
        {
            int done = 0;
            foreach (FTPOperation operation in queue)
            {
                if (this.aborted)
                {
                    break;
                }
                Exception error = null;
                try
                {
                    this.EnsureConnection();
                    operation.Started();
                    // Files are sent one after another over the single shared connection.
                    operation.Progress(this.connection.Upload(operation.Local, operation.Remote));
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                operation.Done(error);
                if (error == null)
                {
                    lock (this.sync)
                    {
                        // Only files sent without error get a hash, so failed ones differ again at
                        // the next upload; the hash is read from the file after sending.
                        this.sent[operation.Remote] = Hash(operation.Local);
                    }
                }
                // This handler always passes true for the gui argument.
                this.OnUpdatedOperation?.Invoke(this, operation, true);
                this.OnProgress?.Invoke(this, new FTPExportHandlerProgressArgs(++done, queue.Count));
            }
            // Saved even after an abort, keeping the hashes of files sent before it.
            this.SaveState();
            this.OnFinishedOperations?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The operations not yet done (or failed).
        /// </summary>
        public List<FTPOperation> GetPendingOperations()
        {
            lock (this.sync)
            {
                // Failed operations count as pending as well as unfinished ones.
                return this.operations.Where(o => !o.Finished || o.Error).ToList();
            }
        }

        public bool NeedRetries()
        {
            lock (this.sync)
            {
                return this.operations.Any(o => o.Error);
            }
        }

        /// <summary>
        /// Sends the failed files again.
        /// </summary>
        public void RetryErrors()
        {
            List<FTPOperation> retry;
            lock (this.sync)
            {
                // Failed operations are replaced by fresh copies that start again unfinished and
                // without error; Tag is not copied.
                retry = this.operations.Where(o => o.Error).Select(o => new FTPOperation(o.Type, o.Local, o.Remote, o.FileSize)).ToList();
                this.operations.RemoveAll(o => o.Error);
                this.operations.AddRange(retry);
            }
            foreach (FTPOperation operation in retry)
            {
                this.OnNewOperation?.Invoke(this, operation);
            }
            Task.Run(() => this.Send(retry));
        }

        /// <summary>
        /// Notes the files not sent, so the next upload sends them.
        /// </summary>
        public void RememberPending()
        {
            lock (this.sync)
            {
                foreach (FTPOperation operation in this.operations.Where(o => !o.Finished))
                {
                    // With its entry removed, the file compares unequal next time, whatever it
                    // then holds.
                    this.sent.Remove(operation.Remote);
                }
            }
            this.SaveState();
        }

        /// <summary>
        /// Notes the files that failed, so the next upload sends them.
        /// </summary>
        public void RememberErrors()
        {
            lock (this.sync)
            {
                foreach (FTPOperation operation in this.operations.Where(o => o.Error))
                {
                    this.sent.Remove(operation.Remote);
                }
            }
            this.SaveState();
        }

        private void SaveState()
        {
            lock (this.sync)
            {
                // Creates the Uploads folder on the first save.
                Directory.CreateDirectory(Path.GetDirectoryName(this.StatePath));
                File.WriteAllText(this.StatePath, JsonConvert.SerializeObject(this.sent, Formatting.Indented));
            }
        }

        public void Abort()
        {
            this.aborted = true;
        }

        public void Dispose()
        {
            this.connection?.Dispose();
            this.connection = null;
            // A build folder that can't be deleted is left behind; Dispose doesn't throw for it.
            try
            {
                if (Directory.Exists(this.buildFolder))
                {
                    Directory.Delete(this.buildFolder, true);
                }
            }
            catch (IOException)
            {
            }
        }

        private static string Hash(string file)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(file))
            {
                // Kept as upper-case hex with dashes; the stored hashes are compared with this
                // text, so changing the format makes every file look changed once.
                return BitConverter.ToString(md5.ComputeHash(stream));
            }
        }
    }
}
