using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.Core.Helpers.Fonts;

namespace NorroTor.BL.Project.Helpers.Fonts
{
    /// <summary>
    /// The fonts the editor offers: the fonts installed on the computer and the web fonts added to
    /// the project, by family name, with the styles each has.
    /// </summary>
    public class FontsLibrary
    {
        /// <summary>Families every browser has, which need no web font.</summary>
        private static readonly string[] WebSafeFamilies =
        {
            "Arial", "Arial Black", "Comic Sans MS", "Courier New", "Georgia", "Impact", "Lucida Console",
            "Lucida Sans Unicode", "Palatino Linotype", "Tahoma", "Times New Roman", "Trebuchet MS", "Verdana",
        };

        public class WebFontEventArgs : EventArgs
        {
            public WebFontEventArgs(WebFontData webFont)
            {
                WebFont = webFont;
            }

            public WebFontData WebFont { get; }
        }

        private static readonly FontStyle[] AllStyles = { FontStyle.Regular, FontStyle.Bold, FontStyle.Italic, FontStyle.Bold | FontStyle.Italic };

        public FontsLibrary()
        {
            Fonts = new SortedDictionary<string, FontFamily>(StringComparer.OrdinalIgnoreCase);
            foreach (var family in System.Drawing.FontFamily.Families)
            {
                var styles = AllStyles.Where(s => family.IsStyleAvailable((System.Drawing.FontStyle)(int)s));
                Fonts[family.Name] = new FontFamily(family.Name, styles, null);
            }
        }

        /// <summary>The families by name.</summary>
        public SortedDictionary<string, FontFamily> Fonts { get; }

        /// <summary>Raised when a web font is added.</summary>
        public event EventHandler<WebFontEventArgs> WebFontAdded;

        public static bool IsWebSafe(string familyName)
        {
            return WebSafeFamilies.Contains(familyName ?? string.Empty, StringComparer.OrdinalIgnoreCase);
        }

        public void AddWebFont(WebFontData webFont, string familyName, IEnumerable<FontStyle> styles)
        {
            Fonts[familyName] = new FontFamily(familyName, styles, webFont);
            WebFontAdded?.Invoke(this, new WebFontEventArgs(webFont));
        }

        /// <summary>Adds a web font with the given styles (all of the font's when none); 'notify' raises WebFontAdded.</summary>
        public void AddWebFont(WebFontData webFont, bool notify, IEnumerable<FontStyle> styles)
        {
            if (webFont == null)
                return;
            Fonts[webFont.FontFamilyName] = new FontFamily(webFont.FontFamilyName, styles ?? webFont.Styles, webFont);
            if (notify)
                WebFontAdded?.Invoke(this, new WebFontEventArgs(webFont));
        }

        /// <summary>Writes the project's web fonts (type, family and font files) to the file.</summary>
        public void Save(System.IO.Abstractions.IFileSystem fileSystem, string path)
        {
            var list = GetWebFonts().Select(f => new { f.Type, f.FontFamilyName, f.TTFPaths }).ToList();
            string folder = fileSystem.Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(folder))
                fileSystem.Directory.CreateDirectory(folder);
            fileSystem.File.WriteAllText(path, Newtonsoft.Json.JsonConvert.SerializeObject(list, Newtonsoft.Json.Formatting.Indented));
        }

        public IEnumerable<WebFontData> GetWebFonts()
        {
            return Fonts.Values.Where(f => f.WebFont != null).Select(f => f.WebFont).Distinct().ToList();
        }

        /// <summary>Removes a web font's style; the family goes when it has no style left.</summary>
        public void RemoveWebFont(WebFontData webFont, FontStyle style)
        {
            foreach (var entry in Fonts.Where(f => f.Value.WebFont == webFont).ToList())
            {
                entry.Value.Styles.Remove(style);
                if (entry.Value.Styles.Count == 0 || style == FontStyle.Regular)
                    Fonts.Remove(entry.Key);
            }
        }

        public bool IsAvailableStyleForFont(FontStyle style, string familyName)
        {
            return familyName != null && Fonts.TryGetValue(familyName, out var family) && family.IsStyleAvailable(style);
        }

        /// <summary>A style can be switched on and off when the family has the font both with and without it.</summary>
        public bool CanToggleStyleForFont(FontStyle style, string familyName)
        {
            if (familyName == null || !Fonts.TryGetValue(familyName, out var family))
                return false;
            return family.Styles.Any(s => (s & style) == style) && family.Styles.Any(s => (s & style) == 0);
        }

        public FontStyle GetFirstAvailableStyle(string familyName)
        {
            if (familyName != null && Fonts.TryGetValue(familyName, out var family) && family.Styles.Count > 0)
                return family.Styles.Contains(FontStyle.Regular) ? FontStyle.Regular : family.Styles[0];
            return FontStyle.Regular;
        }

        public string LocalFontFaces { get; set; } = string.Empty;

        /// <summary>The @font-face rules of a web font for the editor's previews: each style's TrueType file served by the local web server.</summary>
        public string PreviewFontFaceCSS(WebFontData webFont)
        {
            var css = new System.Text.StringBuilder();
            foreach (KeyValuePair<FontStyle, string> style in webFont.TTFPaths)
            {
                if (string.IsNullOrEmpty(style.Value) || !System.IO.File.Exists(style.Value))
                    continue;
                string url = global::NorroTor.BL.Core.Helpers.WebServer.SiteUrl(global::NorroTor.BL.Core.Helpers.WebServer.AddUnsafeFile(style.Value, ".ttf", "webfonts"));
                css.Append("@font-face { font-family: '").Append(webFont.FontFamilyName).Append("'; src: url('").Append(url).Append("') format('truetype'); ")
                    .Append("font-weight: ").Append((style.Key & FontStyle.Bold) != 0 ? "bold" : "normal").Append("; ")
                    .Append("font-style: ").Append((style.Key & FontStyle.Italic) != 0 ? "italic" : "normal").Append("; }");
            }
            return css.ToString();
        }
    }
}
