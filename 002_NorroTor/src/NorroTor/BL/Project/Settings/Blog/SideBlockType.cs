namespace NorroTor.BL.Project.Settings.Blog
{
    /// <summary>What a block of the blog's side bar shows.</summary>
    public enum SideBlockType
    {
        BlogPosts,
        BlogPosts_Featured,
        CalendarOf,
        Cloud,
        Combar,
        Comments,
        Facebook,
        Html,
        InstagramFeeds,
        LatestPosts,
        Links,
        PageImage
    }
}
