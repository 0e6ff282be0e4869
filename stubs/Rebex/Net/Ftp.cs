// Stands in for the Rebex FTP client (Rebex.Net.Ftp, FtpItem, FtpItemCollection, SslMode, FtpException,
// the certificate check): each operation is handed on to FluentFTP's FtpClient (FTP, FTPS, FTPES).
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using FluentFTP;
using Rebex.IO;

namespace Rebex.Net
{
    /// <summary>Encryption of an FTP session: none, implicit TLS (FTPS) or explicit TLS (FTPES).</summary>
    public enum SslMode
    {
        None,
        Implicit,
        Explicit
    }

    public class FtpException : Exception
    {
        public FtpException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>An item of an FTP listing.</summary>
    public class FtpItem : FileSystemItem
    {
        public FtpItem(FtpListItem item)
            : base(item.Name, item.FullName, item.Size < 0 ? 0 : item.Size, item.Type == FtpObjectType.Directory,
                   item.Type == FtpObjectType.Link, item.Modified == DateTime.MinValue ? (DateTime?)null : item.Modified)
        {
            Modified = item.Modified;
        }

        /// <summary>Time of the last change as the server gives it.</summary>
        public DateTime Modified { get; private set; }
    }

    public class FtpItemCollection : FileSystemItemCollection
    {
    }

    /// <summary>The server's certificate, offered to the ValidatingCertificate handlers.</summary>
    public class SslCertificateValidationEventArgs : EventArgs
    {
        internal bool? Accepted;

        public SslCertificateValidationEventArgs(X509Certificate certificate, System.Net.Security.SslPolicyErrors policyErrors)
        {
            Certificate = certificate;
            PolicyErrors = policyErrors;
        }

        public X509Certificate Certificate { get; private set; }

        public System.Net.Security.SslPolicyErrors PolicyErrors { get; private set; }

        public void Accept()
        {
            Accepted = true;
        }

        public void Reject()
        {
            Accepted = false;
        }
    }

    public class Ftp : FileTransferClientBase
    {
        private FtpClient client;
        private SslMode security;

        /// <summary>Passive data connections (the default); false for active ones.</summary>
        public bool Passive { get; set; } = true;

        /// <summary>
        /// Asked about the server's certificate in a TLS session. With no handler, the certificate
        /// must pass the system's check.
        /// </summary>
        public event EventHandler<SslCertificateValidationEventArgs> ValidatingCertificate;

        public override bool IsConnected { get { return client != null && client.IsConnected; } }

        public override bool IsAuthenticated { get { return client != null && client.IsAuthenticated; } }

        public void Connect(string serverName)
        {
            Connect(serverName, 21, SslMode.None);
        }

        public void Connect(string serverName, int serverPort)
        {
            Connect(serverName, serverPort, SslMode.None);
        }

        public void Connect(string serverName, int serverPort, SslMode security)
        {
            this.security = security;
            ConnectServer(serverName, serverPort);
        }

        protected override void OpenSession(string userName, string password)
        {
            if (client != null)
                client.Dispose();

            client = new FtpClient(ServerName, userName, password, ServerPort);
            client.Config.EncryptionMode = security == SslMode.Implicit ? FtpEncryptionMode.Implicit
                : security == SslMode.Explicit ? FtpEncryptionMode.Explicit : FtpEncryptionMode.None;
            client.Config.DataConnectionType = Passive ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive;
            client.Config.ConnectTimeout = Timeout;
            client.Config.ReadTimeout = Timeout;
            client.Config.DataConnectionConnectTimeout = Timeout;
            client.Config.DataConnectionReadTimeout = Timeout;
            client.LegacyLogger = WriteLibraryLog;
            if (ValidatingCertificate != null)
                client.ValidateCertificate += OnValidateCertificate;
            client.Connect();
        }

