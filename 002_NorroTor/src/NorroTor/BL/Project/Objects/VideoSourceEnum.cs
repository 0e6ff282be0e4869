namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// Absolute is the first value, so an unset video type holds it.
    /// </summary>
    public enum VideoSourceEnum
    {
        Absolute,
        File,
        Internet,
        InternetFile,
        InternetVideo,
        Local,
        LocalFile,
        Relative,
        Service,
        VideoService,
        YouTube,
        YouTubeVimeo,
    }
}
