using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// Refers to a blog post by its id, which starts as an empty string rather than null.
    /// </summary>
    public class ObjectBlogPostListItem
    {

        public string BlogPostID { get; set; } = string.Empty;
    }
}
