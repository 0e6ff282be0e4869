using System.Collections.Generic;

namespace NorroTor.Core.Helpers.AI.Contexts
{
    /// <summary>
    /// An RSS feed: its title.
    /// </summary>
    public class RSSFeedContext : Context
    {
        public RSSFeedContext(string title)
        {
            Title = title;
        }

        public string Title { get; set; }

        public override string Kind
        {
            get
            {
                return "rssFeed";
            }
        }

        protected override IEnumerable<KeyValuePair<string, string>> GetFields()
        {
            // Only one field. Its key stays "title" whatever the property is called.
            return new[]
            {
                Field("title", Title)
            };
        }
    }
}
