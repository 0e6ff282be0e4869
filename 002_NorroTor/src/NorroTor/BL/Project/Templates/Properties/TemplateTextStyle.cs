using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>The style of a kind of text: font, color, alignment ...</summary>
    public class TemplateTextStyle
    {
        /// <summary>
        /// The defaults are a transparent background and black text, so a new style draws dark text
        /// over whatever is behind it.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Project.Helpers.Alignment TextAlignment { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor TextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer TextFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();
    }
}
