using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Menu
{
    /// <summary>The style of a menu button in one of its states.</summary>
    public class MenuButtonStyle : MenuChildStyle
    {
        public global::NorroTor.BL.Core.Settings.XMLColor BackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Project.Common.QuadBorderColors BorderColors { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderColors();

        public global::NorroTor.BL.Project.Objects.Menu.MenuButtonTextStyle TextStyleVariation { get; set; }

        public global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle TextStyle { get; set; } = new global::NorroTor.BL.Project.Templates.Properties.TemplateTextStyle();

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer BackgroundImage { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
