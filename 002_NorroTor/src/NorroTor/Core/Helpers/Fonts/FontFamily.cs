using System.Collections.Generic;
using System.Linq;

namespace NorroTor.Core.Helpers.Fonts
{
    /// <summary>
    /// A font family of the editor's font list: its name, the styles it is available in and, for a
    /// web font, the data of its files.
    /// </summary>
    public class FontFamily
    {
        public FontFamily(string name)
            : this(name, null, null)
        {
        }

        public FontFamily(string name, IEnumerable<FontStyle> styles, WebFontData webFont)
        {
            Name = name ?? string.Empty;
            Styles = styles == null ? new List<FontStyle> { FontStyle.Regular } : styles.Distinct().ToList();
            WebFont = webFont;
        }

        public string Name { get; private set; }

        /// <summary>
        /// The styles the family has (Regular, Bold, Italic, Bold|Italic).
        /// </summary>
        public List<FontStyle> Styles { get; private set; }

        /// <summary>
        /// The web font the family comes from, or null for a font of the system.
        /// </summary>
        public WebFontData WebFont { get; set; }

        public bool IsStyleAvailable(FontStyle style)
        {
            return Styles.Contains(style & (FontStyle.Bold | FontStyle.Italic));
        }

        /// <summary>
        /// The available style closest to <paramref name="style"/>: the style itself, else the
        /// same weight without italic, else the same slant without bold, else Regular, else the
        /// first style the family has. Underline and strikeout are kept, as they need no file.
        /// </summary>
        public FontStyle GetBestAvailableStyle(FontStyle style)
        {
            FontStyle decorations = style & (FontStyle.Underline | FontStyle.Strikeout);
            FontStyle face = style & (FontStyle.Bold | FontStyle.Italic);
            FontStyle[] candidates =
            {
                face,
                face & ~FontStyle.Italic,
                face & ~FontStyle.Bold,
                FontStyle.Regular
            };
            foreach (FontStyle candidate in candidates)
            {
                if (Styles.Contains(candidate))
                {
                    return candidate | decorations;
                }
            }
            return (Styles.Count > 0 ? Styles[0] : FontStyle.Regular) | decorations;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
