namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// The default is Basic, the first member. New members go at the end so existing members keep
    /// their numeric values.
    /// </summary>
    public enum ObjectGalleryType
    {
        Basic,
        Slide,
        Filmstrip,
        Grid,
        Gallery3D,
        Lightbox,
        Gallery3DLightbox,
    }
}
