// Stands in for what the Rebex FTP and SFTP clients (Rebex.Net.Ftp, Rebex.Net.Sftp) have in common:
// connecting, signing in, the log, errors, and the upload of whole folders. Ftp and Sftp derive from it
// and hand each remote operation on to FluentFTP and SSH.NET.
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Rebex.IO;

namespace Rebex.Net
{
    public abstract class FileTransferClientBase : IFileTransferClient
    {
        private static int lastObjectId;
        private readonly int objectId = Interlocked.Increment(ref lastObjectId);

        /// <summary>Server named by the last Connect, null before.</summary>
        protected string ServerName { get; private set; }

        protected int ServerPort { get; private set; }

        public ILogWriter LogWriter { get; set; }

        /// <summary>Time limit of the connection and of each reply, in milliseconds.</summary>
        public int Timeout { get; set; } = 60000;

        public abstract bool IsConnected { get; }

        public abstract bool IsAuthenticated { get; }

        public event EventHandler<TransferProgressChangedEventArgs> TransferProgressChanged;

        /// <summary>
        /// Checks that the server answers on its port. The session itself is opened by Login,
        /// because the libraries beneath sign in as they connect.
        /// </summary>
        protected void ConnectServer(string serverName, int serverPort)
        {
            if (string.IsNullOrEmpty(serverName))
                throw new ArgumentNullException(nameof(serverName));

            Log(LogLevel.Info, "Info", string.Format("Connecting to {0}:{1}.", serverName, serverPort));
            try
            {
                using (TcpClient tcp = new TcpClient())
                {
                    IAsyncResult result = tcp.BeginConnect(serverName, serverPort, null, null);
                    if (!result.AsyncWaitHandle.WaitOne(Timeout))
                        throw new TimeoutException(string.Format("No answer from {0}:{1} in {2} ms.", serverName, serverPort, Timeout));
                    tcp.EndConnect(result);
                }
            }
            catch (Exception ex)
            {
                throw Fail("Connect", ex);
            }
            ServerName = serverName;
            ServerPort = serverPort;
        }

        public void Login(string userName, string password)
        {
            if (ServerName == null)
                throw CreateException("Not connected.", null);
            Run("Login", () => { OpenSession(userName, password); return 0; });
            Log(LogLevel.Info, "Info", "Logged in as " + userName + ".");
        }

        /// <summary>Opens the session of the library beneath and signs in.</summary>
        protected abstract void OpenSession(string userName, string password);

        public abstract void Disconnect();

        public abstract void Dispose();

        public abstract string GetCurrentDirectory();

        public abstract void ChangeDirectory(string path);

        public FileSystemItemCollection GetList()
        {
            return GetList(null);
        }

        /// <summary>Lists the folder at the path, or the current folder for a null path.</summary>
        public abstract FileSystemItemCollection GetList(string path);

        public abstract void CreateDirectory(string path);

        /// <summary>Removes an empty folder.</summary>
        public abstract void RemoveDirectory(string path);

        public abstract void DeleteFile(string path);

        public abstract void Rename(string fromPath, string toPath);

        public abstract bool FileExists(string path);

        public abstract bool DirectoryExists(string path);

        public abstract long GetFileLength(string path);

        /// <summary>Time of the file's last change, as the server gives it.</summary>
        public abstract DateTime GetFileDateTime(string path);

        public abstract long PutFile(Stream sourceStream, string remotePath);

        public abstract long GetFile(string remotePath, Stream outputStream);

        public long PutFile(string localPath, string remotePath)
        {
            using (FileStream stream = File.OpenRead(localPath))
                return PutFile(stream, remotePath);
        }

        public long GetFile(string remotePath, string localPath)
        {
            using (FileStream stream = File.Create(localPath))
                return GetFile(remotePath, stream);
        }

        public void Upload(string localPath, string remoteDirectoryPath)
        {
            Upload(localPath, remoteDirectoryPath, TraversalMode.Recursive, ActionOnExistingFiles.OverwriteAll);
        }