        private void OnValidateCertificate(FluentFTP.Client.BaseClient.BaseFtpClient control, FtpSslValidationEventArgs e)
        {
            SslCertificateValidationEventArgs args = new SslCertificateValidationEventArgs(e.Certificate, e.PolicyErrors);
            ValidatingCertificate?.Invoke(this, args);
            e.Accept = args.Accepted ?? e.PolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>FluentFTP starts each line with "Command:", "Response:" or "Status:".</summary>
        private void WriteLibraryLog(FtpTraceLevel level, string message)
        {
            string text = message.Trim();
            string area = "Info";
            int colon = text.IndexOf(':');
            if (colon > 0 && (text.StartsWith("Command:") || text.StartsWith("Response:")))
            {
                area = text.Substring(0, colon);
                text = text.Substring(colon + 1).TrimStart();
            }
            else if (text.StartsWith("Status:"))
            {
                text = text.Substring(colon + 1).TrimStart();
            }
            LogLevel logLevel = level == FtpTraceLevel.Error ? LogLevel.Error
                : level == FtpTraceLevel.Verbose ? LogLevel.Verbose : LogLevel.Info;
            Log(logLevel, area, text);
        }

        private FtpClient Client
        {
            get
            {
                if (client == null)
                    throw new FtpException("Not logged in.", null);
                return client;
            }
        }

        public override void Disconnect()
        {
            if (client != null)
                Run("Disconnect", () => { client.Disconnect(); return 0; });
        }

        public override void Dispose()
        {
            if (client != null)
                client.Dispose();
            client = null;
        }

        public override string GetCurrentDirectory()
        {
            return Run("GetCurrentDirectory", () => Client.GetWorkingDirectory());
        }

        public override void ChangeDirectory(string path)
        {
            Run("ChangeDirectory", () => { Client.SetWorkingDirectory(path); return 0; });
        }

        public override FileSystemItemCollection GetList(string path)
        {
            return Run("GetList", () =>
            {
                FtpItemCollection list = new FtpItemCollection();
                list.AddRange((path == null ? Client.GetListing() : Client.GetListing(path)).Select(i => new FtpItem(i)));
                return list;
            });
        }

        public override void CreateDirectory(string path)
        {
            Run("CreateDirectory", () => Client.CreateDirectory(path, false));
        }

        public override void RemoveDirectory(string path)
        {
            Run("RemoveDirectory", () =>
            {
                FtpReply reply = Client.Execute("RMD " + path);
                if (!reply.Success)
                    throw new FtpException(reply.Code + " " + reply.Message, null);
                return 0;
            });
        }

        public override void DeleteFile(string path)
        {
            Run("DeleteFile", () => { Client.DeleteFile(path); return 0; });
        }

        public override void Rename(string fromPath, string toPath)
        {
            Run("Rename", () => { Client.Rename(fromPath, toPath); return 0; });
        }

        public override bool FileExists(string path)
        {
            return Run("FileExists", () => Client.FileExists(path));
        }

        public override bool DirectoryExists(string path)
        {
            return Run("DirectoryExists", () => Client.DirectoryExists(path));
        }

        public override long GetFileLength(string path)
        {
            long length = Run("GetFileLength", () => Client.GetFileSize(path, -1));
            if (length < 0)
                throw new FtpException("No such file: " + path, null);
            return length;
        }

        public override DateTime GetFileDateTime(string path)
        {
            return Run("GetFileDateTime", () => Client.GetModifiedTime(path));
        }

        public override long PutFile(Stream sourceStream, string remotePath)
        {
            long total = sourceStream.CanSeek ? sourceStream.Length - sourceStream.Position : -1;
            string source = sourceStream is FileStream ? ((FileStream)sourceStream).Name : null;
            long sent = 0;
            FtpStatus status = Run("PutFile", () => Client.UploadStream(sourceStream, remotePath, FtpRemoteExists.Overwrite, false,
                p => { sent = p.TransferredBytes; OnTransferProgress(source, remotePath, sent, total); }));
            if (status == FtpStatus.Failed)
                throw new FtpException("Upload failed: " + remotePath, null);
            return total >= 0 ? total : sent;
        }

        public override long GetFile(string remotePath, Stream outputStream)
        {
            long total = Run("GetFileLength", () => Client.GetFileSize(remotePath, -1));
            string target = outputStream is FileStream ? ((FileStream)outputStream).Name : null;
            long received = 0;
            bool done = Run("GetFile", () => Client.DownloadStream(outputStream, remotePath, 0,
                p => { received = p.TransferredBytes; OnTransferProgress(remotePath, target, received, total); }));
            if (!done)
                throw new FtpException("Download failed: " + remotePath, null);
            return total >= 0 ? total : received;
        }

        protected override Exception CreateException(string message, Exception innerException)
        {
            return new FtpException(message, innerException);
        }

        protected override bool IsOwnException(Exception ex)
        {
            return ex is FtpException;
        }
    }
}
