using System.Collections.Generic;

namespace NorroTor.Core.Helpers.Fonts
{
    /// <summary>
    /// A web font whose files the user gives: per style a TTF and, optionally, WOFF, WOFF2 and SVG
    /// files that are published with the site.
    /// </summary>
    public class OfflineCustomWebFontData : WebFontData
    {
        public OfflineCustomWebFontData(string familyName, Dictionary<FontStyle, string> ttfPaths, Dictionary<FontStyle, string> woffPaths, Dictionary<FontStyle, string> woff2Paths, Dictionary<FontStyle, string> svgPaths)
            : base(WebFontType.OfflineCustom, familyName, ttfPaths)
        {
            WOFFPaths = woffPaths ?? new Dictionary<FontStyle, string>();
            WOFF2Paths = woff2Paths ?? new Dictionary<FontStyle, string>();
            SVGPaths = svgPaths ?? new Dictionary<FontStyle, string>();
        }

        public Dictionary<FontStyle, string> WOFFPaths { get; private set; }

        public Dictionary<FontStyle, string> WOFF2Paths { get; private set; }

        public Dictionary<FontStyle, string> SVGPaths { get; private set; }

        public override object Clone()
        {
            OfflineCustomWebFontData copy = (OfflineCustomWebFontData)base.Clone();
            copy.WOFFPaths = new Dictionary<FontStyle, string>(WOFFPaths);
            copy.WOFF2Paths = new Dictionary<FontStyle, string>(WOFF2Paths);
            copy.SVGPaths = new Dictionary<FontStyle, string>(SVGPaths);
            return copy;
        }
    }
}
