using System;
using System.Collections.Generic;
using System.Drawing;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.MagicSite;
using NorroTor.BL.Project.Common;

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

        /// <summary>A color that stands out from the given one by 'delta' (e.g. a button's hover color).</summary>
        public static Color DiffColor(Color color, int delta)
        {
            return GetDeltaColor(color, delta);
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

        /// <summary>The palette's color for a background: a current color that is transparent (equal to
        /// 'transparent') stays as it is, any other takes the palette's color.</summary>
        public static XMLColor getPaletteXMLColor(IDictionary<string, string> palette, PaletteColor color, XMLColor current, XMLColor transparent)
        {
            if (current != null && (current.Transparent || current.Equals(transparent)))
                return current;
            return getPaletteXMLColor(palette, color, current);
        }

        /// <summary>The palette's color on every side of a border (the current side's color when the palette has none).</summary>
        public static QuadBorderColors getPaletteXMLColor(IDictionary<string, string> palette, PaletteColor color, QuadBorderColors current)
        {
            current = current ?? new QuadBorderColors();
            return new QuadBorderColors
            {
                Top = getPaletteXMLColor(palette, color, current.Top),
                Right = getPaletteXMLColor(palette, color, current.Right),
                Bottom = getPaletteXMLColor(palette, color, current.Bottom),
                Left = getPaletteXMLColor(palette, color, current.Left),
            };
        }
    }
}
