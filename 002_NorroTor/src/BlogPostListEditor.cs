/*
 * Specializes the generic object editor form for ObjectBlogPostList, adding no members.
 */
using NorroTor.BL.Project.Objects;

public class BlogPostListEditor : ObjectEditorForm<ObjectBlogPostList>
{
}
