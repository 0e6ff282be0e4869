using System.Collections.Generic;

namespace NorroTor.Core.Helpers.AI.Contexts
{
    /// <summary>
    /// The whole site: its title, category and description.
    /// </summary>
    public class WebSiteContext : Context
    {
        public WebSiteContext(string title, string category, string description)
        {
            Title = title;
            Category = category;
            Description = description;
        }

        public string Title { get; set; }

        public string Category { get; set; }

        public string Description { get; set; }

        public override string Kind
        {
            get
            {
                // This kind is "website", all in lower case, while WebpageContext uses "webpage".
                return "website";
            }
        }

        protected override IEnumerable<KeyValuePair<string, string>> GetFields()
        {
            return new[]
            {
                Field("title", Title),
                Field("category", Category),
                Field("description", Description)
            };
        }
    }
}
