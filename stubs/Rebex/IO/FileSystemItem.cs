// Stands in for Rebex.IO (FileSystemItem, FileSystemItemCollection, transfer progress, the client
// interface) of the Rebex FTP/SFTP components; the items are filled from FluentFTP and SSH.NET listings.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebex.IO
{
    /// <summary>A file, folder or link of a remote listing.</summary>
    public class FileSystemItem
    {
        public FileSystemItem(string name, string path, long length, bool isDirectory, bool isLink, DateTime? lastWriteTime)
        {
            Name = name;
            Path = path;
            Length = length;
            IsDirectory = isDirectory;
            IsLink = isLink;
            LastWriteTime = lastWriteTime;
        }

        public string Name { get; private set; }

        /// <summary>Full remote path of the item.</summary>
        public string Path { get; private set; }

        public long Length { get; private set; }

        public bool IsDirectory { get; private set; }

        public bool IsFile { get { return !IsDirectory && !IsLink; } }

        public bool IsLink { get; private set; }

        public DateTime? LastWriteTime { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>A remote listing.</summary>
    public class FileSystemItemCollection : List<FileSystemItem>
    {
        public FileSystemItemCollection()
        {
        }

        public FileSystemItemCollection(IEnumerable<FileSystemItem> items)
            : base(items)
        {
        }

        public void Sort(IComparer comparer)
        {
            Sort((a, b) => comparer.Compare(a, b));
        }
    }

    /// <summary>How far a transfer of a folder goes.</summary>
    public enum TraversalMode
    {
        /// <summary>The folder's files and all its subfolders.</summary>
        Recursive,
        /// <summary>Only the files directly in the folder.</summary>
        NonRecursive
    }

    /// <summary>What a transfer does when the target file is already there.</summary>
    public enum ActionOnExistingFiles
    {
        OverwriteAll,
        SkipAll,
        ThrowException
    }

    /// <summary>Progress of a running transfer.</summary>
    public class TransferProgressChangedEventArgs : EventArgs
    {
        public TransferProgressChangedEventArgs(string sourcePath, string targetPath, long bytesTransferred, long bytesTotal)
        {
            SourcePath = sourcePath;
            TargetPath = targetPath;
            BytesTransferred = bytesTransferred;
            BytesTotal = bytesTotal;
        }

        public string SourcePath { get; private set; }

        public string TargetPath { get; private set; }

        public long BytesTransferred { get; private set; }

        /// <summary>Size of the file, or -1 when not known.</summary>
        public long BytesTotal { get; private set; }

        public double ProgressPercentage
        {
            get { return BytesTotal > 0 ? Math.Min(100.0, BytesTransferred * 100.0 / BytesTotal) : 0; }
        }
    }

    /// <summary>What the FTP and the SFTP client both offer.</summary>
    public interface IFileTransferClient : IDisposable
    {
        ILogWriter LogWriter { get; set; }
        int Timeout { get; set; }
        bool IsConnected { get; }
        bool IsAuthenticated { get; }

        event EventHandler<TransferProgressChangedEventArgs> TransferProgressChanged;

        void Login(string userName, string password);
        void Disconnect();
        string GetCurrentDirectory();
        void ChangeDirectory(string path);
        FileSystemItemCollection GetList();
        FileSystemItemCollection GetList(string path);
        void CreateDirectory(string path);
        void RemoveDirectory(string path);
        void DeleteFile(string path);
        void Rename(string fromPath, string toPath);
        bool FileExists(string path);
        bool DirectoryExists(string path);
        long GetFileLength(string path);
        DateTime GetFileDateTime(string path);
        long PutFile(string localPath, string remotePath);
        long PutFile(System.IO.Stream sourceStream, string remotePath);
        long GetFile(string remotePath, string localPath);
        long GetFile(string remotePath, System.IO.Stream outputStream);
        void Upload(string localPath, string remoteDirectoryPath);
        void Upload(string localPath, string remoteDirectoryPath, TraversalMode traversalMode, ActionOnExistingFiles actionOnExistingFiles);
    }
}
