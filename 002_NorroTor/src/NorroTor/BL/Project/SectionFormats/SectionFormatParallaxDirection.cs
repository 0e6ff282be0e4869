namespace NorroTor.BL.Project.SectionFormats
{
    /// <summary>
    /// Horizontal is the first value, so an unset ParallaxEffect holds it.
    /// </summary>
    public enum SectionFormatParallaxDirection
    {
        Horizontal,
        Radial,
        Vertical,
    }
}
