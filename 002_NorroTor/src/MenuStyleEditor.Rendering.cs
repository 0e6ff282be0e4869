/*
 * Turns button effect types into dropdown indices and back, reacts to editor events, and draws
 * preview bitmaps of the level menu and the responsive menu. The click handlers first apply or
 * save any pending edits, then load the newly chosen menu's settings with isRefreshing cleared,
 * and finally call HandleStyleChanged. The change handlers run their work through
 * ImageHelpers.InvokeSafely and mostly enable or disable groups of editors or switch panels. The
 * drawing methods stack four sample buttons in a bordered box, with optional separation lines, and
 * the size helpers predict the box height from the same style values.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NorroTor;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Objects.Menu;
using NorroTor.BL.Project.Objects.Menu.ButtonEffects;
using NorroTor.BL.Project.Objects.Preview;
using NorroTor.Core.Helpers;
using Direction = NorroTor.BL.Project.Helpers.Direction;

public sealed partial class MenuStyleEditor : MenuObjectView
{
    /// <summary>
    /// Maps each of the ten effects to an index from 1 to 10; NONE and any other value give 0.
    /// ToEffectType is the exact inverse, so a new effect needs a case in both methods. For
    /// example, ARROW_TOP gives 6, and 6 gives ARROW_TOP back.
    /// </summary>
    private int ToEffectIndex(ButtonMenuEffectType effect)
    {
        switch (effect)
        {
            case ButtonMenuEffectType.HORIZONTAL_UNDERLINE:
                return 1;
            case ButtonMenuEffectType.HORIZONTAL_DASHED:
                return 2;
            case ButtonMenuEffectType.ARROW_LEFT:
                return 3;
            case ButtonMenuEffectType.ARROW_RIGHT:
                return 4;
            case ButtonMenuEffectType.ARROW_BOTTOM:
                return 5;
            case ButtonMenuEffectType.ARROW_TOP:
                return 6;
            case ButtonMenuEffectType.CIRCLE_LEFT:
                return 7;
            case ButtonMenuEffectType.CIRCLE_RIGHT:
                return 8;
            case ButtonMenuEffectType.CIRCLE_CENTER:
                return 9;
            case ButtonMenuEffectType.SQUARE_CENTER:
                return 10;
            default:
                return 0;
        }
    }

    /// <summary>
    /// Any index outside 1 to 10, including 0 and negative values, falls back to NONE.
    /// </summary>
    private ButtonMenuEffectType ToEffectType(int index)
    {
        switch (index)
        {
            case 1:
                return ButtonMenuEffectType.HORIZONTAL_UNDERLINE;
            case 2:
                return ButtonMenuEffectType.HORIZONTAL_DASHED;
            case 3:
                return ButtonMenuEffectType.ARROW_LEFT;
            case 4:
                return ButtonMenuEffectType.ARROW_RIGHT;
            case 5:
                return ButtonMenuEffectType.ARROW_BOTTOM;
            case 6:
                return ButtonMenuEffectType.ARROW_TOP;
            case 7:
                return ButtonMenuEffectType.CIRCLE_LEFT;
            case 8:
                return ButtonMenuEffectType.CIRCLE_RIGHT;
            case 9:
                return ButtonMenuEffectType.CIRCLE_CENTER;
            case 10:
                return ButtonMenuEffectType.SQUARE_CENTER;
            default:
                return ButtonMenuEffectType.NONE;
        }
    }

    protected override void Dispose(bool disposing)
    {
        // The designer components are released only on an explicit dispose, not when called from a
        // finalizer.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void OnLevelMenuClick(object sender, MouseEventArgs e)
    {
        // With no menu object loaded, nothing is applied or reloaded.
        if (this.GetValue() == null)
        {
            return;
        }
        // Pending level-menu and overlay edits are written back before the main menu settings are
        // loaded, so switching menus keeps them.
        if (this.levelMenuBehavior.Checked)
        {
            this.ApplyLevelMenuStyle();
        }
        if (this.overlayBehavior.Checked)
        {
            this.ApplyResponsiveMenuStyle();
        }
        // The flag stays cleared while the settings load and is set again before the single
        // HandleStyleChanged call that refreshes the preview.
        this.isRefreshing = false;
        this.LoadMainMenuSettings();
        this.isRefreshing = true;
        this.HandleStyleChanged(null, null);
    }

    private void OnResponsiveMenuClick(object sender, MouseEventArgs e)
    {
        if (this.GetValue() == null)
        {
            return;
        }
        // Main menu edits are saved only when the change checkbox is ticked. Level-menu edits are
        // applied each time that behaviour is checked.
        if (this.mainMenuChanged.Checked)
        {
            this.SaveMainMenuSettings();
        }
        if (this.levelMenuBehavior.Checked)
        {
            this.ApplyLevelMenuStyle();
        }
        this.isRefreshing = false;
        this.LoadResponsiveMenuStyle();
        this.isRefreshing = true;
        this.HandleStyleChanged(null, null);
        // Only this handler also repaints the layout panel after loading.
        this.layoutPanel.Refresh();
    }

    private void OnMenuStyleChanged(object sender, EventArgs e)
    {
        ImageHelpers.InvokeSafely(this, delegate ()
        {
            this.UpdateLogPanels();
        });
    }

    private void OnLevelOneButtonsChanged(object sender, EventArgs e)
    {
        ImageHelpers.InvokeSafely(this, delegate ()
        {
            // The chained assignment gives all five current-button editors one value: they are
            // disabled while currentAsHoverToggle is checked and enabled otherwise.
            this.currentBackgroundColorEditor.Enabled = (this.currentBackgroundImageEditor.Enabled = (this.currentBorderColorsEditor.Enabled = (this.currentTextColorEditor.Enabled = (this.currentTextStyleVariationEditor.Enabled = !this.currentAsHoverToggle.Checked))));
            this.HandleStyleChanged(null, null);
        });
    }

    private void OnResponsiveButtonsChanged(object sender, EventArgs e)
    {
        ImageHelpers.InvokeSafely(this, delegate ()
        {
            // The four hamburger editors are enabled only while hamburgerAsDefaultToggle is
            // unchecked.
            this.hamburgerBackgroundColorEditor2.Enabled = (this.hamburgerBackgroundImageEditor2.Enabled = (this.hamburgerBorderColorsEditor2.Enabled = (this.hamburgerTextColorEditor2.Enabled = !this.hamburgerAsDefaultToggle.Checked)));
            this.HandleStyleChanged(null, null);
        });
    }

    private void OnModeSelectionChanged(object sender, EventArgs e)
    {
        ImageHelpers.InvokeSafely(this, delegate ()
        {
            // Each of the six panels matches one dropdown index from 0 to 5, so at most one is
            // visible. An index outside that range hides all six.
            this.levelHoverPanel.Visible = (this.levelSelection.DropDownIndex == 0);
            this.levelSeparatorPanel.Visible = (this.levelSelection.DropDownIndex == 1);
            this.levelHoverEditorPanel.Visible = (this.levelSelection.DropDownIndex == 2);
            this.hamburgerImagePanel.Visible = (this.levelSelection.DropDownIndex == 3);
            this.levelContentPanel.Visible = (this.levelSelection.DropDownIndex == 4);
            this.levelSeparationPanel.Visible = (this.levelSelection.DropDownIndex == 5);
        });
    }

    private void OnMenuRefreshRequested(object sender, EventArgs e)
    {
        ImageHelpers.InvokeSafely(this, delegate ()
        {
            this.UpdateKeyPanels();
        });
    }

    private void OnLevelTwoButtonsChanged(object sender, EventArgs e)
    {
        ImageHelpers.InvokeSafely(this, delegate ()
        {
            // All four hamburger editors share one value and are disabled while
            // hamburgerAutoToggle is checked.
            this.hamburgerDefaultEditor.Enabled = (this.hamburgerHoverEditor.Enabled = (this.hamburgerCurrentEditor.Enabled = (this.levelHamburgerStyleEditor.Enabled = !this.hamburgerAutoToggle.Checked)));
            this.HandleStyleChanged(null, null);
        });
    }

    private void OnMenuReloadRequested(object sender, EventArgs e)
    {
        ImageHelpers.InvokeSafely(this, delegate ()
        {
            this.UpdateGateButton();
        });
    }

    /// <summary>
    /// Returns a new bitmap of the requested size that the caller must dispose. printOnly chooses
    /// the hamburger button alone; otherwise the full row of menu buttons is drawn.
    /// </summary>
    private Image RenderMenuImage(Size size, bool printOnly)
    {
        Bitmap picture = new Bitmap(size.Width, size.Height);
        using (Graphics g = Graphics.FromImage(picture))
        {
            if (printOnly)
            {
                // Both renderings are drawn at the origin, so anything larger than size is cut off
                // at the right and bottom.
                g.DrawImage(PreviewExtensions.RenderHamburgerButton(this.GetValue(), size, this.isRightToLeft), new Point(0, 0));
            }
            else
            {
                g.DrawImage(PreviewExtensions.RenderMenuButtons(this.GetValue(), size, this.isRightToLeft, null, null), new Point(0, 0));
            }
        }
        return picture;
    }

    /// <summary>
    /// Copies the DrawLevelMenu preview onto a bitmap of exactly the requested size, anchored at
    /// the top-left.
    /// </summary>
    private Image RenderLevelMenuImage(Size size, Color backColor)
    {
        Bitmap picture = new Bitmap(size.Width, size.Height);
        using (Graphics g = Graphics.FromImage(picture))
        {
            g.DrawImage(this.DrawLevelMenu(size, backColor), new Point(0, 0));
        }
        return picture;
    }

    /// <summary>
    /// Same approach as RenderLevelMenuImage, but for the responsive menu preview.
    /// </summary>
    private Image RenderResponsiveMenuImage(Size size, Color backColor)
    {
        Bitmap picture = new Bitmap(size.Width, size.Height);
        using (Graphics g = Graphics.FromImage(picture))
        {
            g.DrawImage(this.DrawResponsiveMenu(size, backColor), new Point(0, 0));
        }
        return picture;
    }

    /// <summary>
    /// Builds an image large enough for the buttons plus the shadow and border on every side. Four
    /// labelled sample buttons are drawn inside, from the top down.
    /// </summary>
    private Image DrawLevelMenu(Size size, Color backColor)
    {
        Size buttonsSize = this.GetLevelMenuSize();
        LevelMenuStyle style = this.GetValue().LevelMenuStyle;
        // For example, buttons of 150×130 with a shadow of 5 on each side and 1-pixel borders give
        // an image of 162×142.
        Size imageSize = new Size(buttonsSize.Width + style.BoxShadow.DimensionLeft + style.BoxShadow.DimensionRight + style.BoxBorder.Width.Left + style.BoxBorder.Width.Right, buttonsSize.Height + style.BoxShadow.DimensionTop + style.BoxShadow.DimensionBottom + style.BoxBorder.Width.Top + style.BoxBorder.Width.Bottom);
        Rectangle boxBounds = new Rectangle(new Point(0, 0), imageSize);
        Image picture = new Bitmap(imageSize.Width, imageSize.Height);
        using (Graphics g = Graphics.FromImage(picture))
        {
            // The corner radii are fitted to the buttons area before use. The same array later
            // clips both the box and its content.
            int[] radius = Helper.AdaptBorderRadius(buttonsSize, style.BoxBorder.GetRadius());
            // The shadow is painted into the outer margin, and the returned rectangle is the box
            // left inside it.
            boxBounds = ImageHelpers.DrawShadowAndGetInnerBounds(g, boxBounds, radius, style.BoxShadow, this.isRightToLeft);
            g.SetClip(ImageHelpers.CreateRoundedPath(boxBounds, radius[0], radius[2], radius[1], radius[3], this.isRightToLeft));
            // White is filled first so that a partly transparent box background blends over white
            // rather than over an empty bitmap.
            using (SolidBrush whiteBrush = new SolidBrush(Color.White))
            {
                g.FillRectangle(whiteBrush, boxBounds);
            }
            using (SolidBrush backBrush = new SolidBrush(style.BoxBackgroundColor.ToColor()))
            {
                // The fill covers the whole image, but the rounded clip set above limits it to the
                // box.
                g.FillRectangle(backBrush, 0, 0, imageSize.Width, imageSize.Height);
            }
            ImageHelpers.DrawRoundedBorder(g, boxBounds, style.BoxBorder.Width.ToArray(), style.BoxBorder.Colors.ToArray(), radius, false, this.isRightToLeft);
            // Under right-to-left layout, the right border width gives the left inset of the
            // content, mirroring the box.
            Rectangle contentBounds = new Rectangle(boxBounds.X + (this.isRightToLeft ? style.BoxBorder.Width.Right : style.BoxBorder.Width.Left), boxBounds.Y + style.BoxBorder.Width.Top, boxBounds.Width - style.BoxBorder.Width.Left - style.BoxBorder.Width.Right, boxBounds.Height - style.BoxBorder.Width.Top - style.BoxBorder.Width.Bottom);
            // The keys are translated labels shown on the buttons. If two labels translate to the
            // same text, Add throws on the duplicate key.
            Dictionary<string, MenuChildStyle> buttons = new Dictionary<string, MenuChildStyle>
            {
                { ControlLocalizer.Translate(StringResolver.GetString(1998650655)), style.DefaultButtonStyle },
                { ControlLocalizer.Translate(StringResolver.GetString(1998650673)), style.HoverButtonStyle }
            };
            // When CurrentButtonAsHover is set, the current sample reuses the hover style,
            // matching the disabled current-button editors.
            buttons.Add(ControlLocalizer.Translate(StringResolver.GetString(1998650828)), style.CurrentButtonAsHover ? style.HoverButtonStyle : style.CurrentButtonStyle);
            buttons.Add(ControlLocalizer.Translate(StringResolver.GetString(1998650853)), style.SeparatorButtonStyle);
            int x = contentBounds.X;
            int y = contentBounds.Y;
            g.SetClip(ImageHelpers.CreateRoundedPath(contentBounds, radius[0], radius[2], radius[1], radius[3], this.isRightToLeft));
            foreach (KeyValuePair<string, MenuChildStyle> button in buttons)
            {
                // Each button gets empty border widths and radii, so only its own style decides
                // how it looks.
                PreviewExtensions.DrawMenuButton(button.Value, g, x, y, style.ButtonsWidth, style.ButtonsHeight, style.ButtonsPadding, new QuadBorderWidths(), new QuadBorderRadius(), button.Key, this.isRightToLeft, null);
                y += style.ButtonsHeight;
                // A separation line follows each button, including the last one, unless its color
                // is transparent. DrawSeparationLine returns the y coordinate just below the rows
                // it drew.
                if (style.SeparationLineStyle.Color.ToColor() != Color.Transparent)
                {
                    y = DrawSeparationLine(g, style.SeparationLineStyle.Color.ToColor(), style.SeparationLineStyle.Style, (float)style.SeparationLineStyle.PercentWidth, x, y, style.ButtonsWidth);
                }
                y += style.ButtonsDistance;
            }
        }
        return picture;
    }

    /// <summary>
    /// Draws a full-size backdrop with the menu box pinned to one side. A header band with an icon
    /// sits above the four sample buttons.
    /// </summary>
    private Image DrawResponsiveMenu(Size size, Color backColor)
    {
        Size buttonsSize = this.GetResponsiveMenuSize();
        // These 20 pixels are added to the box height, on top of what GetResponsiveMenuSize
        // predicts.
        int headerHeight = 20;
        Size imageSize = size;
        ResponsiveMenuStyle style = this.GetValue().ResponsiveMenuStyle;
        // The box sits at the left edge when it opens to the left in left-to-right layout, or to
        // the right in right-to-left layout. Otherwise it is aligned to the right. For example, a
        // width of 400, buttons 200 wide and borders of 1 each give 198.
        int boxX = (!this.isRightToLeft && style.OpeningDirection == Direction.LEFT) || (this.isRightToLeft && style.OpeningDirection == Direction.RIGHT) ? 0 : size.Width - buttonsSize.Width - style.BoxBorderStyle.Width.Left - style.BoxBorderStyle.Width.Right;
        Rectangle boxBounds = new Rectangle(boxX, 0, buttonsSize.Width + style.BoxBorderStyle.Width.Left + style.BoxBorderStyle.Width.Right, buttonsSize.Height + style.BoxBorderStyle.Width.Top + style.BoxBorderStyle.Width.Bottom + headerHeight);
        Rectangle imageBounds = new Rectangle(new Point(0, 0), imageSize);
        Image picture = new Bitmap(imageSize.Width, imageSize.Height);
        using (Graphics g = Graphics.FromImage(picture))
        {
            // A tiled pattern is painted first, and the overlay color is painted over it, so a
            // translucent overlay lets the pattern show through.
            using (TextureBrush patternBrush = new TextureBrush(ImageResources.GetBitmap110(), WrapMode.Tile))
            {
                g.FillRectangle(patternBrush, imageBounds);
            }
            using (SolidBrush overlayBrush = new SolidBrush(style.OverlayColor.ToColor()))
            {
                g.FillRectangle(overlayBrush, imageBounds);
            }
            g.SetClip(imageBounds);
            // The shadow uses zero radii, matching the square corners passed to the border below.
            ImageHelpers.DrawShadow(g, boxBounds, new int[4], style.BoxShadow);
            using (SolidBrush boxBrush = new SolidBrush(style.BoxColor.ToColor()))
            {
                // The box fill runs down to the bottom of the whole image, not just to the height
                // of boxBounds.
                g.FillRectangle(boxBrush, boxBounds.X, boxBounds.Y, boxBounds.Width, size.Height);
            }
            ImageHelpers.DrawRoundedBorder(g, boxBounds, style.BoxBorderStyle.Width.ToArray(), style.BoxBorderStyle.Colors.ToArray(), new int[4], false, this.isRightToLeft);
            // Unlike the level menu, the left border width is used for the inset in both layout
            // directions.
            Rectangle contentBounds = new Rectangle(boxBounds.X + style.BoxBorderStyle.Width.Left, boxBounds.Y + style.BoxBorderStyle.Width.Top, boxBounds.Width - style.BoxBorderStyle.Width.Left - style.BoxBorderStyle.Width.Right, boxBounds.Height - style.BoxBorderStyle.Width.Top - style.BoxBorderStyle.Width.Bottom);
            Dictionary<string, MenuChildStyle> buttons = new Dictionary<string, MenuChildStyle>
            {
                { ControlLocalizer.Translate(StringResolver.GetString(1998650853)), style.SeparatorButtonStyle },
                { ControlLocalizer.Translate(StringResolver.GetString(1998650655)), style.DefaultButtonStyle },
                { ControlLocalizer.Translate(StringResolver.GetString(1998650673)), style.HoverButtonStyle }
            };
            buttons.Add(ControlLocalizer.Translate(StringResolver.GetString(1998650828)), style.CurrentButtonAsHover ? style.HoverButtonStyle : style.CurrentButtonStyle);
            int x = contentBounds.X;
            int y = contentBounds.Y;
            g.SetClip(imageBounds);
            int margin = 5;
            int iconSize = 30;
            // The icon takes a 30-pixel square in the top-right of the content, 5 pixels in from
            // the edges. The font size is 30 × 0.75 = 22.5.
            Point iconLocation = new Point(contentBounds.X + contentBounds.Width - margin - iconSize, contentBounds.Y + margin);
            g.DrawString(StringResolver.GetString(1998767298), new Font(StringResolver.GetString(1998635428), iconSize * 0.75f), new SolidBrush(style.DefaultButtonStyle.TextStyle.TextColor.ToColor()), iconLocation);
            // Buttons start 40 pixels below the content top. This is the same 40 that
            // GetResponsiveMenuSize adds.
            y += iconSize + margin * 2;
            foreach (KeyValuePair<string, MenuChildStyle> button in buttons)
            {
                PreviewExtensions.DrawMenuButton(button.Value, g, x, y, style.ButtonsWidth, style.ButtonsHeight, style.ButtonsPadding, new QuadBorderWidths(), new QuadBorderRadius(), button.Key, this.isRightToLeft, null);
                y += style.ButtonsHeight;
                if (style.SeparationLineStyle.Color.ToColor() != Color.Transparent)
                {
                    y = DrawSeparationLine(g, style.SeparationLineStyle.Color.ToColor(), style.SeparationLineStyle.Style, (float)style.SeparationLineStyle.PercentWidth, x, y, style.ButtonsWidth);
                }
                y += style.ButtonsDistance;
            }
        }
        return picture;
    }

    /// <summary>
    /// Draws a horizontal line centred under a button and returns the next free y. Inset styles use
    /// two rows, one dark and one light, so they advance y by 2; other styles advance it by 1.
    /// </summary>
    private static int DrawSeparationLine(Graphics g, Color color, LineStyle lineStyle, float percentWidth, int x, int y, int buttonsWidth)
    {
        // For example, a width of 200 at 80 percent gives a length of 160 and an offset of (200 −
        // 160) / 2 = 20. Casting to int truncates, so with 199 at 33.3 percent the length is 66
        // and the offset is 66. Percentages above 100 give a negative offset, and the line then
        // extends past the button edges.
        int offset = (int)(buttonsWidth - (float)buttonsWidth * percentWidth / 100f) / 2;
        int length = (int)((float)buttonsWidth * percentWidth / 100f);
        using (Pen pen = new Pen(color))
        {
            switch (lineStyle)
            {
                case LineStyle.DOTTED:
                    pen.DashStyle = DashStyle.Dot;
                    break;
                case LineStyle.DASHED:
                    pen.DashStyle = DashStyle.Dash;
                    break;
                // NORMAL_INSET draws dark above light and DOTTED_INSET draws light above dark. In
                // both cases the dash style stays solid because it is never set.
                case LineStyle.NORMAL_INSET:
                    pen.Color = ControlPaint.Dark(color);
                    g.DrawLine(pen, new Point(x + offset, y), new Point(x + offset + length, y));
                    y++;
                    pen.Color = ControlPaint.Light(color);
                    break;
                case LineStyle.DOTTED_INSET:
                    pen.Color = ControlPaint.Light(color);
                    g.DrawLine(pen, new Point(x + offset, y), new Point(x + offset + length, y));
                    y++;
                    pen.Color = ControlPaint.Dark(color);
                    break;
            }
            // This draws the only row for the plain, dotted and dashed styles, and the second row
            // for the inset styles.
            g.DrawLine(pen, new Point(x + offset, y), new Point(x + offset + length, y));
            y++;
        }
        return y;
    }

    /// <summary>
    /// The height counts four buttons, three gaps and 8 extra pixels when the line color isn't
    /// transparent. For example, a height of 30 and a distance of 5 give 120 + 15 + 8 = 143.
    /// </summary>
    private Size GetLevelMenuSize()
    {
        LevelMenuStyle style = this.GetValue().LevelMenuStyle;
        return new Size(style.ButtonsWidth, style.ButtonsHeight * 4 + style.ButtonsDistance * 3 + ((style.SeparationLineStyle.Color.ToColor() == Color.Transparent) ? 0 : 8));
    }

    /// <summary>
    /// Like the level menu height, but the line allowance is 8 for the inset styles and 4 for the
    /// others, plus 40 for the icon area. For example, 30 and 5 with a NORMAL line give 120 + 15 +
    /// 4 + 40 = 179.
    /// </summary>
    private Size GetResponsiveMenuSize()
    {
        ResponsiveMenuStyle style = this.GetValue().ResponsiveMenuStyle;
        return new Size(style.ButtonsWidth, style.ButtonsHeight * 4 + style.ButtonsDistance * 3 + ((style.SeparationLineStyle.Color.ToColor() == Color.Transparent) ? 0 : (style.SeparationLineStyle.Style == LineStyle.DOTTED_INSET || style.SeparationLineStyle.Style == LineStyle.NORMAL_INSET) ? 8 : 4) + 40);
    }
}
