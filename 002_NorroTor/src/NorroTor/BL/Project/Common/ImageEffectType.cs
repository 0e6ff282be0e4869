namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// Values are implicit, so NONE is 4 and None is 5, as two distinct members. Reordering the
    /// members changes every number after the change.
    /// </summary>
    public enum ImageEffectType
    {
        Blur,
        Grayscale,
        INVERSE,
        MONOCHROME,
        NONE,
        None,
        SEPIA,
        Zoom,
        ZoomAndBlur,
        ZoomAndDesaturate,
    }
}
