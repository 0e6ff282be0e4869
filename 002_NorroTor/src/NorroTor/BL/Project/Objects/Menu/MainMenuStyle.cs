using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.Menu
{
    /// <summary>The style of a menu's first level.</summary>
    public class MainMenuStyle
    {
        /// <summary>
        /// The box background starts white. Reference members start as new instances, so none is
        /// null unless set that way.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor BoxBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.Core.DataTypes.Padding BoxPadding { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.BL.Project.Common.QuadBorderRadius ButtonsBorderRadius { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderRadius();

        public global::NorroTor.BL.Project.Common.QuadBorderWidths ButtonsBorderWidth { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderWidths();

        public int ButtonsDistance { get; set; }

        /// <summary>
        /// First level buttons start 120 wide and 40 high. Sub levels start at 150 by 30 and narrow
        /// screens at 200 by 40.
        /// </summary>
        public int ButtonsHeight { get; set; } = 40;

        public global::NorroTor.Core.DataTypes.Padding ButtonsPadding { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public int ButtonsWidth { get; set; } = 120;

        public bool CurrentButtonAsHover { get; set; }

        public global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle DefaultButtonStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle();

        public bool HamburgerButtonAsDefault { get; set; }

        /// <summary>
        /// The hamburger button uses MenuChildStyle, not MenuButtonStyle; its size starts at 40 by
        /// 40.
        /// </summary>
        public global::NorroTor.BL.Project.Objects.Menu.MenuChildStyle HamburgerButtonStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.MenuChildStyle();

        public global::System.Drawing.Size HamburgerMenuSize { get; set; } = new global::System.Drawing.Size(40, 40);

        public global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle HoverButtonStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle();

        public global::NorroTor.BL.Project.Objects.Menu.ButtonEffects.ButtonMenuEffectType HoverEffect { get; set; }

        public global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle SeparatorButtonStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle();

        /// <summary>
        /// BoxBorder and BoxBorderStyle are two separate instances of the same type.
        /// </summary>
        public global::NorroTor.BL.Project.Common.BorderStyle BoxBorder { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();

        public global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle CurrentButtonStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.MenuButtonStyle();

        public global::NorroTor.BL.Project.Common.BorderStyle BoxBorderStyle { get; set; } = new global::NorroTor.BL.Project.Common.BorderStyle();
    }
}
