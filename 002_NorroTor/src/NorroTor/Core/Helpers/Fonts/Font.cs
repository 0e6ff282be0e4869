using System;

namespace NorroTor.Core.Helpers.Fonts
{
    /// <summary>
    /// A font to draw or measure text with: a family (by name), a size in points and a style.
    /// </summary>
    public class Font
    {
        /// <summary>
        /// Name comes from the family, or is empty when family is null. The given family then
        /// replaces the one the other constructor made, so FontFamily can be null here.
        /// </summary>
        public Font(FontFamily family, float size, FontStyle style)
            : this(family == null ? string.Empty : family.Name, size, style)
        {
            FontFamily = family;
        }

        public Font(string name, float size, FontStyle style)
        {
            // A null name becomes empty, so Name is never null.
            Name = name ?? string.Empty;
            Size = size;
            Style = style;
            FontFamily = new FontFamily(Name);
        }

        public FontFamily FontFamily { get; private set; }

        /// <summary>
        /// The family name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// The size in points.
        /// </summary>
        public float Size { get; set; }

        public float SizeInPoints
        {
            get
            {
                return Size;
            }
        }

        public FontStyle Style { get; set; }

        /// <summary>
        /// Style is a flag set, and each of these properties tests one flag.
        /// </summary>
        public bool Bold
        {
            get
            {
                return (Style & FontStyle.Bold) == FontStyle.Bold;
            }
        }

        public bool Italic
        {
            get
            {
                return (Style & FontStyle.Italic) == FontStyle.Italic;
            }
        }

        public bool Underline
        {
            get
            {
                return (Style & FontStyle.Underline) == FontStyle.Underline;
            }
        }

        public bool Strikeout
        {
            get
            {
                return (Style & FontStyle.Strikeout) == FontStyle.Strikeout;
            }
        }

        public override bool Equals(object obj)
        {
            Font other = obj as Font;
            // Names compare ignoring case. FontFamily is not compared, so "Arial" and "ARIAL" at
            // the same size and style are equal.
            return other != null && string.Equals(Name, other.Name, StringComparison.OrdinalIgnoreCase) && Size == other.Size && Style == other.Style;
        }

        public override int GetHashCode()
        {
            // Uses the same case-insensitive comparer as Equals, so fonts that are equal get the
            // same hash.
            return StringComparer.OrdinalIgnoreCase.GetHashCode(Name) ^ Size.GetHashCode() ^ (int)Style;
        }

        public override string ToString()
        {
            return Name + ", " + Size + "pt, " + Style;
        }
    }
}
