namespace NorroTor.BL.Project.Files
{
    /// <summary>
    /// One file the exported site needs besides the pages' HTML (a page file, the login script,
    /// the site map ...): its name in the site, and whether it must be written again.
    /// </summary>
    public class FileGenerator
    {
        public FileGenerator(string fileName, bool isPublic)
        {
            FileName = fileName;
            IsPublic = isPublic;
            NeedsUpdate = true;
        }

        /// <summary>The file's path in the site, relative to its root.</summary>
        public string FileName { get; }

        /// <summary>A file of the whole site (not of one page or object).</summary>
        public bool IsPublic { get; }

        /// <summary>The page the file belongs to (-2 when it belongs to none).</summary>
        public int PageID { get; set; } = -2;

        /// <summary>Set while the file's content has changed since it was last written.</summary>
        public bool NeedsUpdate { get; set; }
    }
}
