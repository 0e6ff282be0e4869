namespace NorroTor.BL.Project.Settings.Blog
{
    /// <summary>Which posts a blog post list shows.</summary>
    public enum BlogPostListSelectionMode
    {
        Latest,
        Category,
        Custom,
    }
}
