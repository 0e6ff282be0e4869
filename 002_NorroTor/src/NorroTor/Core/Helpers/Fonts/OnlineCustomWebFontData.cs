using System.Collections.Generic;

namespace NorroTor.Core.Helpers.Fonts
{
    /// <summary>
    /// A web font served from elsewhere: per style a TTF (for the editor's previews) and the CSS
    /// the site's pages include to load it.
    /// </summary>
    public class OnlineCustomWebFontData : WebFontData
    {
        public OnlineCustomWebFontData(string familyName, Dictionary<FontStyle, string> ttfPaths, Dictionary<FontStyle, string> css)
            : base(WebFontType.OnlineCustom, familyName, ttfPaths)
        {
            CSS = css ?? new Dictionary<FontStyle, string>();
        }

        public Dictionary<FontStyle, string> CSS { get; private set; }

        public override object Clone()
        {
            OnlineCustomWebFontData copy = (OnlineCustomWebFontData)base.Clone();
            copy.CSS = new Dictionary<FontStyle, string>(CSS);
            return copy;
        }
    }
}