        /// <summary>
        /// Uploads a file, or a folder with its files, into the remote folder: "C:\site" arrives as
        /// remoteDirectoryPath/site, while "C:\site\*" sends only what the folder holds.
        /// </summary>
        public void Upload(string localPath, string remoteDirectoryPath, TraversalMode traversalMode, ActionOnExistingFiles actionOnExistingFiles)
        {
            string name = Path.GetFileName(localPath);
            if (name == "*")
            {
                UploadFolder(Path.GetDirectoryName(localPath), remoteDirectoryPath, traversalMode, actionOnExistingFiles);
            }
            else if (Directory.Exists(localPath))
            {
                UploadFolder(localPath, CombinePath(remoteDirectoryPath, name), traversalMode, actionOnExistingFiles);
            }
            else
            {
                UploadOne(localPath, CombinePath(remoteDirectoryPath, name), actionOnExistingFiles);
            }
        }

        private void UploadFolder(string localFolder, string remoteFolder, TraversalMode traversalMode, ActionOnExistingFiles actionOnExistingFiles)
        {
            if (!Directory.Exists(localFolder))
                throw new DirectoryNotFoundException(localFolder);
            if (!string.IsNullOrEmpty(remoteFolder) && !DirectoryExists(remoteFolder))
                CreateDirectory(remoteFolder);

            foreach (string file in Directory.GetFiles(localFolder))
                UploadOne(file, CombinePath(remoteFolder, Path.GetFileName(file)), actionOnExistingFiles);

            if (traversalMode == TraversalMode.Recursive)
            {
                foreach (string folder in Directory.GetDirectories(localFolder))
                    UploadFolder(folder, CombinePath(remoteFolder, Path.GetFileName(folder)), traversalMode, actionOnExistingFiles);
            }
        }

        private void UploadOne(string localFile, string remoteFile, ActionOnExistingFiles actionOnExistingFiles)
        {
            if (actionOnExistingFiles != ActionOnExistingFiles.OverwriteAll && FileExists(remoteFile))
            {
                if (actionOnExistingFiles == ActionOnExistingFiles.SkipAll)
                    return;
                throw CreateException("The file already exists: " + remoteFile, null);
            }
            PutFile(localFile, remoteFile);
        }

        protected static string CombinePath(string remoteDirectoryPath, string name)
        {
            if (string.IsNullOrEmpty(remoteDirectoryPath))
                return name;
            return remoteDirectoryPath.TrimEnd('/') + "/" + name;
        }

        protected void OnTransferProgress(string sourcePath, string targetPath, long bytesTransferred, long bytesTotal)
        {
            EventHandler<TransferProgressChangedEventArgs> handler = TransferProgressChanged;
            if (handler != null)
                handler(this, new TransferProgressChangedEventArgs(sourcePath, targetPath, bytesTransferred, bytesTotal));
        }

        /// <summary>Hands a message to the log writer when its level is reached.</summary>
        protected void Log(LogLevel level, string area, string message)
        {
            ILogWriter writer = LogWriter;
            if (writer != null && level >= writer.Level)
                writer.Write(level, GetType(), objectId, area, message);
        }

        /// <summary>Runs an operation of the library beneath; its errors come out as this client's exception.</summary>
        protected T Run<T>(string operation, Func<T> action)
        {
            try
            {
                return action();
            }
            catch (Exception ex)
            {
                throw Fail(operation, ex);
            }
        }

        private Exception Fail(string operation, Exception ex)
        {
            if (ex is ArgumentException || IsOwnException(ex))
                return ex;
            Log(LogLevel.Error, "Error", operation + ": " + ex.Message);
            return CreateException(ex.Message, ex);
        }

        protected abstract Exception CreateException(string message, Exception innerException);

        protected abstract bool IsOwnException(Exception ex);
    }
}
