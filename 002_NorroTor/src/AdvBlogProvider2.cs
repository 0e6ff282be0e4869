/*
 * Scopes the open project's AdvBlog settings, supplying null when no project is open.
 */
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Settings.Blog;

public class AdvBlogProvider2 : TransactionalScope<InfoAdvBlog>
{
    public AdvBlogProvider2() : base(delegate { return ProjectProvider.Project?.AdvBlog; })
    {
    }
}
