/*
 * Moves menu style settings between editor controls and the object GetValue returns, draws a
 * preview bitmap of the chosen menu kind, and turns clicks on that preview into a selection in the
 * matching part dropdown. ApplyLevelMenuStyle and ApplyResponsiveMenuStyle copy control values
 * into LevelMenuStyle and ResponsiveMenuStyle. LoadResponsiveMenuStyle goes the other way and
 * brackets its work with the isRefreshing flag. RenderPreview reads that flag, applies the
 * controls for whichever of the three mode options is checked, sizes and paints a bitmap, and
 * rebuilds itemBounds from the same model. HandlePreviewMouseDown hit-tests itemBounds, so it
 * depends on the rectangles from the last render, and the converter pairs at the end translate
 * between dropdown indexes and enum values in both directions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects.Menu;
using NorroTor.BL.Project.Objects.Menu.LevelMenuEffects;
using NorroTor.BL.Project.Objects.Menu.ResponsiveMenuEffects;
using Padding = NorroTor.Core.DataTypes.Padding;

public sealed partial class MenuStyleEditor : MenuObjectView
{
    #region Methods

    #region Private Methods

    /// <summary>
    /// Copies the level-menu controls into LevelMenuStyle. RenderPreview calls it before sizing the
    /// level preview, so the bitmap reflects what the controls hold at that moment. Most lines
    /// write one model property from one control, but the font and alignment controls each feed
    /// four properties.
    /// </summary>
    private void ApplyLevelMenuStyle()
    {
        // Dropdown index 0 selects Standard; any other index, including 2 or -1, selects
        // MultiColumn.
        this.GetValue().LevelMenuStyle.Type = this.gateState.DropDownIndex == 0 ? MenuType.Standard : MenuType.MultiColumn;
        // The dropdown is zero-based but the Position value is cast with an offset of one, so
        // index 0 stores (Position)1 and index 2 stores (Position)3.
        this.GetValue().LevelMenuStyle.OpeningDirection = (Position)(this.levelOpeningDirection.DropDownIndex + 1);
        this.GetValue().LevelMenuStyle.ShowHideEffect = this.IndexToLevelEffect(this.levelShowHideEffect.DropDownIndex);
        // If NumericValue holds a fractional type, Convert.ToInt32 rounds to the nearest integer
        // with ties to even instead of truncating, so 2.5 becomes 2 and 3.5 becomes 4; the same
        // holds for the other sizes below.
        this.GetValue().LevelMenuStyle.RowsPerColumn = Convert.ToInt32(this.gateButton.NumericValue);
        this.GetValue().LevelMenuStyle.ButtonsWidth = Convert.ToInt32(this.levelButtonsWidth.NumericValue);
        // One point editor drives all four sides: X is passed in the first and third positions and
        // Y in the second and fourth, so a point of (6, 3) yields Padding(6, 3, 6, 3).
        this.GetValue().LevelMenuStyle.ButtonsPadding = new Padding(this.levelButtonsPadding.MarginLocation.X, this.levelButtonsPadding.MarginLocation.Y, this.levelButtonsPadding.MarginLocation.X, this.levelButtonsPadding.MarginLocation.Y);
        this.GetValue().LevelMenuStyle.ButtonsDistance = Convert.ToInt32(this.levelButtonsDistance.NumericValue);
        // The chained assignment gives the default, hover, current and separator styles the same
        // font from levelButtonFont, so the four cannot differ through this editor.
        this.GetValue().LevelMenuStyle.DefaultButtonStyle.TextStyle.TextFont = this.GetValue().LevelMenuStyle.HoverButtonStyle.TextStyle.TextFont = this.GetValue().LevelMenuStyle.CurrentButtonStyle.TextStyle.TextFont = this.GetValue().LevelMenuStyle.SeparatorButtonStyle.TextStyle.TextFont = this.levelButtonFont.Font;
        // Alignment is shared the same way as the font: one control value lands on all four button
        // styles.
        this.GetValue().LevelMenuStyle.DefaultButtonStyle.TextStyle.TextAlignment = this.GetValue().LevelMenuStyle.HoverButtonStyle.TextStyle.TextAlignment = this.GetValue().LevelMenuStyle.CurrentButtonStyle.TextStyle.TextAlignment = this.GetValue().LevelMenuStyle.SeparatorButtonStyle.TextStyle.TextAlignment = this.levelButtonAlignment.Alignment;
        this.GetValue().LevelMenuStyle.BoxBackgroundColor = this.boxBackgroundColor.FillColor;
        // Border colors, radius and widths are not assigned. Instead, the model's existing
        // BoxBorder parts are passed to the editors' Get methods, which write into them.
        this.boxBorderColors.GetBorderColors(this.GetValue().LevelMenuStyle.BoxBorder.Colors);
        this.boxBorderRadius.GetBorderRadius(this.GetValue().LevelMenuStyle.BoxBorder.Radius);
        this.boxBorderWidth.GetBorderWidths(this.GetValue().LevelMenuStyle.BoxBorder.Width);
        this.GetValue().LevelMenuStyle.BoxShadow = this.boxShadowEditor.Shadow;
        this.GetValue().LevelMenuStyle.DefaultButtonStyle.BackgroundColor = this.defaultBackgroundColor.FillColor;
        this.GetValue().LevelMenuStyle.DefaultButtonStyle.TextStyle.TextColor = this.defaultTextColor.FillColor;
        // After Update takes the selected source, LoadSource is called with whatever SourceId the
        // model now holds, so the image editor shows the model's result rather than its own
        // selection. The same Update-then-LoadSource pair repeats for the hover, current and
        // separator images.
        this.GetValue().LevelMenuStyle.DefaultButtonStyle.BackgroundImage.Update(this.defaultBackgroundImage.SelectedSource);
        this.defaultBackgroundImage.LoadSource(this.GetValue().LevelMenuStyle.DefaultButtonStyle.BackgroundImage.SourceId, false);
        this.GetValue().LevelMenuStyle.HoverButtonStyle.BackgroundColor = this.hoverBackgroundColor.FillColor;
        this.GetValue().LevelMenuStyle.HoverButtonStyle.TextStyle.TextColor = this.hoverTextColor.FillColor;
        this.GetValue().LevelMenuStyle.HoverButtonStyle.BackgroundImage.Update(this.hoverBackgroundImage.SelectedSource);
        this.hoverBackgroundImage.LoadSource(this.GetValue().LevelMenuStyle.HoverButtonStyle.BackgroundImage.SourceId, false);
        // IndexToTextStyle maps 1 to Underline, 2 to StrikeThrough, 3 to Italic and anything else
        // to Normal.
        this.GetValue().LevelMenuStyle.HoverButtonStyle.TextStyleVariation = this.IndexToTextStyle(this.hoverTextVariation.DropDownIndex);
        this.GetValue().LevelMenuStyle.CurrentButtonAsHover = this.currentButtonAsHover.Checked;
        this.GetValue().LevelMenuStyle.CurrentButtonStyle.BackgroundColor = this.currentBackgroundColor.FillColor;
        this.GetValue().LevelMenuStyle.CurrentButtonStyle.BackgroundImage.Update(this.currentBackgroundImage.SelectedSource);
        this.currentBackgroundImage.LoadSource(this.GetValue().LevelMenuStyle.CurrentButtonStyle.BackgroundImage.SourceId, false);
        this.GetValue().LevelMenuStyle.CurrentButtonStyle.TextStyle.TextColor = this.currentTextColor.FillColor;
        this.GetValue().LevelMenuStyle.CurrentButtonStyle.TextStyleVariation = this.IndexToTextStyle(this.currentTextVariation.DropDownIndex);
        this.GetValue().LevelMenuStyle.SeparatorButtonStyle.BackgroundColor = this.levelSeparatorBackgroundColorEditor.FillColor;
        this.GetValue().LevelMenuStyle.SeparatorButtonStyle.BackgroundImage.Update(this.levelSeparatorBackgroundImageEditor.SelectedSource);
        this.levelSeparatorBackgroundImageEditor.LoadSource(this.GetValue().LevelMenuStyle.SeparatorButtonStyle.BackgroundImage.SourceId, false);
        this.GetValue().LevelMenuStyle.SeparatorButtonStyle.TextStyle.TextColor = this.levelSeparatorTextColorEditor.FillColor;
        this.GetValue().LevelMenuStyle.SeparatorButtonStyle.TextStyleVariation = this.IndexToTextStyle(this.levelSeparatorTextStyleVariationEditor.DropDownIndex);
        this.GetValue().LevelMenuStyle.SeparationLineStyle.Color = this.separationLineColor.FillColor;
        // IndexToLineStyle turns index 0 or any index outside 1 to 4 into Clear.
        this.GetValue().LevelMenuStyle.SeparationLineStyle.Style = this.IndexToLineStyle(this.separationLineStyle.DropDownIndex);
        this.GetValue().LevelMenuStyle.SeparationLineStyle.PercentWidth = Convert.ToInt32(this.separationLinePercentWidth.NumericValue);
    }

    /// <summary>
    /// Fills the responsive-menu controls from ResponsiveMenuStyle, shows the responsive layout and
    /// hides the level panels. Each control set here is read back by ApplyResponsiveMenuStyle, so a
    /// control added on one side needs its counterpart on the other.
    /// </summary>
    private void LoadResponsiveMenuStyle()
    {
        // The project's source list turns the stored background image id into a source object for
        // the image editor below.
        SourcesManager sources = ProjectProvider.Project.Sources;

        // isRefreshing is held false while the controls are filled, so any RenderPreview call made
        // during that time returns before building an image. It is set back to true at the end.
        this.isRefreshing = false;
        this.layoutPanel.Visible = true;
        this.levelLayoutPanel.Visible = false;
        // Chained assignments hide the level editor and details panels and show the level menu and
        // main details panels.
        this.levelMenuEditorPanel.Visible = this.levelDetailsPanel.Visible = false;
        this.levelMenuPanel.Visible = this.mainMenuDetailsPanel.Visible = true;

        // DirectionToIndex and ResponsiveEffectToIndex turn enum values into dropdown positions;
        // values they don't list select index 0.
        this.openingDirectionEditor.DropDownIndex = this.DirectionToIndex(this.GetValue().ResponsiveMenuStyle.OpeningDirection);
        this.responsiveOpeningEffect.DropDownIndex = this.ResponsiveEffectToIndex(this.GetValue().ResponsiveMenuStyle.OpeningEffect);
        // Control-to-property pairs are fixed by this method and its mirror
        // ApplyResponsiveMenuStyle. For example, hamburgerImageEditor carries SpeedEffect and must
        // be read back from that same control.
        this.hamburgerImageEditor.NumericValue = this.GetValue().ResponsiveMenuStyle.SpeedEffect;
        this.hamburgerToggle.Checked = this.GetValue().ResponsiveMenuStyle.SlidingSubMenus;
        this.hoverEnabledToggle.Checked = this.GetValue().ResponsiveMenuStyle.OpenOnMouseOver;
        this.buttonImageEditor.FillColor = this.GetValue().ResponsiveMenuStyle.OverlayColor;
        this.currentButtonEditor.NumericValue = this.GetValue().ResponsiveMenuStyle.ButtonsWidth;
        // Only Left and Top of the padding go into the point. ApplyResponsiveMenuStyle then writes
        // X back to both horizontal positions and Y to both vertical ones.
        this.responsiveButtonsPadding.MarginLocation = new Point(this.GetValue().ResponsiveMenuStyle.ButtonsPadding.Left, this.GetValue().ResponsiveMenuStyle.ButtonsPadding.Top);
        this.hoverEditor.NumericValue = this.GetValue().ResponsiveMenuStyle.ButtonsDistance;
        this.hamburgerBackgroundEditor.Font = this.GetValue().ResponsiveMenuStyle.DefaultButtonStyle.TextStyle.TextFont;
        this.hamburgerTextEditor.Alignment = this.GetValue().ResponsiveMenuStyle.DefaultButtonStyle.TextStyle.TextAlignment;
        this.hamburgerBackgroundImageEditor.FillColor = this.GetValue().ResponsiveMenuStyle.BoxColor;
        this.hamburgerMenuStyleEditor.Shadow = this.GetValue().ResponsiveMenuStyle.BoxShadow;
        // Border colors and widths are pushed into their editors through Set methods, the
        // counterparts of the Get calls in ApplyResponsiveMenuStyle.
        this.hamburgerSeparatorEditor.SetBorderColors(this.GetValue().ResponsiveMenuStyle.BoxBorderStyle.Colors);
        this.hamburgerTextColorEditor.SetBorderWidths(this.GetValue().ResponsiveMenuStyle.BoxBorderStyle.Width);
        this.levelCurrentTextColorEditor.FillColor = this.GetValue().ResponsiveMenuStyle.DefaultButtonStyle.BackgroundColor;
        this.levelCurrentBorderEditor.FillColor = this.GetValue().ResponsiveMenuStyle.DefaultButtonStyle.TextStyle.TextColor;
        this.hamburgerBorderColorsEditor.FillColor = this.GetValue().ResponsiveMenuStyle.HoverButtonStyle.BackgroundColor;
        this.hamburgerBackgroundColorEditor.FillColor = this.GetValue().ResponsiveMenuStyle.HoverButtonStyle.TextStyle.TextColor;
        this.hamburgerTextStyleVariationEditor.DropDownIndex = this.TextStyleToIndex(this.GetValue().ResponsiveMenuStyle.HoverButtonStyle.TextStyleVariation);
        this.hamburgerAutoToggle.Checked = this.GetValue().ResponsiveMenuStyle.CurrentButtonAsHover;
        this.hamburgerDefaultEditor.FillColor = this.GetValue().ResponsiveMenuStyle.CurrentButtonStyle.BackgroundColor;
        // The image editor receives a source object looked up by id in the project sources, not
        // the id itself.
        this.hamburgerHoverEditor.SelectedSource = sources.GetSourceByID(this.GetValue().ResponsiveMenuStyle.CurrentButtonStyle.BackgroundImage.SourceId);
        this.hamburgerCurrentEditor.FillColor = this.GetValue().ResponsiveMenuStyle.CurrentButtonStyle.TextStyle.TextColor;
        this.levelHamburgerStyleEditor.DropDownIndex = this.TextStyleToIndex(this.GetValue().ResponsiveMenuStyle.CurrentButtonStyle.TextStyleVariation);
        this.levelCurrentBackgroundEditor.FillColor = this.GetValue().ResponsiveMenuStyle.SeparatorButtonStyle.BackgroundColor;
        this.levelCurrentTextEditor.FillColor = this.GetValue().ResponsiveMenuStyle.SeparatorButtonStyle.TextStyle.TextColor;
        this.levelCurrentStyleEditor.DropDownIndex = this.TextStyleToIndex(this.GetValue().ResponsiveMenuStyle.SeparatorButtonStyle.TextStyleVariation);
        this.levelHamburgerTextEditor.FillColor = this.GetValue().ResponsiveMenuStyle.SeparationLineStyle.Color;
        this.lineStyleEditor.DropDownIndex = this.LineStyleToIndex(this.GetValue().ResponsiveMenuStyle.SeparationLineStyle.Style);
        this.levelHamburgerBackgroundEditor.NumericValue = this.GetValue().ResponsiveMenuStyle.SeparationLineStyle.PercentWidth;

        this.isRefreshing = true;
    }

    /// <summary>
    /// Mirror of LoadResponsiveMenuStyle that reads each control back into ResponsiveMenuStyle.
    /// RenderPreview runs it before sizing the overlay preview, so that preview is built from
    /// current control values.
    /// </summary>
    private void ApplyResponsiveMenuStyle()
    {
        this.GetValue().ResponsiveMenuStyle.OpeningDirection = this.IndexToDirection(this.openingDirectionEditor.DropDownIndex);
        this.GetValue().ResponsiveMenuStyle.OpeningEffect = this.IndexToResponsiveEffect(this.responsiveOpeningEffect.DropDownIndex);
        // If NumericValue holds a fractional type, this int cast drops the fraction (2.9 becomes
        // 2), while the Convert.ToInt32 calls around it round.
        this.GetValue().ResponsiveMenuStyle.SpeedEffect = (int)this.hamburgerImageEditor.NumericValue;
        this.GetValue().ResponsiveMenuStyle.SlidingSubMenus = this.hamburgerToggle.Checked;
        this.GetValue().ResponsiveMenuStyle.OpenOnMouseOver = this.hoverEnabledToggle.Checked;
        this.GetValue().ResponsiveMenuStyle.OverlayColor = this.buttonImageEditor.FillColor;
        this.GetValue().ResponsiveMenuStyle.ButtonsWidth = Convert.ToInt32(this.currentButtonEditor.NumericValue);
        // The padding is symmetric, as in the level menu: point (4, 10) becomes Padding(4, 10, 4,
        // 10).
        this.GetValue().ResponsiveMenuStyle.ButtonsPadding = new Padding(this.responsiveButtonsPadding.MarginLocation.X, this.responsiveButtonsPadding.MarginLocation.Y, this.responsiveButtonsPadding.MarginLocation.X, this.responsiveButtonsPadding.MarginLocation.Y);
        this.GetValue().ResponsiveMenuStyle.ButtonsDistance = Convert.ToInt32(this.hoverEditor.NumericValue);
        // One font here, and one alignment on the next line, are copied to all four responsive
        // button styles.
        this.GetValue().ResponsiveMenuStyle.DefaultButtonStyle.TextStyle.TextFont = this.GetValue().ResponsiveMenuStyle.HoverButtonStyle.TextStyle.TextFont = this.GetValue().ResponsiveMenuStyle.CurrentButtonStyle.TextStyle.TextFont = this.GetValue().ResponsiveMenuStyle.SeparatorButtonStyle.TextStyle.TextFont = this.hamburgerBackgroundEditor.Font;
        this.GetValue().ResponsiveMenuStyle.DefaultButtonStyle.TextStyle.TextAlignment = this.GetValue().ResponsiveMenuStyle.HoverButtonStyle.TextStyle.TextAlignment = this.GetValue().ResponsiveMenuStyle.CurrentButtonStyle.TextStyle.TextAlignment = this.GetValue().ResponsiveMenuStyle.SeparatorButtonStyle.TextStyle.TextAlignment = this.hamburgerTextEditor.Alignment;
        this.GetValue().ResponsiveMenuStyle.BoxColor = this.hamburgerBackgroundImageEditor.FillColor;
        this.GetValue().ResponsiveMenuStyle.BoxShadow = this.hamburgerMenuStyleEditor.Shadow;
        this.hamburgerSeparatorEditor.GetBorderColors(this.GetValue().ResponsiveMenuStyle.BoxBorderStyle.Colors);
        this.hamburgerTextColorEditor.GetBorderWidths(this.GetValue().ResponsiveMenuStyle.BoxBorderStyle.Width);
        this.GetValue().ResponsiveMenuStyle.DefaultButtonStyle.BackgroundColor = this.levelCurrentTextColorEditor.FillColor;
        this.GetValue().ResponsiveMenuStyle.DefaultButtonStyle.TextStyle.TextColor = this.levelCurrentBorderEditor.FillColor;
        this.GetValue().ResponsiveMenuStyle.HoverButtonStyle.BackgroundColor = this.hamburgerBorderColorsEditor.FillColor;
        this.GetValue().ResponsiveMenuStyle.HoverButtonStyle.TextStyle.TextColor = this.hamburgerBackgroundColorEditor.FillColor;
        this.GetValue().ResponsiveMenuStyle.HoverButtonStyle.TextStyleVariation = this.IndexToTextStyle(this.hamburgerTextStyleVariationEditor.DropDownIndex);
        this.GetValue().ResponsiveMenuStyle.CurrentButtonAsHover = this.hamburgerAutoToggle.Checked;
        this.GetValue().ResponsiveMenuStyle.CurrentButtonStyle.BackgroundColor = this.hamburgerDefaultEditor.FillColor;
        // Update followed by LoadSource resyncs the image editor with the SourceId the model ended
        // up with.
        this.GetValue().ResponsiveMenuStyle.CurrentButtonStyle.BackgroundImage.Update(this.hamburgerHoverEditor.SelectedSource);
        this.hamburgerHoverEditor.LoadSource(this.GetValue().ResponsiveMenuStyle.CurrentButtonStyle.BackgroundImage.SourceId, false);
        this.GetValue().ResponsiveMenuStyle.CurrentButtonStyle.TextStyle.TextColor = this.hamburgerCurrentEditor.FillColor;
        this.GetValue().ResponsiveMenuStyle.CurrentButtonStyle.TextStyleVariation = this.IndexToTextStyle(this.levelHamburgerStyleEditor.DropDownIndex);
        this.GetValue().ResponsiveMenuStyle.SeparatorButtonStyle.BackgroundColor = this.levelCurrentBackgroundEditor.FillColor;
        this.GetValue().ResponsiveMenuStyle.SeparatorButtonStyle.TextStyle.TextColor = this.levelCurrentTextEditor.FillColor;
        this.GetValue().ResponsiveMenuStyle.SeparatorButtonStyle.TextStyleVariation = this.IndexToTextStyle(this.levelCurrentStyleEditor.DropDownIndex);
        this.GetValue().ResponsiveMenuStyle.SeparationLineStyle.Color = this.levelHamburgerTextEditor.FillColor;
        this.GetValue().ResponsiveMenuStyle.SeparationLineStyle.Style = this.IndexToLineStyle(this.lineStyleEditor.DropDownIndex);
        this.GetValue().ResponsiveMenuStyle.SeparationLineStyle.PercentWidth = Convert.ToInt32(this.levelHamburgerBackgroundEditor.NumericValue);
    }

    #endregion Private Methods

    #region Event Methods

    /// <summary>
    /// Routes RefreshLayout through ImageHelpers.InvokeSafely with this editor as the target, the
    /// same helper RenderPreview uses to show its image.
    /// </summary>
    private void HandleStyleChanged(object sender, EventArgs e)
    {
        ImageHelpers.InvokeSafely(this, new Action(this.RefreshLayout));
    }

    /// <summary>
    /// Builds a preview for the first checked mode option among mainMenuChanged, levelMenuBehavior
    /// and overlayBehavior, then records each part's rectangle in itemBounds for mouse hit-testing.
    /// If none is checked, Image stays null, itemBounds keeps its previous contents, and
    /// DisplayPreview is still invoked.
    /// </summary>
    private void RenderPreview()
    {
        // The helper is created and bound to this page before the isRefreshing check, but an early
        // return draws and displays nothing.
        PreviewImageHelper preview = new PreviewImageHelper();
        preview.Page = this;

        if (!this.isRefreshing)
            return;

        // Horizontal gap in pixels between the main bar and the hamburger box in the main-menu
        // preview.
        int idleMargin = 20;
        preview.Image = null;

        if (this.mainMenuChanged.Checked)
        {
            // SaveMainMenuSettings runs first so the sizes below come from the current controls.
            this.SaveMainMenuSettings();

            // The bar is sized for four buttons and three gaps, plus box padding and the left and
            // right border. For example, width 100, distance 5, horizontal padding 10 and borders
            // of 1 give 400 + 15 + 10 + 2 = 427. Height is one button plus vertical padding and
            // the top and bottom border.
            Size firstMenuSize = new Size(this.GetValue().MainMenuStyle.ButtonsWidth * 4 + this.GetValue().MainMenuStyle.ButtonsDistance * 3 + this.GetValue().MainMenuStyle.BoxPadding.Horizontal + this.GetValue().MainMenuStyle.BoxBorder.Width.Left + this.GetValue().MainMenuStyle.BoxBorder.Width.Right,
              this.GetValue().MainMenuStyle.ButtonsHeight + this.GetValue().MainMenuStyle.BoxPadding.Vertical + this.GetValue().MainMenuStyle.BoxBorder.Width.Top + this.GetValue().MainMenuStyle.BoxBorder.Width.Bottom);

            // The hamburger box uses HamburgerMenuSize wrapped in the same padding and border as
            // the bar.
            Size burgerSize = new Size(this.GetValue().MainMenuStyle.HamburgerMenuSize.Width + this.GetValue().MainMenuStyle.BoxPadding.Horizontal + this.GetValue().MainMenuStyle.BoxBorder.Width.Left + this.GetValue().MainMenuStyle.BoxBorder.Width.Right,
              this.GetValue().MainMenuStyle.HamburgerMenuSize.Height + this.GetValue().MainMenuStyle.BoxPadding.Vertical + this.GetValue().MainMenuStyle.BoxBorder.Width.Top + this.GetValue().MainMenuStyle.BoxBorder.Width.Bottom);

            // The bitmap holds both boxes side by side with the 20 pixel gap and takes its height
            // from the bar; with a 427 bar and a 40 wide icon box it is 487 wide.
            preview.Image = new Bitmap(firstMenuSize.Width + idleMargin + burgerSize.Width, firstMenuSize.Height);

            using (var g = Graphics.FromImage(preview.Image))
            {
                // Left-to-right puts the bar at x = 0 and the icon after the gap. Right-to-left
                // swaps them, placing the bar at icon width + 20. In the 427/40 example the icon
                // lands at x = 447 or at x = 0.
                g.DrawImage(this.RenderMenuImage(firstMenuSize, false), this.isRightToLeft ? burgerSize.Width + idleMargin : 0, 0);
                g.DrawImage(this.RenderMenuImage(burgerSize, true), this.isRightToLeft ? 0 : firstMenuSize.Width + idleMargin, 0);
            }

            // itemBounds is replaced on every render so hit-testing matches the image just drawn.
            this.itemBounds = new Dictionary<ObjectMenuCustomization, Rectangle>();

            // Dictionary.Add throws on a duplicate key, so the rectangles from
            // getMainPreviewRectangles must not include MenuIcon, which is added next.
            foreach (var item in this.GetValue().getMainPreviewRectangles(preview.Image.Width, this.isRightToLeft))
                this.itemBounds.Add(item.Key, item.Value);

            // The icon rectangle uses the same x as the drawing above, so clicks on the hamburger
            // box resolve to MenuIcon in both directions.
            this.itemBounds.Add(ObjectMenuCustomization.MenuIcon, new Rectangle(this.isRightToLeft ? 0 : firstMenuSize.Width + idleMargin, 0, burgerSize.Width, burgerSize.Height));
        }
        else if (this.levelMenuBehavior.Checked)
        {
            // The level controls are copied into the model first so the sizes and rectangles
            // reflect them.
            this.ApplyLevelMenuStyle();

            // Width is one button plus left and right shadow and border. Height is four buttons,
            // three gaps, top and bottom shadow and border, plus a fixed 4. With height 30,
            // distance 2, no shadow and borders of 1, that is 120 + 6 + 0 + 2 + 4 = 132.
            Size levelSize = new Size(this.GetValue().LevelMenuStyle.ButtonsWidth + this.GetValue().LevelMenuStyle.BoxShadow.DimensionLeft + this.GetValue().LevelMenuStyle.BoxShadow.DimensionRight + this.GetValue().LevelMenuStyle.BoxBorder.Width.Left + this.GetValue().LevelMenuStyle.BoxBorder.Width.Right,
              this.GetValue().LevelMenuStyle.ButtonsHeight * 4 + this.GetValue().LevelMenuStyle.ButtonsDistance * 3 + this.GetValue().LevelMenuStyle.BoxShadow.DimensionTop + this.GetValue().LevelMenuStyle.BoxShadow.DimensionBottom + this.GetValue().LevelMenuStyle.BoxBorder.Width.Top + this.GetValue().LevelMenuStyle.BoxBorder.Width.Bottom + 4);

            preview.Image = new Bitmap(levelSize.Width, levelSize.Height);

            using (var g = Graphics.FromImage(preview.Image))
            {
                // logoPictureBox's BackColor is passed as the color argument to
                // RenderLevelMenuImage.
                g.DrawImage(this.RenderLevelMenuImage(levelSize, this.logoPictureBox.BackColor), 0, 0);
            }

            this.itemBounds = new Dictionary<ObjectMenuCustomization, Rectangle>();

            // Unlike the main and responsive rectangles, the level rectangles take no width or
            // direction arguments.
            foreach (var item in this.GetValue().getLevelPreviewRectangles())
                this.itemBounds.Add(item.Key, item.Value);
        }
        else if (this.overlayBehavior.Checked)
        {
            // The responsive controls are applied first, as in the level branch.
            this.ApplyResponsiveMenuStyle();

            // The preview widens to the host panel's width minus the buttons and 20 pixels,
            // floored at zero. A 600 panel with 200 wide buttons gives 380; a 150 panel gives 0.
            int extraWidth = Math.Max(this.layoutHostPanel.Width - this.GetValue().ResponsiveMenuStyle.ButtonsWidth - 20, 0);
            // Fixed extra height in pixels added below the buttons.
            int bottomMargin = 60;
            // Line height is 0 when the line color converts to Transparent, 8 for Dotted or
            // Dashed, and 4 for other styles. The test uses System.Drawing.Color equality, which
            // compares more than the ARGB value, so only a color equal to Color.Transparent in
            // that sense yields 0.
            int separationLineHeight = this.GetValue().ResponsiveMenuStyle.SeparationLineStyle.Color.ToColor() == System.Drawing.Color.Transparent
                ? 0
                : (this.GetValue().ResponsiveMenuStyle.SeparationLineStyle.Style == LineStyle.Dotted || this.GetValue().ResponsiveMenuStyle.SeparationLineStyle.Style == LineStyle.Dashed ? 8 : 4);

            // Height stacks four buttons, three gaps, the top and bottom border, the line height
            // and the 60 pixel margin. With height 40, distance 0, no border and a visible Dashed
            // line, that is 160 + 0 + 0 + 8 + 60 = 228.
            Size responsiveSize = new Size(this.GetValue().ResponsiveMenuStyle.ButtonsWidth + this.GetValue().ResponsiveMenuStyle.BoxBorderStyle.Width.Left + this.GetValue().ResponsiveMenuStyle.BoxBorderStyle.Width.Right + extraWidth,
              this.GetValue().ResponsiveMenuStyle.ButtonsHeight * 4 + this.GetValue().ResponsiveMenuStyle.ButtonsDistance * 3 + this.GetValue().ResponsiveMenuStyle.BoxBorderStyle.Width.Top + this.GetValue().ResponsiveMenuStyle.BoxBorderStyle.Width.Bottom + separationLineHeight + bottomMargin);

            preview.Image = new Bitmap(responsiveSize.Width, responsiveSize.Height);

            using (var g = Graphics.FromImage(preview.Image))
            {
                // The whole bitmap size is passed, including extraWidth and the bottom margin.
                g.DrawImage(this.RenderResponsiveMenuImage(preview.Image.Size, this.logoPictureBox.BackColor), 0, 0);
            }

            this.itemBounds = new Dictionary<ObjectMenuCustomization, Rectangle>();

            // extraWidth and the direction are passed to the model so its rectangles line up with
            // the widened image.
            foreach (var item in this.GetValue().getResponsivePreviewRectangles(extraWidth, this.isRightToLeft))
                this.itemBounds.Add(item.Key, item.Value);
        }

        // The finished preview, or a null image when no mode was checked, is handed to
        // DisplayPreview through InvokeSafely.
        ImageHelpers.InvokeSafely(this, new Action(preview.DisplayPreview));
    }

    /// <summary>
    /// Turns a click on the preview into a selection in the current mode's part dropdown, using the
    /// rectangles from the last RenderPreview.
    /// </summary>
    private void HandlePreviewMouseDown(object sender, MouseEventArgs e)
    {
        // A separate found flag is needed because the initial MenuBox is itself a valid key and so
        // cannot mark a miss.
        ObjectMenuCustomization objectType = ObjectMenuCustomization.MenuBox;
        bool found = false;

        // The first rectangle containing the point, in the dictionary's enumeration order, wins,
        // so overlapping rectangles resolve to whichever is enumerated first.
        foreach (var item in this.itemBounds)
            if (item.Value.Contains(e.Location))
            {
                objectType = item.Key;
                found = true;
                break;
            }

        // A click outside every rectangle changes nothing.
        if (!found)
            return;

        // The mode checks follow the same order as in RenderPreview, so each switch matches the
        // kind of rectangles that were built.
        if (this.mainMenuChanged.Checked)
        {
            // In main-menu mode index 5 is MenuIcon; any kind not listed leaves the dropdown as it
            // was.
            switch (objectType)
            {
                case ObjectMenuCustomization.MenuBox:
                    this.menuLayoutEditor.DropDownIndex = 0;
                    break;
                case ObjectMenuCustomization.NormalButton:
                    this.menuLayoutEditor.DropDownIndex = 1;
                    break;
                case ObjectMenuCustomization.HoverButton:
                    this.menuLayoutEditor.DropDownIndex = 2;
                    break;
                case ObjectMenuCustomization.CurrentButton:
                    this.menuLayoutEditor.DropDownIndex = 3;
                    break;
                case ObjectMenuCustomization.SeparatorButton:
                    this.menuLayoutEditor.DropDownIndex = 4;
                    break;
                case ObjectMenuCustomization.MenuIcon:
                    this.menuLayoutEditor.DropDownIndex = 5;
                    break;
            }
        }
        else if (this.levelMenuBehavior.Checked)
        {
            // Level and overlay modes use index 5 for SeparationLine instead of MenuIcon.
            switch (objectType)
            {
                case ObjectMenuCustomization.MenuBox:
                    this.levelSelection.DropDownIndex = 0;
                    break;
                case ObjectMenuCustomization.NormalButton:
                    this.levelSelection.DropDownIndex = 1;
                    break;
                case ObjectMenuCustomization.HoverButton:
                    this.levelSelection.DropDownIndex = 2;
                    break;
                case ObjectMenuCustomization.CurrentButton:
                    this.levelSelection.DropDownIndex = 3;
                    break;
                case ObjectMenuCustomization.SeparatorButton:
                    this.levelSelection.DropDownIndex = 4;
                    break;
                case ObjectMenuCustomization.SeparationLine:
                    this.levelSelection.DropDownIndex = 5;
                    break;
            }
        }
        else if (this.overlayBehavior.Checked)
        {
            switch (objectType)
            {
                case ObjectMenuCustomization.MenuBox:
                    this.buttonTypeBox.DropDownIndex = 0;
                    break;
                case ObjectMenuCustomization.NormalButton:
                    this.buttonTypeBox.DropDownIndex = 1;
                    break;
                case ObjectMenuCustomization.HoverButton:
                    this.buttonTypeBox.DropDownIndex = 2;
                    break;
                case ObjectMenuCustomization.CurrentButton:
                    this.buttonTypeBox.DropDownIndex = 3;
                    break;
                case ObjectMenuCustomization.SeparatorButton:
                    this.buttonTypeBox.DropDownIndex = 4;
                    break;
                case ObjectMenuCustomization.SeparationLine:
                    this.buttonTypeBox.DropDownIndex = 5;
                    break;
            }
        }
    }


    /// <summary>
    /// Inverse of IndexToTextStyle: Normal and any unlisted value map to 0, and Italic round-trips
    /// as 3 and back.
    /// </summary>
    private int TextStyleToIndex(MenuButtonTextStyle styleAlign)
    {
        switch (styleAlign)
        {
            case MenuButtonTextStyle.Underline:
                return 1;
            case MenuButtonTextStyle.StrikeThrough:
                return 2;
            case MenuButtonTextStyle.Italic:
                return 3;
        }

        return 0;
    }
    private MenuButtonTextStyle IndexToTextStyle(int styleAlign)
    {
        switch (styleAlign)
        {
            case 1:
                return MenuButtonTextStyle.Underline;
            case 2:
                return MenuButtonTextStyle.StrikeThrough;
            case 3:
                return MenuButtonTextStyle.Italic;
        }

        return MenuButtonTextStyle.Normal;
    }
    /// <summary>
    /// Center maps to 1, Right to 2, and Left or any other value to 0, matching IndexToAlignment.
    /// </summary>
    private int AlignmentToIndex(Alignment styleAlign)
    {
        switch (styleAlign)
        {
            case Alignment.Center:
                return 1;
            case Alignment.Right:
                return 2;
        }

        return 0;
    }
    /// <summary>
    /// Indexes outside 1 and 2, such as -1, fall back to Left.
    /// </summary>
    private Alignment IndexToAlignment(int styleAlign)
    {
        switch (styleAlign)
        {
            case 1:
                return Alignment.Center;
            case 2:
                return Alignment.Right;
        }

        return Alignment.Left;
    }
    /// <summary>
    /// Clear and any unlisted style map to 0; IndexToLineStyle reverses the 1 to 4 mapping.
    /// </summary>
    private int LineStyleToIndex(LineStyle styleLine)
    {
        switch (styleLine)
        {
            case LineStyle.Solid:
                return 1;
            case LineStyle.Double:
                return 2;
            case LineStyle.Dashed:
                return 3;
            case LineStyle.Dotted:
                return 4;
        }

        return 0;
    }
    private LineStyle IndexToLineStyle(int styleLine)
    {
        switch (styleLine)
        {
            case 1:
                return LineStyle.Solid;
            case 2:
                return LineStyle.Double;
            case 3:
                return LineStyle.Dashed;
            case 4:
                return LineStyle.Dotted;
        }

        return LineStyle.Clear;
    }
    /// <summary>
    /// The indexes are not in the order the cases are listed: DiagonalRight is 1, OverContent 2 and
    /// DiagonalLeft 3, with DownContent and all others at 0. IndexToDirection uses the same
    /// numbers, so DiagonalLeft goes to 3 and back.
    /// </summary>
    private int DirectionToIndex(Direction stylePosition)
    {
        switch (stylePosition)
        {
            case Direction.DiagonalRight:
                return 1;
            case Direction.DiagonalLeft:
                return 3;
            case Direction.OverContent:
                return 2;
        }

        return 0;
    }
    private Direction IndexToDirection(int stylePosition)
    {
        switch (stylePosition)
        {
            case 1:
                return Direction.DiagonalRight;
            case 2:
                return Direction.OverContent;
            case 3:
                return Direction.DiagonalLeft;
        }

        return Direction.DownContent;
    }
    /// <summary>
    /// Responsive effects use 1 to 6, with None and unlisted values at 0; IndexToResponsiveEffect
    /// reverses the mapping.
    /// </summary>
    private int ResponsiveEffectToIndex(ResponsiveMenuEffectType styleEffect)
    {
        switch (styleEffect)
        {
            case ResponsiveMenuEffectType.SlideToLeft:
                return 1;
            case ResponsiveMenuEffectType.SlideToRight:
                return 2;
            case ResponsiveMenuEffectType.Grow:
                return 3;
            case ResponsiveMenuEffectType.SlideToUp:
                return 4;
            case ResponsiveMenuEffectType.SlideToDown:
                return 5;
            case ResponsiveMenuEffectType.FadeIn:
                return 6;
        }

        return 0;
    }
    private ResponsiveMenuEffectType IndexToResponsiveEffect(int styleEffect)
    {
        switch (styleEffect)
        {
            case 1:
                return ResponsiveMenuEffectType.SlideToLeft;
            case 2:
                return ResponsiveMenuEffectType.SlideToRight;
            case 3:
                return ResponsiveMenuEffectType.Grow;
            case 4:
                return ResponsiveMenuEffectType.SlideToUp;
            case 5:
                return ResponsiveMenuEffectType.SlideToDown;
            case 6:
                return ResponsiveMenuEffectType.FadeIn;
        }

        return ResponsiveMenuEffectType.None;
    }
    /// <summary>
    /// Level effects share the responsive numbering for 1 to 6 and add StaticFade at 7.
    /// </summary>
    private int LevelEffectToIndex(LevelMenuEffectType styleEffect)
    {
        switch (styleEffect)
        {
            case LevelMenuEffectType.SlideToLeft:
                return 1;
            case LevelMenuEffectType.SlideToRight:
                return 2;
            case LevelMenuEffectType.Grow:
                return 3;
            case LevelMenuEffectType.SlideToUp:
                return 4;
            case LevelMenuEffectType.SlideToDown:
                return 5;
            case LevelMenuEffectType.FadeIn:
                return 6;
            case LevelMenuEffectType.StaticFade:
                return 7;
        }

        return 0;
    }
    /// <summary>
    /// Index 0, or any index outside 1 to 7, returns None.
    /// </summary>
    private LevelMenuEffectType IndexToLevelEffect(int styleEffect)
    {
        switch (styleEffect)
        {
            case 1:
                return LevelMenuEffectType.SlideToLeft;
            case 2:
                return LevelMenuEffectType.SlideToRight;
            case 3:
                return LevelMenuEffectType.Grow;
            case 4:
                return LevelMenuEffectType.SlideToUp;
            case 5:
                return LevelMenuEffectType.SlideToDown;
            case 6:
                return LevelMenuEffectType.FadeIn;
            case 7:
                return LevelMenuEffectType.StaticFade;
        }

        return LevelMenuEffectType.None;
    }

    #endregion Event Methods

    #endregion Methods
}
