// Stands in for the DevComponents DotNetBar controls: reads the text markup of LabelX and of tree
// cells (<a href="...">, <b>, <font ...>, <br/> ...) into plain text and its links.
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace DevComponents.DotNetBar
{
    internal sealed class MarkupLink
    {
        internal int Start;
        internal int Length;
        internal string HRef;
    }

    internal static class Markup
    {
        private static readonly Regex TagRegex = new Regex(@"<\s*(/?)\s*([a-zA-Z]+)([^>]*)>", RegexOptions.Compiled);
        private static readonly Regex HRefRegex = new Regex(@"href\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        /// <summary>
        /// Tags other than br and a are dropped, so bold and font markup leave no trace in this
        /// stub, while DotNetBar draws them as styled text.
        /// </summary>
        internal static string ToPlainText(string markup)
        {
            return Parse(markup, null);
        }

        /// <summary>Returns the text without tags; the links found go to <paramref name="links"/> when it is given.</summary>
        internal static string Parse(string markup, List<MarkupLink> links)
        {
            if (string.IsNullOrEmpty(markup) || markup.IndexOf('<') < 0)
                return WebUtility.HtmlDecode(markup ?? string.Empty);
            var text = new StringBuilder();
            MarkupLink open = null;
            int last = 0;
            foreach (Match tag in TagRegex.Matches(markup))
            {
                text.Append(WebUtility.HtmlDecode(markup.Substring(last, tag.Index - last)));
                last = tag.Index + tag.Length;
                string name = tag.Groups[2].Value.ToLowerInvariant();
                bool closing = tag.Groups[1].Length > 0;
                if (name == "br")
                {
                    text.Append('\n');
                }
                else if (name == "a" && !closing)
                {
                    Match href = HRefRegex.Match(tag.Groups[3].Value);
                    open = new MarkupLink
                    {
                        Start = text.Length,
                        HRef = href.Success ? WebUtility.HtmlDecode(href.Groups[1].Value + href.Groups[2].Value + href.Groups[3].Value) : string.Empty
                    };
                }
                else if (name == "a" && open != null)
                {
                    open.Length = text.Length - open.Start;
                    links?.Add(open);
                    open = null;
                }
            }
            text.Append(WebUtility.HtmlDecode(markup.Substring(last)));
            return text.ToString();
        }
    }
}
