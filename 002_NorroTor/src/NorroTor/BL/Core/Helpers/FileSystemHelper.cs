using System.IO.Abstractions;

namespace NorroTor.BL.Core.Helpers
{
    /// <summary>
    /// Path work on an abstract file system.
    /// </summary>
    public static class FileSystemHelper
    {
        /// <summary>
        /// <paramref name="parts"/> joined into one path with the file system's separator.
        /// </summary>
        public static string PathCombine(IFileSystem fileSystem, string[] parts)
        {
            return fileSystem.Path.Combine(parts);
        }
    }
}
