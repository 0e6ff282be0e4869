namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// Where a gallery item comes from: a project file (a picture, or another media file), an
    /// internet address of an audio or media file, or a video service. The pane and the previews
    /// spell some sources differently; the other spellings, at the end, point at the pane's. The
    /// pane's spellings keep their numbers, so a project file holding a number reads the same.
    /// </summary>
    public enum ObjectGalleryItemSourceEnum
    {
        File,
        Image,
        UrlAudio = 6,
        UrlMedia,
        YouTube,
        InternetFile = UrlMedia,
        InternetSource = UrlAudio,
        LocalSource = File,
        Picture = Image,
    }
}
