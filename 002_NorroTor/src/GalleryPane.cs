/*
 * An editor form for ObjectGallery that adds nothing to its base.
 */
using NorroTor.BL.Project.Objects;

public class GalleryPane : ObjectEditorForm<ObjectGallery>
{
    public GalleryPane()
    {
    }
}
