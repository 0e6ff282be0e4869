using NorroTor.BL.Core.Helpers.MagicSite;

/// <summary>
/// Tells whether a suggested blog post belongs to the selected magic-site page: its title or
/// its category is the page's name.
/// </summary>
internal sealed class BlogPostFilter
{
    public Page selectedPage;

    public bool MatchesTitle(BlogPost post)
    {
        return post != null && post.title == selectedPage.name;
    }

    public bool MatchesCategory(BlogPost post)
    {
        return post != null && post.category == selectedPage.name;
    }
}
