namespace NorroTor.BL.Project.Objects
{
    public enum ObjectGalleryItemSourceEnum
    {
        File,
        Image,
        InternetFile,
        InternetSource,
        LocalSource,
        Picture,
        UrlAudio,
        UrlMedia,
        YouTube,
    }
}
