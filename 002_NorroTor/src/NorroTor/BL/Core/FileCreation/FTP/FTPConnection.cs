using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Settings;
using Rebex;
using Rebex.IO;
using Rebex.Net;

namespace NorroTor.BL.Core.FileCreation.FTP
{
    /// <summary>
    /// A connection to the server the project's FTP settings name, through the FTP or SFTP client of
    /// stubs/Rebex as the settings' server type asks. Paths are relative to the upload folder.
    /// </summary>
    public class FTPConnection : IDisposable
    {
        private readonly Func<bool> confirm;
        private InfoFTPSettings settings;
        private FileTransferClientBase client;
        private CancellationTokenSource testCancellation;

        public FTPConnection(Func<bool> confirm)
        {
            this.confirm = confirm;
        }

        public FTPConnection(InfoFTPSettings settings, Func<bool> confirm) : this(confirm)
        {
            this.settings = settings;
        }

        /// <summary>
        /// The error that ended the last connection test (null when it passed).
        /// </summary>
        public Exception TestException { get; private set; }

        public ILogWriter LogWriter
        {
            get { return this.client?.LogWriter; }
            set { this.Client.LogWriter = value; }
        }

        private FileTransferClientBase Client
        {
            get
            {
                if (this.client == null)
                {
                    this.client = this.settings.FTPServerType == ServerType.SFTP ? (FileTransferClientBase)new Sftp() : new Ftp();
                }
                return this.client;
            }
        }

        /// <summary>
        /// The folder the site goes to: the upload folder chosen in the pane, else the base folder.
        /// </summary>
        public static string GetFolder(InfoFTPSettings settings)
        {
            return string.IsNullOrEmpty(settings.InitialDir) ? settings.BaseDir : settings.InitialDir;
        }

        /// <summary>
        /// Connects to the server of <paramref name="settings"/> (SFTP, or FTP with the encryption
        /// its server type names).
        /// </summary>
        private static void Connect(FileTransferClientBase client, InfoFTPSettings settings)
        {
            Ftp ftp = client as Ftp;
            if (ftp != null)
            {
                ftp.Passive = settings.UsePassive;
                ftp.Connect(settings.Host, GetPort(settings), settings.FTPServerType == ServerType.FTPS ? SslMode.Implicit : settings.FTPServerType == ServerType.FTPES ? SslMode.Explicit : SslMode.None);
            }
            else
            {
                ((Sftp)client).Connect(settings.Host, GetPort(settings));
            }
        }

        /// <summary>
        /// Connects and logs in when not connected (or, with <paramref name="force"/>, when the
        /// server dropped the connection), then goes to the upload folder.
        /// </summary>
        public void EnsureConnection(bool force)
        {
            if (this.client != null && this.client.IsConnected && this.client.IsAuthenticated)
            {
                return;
            }
            if (this.client != null)
            {
                this.client.Dispose();
                this.client = null;
            }
            FileTransferClientBase ftp = this.Client;
            Connect(ftp, this.settings);
            ftp.Login(this.settings.Username, this.settings.Password);
            if (!string.IsNullOrEmpty(GetFolder(this.settings)))
            {
                ftp.ChangeDirectory(GetFolder(this.settings));
            }
        }

        private static int GetPort(InfoFTPSettings settings)
        {
            int port = Convert.ToInt32(settings.Port);
            return port > 0 ? port : settings.FTPServerType == ServerType.SFTP ? 22 : 21;
        }

        public string GetCurrentDirectory()
        {
            this.EnsureConnection(false);
            return this.client.GetCurrentDirectory();
        }

        /// <summary>
        /// The current remote folder.
        /// </summary>
        public string CWD()
        {
            return this.GetCurrentDirectory();
        }

        public void ChangeDirectory(string path)
        {
            this.EnsureConnection(false);
            this.client.ChangeDirectory(path);
        }

        public FileSystemItemCollection GetList()
        {
            this.EnsureConnection(false);
            return this.client.GetList();
        }

        public bool FileExists(string path)
        {
            this.EnsureConnection(false);
            return this.client.FileExists(path);
        }

        public bool DirectoryExists(string path)
        {
            this.EnsureConnection(false);
            return this.client.DirectoryExists(path);
        }

        public void CreateDirectory(string path)
        {
            this.EnsureConnection(false);
            this.client.CreateDirectory(path);
        }

        /// <summary>
        /// Creates <paramref name="path"/> and the folders above it that are missing.
        /// </summary>
        public void CreateDirectories(string path)
        {
            this.EnsureConnection(false);
            string current = path.StartsWith("/") ? "/" : string.Empty;
            foreach (string part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                current = current.Length == 0 || current.EndsWith("/") ? current + part : current + "/" + part;
                if (!this.client.DirectoryExists(current))
                {
                    this.client.CreateDirectory(current);
                }
            }
        }

        /// <summary>
        /// Deletes a remote file or (with its content) folder.
        /// </summary>
        public void Remove(string path, bool isDirectory)
        {
            this.EnsureConnection(false);
            if (isDirectory)
            {
                foreach (FileSystemItem item in this.client.GetList(path))
                {
                    if (item.Name != "." && item.Name != "..")
                    {
                        this.Remove(path.TrimEnd('/') + "/" + item.Name, item.IsDirectory);
                    }
                }
                this.client.RemoveDirectory(path);
            }
            else
            {
                this.client.DeleteFile(path);
            }
        }

