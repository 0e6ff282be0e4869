using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common.InfoLink;

namespace NorroTor.BL.Core.Helpers.MagicSite
{
    /// <summary>A link of the site assistant's data: an address that may name one of the new site's pages.</summary>
    public class Link
    {
        public string url { get; set; } = string.Empty;

        public static Link CreateFromURL(string url)
        {
            return new Link { url = url ?? string.Empty };
        }

        /// <summary>The project link for this address: a link to the project page whose assistant page has this
        /// file name (or name), a web address otherwise, no link when empty.</summary>
        public InfoLink getW5Link(List<Page> pages)
        {
            string target = url.Trim().TrimStart('/');
            if (target.Length == 0 || target == "#")
                return new InfoLinkNone();
            Page page = pages?.FirstOrDefault(p => string.Equals(p.full_file_name, target, StringComparison.OrdinalIgnoreCase)
                || string.Equals(p.file_name, target, StringComparison.OrdinalIgnoreCase)
                || string.Equals(p.name, target, StringComparison.OrdinalIgnoreCase));
            var element = page == null ? null : ProjectProvider.Project?.SiteElements.GetTreeOrder().FirstOrDefault(e => e.Label == page.name);
            if (element != null)
                return new InfoLinkPage { PageID = element.NodeID };
            return new InfoLinkFileUrl { InternetFile = url.Trim() };
        }
    }
}
