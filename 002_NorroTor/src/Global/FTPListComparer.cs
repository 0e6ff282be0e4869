using System;
using System.Collections.Generic;
using Rebex.IO;

/// <summary>
/// Order of a remote folder listing: folders before files, each by name, ignoring case.
/// </summary>
public sealed class FTPListComparer : IComparer<FileSystemItem>
{
    public int Compare(FileSystemItem x, FileSystemItem y)
    {
        if (x.IsDirectory != y.IsDirectory)
        {
            return x.IsDirectory ? -1 : 1;
        }
        return string.Compare(x.Name, y.Name, StringComparison.OrdinalIgnoreCase);
    }
}
