using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Menu
{
    /// <summary>The style of a menu on narrow screens.</summary>
    public class ResponsiveMenuStyle
    {
        /// <summary>
        /// The box starts white and the overlay transparent. Reference members start as new
        /// instances.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor BoxColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Project.Common.ShadowFormat BoxShadow { get; set; } = new global::NorroTor.BL.Project.Common.ShadowFormat();

        public int ButtonsDistance { get; set; }

        public int ButtonsHeight { get; set; } = 40;

        public global::NorroTor.Core.DataTypes.Padding ButtonsPadding { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        /// <summary>
        /// Narrow screen buttons start 200 wide and 40 high.
        /// </summary>
        public int ButtonsWidth { get; set; } = 200;

        public bool CurrentButtonAsHover { get; set; }

        /// <summary>
        /// OpenOnMouseOver and SlidingSubMenus start false, and SpeedEffect starts at 0.
        /// </summary>
        public bool OpenOnMouseOver { get; set; }

        public global::NorroTor.BL.Project.Helpers.Direction OpeningDirection { get; set; }

        public global::NorroTor.BL.Project.Objects.Menu.ResponsiveMenuEffects.ResponsiveMenuEffectType OpeningEffect { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor OverlayColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Transparent);

        public bool SlidingSubMenus { get; set; }

        public decimal SpeedEffect { get; set; }

        public global::NorroTor.BL.Project.Common.BorderStyle BoxBorder { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle CurrentButtonStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle();

        public global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle HoverButtonStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle();

        public global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle DefaultButtonStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle();

        public global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle SeparatorButtonStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle();

        public global::NorroTor.BL.Project.Objects.Menu.SeparationLineStyle SeparationLineStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.SeparationLineStyle();

        /// <summary>
        /// BoxBorder and BoxBorderStyle are two separate instances of the same type.
        /// </summary>
        public global::NorroTor.BL.Project.Common.BorderStyle BoxBorderStyle { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();
    }
}
