// Stands in for the Rebex SFTP client (Rebex.Net.Sftp, SftpItem, SftpItemCollection, SftpException):
// each operation is handed on to SSH.NET's SftpClient.
using System;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Renci.SshNet;
using Renci.SshNet.Sftp;
using Rebex.IO;

namespace Rebex.Net
{
    public class SftpException : Exception
    {
        public SftpException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>An item of an SFTP listing.</summary>
    public class SftpItem : FileSystemItem
    {
        public SftpItem(ISftpFile file)
            : base(file.Name, file.FullName, file.Length, file.IsDirectory, file.IsSymbolicLink, file.LastWriteTime)
        {
            Modified = file.LastWriteTime;
        }

        /// <summary>Time of the last change, local time.</summary>
        public DateTime Modified { get; private set; }
    }

    public class SftpItemCollection : FileSystemItemCollection
    {
    }

    public class Sftp : FileTransferClientBase
    {
        private SftpClient client;

        public override bool IsConnected { get { return client != null && client.IsConnected; } }

        /// <summary>
        /// SSH.NET logs in inside Connect, so this stub never reports a session that is connected
        /// but not authenticated. Rebex keeps connecting and logging in as separate steps.
        /// </summary>
        public override bool IsAuthenticated { get { return IsConnected; } }

        public void Connect(string serverName)
        {
            Connect(serverName, 22);
        }

        public void Connect(string serverName, int serverPort)
        {
            ConnectServer(serverName, serverPort);
        }

        protected override void OpenSession(string userName, string password)
        {
            if (client != null)
                client.Dispose();

            client = new SftpClient(ServerName, ServerPort, userName, password);
            client.ConnectionInfo.Timeout = TimeSpan.FromMilliseconds(Timeout);
            client.OperationTimeout = TimeSpan.FromMilliseconds(Timeout);

            // SSH.NET can wait past its own time limit for a server that never answers as SSH, so
            // the time limit is kept here as well.
            SftpClient opening = client;
            Task connect = Task.Run(() => opening.Connect());
            bool done;
            try
            {
                done = connect.Wait(Timeout);
            }
            catch (AggregateException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
            if (!done)
            {
                client = null;
                opening.Dispose();
                throw new TimeoutException(string.Format("No SSH answer from {0}:{1} in {2} ms.", ServerName, ServerPort, Timeout));
            }
        }

        private SftpClient Client
        {
            get
            {
                if (client == null)
                    throw new SftpException("Not logged in.", null);
                return client;
            }
        }

        /// <summary>SSH.NET keeps no session log, so each operation is written to the log here.</summary>
        private T Command<T>(string operation, string argument, Func<T> action)
        {
            Log(LogLevel.Info, "Command", operation + (argument == null ? string.Empty : " " + argument));
            return Run(operation, action);
        }

        public override void Disconnect()
        {
            if (client != null)
                Command("Disconnect", null, () => { client.Disconnect(); return 0; });
        }

        public override void Dispose()
        {
            if (client != null)
                client.Dispose();
            client = null;
        }

        public override string GetCurrentDirectory()
        {
            return Run("GetCurrentDirectory", () => Client.WorkingDirectory);
        }

        public override void ChangeDirectory(string path)
        {
            Command("ChangeDirectory", path, () => { Client.ChangeDirectory(path); return 0; });
        }

        public override FileSystemItemCollection GetList(string path)
        {
            return Command("GetList", path, () =>
            {
                SftpItemCollection list = new SftpItemCollection();
                list.AddRange(Client.ListDirectory(path ?? Client.WorkingDirectory)
                    .Where(f => f.Name != "." && f.Name != "..")
                    .Select(f => new SftpItem(f)));
                return list;
            });
        }

        public override void CreateDirectory(string path)
        {
            Command("CreateDirectory", path, () => { Client.CreateDirectory(path); return 0; });
        }

        public override void RemoveDirectory(string path)
        {
            Command("RemoveDirectory", path, () => { Client.DeleteDirectory(path); return 0; });
        }

        public override void DeleteFile(string path)
        {
            Command("DeleteFile", path, () => { Client.DeleteFile(path); return 0; });
        }

        public override void Rename(string fromPath, string toPath)
        {
            Command("Rename", fromPath + " " + toPath, () => { Client.RenameFile(fromPath, toPath); return 0; });
        }

        public override bool FileExists(string path)
        {
            return Run("FileExists", () => Client.Exists(path) && !Client.Get(path).IsDirectory);
        }

        public override bool DirectoryExists(string path)
        {
            return Run("DirectoryExists", () => Client.Exists(path) && Client.Get(path).IsDirectory);
        }

        public override long GetFileLength(string path)
        {
            return Run("GetFileLength", () => Client.Get(path).Length);
        }

        public override DateTime GetFileDateTime(string path)
        {
            return Run("GetFileDateTime", () => Client.GetLastWriteTime(path));
        }

        public override long PutFile(Stream sourceStream, string remotePath)
        {
            long total = sourceStream.CanSeek ? sourceStream.Length - sourceStream.Position : -1;
            string source = sourceStream is FileStream ? ((FileStream)sourceStream).Name : null;
            long sent = 0;
            Command("PutFile", remotePath, () =>
            {
                Client.UploadFile(sourceStream, remotePath, true, n => { sent = (long)n; OnTransferProgress(source, remotePath, sent, total); });
                return 0;
            });
            return total >= 0 ? total : sent;
        }

        public override long GetFile(string remotePath, Stream outputStream)
        {
            string target = outputStream is FileStream ? ((FileStream)outputStream).Name : null;
            long received = 0;
            return Command("GetFile", remotePath, () =>
            {
                long total = Client.Get(remotePath).Length;
                Client.DownloadFile(remotePath, outputStream, n => { received = (long)n; OnTransferProgress(remotePath, target, received, total); });
                return received;
            });
        }

        protected override Exception CreateException(string message, Exception innerException)
        {
            return new SftpException(message, innerException);
        }

        protected override bool IsOwnException(Exception ex)
        {
            return ex is SftpException;
        }
    }
}