        public void Rename(string from, string to)
        {
            this.EnsureConnection(false);
            this.client.Rename(from, to);
        }

        public long Upload(string localPath, string remotePath)
        {
            this.EnsureConnection(false);
            return this.client.PutFile(localPath, remotePath);
        }

        public long Download(string remotePath, string localPath)
        {
            this.EnsureConnection(false);
            return this.client.GetFile(remotePath, localPath);
        }

        /// <summary>
        /// The text of a remote file, decrypted with <paramref name="algorithm"/> when one is
        /// given.
        /// </summary>
        public string DownloadContent(string path, SymmetricAlgorithm algorithm)
        {
            this.EnsureConnection(false);
            using (MemoryStream stream = new MemoryStream())
            {
                this.client.GetFile(path, stream);
                byte[] data = stream.ToArray();
                if (algorithm != null)
                {
                    using (ICryptoTransform decryptor = algorithm.CreateDecryptor())
                    {
                        data = decryptor.TransformFinalBlock(data, 0, data.Length);
                    }
                }
                return Encoding.UTF8.GetString(data);
            }
        }

        /// <summary>
        /// Writes <paramref name="content"/> to a remote file.
        /// </summary>
        public void UploadContent(string path, string content)
        {
            this.EnsureConnection(false);
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(content)))
            {
                this.client.PutFile(stream, path);
            }
        }

        public void Disconnect()
        {
            if (this.client != null)
            {
                try
                {
                    this.client.Disconnect();
                }
                catch (Exception)
                {
                }
                this.client.Dispose();
                this.client = null;
            }
        }

        public void Dispose()
        {
            this.Disconnect();
        }

        /// <summary>
        /// Stops a running connection test: it ends at its next step.
        /// </summary>
        public void AbortTest()
        {
            this.testCancellation?.Cancel();
        }

        /// <summary>
        /// Tests the server step by step (name resolution, connection, login, folder listing,
        /// writing a file), reporting each step to <paramref name="stepChanged"/>; the
        /// _7_Timeout step carries the outcome (bool) and _8_PermissionResult the checks made.
        /// <paramref name="finished"/> is called at the end; a failure is left in
        /// <see cref="TestException"/>.
        /// </summary>
        public async Task TestConnection(InfoFTPSettings ftpSettings, object dataManagement, string webSiteUrl, bool onlyFileControlTest, Action<ConnectionTestStep, object> stepChanged, Action finished)
        {
            this.settings = ftpSettings;
            this.TestException = null;
            this.testCancellation = new CancellationTokenSource();
            CancellationToken token = this.testCancellation.Token;
            bool success = false;
            PermissionServerTest[] permissions = null;
            await Task.Run(() =>
            {
                try
                {
                    stepChanged?.Invoke(ConnectionTestStep._1_DNSResolving, null);
                    Dns.GetHostAddresses(ftpSettings.Host);
                    token.ThrowIfCancellationRequested();
                    stepChanged?.Invoke(ConnectionTestStep._2_Connecting, null);
                    FileTransferClientBase ftp = this.Client;
                    Connect(ftp, ftpSettings);
                    token.ThrowIfCancellationRequested();
                    stepChanged?.Invoke(ConnectionTestStep._3_LoggingIn, null);
                    ftp.Login(ftpSettings.Username, ftpSettings.Password);
                    token.ThrowIfCancellationRequested();
                    stepChanged?.Invoke(ConnectionTestStep._4_AnalyzingStructure, null);
                    if (!string.IsNullOrEmpty(GetFolder(ftpSettings)))
                    {
                        // A missing folder is reported under the message the upload pane asks
                        // about; its retry (onlyFileControlTest) creates the folder.
                        if (!ftp.DirectoryExists(GetFolder(ftpSettings)))
                        {
                            if (!onlyFileControlTest)
                            {
                                throw new DirectoryNotFoundException(StringResolver.GetString(1998669099));
                            }
                            this.CreateDirectories(GetFolder(ftpSettings));
                        }
                        ftp.ChangeDirectory(GetFolder(ftpSettings));
                    }
                    ftp.GetList();
                    token.ThrowIfCancellationRequested();
                    stepChanged?.Invoke(ConnectionTestStep._6_WriteTest, null);
                    string testFile = "connection_test_" + Guid.NewGuid().ToString("N") + ".txt";
                    bool canWrite;
                    using (MemoryStream stream = new MemoryStream(Encoding.ASCII.GetBytes("test")))
                    {
                        ftp.PutFile(stream, testFile);
                    }
                    canWrite = ftp.FileExists(testFile);
                    ftp.DeleteFile(testFile);
                    permissions = new[] { new PermissionServerTest("write", canWrite) };
                    success = canWrite;
                }
                catch (Exception ex)
                {
                    this.TestException = ex;
                }
                finally
                {
                    this.Disconnect();
                }
            });
            stepChanged?.Invoke(ConnectionTestStep._7_Timeout, success);
            stepChanged?.Invoke(ConnectionTestStep._8_PermissionResult, permissions);
            finished?.Invoke();
        }
    }
}
