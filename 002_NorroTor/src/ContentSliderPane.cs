/*
 * Edits a content slider object in a WinForms pane. A slides tab edits the list of slides, and a
 * style tab edits layout, effects, per-element text styles and navigation options, with an
 * embedded browser showing a live HTML preview. MoveNext fills the drop-downs and creates the
 * browser, MovePrevious copies the model from GetValue into the controls and sets isLoaded, and
 * only after that does RefreshPreview render anything. Slide edits go straight into SlideData
 * objects that the list items' Tag and the model's Slides list share, and every list change is
 * mirrored at the same index in both. Preview renders are serialized through isRendering and
 * pendingSender, and page script calls back through the nested ScriptBridge.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects.ContentSlider;
using NorroTor.Browser;
using NorroTor.Core.Helpers.AI.Request;
using NorroTor.UI;
using BorderStyle = NorroTor.BL.Project.Common.BorderStyle;
using FontContainer = NorroTor.BL.Project.Helpers.Fonts.FontContainer;

/// <summary>
/// Implements IAiRequestProvider so the AI features can ask which request kinds apply to a given
/// field; GetCreationRequestTypes and GetEditRequestTypes answer per field.
/// </summary>
public sealed class ContentSliderPane : ContentSliderObjectControl, IAiRequestProvider
{
    /// <summary>
    /// Set while code pushes values into controls, so OnSlideFieldChanged, RefreshPreview and
    /// RenderPreview ignore the change events those assignments raise.
    /// </summary>
    private bool isUpdating;
    /// <summary>
    /// List width at the last column redistribution; the slidesLayout Resize handler splits the
    /// difference from this value between the two columns and then stores the new width.
    /// </summary>
    private int lastListWidth;
    /// <summary>
    /// Read once in the constructor from the project's content direction; it swaps the first two
    /// image-position entries and adds an extra fragment before each arrow in BuildArrowsHtml.
    /// </summary>
    private bool isRightToLeft;
    /// <summary>
    /// False until MovePrevious finishes loading the model, which keeps preview rendering off while
    /// the controls are first filled.
    /// </summary>
    private bool isLoaded;
    /// <summary>
    /// True from the start of a render until the browser reports DocumentCompleted; refresh
    /// requests that arrive in between are parked in pendingSender instead of rendering.
    /// </summary>
    private bool isRendering;
    /// <summary>
    /// Sender of the most recent refresh request made during a render; only the last one is kept,
    /// and OnDocumentCompleted replays it once the current render completes.
    /// </summary>
    private object pendingSender;
    /// <summary>
    /// Index into previewHosts of the host that holds the browser: 0 for the slide preview, 1 for
    /// the style preview, and RenderPreview uses it to pick the HTML builder.
    /// </summary>
    private int previewIndex;
    /// <summary>
    /// The two panels that the single browser control is moved between by SwitchPreview.
    /// </summary>
    private Panel[] previewHosts;
    private BrowserControl browser;
    private IContainer components;
    private TableLayoutPanel styleLayout;
    private Panel navigationPanel;
    private Panel appearancePanel;
    private SeparatorLabel layoutSeparator;
    private DynamicFieldControl imagePositionField;
    private ImageList imagePositionImages;
    private DynamicFieldControl imageSizeField;
    private SeparatorLabel effectsSeparator;
    private SeparatorLabel elementSeparator;
    private DynamicFieldControl elementEffectField;
    private DynamicFieldControl slideEffectField;
    private ImageList elementSelectorImages;
    private DynamicFieldControl elementSelector;
    private TableLayoutPanel titleStyleLayout;
    private DynamicFieldControl titleTextColorField;
    private DynamicFieldControl titleBackgroundField;
    private DynamicFieldControl titleFontField;
    private TableLayoutPanel descriptionStyleLayout;
    private DynamicFieldControl descriptionTextColorField;
    private DynamicFieldControl descriptionBackgroundField;
    private DynamicFieldControl descriptionFontField;
    private TableLayoutPanel buttonStyleLayout;
    private DynamicFieldControl buttonMarginsField;
    private DynamicFieldControl buttonTextColorField;
    private DynamicFieldControl buttonBackgroundField;
    private Panel buttonBorderPanel;
    private DynamicFieldControl buttonBorderColorField;
    private DynamicFieldControl buttonBorderWidthField;
    private DynamicFieldControl buttonBorderRadiusField;
    private DynamicFieldControl buttonFontField;
    private SeparatorLabel navigationSeparator;
    private Panel navigationPreviewHost;
    private DynamicFieldControl bulletStyleField;
    private DynamicFieldControl arrowStyleField;
    private SeparatorLabel controlsSeparator;
    private DynamicFieldControl delayField;
    private ActionLabel autoplayCheck;
    private ActionLabel showBulletsCheck;
    private ActionLabel showArrowsCheck;
    private TableLayoutPanel slidesLayout;
    private Panel slidePreviewPanel;
    private Panel slidePreviewHost;
    private SeparatorLabel previewSeparator;
    private Panel slidesPanel;
    private SeparatorLabel slideContentSeparator;
    private SeparatorLabel slideListSeparator;
    private ListView slidesList;
    private ColumnHeader fileColumn;
    private ColumnHeader titleColumn;
    private RoundedButton moveDownButton;
    private RoundedButton moveUpButton;
    private RoundedButton removeButton;
    private RoundedButton addButton;
    private DynamicFieldControl descriptionField;
    private DynamicFieldControl linkField;
    private DynamicFieldControl titleField;
    private DynamicFieldControl imageField;
    private DynamicFieldControl backgroundImageField;
    private DynamicFieldControl buttonLabelField;
    private ImageButton styleTabButton;
    private ImageButton slidesTabButton;
    private DynamicFieldControl backgroundColorField;
    private DynamicFieldControl titleMarginsField;
    private DynamicFieldControl titlePaddingField;
    private DynamicFieldControl descriptionPaddingField;
    private DynamicFieldControl descriptionMarginsField;
    private TableLayoutPanel imageStyleLayout;
    private DynamicFieldControl imageMarginsField;
    private DynamicFieldControl buttonPaddingField;
    private DynamicFieldControl buttonAlignmentField;
    private DynamicFieldControl titleAlignmentField;
    private Panel titleBorderPanel;
    private DynamicFieldControl titleBorderColorField;
    private DynamicFieldControl titleBorderWidthField;
    private DynamicFieldControl titleBorderRadiusField;
    private Panel descriptionBorderPanel;
    private DynamicFieldControl descriptionBorderColorField;
    private DynamicFieldControl descriptionBorderWidthField;
    private DynamicFieldControl descriptionBorderRadiusField;
    private DynamicFieldControl descriptionAlignmentField;
    private Panel scrollPanel;
    private DynamicFieldControl heightField;
    private DynamicFieldControl overlayColorField;
    /// <summary>
    /// Cached base64 of the current bullet image file, reloaded by GetBulletImageData only when
    /// empty or when the bullet style field triggered the render.
    /// </summary>
    private string bulletImageData = string.Empty;
    /// <summary>
    /// Cached base64 payloads and overlay CSS for the slide preview; BuildSlideContentHtml
    /// refreshes each one only on a full refresh or when its own field triggered the render.
    /// </summary>
    private string slideImageData = string.Empty;
    private string backgroundImageData = string.Empty;
    private string overlayCss = string.Empty;

    /// <summary>
    /// Localization and the right-to-left flag are set here, before MoveNext, which relies on
    /// isRightToLeft when it fills the image-position choices.
    /// </summary>
    public ContentSliderPane()
    {
        this.InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998677442));
        this.isRightToLeft = ProjectProvider.Project.WebsiteContentDirectionRTL;
    }

    /// <summary>
    /// Fixed colors for the style preview's placeholder slides and arrow icon CSS;
    /// BuildStylePreviewHtml gives slides 1 and 3 light gray with gray, and slides 2 and 4 gray
    /// with white.
    /// </summary>
    private static readonly XMLColor WhiteColor = new XMLColor(255, 255, 255, 255);
    private static readonly XMLColor LightGrayColor = new XMLColor(233, 233, 233, 255);
    private static readonly XMLColor GrayColor = new XMLColor(211, 211, 211, 255);
    /// <summary>
    /// Shared by all instances and filled lazily by GetPlaceholderImageData, so once it holds a
    /// non-empty string the placeholder PNG is not encoded again.
    /// </summary>
    private static string placeholderImageData = string.Empty;
    /// <summary>
    /// Built once when the type is initialized, by alternating resolved CSS fragments with color
    /// declarations; GetElementEffectCss appends it for both combined fade-slide effects.
    /// </summary>
    private static readonly string ArrowIconCss = string.Concat(new string[]
    {
        StringResolver.GetString(1998677464), CSSHelpers.Color(StringResolver.GetString(1998677414), Color.Transparent, false),
        StringResolver.GetString(1998677431), CSSHelpers.Color(StringResolver.GetString(1998677414), WhiteColor, false),
        StringResolver.GetString(1998677064), CSSHelpers.Color(StringResolver.GetString(1998677414), WhiteColor, false),
        StringResolver.GetString(1998677431), CSSHelpers.Color(StringResolver.GetString(1998677414), Color.Transparent, false),
        StringResolver.GetString(1998677019), CSSHelpers.Color(StringResolver.GetString(1998677414), Color.Transparent, false),
        StringResolver.GetString(1998677431), CSSHelpers.Color(StringResolver.GetString(1998677414), GrayColor, false),
        StringResolver.GetString(1998677220), CSSHelpers.Color(StringResolver.GetString(1998677414), GrayColor, false),
        StringResolver.GetString(1998677431), CSSHelpers.Color(StringResolver.GetString(1998677414), Color.Transparent, false),
        StringResolver.GetString(1998677174)
    });
    /// <summary>
    /// Two-entry value pairs used by GetElementTransforms; BuildElementAnimationCss writes entry 0
    /// into the first rule for a selector and entry 1 into the second.
    /// </summary>
    private static readonly string[] BubbleTransforms = new string[] { StringResolver.GetString(1998677181), StringResolver.GetString(1998676812) };
    private static readonly string[] ForwardTransforms = new string[] { StringResolver.GetString(1998676830), StringResolver.GetString(1998676848) };
    private static readonly string[] BackwardTransforms = new string[] { StringResolver.GetString(1998676741), StringResolver.GetString(1998676764) };
    private static readonly string[] UpwardTransforms = new string[] { StringResolver.GetString(1998676790), StringResolver.GetString(1998676939) };
    private static readonly string[] DownwardTransforms = new string[] { StringResolver.GetString(1998676959), StringResolver.GetString(1998676976) };
    private static readonly string[] VerticalTransforms = new string[] { StringResolver.GetString(1998676868), StringResolver.GetString(1998676885) };
    private static readonly string[] FadeInTransforms = new string[] { StringResolver.GetString(1998676901), StringResolver.GetString(1998676550) };
    private static readonly string[] EvenSlideTransforms = new string[] { StringResolver.GetString(1998676578), StringResolver.GetString(1998676497) };
    private static readonly string[] OddSlideTransforms = new string[] { StringResolver.GetString(1998676679), StringResolver.GetString(1998676725) };
    private static readonly string[] FadeOutTransforms = new string[] { StringResolver.GetString(1998676650), StringResolver.GetString(1998676298) };
    private static readonly string[] FlipTransforms = new string[] { StringResolver.GetString(1998676325), StringResolver.GetString(1998676346) };
    private static readonly string[] ZoomTransforms = new string[] { StringResolver.GetString(1998676234), StringResolver.GetString(1998676234) };

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.ObjectContentSlider;
    }

    /// <summary>
    /// Fills the image lists and drop-downs in code, then records the list width and creates the
    /// preview. In right-to-left projects the first two image-position icons and the first two
    /// labels are swapped together, so each label stays on the same row as its icon.
    /// </summary>
    public override void MoveNext()
    {
        base.MoveNext();

        //
        // imagePositionImages
        //
        this.imagePositionImages.Images.Add(this.isRightToLeft ? ImageResources.GetBitmap035() : ImageResources.GetBitmap037());
        this.imagePositionImages.Images.Add(this.isRightToLeft ? ImageResources.GetBitmap037() : ImageResources.GetBitmap035());
        this.imagePositionImages.Images.Add(ImageResources.GetBitmap034());
        this.imagePositionImages.Images.Add(ImageResources.GetBitmap038());

        //
        // imagePositionField
        //
        this.imagePositionField.DropDownItems.Add(ControlLocalizer.Translate(this.isRightToLeft ? StringResolver.GetString(1998676437) : StringResolver.GetString(1998676255)));
        this.imagePositionField.DropDownItems.Add(ControlLocalizer.Translate(this.isRightToLeft ? StringResolver.GetString(1998676255) : StringResolver.GetString(1998676437)));
        this.imagePositionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998676371)));
        this.imagePositionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998676041)));

        //
        // elementSelectorImages
        //
        this.elementSelectorImages.Images.Add(ImageResources.GetBitmap463());
        this.elementSelectorImages.Images.Add(ImageResources.GetBitmap474());
        this.elementSelectorImages.Images.Add(ImageResources.GetBitmap473());
        this.elementSelectorImages.Images.Add(ImageResources.GetBitmap456());

        //
        // elementSelector
        //
        this.elementSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998675970), StringResolver.GetString(1998676010), false));
        this.elementSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998676022), StringResolver.GetString(1998643055), false));
        this.elementSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998676190), StringResolver.GetString(1998642776), false));
        this.elementSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998676104), StringResolver.GetString(1998676145), false));
        // Starting at -1 leaves no element chosen, which hides all four style layouts until
        // MovePrevious selects row 1.
        this.elementSelector.DropDownIndex = -1;

        //
        // slideEffectField
        //
        this.slideEffectField.DropDownItems.Add(StringResolver.GetString(1998659394));
        this.slideEffectField.DropDownItems.Add(StringResolver.GetString(1998659401));
        this.slideEffectField.DropDownItems.Add(StringResolver.GetString(1998659412));
        this.slideEffectField.DropDownItems.Add(StringResolver.GetString(1998659439));
        this.slideEffectField.DropDownItems.Add(StringResolver.GetString(1998659328));
        this.slideEffectField.DropDownItems.Add(StringResolver.GetString(1998659343));
        this.slideEffectField.DropDownItems.Add(StringResolver.GetString(1998659358));
        this.slideEffectField.DropDownItems.Add(StringResolver.GetString(1998659369));
        this.slideEffectField.DropDownItems.Add(StringResolver.GetString(1998659384));

        //
        // elementEffectField
        //
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659394));
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659401));
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659527));
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659545));
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659556));
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659582));
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659467));
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659491));
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659504));
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659148));
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659175));
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659077));
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659093));
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659120));
        this.elementEffectField.DropDownItems.Add(StringResolver.GetString(1998659132));

        // Baseline for the Resize handler's column redistribution in InitializeComponent.
        this.lastListWidth = this.slidesList.Width;

        // Creates the browser and wires tab and refresh handlers; on the first pass isLoaded is
        // still false, so those handlers do not render yet.
        this.InitializePreview();
    }

    /// <summary>
    /// Copies the model from GetValue into every style and navigation control, then rebuilds the
    /// slide list. The assignments can raise the controls' change events, but RefreshPreview
    /// returns early until isLoaded is set at the end, after which one explicit refresh renders the
    /// preview.
    /// </summary>
    public override void MovePrevious()
    {
        base.MovePrevious();

        this.imagePositionField.DropDownIndex = (int)this.GetValue().ImagePosition;
        this.imageSizeField.NumericValue = (decimal)this.GetValue().ImageBoxPerc;
        this.heightField.NumericValue = (int)this.GetValue().Height;
        this.slideEffectField.DropDownIndex = (int)this.GetValue().Effects.SlideChangeEffect;
        // Converts the model's effect and parallax flag to a drop-down row; effect 3 without
        // parallax gives 3 * 2 + 0 - 1 = 5.
        this.elementEffectField.DropDownIndex = this.GetElementEffectIndex(this.GetValue().Effects);
        this.imageMarginsField.Spacing = this.GetValue().ImageMargins;

        this.titleFontField.Font = this.GetValue().TitleStyle.TxtStyle.TextFont;
        this.titleTextColorField.FillColor = this.GetValue().TitleStyle.TxtStyle.TextColor;
        this.titleBackgroundField.FillColor = this.GetValue().TitleStyle.TxtStyle.BackgroundColor;
        this.titleMarginsField.Spacing = this.GetValue().TitleStyle.Margins;
        this.titlePaddingField.Spacing = this.GetValue().TitleStyle.Padding;
        this.titleAlignmentField.Alignment = this.GetValue().TitleStyle.TxtStyle.TextAlignment;
        this.titleBorderColorField.SetBorderColors(this.GetValue().TitleStyle.BorderStyle.Colors);
        this.titleBorderWidthField.SetBorderWidths(this.GetValue().TitleStyle.BorderStyle.Width);
        this.titleBorderRadiusField.SetBorderRadius(this.GetValue().TitleStyle.BorderStyle.Radius);

        this.descriptionFontField.Font = this.GetValue().DescrStyle.TxtStyle.TextFont;
        this.descriptionTextColorField.FillColor = this.GetValue().DescrStyle.TxtStyle.TextColor;
        this.descriptionBackgroundField.FillColor = this.GetValue().DescrStyle.TxtStyle.BackgroundColor;
        this.descriptionMarginsField.Spacing = this.GetValue().DescrStyle.Margins;
        this.descriptionPaddingField.Spacing = this.GetValue().DescrStyle.Padding;
        this.descriptionAlignmentField.Alignment = this.GetValue().DescrStyle.TxtStyle.TextAlignment;
        this.descriptionBorderColorField.SetBorderColors(this.GetValue().DescrStyle.BorderStyle.Colors);
        this.descriptionBorderWidthField.SetBorderWidths(this.GetValue().DescrStyle.BorderStyle.Width);
        this.descriptionBorderRadiusField.SetBorderRadius(this.GetValue().DescrStyle.BorderStyle.Radius);

        this.buttonFontField.Font = this.GetValue().ButtonStyle.TxtStyle.TextFont;
        this.buttonTextColorField.FillColor = this.GetValue().ButtonStyle.TxtStyle.TextColor;
        this.buttonBackgroundField.FillColor = this.GetValue().ButtonStyle.TxtStyle.BackgroundColor;
        this.buttonMarginsField.Spacing = this.GetValue().ButtonStyle.Margins;
        this.buttonPaddingField.Spacing = this.GetValue().ButtonStyle.Padding;
        this.buttonAlignmentField.Alignment = this.GetValue().ButtonStyle.TxtStyle.TextAlignment;
        this.buttonBorderColorField.SetBorderColors(this.GetValue().ButtonStyle.BorderStyle.Colors);
        this.buttonBorderWidthField.SetBorderWidths(this.GetValue().ButtonStyle.BorderStyle.Width);
        this.buttonBorderRadiusField.SetBorderRadius(this.GetValue().ButtonStyle.BorderStyle.Radius);

        // Row 1 makes OnElementSelected show the title style layout first.
        this.elementSelector.DropDownIndex = 1;

        this.showArrowsCheck.Checked = this.GetValue().ShowButtons;
        this.arrowStyleField.DropDownIndex = (int)this.GetValue().CtrlButtonsStyle;
        this.showBulletsCheck.Checked = this.GetValue().ShowCtrlBullet;
        this.bulletStyleField.DropDownIndex = this.GetValue().CtrlBulletStyle;
        this.autoplayCheck.Checked = this.GetValue().Autoplay;
        this.delayField.NumericValue = (decimal)this.GetValue().DelaySecondsBeforeChange;

        this.LoadSlides();

        // Clearing isUpdating and setting isLoaded before the refresh call lets that final
        // RefreshPreview pass its guard.
        this.isUpdating = false;
        this.isLoaded = true;

        this.RefreshPreview(this, null);
    }

    /// <summary>
    /// Rebuilds the list from the model's Slides while trying to keep the previous selection. With
    /// nothing selected and at least one slide, new int[1] holds a single zero, so row 0 is
    /// selected.
    /// </summary>
    private void LoadSlides()
    {
        int[] selected = this.GetSelectedIndices(this.slidesList);

        if (selected.Length == 0 && this.GetValue().Slides.Count > 0)
        {
            selected = new int[1];
        }

        this.slidesList.BeginUpdate();
        this.slidesList.Items.Clear();

        foreach (SlideData slide in this.GetValue().Slides)
        {
            // Tag holds the same SlideData instance as the model list, so OnSlideFieldChanged
            // edits the model directly through it.
            ListViewItem item = this.slidesList.Items.Add(slide.Title, 0);

            item.SubItems.Add(slide.Image.Image.FileName);
            item.Tag = slide;
        }

        // The selection handler is detached while rows are reselected so it does not run per item,
        // then called once by hand after EndUpdate to sync the detail fields and the preview.
        this.slidesList.SelectedIndexChanged -= this.OnSlideSelectionChanged;

        this.SelectIndices(this.slidesList, selected);

        this.slidesList.SelectedIndexChanged += this.OnSlideSelectionChanged;

        this.slidesList.EndUpdate();
        this.OnSlideSelectionChanged(null, EventArgs.Empty);
    }

    /// <summary>
    /// Inverse of GetElementEffect plus IsParallax: effect 4 with parallax gives 4 * 2 + 1 - 1 = 8.
    /// </summary>
    private int GetElementEffectIndex(EffectsData effects)
    {
        return ((int)effects.ElementEffect * 2) + (effects.ElementEffectParallax ? 1 : 0) - 1;
    }

    /// <summary>
    /// Integer division folds each pair of rows back to one effect: rows 7 and 8 give (7 + 1) / 2 =
    /// 4 and (8 + 1) / 2 = 4.
    /// </summary>
    private ElementEffect GetElementEffect(int index)
    {
        return (ElementEffect)((index + 1) / 2);
    }

    /// <summary>
    /// Even rows are the parallax variants in the pairing GetElementEffectIndex produces, so row 8
    /// is parallax and row 7 is not.
    /// </summary>
    private bool IsParallax(int index)
    {
        return (index & 1) == 0;
    }

    /// <summary>
    /// Rebuilds the slide list and its selection each time the pane becomes active; LoadSlides then
    /// refreshes the detail fields and preview through the selection handler.
    /// </summary>
    public override void Activate()
    {
        base.Activate();
        this.LoadSlides();
    }

    /// <summary>
    /// Copies the indices into a plain array so they are still available after LoadSlides clears
    /// Items.
    /// </summary>
    private int[] GetSelectedIndices(ListView list)
    {
        int[] indices = new int[list.SelectedIndices.Count];

        for (int i = 0; i < list.SelectedIndices.Count; i++)
        {
            indices[i] = list.SelectedIndices[i];
        }

        return indices;
    }

    /// <summary>
    /// Expects every index to be below list.Items.Count, since each one is used directly as an
    /// Items index.
    /// </summary>
    private void SelectIndices(ListView list, int[] indices)
    {
        foreach (int index in indices)
        {
            list.Items[index].Selected = true;
        }
    }

    /// <summary>
    /// The image size field is enabled only for the first two position rows.
    /// </summary>
    private void OnImagePositionChanged(object sender, EventArgs e)
    {
        this.imageSizeField.Enabled = this.imagePositionField.DropDownIndex == 0 || this.imagePositionField.DropDownIndex == 1;
    }

    /// <summary>
    /// Shows only the layout whose row is selected; row -1, as set in MoveNext, hides all four.
    /// </summary>
    private void OnElementSelected(object sender, EventArgs e)
    {
        this.imageStyleLayout.Visible = this.elementSelector.DropDownIndex == 0;
        this.titleStyleLayout.Visible = this.elementSelector.DropDownIndex == 1;
        this.descriptionStyleLayout.Visible = this.elementSelector.DropDownIndex == 2;
        this.buttonStyleLayout.Visible = this.elementSelector.DropDownIndex == 3;
    }

    /// <summary>
    /// Padding is editable only where HasBackground reports a box: a background with any alpha or
    /// any nonzero border width.
    /// </summary>
    private void OnBackgroundChanged(object sender, EventArgs e)
    {
        this.titlePaddingField.Enabled = this.HasBackground(this.titleBackgroundField.FillColor, this.titleBorderWidthField.Spacing);
        this.descriptionPaddingField.Enabled = this.HasBackground(this.descriptionBackgroundField.FillColor, this.descriptionBorderWidthField.Spacing);
        this.buttonPaddingField.Enabled = this.HasBackground(this.buttonBackgroundField.FillColor, this.buttonBorderWidthField.Spacing);
    }

    /// <summary>
    /// A fully transparent background (A = 0) with only a 2 px bottom width still returns true
    /// because Bottom is above zero.
    /// </summary>
    private bool HasBackground(XMLColor color, NorroTor.Core.DataTypes.Padding spacing)
    {
        return color.A > 0 || spacing.Left > 0 || spacing.Right > 0 || spacing.Top > 0 || spacing.Bottom > 0;
    }

    /// <summary>
    /// Each style or delay field follows its checkbox; this handler is wired to all three
    /// checkboxes in InitializeComponent.
    /// </summary>
    private void OnNavigationOptionChanged(object sender, EventArgs e)
    {
        this.arrowStyleField.Enabled = this.showArrowsCheck.Checked;
        this.bulletStyleField.Enabled = this.showBulletsCheck.Checked;
        this.delayField.Enabled = this.autoplayCheck.Checked;
    }

    /// <summary>
    /// Syncs the buttons and detail fields with the selection, then refreshes the preview. The move
    /// buttons look only at the first selected row and are disabled when nothing or every row is
    /// selected. isUpdating is held while the fields are assigned so OnSlideFieldChanged does not
    /// write those values back into the slide.
    /// </summary>
    private void OnSlideSelectionChanged(object sender, EventArgs e)
    {
        bool hasSelection = slidesList.SelectedItems.Count > 0;

        removeButton.Enabled = hasSelection;

        if (hasSelection && slidesList.SelectedItems.Count < slidesList.Items.Count)
        {
            moveUpButton.Enabled = (slidesList.SelectedItems[0].Index > 0);
            moveDownButton.Enabled = (slidesList.SelectedItems[0].Index < slidesList.Items.Count - 1);
        }
        else
        {
            moveUpButton.Enabled = false;
            moveDownButton.Enabled = false;
        }

        this.backgroundColorField.Enabled = this.backgroundImageField.Enabled = this.overlayColorField.Enabled = this.imageField.Enabled
            = this.titleField.Enabled = this.descriptionField.Enabled = this.buttonLabelField.Enabled = this.linkField.Enabled = hasSelection;

        this.isUpdating = true;

        // With no selection a fresh SlideData supplies blank values, so the disabled fields are
        // cleared instead of showing the last slide.
        SlideData slide = hasSelection ? this.slidesList.SelectedItems[0].Tag as SlideData : new SlideData();

        this.backgroundColorField.FillColor = slide.Background.BackgroundColor;

        // Image fields are resolved from the slide's source id through the current project's
        // source list.
        this.backgroundImageField.SelectedSource = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(slide.Background.Image.Image.SourceId);
        this.backgroundImageField.Accessibility = slide.Background.Image.ImageAccessibilityProps;

        this.overlayColorField.FillColor = slide.Background.OverlayColor;

        this.imageField.SelectedSource = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(slide.Image.Image.SourceId);
        this.imageField.Accessibility = slide.Image.ImageAccessibilityProps;

        this.titleField.RawText = slide.Title;

        this.descriptionField.RawText = slide.Description;

        this.buttonLabelField.RawText = slide.ButtonLabel;

        this.linkField.LinkTarget = slide.Link;

        this.isUpdating = false;
        this.RefreshPreview(sender, e);
    }

    /// <summary>
    /// Inserts a new slide after the first selected row, or at the end when none is selected. The
    /// default title ends with the 1-based position: with three slides and row 1 selected, index is
    /// 2 and the title ends in 3. Selecting the new item at the end raises SelectedIndexChanged,
    /// which loads its fields and refreshes the preview.
    /// </summary>
    private void OnAddSlide(object sender, EventArgs e)
    {
        ListViewItem item = null;
        ListView list = slidesList;

        list.SuspendLayout();

        int index = list.Items.Count;

        if (list.SelectedItems.Count > 0)
        {
            index = list.SelectedItems[0].Index + 1;
        }

        // Clearing first means only the new item ends up selected.
        list.SelectedItems.Clear();

        SlideData slide = new SlideData();

        slide.Title = StringResolver.GetString(1998659287) + (index + 1).ToString();
        item = list.Items.Insert(index, slide.Title, 0);
        item.Tag = slide;
        // The file column starts empty; OnSlideFieldChanged fills SubItems[1] once an image is
        // picked.
        item.SubItems.Add(string.Empty);

        // Inserting at the same index as the list keeps Items[i].Tag and Slides[i] pointing at the
        // same slide.
        this.GetValue().Slides.Insert(index, slide);

        list.ResumeLayout();

        if (item != null)
        {
            item.Selected = true;
        }
        list.Select();
    }

    /// <summary>
    /// Removes every selected row and the model entry at the same index. Walking backward keeps
    /// each pending index valid, since removing row i shifts only later rows; with rows 1 and 3
    /// selected, row 3 goes first and row 1 is still row 1.
    /// </summary>
    private void OnRemoveSlides(object sender, EventArgs e)
    {
        if (this.slidesList.SelectedItems == null)
        {
            return;
        }

        this.slidesList.BeginUpdate();

        for (int i = this.slidesList.Items.Count - 1; i >= 0; i--)
        {
            if (this.slidesList.Items[i].Selected)
            {
                this.slidesList.Items.RemoveAt(i);
                this.GetValue().Slides.RemoveAt(i);
            }
        }

        this.removeButton.Enabled = (this.slidesList.Items.Count > 0);
        this.slidesList.EndUpdate();
        this.slidesList.Select();

        // Reselects the focused row, if any, so the detail fields follow a remaining slide.
        if (this.slidesList.FocusedItem != null)
        {
            this.slidesList.FocusedItem.Selected = true;
        }
    }

    /// <summary>
    /// Moves the first selected slide one row up or down by removing it and inserting a clone at
    /// the neighboring index, then doing the same remove and insert on the model's Slides. The
    /// sender picks the direction, and OnSlideSelectionChanged enables each button only when that
    /// neighbor exists, so index - 1 and index + 1 stay in range.
    /// </summary>
    private void OnMoveSlide(object sender, EventArgs e)
    {
        if (this.slidesList.SelectedItems.Count == 0)
        {
            return;
        }

        int index = this.slidesList.SelectedItems[0].Index;
        ListViewItem copy = (ListViewItem)this.slidesList.SelectedItems[0].Clone();
        ListViewItem moved = null;

        this.slidesList.SelectedItems.Clear();
        // Keeps refreshes and field write-backs off while the list is being rearranged.
        this.isUpdating = true;

        if (sender.Equals(this.moveUpButton))
        {
            this.slidesList.Items.RemoveAt(index);
            moved = this.slidesList.Items.Insert(index - 1, copy);
            moved.SubItems.Add(copy.SubItems[1].Text);
            moved.SubItems.Add(copy.SubItems[2].Text);
            moved.SubItems.Add(copy.SubItems[3].Text);
            moved.Focused = true;

            // The model move mirrors the list move so the order of Slides matches the rows.
            SlideData slide = this.GetValue().Slides[index];

            this.GetValue().Slides.RemoveAt(index);
            this.GetValue().Slides.Insert(index - 1, slide);
        }
        else if (sender.Equals(this.moveDownButton))
        {
            this.slidesList.Items.RemoveAt(index);
            moved = this.slidesList.Items.Insert(index + 1, copy);
            moved.SubItems.Add(copy.SubItems[1].Text);
            moved.SubItems.Add(copy.SubItems[2].Text);
            moved.SubItems.Add(copy.SubItems[3].Text);
            moved.Focused = true;

            SlideData slide = this.GetValue().Slides[index];

            this.GetValue().Slides.RemoveAt(index);
            this.GetValue().Slides.Insert(index + 1, slide);
        }

        this.isUpdating = false;
        // Selecting the moved row raises the selection handler after isUpdating is cleared, so it
        // reloads the fields and refreshes the preview.
        moved.Selected = true;
        this.slidesList.Select();
    }

    /// <summary>
    /// Writes the changed detail field into the first selected slide, found by comparing the sender
    /// with each field. It is skipped while isUpdating is set or nothing is selected, so the fills
    /// in OnSlideSelectionChanged are not written back. Title and image edits also update the
    /// visible list columns.
    /// </summary>
    private void OnSlideFieldChanged(object sender, EventArgs e)
    {
        if (this.isUpdating || this.slidesList.SelectedItems.Count == 0)
        {
            return;
        }

        SlideData slide = (SlideData)this.slidesList.SelectedItems[0].Tag;

        if (sender.Equals(this.backgroundColorField))
        {
            slide.Background.BackgroundColor = this.backgroundColorField.FillColor;
        }
        else if (sender.Equals(this.backgroundImageField))
        {
            // LoadSource is given the slide's source id after Update, keeping the field in step
            // with what the slide now stores; accessibility settings are copied afterwards.
            slide.Background.Image.Image.Update(this.backgroundImageField.SelectedSource);
            this.backgroundImageField.LoadSource(slide.Background.Image.Image.SourceId, false);
            slide.Background.Image.ImageAccessibilityProps = this.backgroundImageField.Accessibility;
        }
        else if (sender.Equals(this.overlayColorField))
        {
            slide.Background.OverlayColor = this.overlayColorField.FillColor;
        }
        else if (sender.Equals(this.imageField))
        {
            slide.Image.Image.Update(this.imageField.SelectedSource);
            this.imageField.LoadSource(slide.Image.Image.SourceId, false);
            slide.Image.ImageAccessibilityProps = this.imageField.Accessibility;
            this.slidesList.SelectedItems[0].SubItems[1].Text = this.imageField.SelectedSource?.FileName;
        }
        else if (sender.Equals(this.titleField))
        {
            slide.Title = this.titleField.RawText;
            this.slidesList.SelectedItems[0].Text = slide.Title;
        }
        else if (sender.Equals(this.descriptionField))
        {
            slide.Description = this.descriptionField.RawText;
        }
        else if (sender.Equals(this.buttonLabelField))
        {
            slide.ButtonLabel = this.buttonLabelField.RawText;
        }
        else if (sender.Equals(this.linkField))
        {
            slide.Link = this.linkField.LinkTarget;
        }
    }

    /// <summary>
    /// Encodes the placeholder bitmap to PNG and then base64 on first use and reuses the static
    /// copy afterwards; every style-preview slide embeds this same string.
    /// </summary>
    private static string GetPlaceholderImageData()
    {
        if (string.IsNullOrEmpty(placeholderImageData))
        {
            using (MemoryStream stream = new MemoryStream())
            {
                ImageResources.GetBitmap011().Save(stream, ImageFormat.Png);
                placeholderImageData = Convert.ToBase64String(stream.ToArray());
            }
        }
        return placeholderImageData;
    }

    /// <summary>
    /// previewHosts must be set before any SwitchPreview call, and the browser starts in host 0 to
    /// match previewIndex's default of 0.
    /// </summary>
    private void InitializePreview()
    {
        previewHosts = new Panel[] { slidePreviewHost, navigationPreviewHost };

        slidePreviewHost.Controls.Add(CreateBrowser());
        RegisterTabButtons();
        RegisterRefreshHandlers();
    }

    /// <summary>
    /// Creates the single preview browser and hooks its lifecycle: BeforeInitialize registers the
    /// script bridge, BrowserReady triggers a refresh, and DocumentCompleted releases the render
    /// lock. The context menu stays disabled unless debug mode is on and browser debug is not
    /// hidden.
    /// </summary>
    private BrowserControl CreateBrowser()
    {
        browser = new BrowserControl();

        browser.Name = StringResolver.GetString(1998659300);
        browser.Dock = DockStyle.Fill;

        browser.DocumentCompleted += this.OnDocumentCompleted;
        browser.BeforeInitialize += new EventHandler(this.OnBrowserBeforeInitialize);
        // RefreshPreview is attached directly, so the browser becomes the sender and
        // BuildSlideContentHtml treats that as a full refresh.
        browser.BrowserReady += this.RefreshPreview;

        BrowserControlExtensions.InitializeWithSpinner(browser, StringResolver.GetString(1998659321), false, false, null);

        browser.CtxMenu.Disable = !GetBusinessManager().DebugConfiguration.DebugMode || GetBusinessManager().DebugConfiguration.HideBrowserDebug;

        return browser;
    }

    /// <summary>
    /// Registers the bridge before the browser initializes, mapping element clicks to
    /// OnPreviewElementClick and load notifications carrying a height to OnPreviewLoaded.
    /// </summary>
    private void OnBrowserBeforeInitialize(object sender, EventArgs e)
    {
        ScriptBridge bridge = new ScriptBridge();
        bridge.SetElementClickHandler(this.OnPreviewElementClick);
        bridge.SetWindowLoadHandler(this.OnPreviewLoaded);
        browser.RegisterJsObject(StringResolver.GetString(1998659215), bridge, false);
    }

    /// <summary>
    /// Tab clicks move the browser to the matching host: 0 for slides, 1 for style.
    /// </summary>
    private void RegisterTabButtons()
    {
        slidesTabButton.AddClickListener((sender, e) => SwitchPreview(sender, e, 0));
        styleTabButton.AddClickListener(OnStyleTabClick);
    }

    /// <summary>
    /// Every listed control refreshes the preview on change and passes itself as sender, which lets
    /// GetBulletImageData and BuildSlideContentHtml reload only the cached part that changed and
    /// lets BuildStylePreviewHtml add effect or navigation fragments.
    /// </summary>
    private void RegisterRefreshHandlers()
    {
        foreach (IVisualElement element in new IVisualElement[]
        {
            imagePositionField, imageSizeField, slideEffectField, elementEffectField, imageMarginsField,
            titleFontField, titleTextColorField, titleBackgroundField, titleMarginsField, titlePaddingField, titleAlignmentField,
            titleBorderColorField, titleBorderWidthField, titleBorderRadiusField,
            descriptionFontField, descriptionTextColorField, descriptionBackgroundField, descriptionMarginsField, descriptionPaddingField, descriptionAlignmentField,
            descriptionBorderColorField, descriptionBorderWidthField, descriptionBorderRadiusField,
            buttonFontField, buttonTextColorField, buttonBackgroundField, buttonMarginsField, buttonPaddingField, buttonAlignmentField,
            buttonBorderColorField, buttonBorderWidthField, buttonBorderRadiusField,
            showArrowsCheck, arrowStyleField, showBulletsCheck, bulletStyleField,
            backgroundColorField, backgroundImageField, overlayColorField, imageField
        })
        {
            element.AddClickListener(new EventHandler(this.RefreshPreview));
        }
    }

    /// <summary>
    /// Receives the document height reported through ScriptBridge.TriggerWindowOnLoad.
    /// </summary>
    private void OnPreviewLoaded(int height)
    {
        ResizePreview(height);
    }

    /// <summary>
    /// Resizes the browser's host panel to the page height and moves later controls and enclosing
    /// panels by the same amount. Heights under 286 count as 286 for the delta: with a host of 286
    /// and a new height of 400, delta is 114, so each control the loop reaches moves down 114 and
    /// each ancestor up to scrollPanel grows by 114. The work runs through
    /// ImageHelpers.InvokeSafely on the host.
    /// </summary>
    private void ResizePreview(int height)
    {
        int newHeight = height;
        Control host = browser.Parent;

        ImageHelpers.InvokeSafely(host, () =>
        {
            int delta = Math.Max(286, newHeight) - Math.Max(286, host.Height);
            Control container = host.Parent;
            // The loop advances before its first move, so shifting starts with the control two
            // steps after the host in tab order.
            Control next = container.GetNextControl(host, true);

            while ((next = container.GetNextControl(next, true)) != null)
            {
                int top = next.Location.Y + delta;

                next.Location = new Point(next.Location.X, top);
            }

            // Each ancestor below scrollPanel grows by delta; scrollPanel itself keeps its size.
            while (!object.Equals(container, scrollPanel))
            {
                container.Height += delta;
                container = container.Parent;
            }

            host.Height = newHeight;
        });
    }

    /// <summary>
    /// A click on an element in the preview selects its style section; an unknown name gives -1,
    /// which hides all style layouts.
    /// </summary>
    private void OnPreviewElementClick(string element)
    {
        SelectElement(GetElementIndex(element));
    }

    /// <summary>
    /// Returns the elementSelector row whose name equals the clicked one, comparing with the same
    /// resolved names that BuildSlideHtml and BuildLayoutCss use; no match gives -1.
    /// </summary>
    private int GetElementIndex(string element)
    {
        if (element == StringResolver.GetString(1998659236))
        {
            return 0;
        }
        if (element == StringResolver.GetString(1998705846))
        {
            return 1;
        }
        if (element == StringResolver.GetString(1998659250))
        {
            return 2;
        }
        if (element == StringResolver.GetString(1998659262))
        {
            return 3;
        }
        return -1;
    }

    /// <summary>
    /// Sets the selector index through ImageHelpers.InvokeSafely on the selector control.
    /// </summary>
    private void SelectElement(int index)
    {
        ImageHelpers.InvokeSafely(elementSelector, () =>
        {
            elementSelector.DropDownIndex = index;
        });
    }

    /// <summary>
    /// Moves the single browser from the current host to the requested one and re-renders; clicking
    /// the tab that is already active does nothing.
    /// </summary>
    private void SwitchPreview(object sender, EventArgs e, int index)
    {
        if (index != this.previewIndex)
        {
            previewHosts[previewIndex].Controls.Remove(browser);

            previewIndex = index;

            previewHosts[previewIndex].Controls.Add(browser);

            RefreshPreview(sender, e);
        }
    }

    /// <summary>
    /// Entry point for all preview updates. Requests are dropped while isUpdating is set or before
    /// isLoaded; during a render only the latest sender is kept in pendingSender and replayed by
    /// OnDocumentCompleted, so a burst of edits leads to at most one extra render.
    /// </summary>
    private void RefreshPreview(object sender, EventArgs e)
    {
        if (this.isUpdating || !this.isLoaded)
        {
            return;
        }
        try
        {
            if (this.isRendering)
            {
                this.pendingSender = sender;
            }
            else
            {
                this.isRendering = true;
                this.RenderPreview(sender, e);
            }
        }
        catch
        {
            // Clearing both on failure keeps a failed render from leaving isRendering true, which
            // would park every later request.
            this.pendingSender = null;
            this.isRendering = false;
        }
    }

    /// <summary>
    /// Releases the render lock and queues a replay of the parked request through
    /// ImageHelpers.InvokeAsync; the replay calls RefreshPreview, which takes the lock again.
    /// </summary>
    private void OnDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
        this.isRendering = false;
        if (this.pendingSender != null)
        {
            ImageHelpers.InvokeAsync(this.browser, () =>
            {
                this.RefreshPreview(this.pendingSender, e);
                this.pendingSender = null;
            });
        }
    }

    /// <summary>
    /// Picks the style builder when the browser sits in host 1 and the slide builder otherwise; the
    /// cursor shows busy only while LoadHTML is called.
    /// </summary>
    private void RenderPreview(object sender, EventArgs e)
    {
        if (this.isUpdating || !this.isLoaded)
        {
            return;
        }
        this.Cursor = Cursors.AppStarting;
        this.browser.LoadHTML(this.previewIndex == 1 ? this.BuildStylePreviewHtml(sender) : this.BuildSlidePreviewHtml(sender));
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Builds a four-slide demo of the current style settings with placeholder images and sample
    /// text, apart from the real slides. Optional fragments appear only when bullets are shown or
    /// when the slide or element effect triggered the render. The duration is 1 for slide effect
    /// row 0 and 1300 otherwise, and 6/5 of the host width goes into the markup, e.g. 600 for a 500
    /// px host.
    /// </summary>
    private string BuildStylePreviewHtml(object sender)
    {
        // A change to any navigation option passes true to GetAnimationCss, which then leaves out
        // its middle fragment.
        bool navigationChanged =
            object.Equals(sender, showArrowsCheck)
            || object.Equals(sender, arrowStyleField)
            || object.Equals(sender, showBulletsCheck)
            || object.Equals(sender, bulletStyleField);
        // Null when arrows are hidden; null also drops the button CSS and the arrows markup.
        ContentSliderSvgButtons buttons = showArrowsCheck.Checked ? GetArrowButtons() : null;
        int width = browser.Parent.Width;

        return Helper.GenerateHTMLOpeningTag(null)
            + StringResolver.GetString(1998658884)
            + (showBulletsCheck.Checked ? StringResolver.GetString(1998658871) : string.Empty)
            + StringResolver.GetString(1998659067)
            + (showBulletsCheck.Checked ? StringResolver.GetString(1998658652) : string.Empty)
            + StringResolver.GetString(1998658578)
            + (showBulletsCheck.Checked ? StringResolver.GetString(1998658327) : string.Empty)
            + StringResolver.GetString(1998658509)
            + ((object.Equals(sender, slideEffectField) || object.Equals(sender, elementEffectField)) ? StringResolver.GetString(1998658252) : string.Empty)
            + StringResolver.GetString(1998658284)
            + Helper.GeneratePreviewResponsiveCSS()
            + BuildLayoutCss(GetColumnWidths(width), GetSlideTransforms(), GetElementTransforms(), slideEffectField.DropDownIndex == 0 ? 1 : 1300)
            + BuildSlideColorCss(GetSlideId(1), LightGrayColor, GrayColor)
            + BuildSlideColorCss(GetSlideId(2), GrayColor, WhiteColor)
            + BuildSlideColorCss(GetSlideId(3), LightGrayColor, GrayColor)
            + BuildSlideColorCss(GetSlideId(4), GrayColor, WhiteColor)
            + StringResolver.GetString(1998658181)
            + GetAnimationCss(navigationChanged)
            + ((buttons != null) ? buttons.BuildCSS(StringResolver.GetString(1998656617), new Dimensions(50, 50)) : string.Empty)
            + (showBulletsCheck.Checked ? GetBulletImageCss(GetBulletImageData(sender)) : string.Empty)
            + StringResolver.GetString(1998656637)
            + CSSHelpers.Color(StringResolver.GetString(1998677414), browser.Parent.BackColor, false)
            + StringResolver.GetString(1998656711)
            + (width * 6 / 5).ToString()
            + StringResolver.GetString(1998656653)
            + BuildSlideHtml(1, true)
            + BuildSlideHtml(2, false)
            + BuildSlideHtml(3, false)
            + BuildSlideHtml(4, false)
            + BuildNavigationHtml(buttons, showBulletsCheck.Checked)
            + StringResolver.GetString(1998656665);
    }

    /// <summary>
    /// Markup for one placeholder slide: its id, an extra fragment only for the first slide, the
    /// shared placeholder image, and title, description and button elements whose sample text is a
    /// translated label plus the slide number.
    /// </summary>
    private string BuildSlideHtml(int index, bool isFirst)
    {
        string slideId = GetSlideId(index);

        return StringResolver.GetString(1998656694)
            + slideId + StringResolver.GetString(1998656325) + (isFirst ? StringResolver.GetString(1998656342) : string.Empty)
            + StringResolver.GetString(1998656353) + slideId + StringResolver.GetString(1998656378) + GetPlaceholderImageData()
            + StringResolver.GetString(1998656397) + slideId + StringResolver.GetString(1998656064)
            + BuildElementHtml(slideId, StringResolver.GetString(1998705846), ControlLocalizer.Translate(StringResolver.GetString(1998676022)) + StringResolver.GetString(1998640923) + index.ToString())
            + BuildElementHtml(slideId, StringResolver.GetString(1998659250), ControlLocalizer.Translate(StringResolver.GetString(1998676190)) + StringResolver.GetString(1998640923) + index.ToString())
            + BuildElementHtml(slideId, StringResolver.GetString(1998659262), ControlLocalizer.Translate(StringResolver.GetString(1998676104)) + StringResolver.GetString(1998640923) + index.ToString())
            + StringResolver.GetString(1998656077);
    }

    /// <summary>
    /// Slide ids are a fixed prefix plus the 1-based number; the same ids feed BuildSlideHtml,
    /// BuildSlideColorCss and the combined-effect transform keys, so all three agree.
    /// </summary>
    private string GetSlideId(int index)
    {
        return StringResolver.GetString(1998656096) + index.ToString();
    }

    /// <summary>
    /// Element ids combine the slide id and element name, so each element gets its own id per
    /// slide.
    /// </summary>
    private string BuildElementHtml(string slideId, string element, string text)
    {
        return StringResolver.GetString(1998656694)
            + slideId + StringResolver.GetString(1998640923) + element + StringResolver.GetString(1998656113)
            + slideId + StringResolver.GetString(1998656013) + element + StringResolver.GetString(1998656037)
            + slideId + StringResolver.GetString(1998656199) + element + StringResolver.GetString(1998656226)
            + element + StringResolver.GetString(1998656170) + slideId + StringResolver.GetString(1998640923)
            + element + StringResolver.GetString(1998635208) + text + StringResolver.GetString(1998656189);
    }

    /// <summary>
    /// Returns image and text column widths. For Left and Right the percentage is clamped to 20 to
    /// 80: a 500 px host at 30 percent gives 150 and 350, and 95 percent counts as 80, giving 400
    /// and 100. Other positions return an empty image width and a fixed text width string.
    /// </summary>
    private string[] GetColumnWidths(int width)
    {
        SlideImagePosition position = (SlideImagePosition)imagePositionField.DropDownIndex;

        switch (position)
        {
            case SlideImagePosition.Left:
            case SlideImagePosition.Right:
                int percent = Math.Min(Math.Max(20, (int)this.imageSizeField.NumericValue), 80);
                int imageWidth = width * percent / 100;

                return new string[] { imageWidth.ToString() + StringResolver.GetString(1998707536), (width - imageWidth).ToString() + StringResolver.GetString(1998707536) };

            default:
                return new string[] { string.Empty, StringResolver.GetString(1998670853) };
        }
    }

    /// <summary>
    /// Wraps optional arrows and bullets in one navigation container; with neither, only the
    /// wrapper is written.
    /// </summary>
    private string BuildNavigationHtml(ContentSliderSvgButtons buttons, bool showBullets)
    {
        return StringResolver.GetString(1998655836)
            + ((buttons != null) ? BuildArrowsHtml(buttons, this.isRightToLeft) : string.Empty)
            + (showBullets ? BuildBulletsHtml() : string.Empty)
            + StringResolver.GetString(1998601526);
    }

    /// <summary>
    /// Right-to-left adds the same extra fragment before each arrow's markup.
    /// </summary>
    private static string BuildArrowsHtml(ContentSliderSvgButtons buttons, bool rightToLeft)
    {
        return StringResolver.GetString(1998655491) + (rightToLeft ? StringResolver.GetString(1998655537) : string.Empty)
            + StringResolver.GetString(1998655693) + buttons.LeftHTML + StringResolver.GetString(1998655616)
            + (rightToLeft ? StringResolver.GetString(1998655537) : string.Empty)
            + StringResolver.GetString(1998655674) + buttons.RightHTML + StringResolver.GetString(1998601526);
    }

    private string BuildBulletsHtml()
    {
        return StringResolver.GetString(1998655337) + GetBulletsMarkup() + StringResolver.GetString(1998601526);
    }

    private string GetBulletsMarkup()
    {
        return StringResolver.GetString(1998655361);
    }

    /// <summary>
    /// Emits CSS for one slide id, using the first color as background and the second as foreground
    /// through XMLColor.ToCSS.
    /// </summary>
    private string BuildSlideColorCss(string slideId, XMLColor background, XMLColor foreground)
    {
        return StringResolver.GetString(1998635487) + slideId + StringResolver.GetString(1998655013) + background.ToCSS(false)
            + StringResolver.GetString(1998655172) + slideId + StringResolver.GetString(1998655186) + foreground.ToCSS(false)
            + StringResolver.GetString(1998655215);
    }

    /// <summary>
    /// Assembles the style-preview CSS: column layout for the image position, the slide transition
    /// with its duration, four slide transform values, element animations and one block per text
    /// element. Image margins are capped at 20 per side, so 35 becomes 20, and fonts are limited to
    /// 35 for the title, 28 for the description and 22 for the button. widths[1] is passed as each
    /// element's height argument.
    /// </summary>
    private string BuildLayoutCss(string[] widths, string[] slideTransforms, Dictionary<string, string[]> elementTransforms, int duration)
    {
        NorroTor.Core.DataTypes.Padding margins =
            new NorroTor.Core.DataTypes.Padding
            {
                Left = Math.Min(this.imageMarginsField.Spacing.Left, 20),
                Right = Math.Min(this.imageMarginsField.Spacing.Right, 20),
                Top = Math.Min(this.imageMarginsField.Spacing.Top, 20),
                Bottom = Math.Min(this.imageMarginsField.Spacing.Bottom, 20)
            };

        // A null transform dictionary selects the alternative fragment. Slide effect row 8 adds
        // half the host width, and the modulo lets two-value transform sets fill four slots: with
        // two entries, slots 2 and 3 read entries 0 and 1. Image position row 3 switches two
        // fragments.
        return StringResolver.GetString(1998655220) + GetImagePositionCss(widths) + StringResolver.GetString(1998655160) + duration.ToString()
            + StringResolver.GetString(1998654820) + (elementTransforms != null ? StringResolver.GetString(1998654722) : StringResolver.GetString(1998593718))
            + StringResolver.GetString(1998654729)
            + (this.slideEffectField.DropDownIndex == 8 ? StringResolver.GetString(1998654923) + (browser.Parent.Width / 2).ToString() + StringResolver.GetString(1998654953) : string.Empty)
            + StringResolver.GetString(1998654967) + slideTransforms[0] + StringResolver.GetString(1998654575) + slideTransforms[1]
            + StringResolver.GetString(1998654486) + slideTransforms[2 % slideTransforms.Length]
            + StringResolver.GetString(1998654526) + slideTransforms[3 % slideTransforms.Length]
            + StringResolver.GetString(1998654689) + BuildElementAnimationCss(elementTransforms, duration) + GetElementEffectCss()
            + StringResolver.GetString(1998654240) + (this.imagePositionField.DropDownIndex == 3 ? StringResolver.GetString(1998654266) : StringResolver.GetString(1998659236))
            + StringResolver.GetString(1998654404) + margins.Horizontal.ToString()
            + StringResolver.GetString(1998654434) + margins.Vertical.ToString()
            + StringResolver.GetString(1998654460) + CSSHelpers.Margin(margins, UnitType.Pixels, false)
            + StringResolver.GetString(1998654347)
            + (this.imagePositionField.DropDownIndex == 3 ? StringResolver.GetString(1998654138) : StringResolver.GetString(1998654107))
            + StringResolver.GetString(1998653786)
            + BuildTextElementCss(StringResolver.GetString(1998705846), LimitFontSize(titleFontField.Font, 35), titleTextColorField.FillColor, titleBackgroundField.FillColor, titleAlignmentField.Alignment, new BorderStyle
            {
                Colors = titleBorderColorField.GetBorderColors(null),
                Width = titleBorderWidthField.GetBorderWidths(null),
                Radius = titleBorderRadiusField.GetBorderRadius(null)
            }, titleMarginsField, titlePaddingField, false, widths[1])
            + BuildTextElementCss(StringResolver.GetString(1998659250), LimitFontSize(descriptionFontField.Font, 28), descriptionTextColorField.FillColor, descriptionBackgroundField.FillColor, descriptionAlignmentField.Alignment, new BorderStyle
            {
                Colors = descriptionBorderColorField.GetBorderColors(null),
                Width = descriptionBorderWidthField.GetBorderWidths(null),
                Radius = descriptionBorderRadiusField.GetBorderRadius(null)
            }, descriptionMarginsField, descriptionPaddingField, false, widths[1])
            + BuildTextElementCss(StringResolver.GetString(1998659262), LimitFontSize(buttonFontField.Font, 22), buttonTextColorField.FillColor, buttonBackgroundField.FillColor, buttonAlignmentField.Alignment, new BorderStyle
            {
                Colors = buttonBorderColorField.GetBorderColors(null),
                Width = buttonBorderWidthField.GetBorderWidths(null),
                Radius = buttonBorderRadiusField.GetBorderRadius(null)
            }, buttonMarginsField, buttonPaddingField, true, widths[1])
            + GetLocalFontFaces();
    }

    /// <summary>
    /// Appends the project's local font-face CSS; returns empty when the model's Fonts is null.
    /// </summary>
    private string GetLocalFontFaces()
    {
        if (ProjectProvider.Project.Model.Fonts != null)
        {
            return ProjectProvider.Project.Model.Fonts.LocalFontFaces;
        }
        return string.Empty;
    }

    /// <summary>
    /// Left writes the image width first and Right writes the text width first, so the same two
    /// values swap columns; the top positions use fixed CSS and other positions add nothing.
    /// </summary>
    private string GetImagePositionCss(string[] widths)
    {
        switch ((SlideImagePosition)this.imagePositionField.DropDownIndex)
        {
            case SlideImagePosition.Left:
                return StringResolver.GetString(1998653804) + widths[0] + StringResolver.GetString(1998640923) + widths[1] + StringResolver.GetString(1998709386);

            case SlideImagePosition.Right:
                return StringResolver.GetString(1998653737) + widths[1] + StringResolver.GetString(1998640923) + widths[0] + StringResolver.GetString(1998709386);

            case SlideImagePosition.TopLeft:
                return StringResolver.GetString(1998653930);

            case SlideImagePosition.TopRight:
                return StringResolver.GetString(1998653868);

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Extra CSS only for the two combined fade-slide effects and Zoom. Each combined variant
    /// colors four parts from the element colors, using GetFirstVisibleColor to skip transparent
    /// ones, and both append ArrowIconCss.
    /// </summary>
    private string GetElementEffectCss()
    {
        switch (GetElementEffect(elementEffectField.DropDownIndex))
        {
            case ElementEffect.CombinedFadeSlideLeft:
                return StringResolver.GetString(1998653546)
                    + CSSHelpers.Color(StringResolver.GetString(1998677414), GetFirstVisibleColor(new XMLColor[] { titleBackgroundField.FillColor, descriptionBackgroundField.FillColor, buttonBackgroundField.FillColor, buttonTextColorField.FillColor }), false)
                    + StringResolver.GetString(1998653639)
                    + CSSHelpers.Color(StringResolver.GetString(1998677414), titleTextColorField.FillColor, false)
                    + StringResolver.GetString(1998653670)
                    + CSSHelpers.Color(StringResolver.GetString(1998677414), descriptionTextColorField.FillColor, false)
                    + StringResolver.GetString(1998653569)
                    + CSSHelpers.Color(StringResolver.GetString(1998677414), buttonTextColorField.FillColor, false)
                    + StringResolver.GetString(1998650211)
                    + ArrowIconCss;

            case ElementEffect.CombinedFadeSlideRight:
                return StringResolver.GetString(1998653546)
                    + CSSHelpers.Color(StringResolver.GetString(1998677414), buttonTextColorField.FillColor, false)
                    + StringResolver.GetString(1998653639)
                    + CSSHelpers.Color(StringResolver.GetString(1998677414), GetFirstVisibleColor(new XMLColor[] { titleBackgroundField.FillColor, titleTextColorField.FillColor }), false)
                    + StringResolver.GetString(1998653670)
                    + CSSHelpers.Color(StringResolver.GetString(1998677414), GetFirstVisibleColor(new XMLColor[] { descriptionBackgroundField.FillColor, descriptionTextColorField.FillColor }), false)
                    + StringResolver.GetString(1998653569)
                    + CSSHelpers.Color(StringResolver.GetString(1998677414), GetFirstVisibleColor(new XMLColor[] { buttonBackgroundField.FillColor, buttonTextColorField.FillColor }), false)
                    + StringResolver.GetString(1998650211)
                    + ArrowIconCss;

            case ElementEffect.Zoom:
                return StringResolver.GetString(1998653602);

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Returns the first non-transparent color in order, or null when all are transparent; callers
    /// pass that result straight to CSSHelpers.Color.
    /// </summary>
    private static XMLColor GetFirstVisibleColor(XMLColor[] colors)
    {
        foreach (XMLColor color in colors)
        {
            if (!color.Transparent)
            {
                return color;
            }
        }

        return null;
    }

    /// <summary>
    /// Leaves out its middle fragment when a navigation option triggered the render.
    /// </summary>
    private static string GetAnimationCss(bool navigationChanged)
    {
        return StringResolver.GetString(1998653433) + (navigationChanged ? string.Empty : StringResolver.GetString(1998653335)) + StringResolver.GetString(1998653007);
    }

    private static string GetBulletImageCss(string imageData)
    {
        return StringResolver.GetString(1998653035) + imageData + StringResolver.GetString(1998652974);
    }

    /// <summary>
    /// Builds the CSS for one text element. Padding is written as transparent border widths capped
    /// at 20 per side, but only when the element has a non-transparent background or any border
    /// width; margins are written the same way every time. The real border widths are capped at 10,
    /// and buttons also get grid alignment and an extra rule whose color is the background shifted
    /// by ColorHelper.DiffColor with 30.
    /// </summary>
    private string BuildTextElementCss(string element, FontContainer font, XMLColor textColor, XMLColor backgroundColor, Alignment alignment, BorderStyle border, DynamicFieldControl marginsField, DynamicFieldControl paddingField, bool isButton, string height)
    {
        return StringResolver.GetString(1998635487) + element + StringResolver.GetString(1998653063)
            + (isButton ? StringResolver.GetString(1998652761) : StringResolver.GetString(1998652751)) + StringResolver.GetString(1998709386)
            + CSSHelpers.TextStyleGenerator(font, backgroundColor, textColor, false, true)
            + (backgroundColor.Transparent && HasNoBorder(border) ? string.Empty : GetBorderCss(GetLimitedBorderWidths(paddingField, 20)))
            + StringResolver.GetString(1998650211)
            + (isButton ? StringResolver.GetString(1998635487) + element + StringResolver.GetString(1998652779) + CSSHelpers.Color(StringResolver.GetString(1998677414), ColorHelper.DiffColor(backgroundColor, 30), false) + StringResolver.GetString(1998650211) : string.Empty)
            + StringResolver.GetString(1998635487) + element + StringResolver.GetString(1998652789) + border.Radius.ToCSS()
            + StringResolver.GetString(1998652698) + element + StringResolver.GetString(1998652707) + LimitBorder(border, 10).ToCSS()
            + StringResolver.GetString(1998652698) + element + StringResolver.GetString(1998652866) + height
            + StringResolver.GetString(1998652891) + GetBorderCss(GetLimitedBorderWidths(marginsField, 20))
            + (isButton ? CSSHelpers.GridAlignment(alignment) : string.Empty)
            + CSSHelpers.TextAlignment(alignment, false)
            + StringResolver.GetString(1998650211);
    }

    /// <summary>
    /// True when every side's width is zero or less; BuildTextElementCss uses it with a transparent
    /// background to skip the padding output.
    /// </summary>
    private static bool HasNoBorder(BorderStyle border)
    {
        foreach (int width in border.GetWidths())
        {
            if (width > 0)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Reads the field's four values as border widths and caps each at limit, so spacing fields can
    /// be written through GetBorderCss.
    /// </summary>
    private QuadBorderWidths GetLimitedBorderWidths(DynamicFieldControl field, int limit)
    {
        return LimitBorder(field.GetBorderWidths(null), limit);
    }

    /// <summary>
    /// These overloads default the color to transparent and the radius to 0, so the widths produce
    /// spacing without a visible border.
    /// </summary>
    private string GetBorderCss(QuadBorderWidths widths)
    {
        return GetBorderCss(widths, Color.Transparent, new QuadBorderRadius(0));
    }

    private string GetBorderCss(QuadBorderWidths widths, Color color)
    {
        return GetBorderCss(widths, color, new QuadBorderRadius(0));
    }

    private string GetBorderCss(QuadBorderWidths widths, Color color, QuadBorderRadius radius)
    {
        return new BorderStyle
        {
            Colors = new QuadBorderColors(color),
            Width = widths,
            Radius = radius
        }.ToCSS();
    }

    /// <summary>
    /// Copies colors and radius and caps only the widths.
    /// </summary>
    private BorderStyle LimitBorder(BorderStyle border, int limit)
    {
        return new BorderStyle
        {
            Colors = border.Colors,
            Width = LimitBorder(border.Width, limit),
            Radius = border.Radius
        };
    }

    /// <summary>
    /// A limit of zero or less turns capping off; otherwise each side is clamped on its own, so
    /// with limit 20 a left of 30 and a right of 40 both become 20 while a 5 stays 5.
    /// </summary>
    private QuadBorderWidths LimitBorder(QuadBorderWidths widths, int limit)
    {
        if (limit <= 0)
        {
            return widths;
        }

        return new QuadBorderWidths
        {
            Left = Math.Min(widths.Left, limit),
            Bottom = Math.Min(widths.Bottom, limit),
            Top = Math.Min(widths.Top, limit),
            Right = Math.Min(widths.Right, limit)
        };
    }

    /// <summary>
    /// Keeps the face but caps the size, so a size of 48 with limit 35 becomes 35.
    /// </summary>
    private FontContainer LimitFontSize(FontContainer font, int limit)
    {
        return new FontContainer(font, Math.Min(font.Size, limit));
    }

    /// <summary>
    /// Maps the slide effect row to transform values by casting it to SlideEffect; sets have two or
    /// four entries, BuildLayoutCss wraps two-entry sets with modulo, and unknown values fall back
    /// to the default pair.
    /// </summary>
    private string[] GetSlideTransforms()
    {
        switch ((SlideEffect)this.slideEffectField.DropDownIndex)
        {
            case SlideEffect.Slide:
                return new string[] { StringResolver.GetString(1998677181), StringResolver.GetString(1998676812) };

            case SlideEffect.GalleryTopDown:
                return new string[] { StringResolver.GetString(1998652917), StringResolver.GetString(1998652812), StringResolver.GetString(1998652838), StringResolver.GetString(1998652857) };

            case SlideEffect.GalleryBottomUp:
                return new string[] { StringResolver.GetString(1998652499), StringResolver.GetString(1998652522), StringResolver.GetString(1998652540), StringResolver.GetString(1998652439) };

            case SlideEffect.FlipHorizontal:
                return new string[] { StringResolver.GetString(1998652457), StringResolver.GetString(1998652472) };

            case SlideEffect.FlipHorizontalLeftToRight:
                return new string[] { StringResolver.GetString(1998652618), StringResolver.GetString(1998652642), StringResolver.GetString(1998652661), StringResolver.GetString(1998652557) };

            case SlideEffect.FlipVertical:
                return new string[] { StringResolver.GetString(1998652580), StringResolver.GetString(1998652604), StringResolver.GetString(1998652247), StringResolver.GetString(1998652271) };

            case SlideEffect.FlipVerticalTopToBottom:
                return new string[] { StringResolver.GetString(1998652166), StringResolver.GetString(1998652190), StringResolver.GetString(1998652209), StringResolver.GetString(1998652361) };

            case SlideEffect.Cube:
                return new string[] { StringResolver.GetString(1998652384), StringResolver.GetString(1998652404), StringResolver.GetString(1998652299), StringResolver.GetString(1998652319) };

            case SlideEffect.Default:
            default:
                return new string[] { StringResolver.GetString(1998652338), StringResolver.GetString(1998652349) };
        }
    }

    /// <summary>
    /// Maps the element effect to a selector-to-transforms dictionary for BuildElementAnimationCss;
    /// null means no element animation. For left-to-right bubbles the transforms per element depend
    /// on the image position, and the combined fade-slide effects give odd and even slides
    /// different transforms.
    /// </summary>
    private Dictionary<string, string[]> GetElementTransforms()
    {
        switch (this.GetElementEffect(this.elementEffectField.DropDownIndex))
        {
            case ElementEffect.BubblesDefault:
                return new Dictionary<string, string[]> { { StringResolver.GetString(1998651983), BubbleTransforms } };

            case ElementEffect.BubblesLeftToRight:
                switch ((SlideImagePosition)this.imagePositionField.DropDownIndex)
                {
                    case SlideImagePosition.Left:
                        return new Dictionary<string, string[]> { { StringResolver.GetString(1998659236), ForwardTransforms }, { StringResolver.GetString(1998652001), BackwardTransforms }, { StringResolver.GetString(1998652026), BackwardTransforms }, { StringResolver.GetString(1998651919), BackwardTransforms } };

                    case SlideImagePosition.Right:
                        return new Dictionary<string, string[]> { { StringResolver.GetString(1998659236), BackwardTransforms }, { StringResolver.GetString(1998652001), ForwardTransforms }, { StringResolver.GetString(1998652026), ForwardTransforms }, { StringResolver.GetString(1998651919), ForwardTransforms } };

                    case SlideImagePosition.TopLeft:
                        return new Dictionary<string, string[]> { { StringResolver.GetString(1998659236), UpwardTransforms }, { StringResolver.GetString(1998652001), DownwardTransforms }, { StringResolver.GetString(1998652026), DownwardTransforms }, { StringResolver.GetString(1998651919), DownwardTransforms } };

                    case SlideImagePosition.TopRight:
                        return new Dictionary<string, string[]> { { StringResolver.GetString(1998659236), DownwardTransforms }, { StringResolver.GetString(1998652001), ForwardTransforms }, { StringResolver.GetString(1998652026), BackwardTransforms }, { StringResolver.GetString(1998651919), UpwardTransforms } };

                    default:
                        return null;
                }

            case ElementEffect.BubblesTopToBottom:
                return new Dictionary<string, string[]> { { StringResolver.GetString(1998651983), VerticalTransforms } };

            case ElementEffect.CombinedFadeSlideLeft:
            case ElementEffect.CombinedFadeSlideRight:
                return new Dictionary<string, string[]>
                {
                    { StringResolver.GetString(1998651938), FadeInTransforms },
                    { GetSlideId(1) + StringResolver.GetString(1998651963), OddSlideTransforms },
                    { GetSlideId(2) + StringResolver.GetString(1998651963), EvenSlideTransforms },
                    { GetSlideId(3) + StringResolver.GetString(1998651963), OddSlideTransforms },
                    { GetSlideId(4) + StringResolver.GetString(1998651963), EvenSlideTransforms },
                    { StringResolver.GetString(1998652102), FadeOutTransforms }
                };

            case ElementEffect.FlipVertical:
                return new Dictionary<string, string[]> { { StringResolver.GetString(1998651983), FlipTransforms } };

            case ElementEffect.Zoom:
                return new Dictionary<string, string[]> { { StringResolver.GetString(1998652102), ZoomTransforms } };

            default:
                return null;
        }
    }

    /// <summary>
    /// For each selector, writes a first rule with transform entry 0 and a second with entry 1.
    /// Without parallax the second rule also carries the start time 1300 + duration, e.g. 2600 for
    /// a duration of 1300; with parallax it gets another fragment and staggered timing is appended
    /// for four element groups. A null dictionary gives an empty string.
    /// </summary>
    private string BuildElementAnimationCss(Dictionary<string, string[]> transforms, int duration)
    {
        int i; StringBuilder builder;
        bool parallax; string[][] selectors;
        int start = 1300 + duration;

        builder = new StringBuilder();

        if (transforms != null)
        {
            parallax = IsParallax(elementEffectField.DropDownIndex);

            foreach (KeyValuePair<string, string[]> entry in transforms)
            {
                builder.Append(StringResolver.GetString(1998652131) + entry.Key + StringResolver.GetString(1998650574)).Append(StringResolver.GetString(1998652150) + entry.Value[0] + StringResolver.GetString(1998709386)).Append('}');
                builder.Append(StringResolver.GetString(1998652040) + entry.Key + StringResolver.GetString(1998650574)).Append(StringResolver.GetString(1998652150) + entry.Value[1] + StringResolver.GetString(1998709386))
                    .Append(!parallax ? StringResolver.GetString(1998652095) + start.ToString() + StringResolver.GetString(1998651734) + entry.Key + StringResolver.GetString(1998651746)
                        : StringResolver.GetString(1998652698) + entry.Key + StringResolver.GetString(1998652062))
                    .Append('}');
            }

            if (parallax)
            {
                selectors = new string[][]
                {
                    GetElementSelectors(StringResolver.GetString(1998659236)), GetElementSelectors(StringResolver.GetString(1998652001)),
                    GetElementSelectors(StringResolver.GetString(1998652026)), GetElementSelectors(StringResolver.GetString(1998651919))
                };
                for (i = 0; i < selectors.Length; i++)
                {
                    builder.Append(BuildStaggeredCss(i, selectors[i], start));
                }
            }
        }
        return builder.ToString();
    }

    /// <summary>
    /// Three selectors per element: the element itself and two suffixed variants, all under the
    /// same prefix.
    /// </summary>
    private static string[] GetElementSelectors(string element)
    {
        return new string[]
        {
            StringResolver.GetString(1998635487) + element,
            StringResolver.GetString(1998635487) + element + StringResolver.GetString(1998651648),
            StringResolver.GetString(1998635487) + element + StringResolver.GetString(1998651679)
        };
    }

    /// <summary>
    /// Staggers groups 0 to 3 in steps of 300 in opposite directions: delay is (3 - index) * 300
    /// and begin is start + index * 300, so with start 2600 group 0 gets 900 and 2600 while group 3
    /// gets 0 and 3500.
    /// </summary>
    private static string BuildStaggeredCss(int index, string[] selectors, int start)
    {
        StringBuilder builder; int delay = (3 - index) * 300; int begin = start + index * 300;

        builder = new StringBuilder();

        foreach (string selector in selectors)
        {
            builder.Append(StringResolver.GetString(1998651689) + selector + StringResolver.GetString(1998651711) + delay.ToString()
                + StringResolver.GetString(1998651863) + selector + StringResolver.GetString(1998651711) + begin.ToString() + StringResolver.GetString(1998651880));
        }
        return builder.ToString();
    }

    /// <summary>
    /// Relies on an explicit conversion from ContentSliderButtonsStyle to ContentSliderSvgButtons,
    /// so the drop-down order must follow that enum.
    /// </summary>
    private ContentSliderSvgButtons GetArrowButtons()
    {
        return (ContentSliderSvgButtons)(ContentSliderButtonsStyle)arrowStyleField.DropDownIndex;
    }

    /// <summary>
    /// Reads the bullet image file named after the bullet style index from a folder under the
    /// application's startup path; indexes below 10 get an extra fragment before the number. A
    /// missing or unreadable file yields an empty string, which also makes the next render read it
    /// again.
    /// </summary>
    private string GetBulletImageData(object sender)
    {
        if (string.IsNullOrEmpty(this.bulletImageData)
            || object.Equals(sender, this.bulletStyleField))
        {
            this.bulletImageData = this.ReadFileAsBase64(Path.Combine(
                Application.StartupPath, StringResolver.GetString(1998687302), StringResolver.GetString(1998651895), StringResolver.GetString(1998651777)
                + (this.bulletStyleField.DropDownIndex < 10 ? StringResolver.GetString(1998593718) : string.Empty)
                + this.bulletStyleField.DropDownIndex.ToString() + StringResolver.GetString(1998597949)));
        }
        return this.bulletImageData;
    }

    /// <summary>
    /// Renders the selected slide on its background color; with no selection the browser is given
    /// an empty string.
    /// </summary>
    private string BuildSlidePreviewHtml(object sender)
    {
        return (this.slidesList.SelectedItems.Count <= 0)
            ? string.Empty
            : Helper.GenerateHTMLOpeningTag(null) + StringResolver.GetString(1998651795)
            + CSSHelpers.Color(StringResolver.GetString(1998677414), this.backgroundColorField.FillColor, false)
            + StringResolver.GetString(1998635208) + this.BuildSlideContentHtml(sender) + StringResolver.GetString(1998677945);
    }

    /// <summary>
    /// A sender that is not a DynamicFieldControl, such as null, the list or the browser, refreshes
    /// all cached parts, while a field sender refreshes only its own part. With slide image data
    /// the output uses that image alone; otherwise it combines the overlay CSS, written twice, with
    /// the background image data.
    /// </summary>
    private string BuildSlideContentHtml(object sender)
    {
        bool refreshAll = !(sender is DynamicFieldControl);

        if (refreshAll || object.Equals(backgroundImageField, sender))
        {
            this.backgroundImageData = this.ReadFileAsBase64(this.backgroundImageField.SelectedSource?.RealPath);
        }

        if (refreshAll || object.Equals(imageField, sender))
        {
            this.slideImageData = this.ReadFileAsBase64(this.imageField.SelectedSource?.RealPath);
        }

        if (refreshAll || object.Equals(overlayColorField, sender))
        {
            this.overlayCss = this.overlayColorField.FillColor.ToCSS(false);
        }

        return (!string.IsNullOrEmpty(this.slideImageData))
            ? StringResolver.GetString(1998651497) + this.slideImageData + StringResolver.GetString(1998651611)
            : StringResolver.GetString(1998651571) + this.overlayCss + StringResolver.GetString(1998642160) + this.overlayCss
                + StringResolver.GetString(1998667538) + this.backgroundImageData + StringResolver.GetString(1998667574);
    }

    /// <summary>
    /// Returns an empty string for a null or empty path and for any read error, so callers never
    /// get an exception from a missing file.
    /// </summary>
    private string ReadFileAsBase64(string path)
    {
        try
        {
            return string.IsNullOrEmpty(path) ? string.Empty : Convert.ToBase64String(File.ReadAllBytes(path));
        }
        catch
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// The browser is disposed when navigation away from the pane is requested and the base class
    /// allows it.
    /// </summary>
    public override bool ValidateRequest(PaneManager.PaneNavigation navigation)
    {
        bool allowed = base.ValidateRequest(navigation);
        if (allowed)
        {
            this.browser.Dispose();
        }
        return allowed;
    }

    /// <summary>
    /// The slide title field gets slide-text creation kinds; any other field, including null, gets
    /// the text-and-image kind, and both lists include All.
    /// </summary>
    public List<CreationRequestType> GetCreationRequestTypes(object field)
    {
        if (field == this.titleField)
        {
            return new List<CreationRequestType>
            {
                CreationRequestType.ContentSliderSlideText,
                CreationRequestType.ContentSliderSlideTextRecursive,
                CreationRequestType.All
            };
        }

        return new List<CreationRequestType>
        {
            CreationRequestType.TextImageComponent, CreationRequestType.All
        };
    }

    /// <summary>
    /// The title field gets a shorter edit list that leaves out the summary, custom and alt-text
    /// edits offered for other fields.
    /// </summary>
    public List<EditRequestType> GetEditRequestTypes(object field)
    {
        if (field == this.titleField)
        {
            return new List<EditRequestType>
            {
                EditRequestType.Change,
                EditRequestType.Expand,
                EditRequestType.TranslateLanguage,
                EditRequestType.Describe
            };
        }

        return new List<EditRequestType>
        {
            EditRequestType.Change,
            EditRequestType.Expand,
            EditRequestType.TranslateLanguage,
            EditRequestType.TextSummary,
            EditRequestType.Custom,
            EditRequestType.AutoAltText,
            EditRequestType.Describe
        };
    }

    /// <summary>
    /// Disposes the designer components, including the two image lists created with this container,
    /// before the base class cleans up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree: a scroll panel holding the slides and style layouts, two tab
    /// buttons linked to them, and the style layout starting hidden. Most detail fields start
    /// disabled until a slide is selected, and change handlers are wired here. The slidesLayout
    /// Resize handler splits width changes two to one between the title and file columns: a list
    /// that grows by 90 adds 60 to the title column and 30 to the file column.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ContentSliderPane));
        this.styleLayout = new TableLayoutPanel();
        this.navigationPanel = new Panel();
        this.showArrowsCheck = new ActionLabel();
        this.delayField = new DynamicFieldControl();
        this.autoplayCheck = new ActionLabel();
        this.showBulletsCheck = new ActionLabel();
        this.bulletStyleField = new DynamicFieldControl();
        this.arrowStyleField = new DynamicFieldControl();
        this.controlsSeparator = new SeparatorLabel();
        this.navigationPreviewHost = new Panel();
        this.navigationSeparator = new SeparatorLabel();
        this.appearancePanel = new Panel();
        this.heightField = new DynamicFieldControl();
        this.elementSelector = new DynamicFieldControl();
        this.elementSelectorImages = new ImageList(this.components);
        this.elementEffectField = new DynamicFieldControl();
        this.slideEffectField = new DynamicFieldControl();
        this.effectsSeparator = new SeparatorLabel();
        this.elementSeparator = new SeparatorLabel();
        this.imageSizeField = new DynamicFieldControl();
        this.imagePositionField = new DynamicFieldControl();
        this.imagePositionImages = new ImageList(this.components);
        this.layoutSeparator = new SeparatorLabel();
        this.imageStyleLayout = new TableLayoutPanel();
        this.imageMarginsField = new DynamicFieldControl();
        this.titleStyleLayout = new TableLayoutPanel();
        this.titleBorderPanel = new Panel();
        this.titleBorderColorField = new DynamicFieldControl();
        this.titleBorderWidthField = new DynamicFieldControl();
        this.titleBorderRadiusField = new DynamicFieldControl();
        this.titleAlignmentField = new DynamicFieldControl();
        this.titleMarginsField = new DynamicFieldControl();
        this.titlePaddingField = new DynamicFieldControl();
        this.titleTextColorField = new DynamicFieldControl();
        this.titleBackgroundField = new DynamicFieldControl();
        this.titleFontField = new DynamicFieldControl();
        this.descriptionStyleLayout = new TableLayoutPanel();
        this.descriptionBorderPanel = new Panel();
        this.descriptionBorderColorField = new DynamicFieldControl();
        this.descriptionBorderWidthField = new DynamicFieldControl();
        this.descriptionBorderRadiusField = new DynamicFieldControl();
        this.descriptionAlignmentField = new DynamicFieldControl();
        this.descriptionPaddingField = new DynamicFieldControl();
        this.descriptionMarginsField = new DynamicFieldControl();
        this.descriptionTextColorField = new DynamicFieldControl();
        this.descriptionBackgroundField = new DynamicFieldControl();
        this.descriptionFontField = new DynamicFieldControl();
        this.buttonStyleLayout = new TableLayoutPanel();
        this.buttonAlignmentField = new DynamicFieldControl();
        this.buttonPaddingField = new DynamicFieldControl();
        this.buttonMarginsField = new DynamicFieldControl();
        this.buttonTextColorField = new DynamicFieldControl();
        this.buttonBackgroundField = new DynamicFieldControl();
        this.buttonBorderPanel = new Panel();
        this.buttonBorderColorField = new DynamicFieldControl();
        this.buttonBorderWidthField = new DynamicFieldControl();
        this.buttonBorderRadiusField = new DynamicFieldControl();
        this.buttonFontField = new DynamicFieldControl();
        this.slidesLayout = new TableLayoutPanel();
        this.slidePreviewPanel = new Panel();
        this.slidePreviewHost = new Panel();
        this.previewSeparator = new SeparatorLabel();
        this.slidesPanel = new Panel();
        this.overlayColorField = new DynamicFieldControl();
        this.backgroundColorField = new DynamicFieldControl();
        this.buttonLabelField = new DynamicFieldControl();
        this.backgroundImageField = new DynamicFieldControl();
        this.titleField = new DynamicFieldControl();
        this.imageField = new DynamicFieldControl();
        this.descriptionField = new DynamicFieldControl();
        this.linkField = new DynamicFieldControl();
        this.moveDownButton = new RoundedButton();
        this.moveUpButton = new RoundedButton();
        this.removeButton = new RoundedButton();
        this.addButton = new RoundedButton();
        this.slidesList = new ListView();
        this.titleColumn = new ColumnHeader();
        this.fileColumn = new ColumnHeader();
        this.slideContentSeparator = new SeparatorLabel();
        this.slideListSeparator = new SeparatorLabel();
        this.styleTabButton = new ImageButton();
        this.slidesTabButton = new ImageButton();
        this.scrollPanel = new Panel();
        this.styleLayout.SuspendLayout();
        this.navigationPanel.SuspendLayout();
        this.appearancePanel.SuspendLayout();
        this.imageStyleLayout.SuspendLayout();
        this.titleStyleLayout.SuspendLayout();
        this.titleBorderPanel.SuspendLayout();
        this.descriptionStyleLayout.SuspendLayout();
        this.descriptionBorderPanel.SuspendLayout();
        this.buttonStyleLayout.SuspendLayout();
        this.buttonBorderPanel.SuspendLayout();
        this.slidesLayout.SuspendLayout();
        this.slidePreviewPanel.SuspendLayout();
        this.slidesPanel.SuspendLayout();
        this.scrollPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // Caption
        // 
        this.Caption.Location = new Point(958, 12);
        // 
        // StatusLabel
        // 
        this.StatusLabel.Location = new Point(958, 29);
        this.StatusLabel.Size = new Size(0, 13);
        this.StatusLabel.Text = string.Empty;
        // 
        // styleLayout
        // 
        this.styleLayout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.styleLayout.ColumnCount = 2;
        this.styleLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.styleLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.styleLayout.Controls.Add(this.navigationPanel, 1, 0);
        this.styleLayout.Controls.Add(this.appearancePanel, 0, 0);
        this.styleLayout.Location = new Point(0, 0);
        this.styleLayout.Margin = new Padding(20);
        this.styleLayout.MaximumSize = new Size(1068, 800);
        this.styleLayout.Name = StringResolver.GetString(1998691657);
        this.styleLayout.RowCount = 1;
        this.styleLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.styleLayout.Size = new Size(1029, 585);
        this.styleLayout.TabIndex = 35;
        this.styleLayout.Visible = false;
        // 
        // navigationPanel
        // 
        this.navigationPanel.Controls.Add(this.showArrowsCheck);
        this.navigationPanel.Controls.Add(this.delayField);
        this.navigationPanel.Controls.Add(this.autoplayCheck);
        this.navigationPanel.Controls.Add(this.showBulletsCheck);
        this.navigationPanel.Controls.Add(this.bulletStyleField);
        this.navigationPanel.Controls.Add(this.arrowStyleField);
        this.navigationPanel.Controls.Add(this.controlsSeparator);
        this.navigationPanel.Controls.Add(this.navigationPreviewHost);
        this.navigationPanel.Controls.Add(this.navigationSeparator);
        this.navigationPanel.Dock = DockStyle.Fill;
        this.navigationPanel.Location = new Point(529, 0);
        this.navigationPanel.Margin = new Padding(15, 0, 0, 0);
        this.navigationPanel.Name = StringResolver.GetString(1998667749);
        this.navigationPanel.Size = new Size(500, 585);
        this.navigationPanel.TabIndex = 1;
        // 
        // showArrowsCheck
        // 
        this.showArrowsCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.showArrowsCheck.AutoSize = true;
        this.showArrowsCheck.BackgroundImageLayout = ImageLayout.None;
        this.showArrowsCheck.ImeMode = ImeMode.NoControl;
        this.showArrowsCheck.Location = new Point(3, 359);
        this.showArrowsCheck.OuterMargin = new Padding(3, 11, 3, 3);
        this.showArrowsCheck.Name = StringResolver.GetString(1998667765);
        this.showArrowsCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.showArrowsCheck.Size = new Size(150, 21);
        this.showArrowsCheck.TabIndex = 219;
        this.showArrowsCheck.Text = StringResolver.GetString(1998667765);
        this.showArrowsCheck.AddClickListener(new EventHandler(this.OnNavigationOptionChanged));
        // 
        // delayField
        // 
        this.delayField.AutoValidate = AutoValidate.Disable;
        this.delayField.IsHidden = true;
        this.delayField.DefaultWidth = 150;
        this.delayField.FontLabelText = null;
        this.delayField.Enabled = false;
        ((Control)this.delayField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.delayField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.delayField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998667663));
        this.delayField.Location = new Point(28, 506);
        this.delayField.Margin = new Padding(0, 6, 0, 0);
        this.delayField.MaximumValue = 100m;
        this.delayField.MinimumValue = 1m;
        this.delayField.Name = StringResolver.GetString(1998667687);
        this.delayField.Size = new Size(159, 30);
        this.delayField.TabIndex = 218;
        this.delayField.Text = StringResolver.GetString(1998667701);
        // 
        // autoplayCheck
        // 
        this.autoplayCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.autoplayCheck.AutoSize = true;
        this.autoplayCheck.BackgroundImageLayout = ImageLayout.None;
        this.autoplayCheck.ImeMode = ImeMode.NoControl;
        this.autoplayCheck.Location = new Point(3, 481);
        this.autoplayCheck.OuterMargin = new Padding(3, 11, 3, 3);
        this.autoplayCheck.Name = StringResolver.GetString(1998667339);
        this.autoplayCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.autoplayCheck.Size = new Size(118, 21);
        this.autoplayCheck.TabIndex = 217;
        this.autoplayCheck.Text = StringResolver.GetString(1998667339);
        this.autoplayCheck.AddClickListener(new EventHandler(this.OnNavigationOptionChanged));
        // 
        // showBulletsCheck
        // 
        this.showBulletsCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.showBulletsCheck.AutoSize = true;
        this.showBulletsCheck.BackgroundImageLayout = ImageLayout.None;
        this.showBulletsCheck.ImeMode = ImeMode.NoControl;
        this.showBulletsCheck.Location = new Point(3, 419);
        this.showBulletsCheck.OuterMargin = new Padding(3, 11, 3, 3);
        this.showBulletsCheck.Name = StringResolver.GetString(1998667353);
        this.showBulletsCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.showBulletsCheck.Size = new Size(183, 21);
        this.showBulletsCheck.TabIndex = 216;
        this.showBulletsCheck.Text = StringResolver.GetString(1998667353);
        this.showBulletsCheck.AddClickListener(new EventHandler(this.OnNavigationOptionChanged));
        // 
        // bulletStyleField
        // 
        this.bulletStyleField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.bulletStyleField.AutoValidate = AutoValidate.Disable;
        this.bulletStyleField.DefaultWidth = 100;
        this.bulletStyleField.FontLabelText = null;
        this.bulletStyleField.Enabled = false;
        this.bulletStyleField.FileFilter = StringResolver.GetString(1998667383);
        ((Control)this.bulletStyleField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.bulletStyleField.InputKind = DynamicFieldControl.EditorKind.PictureList;
        this.bulletStyleField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998667275));
        this.bulletStyleField.PictureKey = StringResolver.GetString(1998667304);
        this.bulletStyleField.IconSize = new Size(44, 22);
        this.bulletStyleField.Location = new Point(30, 444);
        this.bulletStyleField.Margin = new Padding(0, 6, 0, 0);
        this.bulletStyleField.Name = StringResolver.GetString(1998667326);
        this.bulletStyleField.Size = new Size(470, 30);
        this.bulletStyleField.TabIndex = 215;
        this.bulletStyleField.Text = StringResolver.GetString(1998667477);
        // 
        // arrowStyleField
        // 
        this.arrowStyleField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.arrowStyleField.AutoValidate = AutoValidate.Disable;
        this.arrowStyleField.DefaultWidth = 100;
        this.arrowStyleField.FontLabelText = null;
        this.arrowStyleField.Enabled = false;
        this.arrowStyleField.FileFilter = StringResolver.GetString(1998667492);
        ((Control)this.arrowStyleField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.arrowStyleField.InputKind = DynamicFieldControl.EditorKind.PictureList;
        this.arrowStyleField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998667505));
        this.arrowStyleField.PictureKey = StringResolver.GetString(1998667405);
        this.arrowStyleField.IconSize = new Size(50, 42);
        this.arrowStyleField.Location = new Point(30, 384);
        this.arrowStyleField.Margin = new Padding(0, 5, 0, 0);
        this.arrowStyleField.Name = StringResolver.GetString(1998667441);
        this.arrowStyleField.Size = new Size(470, 30);
        this.arrowStyleField.TabIndex = 214;
        this.arrowStyleField.Text = StringResolver.GetString(1998667477);
        // 
        // controlsSeparator
        // 
        this.controlsSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.controlsSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.controlsSeparator.ImeMode = ImeMode.NoControl;
        this.controlsSeparator.Location = new Point(0, 328);
        this.controlsSeparator.LineMargin = new Padding(0, 8, 0, 0);
        this.controlsSeparator.Name = StringResolver.GetString(1998693156);
        this.controlsSeparator.Size = new Size(500, 20);
        this.controlsSeparator.TabIndex = 7;
        this.controlsSeparator.Text = StringResolver.GetString(1998693156);
        this.controlsSeparator.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // navigationPreviewHost
        // 
        this.navigationPreviewHost.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.navigationPreviewHost.Location = new Point(8, 28);
        this.navigationPreviewHost.Name = StringResolver.GetString(1998689735);
        this.navigationPreviewHost.Size = new Size(492, 286);
        this.navigationPreviewHost.TabIndex = 2;
        // 
        // navigationSeparator
        // 
        this.navigationSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.navigationSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.navigationSeparator.ImeMode = ImeMode.NoControl;
        this.navigationSeparator.Location = new Point(0, 0);
        this.navigationSeparator.Name = StringResolver.GetString(1998689765);
        this.navigationSeparator.Size = new Size(500, 20);
        this.navigationSeparator.TabIndex = 1;
        this.navigationSeparator.Text = StringResolver.GetString(1998689765);
        this.navigationSeparator.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // appearancePanel
        // 
        this.appearancePanel.Controls.Add(this.heightField);
        this.appearancePanel.Controls.Add(this.elementSelector);
        this.appearancePanel.Controls.Add(this.elementEffectField);
        this.appearancePanel.Controls.Add(this.slideEffectField);
        this.appearancePanel.Controls.Add(this.effectsSeparator);
        this.appearancePanel.Controls.Add(this.elementSeparator);
        this.appearancePanel.Controls.Add(this.imageSizeField);
        this.appearancePanel.Controls.Add(this.imagePositionField);
        this.appearancePanel.Controls.Add(this.layoutSeparator);
        this.appearancePanel.Controls.Add(this.imageStyleLayout);
        this.appearancePanel.Controls.Add(this.titleStyleLayout);
        this.appearancePanel.Controls.Add(this.descriptionStyleLayout);
        this.appearancePanel.Controls.Add(this.buttonStyleLayout);
        this.appearancePanel.Dock = DockStyle.Fill;
        this.appearancePanel.Location = new Point(0, 0);
        this.appearancePanel.Margin = new Padding(0);
        this.appearancePanel.Name = StringResolver.GetString(1998667083);
        this.appearancePanel.Size = new Size(514, 585);
        this.appearancePanel.TabIndex = 0;
        // 
        // heightField
        // 
        this.heightField.AutoValidate = AutoValidate.Disable;
        this.heightField.DefaultWidth = 190;
        this.heightField.FontLabelText = null;
        ((Control)this.heightField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.heightField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.heightField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998667099));
        this.heightField.Location = new Point(0, 68);
        this.heightField.Margin = new Padding(0, 6, 0, 0);
        this.heightField.Name = StringResolver.GetString(1998667117);
        this.heightField.Size = new Size(260, 30);
        this.heightField.TabIndex = 218;
        this.heightField.Text = StringResolver.GetString(1998667133);
        // 
        // elementSelector
        // 
        this.elementSelector.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.elementSelector.AutoValidate = AutoValidate.Disable;
        this.elementSelector.IconSide = DynamicFieldControl.FieldState.IconOnly;
        this.elementSelector.DefaultWidth = 0;
        this.elementSelector.FontLabelText = null;
        ((Control)this.elementSelector).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.elementSelector.ImageList = this.elementSelectorImages;
        this.elementSelector.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.elementSelector.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998689691));
        this.elementSelector.IconSize = new Size(22, 22);
        this.elementSelector.Location = new Point(3, 281);
        this.elementSelector.Margin = new Padding(0, 6, 0, 0);
        this.elementSelector.Name = StringResolver.GetString(1998689715);
        this.elementSelector.Size = new Size(493, 34);
        this.elementSelector.TabIndex = 214;
        this.elementSelector.AddClickListener(new EventHandler(this.OnElementSelected));
        // 
        // elementSelectorImages
        // 
        this.elementSelectorImages.ColorDepth = ColorDepth.Depth8Bit;
        this.elementSelectorImages.ImageSize = new Size(22, 22);
        this.elementSelectorImages.TransparentColor = Color.Transparent;
        // 
        // elementEffectField
        // 
        this.elementEffectField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.elementEffectField.AutoValidate = AutoValidate.Disable;
        this.elementEffectField.DefaultWidth = 150;
        this.elementEffectField.FontLabelText = null;
        ((Control)this.elementEffectField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.elementEffectField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.elementEffectField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998667021));
        this.elementEffectField.Location = new Point(0, 208);
        this.elementEffectField.Margin = new Padding(0, 6, 0, 0);
        this.elementEffectField.Name = StringResolver.GetString(1998667054);
        this.elementEffectField.Size = new Size(496, 30);
        this.elementEffectField.TabIndex = 213;
        this.elementEffectField.Text = StringResolver.GetString(1998667201);
        // 
        // slideEffectField
        // 
        this.slideEffectField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.slideEffectField.AutoValidate = AutoValidate.Disable;
        this.slideEffectField.DefaultWidth = 150;
        this.slideEffectField.FontLabelText = null;
        ((Control)this.slideEffectField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.slideEffectField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.slideEffectField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998667224));
        this.slideEffectField.Location = new Point(0, 172);
        this.slideEffectField.Margin = new Padding(0, 6, 0, 0);
        this.slideEffectField.Name = StringResolver.GetString(1998667255);
        this.slideEffectField.Size = new Size(496, 30);
        this.slideEffectField.TabIndex = 212;
        this.slideEffectField.Text = StringResolver.GetString(1998667144);
        // 
        // effectsSeparator
        // 
        this.effectsSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.effectsSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.effectsSeparator.ImeMode = ImeMode.NoControl;
        this.effectsSeparator.Location = new Point(0, 146);
        this.effectsSeparator.Name = StringResolver.GetString(1998667165);
        this.effectsSeparator.Size = new Size(496, 20);
        this.effectsSeparator.TabIndex = 210;
        this.effectsSeparator.Text = StringResolver.GetString(1998667165);
        this.effectsSeparator.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // elementSeparator
        // 
        this.elementSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.elementSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.elementSeparator.ImeMode = ImeMode.NoControl;
        this.elementSeparator.Location = new Point(0, 252);
        this.elementSeparator.Name = StringResolver.GetString(1998667181);
        this.elementSeparator.Size = new Size(496, 20);
        this.elementSeparator.TabIndex = 208;
        this.elementSeparator.Text = StringResolver.GetString(1998667181);
        this.elementSeparator.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // imageSizeField
        // 
        this.imageSizeField.AutoValidate = AutoValidate.Disable;
        this.imageSizeField.DefaultWidth = 190;
        this.imageSizeField.FontLabelText = null;
        ((Control)this.imageSizeField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.imageSizeField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.imageSizeField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666819));
        this.imageSizeField.Location = new Point(0, 104);
        this.imageSizeField.Margin = new Padding(0, 6, 0, 0);
        this.imageSizeField.MaximumValue = 100m;
        this.imageSizeField.Name = StringResolver.GetString(1998666840);
        this.imageSizeField.Size = new Size(260, 30);
        this.imageSizeField.TabIndex = 5;
        this.imageSizeField.Text = StringResolver.GetString(1998666863);
        // 
        // imagePositionField
        // 
        this.imagePositionField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.imagePositionField.AutoValidate = AutoValidate.Disable;
        this.imagePositionField.IconSide = DynamicFieldControl.FieldState.IconOnly;
        this.imagePositionField.DefaultWidth = 190;
        this.imagePositionField.FontLabelText = null;
        ((Control)this.imagePositionField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.imagePositionField.ImageList = this.imagePositionImages;
        this.imagePositionField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.imagePositionField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666754));
        this.imagePositionField.IconSize = new Size(22, 22);
        this.imagePositionField.Location = new Point(0, 26);
        this.imagePositionField.Margin = new Padding(0, 6, 0, 0);
        this.imagePositionField.Name = StringResolver.GetString(1998666777);
        this.imagePositionField.Size = new Size(496, 34);
        this.imagePositionField.TabIndex = 3;
        this.imagePositionField.AddClickListener(new EventHandler(this.OnImagePositionChanged));
        // 
        // imagePositionImages
        // 
        this.imagePositionImages.ColorDepth = ColorDepth.Depth8Bit;
        this.imagePositionImages.ImageSize = new Size(22, 22);
        this.imagePositionImages.TransparentColor = Color.Transparent;
        // 
        // layoutSeparator
        // 
        this.layoutSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.layoutSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.layoutSeparator.ImeMode = ImeMode.NoControl;
        this.layoutSeparator.Location = new Point(0, 0);
        this.layoutSeparator.Name = StringResolver.GetString(1998690757);
        this.layoutSeparator.Size = new Size(496, 20);
        this.layoutSeparator.TabIndex = 1;
        this.layoutSeparator.Text = StringResolver.GetString(1998690757);
        this.layoutSeparator.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // imageStyleLayout
        // 
        this.imageStyleLayout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.imageStyleLayout.ColumnCount = 2;
        this.imageStyleLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.imageStyleLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.imageStyleLayout.Controls.Add(this.imageMarginsField, 0, 0);
        this.imageStyleLayout.Location = new Point(0, 320);
        this.imageStyleLayout.Name = StringResolver.GetString(1998666802);
        this.imageStyleLayout.RowCount = 1;
        this.imageStyleLayout.RowStyles.Add(new RowStyle());
        this.imageStyleLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
        this.imageStyleLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
        this.imageStyleLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
        this.imageStyleLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
        this.imageStyleLayout.Size = new Size(496, 52);
        this.imageStyleLayout.TabIndex = 217;
        // 
        // imageMarginsField
        // 
        this.imageMarginsField.AutoValidate = AutoValidate.Disable;
        this.imageMarginsField.DefaultWidth = 150;
        this.imageStyleLayout.SetColumnSpan(this.imageMarginsField, 2);
        this.imageMarginsField.FontLabelText = null;
        ((Control)this.imageMarginsField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.imageMarginsField.InputKind = DynamicFieldControl.EditorKind.Spacing;
        this.imageMarginsField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666950));
        this.imageMarginsField.Location = new Point(0, 6);
        this.imageMarginsField.Margin = new Padding(0, 6, 0, 0);
        this.imageMarginsField.Name = StringResolver.GetString(1998666978);
        this.imageMarginsField.Size = new Size(300, 30);
        this.imageMarginsField.TabIndex = 208;
        this.imageMarginsField.Text = StringResolver.GetString(1998666996);
        // 
        // titleStyleLayout
        // 
        this.titleStyleLayout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.titleStyleLayout.ColumnCount = 2;
        this.titleStyleLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.titleStyleLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.titleStyleLayout.Controls.Add(this.titleBorderPanel, 0, 3);
        this.titleStyleLayout.Controls.Add(this.titleAlignmentField, 0, 6);
        this.titleStyleLayout.Controls.Add(this.titleMarginsField, 0, 4);
        this.titleStyleLayout.Controls.Add(this.titlePaddingField, 0, 5);
        this.titleStyleLayout.Controls.Add(this.titleTextColorField, 0, 2);
        this.titleStyleLayout.Controls.Add(this.titleBackgroundField, 0, 1);
        this.titleStyleLayout.Controls.Add(this.titleFontField, 0, 0);
        this.titleStyleLayout.Location = new Point(0, 320);
        this.titleStyleLayout.Name = StringResolver.GetString(1998666894);
        this.titleStyleLayout.RowCount = 7;
        this.titleStyleLayout.RowStyles.Add(new RowStyle());
        this.titleStyleLayout.RowStyles.Add(new RowStyle());
        this.titleStyleLayout.RowStyles.Add(new RowStyle());
        this.titleStyleLayout.RowStyles.Add(new RowStyle());
        this.titleStyleLayout.RowStyles.Add(new RowStyle());
        this.titleStyleLayout.RowStyles.Add(new RowStyle());
        this.titleStyleLayout.RowStyles.Add(new RowStyle());
        this.titleStyleLayout.Size = new Size(496, 254);
        this.titleStyleLayout.TabIndex = 215;
        // 
        // titleBorderPanel
        // 
        this.titleStyleLayout.SetColumnSpan(this.titleBorderPanel, 2);
        this.titleBorderPanel.Controls.Add(this.titleBorderColorField);
        this.titleBorderPanel.Controls.Add(this.titleBorderWidthField);
        this.titleBorderPanel.Controls.Add(this.titleBorderRadiusField);
        this.titleBorderPanel.Location = new Point(0, 116);
        this.titleBorderPanel.Margin = new Padding(0, 8, 0, 0);
        this.titleBorderPanel.Name = StringResolver.GetString(1998666914);
        this.titleBorderPanel.Size = new Size(438, 30);
        this.titleBorderPanel.TabIndex = 219;
        // 
        // titleBorderColorField
        // 
        this.titleBorderColorField.AutoValidate = AutoValidate.Disable;
        this.titleBorderColorField.DefaultWidth = 150;
        this.titleBorderColorField.FontLabelText = null;
        ((Control)this.titleBorderColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.titleBorderColorField.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.titleBorderColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666935));
        this.titleBorderColorField.Location = new Point(0, 0);
        this.titleBorderColorField.Margin = new Padding(0, 6, 0, 0);
        this.titleBorderColorField.MaximumValue = 60m;
        this.titleBorderColorField.MinimumValue = 20m;
        this.titleBorderColorField.Name = StringResolver.GetString(1998666583);
        this.titleBorderColorField.Size = new Size(200, 30);
        this.titleBorderColorField.TabIndex = 28;
        this.titleBorderColorField.Text = StringResolver.GetString(1998687783);
        // 
        // titleBorderWidthField
        // 
        this.titleBorderWidthField.AutoValidate = AutoValidate.Disable;
        this.titleBorderWidthField.DefaultWidth = 0;
        this.titleBorderWidthField.FontLabelText = null;
        ((Control)this.titleBorderWidthField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.titleBorderWidthField.InputKind = DynamicFieldControl.EditorKind.BorderWidths;
        this.titleBorderWidthField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666605));
        this.titleBorderWidthField.Location = new Point(205, 0);
        this.titleBorderWidthField.Margin = new Padding(5, 6, 0, 0);
        this.titleBorderWidthField.Name = StringResolver.GetString(1998666509);
        this.titleBorderWidthField.Size = new Size(50, 30);
        this.titleBorderWidthField.TabIndex = 27;
        this.titleBorderWidthField.Text = StringResolver.GetString(1998688058);
        this.titleBorderWidthField.AddClickListener(new EventHandler(this.OnBackgroundChanged));
        // 
        // titleBorderRadiusField
        // 
        this.titleBorderRadiusField.AutoValidate = AutoValidate.Disable;
        this.titleBorderRadiusField.DefaultWidth = 0;
        this.titleBorderRadiusField.FontLabelText = null;
        ((Control)this.titleBorderRadiusField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.titleBorderRadiusField.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.titleBorderRadiusField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666539));
        this.titleBorderRadiusField.Location = new Point(260, 0);
        this.titleBorderRadiusField.Margin = new Padding(5, 6, 0, 0);
        this.titleBorderRadiusField.Name = StringResolver.GetString(1998666696);
        this.titleBorderRadiusField.Size = new Size(50, 30);
        this.titleBorderRadiusField.TabIndex = 29;
        this.titleBorderRadiusField.Text = StringResolver.GetString(1998687829);
        // 
        // titleAlignmentField
        // 
        this.titleAlignmentField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.titleAlignmentField.AutoValidate = AutoValidate.Disable;
        this.titleAlignmentField.DefaultWidth = 150;
        this.titleStyleLayout.SetColumnSpan(this.titleAlignmentField, 2);
        this.titleAlignmentField.FontLabelText = null;
        ((Control)this.titleAlignmentField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.titleAlignmentField.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.titleAlignmentField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666727));
        this.titleAlignmentField.Location = new Point(0, 224);
        this.titleAlignmentField.Margin = new Padding(0, 6, 0, 0);
        this.titleAlignmentField.Name = StringResolver.GetString(1998666630);
        this.titleAlignmentField.Size = new Size(246, 30);
        this.titleAlignmentField.TabIndex = 218;
        this.titleAlignmentField.Text = StringResolver.GetString(1998666655);
        // 
        // titleMarginsField
        // 
        this.titleMarginsField.AutoValidate = AutoValidate.Disable;
        this.titleMarginsField.DefaultWidth = 150;
        this.titleMarginsField.FontLabelText = null;
        ((Control)this.titleMarginsField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.titleMarginsField.InputKind = DynamicFieldControl.EditorKind.Spacing;
        this.titleMarginsField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666675));
        this.titleMarginsField.Location = new Point(0, 152);
        this.titleMarginsField.Margin = new Padding(0, 6, 0, 0);
        this.titleMarginsField.Name = StringResolver.GetString(1998666320);
        this.titleMarginsField.Size = new Size(300, 30);
        this.titleMarginsField.TabIndex = 217;
        this.titleMarginsField.Text = StringResolver.GetString(1998666996);
        // 
        // titlePaddingField
        // 
        this.titlePaddingField.AutoValidate = AutoValidate.Disable;
        this.titlePaddingField.DefaultWidth = 150;
        this.titleStyleLayout.SetColumnSpan(this.titlePaddingField, 2);
        this.titlePaddingField.FontLabelText = null;
        ((Control)this.titlePaddingField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.titlePaddingField.InputKind = DynamicFieldControl.EditorKind.Spacing;
        this.titlePaddingField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666351));
        this.titlePaddingField.Location = new Point(0, 188);
        this.titlePaddingField.Margin = new Padding(0, 6, 0, 0);
        this.titlePaddingField.Name = StringResolver.GetString(1998666252);
        this.titlePaddingField.Size = new Size(300, 30);
        this.titlePaddingField.TabIndex = 208;
        this.titlePaddingField.Text = StringResolver.GetString(1998666283);
        // 
        // titleTextColorField
        // 
        this.titleTextColorField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.titleTextColorField.AutoValidate = AutoValidate.Disable;
        this.titleTextColorField.DefaultWidth = 150;
        this.titleTextColorField.FontLabelText = null;
        ((Control)this.titleTextColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.titleTextColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.titleTextColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666301));
        this.titleTextColorField.Location = new Point(0, 78);
        this.titleTextColorField.Margin = new Padding(0, 6, 0, 0);
        this.titleTextColorField.MaximumValue = 60m;
        this.titleTextColorField.MinimumValue = 20m;
        this.titleTextColorField.Name = StringResolver.GetString(1998666463);
        this.titleTextColorField.ShowAlpha = false;
        this.titleTextColorField.Size = new Size(220, 30);
        this.titleTextColorField.TabIndex = 26;
        this.titleTextColorField.Text = StringResolver.GetString(1998688877);
        // 
        // titleBackgroundField
        // 
        this.titleBackgroundField.AutoValidate = AutoValidate.Disable;
        this.titleBackgroundField.DefaultWidth = 150;
        this.titleBackgroundField.FontLabelText = null;
        this.titleBackgroundField.Opacity = 102;
        ((Control)this.titleBackgroundField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.titleBackgroundField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.titleBackgroundField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666487));
        this.titleBackgroundField.Location = new Point(0, 42);
        this.titleBackgroundField.Margin = new Padding(0, 6, 0, 0);
        this.titleBackgroundField.MaximumValue = 60m;
        this.titleBackgroundField.MinimumValue = 20m;
        this.titleBackgroundField.Name = StringResolver.GetString(1998666395);
        this.titleBackgroundField.UseCustomColor = true;
        this.titleBackgroundField.Size = new Size(220, 30);
        this.titleBackgroundField.TabIndex = 25;
        this.titleBackgroundField.Text = StringResolver.GetString(1998690578);
        this.titleBackgroundField.AddClickListener(new EventHandler(this.OnBackgroundChanged));
        // 
        // titleFontField
        // 
        this.titleFontField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.titleFontField.AutoValidate = AutoValidate.Disable;
        this.titleFontField.DefaultWidth = 150;
        this.titleStyleLayout.SetColumnSpan(this.titleFontField, 2);
        this.titleFontField.FontLabelText = null;
        ((Control)this.titleFontField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.titleFontField.InputKind = DynamicFieldControl.EditorKind.Font;
        this.titleFontField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998689157));
        this.titleFontField.Location = new Point(0, 6);
        this.titleFontField.Margin = new Padding(0, 6, 0, 0);
        this.titleFontField.MaximumValue = 60m;
        this.titleFontField.MinimumValue = 20m;
        this.titleFontField.Name = StringResolver.GetString(1998689186);
        this.titleFontField.Size = new Size(496, 30);
        this.titleFontField.TabIndex = 24;
        this.titleFontField.Text = StringResolver.GetString(1998689201);
        // 
        // descriptionStyleLayout
        // 
        this.descriptionStyleLayout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.descriptionStyleLayout.ColumnCount = 2;
        this.descriptionStyleLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.descriptionStyleLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.descriptionStyleLayout.Controls.Add(this.descriptionBorderPanel, 0, 3);
        this.descriptionStyleLayout.Controls.Add(this.descriptionAlignmentField, 0, 6);
        this.descriptionStyleLayout.Controls.Add(this.descriptionPaddingField, 0, 5);
        this.descriptionStyleLayout.Controls.Add(this.descriptionMarginsField, 0, 4);
        this.descriptionStyleLayout.Controls.Add(this.descriptionTextColorField, 0, 2);
        this.descriptionStyleLayout.Controls.Add(this.descriptionBackgroundField, 0, 1);
        this.descriptionStyleLayout.Controls.Add(this.descriptionFontField, 0, 0);
        this.descriptionStyleLayout.Location = new Point(0, 320);
        this.descriptionStyleLayout.Name = StringResolver.GetString(1998666421);
        this.descriptionStyleLayout.RowCount = 7;
        this.descriptionStyleLayout.RowStyles.Add(new RowStyle());
        this.descriptionStyleLayout.RowStyles.Add(new RowStyle());
        this.descriptionStyleLayout.RowStyles.Add(new RowStyle());
        this.descriptionStyleLayout.RowStyles.Add(new RowStyle());
        this.descriptionStyleLayout.RowStyles.Add(new RowStyle());
        this.descriptionStyleLayout.RowStyles.Add(new RowStyle());
        this.descriptionStyleLayout.RowStyles.Add(new RowStyle());
        this.descriptionStyleLayout.Size = new Size(496, 254);
        this.descriptionStyleLayout.TabIndex = 216;
        // 
        // descriptionBorderPanel
        // 
        this.descriptionStyleLayout.SetColumnSpan(this.descriptionBorderPanel, 2);
        this.descriptionBorderPanel.Controls.Add(this.descriptionBorderColorField);
        this.descriptionBorderPanel.Controls.Add(this.descriptionBorderWidthField);
        this.descriptionBorderPanel.Controls.Add(this.descriptionBorderRadiusField);
        this.descriptionBorderPanel.Location = new Point(0, 116);
        this.descriptionBorderPanel.Margin = new Padding(0, 8, 0, 0);
        this.descriptionBorderPanel.Name = StringResolver.GetString(1998666057);
        this.descriptionBorderPanel.Size = new Size(438, 30);
        this.descriptionBorderPanel.TabIndex = 220;
        // 
        // descriptionBorderColorField
        // 
        this.descriptionBorderColorField.AutoValidate = AutoValidate.Disable;
        this.descriptionBorderColorField.DefaultWidth = 150;
        this.descriptionBorderColorField.FontLabelText = null;
        ((Control)this.descriptionBorderColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.descriptionBorderColorField.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.descriptionBorderColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666082));
        this.descriptionBorderColorField.Location = new Point(0, 0);
        this.descriptionBorderColorField.Margin = new Padding(0, 6, 0, 0);
        this.descriptionBorderColorField.MaximumValue = 60m;
        this.descriptionBorderColorField.MinimumValue = 20m;
        this.descriptionBorderColorField.Name = StringResolver.GetString(1998665986);
        this.descriptionBorderColorField.Size = new Size(200, 30);
        this.descriptionBorderColorField.TabIndex = 28;
        this.descriptionBorderColorField.Text = StringResolver.GetString(1998687783);
        // 
        // descriptionBorderWidthField
        // 
        this.descriptionBorderWidthField.AutoValidate = AutoValidate.Disable;
        this.descriptionBorderWidthField.DefaultWidth = 0;
        this.descriptionBorderWidthField.FontLabelText = null;
        ((Control)this.descriptionBorderWidthField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.descriptionBorderWidthField.InputKind = DynamicFieldControl.EditorKind.BorderWidths;
        this.descriptionBorderWidthField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666008));
        this.descriptionBorderWidthField.Location = new Point(205, 0);
        this.descriptionBorderWidthField.Margin = new Padding(5, 6, 0, 0);
        this.descriptionBorderWidthField.Name = StringResolver.GetString(1998666040);
        this.descriptionBorderWidthField.Size = new Size(50, 30);
        this.descriptionBorderWidthField.TabIndex = 27;
        this.descriptionBorderWidthField.Text = StringResolver.GetString(1998688058);
        this.descriptionBorderWidthField.AddClickListener(new EventHandler(this.OnBackgroundChanged));
        // 
        // descriptionBorderRadiusField
        // 
        this.descriptionBorderRadiusField.AutoValidate = AutoValidate.Disable;
        this.descriptionBorderRadiusField.DefaultWidth = 0;
        this.descriptionBorderRadiusField.FontLabelText = null;
        ((Control)this.descriptionBorderRadiusField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.descriptionBorderRadiusField.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.descriptionBorderRadiusField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666198));
        this.descriptionBorderRadiusField.Location = new Point(260, 0);
        this.descriptionBorderRadiusField.Margin = new Padding(5, 6, 0, 0);
        this.descriptionBorderRadiusField.Name = StringResolver.GetString(1998666231);
        this.descriptionBorderRadiusField.Size = new Size(50, 30);
        this.descriptionBorderRadiusField.TabIndex = 29;
        this.descriptionBorderRadiusField.Text = StringResolver.GetString(1998687829);
        // 
        // descriptionAlignmentField
        // 
        this.descriptionAlignmentField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.descriptionAlignmentField.AutoValidate = AutoValidate.Disable;
        this.descriptionAlignmentField.DefaultWidth = 150;
        this.descriptionStyleLayout.SetColumnSpan(this.descriptionAlignmentField, 2);
        this.descriptionAlignmentField.FontLabelText = null;
        ((Control)this.descriptionAlignmentField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.descriptionAlignmentField.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.descriptionAlignmentField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998666130));
        this.descriptionAlignmentField.Location = new Point(0, 224);
        this.descriptionAlignmentField.Margin = new Padding(0, 6, 0, 0);
        this.descriptionAlignmentField.Name = StringResolver.GetString(1998666157);
        this.descriptionAlignmentField.Size = new Size(246, 30);
        this.descriptionAlignmentField.TabIndex = 214;
        this.descriptionAlignmentField.Text = StringResolver.GetString(1998666655);
        // 
        // descriptionPaddingField
        // 
        this.descriptionPaddingField.AutoValidate = AutoValidate.Disable;
        this.descriptionPaddingField.DefaultWidth = 150;
        this.descriptionStyleLayout.SetColumnSpan(this.descriptionPaddingField, 2);
        this.descriptionPaddingField.FontLabelText = null;
        ((Control)this.descriptionPaddingField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.descriptionPaddingField.InputKind = DynamicFieldControl.EditorKind.Spacing;
        this.descriptionPaddingField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998665802));
        this.descriptionPaddingField.Location = new Point(0, 188);
        this.descriptionPaddingField.Margin = new Padding(0, 6, 0, 0);
        this.descriptionPaddingField.Name = StringResolver.GetString(1998665835);
        this.descriptionPaddingField.Size = new Size(300, 30);
        this.descriptionPaddingField.TabIndex = 210;
        this.descriptionPaddingField.Text = StringResolver.GetString(1998666283);
        // 
        // descriptionMarginsField
        // 
        this.descriptionMarginsField.AutoValidate = AutoValidate.Disable;
        this.descriptionMarginsField.DefaultWidth = 150;
        this.descriptionStyleLayout.SetColumnSpan(this.descriptionMarginsField, 2);
        this.descriptionMarginsField.FontLabelText = null;
        ((Control)this.descriptionMarginsField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.descriptionMarginsField.InputKind = DynamicFieldControl.EditorKind.Spacing;
        this.descriptionMarginsField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998665734));
        this.descriptionMarginsField.Location = new Point(0, 152);
        this.descriptionMarginsField.Margin = new Padding(0, 6, 0, 0);
        this.descriptionMarginsField.Name = StringResolver.GetString(1998665767);
        this.descriptionMarginsField.Size = new Size(300, 30);
        this.descriptionMarginsField.TabIndex = 209;
        this.descriptionMarginsField.Text = StringResolver.GetString(1998666996);
        // 
        // descriptionTextColorField
        // 
        this.descriptionTextColorField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.descriptionTextColorField.AutoValidate = AutoValidate.Disable;
        this.descriptionTextColorField.DefaultWidth = 150;
        this.descriptionTextColorField.FontLabelText = null;
        ((Control)this.descriptionTextColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.descriptionTextColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.descriptionTextColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998665922));
        this.descriptionTextColorField.Location = new Point(0, 78);
        this.descriptionTextColorField.Margin = new Padding(0, 6, 0, 0);
        this.descriptionTextColorField.MaximumValue = 60m;
        this.descriptionTextColorField.MinimumValue = 20m;
        this.descriptionTextColorField.Name = StringResolver.GetString(1998665948);
        this.descriptionTextColorField.ShowAlpha = false;
        this.descriptionTextColorField.Size = new Size(220, 30);
        this.descriptionTextColorField.TabIndex = 26;
        this.descriptionTextColorField.Text = StringResolver.GetString(1998688877);
        // 
        // descriptionBackgroundField
        // 
        this.descriptionBackgroundField.AutoValidate = AutoValidate.Disable;
        this.descriptionBackgroundField.DefaultWidth = 150;
        this.descriptionBackgroundField.FontLabelText = null;
        this.descriptionBackgroundField.Opacity = 102;
        ((Control)this.descriptionBackgroundField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.descriptionBackgroundField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.descriptionBackgroundField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998665972));
        this.descriptionBackgroundField.Location = new Point(0, 42);
        this.descriptionBackgroundField.Margin = new Padding(0, 6, 0, 0);
        this.descriptionBackgroundField.MaximumValue = 60m;
        this.descriptionBackgroundField.MinimumValue = 20m;
        this.descriptionBackgroundField.Name = StringResolver.GetString(1998665880);
        this.descriptionBackgroundField.UseCustomColor = true;
        this.descriptionBackgroundField.Size = new Size(220, 30);
        this.descriptionBackgroundField.TabIndex = 25;
        this.descriptionBackgroundField.Text = StringResolver.GetString(1998690578);
        this.descriptionBackgroundField.AddClickListener(new EventHandler(this.OnBackgroundChanged));
        // 
        // descriptionFontField
        // 
        this.descriptionFontField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.descriptionFontField.AutoValidate = AutoValidate.Disable;
        this.descriptionFontField.DefaultWidth = 150;
        this.descriptionStyleLayout.SetColumnSpan(this.descriptionFontField, 2);
        this.descriptionFontField.FontLabelText = null;
        ((Control)this.descriptionFontField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.descriptionFontField.InputKind = DynamicFieldControl.EditorKind.Font;
        this.descriptionFontField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998665914));
        this.descriptionFontField.Location = new Point(0, 6);
        this.descriptionFontField.Margin = new Padding(0, 6, 0, 0);
        this.descriptionFontField.MaximumValue = 60m;
        this.descriptionFontField.MinimumValue = 20m;
        this.descriptionFontField.Name = StringResolver.GetString(1998665555);
        this.descriptionFontField.Size = new Size(496, 30);
        this.descriptionFontField.TabIndex = 24;
        this.descriptionFontField.Text = StringResolver.GetString(1998689201);
        // 
        // buttonStyleLayout
        // 
        this.buttonStyleLayout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.buttonStyleLayout.ColumnCount = 2;
        this.buttonStyleLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.buttonStyleLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.buttonStyleLayout.Controls.Add(this.buttonAlignmentField, 0, 6);
        this.buttonStyleLayout.Controls.Add(this.buttonPaddingField, 0, 5);
        this.buttonStyleLayout.Controls.Add(this.buttonMarginsField, 0, 4);
        this.buttonStyleLayout.Controls.Add(this.buttonTextColorField, 0, 2);
        this.buttonStyleLayout.Controls.Add(this.buttonBackgroundField, 0, 1);
        this.buttonStyleLayout.Controls.Add(this.buttonBorderPanel, 0, 3);
        this.buttonStyleLayout.Controls.Add(this.buttonFontField, 0, 0);
        this.buttonStyleLayout.Location = new Point(0, 320);
        this.buttonStyleLayout.Name = StringResolver.GetString(1998665574);
        this.buttonStyleLayout.RowCount = 7;
        this.buttonStyleLayout.RowStyles.Add(new RowStyle());
        this.buttonStyleLayout.RowStyles.Add(new RowStyle());
        this.buttonStyleLayout.RowStyles.Add(new RowStyle());
        this.buttonStyleLayout.RowStyles.Add(new RowStyle());
        this.buttonStyleLayout.RowStyles.Add(new RowStyle());
        this.buttonStyleLayout.RowStyles.Add(new RowStyle());
        this.buttonStyleLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.buttonStyleLayout.Size = new Size(496, 254);
        this.buttonStyleLayout.TabIndex = 213;
        // 
        // buttonAlignmentField
        // 
        this.buttonAlignmentField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.buttonAlignmentField.AutoValidate = AutoValidate.Disable;
        this.buttonAlignmentField.DefaultWidth = 150;
        this.buttonStyleLayout.SetColumnSpan(this.buttonAlignmentField, 2);
        this.buttonAlignmentField.FontLabelText = null;
        ((Control)this.buttonAlignmentField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonAlignmentField.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.buttonAlignmentField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998665595));
        this.buttonAlignmentField.Location = new Point(0, 224);
        this.buttonAlignmentField.Margin = new Padding(0, 6, 0, 0);
        this.buttonAlignmentField.Name = StringResolver.GetString(1998665499);
        this.buttonAlignmentField.Size = new Size(246, 30);
        this.buttonAlignmentField.TabIndex = 213;
        this.buttonAlignmentField.Text = StringResolver.GetString(1998666655);
        // 
        // buttonPaddingField
        // 
        this.buttonPaddingField.AutoValidate = AutoValidate.Disable;
        this.buttonPaddingField.DefaultWidth = 150;
        this.buttonStyleLayout.SetColumnSpan(this.buttonPaddingField, 2);
        this.buttonPaddingField.FontLabelText = null;
        ((Control)this.buttonPaddingField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonPaddingField.InputKind = DynamicFieldControl.EditorKind.Spacing;
        this.buttonPaddingField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998665521));
        this.buttonPaddingField.Location = new Point(0, 188);
        this.buttonPaddingField.Margin = new Padding(0, 6, 0, 0);
        this.buttonPaddingField.Name = StringResolver.GetString(1998665687);
        this.buttonPaddingField.Size = new Size(300, 30);
        this.buttonPaddingField.TabIndex = 206;
        this.buttonPaddingField.Text = StringResolver.GetString(1998666283);
        // 
        // buttonMarginsField
        // 
        this.buttonMarginsField.AutoValidate = AutoValidate.Disable;
        this.buttonMarginsField.DefaultWidth = 150;
        this.buttonStyleLayout.SetColumnSpan(this.buttonMarginsField, 2);
        this.buttonMarginsField.FontLabelText = null;
        ((Control)this.buttonMarginsField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonMarginsField.InputKind = DynamicFieldControl.EditorKind.Spacing;
        this.buttonMarginsField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998665715));
        this.buttonMarginsField.Location = new Point(0, 152);
        this.buttonMarginsField.Margin = new Padding(0, 6, 0, 0);
        this.buttonMarginsField.Name = StringResolver.GetString(1998665617);
        this.buttonMarginsField.Size = new Size(300, 30);
        this.buttonMarginsField.TabIndex = 31;
        this.buttonMarginsField.Text = StringResolver.GetString(1998666996);
        // 
        // buttonTextColorField
        // 
        this.buttonTextColorField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.buttonTextColorField.AutoValidate = AutoValidate.Disable;
        this.buttonTextColorField.DefaultWidth = 150;
        this.buttonTextColorField.FontLabelText = null;
        ((Control)this.buttonTextColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonTextColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.buttonTextColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679456));
        this.buttonTextColorField.Location = new Point(0, 78);
        this.buttonTextColorField.Margin = new Padding(0, 6, 0, 0);
        this.buttonTextColorField.MaximumValue = 60m;
        this.buttonTextColorField.MinimumValue = 20m;
        this.buttonTextColorField.Name = StringResolver.GetString(1998679107);
        this.buttonTextColorField.ShowAlpha = false;
        this.buttonTextColorField.Size = new Size(220, 30);
        this.buttonTextColorField.TabIndex = 26;
        this.buttonTextColorField.Text = StringResolver.GetString(1998688877);
        // 
        // buttonBackgroundField
        // 
        this.buttonBackgroundField.AutoValidate = AutoValidate.Disable;
        this.buttonBackgroundField.DefaultWidth = 150;
        this.buttonBackgroundField.FontLabelText = null;
        ((Control)this.buttonBackgroundField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonBackgroundField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.buttonBackgroundField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679128));
        this.buttonBackgroundField.Location = new Point(0, 42);
        this.buttonBackgroundField.Margin = new Padding(0, 6, 0, 0);
        this.buttonBackgroundField.MaximumValue = 60m;
        this.buttonBackgroundField.MinimumValue = 20m;
        this.buttonBackgroundField.Name = StringResolver.GetString(1998679165);
        this.buttonBackgroundField.Size = new Size(220, 30);
        this.buttonBackgroundField.TabIndex = 25;
        this.buttonBackgroundField.Text = StringResolver.GetString(1998690578);
        this.buttonBackgroundField.AddClickListener(new EventHandler(this.OnBackgroundChanged));
        // 
        // buttonBorderPanel
        // 
        this.buttonStyleLayout.SetColumnSpan(this.buttonBorderPanel, 2);
        this.buttonBorderPanel.Controls.Add(this.buttonBorderColorField);
        this.buttonBorderPanel.Controls.Add(this.buttonBorderWidthField);
        this.buttonBorderPanel.Controls.Add(this.buttonBorderRadiusField);
        this.buttonBorderPanel.Dock = DockStyle.Fill;
        this.buttonBorderPanel.Location = new Point(0, 116);
        this.buttonBorderPanel.Margin = new Padding(0, 8, 0, 0);
        this.buttonBorderPanel.Name = StringResolver.GetString(1998679236);
        this.buttonBorderPanel.Size = new Size(496, 30);
        this.buttonBorderPanel.TabIndex = 205;
        // 
        // buttonBorderColorField
        // 
        this.buttonBorderColorField.AutoValidate = AutoValidate.Disable;
        this.buttonBorderColorField.DefaultWidth = 150;
        this.buttonBorderColorField.FontLabelText = null;
        ((Control)this.buttonBorderColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonBorderColorField.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.buttonBorderColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679262));
        this.buttonBorderColorField.Location = new Point(0, 0);
        this.buttonBorderColorField.Margin = new Padding(0, 6, 0, 0);
        this.buttonBorderColorField.MaximumValue = 60m;
        this.buttonBorderColorField.MinimumValue = 20m;
        this.buttonBorderColorField.Name = StringResolver.GetString(1998679295);
        this.buttonBorderColorField.Size = new Size(200, 30);
        this.buttonBorderColorField.TabIndex = 28;
        this.buttonBorderColorField.Text = StringResolver.GetString(1998687783);
        // 
        // buttonBorderWidthField
        // 
        this.buttonBorderWidthField.AutoValidate = AutoValidate.Disable;
        this.buttonBorderWidthField.DefaultWidth = 0;
        this.buttonBorderWidthField.FontLabelText = null;
        ((Control)this.buttonBorderWidthField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonBorderWidthField.InputKind = DynamicFieldControl.EditorKind.BorderWidths;
        this.buttonBorderWidthField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679194));
        this.buttonBorderWidthField.Location = new Point(205, 0);
        this.buttonBorderWidthField.Margin = new Padding(5, 6, 0, 0);
        this.buttonBorderWidthField.Name = StringResolver.GetString(1998679227);
        this.buttonBorderWidthField.Size = new Size(50, 30);
        this.buttonBorderWidthField.TabIndex = 27;
        this.buttonBorderWidthField.Text = StringResolver.GetString(1998688058);
        this.buttonBorderWidthField.AddClickListener(new EventHandler(this.OnBackgroundChanged));
        // 
        // buttonBorderRadiusField
        // 
        this.buttonBorderRadiusField.AutoValidate = AutoValidate.Disable;
        this.buttonBorderRadiusField.DefaultWidth = 0;
        this.buttonBorderRadiusField.FontLabelText = null;
        ((Control)this.buttonBorderRadiusField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonBorderRadiusField.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.buttonBorderRadiusField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998678870));
        this.buttonBorderRadiusField.Location = new Point(260, 0);
        this.buttonBorderRadiusField.Margin = new Padding(5, 6, 0, 0);
        this.buttonBorderRadiusField.Name = StringResolver.GetString(1998678900);
        this.buttonBorderRadiusField.Size = new Size(50, 30);
        this.buttonBorderRadiusField.TabIndex = 29;
        this.buttonBorderRadiusField.Text = StringResolver.GetString(1998687829);
        // 
        // buttonFontField
        // 
        this.buttonFontField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.buttonFontField.AutoValidate = AutoValidate.Disable;
        this.buttonFontField.DefaultWidth = 150;
        this.buttonStyleLayout.SetColumnSpan(this.buttonFontField, 2);
        this.buttonFontField.FontLabelText = null;
        ((Control)this.buttonFontField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonFontField.InputKind = DynamicFieldControl.EditorKind.Font;
        this.buttonFontField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998678800));
        this.buttonFontField.Location = new Point(0, 6);
        this.buttonFontField.Margin = new Padding(0, 6, 0, 0);
        this.buttonFontField.MaximumValue = 60m;
        this.buttonFontField.MinimumValue = 20m;
        this.buttonFontField.Name = StringResolver.GetString(1998678830);
        this.buttonFontField.Size = new Size(496, 30);
        this.buttonFontField.TabIndex = 24;
        this.buttonFontField.Text = StringResolver.GetString(1998689201);
        // 
        // slidesLayout
        // 
        this.slidesLayout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.slidesLayout.ColumnCount = 2;
        this.slidesLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
        this.slidesLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
        this.slidesLayout.Controls.Add(this.slidePreviewPanel, 1, 0);
        this.slidesLayout.Controls.Add(this.slidesPanel, 0, 0);
        this.slidesLayout.Location = new Point(0, 0);
        this.slidesLayout.Margin = new Padding(20);
        this.slidesLayout.MaximumSize = new Size(1068, 800);
        this.slidesLayout.Name = StringResolver.GetString(1998687444);
        this.slidesLayout.RowCount = 1;
        this.slidesLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.slidesLayout.Size = new Size(1029, 565);
        this.slidesLayout.TabIndex = 36;
        this.slidesLayout.Resize += new EventHandler((sender, e) =>
        {
            this.titleColumn.Width += (this.slidesList.Width - this.lastListWidth) * 2 / 3;
            this.fileColumn.Width += (this.slidesList.Width - this.lastListWidth) / 3;
            this.lastListWidth = this.slidesList.Width;
        });
        // 
        // slidePreviewPanel
        // 
        this.slidePreviewPanel.Controls.Add(this.slidePreviewHost);
        this.slidePreviewPanel.Controls.Add(this.previewSeparator);
        this.slidePreviewPanel.Dock = DockStyle.Fill;
        this.slidePreviewPanel.Location = new Point(632, 0);
        this.slidePreviewPanel.Margin = new Padding(15, 0, 0, 0);
        this.slidePreviewPanel.Name = StringResolver.GetString(1998665645);
        this.slidePreviewPanel.Size = new Size(397, 565);
        this.slidePreviewPanel.TabIndex = 1;
        // 
        // slidePreviewHost
        // 
        this.slidePreviewHost.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.slidePreviewHost.Location = new Point(3, 28);
        this.slidePreviewHost.Name = StringResolver.GetString(1998665288);
        this.slidePreviewHost.Size = new Size(394, 240);
        this.slidePreviewHost.TabIndex = 2;
        // 
        // previewSeparator
        // 
        this.previewSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.previewSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.previewSeparator.ImeMode = ImeMode.NoControl;
        this.previewSeparator.Location = new Point(0, 0);
        this.previewSeparator.Name = StringResolver.GetString(1998665314);
        this.previewSeparator.Size = new Size(397, 20);
        this.previewSeparator.TabIndex = 1;
        this.previewSeparator.Text = StringResolver.GetString(1998689765);
        this.previewSeparator.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // slidesPanel
        // 
        this.slidesPanel.Controls.Add(this.overlayColorField);
        this.slidesPanel.Controls.Add(this.backgroundColorField);
        this.slidesPanel.Controls.Add(this.buttonLabelField);
        this.slidesPanel.Controls.Add(this.backgroundImageField);
        this.slidesPanel.Controls.Add(this.titleField);
        this.slidesPanel.Controls.Add(this.imageField);
        this.slidesPanel.Controls.Add(this.descriptionField);
        this.slidesPanel.Controls.Add(this.linkField);
        this.slidesPanel.Controls.Add(this.moveDownButton);
        this.slidesPanel.Controls.Add(this.moveUpButton);
        this.slidesPanel.Controls.Add(this.removeButton);
        this.slidesPanel.Controls.Add(this.addButton);
        this.slidesPanel.Controls.Add(this.slidesList);
        this.slidesPanel.Controls.Add(this.slideContentSeparator);
        this.slidesPanel.Controls.Add(this.slideListSeparator);
        this.slidesPanel.Dock = DockStyle.Fill;
        this.slidesPanel.Location = new Point(0, 0);
        this.slidesPanel.Margin = new Padding(0);
        this.slidesPanel.Name = StringResolver.GetString(1998665332);
        this.slidesPanel.Size = new Size(617, 565);
        this.slidesPanel.TabIndex = 0;
        // 
        // overlayColorField
        // 
        this.overlayColorField.AutoValidate = AutoValidate.Disable;
        this.overlayColorField.DefaultWidth = 160;
        this.overlayColorField.FontLabelText = null;
        this.overlayColorField.Opacity = 128;
        ((Control)this.overlayColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.overlayColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.overlayColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998665227));
        this.overlayColorField.Location = new Point(0, 287);
        this.overlayColorField.Margin = new Padding(0, 6, 0, 0);
        this.overlayColorField.Name = StringResolver.GetString(1998665256);
        this.overlayColorField.UseCustomColor = true;
        this.overlayColorField.Size = new Size(230, 30);
        this.overlayColorField.TabIndex = 224;
        this.overlayColorField.Text = StringResolver.GetString(1998665415);
        this.overlayColorField.AddClickListener(new EventHandler(this.OnSlideFieldChanged));
        // 
        // backgroundColorField
        // 
        this.backgroundColorField.AutoValidate = AutoValidate.Disable;
        this.backgroundColorField.DefaultWidth = 160;
        this.backgroundColorField.FontLabelText = null;
        this.backgroundColorField.Enabled = false;
        ((Control)this.backgroundColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.backgroundColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.backgroundColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998665428));
        this.backgroundColorField.Location = new Point(0, 215);
        this.backgroundColorField.Margin = new Padding(0, 6, 0, 0);
        this.backgroundColorField.Name = StringResolver.GetString(1998665458);
        this.backgroundColorField.Size = new Size(230, 30);
        this.backgroundColorField.TabIndex = 223;
        this.backgroundColorField.Text = StringResolver.GetString(1998690578);
        this.backgroundColorField.AddClickListener(new EventHandler(this.OnSlideFieldChanged));
        // 
        // buttonLabelField
        // 
        this.buttonLabelField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.buttonLabelField.AutoValidate = AutoValidate.Disable;
        this.buttonLabelField.DefaultWidth = 160;
        this.buttonLabelField.FontLabelText = null;
        this.buttonLabelField.Enabled = false;
        ((Control)this.buttonLabelField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.buttonLabelField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998665350));
        this.buttonLabelField.Location = new Point(0, 491);
        this.buttonLabelField.Margin = new Padding(0, 6, 0, 0);
        this.buttonLabelField.Name = StringResolver.GetString(1998665368);
        this.buttonLabelField.Size = new Size(617, 30);
        this.buttonLabelField.TabIndex = 222;
        this.buttonLabelField.Text = StringResolver.GetString(1998665384);
        this.buttonLabelField.AddClickListener(new EventHandler(this.OnSlideFieldChanged));
        // 
        // backgroundImageField
        // 
        this.backgroundImageField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.backgroundImageField.AutoValidate = AutoValidate.Disable;
        this.backgroundImageField.DefaultWidth = 160;
        this.backgroundImageField.FontLabelText = null;
        this.backgroundImageField.Enabled = false;
        this.backgroundImageField.FileFilter = StringResolver.GetString(1998665400);
        ((Control)this.backgroundImageField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.backgroundImageField.InputKind = DynamicFieldControl.EditorKind.Image;
        this.backgroundImageField.DefaultDecorative = true;
        this.backgroundImageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998665075));
        this.backgroundImageField.Location = new Point(0, 251);
        this.backgroundImageField.Margin = new Padding(0, 6, 0, 0);
        this.backgroundImageField.Name = StringResolver.GetString(1998664969);
        this.backgroundImageField.UseAccessibility = true;
        this.backgroundImageField.ShowThumbnails = true;
        this.backgroundImageField.Size = new Size(617, 30);
        this.backgroundImageField.TabIndex = 221;
        this.backgroundImageField.Text = StringResolver.GetString(1998664989);
        this.backgroundImageField.AddClickListener(new EventHandler(this.OnSlideFieldChanged));
        // 
        // titleField
        // 
        this.titleField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.titleField.AutoValidate = AutoValidate.Disable;
        this.titleField.DefaultWidth = 160;
        this.titleField.FontLabelText = null;
        this.titleField.Enabled = false;
        ((Control)this.titleField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.titleField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998684369));
        this.titleField.Location = new Point(0, 359);
        this.titleField.Margin = new Padding(0, 6, 0, 0);
        this.titleField.Name = StringResolver.GetString(1998684394);
        this.titleField.Size = new Size(617, 30);
        this.titleField.TabIndex = 220;
        this.titleField.Text = StringResolver.GetString(1998665009);
        this.titleField.AddClickListener(new EventHandler(this.OnSlideFieldChanged));
        // 
        // imageField
        // 
        this.imageField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.imageField.AutoValidate = AutoValidate.Disable;
        this.imageField.DefaultWidth = 160;
        this.imageField.FontLabelText = null;
        this.imageField.Enabled = false;
        this.imageField.FileFilter = StringResolver.GetString(1998665400);
        ((Control)this.imageField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.imageField.InputKind = DynamicFieldControl.EditorKind.Image;
        this.imageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998690593));
        this.imageField.Location = new Point(0, 323);
        this.imageField.Margin = new Padding(0, 6, 0, 0);
        this.imageField.Name = StringResolver.GetString(1998690618);
        this.imageField.UseAccessibility = true;
        this.imageField.ShowThumbnails = true;
        this.imageField.Size = new Size(617, 30);
        this.imageField.TabIndex = 219;
        this.imageField.Text = StringResolver.GetString(1998691221);
        this.imageField.AddClickListener(new EventHandler(this.OnSlideFieldChanged));
        // 
        // descriptionField
        // 
        this.descriptionField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.descriptionField.AutoValidate = AutoValidate.Disable;
        this.descriptionField.DefaultWidth = 160;
        this.descriptionField.FontLabelText = null;
        this.descriptionField.Enabled = false;
        ((Control)this.descriptionField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.descriptionField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998684251));
        this.descriptionField.Location = new Point(0, 395);
        this.descriptionField.Margin = new Padding(0, 6, 0, 0);
        this.descriptionField.IsEscaped = true;
        this.descriptionField.Name = StringResolver.GetString(1998684278);
        this.descriptionField.Size = new Size(617, 90);
        this.descriptionField.TabIndex = 218;
        this.descriptionField.Text = StringResolver.GetString(1998642262);
        this.descriptionField.AddClickListener(new EventHandler(this.OnSlideFieldChanged));
        // 
        // linkField
        // 
        this.linkField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.linkField.AutoValidate = AutoValidate.Disable;
        this.linkField.DefaultWidth = 160;
        this.linkField.FontLabelText = null;
        this.linkField.Enabled = false;
        this.linkField.LinkUnderlined = false;
        ((Control)this.linkField).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.linkField.InputKind = DynamicFieldControl.EditorKind.Link;
        this.linkField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998690970));
        this.linkField.Location = new Point(0, 527);
        this.linkField.Margin = new Padding(0, 6, 0, 0);
        this.linkField.Name = StringResolver.GetString(1998690990);
        this.linkField.Size = new Size(617, 30);
        this.linkField.TabIndex = 217;
        this.linkField.Text = StringResolver.GetString(1998638800);
        this.linkField.AddClickListener(new EventHandler(this.OnSlideFieldChanged));
        // 
        // moveDownButton
        // 
        this.moveDownButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.moveDownButton.BackColor = Color.FromArgb(239, 241, 245);
        this.moveDownButton.Enabled = false;
        this.moveDownButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.moveDownButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.moveDownButton.FlatStyle = FlatStyle.Flat;
        this.moveDownButton.Font = new Font(StringResolver.GetString(1998642436), 9.75F);
        this.moveDownButton.ButtonImage = ImageResources.GetBitmap373();
        this.moveDownButton.ImeMode = ImeMode.NoControl;
        this.moveDownButton.Location = new Point(557, 109);
        this.moveDownButton.Margin = new Padding(3, 3, 3, 15);
        this.moveDownButton.Name = StringResolver.GetString(1998634666);
        this.moveDownButton.Size = new Size(60, 30);
        this.moveDownButton.TabIndex = 215;
        this.moveDownButton.UseVisualStyleBackColor = false;
        this.moveDownButton.Click += this.OnMoveSlide;
        // 
        // moveUpButton
        // 
        this.moveUpButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.moveUpButton.BackColor = Color.FromArgb(239, 241, 245);
        this.moveUpButton.Enabled = false;
        this.moveUpButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.moveUpButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.moveUpButton.FlatStyle = FlatStyle.Flat;
        this.moveUpButton.Font = new Font(StringResolver.GetString(1998642436), 9.75F);
        this.moveUpButton.ButtonImage = ImageResources.GetBitmap378();
        this.moveUpButton.ImeMode = ImeMode.NoControl;
        this.moveUpButton.Location = new Point(487, 109);
        this.moveUpButton.Margin = new Padding(3, 10, 3, 0);
        this.moveUpButton.Name = StringResolver.GetString(1998634680);
        this.moveUpButton.Size = new Size(60, 30);
        this.moveUpButton.TabIndex = 214;
        this.moveUpButton.UseVisualStyleBackColor = false;
        this.moveUpButton.Click += this.OnMoveSlide;
        // 
        // removeButton
        // 
        this.removeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.removeButton.BackColor = Color.FromArgb(239, 241, 245);
        this.removeButton.Enabled = false;
        this.removeButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.removeButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.removeButton.FlatStyle = FlatStyle.Flat;
        this.removeButton.Font = new Font(StringResolver.GetString(1998642436), 9.75F);
        this.removeButton.ImeMode = ImeMode.NoControl;
        this.removeButton.Location = new Point(487, 66);
        this.removeButton.Margin = new Padding(3, 5, 3, 3);
        this.removeButton.Name = StringResolver.GetString(1998618823);
        this.removeButton.Size = new Size(130, 30);
        this.removeButton.TabIndex = 213;
        this.removeButton.Text = StringResolver.GetString(1998618823);
        this.removeButton.UseVisualStyleBackColor = false;
        this.removeButton.Click += this.OnRemoveSlides;
        // 
        // addButton
        // 
        this.addButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.addButton.BackColor = Color.FromArgb(239, 241, 245);
        this.addButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.addButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.addButton.FlatStyle = FlatStyle.Flat;
        this.addButton.Font = new Font(StringResolver.GetString(1998642436), 9.75F);
        this.addButton.ImageAlign = ContentAlignment.MiddleRight;
        this.addButton.ImeMode = ImeMode.NoControl;
        this.addButton.Location = new Point(487, 28);
        this.addButton.Margin = new Padding(8, 3, 3, 0);
        this.addButton.Name = StringResolver.GetString(1998634312);
        this.addButton.Size = new Size(130, 30);
        this.addButton.TabIndex = 212;
        this.addButton.Text = StringResolver.GetString(1998634312);
        this.addButton.UseVisualStyleBackColor = false;
        this.addButton.Click += this.OnAddSlide;
        // 
        // slidesList
        // 
        this.slidesList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.slidesList.BackColor = Color.FromArgb(252, 252, 252);
        this.slidesList.Columns.AddRange(new ColumnHeader[] {
        this.titleColumn,
        this.fileColumn});
        this.slidesList.Font = new Font(StringResolver.GetString(1998642436), 9.75F);
        this.slidesList.FullRowSelect = true;
        this.slidesList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
        this.slidesList.HideSelection = false;
        this.slidesList.Location = new Point(3, 28);
        this.slidesList.Margin = new Padding(3, 3, 6, 3);
        this.slidesList.Name = StringResolver.GetString(1998634651);
        this.slidesList.ShowGroups = false;
        this.slidesList.ShowItemToolTips = true;
        this.slidesList.Size = new Size(470, 145);
        this.slidesList.TabIndex = 211;
        this.slidesList.UseCompatibleStateImageBehavior = false;
        this.slidesList.View = System.Windows.Forms.View.Details;
        this.slidesList.SelectedIndexChanged += this.OnSlideSelectionChanged;
        // 
        // titleColumn
        // 
        this.titleColumn.Text = StringResolver.GetString(1998689537);
        this.titleColumn.Width = 202;
        // 
        // fileColumn
        // 
        this.fileColumn.Text = StringResolver.GetString(1998665152);
        this.fileColumn.Width = 110;
        // 
        // slideContentSeparator
        // 
        this.slideContentSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.slideContentSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.slideContentSeparator.ImeMode = ImeMode.NoControl;
        this.slideContentSeparator.Location = new Point(0, 186);
        this.slideContentSeparator.Name = StringResolver.GetString(1998665174);
        this.slideContentSeparator.Size = new Size(610, 20);
        this.slideContentSeparator.TabIndex = 210;
        this.slideContentSeparator.Text = StringResolver.GetString(1998690757);
        this.slideContentSeparator.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // slideListSeparator
        // 
        this.slideListSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.slideListSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.slideListSeparator.ImeMode = ImeMode.NoControl;
        this.slideListSeparator.Location = new Point(0, 0);
        this.slideListSeparator.Name = StringResolver.GetString(1998689673);
        this.slideListSeparator.Size = new Size(610, 20);
        this.slideListSeparator.TabIndex = 1;
        this.slideListSeparator.Text = StringResolver.GetString(1998689673);
        this.slideListSeparator.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // styleTabButton
        // 
        this.styleTabButton.BackColor = Color.White;
        this.styleTabButton.BackgroundImage = ImageResources.GetBitmap025();
        this.styleTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.styleTabButton.BoldWhenChecked = true;
        this.styleTabButton.CausesValidation = false;
        this.styleTabButton.Cursor = Cursors.Hand;
        this.styleTabButton.Font = new Font(StringResolver.GetString(1998642436), 9F);
        this.styleTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        this.styleTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        this.styleTabButton.NormalImage = ImageResources.GetBitmap025();
        this.styleTabButton.CheckedImage = ImageResources.GetBitmap026();
        this.styleTabButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.styleTabButton.LinkedPanel = this.styleLayout;
        this.styleTabButton.Location = new Point(174, 0);
        this.styleTabButton.Margin = new Padding(0, 6, 6, 0);
        this.styleTabButton.Name = StringResolver.GetString(1998692025);
        this.styleTabButton.Size = new Size(156, 36);
        this.styleTabButton.TabIndex = 38;
        this.styleTabButton.Text = StringResolver.GetString(1998692025);
        this.styleTabButton.ToolTipText = null;
        // 
        // slidesTabButton
        // 
        this.slidesTabButton.BackColor = Color.White;
        this.slidesTabButton.BackgroundImage = ImageResources.GetBitmap026();
        this.slidesTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.slidesTabButton.BoldWhenChecked = true;
        this.slidesTabButton.CausesValidation = false;
        this.slidesTabButton.Cursor = Cursors.Hand;
        this.slidesTabButton.Font = new Font(StringResolver.GetString(1998642436), 9F);
        this.slidesTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        this.slidesTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        this.slidesTabButton.NormalImage = ImageResources.GetBitmap025();
        this.slidesTabButton.CheckedImage = ImageResources.GetBitmap026();
        this.slidesTabButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.slidesTabButton.LinkedPanel = this.slidesLayout;
        this.slidesTabButton.Checked = true;
        this.slidesTabButton.Location = new Point(18, 0);
        this.slidesTabButton.Margin = new Padding(0, 6, 6, 0);
        this.slidesTabButton.Name = StringResolver.GetString(1998691675);
        this.slidesTabButton.Size = new Size(156, 36);
        this.slidesTabButton.TabIndex = 37;
        this.slidesTabButton.Text = StringResolver.GetString(1998691675);
        this.slidesTabButton.ToolTipText = null;
        // 
        // scrollPanel
        // 
        this.scrollPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.scrollPanel.AutoScroll = true;
        this.scrollPanel.Controls.Add(this.styleLayout);
        this.scrollPanel.Controls.Add(this.slidesLayout);
        this.scrollPanel.Location = new Point(20, 46);
        this.scrollPanel.Name = StringResolver.GetString(1998686080);
        this.scrollPanel.Size = new Size(1048, 590);
        this.scrollPanel.TabIndex = 39;
        // 
        // ContentSliderPane
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.scrollPanel);
        this.Controls.Add(this.styleTabButton);
        this.Controls.Add(this.slidesTabButton);
        this.SetStatus(string.Empty);
        this.Name = StringResolver.GetString(1998665199);
        this.Size = new Size(1068, 636);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.slidesTabButton, 0);
        this.Controls.SetChildIndex(this.styleTabButton, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.scrollPanel, 0);
        this.styleLayout.ResumeLayout(false);
        this.navigationPanel.ResumeLayout(false);
        this.navigationPanel.PerformLayout();
        this.appearancePanel.ResumeLayout(false);
        this.imageStyleLayout.ResumeLayout(false);
        this.titleStyleLayout.ResumeLayout(false);
        this.titleBorderPanel.ResumeLayout(false);
        this.descriptionStyleLayout.ResumeLayout(false);
        this.descriptionBorderPanel.ResumeLayout(false);
        this.buttonStyleLayout.ResumeLayout(false);
        this.buttonBorderPanel.ResumeLayout(false);
        this.slidesLayout.ResumeLayout(false);
        this.slidePreviewPanel.ResumeLayout(false);
        this.slidesPanel.ResumeLayout(false);
        this.scrollPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// A style tab click moves the browser to host 1, the style preview.
    /// </summary>
    private void OnStyleTabClick(object sender, MouseEventArgs e)
    {
        this.SwitchPreview(sender, e, 1);
    }

    /// <summary>
    /// Object registered with the browser under a resolved name; its two Trigger methods are the
    /// entry points, and they forward to handlers the pane sets in OnBrowserBeforeInitialize.
    /// </summary>
    public sealed class ScriptBridge
    {
        /// <summary>
        /// Set before the browser initializes; a Trigger call made while its handler is still null
        /// throws NullReferenceException.
        /// </summary>
        private Action<string> elementClickHandler;
        private Action<int> windowLoadHandler;

        private Action<string> GetElementClickHandler()
        {
            return elementClickHandler;
        }

        public void SetElementClickHandler(Action<string> handler)
        {
            elementClickHandler = handler;
        }

        private Action<int> GetWindowLoadHandler()
        {
            return windowLoadHandler;
        }

        public void SetWindowLoadHandler(Action<int> handler)
        {
            windowLoadHandler = handler;
        }

        /// <summary>
        /// Passes the clicked element name to the pane, which maps it to a style section.
        /// </summary>
        public void TriggerElementClick(string element)
        {
            GetElementClickHandler().Invoke(element);
        }

        /// <summary>
        /// Passes the page height to the pane, which resizes the preview host.
        /// </summary>
        public void TriggerWindowOnLoad(int height)
        {
            GetWindowLoadHandler().Invoke(height);
        }
    }
}
