/*
 * Specializes the generic object editor form for ObjectImage, adding no members.
 */
using NorroTor.BL.Project.Objects;

public class ImageObjectEditor : ObjectEditorForm<ObjectImage>
{
}
