namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public enum SectionFormatTransitionEffect
    {
        Blur,
        Fade,
        None,
        SlideHorizontal,
        SlideVertical,
        Zoom,
    }
}
