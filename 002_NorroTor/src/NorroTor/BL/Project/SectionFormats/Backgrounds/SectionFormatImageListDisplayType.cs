namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    /// <summary>How an image list background shows its images (the pane maps its drop-down by number).</summary>
    public enum SectionFormatImageListDisplayType
    {
        Random,
        Slideshow,
        Fixed,
    }
}
