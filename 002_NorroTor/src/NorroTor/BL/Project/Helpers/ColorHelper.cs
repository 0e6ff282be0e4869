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
        /// <summary>A color 'delta' steps away from the given one: darker for a light color, lighter for a dark one.</summary>
        public static Color GetDeltaColor(Color color, int delta)
        {
            int step = color.GetBrightness() > 0.5f ? -delta : delta;
            Func<int, int> shift = c => Math.Max(0, Math.Min(255, c + step));
            return Color.FromArgb(color.A, shift(color.R), shift(color.G), shift(color.B));
        }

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
