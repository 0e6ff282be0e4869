/*
 * Edits the style of a menu object inside a designer form. MoveNext fills the drop-down lists and
 * image lists with localized entries and bitmaps. MovePrevious resets the controls to fixed
 * defaults, loads the main-menu values from GetValue() into the field editors and renders a
 * preview. CanClose stores the edits according to which of three mode buttons is checked. Both
 * load methods set isRefreshing to false while they set the controls and back to true when they
 * finish, and every value is read and written through a fresh GetValue() call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects.Menu;
using NorroTor.Core.DataTypes;

public sealed partial class MenuStyleEditor : MenuObjectView
{
	/// <summary>
	/// False while LoadMainMenuSettings, LoadLevelMenuSettings or MovePrevious are setting the
	/// controls from the model, and true once they finish. MovePrevious sets it to true only after
	/// LoadMainMenuSettings returns, so the closing RenderPreview call runs with it true.
	/// </summary>
	private bool isRefreshing;

	private Dictionary<ObjectMenuCustomization, Rectangle> itemBounds;

	/// <summary>
	/// Read from the project's content direction once, in the constructor. MoveNext uses it to swap
	/// the labels of two positions in both opening-direction lists, so a change of direction after
	/// construction does not reach those lists.
	/// </summary>
	private bool isRightToLeft;

	private System.ComponentModel.IContainer components;

	/// <summary>
	/// One of three mode buttons, with mainMenuChanged and overlayBehavior. MovePrevious unchecks
	/// it, and CanClose runs ApplyLevelMenuStyle for it only when mainMenuChanged is unchecked.
	/// </summary>
	private ImageButton levelMenuBehavior;

	/// <summary>
	/// Checked by MovePrevious. While it is checked, CanClose runs SaveMainMenuSettings and ignores
	/// the other two mode buttons.
	/// </summary>
	private ImageButton mainMenuChanged;

	private SeparatorLabel menuStyleSelector;

	private System.Windows.Forms.Panel mainMenuPanel;

	/// <summary>
	/// Third mode button. CanClose reaches its ApplyResponsiveMenuStyle branch only when the other
	/// two buttons are unchecked.
	/// </summary>
	private ImageButton overlayBehavior;

	private System.Windows.Forms.Panel contentPanel;

	private DynamicFieldControl boxPaddingEditor;

	private DynamicFieldControl boxBorderWidthEditor;

	private DynamicFieldControl boxBorderRadiusEditor;

	private DynamicFieldControl boxBorderColorsEditor;

	private DynamicFieldControl boxBackgroundEditor;

	/// <summary>
	/// The designer does not create a control under this name. The constructor points it at
	/// menuLayoutEditor, MoveNext gives it six entries, and MovePrevious selects position 1.
	/// </summary>
	private DynamicFieldControl mainMenuTypeEditor;

	private SeparatorLabel mainMenuLayoutBox;

	private System.Windows.Forms.Panel mainMenuEditorPanel;

	private DynamicFieldControl textAlignmentEditor;

	private DynamicFieldControl textFontEditor;

	private SeparatorLabel mainMenuStyleBox;

	private DynamicFieldControl buttonBorderRadiusEditor;

	private DynamicFieldControl buttonBorderWidthEditor;

	private DynamicFieldControl buttonDistanceEditor;

	private DynamicFieldControl buttonPaddingEditor;

	private DynamicFieldControl buttonWidthEditor;

	private SeparatorLabel alignmentBox;

	private DynamicFieldControl alignmentEditor;

	private DynamicFieldControl rootNodeEditor;

	private SeparatorLabel orientationBox;

	/// <summary>
	/// Hidden by both MovePrevious and LoadLevelMenuSettings, together with mainMenuDetailsPanel.
	/// </summary>
	private System.Windows.Forms.Panel levelMenuPanel;

	private SeparatorLabel levelBox;

	private DynamicFieldControl openingDirectionEditor;

	private DynamicFieldControl responsiveOpeningEffect;

	private ActionLabel hamburgerToggle;

	private SeparatorLabel separatorBox;

	private DynamicFieldControl buttonImageEditor;

	private SeparatorLabel hoverEffectBox;

	private DynamicFieldControl currentButtonEditor;

	private DynamicFieldControl responsiveButtonsPadding;

	private DynamicFieldControl hoverEditor;

	private SeparatorLabel currentBox;

	private DynamicFieldControl hamburgerBackgroundEditor;

	private DynamicFieldControl hamburgerTextEditor;

	private System.Windows.Forms.Panel mainMenuDetailsPanel;

	/// <summary>
	/// Gets the same six strings as levelSelection. These differ from mainMenuTypeEditor's list
	/// only in the last entry. MovePrevious selects position 1.
	/// </summary>
	private DynamicFieldControl buttonTypeBox;

	private SeparatorLabel hoverTextBox;

	private System.Windows.Forms.Panel hoverPanel;

	private System.Windows.Forms.Panel currentPanel;

	private DynamicFieldControl defaultBackgroundColorEditor;

	private DynamicFieldControl defaultBorderColorsEditor;

	private DynamicFieldControl defaultTextColorEditor;

	private DynamicFieldControl defaultBackgroundImageEditor;

	private System.Windows.Forms.Panel defaultPanel;

	private DynamicFieldControl hoverBackgroundImageEditor;

	private DynamicFieldControl hoverTextColorEditor;

	private DynamicFieldControl hoverBackgroundColorEditor;

	private DynamicFieldControl hoverBorderColorsEditor;

	private DynamicFieldControl hoverEffectEditor;

	private System.Windows.Forms.Panel hoverButtonPanel;

	private DynamicFieldControl currentBackgroundImageEditor;

	private DynamicFieldControl currentTextColorEditor;

	private DynamicFieldControl currentBackgroundColorEditor;

	private DynamicFieldControl currentBorderColorsEditor;

	private DynamicFieldControl currentTextStyleVariationEditor;

	private System.Windows.Forms.Panel logPanel4;

	private DynamicFieldControl separatorTextStyleVariationEditor;

	private DynamicFieldControl separatorBackgroundImageEditor;

	private DynamicFieldControl separatorTextColorEditor;

	private DynamicFieldControl separatorBackgroundColorEditor;

	private DynamicFieldControl separatorBorderColorsEditor;

	private ActionLabel currentAsHoverToggle;

	private System.Windows.Forms.Panel levelDetailsPanel;

	private System.Windows.Forms.Panel levelContentPanel;

	private DynamicFieldControl levelSeparatorTextStyleVariationEditor;

	private DynamicFieldControl levelSeparatorBackgroundImageEditor;

	private DynamicFieldControl levelSeparatorTextColorEditor;

	private DynamicFieldControl levelSeparatorBackgroundColorEditor;

	private System.Windows.Forms.Panel levelSeparatorPanel;

	private DynamicFieldControl defaultBackgroundImage;

	private DynamicFieldControl defaultTextColor;

	private DynamicFieldControl defaultBackgroundColor;

	private System.Windows.Forms.Panel levelHoverPanel;

	private DynamicFieldControl boxBackgroundColor;

	private DynamicFieldControl boxBorderWidth;

	private DynamicFieldControl boxBorderColors;

	private DynamicFieldControl boxBorderRadius;

	/// <summary>
	/// Six entries, filled in the same order as buttonTypeBox. MovePrevious selects position 1, and
	/// neither load method reads or writes it.
	/// </summary>
	private DynamicFieldControl levelSelection;

	private SeparatorLabel levelAlignmentBox;

	private System.Windows.Forms.Panel levelHoverEditorPanel;

	private DynamicFieldControl hoverTextVariation;

	private DynamicFieldControl hoverBackgroundImage;

	private DynamicFieldControl hoverTextColor;

	private DynamicFieldControl hoverBackgroundColor;

	private System.Windows.Forms.Panel levelMenuEditorPanel;

	private DynamicFieldControl levelShowHideEffect;

	/// <summary>
	/// Three entries. LoadLevelMenuSettings selects the stored OpeningDirection value minus one,
	/// and positions 1 and 2 swap labels for right-to-left content.
	/// </summary>
	private DynamicFieldControl levelOpeningDirection;

	private DynamicFieldControl levelButtonAlignment;

	private DynamicFieldControl levelButtonFont;

	private SeparatorLabel levelButtonBox;

	private DynamicFieldControl levelButtonsDistance;

	private DynamicFieldControl levelButtonsPadding;

	private DynamicFieldControl levelButtonsWidth;

	private SeparatorLabel levelTypeBox;

	/// <summary>
	/// Holds two entries. LoadLevelMenuSettings selects 1 for any nonzero LevelMenuStyle.Type and 0
	/// for zero, so every nonzero type shows as the same entry.
	/// </summary>
	private DynamicFieldControl gateState;

	private SeparatorLabel levelHoverBox;

	private DynamicFieldControl gateButton;

	private System.Windows.Forms.Panel levelSeparationPanel;

	private DynamicFieldControl separationLineColor;

	private DynamicFieldControl separationLinePercentWidth;

	/// <summary>
	/// One entry per LineStyle member, added by the loop in MoveNext. LoadLevelMenuSettings selects
	/// a position through LineStyleToIndex.
	/// </summary>
	private DynamicFieldControl separationLineStyle;

	private System.Windows.Forms.Panel keyPanel4;

	private DynamicFieldControl levelCurrentStyleEditor;

	private DynamicFieldControl levelCurrentTextEditor;

	private DynamicFieldControl levelCurrentBackgroundEditor;

	private System.Windows.Forms.Panel keyPanel1;

	private DynamicFieldControl levelCurrentBorderEditor;

	private DynamicFieldControl levelCurrentTextColorEditor;

	private System.Windows.Forms.Panel keyPanel5;

	private DynamicFieldControl levelHamburgerBackgroundEditor;

	private DynamicFieldControl levelHamburgerTextEditor;

	private System.Windows.Forms.Panel hamburgerPanel;

	private DynamicFieldControl hamburgerTextStyleVariationEditor;

	private DynamicFieldControl hamburgerBackgroundColorEditor;

	private DynamicFieldControl hamburgerBorderColorsEditor;

	private System.Windows.Forms.Panel hamburgerDetailsPanel;

	private DynamicFieldControl hamburgerBackgroundImageEditor;

	private DynamicFieldControl hamburgerTextColorEditor;

	private DynamicFieldControl hamburgerSeparatorEditor;

	private DynamicFieldControl hamburgerMenuStyleEditor;

	private System.Windows.Forms.PictureBox logoPictureBox;

	private DynamicFieldControl boxShadowEditor;

	private DynamicFieldControl lineStyleEditor;

	private DynamicFieldControl hoverTextStyleVariationEditor;

	private DynamicFieldControl hamburgerAlignmentEditor;

	private System.Windows.Forms.Panel hamburgerAlignmentPanel;

	private ActionLabel hamburgerAutoToggle;

	private DynamicFieldControl levelHamburgerStyleEditor;

	private DynamicFieldControl hamburgerHoverEditor;

	private DynamicFieldControl hamburgerCurrentEditor;

	private DynamicFieldControl hamburgerDefaultEditor;

	/// <summary>
	/// Filled in MoveNext with six bitmaps. The list differs from levelMenuImages and
	/// hamburgerImages only in its last bitmap.
	/// </summary>
	private System.Windows.Forms.ImageList mainMenuImages;

	private System.Windows.Forms.ImageList levelMenuImages;

	private System.Windows.Forms.ImageList hamburgerImages;

	/// <summary>
	/// Holds two bitmaps, added in MoveNext.
	/// </summary>
	private System.Windows.Forms.ImageList alignmentImages;

	private DynamicFieldControl hamburgerImageEditor;

	private System.Windows.Forms.Panel hamburgerImagePanel;

	private ActionLabel currentButtonAsHover;

	private DynamicFieldControl currentTextVariation;

	private DynamicFieldControl currentBackgroundImage;

	private DynamicFieldControl currentTextColor;

	private DynamicFieldControl currentBackgroundColor;

	private ActionLabel hamburgerAlwaysVisibleToggle;

	private System.Windows.Forms.Panel hamburgerTogglePanel;

	private ActionLabel hamburgerAsDefaultToggle;

	/// <summary>
	/// This group of four editors with the 2 suffix is the one LoadMainMenuSettings and
	/// SaveMainMenuSettings bind to MainMenuStyle.HamburgerButtonStyle. The similarly named editors
	/// without the suffix are not used by those methods.
	/// </summary>
	private DynamicFieldControl hamburgerBackgroundImageEditor2;

	private DynamicFieldControl hamburgerTextColorEditor2;

	private DynamicFieldControl hamburgerBackgroundColorEditor2;

	private DynamicFieldControl hamburgerBorderColorsEditor2;

	private System.Windows.Forms.Panel hamburgerBottomPanel;

	/// <summary>
	/// LoadMainMenuSettings shows this panel and LoadLevelMenuSettings hides it. layoutPanel is
	/// always set to the opposite value, so after either load exactly one of the two is visible.
	/// </summary>
	private System.Windows.Forms.TableLayoutPanel levelLayoutPanel;

	private System.Windows.Forms.TableLayoutPanel layoutPanel;

	private System.Windows.Forms.Panel layoutHostPanel;

	private System.Windows.Forms.PictureBox previewPictureBox;

	private SeparatorLabel hamburgerAlignmentBox;

	private System.Windows.Forms.Panel footerPanel;

	private System.Windows.Forms.Panel headerPanel;

	private ActionLabel hoverEnabledToggle;

	public MenuStyleEditor()
	{
		// Must run first, because it creates menuLayoutEditor (aliased on the next line) and the
		// child controls that are localized below.
		InitializeComponent();
		// The main menu's list of parts that the code fills is the designer's menu layout list.
		mainMenuTypeEditor = menuLayoutEditor;
		// Replaces the designer text of the child controls through ControlLocalizer. The second
		// argument is one resource string resolved by number. The drop-down entries are added
		// later, in MoveNext, and are translated one by one there.
		ControlLocalizer.LocalizeControls(base.Controls, StringResolver.GetString(1998768586));
		isRightToLeft = ProjectProvider.Project.WebsiteContentDirectionRTL;
	}

	/// <summary>
	/// Appends every drop-down entry and every image-list bitmap. Nothing is cleared first, so each
	/// call adds another full set. The order of the Add calls fixes each entry's index. The load
	/// and save methods and helpers such as TextStyleToIndex, ToEffectIndex and LevelEffectToIndex
	/// work in those indices, so reordering an entry here changes which stored value that position
	/// stands for.
	/// </summary>
	public override void MoveNext()
	{
		// The base step runs before any list is filled.
		base.MoveNext();
		// Two entries. LoadLevelMenuSettings only ever selects 0 or 1 here.
		gateState.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768603)));
		gateState.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768519)));
		alignmentImages.Images.Add(ImageResources.GetBitmap172());
		alignmentImages.Images.Add(ImageResources.GetBitmap179());
		// Three entries. LoadLevelMenuSettings maps the stored OpeningDirection value v to
		// position v - 1, so value 1 selects this first entry.
		levelOpeningDirection.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660568)));
		// Positions 1 and 2 trade labels when isRightToLeft is true, while the index each position
		// maps to stays the same. In right-to-left mode, position 1 shows the label that position
		// 2 shows otherwise.
		levelOpeningDirection.DropDownItems.Add(ControlLocalizer.Translate(isRightToLeft ? StringResolver.GetString(1998660494) : StringResolver.GetString(1998660598)));
		levelOpeningDirection.DropDownItems.Add(ControlLocalizer.Translate(isRightToLeft ? StringResolver.GetString(1998660598) : StringResolver.GetString(1998660494)));
		// Eight entries. LevelEffectToIndex must return a position from 0 to 7 for
		// LoadLevelMenuSettings to select a real entry.
		levelShowHideEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768564)));
		levelShowHideEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768209)));
		levelShowHideEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768242)));
		levelShowHideEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768140)));
		levelShowHideEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768176)));
		levelShowHideEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768339)));
		levelShowHideEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768370)));
		levelShowHideEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768269)));
		// Each text style variation list gets the same four strings in the same order. This lets
		// TextStyleToIndex and IndexToTextStyle use one mapping for all of them.
		levelSeparatorTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768304)));
		levelSeparatorTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767945)));
		levelSeparatorTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767974)));
		levelSeparatorTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767997)));
		hoverTextVariation.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768304)));
		hoverTextVariation.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767945)));
		hoverTextVariation.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767974)));
		hoverTextVariation.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767997)));
		// Position j is labelled with the resolved prefix plus (LineStyle)j. That text is a member
		// name only when some LineStyle member has the value j, so the positions line up with the
		// enum while its values run 0, 1, 2 and so on.
		for (int j = 0; j < Enum.GetValues(typeof(LineStyle)).Length; j++)
		{
			separationLineStyle.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767900) + ((LineStyle)j)));
		}
		// Two entries, swapped for right-to-left content the same way as positions 1 and 2 of
		// levelOpeningDirection.
		openingDirectionEditor.DropDownItems.Add(ControlLocalizer.Translate(isRightToLeft ? StringResolver.GetString(1998660494) : StringResolver.GetString(1998660598)));
		openingDirectionEditor.DropDownItems.Add(ControlLocalizer.Translate(isRightToLeft ? StringResolver.GetString(1998660598) : StringResolver.GetString(1998660494)));
		// Seven entries. Several of the strings are shared with levelShowHideEffect, but their
		// order is not.
		responsiveOpeningEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768564)));
		responsiveOpeningEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768242)));
		responsiveOpeningEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767927)));
		responsiveOpeningEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768080)));
		responsiveOpeningEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768115)));
		responsiveOpeningEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768370)));
		responsiveOpeningEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768013)));
		// Six entries through the alias set in the constructor. MovePrevious selects position 1.
		mainMenuTypeEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768046)));
		mainMenuTypeEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767689)));
		mainMenuTypeEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767717)));
		mainMenuTypeEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767619)));
		mainMenuTypeEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767644)));
		mainMenuTypeEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767679)));
		// Six bitmaps, in the same resource order as levelMenuImages except for the last one.
		mainMenuImages.Images.Add(ImageResources.GetBitmap468());
		mainMenuImages.Images.Add(ImageResources.GetBitmap174());
		mainMenuImages.Images.Add(ImageResources.GetBitmap176());
		mainMenuImages.Images.Add(ImageResources.GetBitmap175());
		mainMenuImages.Images.Add(ImageResources.GetBitmap178());
		mainMenuImages.Images.Add(ImageResources.GetBitmap173());
		levelSelection.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768046)));
		levelSelection.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767689)));
		levelSelection.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767717)));
		levelSelection.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767619)));
		levelSelection.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767644)));
		levelSelection.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767836)));
		// The same six bitmaps in the same order are also added to hamburgerImages below.
		levelMenuImages.Images.Add(ImageResources.GetBitmap468());
		levelMenuImages.Images.Add(ImageResources.GetBitmap174());
		levelMenuImages.Images.Add(ImageResources.GetBitmap176());
		levelMenuImages.Images.Add(ImageResources.GetBitmap175());
		levelMenuImages.Images.Add(ImageResources.GetBitmap178());
		levelMenuImages.Images.Add(ImageResources.GetBitmap177());
		buttonTypeBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768046)));
		buttonTypeBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767689)));
		buttonTypeBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767717)));
		buttonTypeBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767619)));
		buttonTypeBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767644)));
		buttonTypeBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767836)));
		hamburgerImages.Images.Add(ImageResources.GetBitmap468());
		hamburgerImages.Images.Add(ImageResources.GetBitmap174());
		hamburgerImages.Images.Add(ImageResources.GetBitmap176());
		hamburgerImages.Images.Add(ImageResources.GetBitmap175());
		hamburgerImages.Images.Add(ImageResources.GetBitmap178());
		hamburgerImages.Images.Add(ImageResources.GetBitmap177());
		levelCurrentStyleEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768304)));
		levelCurrentStyleEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767945)));
		levelCurrentStyleEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767974)));
		levelCurrentStyleEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767997)));
		hamburgerTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768304)));
		hamburgerTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767945)));
		hamburgerTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767974)));
		hamburgerTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767997)));
		levelHamburgerStyleEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768304)));
		levelHamburgerStyleEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767945)));
		levelHamburgerStyleEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767974)));
		levelHamburgerStyleEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767997)));
		// The same per-member labels as separationLineStyle, built by the same loop.
		for (int k = 0; k < Enum.GetValues(typeof(LineStyle)).Length; k++)
		{
			lineStyleEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767900) + ((LineStyle)k)));
		}
		// Eleven entries. ToEffectIndex and ToEffectType convert between MainMenuStyle.HoverEffect
		// and positions 0 to 10 of this list.
		hoverEffectEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767744)));
		hoverEffectEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767782)));
		hoverEffectEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767428)));
		hoverEffectEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767468)));
		hoverEffectEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767383)));
		hoverEffectEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767417)));
		hoverEffectEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767590)));
		hoverEffectEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767506)));
		hoverEffectEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767544)));
		hoverEffectEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767200)));
		hoverEffectEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767122)));
		currentTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768304)));
		currentTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767945)));
		currentTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767974)));
		currentTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767997)));
		hoverTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768304)));
		hoverTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767945)));
		hoverTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767974)));
		hoverTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767997)));
		separatorTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768304)));
		separatorTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767945)));
		separatorTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767974)));
		separatorTextStyleVariationEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767997)));
		currentTextVariation.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998768304)));
		currentTextVariation.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767945)));
		currentTextVariation.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767974)));
		currentTextVariation.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998767997)));
	}

	/// <summary>
	/// Puts the form into its starting state: main-menu mode checked, fixed panel visibility,
	/// drop-downs at fixed positions, then the main-menu values loaded and a preview drawn. The
	/// indices set here assume MoveNext has already filled the lists; otherwise positions such as 1
	/// would name no entry.
	/// </summary>
	public override void MovePrevious()
	{
		base.MovePrevious();
		isRefreshing = false;
		// Leaves CanClose on the SaveMainMenuSettings branch unless another mode button is checked
		// before closing.
		mainMenuChanged.Checked = true;
		levelMenuBehavior.Checked = (overlayBehavior.Checked = false);
		// Each chained assignment gives both controls the same value.
		mainMenuEditorPanel.Visible = (contentPanel.Visible = true);
		levelMenuEditorPanel.Visible = (levelDetailsPanel.Visible = true);
		levelMenuPanel.Visible = (mainMenuDetailsPanel.Visible = false);
		// Several of these defaults belong to lists that LoadMainMenuSettings does not read, such
		// as levelSelection, gateState and buttonTypeBox. For those lists the values set here are
		// the ones that stay in effect after this method.
		mainMenuTypeEditor.DropDownIndex = 1;
		// Only lasts until LoadMainMenuSettings below replaces it with GetValue().Alignment; the
		// same holds for hamburgerAlignmentEditor on the next line.
		alignmentEditor.HorizontalAlignment = Alignment.Left;
		hamburgerAlignmentEditor.HorizontalAlignment = Alignment.Left;
		levelSelection.DropDownIndex = 1;
		levelOpeningDirection.DropDownIndex = 0;
		levelShowHideEffect.DropDownIndex = 0;
		gateState.DropDownIndex = 0;
		levelSeparatorTextStyleVariationEditor.DropDownIndex = 0;
		hoverTextVariation.DropDownIndex = 0;
		separationLineStyle.DropDownIndex = 0;
		buttonTypeBox.DropDownIndex = 1;
		responsiveOpeningEffect.DropDownIndex = 0;
		// Loading comes after the defaults, so any control set both here and in the load keeps the
		// stored value.
		LoadMainMenuSettings();
		isRefreshing = true;
		// Drawn only after isRefreshing is true and the controls hold the loaded values.
		RenderPreview();
	}

	/// <summary>
	/// Stores the edits of the checked mode and then returns whatever base.CanClose returns. The
	/// store step runs whether or not the base class then allows closing, and when none of the
	/// three buttons is checked nothing is stored.
	/// </summary>
	public override bool CanClose()
	{
		// The buttons are tested in this fixed order and only the first checked one counts. If two
		// are checked, only the earlier branch runs.
		if (mainMenuChanged.Checked)
		{
			SaveMainMenuSettings();
		}
		else if (levelMenuBehavior.Checked)
		{
			ApplyLevelMenuStyle();
		}
		else if (overlayBehavior.Checked)
		{
			ApplyResponsiveMenuStyle();
		}
		return base.CanClose();
	}

	/// <summary>
	/// Copies the root node, both alignments, the hamburger visibility flag and the MainMenuStyle
	/// values from GetValue() into the main-menu editors. Background images are stored as source
	/// ids and are turned back into source objects through the project's SourcesManager.
	/// </summary>
	private void LoadMainMenuSettings()
	{
		isRefreshing = false;
		SourcesManager sources = ProjectProvider.Project.Sources;
		// Shows the main-menu layout and hides the level one; LoadLevelMenuSettings does the
		// reverse.
		levelLayoutPanel.Visible = true;
		layoutPanel.Visible = false;
		rootNodeEditor.LevelId = GetValue().RootNodeID;
		alignmentEditor.HorizontalAlignment = GetValue().Alignment;
		hamburgerAlignmentEditor.HorizontalAlignment = GetValue().HamburgerAlignment;
		hamburgerAlwaysVisibleToggle.Checked = GetValue().HamburgerAlwaysVisible;
		buttonWidthEditor.NumericValue = GetValue().MainMenuStyle.ButtonsWidth;
		// Only the Left and Top of ButtonsPadding reach the editor, as X and Y. For example, a
		// padding with Left 6 and Top 3 shows as the point (6, 3).
		buttonPaddingEditor.MarginLocation = new Point(GetValue().MainMenuStyle.ButtonsPadding.Left, GetValue().MainMenuStyle.ButtonsPadding.Top);
		buttonDistanceEditor.NumericValue = GetValue().MainMenuStyle.ButtonsDistance;
		// The editor is given the model's width object to display. SaveMainMenuSettings passes the
		// same object back through GetBorderWidths.
		buttonBorderWidthEditor.SetBorderWidths(GetValue().MainMenuStyle.ButtonsBorderWidth);
		buttonBorderRadiusEditor.SetBorderRadius(GetValue().MainMenuStyle.ButtonsBorderRadius);
		// Font and alignment are read from DefaultButtonStyle alone, although SaveMainMenuSettings
		// writes this one pair to four button styles.
		textFontEditor.Font = GetValue().MainMenuStyle.DefaultButtonStyle.TextStyle.TextFont;
		textAlignmentEditor.Alignment = GetValue().MainMenuStyle.DefaultButtonStyle.TextStyle.TextAlignment;
		boxBackgroundEditor.FillColor = GetValue().MainMenuStyle.BoxBackgroundColor;
		boxBorderWidthEditor.SetBorderWidths(GetValue().MainMenuStyle.BoxBorder.Width);
		boxBorderColorsEditor.SetBorderColors(GetValue().MainMenuStyle.BoxBorder.Colors);
		boxBorderRadiusEditor.SetBorderRadius(GetValue().MainMenuStyle.BoxBorder.Radius);
		boxPaddingEditor.SetPadding(GetValue().MainMenuStyle.BoxPadding);
		defaultBackgroundColorEditor.FillColor = GetValue().MainMenuStyle.DefaultButtonStyle.BackgroundColor;
		// The editor receives whatever source object GetSourceByID returns for the stored id.
		defaultBackgroundImageEditor.SelectedSource = sources.GetSourceByID(GetValue().MainMenuStyle.DefaultButtonStyle.BackgroundImage.SourceId);
		defaultBorderColorsEditor.SetBorderColors(GetValue().MainMenuStyle.DefaultButtonStyle.BorderColors);
		defaultTextColorEditor.FillColor = GetValue().MainMenuStyle.DefaultButtonStyle.TextStyle.TextColor;
		hoverBackgroundColorEditor.FillColor = GetValue().MainMenuStyle.HoverButtonStyle.BackgroundColor;
		hoverBackgroundImageEditor.SelectedSource = sources.GetSourceByID(GetValue().MainMenuStyle.HoverButtonStyle.BackgroundImage.SourceId);
		hoverBorderColorsEditor.SetBorderColors(GetValue().MainMenuStyle.HoverButtonStyle.BorderColors);
		// ToEffectIndex turns the stored effect into one of the eleven positions MoveNext added to
		// hoverEffectEditor.
		hoverEffectEditor.DropDownIndex = ToEffectIndex(GetValue().MainMenuStyle.HoverEffect);
		hoverTextColorEditor.FillColor = GetValue().MainMenuStyle.HoverButtonStyle.TextStyle.TextColor;
		// TextStyleToIndex picks one of the four variation positions shared by every text style
		// variation list.
		hoverTextStyleVariationEditor.DropDownIndex = TextStyleToIndex(GetValue().MainMenuStyle.HoverButtonStyle.TextStyleVariation);
		currentAsHoverToggle.Checked = GetValue().MainMenuStyle.CurrentButtonAsHover;
		currentBackgroundColorEditor.FillColor = GetValue().MainMenuStyle.CurrentButtonStyle.BackgroundColor;
		currentBackgroundImageEditor.SelectedSource = sources.GetSourceByID(GetValue().MainMenuStyle.CurrentButtonStyle.BackgroundImage.SourceId);
		currentBorderColorsEditor.SetBorderColors(GetValue().MainMenuStyle.CurrentButtonStyle.BorderColors);
		currentTextColorEditor.FillColor = GetValue().MainMenuStyle.CurrentButtonStyle.TextStyle.TextColor;
		currentTextStyleVariationEditor.DropDownIndex = TextStyleToIndex(GetValue().MainMenuStyle.CurrentButtonStyle.TextStyleVariation);
		separatorBackgroundColorEditor.FillColor = GetValue().MainMenuStyle.SeparatorButtonStyle.BackgroundColor;
		separatorBackgroundImageEditor.SelectedSource = sources.GetSourceByID(GetValue().MainMenuStyle.SeparatorButtonStyle.BackgroundImage.SourceId);
		separatorBorderColorsEditor.SetBorderColors(GetValue().MainMenuStyle.SeparatorButtonStyle.BorderColors);
		separatorTextColorEditor.FillColor = GetValue().MainMenuStyle.SeparatorButtonStyle.TextStyle.TextColor;
		separatorTextStyleVariationEditor.DropDownIndex = TextStyleToIndex(GetValue().MainMenuStyle.SeparatorButtonStyle.TextStyleVariation);
		// The hamburger button is bound to the editors with the 2 suffix.
		hamburgerAsDefaultToggle.Checked = GetValue().MainMenuStyle.HamburgerButtonAsDefault;
		hamburgerBackgroundColorEditor2.FillColor = GetValue().MainMenuStyle.HamburgerButtonStyle.BackgroundColor;
		hamburgerBackgroundImageEditor2.SelectedSource = sources.GetSourceByID(GetValue().MainMenuStyle.HamburgerButtonStyle.BackgroundImage.SourceId);
		hamburgerBorderColorsEditor2.SetBorderColors(GetValue().MainMenuStyle.HamburgerButtonStyle.BorderColors);
		hamburgerTextColorEditor2.FillColor = GetValue().MainMenuStyle.HamburgerButtonStyle.TextStyle.TextColor;
		// Set to true only after every editor holds a model value.
		isRefreshing = true;
	}

	/// <summary>
	/// Writes the main-menu editors back into GetValue(), in the reverse direction of
	/// LoadMainMenuSettings. Plain values are assigned. Border widths, radii and colours are
	/// written by passing the model's own objects to the editors' Get methods, whose return values
	/// are not used.
	/// </summary>
	private void SaveMainMenuSettings()
	{
		GetValue().RootNodeID = rootNodeEditor.LevelId;
		GetValue().Alignment = alignmentEditor.HorizontalAlignment;
		GetValue().HamburgerAlignment = hamburgerAlignmentEditor.HorizontalAlignment;
		GetValue().HamburgerAlwaysVisible = hamburgerAlwaysVisibleToggle.Checked;
		// If NumericValue holds a fraction, Convert.ToInt32 rounds to the nearest whole number
		// with halves going to the even neighbour, so 2.5 becomes 2 and 3.5 becomes 4.
		GetValue().MainMenuStyle.ButtonsWidth = Convert.ToInt32(buttonWidthEditor.NumericValue);
		// Builds the padding from the editor's X and Y, each passed twice in the order X, Y, X, Y.
		// The point (6, 3) gives (6, 3, 6, 3), so the stored padding comes only from these two
		// numbers and none of its earlier values are kept.
		GetValue().MainMenuStyle.ButtonsPadding = new Padding(buttonPaddingEditor.MarginLocation.X, buttonPaddingEditor.MarginLocation.Y, buttonPaddingEditor.MarginLocation.X, buttonPaddingEditor.MarginLocation.Y);
		GetValue().MainMenuStyle.ButtonsDistance = Convert.ToInt32(buttonDistanceEditor.NumericValue);
		// The model's existing width object is handed to the editor and the call's result is
		// ignored. This mirrors SetBorderWidths at load.
		buttonBorderWidthEditor.GetBorderWidths(GetValue().MainMenuStyle.ButtonsBorderWidth);
		buttonBorderRadiusEditor.GetBorderRadius(GetValue().MainMenuStyle.ButtonsBorderRadius);
		// One font and alignment are copied to the default, current, hover and separator styles
		// alike. HamburgerButtonStyle's font and alignment are not set here.
		GetValue().MainMenuStyle.DefaultButtonStyle.TextStyle.TextFont = textFontEditor.Font;
		GetValue().MainMenuStyle.DefaultButtonStyle.TextStyle.TextAlignment = textAlignmentEditor.Alignment;
		GetValue().MainMenuStyle.CurrentButtonStyle.TextStyle.TextFont = textFontEditor.Font;
		GetValue().MainMenuStyle.CurrentButtonStyle.TextStyle.TextAlignment = textAlignmentEditor.Alignment;
		GetValue().MainMenuStyle.HoverButtonStyle.TextStyle.TextFont = textFontEditor.Font;
		GetValue().MainMenuStyle.HoverButtonStyle.TextStyle.TextAlignment = textAlignmentEditor.Alignment;
		GetValue().MainMenuStyle.SeparatorButtonStyle.TextStyle.TextFont = textFontEditor.Font;
		GetValue().MainMenuStyle.SeparatorButtonStyle.TextStyle.TextAlignment = textAlignmentEditor.Alignment;
		GetValue().MainMenuStyle.BoxBackgroundColor = boxBackgroundEditor.FillColor;
		boxBorderWidthEditor.GetBorderWidths(GetValue().MainMenuStyle.BoxBorder.Width);
		boxBorderColorsEditor.GetBorderColors(GetValue().MainMenuStyle.BoxBorder.Colors);
		boxBorderRadiusEditor.GetBorderRadius(GetValue().MainMenuStyle.BoxBorder.Radius);
		// Unlike the button padding, the box padding is built whole by the editor's GetPadding.
		GetValue().MainMenuStyle.BoxPadding = boxPaddingEditor.GetPadding();
		GetValue().MainMenuStyle.DefaultButtonStyle.BackgroundColor = defaultBackgroundColorEditor.FillColor;
		// Update first stores the chosen source in the model. LoadSource then reloads the editor
		// from the id the model holds after that update, so the reload reflects the new choice.
		// The same pair of steps repeats for the hover, current, separator and hamburger images.
		GetValue().MainMenuStyle.DefaultButtonStyle.BackgroundImage.Update(defaultBackgroundImageEditor.SelectedSource);
		defaultBackgroundImageEditor.LoadSource(GetValue().MainMenuStyle.DefaultButtonStyle.BackgroundImage.SourceId, false);
		defaultBorderColorsEditor.GetBorderColors(GetValue().MainMenuStyle.DefaultButtonStyle.BorderColors);
		GetValue().MainMenuStyle.DefaultButtonStyle.TextStyle.TextColor = defaultTextColorEditor.FillColor;
		GetValue().MainMenuStyle.HoverButtonStyle.BackgroundColor = hoverBackgroundColorEditor.FillColor;
		GetValue().MainMenuStyle.HoverButtonStyle.BackgroundImage.Update(hoverBackgroundImageEditor.SelectedSource);
		hoverBackgroundImageEditor.LoadSource(GetValue().MainMenuStyle.HoverButtonStyle.BackgroundImage.SourceId, false);
		hoverBorderColorsEditor.GetBorderColors(GetValue().MainMenuStyle.HoverButtonStyle.BorderColors);
		// ToEffectType is the reverse of ToEffectIndex at load, turning a position 0 to 10 back
		// into a stored effect.
		GetValue().MainMenuStyle.HoverEffect = ToEffectType(hoverEffectEditor.DropDownIndex);
		GetValue().MainMenuStyle.HoverButtonStyle.TextStyle.TextColor = hoverTextColorEditor.FillColor;
		// IndexToTextStyle reverses TextStyleToIndex for the same four-entry variation list.
		GetValue().MainMenuStyle.HoverButtonStyle.TextStyleVariation = IndexToTextStyle(hoverTextStyleVariationEditor.DropDownIndex);
		// Saved as a flag only. The current button's own colours and image are still saved below
		// whether or not the flag is set.
		GetValue().MainMenuStyle.CurrentButtonAsHover = currentAsHoverToggle.Checked;
		GetValue().MainMenuStyle.CurrentButtonStyle.BackgroundColor = currentBackgroundColorEditor.FillColor;
		GetValue().MainMenuStyle.CurrentButtonStyle.BackgroundImage.Update(currentBackgroundImageEditor.SelectedSource);
		currentBackgroundImageEditor.LoadSource(GetValue().MainMenuStyle.CurrentButtonStyle.BackgroundImage.SourceId, false);
		currentBorderColorsEditor.GetBorderColors(GetValue().MainMenuStyle.CurrentButtonStyle.BorderColors);
		GetValue().MainMenuStyle.CurrentButtonStyle.TextStyle.TextColor = currentTextColorEditor.FillColor;
		GetValue().MainMenuStyle.CurrentButtonStyle.TextStyleVariation = IndexToTextStyle(currentTextStyleVariationEditor.DropDownIndex);
		GetValue().MainMenuStyle.SeparatorButtonStyle.BackgroundColor = separatorBackgroundColorEditor.FillColor;
		GetValue().MainMenuStyle.SeparatorButtonStyle.BackgroundImage.Update(separatorBackgroundImageEditor.SelectedSource);
		separatorBackgroundImageEditor.LoadSource(GetValue().MainMenuStyle.SeparatorButtonStyle.BackgroundImage.SourceId, false);
		separatorBorderColorsEditor.GetBorderColors(GetValue().MainMenuStyle.SeparatorButtonStyle.BorderColors);
		GetValue().MainMenuStyle.SeparatorButtonStyle.TextStyle.TextColor = separatorTextColorEditor.FillColor;
		GetValue().MainMenuStyle.SeparatorButtonStyle.TextStyleVariation = IndexToTextStyle(separatorTextStyleVariationEditor.DropDownIndex);
		// The hamburger style takes its colours and image from the editors with the 2 suffix,
		// mirroring the load.
		GetValue().MainMenuStyle.HamburgerButtonAsDefault = hamburgerAsDefaultToggle.Checked;
		GetValue().MainMenuStyle.HamburgerButtonStyle.BackgroundColor = hamburgerBackgroundColorEditor2.FillColor;
		GetValue().MainMenuStyle.HamburgerButtonStyle.BackgroundImage.Update(hamburgerBackgroundImageEditor2.SelectedSource);
		hamburgerBackgroundImageEditor2.LoadSource(GetValue().MainMenuStyle.HamburgerButtonStyle.BackgroundImage.SourceId, false);
		hamburgerBorderColorsEditor2.GetBorderColors(GetValue().MainMenuStyle.HamburgerButtonStyle.BorderColors);
		GetValue().MainMenuStyle.HamburgerButtonStyle.TextStyle.TextColor = hamburgerTextColorEditor2.FillColor;
	}

	/// <summary>
	/// Switches the form to the level-menu layout and copies LevelMenuStyle from GetValue() into
	/// the level editors, in the same way LoadMainMenuSettings fills the main-menu editors. When
	/// levelMenuBehavior is checked, CanClose stores this mode through ApplyLevelMenuStyle.
	/// </summary>
	private void LoadLevelMenuSettings()
	{
		SourcesManager sources = ProjectProvider.Project.Sources;
		isRefreshing = false;
		// The reverse of LoadMainMenuSettings, which shows levelLayoutPanel and hides layoutPanel.
		layoutPanel.Visible = true;
		levelLayoutPanel.Visible = false;
		// Same panel visibility that MovePrevious sets.
		levelMenuEditorPanel.Visible = (levelDetailsPanel.Visible = true);
		levelMenuPanel.Visible = (mainMenuDetailsPanel.Visible = false);
		// Any nonzero type selects position 1 and zero selects 0. Types 1 and 2, for example, both
		// show as position 1.
		gateState.DropDownIndex = ((GetValue().LevelMenuStyle.Type != 0) ? 1 : 0);
		// The stored direction is one above the list position. A stored value of 1 selects
		// position 0, and 3 selects position 2, the last of the three entries.
		levelOpeningDirection.DropDownIndex = (int)GetValue().LevelMenuStyle.OpeningDirection - 1;
		// LevelEffectToIndex maps the stored effect onto the eight entries MoveNext added to
		// levelShowHideEffect.
		levelShowHideEffect.DropDownIndex = LevelEffectToIndex(GetValue().LevelMenuStyle.ShowHideEffect);
		gateButton.NumericValue = GetValue().LevelMenuStyle.RowsPerColumn;
		levelButtonsWidth.NumericValue = GetValue().LevelMenuStyle.ButtonsWidth;
		// As with the main menu, only Left and Top reach the editor. A padding with Left 4 and Top
		// 2 shows as (4, 2).
		levelButtonsPadding.MarginLocation = new Point(GetValue().LevelMenuStyle.ButtonsPadding.Left, GetValue().LevelMenuStyle.ButtonsPadding.Top);
		levelButtonsDistance.NumericValue = GetValue().LevelMenuStyle.ButtonsDistance;
		levelButtonFont.Font = GetValue().LevelMenuStyle.DefaultButtonStyle.TextStyle.TextFont;
		levelButtonAlignment.Alignment = GetValue().LevelMenuStyle.DefaultButtonStyle.TextStyle.TextAlignment;
		boxBackgroundColor.FillColor = GetValue().LevelMenuStyle.BoxBackgroundColor;
		boxBorderColors.SetBorderColors(GetValue().LevelMenuStyle.BoxBorder.Colors);
		boxBorderWidth.SetBorderWidths(GetValue().LevelMenuStyle.BoxBorder.Width);
		boxBorderRadius.SetBorderRadius(GetValue().LevelMenuStyle.BoxBorder.Radius);
		// The shadow is passed to the editor as one value, with no per-field copy.
		boxShadowEditor.Shadow = GetValue().LevelMenuStyle.BoxShadow;
		defaultBackgroundColor.FillColor = GetValue().LevelMenuStyle.DefaultButtonStyle.BackgroundColor;
		defaultTextColor.FillColor = GetValue().LevelMenuStyle.DefaultButtonStyle.TextStyle.TextColor;
		// Stored image ids become source objects through the SourcesManager fetched at the top of
		// this method.
		defaultBackgroundImage.SelectedSource = sources.GetSourceByID(GetValue().LevelMenuStyle.DefaultButtonStyle.BackgroundImage.SourceId);
		hoverBackgroundColor.FillColor = GetValue().LevelMenuStyle.HoverButtonStyle.BackgroundColor;
		hoverTextColor.FillColor = GetValue().LevelMenuStyle.HoverButtonStyle.TextStyle.TextColor;
		hoverBackgroundImage.SelectedSource = sources.GetSourceByID(GetValue().LevelMenuStyle.HoverButtonStyle.BackgroundImage.SourceId);
		// Uses the same four-position variation mapping as the main-menu lists.
		hoverTextVariation.DropDownIndex = TextStyleToIndex(GetValue().LevelMenuStyle.HoverButtonStyle.TextStyleVariation);
		currentButtonAsHover.Checked = GetValue().LevelMenuStyle.CurrentButtonAsHover;
		currentBackgroundColor.FillColor = GetValue().LevelMenuStyle.CurrentButtonStyle.BackgroundColor;
		currentBackgroundImage.SelectedSource = sources.GetSourceByID(GetValue().LevelMenuStyle.CurrentButtonStyle.BackgroundImage.SourceId);
		currentTextColor.FillColor = GetValue().LevelMenuStyle.CurrentButtonStyle.TextStyle.TextColor;
		currentTextVariation.DropDownIndex = TextStyleToIndex(GetValue().LevelMenuStyle.CurrentButtonStyle.TextStyleVariation);
		levelSeparatorBackgroundColorEditor.FillColor = GetValue().LevelMenuStyle.SeparatorButtonStyle.BackgroundColor;
		levelSeparatorBackgroundImageEditor.SelectedSource = sources.GetSourceByID(GetValue().LevelMenuStyle.SeparatorButtonStyle.BackgroundImage.SourceId);
		levelSeparatorTextColorEditor.FillColor = GetValue().LevelMenuStyle.SeparatorButtonStyle.TextStyle.TextColor;
		levelSeparatorTextStyleVariationEditor.DropDownIndex = TextStyleToIndex(GetValue().LevelMenuStyle.SeparatorButtonStyle.TextStyleVariation);
		separationLineColor.FillColor = GetValue().LevelMenuStyle.SeparationLineStyle.Color;
		// LineStyleToIndex chooses among the positions that the LineStyle loop in MoveNext
		// created.
		separationLineStyle.DropDownIndex = LineStyleToIndex(GetValue().LevelMenuStyle.SeparationLineStyle.Style);
		separationLinePercentWidth.NumericValue = GetValue().LevelMenuStyle.SeparationLineStyle.PercentWidth;
		// Set to true after the last level editor holds its model value.
		isRefreshing = true;
	}
}
