using System.IO.Abstractions;

namespace NorroTor.Core.Providers
{
    /// <summary>
    /// The file system the project storage works on: the real one, unless another is set (tests).
    /// </summary>
    public static class FileSystemProvider
    {
        public static IFileSystem FileSystem { get; set; } = new FileSystem();
    }
}
