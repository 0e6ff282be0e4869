namespace NorroTor.BL.Project.SectionFormats.Backgrounds
{
    public enum SectionFormatImageListDisplayType
    {
        Fixed,
        Random,
        Slideshow,
    }
}
