using System;
using System.Linq;
using CoreFont = NorroTor.Core.Helpers.Fonts.Font;
using CoreFontStyle = NorroTor.Core.Helpers.Fonts.FontStyle;

namespace NorroTor.BL.Project.Helpers.Fonts
{
    /// <summary>
    /// A font chosen for a text of the site: a family (or the template's default family), a size
    /// and a style.
    /// </summary>
    public class FontContainer : ICloneable
    {
        /// <summary>The family used where a text keeps the template's default font.</summary>
        public static string DefaultFontFamily { get; set; } = "Arial";

        public FontContainer()
            : this(true, string.Empty, 12f, CoreFontStyle.Regular)
        {
        }

        public FontContainer(float size)
            : this(true, string.Empty, size, CoreFontStyle.Regular)
        {
        }

        public FontContainer(string fontFamily, float size)
            : this(string.IsNullOrEmpty(fontFamily), fontFamily, size, CoreFontStyle.Regular)
        {
        }

        public FontContainer(string fontFamily, float size, CoreFontStyle style)
            : this(string.IsNullOrEmpty(fontFamily), fontFamily, size, style)
        {
        }

        public FontContainer(bool useDefault, string fontFamily, float size, CoreFontStyle style)
        {
            UseDefault = useDefault;
            SelectedFontFamily = fontFamily ?? string.Empty;
            Size = size;
            Style = style;
        }

        /// <summary>A copy of another font with another size.</summary>
        public FontContainer(FontContainer other, float size)
            : this(other.UseDefault, other.SelectedFontFamily, size, other.Style)
        {
        }

        /// <summary>A copy of another font; 'useDefault' swaps its family for the default one (e.g. when it isn't installed).</summary>
        public FontContainer(FontContainer other, bool useDefault)
            : this(useDefault, other.SelectedFontFamily, other.Size, other.Style)
        {
        }

        /// <summary>A copy of another font with another style.</summary>
        public FontContainer(FontContainer other, CoreFontStyle style)
            : this(other.UseDefault, other.SelectedFontFamily, other.Size, style)
        {
        }

        /// <summary>Set when the text keeps the template's default family.</summary>
        public bool UseDefault { get; set; }

        /// <summary>The family the user chose ("" when UseDefault).</summary>
        public string SelectedFontFamily { get; set; }

        /// <summary>The family the text is shown with.</summary>
        public string ActualFontFamily
        {
            get { return UseDefault || string.IsNullOrEmpty(SelectedFontFamily) ? DefaultFontFamily : SelectedFontFamily; }
        }

        public string FontFamily
        {
            get { return ActualFontFamily; }
        }

        public float Size { get; set; }

        public CoreFontStyle Style { get; set; }

        public CoreFont GetFont()
        {
            return new CoreFont(ActualFontFamily, Size, Style);
        }

        /// <summary>The chosen family, or the given text that stands for the default font.</summary>
        public string GetSelectedFontFamilyWithDefaultOverride(string defaultText)
        {
            return UseDefault ? defaultText : SelectedFontFamily;
        }

        /// <summary>Whether the font can be shown: the default one always, another one when installed.</summary>
        public bool GetIsAvailableWithDefaultFontOverride(string defaultText)
        {
            if (UseDefault)
                return true;
            return System.Drawing.FontFamily.Families.Any(f => string.Equals(f.Name, SelectedFontFamily, StringComparison.OrdinalIgnoreCase));
        }

        public static implicit operator FontContainer(System.Drawing.Font font)
        {
            return font == null ? null : new FontContainer(false, font.FontFamily.Name, font.SizeInPoints, (CoreFontStyle)(int)font.Style);
        }

        public static implicit operator System.Drawing.Font(FontContainer font)
        {
            return font == null ? null : new System.Drawing.Font(font.ActualFontFamily, font.Size <= 0 ? 1f : font.Size, (System.Drawing.FontStyle)((int)font.Style & 15), System.Drawing.GraphicsUnit.Point);
        }

        public object Clone()
        {
            return MemberwiseClone();
        }

        public override bool Equals(object obj)
        {
            return obj is FontContainer other && other.UseDefault == UseDefault && other.SelectedFontFamily == SelectedFontFamily
                && other.Size == Size && other.Style == Style;
        }

        public override int GetHashCode()
        {
            return (SelectedFontFamily ?? string.Empty).GetHashCode() ^ Size.GetHashCode() ^ (int)Style;
        }

        public bool IsAvailable { get; set; }
    }
}
