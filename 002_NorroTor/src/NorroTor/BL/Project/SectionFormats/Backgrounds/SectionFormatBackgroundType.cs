namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public enum SectionFormatBackgroundType
    {
        Animated,
        Animation,
        Clients,
        Color,
        Gradient,
        Image,
        ImageList,
        Map,
        ReplicatedImage,
        Video,
    }
}
