using System.Collections.Generic;

namespace NorroTor.Core.Helpers.AI.Contexts
{
    /// <summary>
    /// A post of an RSS feed: the feed's title and the post's title.
    /// </summary>
    public class RSSFeedPostContext : Context
    {
        /// <summary>
        /// Both values are stored unchanged, null included.
        /// </summary>
        public RSSFeedPostContext(string feedTitle, string postTitle)
        {
            FeedTitle = feedTitle;
            PostTitle = postTitle;
        }

        public string FeedTitle { get; set; }

        public string PostTitle { get; set; }

        public override string Kind
        {
            get
            {
                return "rssFeedPost";
            }
        }

        protected override IEnumerable<KeyValuePair<string, string>> GetFields()
        {
            // The keys are fixed strings, listed feed first and then post.
            return new[]
            {
                Field("feedTitle", FeedTitle),
                Field("postTitle", PostTitle)
            };
        }
    }
}
