using System;
using System.Collections.Generic;
using System.Drawing;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.MagicSite;

namespace NorroTor.BL.Project.Helpers
{
    /// <summary>Colors of the site assistant's palettes.</summary>
    public class ColorHelper
    {
        /// <summary>The palette's color of the given name, or 'fallback' when the palette has none (or an unreadable one).</summary>
        public static XMLColor getPaletteXMLColor(IDictionary<string, string> palette, PaletteColor color, XMLColor fallback)
        {
            string value;
            if (palette != null && palette.TryGetValue(color.ToString(), out value) && !string.IsNullOrEmpty(value))
            {
                try
                {
                    return new XMLColor(ColorTranslator.FromHtml(value.Trim()));
                }
                catch (Exception)
                {
                }
            }
            return fallback;
        }
    }
}
