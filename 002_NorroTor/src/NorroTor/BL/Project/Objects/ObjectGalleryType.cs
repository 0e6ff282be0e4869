namespace NorroTor.BL.Project.Objects
{
    public enum ObjectGalleryType
    {
        Basic,
        Filmstrip,
        Gallery3D,
        Gallery3DLightbox,
        Grid,
        Lightbox,
        Slide,
    }
}
