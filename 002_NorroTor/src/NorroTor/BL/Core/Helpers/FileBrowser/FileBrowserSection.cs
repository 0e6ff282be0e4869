namespace NorroTor.BL.Core.Helpers.FileBrowser
{
    /// <summary>
    /// The sections a file browser dialog can offer: where a file can be picked from.
    /// </summary>
    public enum FileBrowserSection
    {
        Universal,
        Computer,
        LocalDisk,
        LocalFiles,
        Explorer,
        MyFilesAndFolders,
        UserDir,
        Project,
        ProjectFiles,
        ProjectLibrary,
        Website,
        WebSiteContent,
        WebSiteXFiles,
        WebsiteLibrary,
        WebsiteResources,
        Library,
        ImageLibrary,
        Image,
        Gallery,
        Audio,
        Video,
        Snippet,
        Assets,
        FrontGround,
        WebAddress,
        OpenURL,
        LINK,
        SOURCE,
        KEEP,
        FileBrowserSectionDocuments,
        FileBrowserSectionFreeForm,
        FileBrowserSectionProfiles,
        FileBrowserSectionSourcesExpansion
    }

    /// <summary>
    /// The kinds of image a picker accepts, each with its file extensions.
    /// </summary>
    public enum FileBrowserImageType
    {
        Bitmap,
        Vector,
        Animated,
        Icon
    }
}
