namespace NorroTor.BL.Project.Settings.Blog
{
    /// <summary>
    /// Sort order of the blog's post lists, by field and direction.
    /// </summary>
    public enum BlogPostListOrder
    {
        AuthorAscending,
        AuthorDescending,
        CategoryAscending,
        CategoryDescending,
        Custom,
        DateAscending,
        DateDescending,
        TitleAscending,
        TitleDescending,
        Unsorted,
    }
}
