using System.Collections.Generic;

namespace NorroTor.Core.Helpers.AI.Contexts
{
    /// <summary>
    /// A blog post: the blog's title and the post's title and short description.
    /// </summary>
    public class BlogPostContext : Context
    {
        /// <summary>
        /// Values are kept exactly as passed, and null stays null.
        /// </summary>
        public BlogPostContext(string blogTitle, string postTitle, string postShortDescription)
        {
            BlogTitle = blogTitle;
            PostTitle = postTitle;
            PostShortDescription = postShortDescription;
        }

        public string BlogTitle { get; set; }

        public string PostTitle { get; set; }

        public string PostShortDescription { get; set; }

        public override string Kind
        {
            get
            {
                return "blogPost";
            }
        }

        protected override IEnumerable<KeyValuePair<string, string>> GetFields()
        {
            // The keys are fixed strings, so renaming a property leaves the field names unchanged.
            return new[]
            {
                Field("blogTitle", BlogTitle),
                Field("postTitle", PostTitle),
                Field("postShortDescription", PostShortDescription)
            };
        }
    }
}
