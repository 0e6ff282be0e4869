using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.RSSFeed
{
    /// <summary>
    /// An RSS item: rich text plus date, title and page; IsHtml marks HTML content.
    /// </summary>
    public class RSSFeedData : global::NorroTor.BL.Project.Objects.RichText.InfoRichText
    {
        public global::System.DateTime Date { get; set; }

        public int PageID { get; set; }

        public string Title { get; set; } = string.Empty;

        public bool IsHtml { get; set; }
    }
}
