using System;
using System.Drawing;
using System.Windows.Forms;
using CoreFont = NorroTor.Core.Helpers.Fonts.Font;

namespace NorroTor.BL.Project.Helpers.Fonts
{
    /// <summary>The size a text takes on screen in a font of the site (the font's system family, or the default one when missing).</summary>
    public static class SystemFontHelper
    {
        public static Size MeasureText(string text, System.Drawing.Font font)
        {
            if (font == null)
                return Size.Empty;
            return TextRenderer.MeasureText(text ?? string.Empty, font);
        }

        public static Size MeasureText(string text, FontContainer font)
        {
            if (font == null)
                return Size.Empty;
            using (System.Drawing.Font systemFont = font)
                return MeasureText(text, systemFont);
        }

        public static Size MeasureText(string text, CoreFont font)
        {
            if (font == null)
                return Size.Empty;
            using (var systemFont = new System.Drawing.Font(font.Name, font.Size <= 0 ? 1f : font.Size, (System.Drawing.FontStyle)((int)font.Style & 15), GraphicsUnit.Point))
                return MeasureText(text, systemFont);
        }
    }
}
