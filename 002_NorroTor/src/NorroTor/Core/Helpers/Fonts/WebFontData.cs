using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NorroTor.Core.Helpers.Fonts
{
    /// <summary>
    /// A web font of the project: its family name, its styles and, per style, its TrueType file
    /// (read as <see cref="TTF.TTF"/> and as base64 when the font is embedded). Two web fonts are
    /// equal when their kind, family name and files are.
    /// </summary>
    public class WebFontData : ICloneable
    {
        public WebFontData(WebFontType type, string familyName, Dictionary<FontStyle, string> ttfPaths)
        {
            Type = type;
            FontFamilyName = familyName ?? string.Empty;
            TTFPaths = ttfPaths == null ? new Dictionary<FontStyle, string>() : new Dictionary<FontStyle, string>(ttfPaths);
            Styles = TTFPaths.Keys.ToList();
            if (Styles.Count == 0)
            {
                Styles.Add(FontStyle.Regular);
            }
            RawTTFs = new Dictionary<FontStyle, TTF.TTF>();
            Base64 = new Dictionary<FontStyle, string>();
        }

        public WebFontType Type { get; private set; }

        public string FontFamilyName { get; set; }

        public List<FontStyle> Styles { get; private set; }

        public Dictionary<FontStyle, string> TTFPaths { get; private set; }

        /// <summary>
        /// The TrueType files already read, per style.
        /// </summary>
        public Dictionary<FontStyle, TTF.TTF> RawTTFs { get; private set; }

        /// <summary>
        /// The TrueType files as base64 (for embedding), per style; filled on demand.
        /// </summary>
        public Dictionary<FontStyle, string> Base64 { get; private set; }

        /// <summary>
        /// The TrueType file for <paramref name="style"/> if there is one that exists, else that of
        /// Regular, else the first existing one; null when the font has no file on disk.
        /// </summary>
        public string GetSafeTTFPath(FontStyle style)
        {
            style &= FontStyle.Bold | FontStyle.Italic;
            foreach (FontStyle candidate in new[] { style, FontStyle.Regular }.Concat(TTFPaths.Keys))
            {
                string path;
                if (TTFPaths.TryGetValue(candidate, out path) && !string.IsNullOrEmpty(path) && File.Exists(path))
                {
                    return path;
                }
            }
            return null;
        }

        /// <summary>
        /// The base64 of the style's TrueType file, read once and kept in <see cref="Base64"/>.
        /// </summary>
        public string GetBase64(FontStyle style)
        {
            string base64;
            if (!Base64.TryGetValue(style, out base64))
            {
                string path = GetSafeTTFPath(style);
                if (path == null)
                {
                    return null;
                }
                base64 = Convert.ToBase64String(File.ReadAllBytes(path));
                Base64[style] = base64;
            }
            return base64;
        }

        /// <summary>
        /// A copy whose lists and dictionaries can be changed without touching this one.
        /// </summary>
        public virtual object Clone()
        {
            WebFontData copy = (WebFontData)MemberwiseClone();
            copy.Styles = new List<FontStyle>(Styles);
            copy.TTFPaths = new Dictionary<FontStyle, string>(TTFPaths);
            copy.RawTTFs = new Dictionary<FontStyle, TTF.TTF>(RawTTFs);
            copy.Base64 = new Dictionary<FontStyle, string>(Base64);
            return copy;
        }

        public override bool Equals(object obj)
        {
            WebFontData other = obj as WebFontData;
            return other != null && other.GetType() == GetType() && Type == other.Type && FontFamilyName == other.FontFamilyName
                && TTFPaths.Count == other.TTFPaths.Count && TTFPaths.All(p => other.TTFPaths.ContainsKey(p.Key) && other.TTFPaths[p.Key] == p.Value);
        }

        public override int GetHashCode()
        {
            return (int)Type ^ FontFamilyName.GetHashCode();
        }

        public override string ToString()
        {
            return FontFamilyName;
        }
    }
}
