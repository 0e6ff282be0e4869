using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Helpers.MagicSite;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Templates.Properties;

namespace NorroTor.BL.Project.MagicSite
{
    /// <summary>Applies the style the site assistant chose to the project's styles and objects.</summary>
    public class MagicSiteProjectHelper
    {
        /// <summary>Gives a text style the font and color of a template item; the font's face is added to usedFonts.</summary>
        public static void SetTextStyle(TemplateTextStyle target, TemplateItemStyle item, XMLColor color, List<string> usedFonts)
        {
            var current = target.TextFont ?? new FontContainer();
            float size = item.size > 0 ? item.size : current.Size;
            var style = NorroTor.Core.Helpers.Fonts.FontStyle.NORMAL;
            if (item.bold)
                style |= NorroTor.Core.Helpers.Fonts.FontStyle.BOLD;
            if (item.italic)
                style |= NorroTor.Core.Helpers.Fonts.FontStyle.Italic;
            target.TextFont = new FontContainer(true, string.IsNullOrEmpty(item.fontface) ? current.FontFamily : item.fontface, size, style);
            target.TextColor = color;
            AddUsedFont(item, usedFonts);
        }

        /// <summary>Gives a link state the color of a template item; the item's font face is added to usedFonts.</summary>
        public static void SetTextStyle(LinkStateStyle target, TemplateItemStyle item, XMLColor color, List<string> usedFonts)
        {
            target.TextColor = color;
            AddUsedFont(item, usedFonts);
        }

        private static void AddUsedFont(TemplateItemStyle item, List<string> usedFonts)
        {
            if (usedFonts != null && !string.IsNullOrEmpty(item.fontface) && !usedFonts.Contains(item.fontface))
                usedFonts.Add(item.fontface);
        }

        /// <summary>The same width and color on every side of a border; the corners keep their radius.</summary>
        public static void SetBorderStyle(int width, XMLColor color, BorderStyle target)
        {
            target.SetWidths(width, width, width, width);
            target.Colors = new QuadBorderColors(color);
        }

        /// <summary>The same width and color on every side of a border and the same radius on every corner.</summary>
        public static void SetBorderStyle(int width, XMLColor color, BorderStyle target, int radius)
        {
            SetBorderStyle(width, color, target);
            target.SetRadius(radius, radius, radius, radius);
        }

        /// <summary>Sets every side that has a width to the given one; sides of width zero stay hidden.</summary>
        public static void SetBorderWidthPreservingZeros(int width, QuadBorderWidths target)
        {
            if (target == null)
                return;
            if (target.Top != 0) target.Top = width;
            if (target.Right != 0) target.Right = width;
            if (target.Bottom != 0) target.Bottom = width;
            if (target.Left != 0) target.Left = width;
        }

        /// <summary>Sets every side's color to the given one, except sides that are transparent.</summary>
        public static void SetBorderColorPreservingTransparent(XMLColor color, QuadBorderColors target)
        {
            if (target == null)
                return;
            if (target.Top != null && !target.Top.Transparent) target.Top = color;
            if (target.Right != null && !target.Right.Transparent) target.Right = color;
            if (target.Bottom != null && !target.Bottom.Transparent) target.Bottom = color;
            if (target.Left != null && !target.Left.Transparent) target.Left = color;
        }

        /// <summary>Styles the cards of a list of the given number of items after the template: light cards,
        /// the standard border and the text colors of the palette.</summary>
        public static void SetCardStyle(TemplateStyle style, CardStyle card, int count)
        {
            card.BackgroundColor = style.getColor(PaletteColor.light);
            SetBorderStyle(style.border_style.standard_border, style.getColor(PaletteColor.medium), card.BorderStyle, 0);
            card.TitleTxtStyle.TextColor = style.getColor(PaletteColor.dark);
            card.DetailsTxtStyle.TextColor = style.getColor(PaletteColor.second);
            card.DescriptionTxtStyle.TextColor = style.getColor(PaletteColor.second);
            card.ButtonTxtStyle.TextColor = style.getColor(PaletteColor.dark);
            // No more cards per row than there are items (at least one).
            card.CardsPerRow = Math.Max(1, Math.Min(card.CardsPerRow <= 0 ? 3 : card.CardsPerRow, count));
        }

        /// <summary>Writes the HTML into a text tab; a given position becomes the tab's position.</summary>
        public static void SetHTMLContent(ObjectTextTab tab, string html, List<Page> pages, int? position)
        {
            tab.RawHTML = html ?? string.Empty;
            tab.IsHtml = true;
            tab.Empty = string.IsNullOrEmpty(html);
            if (position.HasValue)
                tab.Position = position.Value;
        }

        /// <summary>Downloads an image of the assistant's data to a temporary file and returns it as a new
        /// source (null when there is no address).</summary>
        public static Source DownloadOnlineImage(ImageData image)
        {
            if (image == null || string.IsNullOrEmpty(image.url))
                return null;
            string extension = Path.GetExtension(new Uri(image.url).AbsolutePath);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + (string.IsNullOrEmpty(extension) ? ".jpg" : extension));
            using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
            {
                File.WriteAllBytes(path, client.GetByteArrayAsync(image.url).GetAwaiter().GetResult());
            }
            return new Source(path, true);
        }
    }
}
