/*
 * Hands TransactionalScope a getter for the current project's AdvBlog settings, which gives null
 * when no project exists.
 */
using NorroTor.BaseLocale;
using NorroTor.BL;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Settings.Blog;

public class AdvBlogSettingsProvider : TransactionalScope<InfoAdvBlog> {
    public AdvBlogSettingsProvider() : base(() => ProjectProvider.Project?.AdvBlog) { }
}
