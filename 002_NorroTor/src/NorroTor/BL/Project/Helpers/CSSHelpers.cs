using System;
using System.Drawing;
using System.Globalization;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers.Fonts;
using CoreFontStyle = NorroTor.Core.Helpers.Fonts.FontStyle;

namespace NorroTor.BL.Project.Helpers
{
    /// <summary>Writes CSS declarations ("property: value;") for the editor's previews and pages.</summary>
    public static partial class CSSHelpers
    {
        /// <summary>"property: color;" ("transparent" for a color with no alpha).</summary>
        public static string Color(string property, Color color, bool important)
        {
            return Declaration(property, new XMLColor(color).ToCSS(true, "transparent"), important);
        }

        /// <summary>The margins as "margin: top right bottom left;" in the given unit.</summary>
        public static string Margin(NorroTor.Core.DataTypes.Padding margins, UnitType unit, bool important)
        {
            string u = Unit(unit);
            // Margins are written with their own ToString, not Number. Top 5, Right 10, Bottom 5
            // and Left 10 in px give "margin: 5px 10px 5px 10px;". Non-pixel units leave the
            // numbers bare.
            return Declaration("margin", margins.Top + u + " " + margins.Right + u + " " + margins.Bottom + u + " " + margins.Left + u, important);
        }

        /// <summary>The font (family, size in pixels, weight, style, underline) and the text color; the background color too when 'withBackground'.</summary>
        public static string TextStyleGenerator(FontContainer font, XMLColor backgroundColor, XMLColor textColor, bool important, bool withBackground)
        {
            string css = string.Empty;
            // With no font, all five font declarations are skipped, but the colors are still
            // written.
            if (font != null)
            {
                // Size uses invariant culture so the separator is a dot. Missing style flags still
                // write normal or none, so inherited bold, italic or underline is overridden.
                css += Declaration("font-family", "'" + font.ActualFontFamily + "'", important)
                    + Declaration("font-size", font.Size.ToString(CultureInfo.InvariantCulture) + "px", important)
                    + Declaration("font-weight", (font.Style & CoreFontStyle.Bold) != 0 ? "bold" : "normal", important)
                    + Declaration("font-style", (font.Style & CoreFontStyle.Italic) != 0 ? "italic" : "normal", important)
                    + Declaration("text-decoration", (font.Style & CoreFontStyle.Underline) != 0 ? "underline" : "none", important);
            }
            if (textColor != null)
                css += Color("color", textColor, important);
            // The background needs both the flag and a color; with no font and no colors the
            // result is empty.
            if (withBackground && backgroundColor != null)
                css += Color("background-color", backgroundColor, important);
            return css;
        }

        /// <summary>Places a grid item (e.g. a button) on the left, in the middle or on the right of its cell.</summary>
        public static string GridAlignment(Alignment alignment)
        {
            // Never !important, unlike TextAlignment; Center and any value not listed give center.
            string value;
            switch (alignment)
            {
                case Alignment.Left:
                case Alignment.HAlignLeft:
                    value = "start";
                    break;
                case Alignment.Right:
                case Alignment.Far:
                    value = "end";
                    break;
                case Alignment.Justify:
                    value = "stretch";
                    break;
                default:
                    value = "center";
                    break;
            }
            return Declaration("justify-self", value, false);
        }

        /// <summary>"text-align: ...;" for the alignment.</summary>
        public static string TextAlignment(Alignment alignment, bool important)
        {
            string value;
            switch (alignment)
            {
                case Alignment.Left:
                case Alignment.HAlignLeft:
                    value = "left";
                    break;
                case Alignment.Right:
                case Alignment.Far:
                    value = "right";
                    break;
                case Alignment.Justify:
                    value = "justify";
                    break;
                default:
                    value = "center";
                    break;
            }
            return Declaration("text-align", value, important);
        }

        private static string Declaration(string property, string value, bool important)
        {
            // Declaration("color", "red", true) gives "color: red !important;". There is no
            // trailing space, so joined declarations run together.
            return property + ": " + value + (important ? " !important" : string.Empty) + ";";
        }

        private static string Unit(UnitType unit)
        {
            // UnitA, UnitB and any other value give no unit, which leaves the numbers bare.
            switch (unit)
            {
                case UnitType.PIXEL:
                case UnitType.Pixel:
                case UnitType.Pixels:
                case UnitType.Px:
                case UnitType.px:
                    return "px";
                default:
                    return string.Empty;
            }
        }
    }
}
