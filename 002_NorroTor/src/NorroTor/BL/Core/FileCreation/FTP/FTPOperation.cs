using System;
using System.Diagnostics;
using System.IO;

namespace NorroTor.BL.Core.FileCreation.FTP
{
    /// <summary>
    /// What an FTP operation does.
    /// </summary>
    public enum FTPOperationType
    {
        Upload,
        Download,
        CreateFolder,
        Delete,
        Send = Upload
    }

    /// <summary>
    /// One transfer (or folder/file operation) queued on an FTP engine, with its progress.
    /// </summary>
    public class FTPOperation
    {
        private readonly Stopwatch watch = new Stopwatch();

        public FTPOperation(FTPOperationType type, string local, string remote, long fileSize)
        {
            this.Type = type;
            this.Local = local;
            this.Remote = remote;
            this.FileSize = fileSize;
        }

        public FTPOperationType Type { get; }

        public string Local { get; }

        public string Remote { get; }

        /// <summary>
        /// The remote folder the operation works in.
        /// </summary>
        public string RemoteDirectory
        {
            get
            {
                int slash = (this.Remote ?? string.Empty).LastIndexOf('/');
                return slash <= 0 ? "/" : this.Remote.Substring(0, slash);
            }
        }

        public long FileSize { get; set; }

        public long BytesTransferred { get; private set; }

        public bool Error { get; set; }

        public Exception Exception { get; set; }

        public bool Finished { get; private set; }

        /// <summary>
        /// The user data given when the operation was queued.
        /// </summary>
        public object Tag { get; set; }

        internal void Started()
        {
            this.watch.Restart();
        }

        internal void Progress(long bytesTransferred)
        {
            this.BytesTransferred = bytesTransferred;
        }

        internal void Done(Exception error)
        {
            this.watch.Stop();
            this.Finished = true;
            this.Exception = error;
            this.Error = error != null;
            if (error == null)
            {
                this.BytesTransferred = Math.Max(this.BytesTransferred, this.FileSize);
            }
        }

        public string GetBytesTransferred()
        {
            return FormatSize(this.BytesTransferred);
        }

        public string GetFileSize()
        {
            return FormatSize(this.FileSize);
        }

        /// <summary>
        /// The average speed so far, e.g. "12.5 KB/s".
        /// </summary>
        public string GetBytesPerSecond()
        {
            double seconds = this.watch.Elapsed.TotalSeconds;
            return FormatSize(seconds > 0 ? (long)(this.BytesTransferred / seconds) : 0) + "/s";
        }

        /// <summary>
        /// The time still needed at the average speed, as h:mm:ss.
        /// </summary>
        public string GetRemaining()
        {
            double seconds = this.watch.Elapsed.TotalSeconds;
            if (this.BytesTransferred <= 0 || seconds <= 0)
            {
                return "--:--";
            }
            double rest = (this.FileSize - this.BytesTransferred) * seconds / this.BytesTransferred;
            return TimeSpan.FromSeconds(Math.Max(0, Math.Round(rest))).ToString(@"h\:mm\:ss");
        }

        internal static string FormatSize(long bytes)
        {
            if (bytes < 1024)
            {
                return bytes + " B";
            }
            if (bytes < 1024 * 1024)
            {
                return (bytes / 1024.0).ToString("0.0") + " KB";
            }
            return (bytes / (1024.0 * 1024.0)).ToString("0.0") + " MB";
        }
    }

    /// <summary>
    /// The progress of an operation (sender: the operation).
    /// </summary>
    public class FTPConnectionTransferProgressArgs : EventArgs
    {
        public FTPConnectionTransferProgressArgs(long bytesTransferred, bool finished)
        {
            this.BytesTransferred = bytesTransferred;
            this.Finished = finished;
        }

        public long BytesTransferred { get; }

        public bool Finished { get; }
    }

    /// <summary>
    /// The steps of an FTP connection test, in the order they run.
    /// </summary>
    public enum ConnectionTestStep
    {
        _1_DNSResolving,
        _2_Connecting,
        _3_LoggingIn,
        _4_AnalyzingStructure,
        _5_ReadTest,
        _6_WriteTest,
        _7_Timeout,
        _8_PermissionResult
    }

    /// <summary>
    /// One check of what the server lets the site do, with its outcome and details.
    /// </summary>
    public class PermissionServerTest
    {
        public PermissionServerTest(string name, bool success)
        {
            this.Name = name;
            this.Success = success;
        }

        public string Name { get; }

        public bool Success { get; }

        public System.Collections.Generic.Dictionary<string, string> Extra { get; } = new System.Collections.Generic.Dictionary<string, string>();
    }
}
