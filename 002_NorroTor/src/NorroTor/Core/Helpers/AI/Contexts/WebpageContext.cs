using System.Collections.Generic;

namespace NorroTor.Core.Helpers.AI.Contexts
{
    /// <summary>
    /// One page of the site: the site's title and the page's title and description.
    /// </summary>
    public class WebpageContext : Context
    {
        public WebpageContext(string websiteTitle, string title, string description)
        {
            WebsiteTitle = websiteTitle;
            Title = title;
            Description = description;
        }

        public string WebsiteTitle { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public override string Kind
        {
            get
            {
                return "webpage";
            }
        }

        /// <summary>
        /// The keys are fixed strings. "title" here is the page's title, and the site's goes under
        /// "websiteTitle".
        /// </summary>
        protected override IEnumerable<KeyValuePair<string, string>> GetFields()
        {
            return new[]
            {
                Field("websiteTitle", WebsiteTitle),
                Field("title", Title),
                Field("description", Description)
            };
        }
    }
}
