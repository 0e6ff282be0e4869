namespace NorroTor.BL.Project.Helpers
{
    /// <summary>Maps a heading to its html tag name and back (h1..h7, p for Normal).</summary>
    public static class HtmlHeadingMethods
    {
        public static HtmlHeading FromTagName(string tagName)
        {
            // Null reads as empty, and " H3 " gives H3 after trimming and lower-casing.
            string tag = (tagName ?? string.Empty).Trim().ToLowerInvariant();
            if (tag == "p")
                return HtmlHeading.Normal;
            if (tag.Length == 2 && tag[0] == 'h' && tag[1] >= '1' && tag[1] <= '7')
                return (HtmlHeading)(tag[1] - '1');
            return HtmlHeading.Unknown;
        }

        public static string ToTagName(HtmlHeading heading)
        {
            if (heading >= HtmlHeading.H1 && heading <= HtmlHeading.H7)
                return "h" + ((int)heading + 1);
            // Normal, Tip and Unknown all give "p", so Tip reads back as Normal.
            return "p";
        }
    }
}
