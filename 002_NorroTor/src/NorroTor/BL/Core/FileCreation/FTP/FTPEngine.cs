using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using NorroTor.BL.Project.Common;

namespace NorroTor.BL.Core.FileCreation.FTP
{
    /// <summary>
    /// Runs uploads and downloads on the server the FTP settings name, on at most
    /// MaxSimultaneousConnections connections; the connections not busy with transfers can be
    /// borrowed (WaitConnection/ReleaseConnection) for browsing.
    /// </summary>
    public class FTPEngine : IDisposable
    {
        private readonly InfoFTPSettings settings;
        private readonly Func<bool> confirm;
        private readonly SemaphoreSlim slots;
        private readonly Stack<FTPConnection> idle = new Stack<FTPConnection>();
        private readonly object sync = new object();
        private int running;
        private bool disposed;

        public FTPEngine(InfoFTPSettings settings, Func<bool> confirm)
        {
            this.settings = settings;
            this.confirm = confirm;
            // A setting of zero or less still allows one connection.
            this.slots = new SemaphoreSlim(Math.Max(1, settings.MaxSimultaneousConnections));
        }

        /// <summary>
        /// The remote folder the browser shows.
        /// </summary>
        public string CurrentDirectory { get; set; } = "/";

        /// <summary>
        /// Progress of a transfer (sender: the operation).
        /// </summary>
        public event EventHandler<FTPConnectionTransferProgressArgs> OnTransferProgress;

        /// <summary>
        /// Raised when the last queued operation has ended.
        /// </summary>
        public event EventHandler OnFinishOperations;

        /// <summary>
        /// A connected connection, waiting until one is free; null when the server can't be
        /// reached.
        /// </summary>
        public FTPConnection WaitConnection()
        {
            // Each connection handed out holds one slot until ReleaseConnection, or until the
            // connect below fails.
            this.slots.Wait();
            FTPConnection connection;
            lock (this.sync)
            {
                // Reuses the last connection given back; otherwise opens a new one, so open
                // connections never outnumber the slots.
                connection = this.idle.Count > 0 ? this.idle.Pop() : new FTPConnection(this.settings, this.confirm);
            }
            try
            {
                // Connecting happens outside the lock so a slow server doesn't hold up other
                // callers taking or returning connections.
                connection.EnsureConnection(true);
                return connection;
            }
            catch (Exception)
            {
                // A connection that can't connect is not pooled, and its slot is given back here;
                // ReleaseConnection(null) does nothing, so callers may pass the null on.
                connection.Dispose();
                this.slots.Release();
                return null;
            }
        }

        /// <summary>
        /// Gives back a connection taken with <see cref="WaitConnection"/>.
        /// </summary>
        public void ReleaseConnection(FTPConnection connection)
        {
            if (connection == null)
            {
                return;
            }
            lock (this.sync)
            {
                // After Dispose, returned connections are closed instead of pooled; the slot is
                // released either way.
                if (this.disposed)
                {
                    connection.Dispose();
                }
                else
                {
                    this.idle.Push(connection);
                }
            }
            this.slots.Release();
        }

        public FTPOperation UploadFile(string localPath, string remotePath, object tag)
        {
            // A local file that doesn't exist is queued with size 0.
            FTPOperation operation = new FTPOperation(FTPOperationType.Upload, localPath, remotePath, File.Exists(localPath) ? new FileInfo(localPath).Length : 0) { Tag = tag };
            this.Queue(operation, connection => connection.Upload(localPath, remotePath));
            return operation;
        }

        public FTPOperation DownloadFile(string remotePath, string localPath, long fileSize, object tag)
        {
            FTPOperation operation = new FTPOperation(FTPOperationType.Download, localPath, remotePath, fileSize) { Tag = tag };
            this.Queue(operation, connection => connection.Download(remotePath, localPath));
            return operation;
        }

        private void Queue(FTPOperation operation, Func<FTPConnection, long> transfer)
        {
            // Counted before the task starts, so OnFinishOperations can't fire while this
            // operation is still waiting for a connection.
            Interlocked.Increment(ref this.running);
            Task.Run(() =>
            {
                Exception error = null;
                FTPConnection connection = this.WaitConnection();
                try
                {
                    if (connection == null)
                    {
                        // An unreachable server is reported on the operation as an IOException
                        // whose message is the host.
                        throw new IOException(this.settings.Host);
                    }
                    operation.Started();
                    operation.Progress(transfer(connection));
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    // Released before Done and the events, so the next queued operation can take
                    // the connection sooner.
                    this.ReleaseConnection(connection);
                }
                operation.Done(error);
                // The sender is the operation, not the engine; this final report always has its
                // flag set to true.
                this.OnTransferProgress?.Invoke(operation, new FTPConnectionTransferProgressArgs(operation.BytesTransferred, true));
                // Only the task that brings the count back to zero raises the event; operations
                // queued afterwards start a new count.
                if (Interlocked.Decrement(ref this.running) == 0)
                {
                    this.OnFinishOperations?.Invoke(this, EventArgs.Empty);
                }
            });
        }

        /// <summary>
        /// Only idle connections are closed here; connections in use are closed when
        /// ReleaseConnection gets them back.
        /// </summary>
        public void Dispose()
        {
            lock (this.sync)
            {
                this.disposed = true;
                while (this.idle.Count > 0)
                {
                    this.idle.Pop().Dispose();
                }
            }
        }
    }
}
