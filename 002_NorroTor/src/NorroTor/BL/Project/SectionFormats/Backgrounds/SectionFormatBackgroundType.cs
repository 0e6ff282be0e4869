namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    /// <summary>
    /// The kind of a section background. The rows format pane maps its drop-down to these by
    /// number (Color 0, Gradient 1, Image 2, ImageList 3, Map 4, Video 5, Animation 6).
    /// </summary>
    public enum SectionFormatBackgroundType
    {
        Color,
        Gradient,
        Image,
        ImageList,
        Map,
        Video,
        Animation,
        Animated,
        Clients,
        ReplicatedImage,
    }
}
