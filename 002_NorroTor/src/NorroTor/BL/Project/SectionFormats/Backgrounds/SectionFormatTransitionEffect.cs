namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    /// <summary>The change from one image to the next in a slideshow background; None is 0.</summary>
    public enum SectionFormatTransitionEffect
    {
        None,
        Fade,
        SlideHorizontal,
        SlideVertical,
        Zoom,
        Blur,
    }
}
