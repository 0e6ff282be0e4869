using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.TitleStyles
{
    public class TitleStyle
    {
        /// <summary>
        /// Not set here. A plain TitleStyle reads DropShadow, the first enum value, so each
        /// subclass sets its own.
        /// </summary>
        public global::NorroTor.BL.Project.Objects.TitleStyles.TitleStyleType Type { get; set; }

        /// <summary>
        /// Every color and holder starts non-null, so readers need no null check unless one is set
        /// to null.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public global::NorroTor.BL.Project.Common.BorderStyle BorderStyle { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.Core.DataTypes.Padding Margins { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.Core.DataTypes.Padding Padding { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.BL.Project.Helpers.Alignment TextAlignment { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor TextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer TextFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle TxtStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();
    }
}
