using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectMenu : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectMenu>
    {
        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Menu; }
        }

        /// <summary>Takes over the values of another ObjectMenu (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectMenu other)
        {
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        public global::NorroTor.BL.Project.Objects.Menu.MainMenuStyle MainMenuStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.MainMenuStyle();

        public global::NorroTor.BL.Project.Objects.Menu.LevelMenuStyle LevelMenuStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.LevelMenuStyle();

        public global::NorroTor.BL.Project.Objects.Menu.ResponsiveMenuStyle ResponsiveMenuStyle { get; set; } = new global::NorroTor.BL.Project.Objects.Menu.ResponsiveMenuStyle();

        public global::NorroTor.BL.Project.Helpers.Alignment Alignment { get; set; }

        public global::NorroTor.BL.Project.Helpers.Alignment HamburgerAlignment { get; set; }

        public bool HamburgerAlwaysVisible { get; set; }

        public int RootNodeID { get; set; }

        public global::NorroTor.BL.Project.Objects.Menu.MenuOrientation Orientation { get; set; }

        /// <summary>The buttons (pages shown in the menu) under the menu's root node of the open project.</summary>
        private int GetButtonsCount()
        {
            // Without an open project the menu has 0 buttons.
            var elements = global::NorroTor.BL.Core.Providers.ProjectProvider.Project?.SiteElements;
            if (elements == null)
                return 0;
            // Counts only the root node's children returned by GetChildNodes that are neither
            // hidden nor left out of the menu tree.
            return elements.GetChildNodes(RootNodeID).FindAll(e => !e.IsHidden && !e.NotInMenuTree).Count;
        }

        /// <summary>The size of the main menu's buttons for the root node's pages within the given width.</summary>
        public System.Drawing.Size GetMainMenuSize(int availableWidth)
        {
            var style = MainMenuStyle;
            // At least 1, so an empty menu still reserves one button and count - 1 is never
            // negative.
            int count = Math.Max(1, GetButtonsCount());
            // Height is buttons plus gaps. For example, 3 buttons 30 high and 5 apart give 100.
            // The width is capped at availableWidth.
            if (Orientation == global::NorroTor.BL.Project.Objects.Menu.MenuOrientation.Vertical)
                return new System.Drawing.Size(Math.Min(availableWidth, style.ButtonsWidth), style.ButtonsHeight * count + style.ButtonsDistance * (count - 1));
            // Each button but the last needs a trailing gap, hence availableWidth + distance. For
            // example, 500 wide with 100-wide buttons 10 apart gives 510 / 110 = 4 per row. The
            // result is clamped to 1..count, and the divisor is never 0.
            int perRow = Math.Max(1, Math.Min(count, (availableWidth + style.ButtonsDistance) / Math.Max(1, style.ButtonsWidth + style.ButtonsDistance)));
            // Ceiling division: 5 buttons at 4 per row give 2 rows.
            int rows = (count + perRow - 1) / perRow;
            // With one button per row the width can still exceed availableWidth when a button is
            // wider than it.
            return new System.Drawing.Size(style.ButtonsWidth * perRow + style.ButtonsDistance * (perRow - 1), style.ButtonsHeight * rows + style.ButtonsDistance * (rows - 1));
        }

        /// <summary>Whether the menu shows the hamburger button instead of its buttons at the given size.</summary>
        public bool ShouldUseHamburgerButton(System.Drawing.Size size)
        {
            // Either flag forces the hamburger button whatever the size.
            if (HamburgerAlwaysVisible || MainMenuStyle.HamburgerButtonAsDefault)
                return true;
            // A vertical menu never switches to the hamburger button here.
            if (Orientation == global::NorroTor.BL.Project.Objects.Menu.MenuOrientation.Vertical)
                return false;
            // Unlike GetMainMenuSize, the count is not clamped. With 0 buttons only the padding
            // and border count.
            int count = GetButtonsCount();
            // For example, 4 buttons 100 wide and 10 apart, padding 5+5 and border 1+1 need 400 +
            // 30 + 10 + 2 = 442.
            int needed = MainMenuStyle.ButtonsWidth * count + MainMenuStyle.ButtonsDistance * Math.Max(0, count - 1) + Horizontal(MainMenuStyle.BoxPadding)
                + (MainMenuStyle.BoxBorder?.Width?.Left ?? 0) + (MainMenuStyle.BoxBorder?.Width?.Right ?? 0);
            // The test is strictly greater, so an exact fit keeps the buttons.
            return needed > size.Width;
        }

        /// <summary>
        /// A null padding counts as 0.
        /// </summary>
        private static int Horizontal(global::NorroTor.Core.DataTypes.Padding padding)
        {
            return padding == null ? 0 : padding.Left + padding.Right;
        }

        /// <summary>
        /// This order sets each sample button's slot and the order of the returned entries.
        /// </summary>
        private static readonly global::NorroTor.BL.Project.Objects.Menu.ObjectMenuCustomization[] PreviewButtons =
        {
            global::NorroTor.BL.Project.Objects.Menu.ObjectMenuCustomization.NormalButton,
            global::NorroTor.BL.Project.Objects.Menu.ObjectMenuCustomization.HoverButton,
            global::NorroTor.BL.Project.Objects.Menu.ObjectMenuCustomization.CurrentButton,
            global::NorroTor.BL.Project.Objects.Menu.ObjectMenuCustomization.SeparatorButton,
        };

        /// <summary>
        /// Where the editor's main-menu preview draws its four sample buttons and its box (the box
        /// last, so a button wins a click): the menu sits at the left of an image of the given
        /// width, at its right when right-to-left, with the buttons in mirrored order.
        /// </summary>
        public List<KeyValuePair<global::NorroTor.BL.Project.Objects.Menu.ObjectMenuCustomization, System.Drawing.Rectangle>> getMainPreviewRectangles(int imageWidth, bool rightToLeft)
        {
            var style = MainMenuStyle;
            // Offset of the first button inside the box: border plus padding on each side.
            int left = (style.BoxBorder?.Width?.Left ?? 0) + (style.BoxPadding?.Left ?? 0);
            int top = (style.BoxBorder?.Width?.Top ?? 0) + (style.BoxPadding?.Top ?? 0);
            // The box holds exactly four buttons and three gaps plus padding and borders. For
            // example, 4 × 100 + 3 × 10 + 10 + 2 = 442.
            int boxWidth = style.ButtonsWidth * 4 + style.ButtonsDistance * 3 + Horizontal(style.BoxPadding) + (style.BoxBorder?.Width?.Left ?? 0) + (style.BoxBorder?.Width?.Right ?? 0);
            int boxHeight = style.ButtonsHeight + (style.BoxPadding == null ? 0 : style.BoxPadding.Top + style.BoxPadding.Bottom) + (style.BoxBorder?.Width?.Top ?? 0) + (style.BoxBorder?.Width?.Bottom ?? 0);
            // Right-to-left aligns the box to the image's right edge. The x is negative when the
            // image is narrower than the box.
            int boxX = rightToLeft ? imageWidth - boxWidth : 0;
            return ButtonRectangles(boxX + left, top, style.ButtonsWidth, style.ButtonsHeight, style.ButtonsDistance, true, rightToLeft,
                new System.Drawing.Rectangle(boxX, 0, boxWidth, boxHeight));
        }

        /// <summary>Where the editor's level-menu preview draws its four sample buttons (in a column) and its box.</summary>
        public List<KeyValuePair<global::NorroTor.BL.Project.Objects.Menu.ObjectMenuCustomization, System.Drawing.Rectangle>> getLevelPreviewRectangles()
        {
            var style = LevelMenuStyle;
            // The box starts at the shadow offset, and the buttons sit inside its border. No
            // padding is included.
            int left = (style.BoxShadow?.DimensionLeft ?? 0) + (style.BoxBorder?.Width?.Left ?? 0);
            int top = (style.BoxShadow?.DimensionTop ?? 0) + (style.BoxBorder?.Width?.Top ?? 0);
            int height = style.ButtonsHeight * 4 + style.ButtonsDistance * 3 + (style.BoxBorder?.Width?.Top ?? 0) + (style.BoxBorder?.Width?.Bottom ?? 0);
            return ButtonRectangles(left, top, style.ButtonsWidth, style.ButtonsHeight, style.ButtonsDistance, false, false,
                new System.Drawing.Rectangle(style.BoxShadow?.DimensionLeft ?? 0, style.BoxShadow?.DimensionTop ?? 0,
                    style.ButtonsWidth + (style.BoxBorder?.Width?.Left ?? 0) + (style.BoxBorder?.Width?.Right ?? 0), height));
        }

        /// <summary>
        /// Where the editor's responsive-menu preview draws its four sample buttons (in a column)
        /// and its box, which is 'extraWidth' wider; right-to-left puts the buttons at its right.
        /// </summary>
        public List<KeyValuePair<global::NorroTor.BL.Project.Objects.Menu.ObjectMenuCustomization, System.Drawing.Rectangle>> getResponsivePreviewRectangles(int extraWidth, bool rightToLeft)
        {
            var style = ResponsiveMenuStyle;
            var border = style.BoxBorderStyle?.Width;
            // extraWidth widens only the box, never the buttons.
            int boxWidth = style.ButtonsWidth + (border?.Left ?? 0) + (border?.Right ?? 0) + extraWidth;
            int boxHeight = style.ButtonsHeight * 4 + style.ButtonsDistance * 3 + (border?.Top ?? 0) + (border?.Bottom ?? 0);
            // Right-to-left ends the buttons at the inner edge of the right border.
            int left = rightToLeft ? boxWidth - (border?.Right ?? 0) - style.ButtonsWidth : (border?.Left ?? 0);
            return ButtonRectangles(left, border?.Top ?? 0, style.ButtonsWidth, style.ButtonsHeight, style.ButtonsDistance, false, false,
                new System.Drawing.Rectangle(0, 0, boxWidth, boxHeight));
        }

        /// <summary>
        /// Returns five entries: the four sample buttons, then MenuBox last.
        /// </summary>
        private static List<KeyValuePair<global::NorroTor.BL.Project.Objects.Menu.ObjectMenuCustomization, System.Drawing.Rectangle>> ButtonRectangles(int x, int y, int width, int height,
            int distance, bool inRow, bool mirrored, System.Drawing.Rectangle box)
        {
            var result = new List<KeyValuePair<global::NorroTor.BL.Project.Objects.Menu.ObjectMenuCustomization, System.Drawing.Rectangle>>();
            for (int i = 0; i < PreviewButtons.Length; i++)
            {
                // When mirrored, the i-th button takes the slot from the opposite end, so
                // NormalButton is drawn rightmost while keeping its own label.
                int index = mirrored ? PreviewButtons.Length - 1 - i : i;
                var bounds = inRow
                    ? new System.Drawing.Rectangle(x + index * (width + distance), y, width, height)
                    : new System.Drawing.Rectangle(x, y + index * (height + distance), width, height);
                result.Add(new KeyValuePair<global::NorroTor.BL.Project.Objects.Menu.ObjectMenuCustomization, System.Drawing.Rectangle>(PreviewButtons[i], bounds));
            }
            result.Add(new KeyValuePair<global::NorroTor.BL.Project.Objects.Menu.ObjectMenuCustomization, System.Drawing.Rectangle>(global::NorroTor.BL.Project.Objects.Menu.ObjectMenuCustomization.MenuBox, box));
            return result;
        }
    }
}
