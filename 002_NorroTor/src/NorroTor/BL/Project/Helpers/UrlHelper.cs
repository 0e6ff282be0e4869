using System;
using System.Text.RegularExpressions;

namespace NorroTor.BL.Project.Helpers
{
    /// <summary>Checks on the addresses the user types (videos, links).</summary>
    public static class UrlHelper
    {
        private static readonly Regex YouTube = new Regex(@"^(https?://)?(www\.|m\.)?(youtube\.com/(watch\?(.*&)?v=|embed/|v/|shorts/)|youtu\.be/)(?<id>[A-Za-z0-9_\-]{6,})", RegexOptions.IgnoreCase);
        private static readonly Regex Vimeo = new Regex(@"^(https?://)?(www\.|player\.)?vimeo\.com/(video/)?(?<id>\d+)", RegexOptions.IgnoreCase);

        public static bool IsYouTubeURL(string url)
        {
            return !string.IsNullOrEmpty(url) && YouTube.IsMatch(url.Trim());
        }

        public static bool IsVimeoURL(string url)
        {
            return !string.IsNullOrEmpty(url) && Vimeo.IsMatch(url.Trim());
        }

        /// <summary>A YouTube address in its one form: the watch page, or the embed address when 'embed' is set.</summary>
        public static string NormalizeYoutubeVideoURL(string url, bool embed)
        {
            Match match = string.IsNullOrEmpty(url) ? Match.Empty : YouTube.Match(url.Trim());
            if (!match.Success)
                return url;
            string id = match.Groups["id"].Value;
            return embed ? "https://www.youtube.com/embed/" + id : "https://www.youtube.com/watch?v=" + id;
        }

        /// <summary>Whether the text is an absolute address; 'strict' also asks for an http(s) scheme and a dotted host.</summary>
        public static bool IsValid(string url, bool strict)
        {
            if (string.IsNullOrWhiteSpace(url))
                return false;
            Uri uri;
            if (!Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri))
            {
                return !strict && Uri.TryCreate("http://" + url.Trim(), UriKind.Absolute, out uri) && uri.Host.Contains(".");
            }
            if (!strict)
                return true;
            return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps) && uri.Host.Contains(".");
        }
    }
}
