using System.Collections.Generic;

namespace NorroTor.Core.Helpers.Fonts
{
    /// <summary>
    /// A Google web font: the TTF files downloaded per style and the CSS import the pages use.
    /// </summary>
    public class GoogleWebFontData : WebFontData
    {
        public GoogleWebFontData(string familyName, Dictionary<FontStyle, string> ttfPaths, string cssImport)
            : base(WebFontType.Google, familyName, ttfPaths)
        {
            CSSImport = cssImport ?? string.Empty;
        }

        public string CSSImport { get; private set; }
    }
}
