using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Settings.Blog;

/// <summary>
/// Fornisce le impostazioni del blog avanzato del progetto corrente.
/// </summary>
public class AdvBlogProvider : TransactionalScope<InfoAdvBlog>
{
    /// <summary>
    /// The project may be null, and in that case the lambda yields null instead of throwing.
    /// </summary>
    public AdvBlogProvider()
        : base(() => ProjectProvider.Project?.AdvBlog)
    {
    }
}
