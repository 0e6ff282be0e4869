using System;
using System.Collections.Generic;
using System.Drawing;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Templates.Properties;

namespace NorroTor.BL.Project.MagicSite
{
    /// <summary>
    /// The style the site assistant chose for a new site, as its data give it (JSON): the color
    /// palette, the fonts and the borders.
    /// </summary>
    public class TemplateStyle
    {
        /// <summary>The palette: a color ("#rrggbb") for each PaletteColor name.</summary>
        public Dictionary<string, string> palette { get; set; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public FontPairing font_pairing { get; set; } = new FontPairing();

        public BorderStyleData border_style { get; set; } = new BorderStyleData();

        /// <summary>The fonts of the headings and of the body text.</summary>
        public class FontPairing
        {
            public TemplateItemStyle h1 { get; set; } = new TemplateItemStyle();

            public TemplateItemStyle h2 { get; set; } = new TemplateItemStyle();

            public TemplateItemStyle h3 { get; set; } = new TemplateItemStyle();

            public TemplateItemStyle h4 { get; set; } = new TemplateItemStyle();

            public TemplateItemStyle h5 { get; set; } = new TemplateItemStyle();

            public TemplateItemStyle h6 { get; set; } = new TemplateItemStyle();

            /// <summary>The font family of the body text.</summary>
            public string body { get; set; } = string.Empty;

            /// <summary>The size of the body text, in points.</summary>
            public float size { get; set; } = 14f;
        }

        /// <summary>The borders of the site's boxes.</summary>
        public class BorderStyleData
        {
            /// <summary>The width, in pixels, of a standard border.</summary>
            public int standard_border { get; set; } = 1;
        }

        /// <summary>Fills what the data left out: empty heading fonts take the body font.</summary>
        public void initStyle()
        {
            foreach (var heading in new[] { font_pairing.h1, font_pairing.h2, font_pairing.h3, font_pairing.h4, font_pairing.h5, font_pairing.h6 })
            {
                if (heading != null && string.IsNullOrEmpty(heading.fontface))
                    heading.fontface = font_pairing.body;
            }
        }

        /// <summary>A color of the palette (transparent when the palette lacks it).</summary>
        public XMLColor getColor(PaletteColor color)
        {
            return NorroTor.BL.Project.Helpers.ColorHelper.getPaletteXMLColor(palette, color, new XMLColor(Color.Transparent));
        }
    }
}
