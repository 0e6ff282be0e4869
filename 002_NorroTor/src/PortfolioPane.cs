using DevComponents.AdvTree;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Objects.Portfolio;
using NorroTor.BL.Project.Storage.Helpers;
using NorroTor.BL.States;
using NorroTor.Browser;
using NorroTor.Core.Helpers;
using NorroTor.UI;
using Helper = NorroTor.BL.Project.Helpers.Helper;

/// <summary>
/// Node Tags hold the category and card objects taken from GetValue().Categories and Cards, so
/// renaming or editing through a Tag changes those list entries directly.
/// </summary>
public sealed class PortfolioPane :
    ObjectPortfolioProvider
{
    /// <summary>
    /// Identifies this pane as the object-portfolio pane.
    /// </summary>
    public override PaneEnum GetActivePane()
    {
        return PaneEnum.ObjectPortfolio;
    }

    #region constructors

    public PortfolioPane()
    {
        InitializeComponent();

        // Clipboard store for CardData; copy, cut and paste use it, and UpdateCommands asks it
        // whether cards are stored under the shared key.
        _clipboard = new ClipboardSerializer<CardData>(null);

        // Localizes all child controls in one pass, using the resolved string as the context.
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998774831));

        // The serializer is static and shared by all panes. It is built once, on a background
        // thread, so construction does not wait for it. Until that thread finishes the field is
        // null, so CopySelectionToClipboard returns false and OnPaste skips the load.
        if (_statesSerializer == null)
            new Thread(() =>
            {
                // The state types are passed as extra types so XmlSerializer can handle the
                // derived state objects that the list may hold.
                _statesSerializer = new XmlSerializer(typeof(List<State<CardData>>), TypeHelper.GetStatesTypes(true));
            }) { Priority = ThreadPriority.AboveNormal, IsBackground = true }.Start();

        // Replaces the tool strip's default drawing with the compact renderer.
        toolStrip.Renderer = new CompactToolStripRenderer();

        // Order matters here: index 0 is the category icon (CreateCategoryNode) and index 1 is the
        // card icon (CreateCardNode).
        imgTree.Images.Add(ImageResources.GetBitmap146());
        imgTree.Images.Add(ImageResources.GetBitmap141());

        return;
    }

    #endregion constructors

    #region events responsibility

    /// <summary>
    /// Sets localized column headings and menu captions, then fills the dropdowns. The order in
    /// which items are added to each dropdown is the index scheme used by the To*Index and To*
    /// converters and by OnSettingsSelectorChanged, so reordering items here needs matching changes
    /// there.
    /// </summary>
    public override void MoveNext()
    {
        base.MoveNext();

        SetIsDraft(true);

        colTitle.Text = ControlLocalizer.Translate(StringResolver.GetString(1998774977));
        colDescription.Text = ControlLocalizer.Translate(StringResolver.GetString(1998775008));
        colDate.Text = ControlLocalizer.Translate(StringResolver.GetString(1998774917));
        // Both link column headings share one translated word and differ only by the suffix string
        // appended to it.
        colLink1.Text = ControlLocalizer.Translate(StringResolver.GetString(1998774951)) + StringResolver.GetString(1998774593);
        colLink2.Text = ControlLocalizer.Translate(StringResolver.GetString(1998774951)) + StringResolver.GetString(1998774606);

        // Context-menu captions; their Enabled state is copied from the matching buttons in
        // OnTreeMouseUp.
        menuCut.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619745));
        menuCopy.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619769));
        menuPaste.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619670));
        menuEdit.Text = ControlLocalizer.Translate(StringResolver.GetString(1998690106));
        menuRemove.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632316));

        // imgSelector is the image list of fldSettingsSelector; three images are added, one for
        // each of the three selector items below.
        imgSelector.Images.Add(ImageResources.GetBitmap468());
        imgSelector.Images.Add(ImageResources.GetBitmap473());
        imgSelector.Images.Add(ImageResources.GetBitmap456());

        // Items 0, 1 and 2 show tblOverlay, tblDescription and tblButtons in
        // OnSettingsSelectorChanged.
        fldSettingsSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998774615), StringResolver.GetString(1998774652), false));
        fldSettingsSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998774541), StringResolver.GetString(1998642776), false));
        fldSettingsSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998774587), StringResolver.GetString(1998774749), false));

        // Starts the selector on its first entry.
        fldSettingsSelector.DropDownIndex = 0;

        // Five image-effect items at positions 0 to 4, matching ToImageEffectIndex, where 0 stands
        // for Default.
        fldImageEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998774767), StringResolver.GetString(1998659394), false));
        fldImageEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998774678), StringResolver.GetString(1998659328), false));
        fldImageEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998774713), StringResolver.GetString(1998774374), false));
        fldImageEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998774387), StringResolver.GetString(1998774298), false));
        fldImageEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998774305), StringResolver.GetString(1998774472), false));

        // Ten overlay-effect items at positions 0 to 9, matching ToOverlayEffectIndex.
        fldOverlayEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998774487), StringResolver.GetString(1998659394), false));
        fldOverlayEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998774524), StringResolver.GetString(1998659401), false));
        fldOverlayEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998774437), StringResolver.GetString(1998757712), false));
        fldOverlayEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998757725), StringResolver.GetString(1998757647), false));
        fldOverlayEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998757660), StringResolver.GetString(1998757837), false));
        fldOverlayEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998757857), StringResolver.GetString(1998757776), false));
        fldOverlayEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998757798), StringResolver.GetString(1998757462), false));
        fldOverlayEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998757477), StringResolver.GetString(1998757403), false));
        fldOverlayEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998757420), StringResolver.GetString(1998757610), false));
        fldOverlayEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998757508), StringResolver.GetString(1998757184), false));

        // Ten show-effect items at positions 0 to 9, matching ToCardEffectIndex.
        fldMainShowEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998757216), StringResolver.GetString(1998659401), false));
        fldMainShowEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998757130), StringResolver.GetString(1998757170), false));
        fldMainShowEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998757183), StringResolver.GetString(1998757358), false));
        fldMainShowEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998757248), StringResolver.GetString(1998757298), false));
        fldMainShowEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998756935), StringResolver.GetString(1998756973), false));
        fldMainShowEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998756866), StringResolver.GetString(1998756910), false));
        fldMainShowEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998756925), StringResolver.GetString(1998757097), false));
        fldMainShowEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998757116), StringResolver.GetString(1998757033), false));
        fldMainShowEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998757053), StringResolver.GetString(1998756714), false));
        fldMainShowEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998756730), StringResolver.GetString(1998756643), false));

        return;
    }

    /// <summary>
    /// Maps an image effect to its dropdown position. Any value without its own case, Default
    /// included, becomes 0, for example HoverGray gives 3 and Default gives 0.
    /// </summary>
    private int ToImageEffectIndex(ImageEffect imageEffect)
    {
        switch (imageEffect)
        {
            case ImageEffect.Grayscale:
                return 1;

            case ImageEffect.Hover:
                return 2;

            case ImageEffect.HoverGray:
                return 3;

            case ImageEffect.Gray:
                return 4;

            default:
                return 0;
        }
    }

    /// <summary>
    /// Inverse of ToImageEffectIndex. Any index outside 1 to 4, such as -1 when nothing is
    /// selected, gives Default; a round trip such as Gray to 4 to Gray keeps the value.
    /// </summary>
    private ImageEffect ToImageEffect(int imageEffect)
    {
        switch (imageEffect)
        {
            case 1:
                return ImageEffect.Grayscale;

            case 2:
                return ImageEffect.Hover;

            case 3:
                return ImageEffect.HoverGray;

            case 4:
                return ImageEffect.Gray;

            default:
                return ImageEffect.Default;
        }
    }

    /// <summary>
    /// Maps an overlay effect to positions 1 to 9 of fldOverlayEffect; every other value, Default
    /// included, becomes 0.
    /// </summary>
    private int ToOverlayEffectIndex(OverlayEffect overlayEffect)
    {
        switch (overlayEffect)
        {
            case OverlayEffect.Click:
                return 1;

            case OverlayEffect.Hover:
                return 2;

            case OverlayEffect.ClickHover:
                return 3;

            case OverlayEffect.ClickGray:
                return 4;

            case OverlayEffect.HoverGray:
                return 5;

            case OverlayEffect.ClickHoverGray:
                return 6;

            case OverlayEffect.Gray:
                return 7;

            case OverlayEffect.ClickGrayscale:
                return 8;

            case OverlayEffect.HoverGrayscale:
                return 9;

            default:
                return 0;
        }
    }

    /// <summary>
    /// Inverse of ToOverlayEffectIndex; out-of-range indexes fall back to Default, for example 7
    /// gives Gray and 12 gives Default.
    /// </summary>
    private OverlayEffect ToOverlayEffect(int overlayEffect)
    {
        switch (overlayEffect)
        {
            case 1:
                return OverlayEffect.Click;

            case 2:
                return OverlayEffect.Hover;

            case 3:
                return OverlayEffect.ClickHover;

            case 4:
                return OverlayEffect.ClickGray;

            case 5:
                return OverlayEffect.HoverGray;

            case 6:
                return OverlayEffect.ClickHoverGray;

            case 7:
                return OverlayEffect.Gray;

            case 8:
                return OverlayEffect.ClickGrayscale;

            case 9:
                return OverlayEffect.HoverGrayscale;

            default:
                return OverlayEffect.Default;
        }
    }

    /// <summary>
    /// Maps a card show effect to positions 1 to 9 of fldMainShowEffect; every other value becomes
    /// 0. For example, FullWidthVideoPreview gives 9.
    /// </summary>
    private int ToCardEffectIndex(CardEffect cardEffect)
    {
        switch (cardEffect)
        {
            case CardEffect.Grow:
                return 1;

            case CardEffect.BackgroundColor:
                return 2;

            case CardEffect.Ball:
                return 3;

            case CardEffect.Flip:
                return 4;

            case CardEffect.Tilt:
                return 5;

            case CardEffect.Shuffle:
                return 6;

            case CardEffect.FullWidth:
                return 7;

            case CardEffect.VideoPreview:
                return 8;

            case CardEffect.FullWidthVideoPreview:
                return 9;

            default:
                return 0;
        }
    }

    /// <summary>
    /// Inverse of ToCardEffectIndex; any index other than 1 to 9 yields Default.
    /// </summary>
    private CardEffect ToCardEffect(int cardEffect)
    {
        switch (cardEffect)
        {
            case 1:
                return CardEffect.Grow;

            case 2:
                return CardEffect.BackgroundColor;

            case 3:
                return CardEffect.Ball;

            case 4:
                return CardEffect.Flip;

            case 5:
                return CardEffect.Tilt;

            case 6:
                return CardEffect.Shuffle;

            case 7:
                return CardEffect.FullWidth;

            case 8:
                return CardEffect.VideoPreview;

            case 9:
                return CardEffect.FullWidthVideoPreview;

            default:
                return CardEffect.Default;
        }
    }

    /// <summary>
    /// Loads every stored style value into its control, then turns previews on. The controls are
    /// set while _refreshSuspended is still true, so any change events they raise return early
    /// instead of starting a timer.
    /// </summary>
    public override void MovePrevious()
    {
        base.MovePrevious();

        // Rebuilds the tree from the current Categories and Cards before the style fields are
        // loaded.
        BindTree();

        // Grid 1
        fldCardsPerRow.NumericValue = GetValue().CardsPerRow;
        // Border radius, border colours and border widths go through Set and Get methods on the
        // control that take the value's own objects, rather than through property assignment.
        fldCardBorderRadius.SetBorderRadius(GetValue().CardBorderRadius);
        fldCardHeight.NumericValue = GetValue().CardHeight;
        fldCardGap.NumericValue = GetValue().CardGap;
        fldMainShowEffect.DropDownIndex = ToCardEffectIndex(GetValue().MainShowEffect);
        // ShowAllCategories is a category-bar option; it is written back by RefreshBarsPreview,
        // although it is loaded in this block.
        chkShowAllCategories.Checked = GetValue().ShowAllCategories;
        fldCardBackgroundColor.FillColor = GetValue().CardBackgroundColor;
        fldCardFont.Font = GetValue().CardFont;
        fldCardForeColor.FillColor = GetValue().CardForeColor;

        // Grid 2
        fldOverlayColor.FillColor = GetValue().CardOverlayColor;
        fldOverlayEffect.DropDownIndex = ToOverlayEffectIndex(GetValue().CardOverlayEffect);
        fldImageEffect.DropDownIndex = ToImageEffectIndex(GetValue().CardImageEffect);
        fldDescriptionTextColor.FillColor = GetValue().CardDescriptionTextColor;
        fldDescriptionFont.Font = GetValue().CardDescriptionFont;

        fldButtonsFont.Font = GetValue().CardButtonsFont;
        fldButtonsBackgroundColor.FillColor = GetValue().CardButtonsBackgroundColor;
        fldButtonsTextColor.FillColor = GetValue().CardButtonsTextColor;
        fldButtonsBorderColor.SetBorderColors(GetValue().CardButtonsBorderColor);
        fldButtonsBorderWidth.SetBorderWidths(GetValue().CardButtonsBorderWidth);
        fldButtonsBorderRadius.SetBorderRadius(GetValue().CardButtonsBorderRadius);
        fldButtonsPadding.MarginLocation = GetValue().CardButtonsPadding;

        chkShowCategories.Checked = GetValue().ShowCategories;

        // Category Bar
        fldCategoryBarBorderColor.SetBorderColors(GetValue().CategoryBarBorderColor);
        fldCategoryBarBorderWidth.SetBorderWidths(GetValue().CategoryBarBorderWidth);
        fldCategoryBarBorderRadius.SetBorderRadius(GetValue().CategoryBarBorderRadius);
        fldCategoryBarShadow.Shadow = GetValue().CategoryBarShadow;
        fldCategoryBarBackgroundColor.FillColor = GetValue().CategoryBarBackgroundColor;
        fldCategoryBarFont.Font = GetValue().CategoryBarFont;
        fldCategoryBarForeColor.FillColor = GetValue().CategoryBarForegroundColor;
        fldCategoryBarSelectedBackColor.FillColor = GetValue().CategoryBarSelectedItemBackgroundColor;
        fldCategoryBarSelectedForeColor.FillColor = GetValue().CategoryBarSelectedItemForegroundColor;

        chkShowSearchBox.Checked = GetValue().ShowSearchBox;
        chkShowOrderSelect.Checked = GetValue().ShowOrderSelect;

        // Search Bar
        fldSearchBarBorderColor.SetBorderColors(GetValue().SearchBarBorderColor);
        fldSearchBarBorderWidth.SetBorderWidths(GetValue().SearchBarBorderWidth);
        fldSearchBarBorderRadius.SetBorderRadius(GetValue().SearchBarBorderRadius);
        fldSearchBarShadow.Shadow = GetValue().SearchBarShadow;
        fldSearchBarBackgroundColor.FillColor = GetValue().SearchBarBackgroundColor;
        fldSearchBarFont.Font = GetValue().SearchBarFont;
        fldSearchBarForeColor.FillColor = GetValue().SearchBarForegroundColor;

        // This is the only place that clears the flag; until it runs, both change handlers and
        // both refresh methods return early.
        _refreshSuspended = false;

        // Renders both previews immediately, without going through the debounce timers.
        RefreshCardsPreview();
        RefreshBarsPreview();

        return;
    }

    /// <summary>
    /// Copies every control back into the value. This is the same set that the two refresh methods
    /// write between them, plus NeverOpened cleared. The result comes from the base class.
    /// </summary>
    public override bool CanClose()
    {
        GetValue().NeverOpened = false;

        // Grid 1
        GetValue().CardsPerRow = (int)fldCardsPerRow.NumericValue;
        // The getter fills the value's existing border-radius object; nothing is assigned to the
        // property.
        fldCardBorderRadius.GetBorderRadius(GetValue().CardBorderRadius);
        GetValue().CardHeight = (int)fldCardHeight.NumericValue;
        GetValue().CardGap = (int)fldCardGap.NumericValue;
        GetValue().MainShowEffect = ToCardEffect(fldMainShowEffect.DropDownIndex);
        GetValue().CardBackgroundColor = fldCardBackgroundColor.FillColor;
        GetValue().CardFont = fldCardFont.Font;
        GetValue().CardForeColor = fldCardForeColor.FillColor;

        // Grid 2
        GetValue().CardOverlayColor = fldOverlayColor.FillColor;
        GetValue().CardOverlayEffect = ToOverlayEffect(fldOverlayEffect.DropDownIndex);
        GetValue().CardImageEffect = ToImageEffect(fldImageEffect.DropDownIndex);
        GetValue().CardDescriptionTextColor = fldDescriptionTextColor.FillColor;
        GetValue().CardDescriptionFont = fldDescriptionFont.Font;

        GetValue().CardButtonsFont = fldButtonsFont.Font;
        GetValue().CardButtonsBackgroundColor = fldButtonsBackgroundColor.FillColor;
        GetValue().CardButtonsTextColor = fldButtonsTextColor.FillColor;
        fldButtonsBorderColor.GetBorderColors(GetValue().CardButtonsBorderColor);
        fldButtonsBorderWidth.GetBorderWidths(GetValue().CardButtonsBorderWidth);
        fldButtonsBorderRadius.GetBorderRadius(GetValue().CardButtonsBorderRadius);
        GetValue().CardButtonsPadding = fldButtonsPadding.MarginLocation;

        GetValue().ShowCategories = chkShowCategories.Checked;
        GetValue().ShowAllCategories = chkShowAllCategories.Checked;

        // Category Bar
        fldCategoryBarBorderColor.GetBorderColors(GetValue().CategoryBarBorderColor);
        fldCategoryBarBorderWidth.GetBorderWidths(GetValue().CategoryBarBorderWidth);
        fldCategoryBarBorderRadius.GetBorderRadius(GetValue().CategoryBarBorderRadius);
        GetValue().CategoryBarShadow = fldCategoryBarShadow.Shadow;
        GetValue().CategoryBarBackgroundColor = fldCategoryBarBackgroundColor.FillColor;
        GetValue().CategoryBarFont = fldCategoryBarFont.Font;
        GetValue().CategoryBarForegroundColor = fldCategoryBarForeColor.FillColor;
        GetValue().CategoryBarSelectedItemBackgroundColor = fldCategoryBarSelectedBackColor.FillColor;
        GetValue().CategoryBarSelectedItemForegroundColor = fldCategoryBarSelectedForeColor.FillColor;

        GetValue().ShowSearchBox = chkShowSearchBox.Checked;
        GetValue().ShowOrderSelect = chkShowOrderSelect.Checked;

        // Search Bar
        fldSearchBarBorderColor.GetBorderColors(GetValue().SearchBarBorderColor);
        fldSearchBarBorderWidth.GetBorderWidths(GetValue().SearchBarBorderWidth);
        fldSearchBarBorderRadius.GetBorderRadius(GetValue().SearchBarBorderRadius);
        GetValue().SearchBarShadow = fldSearchBarShadow.Shadow;
        GetValue().SearchBarBackgroundColor = fldSearchBarBackgroundColor.FillColor;
        GetValue().SearchBarFont = fldSearchBarFont.Font;
        GetValue().SearchBarForegroundColor = fldSearchBarForeColor.FillColor;

        return base.CanClose();
    }

    /// <summary>
    /// Re-points node Tags at the objects now in the value's lists, matched by Id, without
    /// rebuilding the nodes.
    /// </summary>
    public override void Activate()
    {
        base.Activate();

        // fix categories cards
        RefreshBindings();
        return;
    }

    /// <summary>
    /// Stops and disposes both timers and both browsers, nulling the fields so the change handlers
    /// and Refresh methods create fresh ones later. This teardown happens even when
    /// base.ValidateRequest then refuses navigation; the next refresh recreates the browser.
    /// </summary>
    public override bool ValidateRequest(PaneManager.PaneNavigation a)
    {
        if (_cardsPreviewTimer != null)
        {
            _cardsPreviewTimer.Stop();
            _cardsPreviewTimer.Dispose();
            _cardsPreviewTimer = null;
        }

        if (_barsPreviewTimer != null)
        {
            _barsPreviewTimer.Stop();
            _barsPreviewTimer.Dispose();
            _barsPreviewTimer = null;
        }

        if (_cardsBrowser != null)
        {
            _cardsBrowser.Dispose();
            _cardsBrowser = null;
        }

        if (_barsBrowser != null)
        {
            _barsBrowser.Dispose();
            _barsBrowser = null;
        }

        return base.ValidateRequest(a);
    }

    /// <summary>
    /// Chooses one of three sample texts once per pane instance. Random.Next(3) returns 0, 1 or 2,
    /// and 0 falls to the default branch. Later calls return the same text, so the card preview
    /// keeps its wording between refreshes.
    /// </summary>
    private string GetSampleText()
    {
        if (_sampleTextIndex == -1)
        {
            Random random = new Random();
            _sampleTextIndex = random.Next(3);
        }

        switch (_sampleTextIndex)
        {
            case 1:
                return StringResolver.GetString(1998756659);

            case 2:
                return StringResolver.GetString(1998837177);

            default:
                return StringResolver.GetString(1998898547);
        }
    }

    /// <summary>
    /// Debounces card-style changes: each change restarts a 300 ms timer, and only its tick
    /// refreshes. For example, three edits 100 ms apart produce one refresh about 300 ms after the
    /// last edit.
    /// </summary>
    private void OnCardsSettingChanged(object a, EventArgs b)
    {
        if (_refreshSuspended)
            return;

        // Created on first use and nulled by ValidateRequest; the tick handler stops it, so each
        // start yields at most one refresh.
        if (_cardsPreviewTimer == null)
        {
            _cardsPreviewTimer = new System.Windows.Forms.Timer();
            _cardsPreviewTimer.Interval = 300;
            _cardsPreviewTimer.Tick += OnCardsPreviewTimerTick;
        }

        // Stopping before Start makes the timer count the full 300 ms again from this change.
        if (_cardsPreviewTimer.Enabled)
            _cardsPreviewTimer.Stop();

        _cardsPreviewTimer.Start();

        return;
    }

    /// <summary>
    /// Rebuilds and loads the card-grid preview. It creates the browser on demand, writes the card
    /// settings into the value, builds the page, writes it to a file under the web server's
    /// document root, then navigates the browser to that file over HTTP.
    /// </summary>
    private void RefreshCardsPreview()
    {
        if (_refreshSuspended)
            return;

        // The browser is created lazily and fills pnlCardsBrowser; after ValidateRequest disposes
        // it, this branch creates a new one.
        if (_cardsBrowser == null)
        {
            _cardsBrowser = new BrowserControl
            {
                Name = StringResolver.GetString(1998967785),
                Dock = DockStyle.Fill
            };

            pnlCardsBrowser.Controls.Add(_cardsBrowser);
        }

        _cardsBrowser.Visible = true;
        // The busy cursor is reset to Default at the end of the method.
        Cursor = Cursors.AppStarting;

        // Writes only the card-grid and card-style settings into the value; the bar settings are
        // written by RefreshBarsPreview.
        GetValue().CardsPerRow = (int)fldCardsPerRow.NumericValue;
        fldCardBorderRadius.GetBorderRadius(GetValue().CardBorderRadius);
        GetValue().CardHeight = (int)fldCardHeight.NumericValue;
        GetValue().CardGap = (int)fldCardGap.NumericValue;
        GetValue().MainShowEffect = ToCardEffect(fldMainShowEffect.DropDownIndex);
        GetValue().CardBackgroundColor = fldCardBackgroundColor.FillColor;
        GetValue().CardFont = fldCardFont.Font;
        GetValue().CardForeColor = fldCardForeColor.FillColor;
        GetValue().CardOverlayColor = fldOverlayColor.FillColor;
        GetValue().CardOverlayEffect = ToOverlayEffect(fldOverlayEffect.DropDownIndex);
        GetValue().CardImageEffect = ToImageEffect(fldImageEffect.DropDownIndex);
        GetValue().CardDescriptionTextColor = fldDescriptionTextColor.FillColor;
        GetValue().CardDescriptionFont = fldDescriptionFont.Font;
        GetValue().CardButtonsFont = fldButtonsFont.Font;
        GetValue().CardButtonsBackgroundColor = fldButtonsBackgroundColor.FillColor;
        GetValue().CardButtonsTextColor = fldButtonsTextColor.FillColor;
        fldButtonsBorderColor.GetBorderColors(GetValue().CardButtonsBorderColor);
        fldButtonsBorderWidth.GetBorderWidths(GetValue().CardButtonsBorderWidth);
        fldButtonsBorderRadius.GetBorderRadius(GetValue().CardButtonsBorderRadius);
        GetValue().CardButtonsPadding = fldButtonsPadding.MarginLocation;

        // The page is built by plain concatenation: an opening tag, a fixed fragment, the value's
        // preview header, a style section, the card body and a closing fragment.
        string html = Helper.GenerateHTMLOpeningTag(StringResolver.GetString(1998967683));
        html += StringResolver.GetString(1998677762);

        html += GetValue().GetPreviewHTMLHeader();

        // The page background is set from the browser's parent panel colour, converted by
        // ColorTranslator.ToHtml into an HTML colour string.
        html += StringResolver.GetString(1998677990)
            + ColorTranslator.ToHtml(_cardsBrowser.Parent.BackColor)
            + StringResolver.GetString(1998967702);

        // The body is generated from the value with the sample text chosen once per pane.
        html += GetValue().GetCardPreviewHTMLBody(GetSampleText());

        html += StringResolver.GetString(1998677945);

        // A failed write is only logged as a warning; navigation still happens, so the browser
        // shows whatever file is already at that path, if any.
        try
        {
            File.WriteAllText(WebServer.DocumentRoot + StringResolver.GetString(1998967403), html);
        }
        catch (Exception ex)
        {
            Log.Add(ex, Log.LogLevel.Warning);
        }

        // The URL is built from the web server's IP address and port plus the same relative path
        // the file was written to.
        string url = StringResolver.GetString(1998634067) + WebServer.IPAddr + StringResolver.GetString(1998700321) + WebServer.Port.ToString() + StringResolver.GetString(1998967403);

        // On first use the browser is initialized with a spinner; afterwards it only navigates.
        // Its context menu stays disabled unless debug mode is on and browser debugging is not
        // hidden.
        if (!_cardsBrowser.IsInitialized)
        {
            BrowserControlExtensions.InitializeWithSpinner(_cardsBrowser, url, false, false, null);
            _cardsBrowser.CtxMenu.Disable = !GetBusinessManager().DebugConfiguration.DebugMode || GetBusinessManager().DebugConfiguration.HideBrowserDebug;
        }
        else
            _cardsBrowser.Navigate(url, true);

        Cursor = Cursors.Default;
    }

    /// <summary>
    /// Same debounce as OnCardsSettingChanged, with its own timer for the category-bar and
    /// search-bar preview.
    /// </summary>
    private void OnBarsSettingChanged(object a, EventArgs b)
    {
        if (_refreshSuspended)
            return;

        if (_barsPreviewTimer == null)
        {
            _barsPreviewTimer = new System.Windows.Forms.Timer();
            _barsPreviewTimer.Interval = 300;
            _barsPreviewTimer.Tick += OnBarsPreviewTimerTick;
        }

        if (_barsPreviewTimer.Enabled)
            _barsPreviewTimer.Stop();

        _barsPreviewTimer.Start();

        return;
    }

    /// <summary>
    /// Bars counterpart of RefreshCardsPreview: same page structure and flow, but it uses
    /// pnlBarsBrowser, the bar settings, GetBarsPreviewHTMLBody and its own file path.
    /// </summary>
    private void RefreshBarsPreview()
    {
        if (_refreshSuspended)
            return;

        if (_barsBrowser == null)
        {
            _barsBrowser = new BrowserControl
            {
                Name = StringResolver.GetString(1998967308),
                Dock = DockStyle.Fill
            };

            pnlBarsBrowser.Controls.Add(_barsBrowser);
        }

        _barsBrowser.Visible = true;
        Cursor = Cursors.AppStarting;

        // Writes the category-bar and search-bar settings, including ShowCategories and
        // ShowAllCategories, which CanClose also writes.
        GetValue().ShowCategories = chkShowCategories.Checked;
        GetValue().ShowAllCategories = chkShowAllCategories.Checked;
        fldCategoryBarBorderColor.GetBorderColors(GetValue().CategoryBarBorderColor);
        fldCategoryBarBorderWidth.GetBorderWidths(GetValue().CategoryBarBorderWidth);
        fldCategoryBarBorderRadius.GetBorderRadius(GetValue().CategoryBarBorderRadius);
        GetValue().CategoryBarShadow = fldCategoryBarShadow.Shadow;
        GetValue().CategoryBarBackgroundColor = fldCategoryBarBackgroundColor.FillColor;
        GetValue().CategoryBarFont = fldCategoryBarFont.Font;
        GetValue().CategoryBarForegroundColor = fldCategoryBarForeColor.FillColor;
        GetValue().CategoryBarSelectedItemBackgroundColor = fldCategoryBarSelectedBackColor.FillColor;
        GetValue().CategoryBarSelectedItemForegroundColor = fldCategoryBarSelectedForeColor.FillColor;

        GetValue().ShowSearchBox = chkShowSearchBox.Checked;
        GetValue().ShowOrderSelect = chkShowOrderSelect.Checked;
        fldSearchBarBorderColor.GetBorderColors(GetValue().SearchBarBorderColor);
        fldSearchBarBorderWidth.GetBorderWidths(GetValue().SearchBarBorderWidth);
        fldSearchBarBorderRadius.GetBorderRadius(GetValue().SearchBarBorderRadius);
        GetValue().SearchBarShadow = fldSearchBarShadow.Shadow;
        GetValue().SearchBarBackgroundColor = fldSearchBarBackgroundColor.FillColor;
        GetValue().SearchBarFont = fldSearchBarFont.Font;
        GetValue().SearchBarForegroundColor = fldSearchBarForeColor.FillColor;

        string html = Helper.GenerateHTMLOpeningTag(StringResolver.GetString(1998967683));
        html += StringResolver.GetString(1998677762);

        html += GetValue().GetPreviewHTMLHeader();

        // The background colour is read from the bars browser's parent panel.
        html += StringResolver.GetString(1998677990)
            + ColorTranslator.ToHtml(_barsBrowser.Parent.BackColor)
            + StringResolver.GetString(1998967334);

        // The bars body takes no sample text, unlike the card body.
        html += GetValue().GetBarsPreviewHTMLBody();

        html += StringResolver.GetString(1998677945);

        try
        {
            File.WriteAllText(WebServer.DocumentRoot + StringResolver.GetString(1998967525), html);
        }
        catch (Exception ex)
        {
            Log.Add(ex, Log.LogLevel.Warning);
        }

        // The URL path is the same string used for the file written above.
        string url = StringResolver.GetString(1998634067) + WebServer.IPAddr + StringResolver.GetString(1998700321) + WebServer.Port.ToString() + StringResolver.GetString(1998967525);

        if (!_barsBrowser.IsInitialized)
        {
            BrowserControlExtensions.InitializeWithSpinner(_barsBrowser, url, false, false, null);
            _barsBrowser.CtxMenu.Disable = !GetBusinessManager().DebugConfiguration.DebugMode || GetBusinessManager().DebugConfiguration.HideBrowserDebug;
        }
        else
            _barsBrowser.Navigate(url, true);

        Cursor = Cursors.Default;
    }

    // sequence used in treeview binding
    private int ComparePositions(IPositioned a, IPositioned b)
    {
        // Sorts ascending by Position. List.Sort is not stable, so items with equal Position may
        // come out in either order.
        return a.Position.CompareTo(b.Position);
    }

    /// <summary>
    /// Builds a card row with five cells in column order: title, description, date, link 1, link 2.
    /// OnEdit later rewrites cells 0 to 4 by index, so the two must stay in step.
    /// </summary>
    private Node CreateCardNode(CardData portfolio)
    {
        Node portfolioNode = new Node();

        // Markup is turned off so titles and descriptions are shown literally instead of being
        // parsed.
        portfolioNode.Cells[0].TextMarkupEnabled = false;
        portfolioNode.Text = portfolio.Title;
        portfolioNode.Tag = portfolio;
        // Index 1 is the card icon added second in the constructor.
        portfolioNode.ImageIndex = 1;

        // description
        portfolioNode.Cells.Add(new Cell(portfolio.Description) { TextMarkupEnabled = false });

        // date
        portfolioNode.Cells.Add(new Cell(portfolio.EnableDate ? portfolio.Date.ToString() : string.Empty) { TextMarkupEnabled = false });

        // link 1
        Cell link1 = new Cell
        {
            ImageAlignment = eCellPartAlignment.Default
        };

        // The link icon shows only when the caption is non-empty, the link is non-null and its
        // type is not Nothing. For example, a caption with a Nothing link leaves the cell blank.
        if (!string.IsNullOrEmpty(portfolio.LinkCaption1) &&
            portfolio.Link1 != null &&
            !Equals(portfolio.Link1.Type, DestinationType.Nothing))
            link1.Images.Image = ImageResources.GetBitmap454();

        portfolioNode.Cells.Add(link1);

        // link 2
        Cell link2 = new Cell
        {
            ImageAlignment = eCellPartAlignment.Default
        };
        if (!string.IsNullOrEmpty(portfolio.LinkCaption2) &&
            portfolio.Link2 != null &&
            !Equals(portfolio.Link2.Type, DestinationType.Nothing))
            link2.Images.Image = ImageResources.GetBitmap454();

        portfolioNode.Cells.Add(link2);

        return portfolioNode;
    }

    /// <summary>
    /// Returns the nodes in the same order as the input list.
    /// </summary>
    private Node[] CreateCardNodes(List<CardData> portfolios)
    {
        List<Node> nodes = new List<Node>();

        foreach (CardData portfolio in portfolios)
            nodes.Add(CreateCardNode(portfolio));

        return nodes.ToArray();
    }

    /// <summary>
    /// Category rows use icon 0 and get four empty cells, so they span the same five columns as
    /// card rows.
    /// </summary>
    private Node CreateCategoryNode(CategoryData category)
    {
        Node categoryNode = new Node();

        categoryNode.Cells[0].TextMarkupEnabled = false;
        categoryNode.Text = category.Name;
        categoryNode.Tag = category;
        categoryNode.ImageIndex = 0;

        categoryNode.Cells.Add(new Cell());
        categoryNode.Cells.Add(new Cell());
        categoryNode.Cells.Add(new Cell());
        categoryNode.Cells.Add(new Cell());

        return categoryNode;
    }

    /// <summary>
    /// Pairs each category with its cards by comparing card.Category to category.Id. FindAll keeps
    /// the already sorted order, and cards whose Category matches no category Id get no node at
    /// all.
    /// </summary>
    private List<Node> CreateCategoryNodes(List<CategoryData> categories, List<CardData> portfolios)
    {
        List<Node> nodes = new List<Node>();

        foreach (CategoryData category in categories)
        {
            Node categoryNode = CreateCategoryNode(category);

            List<CardData> matchingPortfolios = portfolios.FindAll(delegate (CardData porfolio) { return Equals(porfolio.Category, category.Id); });
            categoryNode.Nodes.AddRange(CreateCardNodes(matchingPortfolios));

            nodes.Add(categoryNode);
        }

        return nodes;
    }

    /// <summary>
    /// Rebuilds the whole tree from the value. The first category is selected, everything is
    /// expanded, and the command states are refreshed.
    /// </summary>
    private void BindTree()
    {
        // Sorts copies of the lists, so the value's own Categories and Cards keep their order; the
        // elements are the same objects.
        List<CategoryData> categories = new List<CategoryData>(GetValue().Categories);
        categories.Sort(ComparePositions);

        List<CardData> portfolios = new List<CardData>(GetValue().Cards);
        portfolios.Sort(ComparePositions);

        treeCards.BeginUpdate();
        treeCards.Nodes.Clear();

        foreach (Node node in CreateCategoryNodes(categories, portfolios))
        {
            treeCards.Nodes.Add(node);

            // Only the first root node added is selected; eTreeAction.Code marks the selection as
            // made by code.
            if (treeCards.SelectedNode == null)
                treeCards.SelectNode(node, eTreeAction.Code);
        }

        // Expanding after EndUpdate keeps the expansion out of the batched update.
        treeCards.EndUpdate();
        treeCards.ExpandAll();

        if (treeCards.SelectedNode != null)
            treeCards.SelectedNode.EnsureVisible();

        UpdateCommands();
    }

    /// <summary>
    /// Re-tags a category's card nodes with the current card objects, matching them by index. This
    /// relies on node order matching the cards sorted by Position, and it only runs when the counts
    /// are equal; otherwise the old Tags stay in place.
    /// </summary>
    private void RebindCards(Node category, string categoryID)
    {
        string search_categoryID = categoryID;
        List<CardData> matchingPortfolios = GetValue().Cards.FindAll(delegate (CardData i) { return Equals(i.Category, search_categoryID); });
        matchingPortfolios.Sort(ComparePositions);

        if (category.Nodes.Count == matchingPortfolios.Count)
        {
            for (int i = 0; i < category.Nodes.Count; i++)
                category.Nodes[i].Tag = matchingPortfolios[i];
        }
    }

    /// <summary>
    /// For each root node, finds the category with the same Id in the value. If one is found, the
    /// node is re-tagged with it and its card nodes are rebound; nodes whose category is gone are
    /// left untouched.
    /// </summary>
    private void RefreshBindings()
    {
        // update portfolios binding
        foreach (Node categoryNode in treeCards.Nodes)
        {
            CategoryData category = categoryNode.Tag as CategoryData;

            // categoryId is null when the Tag is not a CategoryData, so Find then matches only a
            // category whose Id is null.
            string categoryId = category?.Id;
            CategoryData changedCategory = GetValue().Categories.Find(delegate (CategoryData c) { return Equals(c.Id, categoryId); });

            if (changedCategory != null)
            {
                categoryNode.Tag = changedCategory;
                RebindCards(categoryNode, categoryId);
            }
        }
    }

    /// <summary>
    /// On right-click, mirrors the toolbar and button states into the context menu before showing
    /// it at the mouse position.
    /// </summary>
    private void OnTreeMouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Right)
            return;

        menuCut.Enabled = btnCut.Enabled;
        menuCopy.Enabled = btnCopy.Enabled;
        menuPaste.Enabled = btnPaste.Enabled;
        menuEdit.Enabled = btnEdit.Enabled;
        menuRemove.Enabled = btnDelete.Enabled;

        contextMenu.Show(treeCards, e.Location);

        return;
    }

    /// <summary>
    /// Allows in-place editing only of the title cell of the selected node, and only on category
    /// rows; cards are edited through CardEditForm in OnEdit.
    /// </summary>
    private void OnBeforeCellEdit(object sender, CellEditEventArgs e)
    {
        if (!e.Cell.Equals(treeCards.SelectedNode.Cells[0]))
            e.Cancel = true;

        if (!(e.Cell.Parent.Tag is CategoryData))
            e.Cancel = true;
    }

    /// <summary>
    /// Commits an inline category rename. Empty text, a missing value, unchanged text, a
    /// non-category row or a duplicate name each cancel the edit, which keeps the old text.
    /// </summary>
    private void OnAfterCellEdit(object sender, CellEditEventArgs e)
    {
        if (string.IsNullOrEmpty(e.NewText) || GetValue() == null)
        {
            e.Cancel = true;
            return;
        }

        object parentTag = e.Cell.Parent.Tag;

        if (parentTag is CategoryData category)
        {
            if (!e.Cell.Text.Equals(e.NewText))
            {
                // The duplicate check skips the category being renamed and compares names
                // case-sensitively, so renaming one category to "News" while another is called
                // "news" is allowed.
                if (GetValue().Categories.Find(delegate (CategoryData c) { return !Equals(c.Id, category.Id) && Equals(c.Name, e.NewText); }) != null)
                {
                    ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998967438)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    e.Cancel = true;
                    return;
                }

                // The new name is written straight into the category object held in the value's
                // list.
                category.Name = e.NewText;
            }
            else
                e.Cancel = true;
        }
        else
            e.Cancel = true;
    }

    /// <summary>
    /// Keyboard shortcuts act only while the tree has focus, and each one is gated by its button's
    /// Enabled state. Delete is ignored while a node is being edited.
    /// </summary>
    public override void HandleKeyDown(KeyEventArgs e)
    {
        if (!treeCards.Focused)
            return;

        // delete node
        if (e.KeyCode == Keys.Delete && btnDelete.Enabled && treeCards.SelectedNode != null && !treeCards.SelectedNode.IsEditing)
            OnDelete(this, EventArgs.Empty);

        // Requires Control alone, so Ctrl+Shift+X matches no case. Ctrl+P adds a card and Ctrl+L
        // adds a category.
        if (ModifierKeys == Keys.Control)
        {
            switch (e.KeyCode)
            {
                // cut
                case Keys.X:
                {
                    if (btnCut.Enabled)
                        OnCut(this, EventArgs.Empty);

                    break;
                }
                // copy
                case Keys.C:
                {
                    if (btnCopy.Enabled)
                        OnCopy(this, EventArgs.Empty);

                    break;
                }
                // paste
                case Keys.V:
                {
                    if (btnPaste.Enabled)
                        OnPaste(this, EventArgs.Empty);

                    break;
                }
                // add card to selected category
                case Keys.P:
                {
                    if (btnAddCard.Enabled)
                        OnAddCard(this, EventArgs.Empty);

                    break;
                }
                // add category
                case Keys.L:
                {
                    if (btnAddCategory.Enabled)
                        OnAddCategory(this, EventArgs.Empty);

                    break;
                }
            }
        }

        // The base handler runs for every key, including ones handled above.
        base.HandleKeyDown(e);

        return;
    }

    /// <summary>
    /// Drop rules depend on the selection flags set by UpdateCommands. Categories may only be
    /// dropped at root level, and cards only under a category row. A mixed selection sets neither
    /// flag, but BeforeNodeDragStart cancels such drags anyway.
    /// </summary>
    private void OnNodeDragFeedback(object sender, TreeDragFeedbackEventArgs e)
    {
        if (_categoriesSelected)
        {
            if (e.ParentNode != null)
                e.AllowDrop = false;
            else
            {
                e.AllowDrop = true;
                e.Effect = DragDropEffects.Move;
            }
        }
        else if (_cardsSelected)
        {
            // A card drop is refused at root level or on a card row; any other parent is treated
            // as a category.
            if (e.ParentNode == null || e.ParentNode?.Tag is CardData)
                e.AllowDrop = false;
            else
            {
                e.AllowDrop = true;
                e.Effect = DragDropEffects.Move;
            }
        }
    }

    /// <summary>
    /// Recomputes which commands apply to the current selection and filter, and stores the
    /// selection kind in _categoriesSelected and _cardsSelected for the drag handlers.
    /// </summary>
    private void UpdateCommands()
    {
        bool _filtered = !string.IsNullOrEmpty(txtFilter.RawText);
        bool _noSelection = treeCards.SelectedNode == null;
        bool _singleSelection = treeCards.SelectedNodes.Count == 1;
        bool _multipleSelection = treeCards.SelectedNodes.Count > 1;

        // Both flags start true for any selection. A root node clears the card flag and a child
        // node clears the category flag, so selecting one category and one card leaves both false
        // and disables cut, copy, expand and collapse.
        _categoriesSelected = !_noSelection;
        _cardsSelected = !_noSelection;

        foreach (Node node in treeCards.SelectedNodes)
        {
            if (node.Parent == null)
                _cardsSelected = false;
            else
                _categoriesSelected = false;
        }

        btnCut.Enabled = _cardsSelected;
        btnCopy.Enabled = _cardsSelected;
        // Paste needs no active filter, at most one selected node and cards stored under the
        // shared clipboard key.
        btnPaste.Enabled = !_filtered && !_multipleSelection && _clipboard.Exists(StringResolver.GetString(1998967480));
        btnExpand.Enabled = _categoriesSelected;
        btnCollapse.Enabled = _categoriesSelected;
        btnAddCategory.Enabled = !_filtered && !_multipleSelection;
        btnAddCard.Enabled = !_filtered & _singleSelection;
        btnEdit.Enabled = !_filtered & _singleSelection;
        // & binds tighter than &&, so SelectedNode is read only when exactly one node is selected;
        // the button is disabled when the node has no previous sibling.
        btnMoveUp.Enabled = !_filtered & _singleSelection && treeCards.SelectedNode.PrevNode != null;
        btnMoveDown.Enabled = !_filtered & _singleSelection && treeCards.SelectedNode.NextNode != null;
        // Delete is allowed for any selection, mixed or filtered.
        btnDelete.Enabled = !_noSelection;
    }

    // to add a category
    private void OnAddCategory(object sender, EventArgs e)
    {
        // Rechecked here because the same handler is reached from the keyboard and the context
        // menu, not only from the button.
        if (!btnAddCategory.Enabled)
            return;

        // The new category goes after the selected category, or after the parent category of a
        // selected card. With nothing selected, 0 is passed.
        var _insertPos = 0;
        var categoryOrCard = treeCards.SelectedNode?.Tag as CategoryData;

        if (categoryOrCard != null)
            _insertPos = categoryOrCard.Position + 1;
        else
        {
            var parentCategory = treeCards.SelectedNode?.Parent?.Tag as CategoryData;
            if (parentCategory != null)
                _insertPos = parentCategory.Position + 1;
        }

        // The default name is formatted with the count after adding; with three categories, the
        // placeholder receives 4.
        var newCount = GetValue().Categories.Count + 1;
        var newCategory = GetValue().AddCategory(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998967117)), newCount), _insertPos);

        var node = CreateCategoryNode(newCategory);
        // Positions are 1-based here: a category given Position 3 is inserted at node index 2.
        treeCards.Nodes.Insert(newCategory.Position - 1, node);
        treeCards.SelectNode(node, eTreeAction.Code);
        node.EnsureVisible();
        // Starts an inline rename at once; OnBeforeCellEdit and OnAfterCellEdit handle it.
        node.BeginEdit();
    }
    // to add a card
    private void OnAddCard(object sender, EventArgs e)
    {
        // Adds a card through the editor dialog. With a category selected, the card goes into that
        // category with position 0 passed; with a card selected, it goes after that card in the
        // same category.
        if (!btnAddCard.Enabled)
            return;

        var _insertPos = 0;
        string _insertCategory = string.Empty;
        Node _insertNodeParent = null;

        var categoryOrCard = treeCards.SelectedNode?.Tag as CategoryData;
        if (categoryOrCard != null)
        {
            _insertNodeParent = treeCards.SelectedNode;
            _insertCategory = categoryOrCard.Id;
        }
        else
        {
            var parentCard = treeCards.SelectedNode?.Tag as CardData;
            if (parentCard != null)
            {
                _insertNodeParent = treeCards.SelectedNode.Parent;
                _insertCategory = parentCard.Category;
                _insertPos = parentCard.Position + 1;
            }
        }

        // With neither a category nor a card selected, nothing happens.
        if (_insertNodeParent != null)
        {
            // The editor is given the parent page Id only when the value has a parent page.
            using (CardEditForm newEditor = new CardEditForm(GetValue().HasParentPage ? GetValue().ParentPageID : (int?)null))
            {
                // The editor starts from a blank CardData; on cancel the value is left unchanged.
                newEditor.SetCardData(new CardData());

                if (newEditor.ShowDialog() == DialogResult.OK)
                {
                    CardData _newPortfolio = newEditor.GetCardData();
                    GetValue().AddCard(_newPortfolio, _insertCategory, _insertPos);

                    Node node = CreateCardNode(_newPortfolio);
                    // The node index is the card's 1-based Position minus one, as assigned by
                    // AddCard.
                    _insertNodeParent.Nodes.Insert(_newPortfolio.Position - 1, node);
                    treeCards.SelectNode(node, eTreeAction.Code);
                    node.EnsureVisible();
                }
            }
        }
    }
    // to delete items
    private void OnDelete(object sender, EventArgs e)
    {
        if (!btnDelete.Enabled)
            return;

        // Root nodes (categories) and child nodes (cards) are collected separately before anything
        // is removed.
        List<Node> nodesToDelete1 = new List<Node>();
        List<Node> nodesToDelete2 = new List<Node>();
        foreach (Node node in treeCards.SelectedNodes)
        {
            if (node.Parent == null)
                nodesToDelete1.Add(node);
            else
                nodesToDelete2.Add(node);
        }

        // One confirmation covers the whole selection; an extra paragraph is appended when
        // categories are included.
        DialogResult dr = ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998709749))
            + (nodesToDelete1.Count > 0 ? Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998696739)) : string.Empty), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
        if (dr != DialogResult.Yes)
            return;

        // Categories are removed first, from the value and from the tree.
        foreach (Node node in nodesToDelete1)
        {
            CategoryData category = node.Tag as CategoryData;
            if (category != null)
            {
                GetValue().RemoveCategory(category.Id);
                node.Remove();
            }
        }
        foreach (Node node in nodesToDelete2)
        {
            // Cards whose parent category is also being deleted are skipped, so only
            // RemoveCategory and the removal of the category node deal with them.
            if (!nodesToDelete1.Contains(node.Parent))
            {
                CardData portfolio = node.Tag as CardData;
                if (portfolio != null)
                {
                    GetValue().RemoveCard(portfolio);
                    node.Remove();
                }
            }
        }
    }
    // to move items
    private void MoveSelected(Func<int, int> moveFunction)
    {
        // Moves the selected card within its category, or the selected category among categories.
        // moveFunction maps the current 1-based Position to the new one; the value is updated
        // first, then the node is moved to match.
        Node node = null;

        if (treeCards.SelectedNode != null)
            node = treeCards.SelectedNode;

        int insertIndex = 0;

        CardData card = node?.Tag as CardData;
        if (card != null)
        {
            // For example, a card at Position 3 moved up gets newPos 2 and node index 1.
            int newPos = moveFunction(card.Position);

            insertIndex = newPos - 1;

            GetValue().MoveCard(card, card.Category, newPos);
        }
        else
        {
            var category = node?.Tag as CategoryData;
            if (category != null)
            {
                int newPos = moveFunction(category.Position);
                insertIndex = newPos - 1;

                GetValue().MoveCategory(category.Id, newPos);
            }
        }

        if (node != null)
        {
            // Card nodes move among their siblings; category nodes move among the tree's root
            // nodes.
            NodeCollection nodeCollection = node.Parent?.Nodes ?? treeCards.Nodes;

            // The index is clamped to the sibling count taken before the node is removed. Moving
            // the last of three siblings down gives index 3, which is clamped to 2; after removal
            // that is the end of the list.
            if (insertIndex < 0)
                insertIndex = 0;

            if (insertIndex >= nodeCollection.Count)
                insertIndex = nodeCollection.Count - 1;

            node.Remove();
            nodeCollection.Insert(insertIndex, node);

            // Reselecting keeps the moved node selected, so the move buttons can be pressed again.
            treeCards.SelectNode(node, eTreeAction.Code);
        }
    }
    /// <summary>
    /// Moves up by decrementing the position; the move-down button uses an incrementing lambda
    /// registered in InitializeComponent.
    /// </summary>
    private void OnMoveUp(object e, EventArgs y)
    {
        if (!btnMoveUp.Enabled)
            return;

        MoveSelected(delegate (int v) { return --v; });
    }
    // to edit
    private void OnEdit(object e, EventArgs y)
    {
        // Categories are renamed inline; cards are edited in CardEditForm.
        if (!btnEdit.Enabled)
            return;

        if (treeCards.SelectedNode != null && treeCards.SelectedNode.Parent == null)
        {
            treeCards.SelectedNode.EnsureVisible();
            treeCards.SelectedNode.BeginEdit();
        }
        else if (treeCards.SelectedNode?.Parent != null)
        {
            CardData portfolio = treeCards.SelectedNode.Tag as CardData;
            if (portfolio != null)
            {
                using (CardEditForm newEditor = new CardEditForm(GetValue().HasParentPage ? GetValue().ParentPageID : (int?)null))
                {
                    // The editor gets a clone, so cancelling leaves the stored card untouched.
                    newEditor.SetCardData(portfolio.Clone() as CardData);

                    if (newEditor.ShowDialog() == DialogResult.OK)
                    {
                        // Update applies the edited data to the original card object, so its Tag
                        // and place in the list stay the same.
                        portfolio.Update(newEditor.GetCardData());

                        Node node = treeCards.SelectedNode;
                        // The cells are refreshed by index with the same rules that CreateCardNode
                        // uses.
                        node.Cells[0].Text = portfolio.Title;
                        node.Cells[1].Text = portfolio.Description;
                        node.Cells[2].Text = portfolio.EnableDate ? portfolio.Date.ToString() : string.Empty;
                        if (!string.IsNullOrEmpty(portfolio.LinkCaption1) && portfolio.Link1 != null && !Equals(portfolio.Link1.Type, DestinationType.Nothing))
                            node.Cells[3].Images.Image = ImageResources.GetBitmap454();
                        else
                            node.Cells[3].Images.Image = null;
                        if (!string.IsNullOrEmpty(portfolio.LinkCaption2) && portfolio.Link2 != null && !Equals(portfolio.Link2.Type, DestinationType.Nothing))
                            node.Cells[4].Images.Image = ImageResources.GetBitmap454();
                        else
                            node.Cells[4].Images.Image = null;
                    }

                    // Remove is called on the editor's data after both OK and cancel; on OK it
                    // runs after Update.
                    newEditor.GetCardData().Remove();
                }
            }
        }
    }
    // to expand nodes
    private void OnExpand(object e, EventArgs r)
    {
        if (!btnExpand.Enabled)
            return;

        // Acts on every selected node; the button is enabled only when all selected nodes are
        // categories.
        foreach (Node node in treeCards.SelectedNodes)
            node.Expand();
    }
    // to collapse nodes
    private void OnCollapse(object e, EventArgs r)
    {
        if (!btnCollapse.Enabled)
            return;

        foreach (Node node in treeCards.SelectedNodes)
            node.Collapse();
    }

    /// <summary>
    /// Saves the selected cards under the shared clipboard key. It returns false when nothing is
    /// selected, when the serializer is not built yet, or when saving throws; in the last case a
    /// message is shown.
    /// </summary>
    private bool CopySelectionToClipboard()
    {
        if (treeCards.SelectedNodes.Count > 0 && _statesSerializer != null)
        {
            List<CardData> cards = new List<CardData>();
            foreach (Node node in treeCards.SelectedNodes)
            {
                // Only card nodes are collected; any category in the selection is ignored.
                CardData portfolio = node.Tag as CardData;
                if (portfolio != null)
                    cards.Add(portfolio);
            }

            try
            {
                // The same key string is checked by UpdateCommands and read by OnPaste.
                _clipboard.SaveMany(StringResolver.GetString(1998967480), cards, SourcesManagerProvider.SourcesManager);
                return true;
            }
            catch
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        return false;
    }
    // cut selected cards to clipboard
    private void OnCut(object e, EventArgs r)
    {
        if (!btnCut.Enabled)
            return;

        // Cards are removed from the value only after they were saved to the clipboard.
        if (CopySelectionToClipboard())
        {
            // Nodes are collected first and removed afterwards, so SelectedNodes is not changed
            // while it is being enumerated.
            List<Node> nodesToCut = new List<Node>();
            foreach (Node node in treeCards.SelectedNodes)
            {
                CardData portfolio = node.Tag as CardData;
                if (portfolio != null)
                {
                    GetValue().RemoveCard(portfolio);
                    nodesToCut.Add(node);
                }
            }

            foreach (Node node in nodesToCut)
                node.Remove();

            // The cut nodes were selected, so the command states must be recomputed.
            UpdateCommands();
        }
    }
    // copy selected cards to clipboard
    private void OnCopy(object e, EventArgs r)
    {
        if (!btnCopy.Enabled)
            return;

        // Refreshing after a copy enables Paste now that cards exist on the clipboard.
        if (CopySelectionToClipboard())
            UpdateCommands();
    }
    // paste node
    private void OnPaste(object e, EventArgs r)
    {
        if (!btnPaste.Enabled)
            return;

        // Chooses the paste target with the same rules as OnAddCard.
        var _insertPos = 0;
        string _insertCategory = string.Empty;
        Node _insertNodeParent = null;

        var categoryOrCard = treeCards.SelectedNode?.Tag as CategoryData;
        if (categoryOrCard != null)
        {
            _insertNodeParent = treeCards.SelectedNode;
            _insertCategory = categoryOrCard.Id;
        }
        else
        {
            var parentCard = treeCards.SelectedNode?.Tag as CardData;
            if (parentCard != null)
            {
                _insertNodeParent = treeCards.SelectedNode.Parent;
                _insertCategory = parentCard.Category;
                _insertPos = parentCard.Position + 1;
            }
        }

        if (_insertNodeParent != null)
        {
            bool hasClipboardCards;
            // If the existence check throws, a message is shown and the paste is abandoned.
            try
            {
                hasClipboardCards = _clipboard.Exists(StringResolver.GetString(1998967480));
            }
            catch
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Nothing is pasted until the background thread has built the serializer.
            if (hasClipboardCards && _statesSerializer != null)
            {
                ICollection<CardData> cardClipBoard = new List<CardData>();
                try
                {
                    cardClipBoard = _clipboard.LoadMany(StringResolver.GetString(1998967480), SourcesManagerProvider.SourcesManager);
                }
                catch
                {
                    ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Node node = null;
                foreach (CardData newCard in cardClipBoard)
                {
                    // Each loaded card is passed through RemoveFGs(true) before it is added.
                    newCard.RemoveFGs(true);
                    // Successive cards get consecutive positions: after a card at Position 4 they
                    // are added at 5, 6 and 7. Under a selected category, 0, 1, 2 and so on are
                    // passed.
                    GetValue().AddCard(newCard, _insertCategory, _insertPos++);

                    node = CreateCardNode(newCard);
                    // Each node index comes from the Position that AddCard assigned.
                    _insertNodeParent.Nodes.Insert(newCard.Position - 1, node);
                }

                // Only the last pasted node is selected and scrolled into view.
                if (node != null)
                {
                    treeCards.SelectNode(node, eTreeAction.Code);
                    node.EnsureVisible();
                }
            }
        }
    }

    /// <summary>
    /// Shows the card nodes under one category whose lowercase title or description contains any
    /// search term, hides the others, and returns true when at least one card is shown.
    /// </summary>
    private bool FilterCards(Node node, string[] list)
    {
        bool matched2 = false;

        foreach (Node item in node.Nodes)
        {
            bool matched1 = false;

            CardData portfolio = item.Tag as CardData;

            string lower_title = portfolio.Title.ToLowerInvariant();
            string lower_description = portfolio.Description.ToLowerInvariant();
            for (int i = 0; i < list.Length && (portfolio != null && !matched1); i++)
                matched1 = lower_title.Contains(list[i]) || lower_description.Contains(list[i]);

            item.Visible = matched1;
            // The results are OR-ed, so a single visible card keeps its category visible.
            matched2 |= matched1;
        }

        return matched2;
    }
    /// <summary>
    /// Filters on each change of the search text. A category whose name contains any term shows all
    /// its cards; otherwise it stays visible only when FilterCards shows at least one card.
    /// </summary>
    private void OnFilterChanged(object sender, EventArgs e)
    {
        bool matched;

        string search = txtFilter.RawText;
        if (search != null)
        {
            // The split is on single spaces, so an empty box, a trailing space or a double space
            // yields an empty term; Contains("") is true, so that term matches every node, and an
            // empty box shows everything.
            string[] list = search.ToLowerInvariant().Split(' ');

            foreach (Node node in treeCards.Nodes)
            {
                matched = false;

                string lower = node.Text.ToLowerInvariant();
                for (int c = 0; c < list.Length && !matched; c++)
                    matched = lower.Contains(list[c]);

                if (matched)
                {
                    foreach (Node item in node.Nodes)
                        item.Visible = true;
                }
                else
                    matched = FilterCards(node, list);

                // Root visibility is set last, after its children were handled.
                node.Visible = matched;
            }
        }

        // A non-empty filter disables paste, adding, editing and moving, so commands are
        // recomputed.
        UpdateCommands();
    }
    /// <summary>
    /// Shows exactly one of the three setting tables for indexes 0 to 2; any other index hides all
    /// three.
    /// </summary>
    private void OnSettingsSelectorChanged(object sender, EventArgs e)
    {
        tblOverlay.Visible = fldSettingsSelector.DropDownIndex == 0;
        tblDescription.Visible = fldSettingsSelector.DropDownIndex == 1;
        tblButtons.Visible = fldSettingsSelector.DropDownIndex == 2;
    }

    /// <summary>
    /// After a drop, the dropped nodes become the selection.
    /// </summary>
    private void OnAfterNodeDrop(object sender, TreeDragDropEventArgs e)
    {
        treeCards.SelectedNodes.Clear();
        treeCards.SelectedNodes.AddRange(e.Nodes);
    }

    #endregion events responsibility

    /// <summary>
    /// Disposes the designer container with the control when disposing is true.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the three tab panels (tree, card grid, category and search bars) and wires style
    /// fields to OnCardsSettingChanged or OnBarsSettingChanged. Card count, height, gap and show
    /// effect have no listener, so they reach the preview only on the next refresh. The
    /// BeforeNodeDrop handler moves items in the value using InsertPosition plus one, decrementing
    /// it when an item moved from before that point: dropping a category at Position 1 with
    /// InsertPosition 2 moves it to 2. Unchecking show-categories stores the show-all state as 1 or
    /// 0, forces it checked and disables it; rechecking restores it.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortfolioPane));
        this.tblCardsGrid = new System.Windows.Forms.TableLayoutPanel();
        this.pnlGridSettings = new System.Windows.Forms.Panel();
        this.lblCardStyle = new SeparatorLabel();
        this.fldCardForeColor = new DynamicFieldControl();
        this.fldCardFont = new DynamicFieldControl();
        this.fldCardBackgroundColor = new DynamicFieldControl();
        this.fldMainShowEffect = new DynamicFieldControl();
        this.fldCardBorderRadius = new DynamicFieldControl();
        this.fldCardGap = new DynamicFieldControl();
        this.fldCardHeight = new DynamicFieldControl();
        this.fldCardsPerRow = new DynamicFieldControl();
        this.fldSettingsSelector = new DynamicFieldControl();
        this.imgSelector = new System.Windows.Forms.ImageList(this.components);
        this.lblSelectorActions = new SeparatorLabel();
        this.lblGrid = new SeparatorLabel();
        this.tblDescription = new System.Windows.Forms.TableLayoutPanel();
        this.fldDescriptionTextColor = new DynamicFieldControl();
        this.fldDescriptionFont = new DynamicFieldControl();
        this.tblOverlay = new System.Windows.Forms.TableLayoutPanel();
        this.fldOverlayEffect = new DynamicFieldControl();
        this.fldImageEffect = new DynamicFieldControl();
        this.fldOverlayColor = new DynamicFieldControl();
        this.tblButtons = new System.Windows.Forms.TableLayoutPanel();
        this.pnlButtonsBorder = new System.Windows.Forms.Panel();
        this.fldButtonsBorderColor = new DynamicFieldControl();
        this.fldButtonsBorderWidth = new DynamicFieldControl();
        this.fldButtonsBorderRadius = new DynamicFieldControl();
        this.fldButtonsPadding = new DynamicFieldControl();
        this.fldButtonsBackgroundColor = new DynamicFieldControl();
        this.fldButtonsFont = new DynamicFieldControl();
        this.fldButtonsTextColor = new DynamicFieldControl();
        this.pnlCardsPreview = new System.Windows.Forms.Panel();
        this.pnlCardsBrowser = new System.Windows.Forms.Panel();
        this.lblCardsPreview = new SeparatorLabel();
        this.chkShowAllCategories = new ActionLabel();
        this.treeCards = new DevComponents.AdvTree.AdvTree();
        this.colTitle = new DevComponents.AdvTree.ColumnHeader();
        this.colDescription = new DevComponents.AdvTree.ColumnHeader();
        this.colDate = new DevComponents.AdvTree.ColumnHeader();
        this.colLink1 = new DevComponents.AdvTree.ColumnHeader();
        this.colLink2 = new DevComponents.AdvTree.ColumnHeader();
        this.styleColumn = new DevComponents.DotNetBar.ElementStyle();
        this.styleNodeSelected = new DevComponents.DotNetBar.ElementStyle();
        this.imgTree = new System.Windows.Forms.ImageList(this.components);
        this.styleNodeNormal = new DevComponents.DotNetBar.ElementStyle();
        this.pnlCardsTree = new System.Windows.Forms.Panel();
        this.btnMoveDown = new RoundedButton();
        this.btnMoveUp = new RoundedButton();
        this.pnlTree = new System.Windows.Forms.Panel();
        this.txtFilter = new DynamicFieldControl();
        this.toolStrip = new System.Windows.Forms.ToolStrip();
        this.btnCut = new System.Windows.Forms.ToolStripButton();
        this.btnCopy = new System.Windows.Forms.ToolStripButton();
        this.btnPaste = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.btnExpand = new System.Windows.Forms.ToolStripButton();
        this.btnCollapse = new System.Windows.Forms.ToolStripButton();
        this.btnEdit = new RoundedButton();
        this.btnDelete = new RoundedButton();
        this.btnAddCard = new RoundedButton();
        this.btnAddCategory = new RoundedButton();
        this.tblCategories = new System.Windows.Forms.TableLayoutPanel();
        this.pnlCategoryBar = new System.Windows.Forms.Panel();
        this.lblSelectedState = new SeparatorLabel();
        this.fldCategoryBarShadow = new DynamicFieldControl();
        this.fldCategoryBarSelectedForeColor = new DynamicFieldControl();
        this.fldCategoryBarBorderColor = new DynamicFieldControl();
        this.fldCategoryBarSelectedBackColor = new DynamicFieldControl();
        this.fldCategoryBarFont = new DynamicFieldControl();
        this.fldCategoryBarForeColor = new DynamicFieldControl();
        this.chkShowCategories = new ActionLabel();
        this.fldCategoryBarBackgroundColor = new DynamicFieldControl();
        this.fldCategoryBarBorderWidth = new DynamicFieldControl();
        this.fldCategoryBarBorderRadius = new DynamicFieldControl();
        this.lblCategoryBar = new SeparatorLabel();
        this.pnlSearchBar = new System.Windows.Forms.Panel();
        this.chkShowSearchBox = new ActionLabel();
        this.fldSearchBarShadow = new DynamicFieldControl();
        this.fldSearchBarBorderColor = new DynamicFieldControl();
        this.fldSearchBarFont = new DynamicFieldControl();
        this.fldSearchBarForeColor = new DynamicFieldControl();
        this.chkShowOrderSelect = new ActionLabel();
        this.fldSearchBarBackgroundColor = new DynamicFieldControl();
        this.fldSearchBarBorderWidth = new DynamicFieldControl();
        this.fldSearchBarBorderRadius = new DynamicFieldControl();
        this.lblSearchBar = new SeparatorLabel();
        this.pnlBarsPreview = new System.Windows.Forms.Panel();
        this.pnlBarsBrowser = new System.Windows.Forms.Panel();
        this.lblBarsPreview = new SeparatorLabel();
        this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.menuCut = new System.Windows.Forms.ToolStripMenuItem();
        this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
        this.menuPaste = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.menuRemove = new System.Windows.Forms.ToolStripMenuItem();
        this.btnTabCards = new ImageButton();
        this.lblTabCards = new UnderlineLabel(this.components);
        this.btnTabTree = new ImageButton();
        this.btnTabCategories = new ImageButton();
        this.tblCardsGrid.SuspendLayout();
        this.pnlGridSettings.SuspendLayout();
        this.tblDescription.SuspendLayout();
        this.tblOverlay.SuspendLayout();
        this.tblButtons.SuspendLayout();
        this.pnlButtonsBorder.SuspendLayout();
        this.pnlCardsPreview.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.treeCards)).BeginInit();
        this.pnlCardsTree.SuspendLayout();
        this.pnlTree.SuspendLayout();
        this.toolStrip.SuspendLayout();
        this.tblCategories.SuspendLayout();
        this.pnlCategoryBar.SuspendLayout();
        this.pnlSearchBar.SuspendLayout();
        this.pnlBarsPreview.SuspendLayout();
        this.contextMenu.SuspendLayout();
        this.btnTabCards.SuspendLayout();
        this.SuspendLayout();

        this.Caption.Location = new System.Drawing.Point(958, 12);
        this.StatusLabel.Location = new System.Drawing.Point(958, 29);
        this.StatusLabel.Size = new System.Drawing.Size(0, 13);
        this.StatusLabel.Text = string.Empty;

        // 
        // tblCardsGrid
        // 
        this.tblCardsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.tblCardsGrid.ColumnCount = 2;
        this.tblCardsGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblCardsGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblCardsGrid.Controls.Add(this.pnlGridSettings, 0, 0);
        this.tblCardsGrid.Controls.Add(this.pnlCardsPreview, 1, 0);
        this.tblCardsGrid.Location = new System.Drawing.Point(20, 46);
        this.tblCardsGrid.Margin = new System.Windows.Forms.Padding(20);
        this.tblCardsGrid.MaximumSize = new System.Drawing.Size(1068, 800);
        this.tblCardsGrid.Name = StringResolver.GetString(1998691657);
        this.tblCardsGrid.RowCount = 1;
        this.tblCardsGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tblCardsGrid.Size = new System.Drawing.Size(1028, 531);
        this.tblCardsGrid.TabIndex = 1;
        this.tblCardsGrid.Visible = false;
        // 
        // pnlGridSettings
        // 
        this.pnlGridSettings.Controls.Add(this.lblCardStyle);
        this.pnlGridSettings.Controls.Add(this.fldCardForeColor);
        this.pnlGridSettings.Controls.Add(this.fldCardFont);
        this.pnlGridSettings.Controls.Add(this.fldCardBackgroundColor);
        this.pnlGridSettings.Controls.Add(this.fldMainShowEffect);
        this.pnlGridSettings.Controls.Add(this.fldCardBorderRadius);
        this.pnlGridSettings.Controls.Add(this.fldCardGap);
        this.pnlGridSettings.Controls.Add(this.fldCardHeight);
        this.pnlGridSettings.Controls.Add(this.fldCardsPerRow);
        this.pnlGridSettings.Controls.Add(this.fldSettingsSelector);
        this.pnlGridSettings.Controls.Add(this.lblSelectorActions);
        this.pnlGridSettings.Controls.Add(this.lblGrid);
        this.pnlGridSettings.Controls.Add(this.tblDescription);
        this.pnlGridSettings.Controls.Add(this.tblOverlay);
        this.pnlGridSettings.Controls.Add(this.tblButtons);
        this.pnlGridSettings.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlGridSettings.Location = new System.Drawing.Point(0, 0);
        this.pnlGridSettings.Margin = new System.Windows.Forms.Padding(0);
        this.pnlGridSettings.Name = StringResolver.GetString(1998667083);
        this.pnlGridSettings.Size = new System.Drawing.Size(514, 531);
        this.pnlGridSettings.TabIndex = 0;
        // 
        // lblCardStyle
        // 
        this.lblCardStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblCardStyle.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblCardStyle.ImeMode = ImeMode.NoControl;
        this.lblCardStyle.Location = new System.Drawing.Point(0, 137);
        this.lblCardStyle.Name = StringResolver.GetString(1998709144);
        this.lblCardStyle.Size = new System.Drawing.Size(498, 20);
        this.lblCardStyle.TabIndex = 7;
        this.lblCardStyle.Text = StringResolver.GetString(1998709144);
        this.lblCardStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fldCardForeColor
        // 
        this.fldCardForeColor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fldCardForeColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCardForeColor.DefaultWidth = 150;
        this.fldCardForeColor.FontLabelText = null;
        this.fldCardForeColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCardForeColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fldCardForeColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998967152));
        this.fldCardForeColor.Location = new System.Drawing.Point(0, 235);
        this.fldCardForeColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldCardForeColor.MaximumValue = 60M;
        this.fldCardForeColor.MinimumValue = 20M;
        this.fldCardForeColor.Name = StringResolver.GetString(1998967053);
        this.fldCardForeColor.ShowAlpha = false;
        this.fldCardForeColor.Size = new System.Drawing.Size(220, 30);
        this.fldCardForeColor.TabIndex = 11;
        this.fldCardForeColor.Text = StringResolver.GetString(1998688877);
        this.fldCardForeColor.AddClickListener(OnCardsSettingChanged);
        // 
        // fldCardFont
        // 
        this.fldCardFont.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fldCardFont.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCardFont.DefaultWidth = 150;
        this.fldCardFont.FontLabelText = null;
        this.fldCardFont.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCardFont.InputKind = DynamicFieldControl.EditorKind.Font;
        this.fldCardFont.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998967076));
        this.fldCardFont.Location = new System.Drawing.Point(0, 199);
        this.fldCardFont.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldCardFont.MaximumValue = 60M;
        this.fldCardFont.MinimumValue = 20M;
        this.fldCardFont.Name = StringResolver.GetString(1998967100);
        this.fldCardFont.Size = new System.Drawing.Size(498, 30);
        this.fldCardFont.TabIndex = 10;
        this.fldCardFont.Text = StringResolver.GetString(1998689201);
        this.fldCardFont.AddClickListener(OnCardsSettingChanged);
        // 
        // fldCardBackgroundColor
        // 
        this.fldCardBackgroundColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCardBackgroundColor.DefaultWidth = 150;
        this.fldCardBackgroundColor.FontLabelText = null;
        this.fldCardBackgroundColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCardBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fldCardBackgroundColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998967250));
        this.fldCardBackgroundColor.Location = new System.Drawing.Point(0, 163);
        this.fldCardBackgroundColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldCardBackgroundColor.MaximumValue = 60M;
        this.fldCardBackgroundColor.MinimumValue = 20M;
        this.fldCardBackgroundColor.Name = StringResolver.GetString(1998967276);
        this.fldCardBackgroundColor.UseCustomColor = true;
        this.fldCardBackgroundColor.Size = new System.Drawing.Size(220, 30);
        this.fldCardBackgroundColor.TabIndex = 8;
        this.fldCardBackgroundColor.Text = StringResolver.GetString(1998690578);
        this.fldCardBackgroundColor.AddClickListener(OnCardsSettingChanged);
        // 
        // fldMainShowEffect
        // 
        this.fldMainShowEffect.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fldMainShowEffect.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldMainShowEffect.DefaultWidth = 150;
        this.fldMainShowEffect.FontLabelText = null;
        this.fldMainShowEffect.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldMainShowEffect.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.fldMainShowEffect.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998967172));
        this.fldMainShowEffect.Location = new System.Drawing.Point(0, 98);
        this.fldMainShowEffect.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldMainShowEffect.Name = StringResolver.GetString(1998967202);
        this.fldMainShowEffect.Size = new System.Drawing.Size(498, 30);
        this.fldMainShowEffect.TabIndex = 5;
        this.fldMainShowEffect.Text = StringResolver.GetString(1998967222);
        // 
        // fldCardBorderRadius
        // 
        this.fldCardBorderRadius.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.fldCardBorderRadius.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCardBorderRadius.DefaultWidth = 150;
        this.fldCardBorderRadius.FontLabelText = null;
        this.fldCardBorderRadius.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCardBorderRadius.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.fldCardBorderRadius.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998966858));
        this.fldCardBorderRadius.Location = new System.Drawing.Point(298, 26);
        this.fldCardBorderRadius.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.fldCardBorderRadius.Name = StringResolver.GetString(1998966880);
        this.fldCardBorderRadius.Size = new System.Drawing.Size(200, 30);
        this.fldCardBorderRadius.TabIndex = 2;
        this.fldCardBorderRadius.Text = StringResolver.GetString(1998966900);
        this.fldCardBorderRadius.AddClickListener(OnCardsSettingChanged);
        // 
        // fldCardGap
        // 
        this.fldCardGap.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.fldCardGap.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCardGap.DefaultWidth = 150;
        this.fldCardGap.FontLabelText = null;
        this.fldCardGap.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCardGap.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.fldCardGap.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679926));
        this.fldCardGap.Location = new System.Drawing.Point(278, 62);
        this.fldCardGap.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldCardGap.MaximumValue = 100M;
        this.fldCardGap.Name = StringResolver.GetString(1998679821);
        this.fldCardGap.Size = new System.Drawing.Size(220, 30);
        this.fldCardGap.TabIndex = 4;
        this.fldCardGap.Text = StringResolver.GetString(1998679846);
        // 
        // fldCardHeight
        // 
        this.fldCardHeight.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCardHeight.DefaultWidth = 150;
        this.fldCardHeight.FontLabelText = null;
        this.fldCardHeight.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCardHeight.StepValue = 5M;
        this.fldCardHeight.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.fldCardHeight.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679867));
        this.fldCardHeight.Location = new System.Drawing.Point(0, 62);
        this.fldCardHeight.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldCardHeight.MinimumValue = 50M;
        this.fldCardHeight.Name = StringResolver.GetString(1998680017);
        this.fldCardHeight.Size = new System.Drawing.Size(220, 30);
        this.fldCardHeight.TabIndex = 3;
        this.fldCardHeight.Text = StringResolver.GetString(1998680037);
        // 
        // fldCardsPerRow
        // 
        this.fldCardsPerRow.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCardsPerRow.DefaultWidth = 150;
        this.fldCardsPerRow.FontLabelText = null;
        this.fldCardsPerRow.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCardsPerRow.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.fldCardsPerRow.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998680057));
        this.fldCardsPerRow.Location = new System.Drawing.Point(0, 26);
        this.fldCardsPerRow.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.fldCardsPerRow.MaximumValue = 10M;
        this.fldCardsPerRow.MinimumValue = 1M;
        this.fldCardsPerRow.Name = StringResolver.GetString(1998679959);
        this.fldCardsPerRow.Size = new System.Drawing.Size(220, 30);
        this.fldCardsPerRow.TabIndex = 1;
        this.fldCardsPerRow.Text = StringResolver.GetString(1998679979);
        // 
        // fldSettingsSelector
        // 
        this.fldSettingsSelector.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fldSettingsSelector.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldSettingsSelector.IconSide = DynamicFieldControl.FieldState.Right;
        this.fldSettingsSelector.DefaultWidth = 0;
        this.fldSettingsSelector.FontLabelText = null;
        this.fldSettingsSelector.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldSettingsSelector.ImageList = this.imgSelector;
        this.fldSettingsSelector.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.fldSettingsSelector.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998689691));
        this.fldSettingsSelector.IconSize = new System.Drawing.Size(22, 22);
        this.fldSettingsSelector.Location = new System.Drawing.Point(3, 302);
        this.fldSettingsSelector.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldSettingsSelector.Name = StringResolver.GetString(1998689715);
        this.fldSettingsSelector.Size = new System.Drawing.Size(495, 34);
        this.fldSettingsSelector.TabIndex = 13;
        this.fldSettingsSelector.AddClickListener(OnSettingsSelectorChanged);
        // 
        // imgSelector
        // 
        this.imgSelector.ColorDepth = ColorDepth.Depth8Bit;
        this.imgSelector.ImageSize = new System.Drawing.Size(22, 22);
        this.imgSelector.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // lblSelectorActions
        // 
        this.lblSelectorActions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblSelectorActions.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblSelectorActions.ImeMode = ImeMode.NoControl;
        this.lblSelectorActions.Location = new System.Drawing.Point(0, 273);
        this.lblSelectorActions.Name = StringResolver.GetString(1998966792);
        this.lblSelectorActions.Size = new System.Drawing.Size(498, 20);
        this.lblSelectorActions.TabIndex = 12;
        this.lblSelectorActions.Text = StringResolver.GetString(1998966792);
        this.lblSelectorActions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblGrid
        // 
        this.lblGrid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblGrid.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblGrid.ImeMode = ImeMode.NoControl;
        this.lblGrid.Location = new System.Drawing.Point(0, 0);
        this.lblGrid.Name = StringResolver.GetString(1998690757);
        this.lblGrid.Size = new System.Drawing.Size(498, 20);
        this.lblGrid.TabIndex = 0;
        this.lblGrid.Text = StringResolver.GetString(1998690757);
        this.lblGrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tblDescription
        // 
        this.tblDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.tblDescription.ColumnCount = 2;
        this.tblDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblDescription.Controls.Add(this.fldDescriptionTextColor, 0, 1);
        this.tblDescription.Controls.Add(this.fldDescriptionFont, 0, 0);
        this.tblDescription.Location = new System.Drawing.Point(0, 339);
        this.tblDescription.Name = StringResolver.GetString(1998966813);
        this.tblDescription.RowCount = 2;
        this.tblDescription.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblDescription.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblDescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblDescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblDescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblDescription.Size = new System.Drawing.Size(498, 77);
        this.tblDescription.TabIndex = 15;
        // 
        // fldDescriptionTextColor
        // 
        this.fldDescriptionTextColor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fldDescriptionTextColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldDescriptionTextColor.DefaultWidth = 150;
        this.fldDescriptionTextColor.FontLabelText = null;
        this.fldDescriptionTextColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldDescriptionTextColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fldDescriptionTextColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998966831));
        this.fldDescriptionTextColor.Location = new System.Drawing.Point(0, 42);
        this.fldDescriptionTextColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldDescriptionTextColor.MaximumValue = 60M;
        this.fldDescriptionTextColor.MinimumValue = 20M;
        this.fldDescriptionTextColor.Name = StringResolver.GetString(1998966980);
        this.fldDescriptionTextColor.ShowAlpha = false;
        this.fldDescriptionTextColor.Size = new System.Drawing.Size(220, 30);
        this.fldDescriptionTextColor.TabIndex = 1;
        this.fldDescriptionTextColor.Text = StringResolver.GetString(1998688877);
        this.fldDescriptionTextColor.AddClickListener(OnCardsSettingChanged);
        // 
        // fldDescriptionFont
        // 
        this.fldDescriptionFont.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fldDescriptionFont.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldDescriptionFont.DefaultWidth = 150;
        this.tblDescription.SetColumnSpan(this.fldDescriptionFont, 2);
        this.fldDescriptionFont.FontLabelText = null;
        this.fldDescriptionFont.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldDescriptionFont.InputKind = DynamicFieldControl.EditorKind.Font;
        this.fldDescriptionFont.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998967003));
        this.fldDescriptionFont.Location = new System.Drawing.Point(0, 6);
        this.fldDescriptionFont.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldDescriptionFont.MaximumValue = 60M;
        this.fldDescriptionFont.MinimumValue = 20M;
        this.fldDescriptionFont.Name = StringResolver.GetString(1998967027);
        this.fldDescriptionFont.Size = new System.Drawing.Size(498, 30);
        this.fldDescriptionFont.TabIndex = 0;
        this.fldDescriptionFont.Text = StringResolver.GetString(1998689201);
        this.fldDescriptionFont.AddClickListener(OnCardsSettingChanged);
        // 
        // tblOverlay
        // 
        this.tblOverlay.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.tblOverlay.ColumnCount = 2;
        this.tblOverlay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblOverlay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblOverlay.Controls.Add(this.fldOverlayEffect, 0, 1);
        this.tblOverlay.Controls.Add(this.fldImageEffect, 0, 2);
        this.tblOverlay.Controls.Add(this.fldOverlayColor, 0, 0);
        this.tblOverlay.Location = new System.Drawing.Point(0, 339);
        this.tblOverlay.Name = StringResolver.GetString(1998966913);
        this.tblOverlay.RowCount = 3;
        this.tblOverlay.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblOverlay.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblOverlay.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblOverlay.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblOverlay.Size = new System.Drawing.Size(498, 137);
        this.tblOverlay.TabIndex = 16;
        // 
        // fldOverlayEffect
        // 
        this.fldOverlayEffect.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fldOverlayEffect.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldOverlayEffect.DefaultWidth = 150;
        this.tblOverlay.SetColumnSpan(this.fldOverlayEffect, 2);
        this.fldOverlayEffect.FontLabelText = null;
        this.fldOverlayEffect.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldOverlayEffect.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.fldOverlayEffect.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998966933));
        this.fldOverlayEffect.Location = new System.Drawing.Point(0, 42);
        this.fldOverlayEffect.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldOverlayEffect.Name = StringResolver.GetString(1998966966);
        this.fldOverlayEffect.Size = new System.Drawing.Size(498, 30);
        this.fldOverlayEffect.TabIndex = 2;
        this.fldOverlayEffect.Text = StringResolver.GetString(1998966601);
        this.fldOverlayEffect.AddClickListener(OnCardsSettingChanged);
        // 
        // fldImageEffect
        // 
        this.fldImageEffect.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fldImageEffect.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldImageEffect.DefaultWidth = 150;
        this.tblOverlay.SetColumnSpan(this.fldImageEffect, 2);
        this.fldImageEffect.FontLabelText = null;
        this.fldImageEffect.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldImageEffect.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.fldImageEffect.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998966624));
        this.fldImageEffect.Location = new System.Drawing.Point(0, 78);
        this.fldImageEffect.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldImageEffect.Name = StringResolver.GetString(1998966655);
        this.fldImageEffect.Size = new System.Drawing.Size(498, 30);
        this.fldImageEffect.TabIndex = 3;
        this.fldImageEffect.Text = StringResolver.GetString(1998966544);
        this.fldImageEffect.AddClickListener(OnCardsSettingChanged);
        // 
        // fldOverlayColor
        // 
        this.fldOverlayColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldOverlayColor.DefaultWidth = 150;
        this.fldOverlayColor.FontLabelText = null;
        this.fldOverlayColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldOverlayColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fldOverlayColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998966565));
        this.fldOverlayColor.Location = new System.Drawing.Point(0, 6);
        this.fldOverlayColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldOverlayColor.MaximumValue = 60M;
        this.fldOverlayColor.MinimumValue = 20M;
        this.fldOverlayColor.Name = StringResolver.GetString(1998966721);
        this.fldOverlayColor.UseCustomColor = true;
        this.fldOverlayColor.Size = new System.Drawing.Size(220, 30);
        this.fldOverlayColor.TabIndex = 0;
        this.fldOverlayColor.Text = StringResolver.GetString(1998690578);
        this.fldOverlayColor.AddClickListener(OnCardsSettingChanged);
        // 
        // tblButtons
        // 
        this.tblButtons.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.tblButtons.ColumnCount = 2;
        this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblButtons.Controls.Add(this.pnlButtonsBorder, 0, 2);
        this.tblButtons.Controls.Add(this.fldButtonsPadding, 0, 3);
        this.tblButtons.Controls.Add(this.fldButtonsBackgroundColor, 0, 1);
        this.tblButtons.Controls.Add(this.fldButtonsFont, 0, 0);
        this.tblButtons.Controls.Add(this.fldButtonsTextColor, 1, 1);
        this.tblButtons.Location = new System.Drawing.Point(0, 339);
        this.tblButtons.Name = StringResolver.GetString(1998966747);
        this.tblButtons.RowCount = 4;
        this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblButtons.Size = new System.Drawing.Size(498, 156);
        this.tblButtons.TabIndex = 14;
        // 
        // pnlButtonsBorder
        // 
        this.tblButtons.SetColumnSpan(this.pnlButtonsBorder, 2);
        this.pnlButtonsBorder.Controls.Add(this.fldButtonsBorderColor);
        this.pnlButtonsBorder.Controls.Add(this.fldButtonsBorderWidth);
        this.pnlButtonsBorder.Controls.Add(this.fldButtonsBorderRadius);
        this.pnlButtonsBorder.Location = new System.Drawing.Point(0, 80);
        this.pnlButtonsBorder.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
        this.pnlButtonsBorder.Name = StringResolver.GetString(1998666914);
        this.pnlButtonsBorder.Size = new System.Drawing.Size(363, 30);
        this.pnlButtonsBorder.TabIndex = 3;
        // 
        // fldButtonsBorderColor
        // 
        this.fldButtonsBorderColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldButtonsBorderColor.DefaultWidth = 150;
        this.fldButtonsBorderColor.FontLabelText = null;
        this.fldButtonsBorderColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldButtonsBorderColor.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.fldButtonsBorderColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998966760));
        this.fldButtonsBorderColor.Location = new System.Drawing.Point(0, 0);
        this.fldButtonsBorderColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldButtonsBorderColor.MaximumValue = 60M;
        this.fldButtonsBorderColor.MinimumValue = 20M;
        this.fldButtonsBorderColor.Name = StringResolver.GetString(1998966670);
        this.fldButtonsBorderColor.Size = new System.Drawing.Size(200, 30);
        this.fldButtonsBorderColor.TabIndex = 0;
        this.fldButtonsBorderColor.Text = StringResolver.GetString(1998687783);
        this.fldButtonsBorderColor.AddClickListener(OnCardsSettingChanged);
        // 
        // fldButtonsBorderWidth
        // 
        this.fldButtonsBorderWidth.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldButtonsBorderWidth.DefaultWidth = 0;
        this.fldButtonsBorderWidth.FontLabelText = null;
        this.fldButtonsBorderWidth.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldButtonsBorderWidth.InputKind = DynamicFieldControl.EditorKind.BorderWidths;
        this.fldButtonsBorderWidth.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998966698));
        this.fldButtonsBorderWidth.Location = new System.Drawing.Point(205, 0);
        this.fldButtonsBorderWidth.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.fldButtonsBorderWidth.Name = StringResolver.GetString(1998966344);
        this.fldButtonsBorderWidth.Size = new System.Drawing.Size(50, 30);
        this.fldButtonsBorderWidth.TabIndex = 1;
        this.fldButtonsBorderWidth.Text = StringResolver.GetString(1998688058);
        this.fldButtonsBorderWidth.AddClickListener(OnCardsSettingChanged);
        // 
        // fldButtonsBorderRadius
        // 
        this.fldButtonsBorderRadius.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldButtonsBorderRadius.DefaultWidth = 0;
        this.fldButtonsBorderRadius.FontLabelText = null;
        this.fldButtonsBorderRadius.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldButtonsBorderRadius.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.fldButtonsBorderRadius.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998966372));
        this.fldButtonsBorderRadius.Location = new System.Drawing.Point(260, 0);
        this.fldButtonsBorderRadius.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.fldButtonsBorderRadius.Name = StringResolver.GetString(1998966283);
        this.fldButtonsBorderRadius.Size = new System.Drawing.Size(50, 30);
        this.fldButtonsBorderRadius.TabIndex = 2;
        this.fldButtonsBorderRadius.Text = StringResolver.GetString(1998687829);
        this.fldButtonsBorderRadius.AddClickListener(OnCardsSettingChanged);
        // 
        // fldButtonsPadding
        // 
        this.fldButtonsPadding.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldButtonsPadding.DefaultWidth = 150;
        this.tblButtons.SetColumnSpan(this.fldButtonsPadding, 2);
        this.fldButtonsPadding.FontLabelText = null;
        this.fldButtonsPadding.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldButtonsPadding.InputKind = DynamicFieldControl.EditorKind.Padding;
        this.fldButtonsPadding.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998966308));
        this.fldButtonsPadding.Location = new System.Drawing.Point(0, 116);
        this.fldButtonsPadding.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldButtonsPadding.Name = StringResolver.GetString(1998966465);
        this.fldButtonsPadding.Size = new System.Drawing.Size(280, 30);
        this.fldButtonsPadding.TabIndex = 4;
        this.fldButtonsPadding.Text = StringResolver.GetString(1998687909);
        this.fldButtonsPadding.AddClickListener(OnCardsSettingChanged);
        // 
        // fldButtonsBackgroundColor
        // 
        this.fldButtonsBackgroundColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldButtonsBackgroundColor.DefaultWidth = 150;
        this.fldButtonsBackgroundColor.FontLabelText = null;
        this.fldButtonsBackgroundColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldButtonsBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fldButtonsBackgroundColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998966488));
        this.fldButtonsBackgroundColor.Location = new System.Drawing.Point(0, 42);
        this.fldButtonsBackgroundColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldButtonsBackgroundColor.MaximumValue = 60M;
        this.fldButtonsBackgroundColor.MinimumValue = 20M;
        this.fldButtonsBackgroundColor.Name = StringResolver.GetString(1998966521);
        this.fldButtonsBackgroundColor.Size = new System.Drawing.Size(220, 30);
        this.fldButtonsBackgroundColor.TabIndex = 1;
        this.fldButtonsBackgroundColor.Text = StringResolver.GetString(1998690578);
        this.fldButtonsBackgroundColor.AddClickListener(OnCardsSettingChanged);
        // 
        // fldButtonsFont
        // 
        this.fldButtonsFont.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fldButtonsFont.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldButtonsFont.DefaultWidth = 150;
        this.tblButtons.SetColumnSpan(this.fldButtonsFont, 2);
        this.fldButtonsFont.FontLabelText = null;
        this.fldButtonsFont.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldButtonsFont.InputKind = DynamicFieldControl.EditorKind.Font;
        this.fldButtonsFont.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998966420));
        this.fldButtonsFont.Location = new System.Drawing.Point(0, 6);
        this.fldButtonsFont.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldButtonsFont.MaximumValue = 60M;
        this.fldButtonsFont.MinimumValue = 20M;
        this.fldButtonsFont.Name = StringResolver.GetString(1998966451);
        this.fldButtonsFont.Size = new System.Drawing.Size(498, 30);
        this.fldButtonsFont.TabIndex = 0;
        this.fldButtonsFont.Text = StringResolver.GetString(1998689201);
        this.fldButtonsFont.AddClickListener(OnCardsSettingChanged);
        // 
        // fldButtonsTextColor
        // 
        this.fldButtonsTextColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.fldButtonsTextColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldButtonsTextColor.DefaultWidth = 150;
        this.fldButtonsTextColor.FontLabelText = null;
        this.fldButtonsTextColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldButtonsTextColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fldButtonsTextColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998966084));
        this.fldButtonsTextColor.Location = new System.Drawing.Point(278, 42);
        this.fldButtonsTextColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldButtonsTextColor.MaximumValue = 60M;
        this.fldButtonsTextColor.MinimumValue = 20M;
        this.fldButtonsTextColor.Name = StringResolver.GetString(1998966116);
        this.fldButtonsTextColor.ShowAlpha = false;
        this.fldButtonsTextColor.Size = new System.Drawing.Size(220, 30);
        this.fldButtonsTextColor.TabIndex = 2;
        this.fldButtonsTextColor.Text = StringResolver.GetString(1998688877);
        this.fldButtonsTextColor.AddClickListener(OnCardsSettingChanged);
        // 
        // pnlCardsPreview
        // 
        this.pnlCardsPreview.Controls.Add(this.pnlCardsBrowser);
        this.pnlCardsPreview.Controls.Add(this.lblCardsPreview);
        this.pnlCardsPreview.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlCardsPreview.Location = new System.Drawing.Point(529, 0);
        this.pnlCardsPreview.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
        this.pnlCardsPreview.Name = StringResolver.GetString(1998966018);
        this.pnlCardsPreview.Size = new System.Drawing.Size(499, 531);
        this.pnlCardsPreview.TabIndex = 1;
        // 
        // pnlCardsBrowser
        // 
        this.pnlCardsBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.pnlCardsBrowser.Location = new System.Drawing.Point(3, 28);
        this.pnlCardsBrowser.Name = StringResolver.GetString(1998966044);
        this.pnlCardsBrowser.Size = new System.Drawing.Size(496, 289);
        this.pnlCardsBrowser.TabIndex = 1;
        // 
        // lblCardsPreview
        // 
        this.lblCardsPreview.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblCardsPreview.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblCardsPreview.ImeMode = ImeMode.NoControl;
        this.lblCardsPreview.Location = new System.Drawing.Point(0, 0);
        this.lblCardsPreview.Name = StringResolver.GetString(1998966065);
        this.lblCardsPreview.Size = new System.Drawing.Size(498, 20);
        this.lblCardsPreview.TabIndex = 0;
        this.lblCardsPreview.Text = StringResolver.GetString(1998689765);
        this.lblCardsPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // chkShowAllCategories
        // 
        this.chkShowAllCategories.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.chkShowAllCategories.SetScaleMode(AutoScaleMode.Inherit);
        this.chkShowAllCategories.AutoSize = true;
        this.chkShowAllCategories.BackgroundImageLayout = ImageLayout.None;
        this.chkShowAllCategories.ImeMode = ImeMode.NoControl;
        this.chkShowAllCategories.Location = new System.Drawing.Point(3, 56);
        this.chkShowAllCategories.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
        this.chkShowAllCategories.Name = StringResolver.GetString(1998966218);
        this.chkShowAllCategories.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.chkShowAllCategories.Size = new System.Drawing.Size(180, 21);
        this.chkShowAllCategories.TabIndex = 2;
        this.chkShowAllCategories.Text = StringResolver.GetString(1998966218);
        this.chkShowAllCategories.AddClickListener(OnBarsSettingChanged);
        // 
        // treeCards
        // 
        this.treeCards.AllowDrop = true;
        this.treeCards.AllowExternalDrop = false;
        this.treeCards.AllowUserToResizeColumns = false;
        this.treeCards.AlternateRowColor = System.Drawing.Color.WhiteSmoke;
        this.treeCards.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
        this.treeCards.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.treeCards.BackgroundStyle.BorderColor = System.Drawing.Color.DarkGray;
        this.treeCards.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.treeCards.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.treeCards.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.treeCards.BackgroundStyle.Class = StringResolver.GetString(1998709307);
        this.treeCards.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.treeCards.CellEdit = true;
        this.treeCards.Columns.Add(this.colTitle);
        this.treeCards.Columns.Add(this.colDescription);
        this.treeCards.Columns.Add(this.colDate);
        this.treeCards.Columns.Add(this.colLink1);
        this.treeCards.Columns.Add(this.colLink2);
        this.treeCards.ColumnsBackgroundStyle = this.styleColumn;
        this.treeCards.ColumnStyleNormal = this.styleColumn;
        this.treeCards.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeCards.DragDropNodeCopyEnabled = false;
        this.treeCards.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Triangle;
        this.treeCards.ExpandWidth = 14;
        this.treeCards.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
        this.treeCards.FullRowSelect = false;
        this.treeCards.GridColumnLines = false;
        this.treeCards.GroupNodeStyle = this.styleNodeSelected;
        this.treeCards.ImageList = this.imgTree;
        this.treeCards.LicenseKey = StringResolver.GetString(1998709455);
        this.treeCards.Location = new System.Drawing.Point(0, 35);
        this.treeCards.Margin = new System.Windows.Forms.Padding(0);
        this.treeCards.MultiSelect = true;
        this.treeCards.MultiSelectRule = DevComponents.AdvTree.eMultiSelectRule.AnyNode;
        this.treeCards.Name = StringResolver.GetString(1998966241);
        this.treeCards.NodeHorizontalSpacing = 1;
        this.treeCards.NodeSpacing = 1;
        this.treeCards.NodeStyle = this.styleNodeNormal;
        this.treeCards.NodeStyleSelected = this.styleNodeSelected;
        this.treeCards.PathSeparator = StringResolver.GetString(1998709386);
        this.treeCards.Size = new System.Drawing.Size(880, 496);
        this.treeCards.Styles.Add(this.styleNodeSelected);
        this.treeCards.Styles.Add(this.styleNodeNormal);
        this.treeCards.Styles.Add(this.styleColumn);
        this.treeCards.TabIndex = 1;
        this.treeCards.BeforeCellEdit += OnBeforeCellEdit;
        this.treeCards.AfterCellEdit += OnAfterCellEdit;
        this.treeCards.SelectionChanged += delegate (object a, EventArgs b)
        {
            UpdateCommands();
        };
        this.treeCards.BeforeNodeDragStart += delegate (object a, AdvTreeNodeCancelEventArgs b)
        {
            // Cancel the drag if any invalid node selected.
            if (!_categoriesSelected && !_cardsSelected)
                b.Cancel = true;
        };
        this.treeCards.BeforeNodeDrop += delegate (object a, TreeDragDropEventArgs b)
        {
            int insertPos = b.InsertPosition + 1;
            if (_categoriesSelected)
            {
                foreach (Node node in b.Nodes)
                {
                    CategoryData _c = node.Tag as CategoryData;
                    if (_c != null)
                    {
                        if (_c.Position < insertPos)
                            insertPos--;

                        GetValue().MoveCategory(_c.Id, insertPos++);
                    }
                }

                return;
            }

            if (_cardsSelected)
            {
                CategoryData _newParent = b.NewParentNode?.Tag as CategoryData;
                if (_newParent != null)
                {
                    foreach (Node node in b.Nodes)
                    {
                        CardData _c = node.Tag as CardData;
                        if (_c != null)
                        {
                            if (Equals(_c.Category, _newParent.Id) && _c.Position < insertPos)
                                insertPos--;

                            GetValue().MoveCard(_c, _newParent.Id, insertPos++);
                        }
                    }
                }
            }
        };
        this.treeCards.NodeDragFeedback += OnNodeDragFeedback;
        this.treeCards.AfterNodeDrop += OnAfterNodeDrop;
        this.treeCards.DoubleClick += delegate (object a, EventArgs b)
        {
            if (!btnEdit.Enabled || this.treeCards.SelectedNode == null || this.treeCards.SelectedNode.Parent == null)
                return;

            OnEdit(a, b);
        };
        this.treeCards.MouseUp += OnTreeMouseUp;
        // 
        // colTitle
        // 
        this.colTitle.Name = StringResolver.GetString(1998966257);
        this.colTitle.SortingEnabled = false;
        this.colTitle.Width.Relative = 30;
        // 
        // colDescription
        // 
        this.colDescription.Name = StringResolver.GetString(1998695756);
        this.colDescription.SortingEnabled = false;
        this.colDescription.Width.Relative = 40;
        // 
        // colDate
        // 
        this.colDate.Name = StringResolver.GetString(1998966144);
        this.colDate.SortingEnabled = false;
        this.colDate.Width.Relative = 10;
        // 
        // colLink1
        // 
        this.colLink1.Name = StringResolver.GetString(1998966162);
        this.colLink1.SortingEnabled = false;
        this.colLink1.Width.Relative = 10;
        // 
        // colLink2
        // 
        this.colLink2.Name = StringResolver.GetString(1998966173);
        this.colLink2.SortingEnabled = false;
        this.colLink2.Width.Relative = 10;
        // 
        // styleColumn
        // 
        this.styleColumn.BackColor = System.Drawing.Color.White;
        this.styleColumn.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.styleColumn.BorderRightColor = System.Drawing.Color.FromArgb(229, 229, 229);
        this.styleColumn.BorderRightWidth = 1;
        this.styleColumn.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.styleColumn.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.styleColumn.Name = StringResolver.GetString(1998709065);
        this.styleColumn.PaddingBottom = 4;
        this.styleColumn.PaddingLeft = 3;
        this.styleColumn.PaddingRight = 3;
        this.styleColumn.PaddingTop = 3;
        this.styleColumn.TextColor = System.Drawing.Color.Black;
        // 
        // styleNodeSelected
        // 
        this.styleNodeSelected.BackColor = System.Drawing.Color.FromArgb(213, 222, 230);
        this.styleNodeSelected.BorderBottomWidth = 1;
        this.styleNodeSelected.BorderColor = System.Drawing.Color.FromArgb(114, 146, 169);
        this.styleNodeSelected.CornerDiameter = 0;
        this.styleNodeSelected.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.styleNodeSelected.Name = StringResolver.GetString(1998709085);
        this.styleNodeSelected.PaddingBottom = 1;
        this.styleNodeSelected.PaddingLeft = 1;
        this.styleNodeSelected.PaddingRight = 1;
        this.styleNodeSelected.PaddingTop = 1;
        this.styleNodeSelected.TextColor = System.Drawing.Color.Black;
        // 
        // imgTree
        // 
        this.imgTree.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
        this.imgTree.ImageSize = new System.Drawing.Size(16, 16);
        this.imgTree.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // styleNodeNormal
        // 
        this.styleNodeNormal.BackColorGradientAngle = 90;
        this.styleNodeNormal.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.styleNodeNormal.BorderBottomWidth = 1;
        this.styleNodeNormal.BorderColor = System.Drawing.Color.Transparent;
        this.styleNodeNormal.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.styleNodeNormal.BorderLeftWidth = 1;
        this.styleNodeNormal.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.styleNodeNormal.BorderRightWidth = 1;
        this.styleNodeNormal.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.styleNodeNormal.BorderTopWidth = 1;
        this.styleNodeNormal.CornerDiameter = 4;
        this.styleNodeNormal.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.styleNodeNormal.Name = StringResolver.GetString(1998709109);
        this.styleNodeNormal.PaddingBottom = 1;
        this.styleNodeNormal.PaddingLeft = 1;
        this.styleNodeNormal.PaddingRight = 1;
        this.styleNodeNormal.PaddingTop = 1;
        this.styleNodeNormal.TextColor = System.Drawing.Color.Black;
        // 
        // pnlCardsTree
        // 
        this.pnlCardsTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.pnlCardsTree.Controls.Add(this.btnMoveDown);
        this.pnlCardsTree.Controls.Add(this.btnMoveUp);
        this.pnlCardsTree.Controls.Add(this.pnlTree);
        this.pnlCardsTree.Controls.Add(this.btnEdit);
        this.pnlCardsTree.Controls.Add(this.btnDelete);
        this.pnlCardsTree.Controls.Add(this.btnAddCard);
        this.pnlCardsTree.Controls.Add(this.btnAddCategory);
        this.pnlCardsTree.Location = new System.Drawing.Point(20, 46);
        this.pnlCardsTree.Margin = new System.Windows.Forms.Padding(20);
        this.pnlCardsTree.Name = StringResolver.GetString(1998709194);
        this.pnlCardsTree.Size = new System.Drawing.Size(1028, 531);
        this.pnlCardsTree.TabIndex = 0;
        // 
        // btnMoveDown
        // 
        this.btnMoveDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnMoveDown.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        this.btnMoveDown.Enabled = false;
        this.btnMoveDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btnMoveDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btnMoveDown.FlatStyle = FlatStyle.Flat;
        this.btnMoveDown.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnMoveDown.ButtonImage = (System.Drawing.Image)resources.GetObject(StringResolver.GetString(1998966188));
        this.btnMoveDown.ImeMode = ImeMode.NoControl;
        this.btnMoveDown.Location = new System.Drawing.Point(965, 159);
        this.btnMoveDown.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
        this.btnMoveDown.Name = StringResolver.GetString(1998695465);
        this.btnMoveDown.Size = new System.Drawing.Size(62, 30);
        this.btnMoveDown.TabIndex = 4;
        this.btnMoveDown.UseVisualStyleBackColor = false;
        this.btnMoveDown.Click += delegate (object a, EventArgs b)
        {
            if (!this.btnMoveDown.Enabled)
                return;

            MoveSelected(delegate (int v) { return ++v; });
        };
        // 
        // btnMoveUp
        // 
        this.btnMoveUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnMoveUp.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        this.btnMoveUp.Enabled = false;
        this.btnMoveUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btnMoveUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btnMoveUp.FlatStyle = FlatStyle.Flat;
        this.btnMoveUp.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnMoveUp.ButtonImage = (System.Drawing.Image)resources.GetObject(StringResolver.GetString(1998965835));
        this.btnMoveUp.ImeMode = ImeMode.NoControl;
        this.btnMoveUp.Location = new System.Drawing.Point(895, 159);
        this.btnMoveUp.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        this.btnMoveUp.Name = StringResolver.GetString(1998695618);
        this.btnMoveUp.Size = new System.Drawing.Size(62, 30);
        this.btnMoveUp.TabIndex = 3;
        this.btnMoveUp.UseVisualStyleBackColor = false;
        this.btnMoveUp.Click += OnMoveUp;
        // 
        // pnlTree
        // 
        this.pnlTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.pnlTree.Controls.Add(this.txtFilter);
        this.pnlTree.Controls.Add(this.treeCards);
        this.pnlTree.Controls.Add(this.toolStrip);
        this.pnlTree.Location = new System.Drawing.Point(0, 0);
        this.pnlTree.Margin = new System.Windows.Forms.Padding(3, 3, 15, 15);
        this.pnlTree.Name = StringResolver.GetString(1998965856);
        this.pnlTree.Size = new System.Drawing.Size(880, 531);
        this.pnlTree.TabIndex = 2;
        // 
        // txtFilter
        // 
        this.txtFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.txtFilter.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.txtFilter.IconSide = DynamicFieldControl.FieldState.Right;
        this.txtFilter.DefaultWidth = 90;
        this.txtFilter.FontLabelText = null;
        this.txtFilter.LinkUnderlined = false;
        this.txtFilter.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtFilter.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998640064));
        this.txtFilter.Location = new System.Drawing.Point(635, 2);
        this.txtFilter.Margin = new System.Windows.Forms.Padding(0);
        this.txtFilter.Name = StringResolver.GetString(1998640090);
        this.txtFilter.ValueFormat = DynamicFieldControl.IconKind.Search;
        this.txtFilter.Size = new System.Drawing.Size(245, 26);
        this.txtFilter.TabIndex = 1;
        this.txtFilter.AddClickListener(OnFilterChanged);
        // 
        // toolStrip
        // 
        this.toolStrip.BackColor = System.Drawing.Color.Transparent;
        this.toolStrip.CanOverflow = false;
        this.toolStrip.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
        this.toolStrip.Items.AddRange(new ToolStripItem[] {
        this.btnCut,
        this.btnCopy,
        this.btnPaste,
        this.toolStripSeparator,
        this.btnExpand,
        this.btnCollapse});
        this.toolStrip.Location = new System.Drawing.Point(0, 0);
        this.toolStrip.Name = StringResolver.GetString(1998965875);
        this.toolStrip.Padding = new System.Windows.Forms.Padding(3, 0, 1, 2);
        this.toolStrip.Size = new System.Drawing.Size(880, 35);
        this.toolStrip.TabIndex = 0;
        // 
        // btnCut
        // 
        this.btnCut.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.btnCut.Image = (System.Drawing.Image)resources.GetObject(StringResolver.GetString(1998619178));
        this.btnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnCut.Name = StringResolver.GetString(1998619637);
        this.btnCut.Padding = new System.Windows.Forms.Padding(5);
        this.btnCut.Size = new System.Drawing.Size(30, 30);
        this.btnCut.ToolTipText = StringResolver.GetString(1998619637);
        this.btnCut.Click += OnCut;
        // 
        // btnCopy
        // 
        this.btnCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.btnCopy.Image = (System.Drawing.Image)resources.GetObject(StringResolver.GetString(1998619193));
        this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnCopy.Name = StringResolver.GetString(1998619556);
        this.btnCopy.Padding = new System.Windows.Forms.Padding(5);
        this.btnCopy.Size = new System.Drawing.Size(30, 30);
        this.btnCopy.ToolTipText = StringResolver.GetString(1998619556);
        this.btnCopy.Click += OnCopy;
        // 
        // btnPaste
        // 
        this.btnPaste.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.btnPaste.Image = (System.Drawing.Image)resources.GetObject(StringResolver.GetString(1998619341));
        this.btnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnPaste.Name = StringResolver.GetString(1998619226);
        this.btnPaste.Padding = new System.Windows.Forms.Padding(5);
        this.btnPaste.Size = new System.Drawing.Size(30, 30);
        this.btnPaste.ToolTipText = StringResolver.GetString(1998619226);
        this.btnPaste.Click += OnPaste;
        // 
        // toolStripSeparator
        // 
        this.toolStripSeparator.Name = StringResolver.GetString(1998600919);
        this.toolStripSeparator.Padding = new System.Windows.Forms.Padding(5);
        this.toolStripSeparator.Size = new System.Drawing.Size(6, 33);
        // 
        // btnExpand
        // 
        this.btnExpand.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.btnExpand.Image = (System.Drawing.Image)resources.GetObject(StringResolver.GetString(1998965762));
        this.btnExpand.ImageScaling = ToolStripItemImageScaling.None;
        this.btnExpand.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnExpand.Name = StringResolver.GetString(1998709204);
        this.btnExpand.Padding = new System.Windows.Forms.Padding(5);
        this.btnExpand.Size = new System.Drawing.Size(30, 30);
        this.btnExpand.ToolTipText = StringResolver.GetString(1998709204);
        this.btnExpand.Click += OnExpand;
        // 
        // btnCollapse
        // 
        this.btnCollapse.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.btnCollapse.Image = (System.Drawing.Image)resources.GetObject(StringResolver.GetString(1998965780));
        this.btnCollapse.ImageScaling = ToolStripItemImageScaling.None;
        this.btnCollapse.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnCollapse.Name = StringResolver.GetString(1998709220);
        this.btnCollapse.Padding = new System.Windows.Forms.Padding(5);
        this.btnCollapse.Size = new System.Drawing.Size(30, 30);
        this.btnCollapse.ToolTipText = StringResolver.GetString(1998709220);
        this.btnCollapse.Click += OnCollapse;
        // 
        // btnEdit
        // 
        this.btnEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnEdit.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btnEdit.FlatStyle = FlatStyle.Flat;
        this.btnEdit.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnEdit.ImeMode = ImeMode.NoControl;
        this.btnEdit.Location = new System.Drawing.Point(895, 202);
        this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 10, 3, 15);
        this.btnEdit.Name = StringResolver.GetString(1998641805);
        this.btnEdit.Size = new System.Drawing.Size(132, 30);
        this.btnEdit.TabIndex = 5;
        this.btnEdit.Text = StringResolver.GetString(1998641805);
        this.btnEdit.UseVisualStyleBackColor = false;
        this.btnEdit.Click += OnEdit;
        // 
        // btnDelete
        // 
        this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnDelete.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btnDelete.FlatStyle = FlatStyle.Flat;
        this.btnDelete.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnDelete.ImeMode = ImeMode.NoControl;
        this.btnDelete.Location = new System.Drawing.Point(895, 116);
        this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        this.btnDelete.Name = StringResolver.GetString(1998600869);
        this.btnDelete.Size = new System.Drawing.Size(132, 30);
        this.btnDelete.TabIndex = 2;
        this.btnDelete.Text = StringResolver.GetString(1998600869);
        this.btnDelete.UseVisualStyleBackColor = false;
        this.btnDelete.Click += OnDelete;
        // 
        // btnAddCard
        // 
        this.btnAddCard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnAddCard.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        this.btnAddCard.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btnAddCard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btnAddCard.FlatStyle = FlatStyle.Flat;
        this.btnAddCard.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAddCard.ImeMode = ImeMode.NoControl;
        this.btnAddCard.Location = new System.Drawing.Point(895, 73);
        this.btnAddCard.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
        this.btnAddCard.Name = StringResolver.GetString(1998965804);
        this.btnAddCard.Size = new System.Drawing.Size(132, 30);
        this.btnAddCard.TabIndex = 1;
        this.btnAddCard.Text = StringResolver.GetString(1998965804);
        this.btnAddCard.UseVisualStyleBackColor = false;
        this.btnAddCard.Click += OnAddCard;
        // 
        // btnAddCategory
        // 
        this.btnAddCategory.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnAddCategory.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        this.btnAddCategory.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.btnAddCategory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.btnAddCategory.FlatStyle = FlatStyle.Flat;
        this.btnAddCategory.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAddCategory.ImeMode = ImeMode.NoControl;
        this.btnAddCategory.Location = new System.Drawing.Point(895, 35);
        this.btnAddCategory.Margin = new System.Windows.Forms.Padding(0, 3, 15, 3);
        this.btnAddCategory.Name = StringResolver.GetString(1998696074);
        this.btnAddCategory.Size = new System.Drawing.Size(132, 30);
        this.btnAddCategory.TabIndex = 0;
        this.btnAddCategory.Text = StringResolver.GetString(1998696074);
        this.btnAddCategory.UseVisualStyleBackColor = false;
        this.btnAddCategory.Click += OnAddCategory;
        // 
        // tblCategories
        // 
        this.tblCategories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.tblCategories.ColumnCount = 2;
        this.tblCategories.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblCategories.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblCategories.Controls.Add(this.pnlCategoryBar, 0, 1);
        this.tblCategories.Controls.Add(this.pnlSearchBar, 1, 1);
        this.tblCategories.Controls.Add(this.pnlBarsPreview, 0, 0);
        this.tblCategories.Location = new System.Drawing.Point(20, 46);
        this.tblCategories.Margin = new System.Windows.Forms.Padding(20);
        this.tblCategories.MaximumSize = new System.Drawing.Size(1068, 600);
        this.tblCategories.Name = StringResolver.GetString(1998687572);
        this.tblCategories.RowCount = 2;
        this.tblCategories.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tblCategories.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblCategories.Size = new System.Drawing.Size(1028, 531);
        this.tblCategories.TabIndex = 2;
        this.tblCategories.Visible = false;
        // 
        // pnlCategoryBar
        // 
        this.pnlCategoryBar.Controls.Add(this.lblSelectedState);
        this.pnlCategoryBar.Controls.Add(this.fldCategoryBarShadow);
        this.pnlCategoryBar.Controls.Add(this.fldCategoryBarSelectedForeColor);
        this.pnlCategoryBar.Controls.Add(this.fldCategoryBarBorderColor);
        this.pnlCategoryBar.Controls.Add(this.fldCategoryBarSelectedBackColor);
        this.pnlCategoryBar.Controls.Add(this.chkShowAllCategories);
        this.pnlCategoryBar.Controls.Add(this.fldCategoryBarFont);
        this.pnlCategoryBar.Controls.Add(this.fldCategoryBarForeColor);
        this.pnlCategoryBar.Controls.Add(this.chkShowCategories);
        this.pnlCategoryBar.Controls.Add(this.fldCategoryBarBackgroundColor);
        this.pnlCategoryBar.Controls.Add(this.fldCategoryBarBorderWidth);
        this.pnlCategoryBar.Controls.Add(this.fldCategoryBarBorderRadius);
        this.pnlCategoryBar.Controls.Add(this.lblCategoryBar);
        this.pnlCategoryBar.Dock = DockStyle.Fill;
        this.pnlCategoryBar.Location = new System.Drawing.Point(0, 235);
        this.pnlCategoryBar.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
        this.pnlCategoryBar.Name = StringResolver.GetString(1998965821);
        this.pnlCategoryBar.Size = new System.Drawing.Size(513, 296);
        this.pnlCategoryBar.TabIndex = 0;
        // 
        // lblSelectedState
        // 
        this.lblSelectedState.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblSelectedState.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblSelectedState.ImeMode = ImeMode.NoControl;
        this.lblSelectedState.Location = new System.Drawing.Point(29, 240);
        this.lblSelectedState.Name = StringResolver.GetString(1998965979);
        this.lblSelectedState.Size = new System.Drawing.Size(469, 20);
        this.lblSelectedState.TabIndex = 10;
        this.lblSelectedState.Text = StringResolver.GetString(1998965979);
        this.lblSelectedState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fldCategoryBarShadow
        // 
        this.fldCategoryBarShadow.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCategoryBarShadow.IconSide = DynamicFieldControl.FieldState.Right;
        this.fldCategoryBarShadow.DefaultWidth = 140;
        this.fldCategoryBarShadow.FontLabelText = null;
        this.fldCategoryBarShadow.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCategoryBarShadow.InputKind = DynamicFieldControl.EditorKind.Shadow;
        this.fldCategoryBarShadow.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998966001));
        this.fldCategoryBarShadow.Location = new System.Drawing.Point(315, 92);
        this.fldCategoryBarShadow.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.fldCategoryBarShadow.Name = StringResolver.GetString(1998965910);
        this.fldCategoryBarShadow.Size = new System.Drawing.Size(50, 30);
        this.fldCategoryBarShadow.TabIndex = 6;
        this.fldCategoryBarShadow.AddClickListener(OnBarsSettingChanged);
        // 
        // fldCategoryBarSelectedForeColor
        // 
        this.fldCategoryBarSelectedForeColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.fldCategoryBarSelectedForeColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCategoryBarSelectedForeColor.DefaultWidth = 147;
        this.fldCategoryBarSelectedForeColor.FontLabelText = null;
        this.fldCategoryBarSelectedForeColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCategoryBarSelectedForeColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fldCategoryBarSelectedForeColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998965933));
        this.fldCategoryBarSelectedForeColor.Location = new System.Drawing.Point(281, 266);
        this.fldCategoryBarSelectedForeColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldCategoryBarSelectedForeColor.MaximumValue = 60M;
        this.fldCategoryBarSelectedForeColor.MinimumValue = 20M;
        this.fldCategoryBarSelectedForeColor.Name = StringResolver.GetString(1998965588);
        this.fldCategoryBarSelectedForeColor.ShowAlpha = false;
        this.fldCategoryBarSelectedForeColor.Size = new System.Drawing.Size(217, 30);
        this.fldCategoryBarSelectedForeColor.TabIndex = 12;
        this.fldCategoryBarSelectedForeColor.Text = StringResolver.GetString(1998688877);
        this.fldCategoryBarSelectedForeColor.AddClickListener(OnBarsSettingChanged);
        // 
        // fldCategoryBarBorderColor
        // 
        this.fldCategoryBarBorderColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCategoryBarBorderColor.DefaultWidth = 150;
        this.fldCategoryBarBorderColor.FontLabelText = null;
        this.fldCategoryBarBorderColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCategoryBarBorderColor.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.fldCategoryBarBorderColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998965621));
        this.fldCategoryBarBorderColor.Location = new System.Drawing.Point(0, 92);
        this.fldCategoryBarBorderColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldCategoryBarBorderColor.MaximumValue = 60M;
        this.fldCategoryBarBorderColor.MinimumValue = 20M;
        this.fldCategoryBarBorderColor.Name = StringResolver.GetString(1998965535);
        this.fldCategoryBarBorderColor.Size = new System.Drawing.Size(200, 30);
        this.fldCategoryBarBorderColor.TabIndex = 3;
        this.fldCategoryBarBorderColor.Text = StringResolver.GetString(1998687783);
        this.fldCategoryBarBorderColor.AddClickListener(OnBarsSettingChanged);
        // 
        // fldCategoryBarSelectedBackColor
        // 
        this.fldCategoryBarSelectedBackColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCategoryBarSelectedBackColor.DefaultWidth = 150;
        this.fldCategoryBarSelectedBackColor.FontLabelText = null;
        this.fldCategoryBarSelectedBackColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCategoryBarSelectedBackColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fldCategoryBarSelectedBackColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998965567));
        this.fldCategoryBarSelectedBackColor.Location = new System.Drawing.Point(0, 266);
        this.fldCategoryBarSelectedBackColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldCategoryBarSelectedBackColor.MaximumValue = 60M;
        this.fldCategoryBarSelectedBackColor.MinimumValue = 20M;
        this.fldCategoryBarSelectedBackColor.Name = StringResolver.GetString(1998965735);
        this.fldCategoryBarSelectedBackColor.Size = new System.Drawing.Size(220, 30);
        this.fldCategoryBarSelectedBackColor.TabIndex = 11;
        this.fldCategoryBarSelectedBackColor.Text = StringResolver.GetString(1998690578);
        this.fldCategoryBarSelectedBackColor.AddClickListener(OnBarsSettingChanged);
        // 
        // fldCategoryBarFont
        // 
        this.fldCategoryBarFont.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fldCategoryBarFont.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCategoryBarFont.DefaultWidth = 150;
        this.fldCategoryBarFont.FontLabelText = null;
        this.fldCategoryBarFont.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCategoryBarFont.InputKind = DynamicFieldControl.EditorKind.Font;
        this.fldCategoryBarFont.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998965637));
        this.fldCategoryBarFont.Location = new System.Drawing.Point(0, 164);
        this.fldCategoryBarFont.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldCategoryBarFont.MaximumValue = 60M;
        this.fldCategoryBarFont.MinimumValue = 20M;
        this.fldCategoryBarFont.Name = StringResolver.GetString(1998965668);
        this.fldCategoryBarFont.Size = new System.Drawing.Size(498, 30);
        this.fldCategoryBarFont.TabIndex = 9;
        this.fldCategoryBarFont.Text = StringResolver.GetString(1998689201);
        this.fldCategoryBarFont.AddClickListener(OnBarsSettingChanged);
        // 
        // fldCategoryBarForeColor
        // 
        this.fldCategoryBarForeColor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fldCategoryBarForeColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCategoryBarForeColor.DefaultWidth = 150;
        this.fldCategoryBarForeColor.FontLabelText = null;
        this.fldCategoryBarForeColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCategoryBarForeColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fldCategoryBarForeColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998965693));
        this.fldCategoryBarForeColor.Location = new System.Drawing.Point(0, 200);
        this.fldCategoryBarForeColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldCategoryBarForeColor.MaximumValue = 60M;
        this.fldCategoryBarForeColor.MinimumValue = 20M;
        this.fldCategoryBarForeColor.Name = StringResolver.GetString(1998965345);
        this.fldCategoryBarForeColor.ShowAlpha = false;
        this.fldCategoryBarForeColor.Size = new System.Drawing.Size(220, 30);
        this.fldCategoryBarForeColor.TabIndex = 10;
        this.fldCategoryBarForeColor.Text = StringResolver.GetString(1998688877);
        this.fldCategoryBarForeColor.AddClickListener(OnBarsSettingChanged);
        // 
        // chkShowCategories
        // 
        this.chkShowCategories.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.chkShowCategories.SetScaleMode(AutoScaleMode.Inherit);
        this.chkShowCategories.AutoSize = true;
        this.chkShowCategories.BackgroundImageLayout = ImageLayout.None;
        this.chkShowCategories.ImeMode = ImeMode.NoControl;
        this.chkShowCategories.Location = new System.Drawing.Point(3, 26);
        this.chkShowCategories.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
        this.chkShowCategories.Name = StringResolver.GetString(1998965251);
        this.chkShowCategories.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.chkShowCategories.Size = new System.Drawing.Size(166, 21);
        this.chkShowCategories.TabIndex = 1;
        this.chkShowCategories.Text = StringResolver.GetString(1998965251);
        this.chkShowCategories.AddClickListener(delegate (object a, EventArgs b)
        {
            if (!this.chkShowCategories.Checked)
            {
                this._savedShowAllCategories = this.chkShowAllCategories.Checked ? 1 : 0;
                this.chkShowAllCategories.Checked = true;
                this.chkShowAllCategories.Enabled = false;
            }
            else if (this._savedShowAllCategories != -1)
            {
                this.chkShowAllCategories.Checked = this._savedShowAllCategories == 1;
                this.chkShowAllCategories.Enabled = true;
                this._savedShowAllCategories = -1;
            }

            OnBarsSettingChanged(a, b);
        });
        // 
        // fldCategoryBarBackgroundColor
        // 
        this.fldCategoryBarBackgroundColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCategoryBarBackgroundColor.DefaultWidth = 150;
        this.fldCategoryBarBackgroundColor.FontLabelText = null;
        this.fldCategoryBarBackgroundColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCategoryBarBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fldCategoryBarBackgroundColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998965275));
        this.fldCategoryBarBackgroundColor.Location = new System.Drawing.Point(0, 128);
        this.fldCategoryBarBackgroundColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldCategoryBarBackgroundColor.MaximumValue = 60M;
        this.fldCategoryBarBackgroundColor.MinimumValue = 20M;
        this.fldCategoryBarBackgroundColor.Name = StringResolver.GetString(1998965308);
        this.fldCategoryBarBackgroundColor.UseCustomColor = true;
        this.fldCategoryBarBackgroundColor.Size = new System.Drawing.Size(220, 30);
        this.fldCategoryBarBackgroundColor.TabIndex = 7;
        this.fldCategoryBarBackgroundColor.Text = StringResolver.GetString(1998690578);
        this.fldCategoryBarBackgroundColor.AddClickListener(OnBarsSettingChanged);
        // 
        // fldCategoryBarBorderWidth
        // 
        this.fldCategoryBarBorderWidth.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCategoryBarBorderWidth.DefaultWidth = 0;
        this.fldCategoryBarBorderWidth.FontLabelText = null;
        this.fldCategoryBarBorderWidth.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCategoryBarBorderWidth.InputKind = DynamicFieldControl.EditorKind.BorderWidths;
        this.fldCategoryBarBorderWidth.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998965471));
        this.fldCategoryBarBorderWidth.Location = new System.Drawing.Point(205, 92);
        this.fldCategoryBarBorderWidth.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.fldCategoryBarBorderWidth.Name = StringResolver.GetString(1998965377);
        this.fldCategoryBarBorderWidth.Size = new System.Drawing.Size(50, 30);
        this.fldCategoryBarBorderWidth.TabIndex = 4;
        this.fldCategoryBarBorderWidth.Text = StringResolver.GetString(1998688058);
        this.fldCategoryBarBorderWidth.AddClickListener(OnBarsSettingChanged);
        // 
        // fldCategoryBarBorderRadius
        // 
        this.fldCategoryBarBorderRadius.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldCategoryBarBorderRadius.DefaultWidth = 0;
        this.fldCategoryBarBorderRadius.FontLabelText = null;
        this.fldCategoryBarBorderRadius.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldCategoryBarBorderRadius.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.fldCategoryBarBorderRadius.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998965409));
        this.fldCategoryBarBorderRadius.Location = new System.Drawing.Point(260, 92);
        this.fldCategoryBarBorderRadius.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.fldCategoryBarBorderRadius.Name = StringResolver.GetString(1998965062);
        this.fldCategoryBarBorderRadius.Size = new System.Drawing.Size(50, 30);
        this.fldCategoryBarBorderRadius.TabIndex = 5;
        this.fldCategoryBarBorderRadius.Text = StringResolver.GetString(1998687829);
        this.fldCategoryBarBorderRadius.AddClickListener(OnBarsSettingChanged);
        // 
        // lblCategoryBar
        // 
        this.lblCategoryBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblCategoryBar.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblCategoryBar.ImeMode = ImeMode.NoControl;
        this.lblCategoryBar.Location = new System.Drawing.Point(0, 0);
        this.lblCategoryBar.Name = StringResolver.GetString(1998965085);
        this.lblCategoryBar.Size = new System.Drawing.Size(501, 20);
        this.lblCategoryBar.TabIndex = 0;
        this.lblCategoryBar.Text = StringResolver.GetString(1998965085);
        this.lblCategoryBar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // pnlSearchBar
        // 
        this.pnlSearchBar.Controls.Add(this.chkShowSearchBox);
        this.pnlSearchBar.Controls.Add(this.fldSearchBarShadow);
        this.pnlSearchBar.Controls.Add(this.fldSearchBarBorderColor);
        this.pnlSearchBar.Controls.Add(this.fldSearchBarFont);
        this.pnlSearchBar.Controls.Add(this.fldSearchBarForeColor);
        this.pnlSearchBar.Controls.Add(this.chkShowOrderSelect);
        this.pnlSearchBar.Controls.Add(this.fldSearchBarBackgroundColor);
        this.pnlSearchBar.Controls.Add(this.fldSearchBarBorderWidth);
        this.pnlSearchBar.Controls.Add(this.fldSearchBarBorderRadius);
        this.pnlSearchBar.Controls.Add(this.lblSearchBar);
        this.pnlSearchBar.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlSearchBar.Location = new System.Drawing.Point(527, 235);
        this.pnlSearchBar.Margin = new System.Windows.Forms.Padding(13, 0, 0, 0);
        this.pnlSearchBar.Name = StringResolver.GetString(1998965110);
        this.pnlSearchBar.Size = new System.Drawing.Size(501, 296);
        this.pnlSearchBar.TabIndex = 0;
        // 
        // chkShowSearchBox
        // 
        this.chkShowSearchBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.chkShowSearchBox.SetScaleMode(AutoScaleMode.Inherit);
        this.chkShowSearchBox.AutoSize = true;
        this.chkShowSearchBox.BackgroundImageLayout = ImageLayout.None;
        this.chkShowSearchBox.ImeMode = ImeMode.NoControl;
        this.chkShowSearchBox.Location = new System.Drawing.Point(3, 26);
        this.chkShowSearchBox.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
        this.chkShowSearchBox.Name = StringResolver.GetString(1998965006);
        this.chkShowSearchBox.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.chkShowSearchBox.Size = new System.Drawing.Size(164, 21);
        this.chkShowSearchBox.TabIndex = 1;
        this.chkShowSearchBox.Text = StringResolver.GetString(1998965006);
        this.chkShowSearchBox.AddClickListener(OnBarsSettingChanged);
        // 
        // fldSearchBarShadow
        // 
        this.fldSearchBarShadow.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldSearchBarShadow.IconSide = DynamicFieldControl.FieldState.Right;
        this.fldSearchBarShadow.DefaultWidth = 140;
        this.fldSearchBarShadow.FontLabelText = null;
        this.fldSearchBarShadow.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldSearchBarShadow.InputKind = DynamicFieldControl.EditorKind.Shadow;
        this.fldSearchBarShadow.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998965025));
        this.fldSearchBarShadow.Location = new System.Drawing.Point(315, 92);
        this.fldSearchBarShadow.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.fldSearchBarShadow.Name = StringResolver.GetString(1998965184);
        this.fldSearchBarShadow.Size = new System.Drawing.Size(50, 30);
        this.fldSearchBarShadow.TabIndex = 6;
        this.fldSearchBarShadow.AddClickListener(OnBarsSettingChanged);
        // 
        // fldSearchBarBorderColor
        // 
        this.fldSearchBarBorderColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldSearchBarBorderColor.DefaultWidth = 150;
        this.fldSearchBarBorderColor.FontLabelText = null;
        this.fldSearchBarBorderColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldSearchBarBorderColor.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.fldSearchBarBorderColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998965209));
        this.fldSearchBarBorderColor.Location = new System.Drawing.Point(0, 92);
        this.fldSearchBarBorderColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldSearchBarBorderColor.MaximumValue = 60M;
        this.fldSearchBarBorderColor.MinimumValue = 20M;
        this.fldSearchBarBorderColor.Name = StringResolver.GetString(1998965245);
        this.fldSearchBarBorderColor.Size = new System.Drawing.Size(200, 30);
        this.fldSearchBarBorderColor.TabIndex = 3;
        this.fldSearchBarBorderColor.Text = StringResolver.GetString(1998687783);
        this.fldSearchBarBorderColor.AddClickListener(OnBarsSettingChanged);
        // 
        // fldSearchBarFont
        // 
        this.fldSearchBarFont.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fldSearchBarFont.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldSearchBarFont.DefaultWidth = 150;
        this.fldSearchBarFont.FontLabelText = null;
        this.fldSearchBarFont.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldSearchBarFont.InputKind = DynamicFieldControl.EditorKind.Font;
        this.fldSearchBarFont.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998965151));
        this.fldSearchBarFont.Location = new System.Drawing.Point(0, 164);
        this.fldSearchBarFont.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldSearchBarFont.MaximumValue = 60M;
        this.fldSearchBarFont.MinimumValue = 20M;
        this.fldSearchBarFont.Name = StringResolver.GetString(1998965176);
        this.fldSearchBarFont.Size = new System.Drawing.Size(500, 30);
        this.fldSearchBarFont.TabIndex = 9;
        this.fldSearchBarFont.Text = StringResolver.GetString(1998689201);
        this.fldSearchBarFont.AddClickListener(OnBarsSettingChanged);
        // 
        // fldSearchBarForeColor
        // 
        this.fldSearchBarForeColor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.fldSearchBarForeColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldSearchBarForeColor.DefaultWidth = 150;
        this.fldSearchBarForeColor.FontLabelText = null;
        this.fldSearchBarForeColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldSearchBarForeColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fldSearchBarForeColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998964819));
        this.fldSearchBarForeColor.Location = new System.Drawing.Point(0, 200);
        this.fldSearchBarForeColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldSearchBarForeColor.MaximumValue = 60M;
        this.fldSearchBarForeColor.MinimumValue = 20M;
        this.fldSearchBarForeColor.Name = StringResolver.GetString(1998964849);
        this.fldSearchBarForeColor.ShowAlpha = false;
        this.fldSearchBarForeColor.Size = new System.Drawing.Size(220, 30);
        this.fldSearchBarForeColor.TabIndex = 10;
        this.fldSearchBarForeColor.Text = StringResolver.GetString(1998688877);
        this.fldSearchBarForeColor.AddClickListener(OnBarsSettingChanged);
        // 
        // chkShowOrderSelect
        // 
        this.chkShowOrderSelect.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.chkShowOrderSelect.SetScaleMode(AutoScaleMode.Inherit);
        this.chkShowOrderSelect.AutoSize = true;
        this.chkShowOrderSelect.BackgroundImageLayout = ImageLayout.None;
        this.chkShowOrderSelect.ImeMode = ImeMode.NoControl;
        this.chkShowOrderSelect.Location = new System.Drawing.Point(3, 56);
        this.chkShowOrderSelect.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
        this.chkShowOrderSelect.Name = StringResolver.GetString(1998964749);
        this.chkShowOrderSelect.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.chkShowOrderSelect.Size = new System.Drawing.Size(173, 21);
        this.chkShowOrderSelect.TabIndex = 2;
        this.chkShowOrderSelect.Text = StringResolver.GetString(1998964749);
        this.chkShowOrderSelect.AddClickListener(OnBarsSettingChanged);
        // 
        // fldSearchBarBackgroundColor
        // 
        this.fldSearchBarBackgroundColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldSearchBarBackgroundColor.DefaultWidth = 150;
        this.fldSearchBarBackgroundColor.FontLabelText = null;
        this.fldSearchBarBackgroundColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldSearchBarBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.fldSearchBarBackgroundColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998964778));
        this.fldSearchBarBackgroundColor.Location = new System.Drawing.Point(0, 128);
        this.fldSearchBarBackgroundColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fldSearchBarBackgroundColor.MaximumValue = 60M;
        this.fldSearchBarBackgroundColor.MinimumValue = 20M;
        this.fldSearchBarBackgroundColor.Name = StringResolver.GetString(1998964937);
        this.fldSearchBarBackgroundColor.UseCustomColor = true;
        this.fldSearchBarBackgroundColor.Size = new System.Drawing.Size(220, 30);
        this.fldSearchBarBackgroundColor.TabIndex = 7;
        this.fldSearchBarBackgroundColor.Text = StringResolver.GetString(1998690578);
        this.fldSearchBarBackgroundColor.AddClickListener(OnBarsSettingChanged);
        // 
        // fldSearchBarBorderWidth
        // 
        this.fldSearchBarBorderWidth.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldSearchBarBorderWidth.DefaultWidth = 0;
        this.fldSearchBarBorderWidth.FontLabelText = null;
        this.fldSearchBarBorderWidth.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldSearchBarBorderWidth.InputKind = DynamicFieldControl.EditorKind.BorderWidths;
        this.fldSearchBarBorderWidth.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998964970));
        this.fldSearchBarBorderWidth.Location = new System.Drawing.Point(205, 92);
        this.fldSearchBarBorderWidth.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.fldSearchBarBorderWidth.Name = StringResolver.GetString(1998964878);
        this.fldSearchBarBorderWidth.Size = new System.Drawing.Size(50, 30);
        this.fldSearchBarBorderWidth.TabIndex = 4;
        this.fldSearchBarBorderWidth.Text = StringResolver.GetString(1998688058);
        this.fldSearchBarBorderWidth.AddClickListener(OnBarsSettingChanged);
        // 
        // fldSearchBarBorderRadius
        // 
        this.fldSearchBarBorderRadius.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fldSearchBarBorderRadius.DefaultWidth = 0;
        this.fldSearchBarBorderRadius.FontLabelText = null;
        this.fldSearchBarBorderRadius.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fldSearchBarBorderRadius.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.fldSearchBarBorderRadius.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998964904));
        this.fldSearchBarBorderRadius.Location = new System.Drawing.Point(260, 92);
        this.fldSearchBarBorderRadius.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.fldSearchBarBorderRadius.Name = StringResolver.GetString(1998964555);
        this.fldSearchBarBorderRadius.Size = new System.Drawing.Size(50, 30);
        this.fldSearchBarBorderRadius.TabIndex = 5;
        this.fldSearchBarBorderRadius.Text = StringResolver.GetString(1998687829);
        this.fldSearchBarBorderRadius.AddClickListener(OnBarsSettingChanged);
        // 
        // lblSearchBar
        // 
        this.lblSearchBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblSearchBar.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblSearchBar.ImeMode = ImeMode.NoControl;
        this.lblSearchBar.Location = new System.Drawing.Point(0, 0);
        this.lblSearchBar.Name = StringResolver.GetString(1998964576);
        this.lblSearchBar.Size = new System.Drawing.Size(501, 20);
        this.lblSearchBar.TabIndex = 0;
        this.lblSearchBar.Text = StringResolver.GetString(1998964576);
        this.lblSearchBar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // pnlBarsPreview
        // 
        this.tblCategories.SetColumnSpan(this.pnlBarsPreview, 2);
        this.pnlBarsPreview.Controls.Add(this.pnlBarsBrowser);
        this.pnlBarsPreview.Controls.Add(this.lblBarsPreview);
        this.pnlBarsPreview.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlBarsPreview.Location = new System.Drawing.Point(0, 0);
        this.pnlBarsPreview.Margin = new System.Windows.Forms.Padding(0);
        this.pnlBarsPreview.Name = StringResolver.GetString(1998964599);
        this.pnlBarsPreview.Size = new System.Drawing.Size(1028, 235);
        this.pnlBarsPreview.TabIndex = 1;
        // 
        // pnlBarsBrowser
        // 
        this.pnlBarsBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.pnlBarsBrowser.Location = new System.Drawing.Point(3, 28);
        this.pnlBarsBrowser.Margin = new System.Windows.Forms.Padding(0);
        this.pnlBarsBrowser.Name = StringResolver.GetString(1998964497);
        this.pnlBarsBrowser.Size = new System.Drawing.Size(1024, 194);
        this.pnlBarsBrowser.TabIndex = 2;
        // 
        // lblBarsPreview
        // 
        this.lblBarsPreview.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblBarsPreview.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.lblBarsPreview.ImeMode = ImeMode.NoControl;
        this.lblBarsPreview.Location = new System.Drawing.Point(0, 0);
        this.lblBarsPreview.Name = StringResolver.GetString(1998964522);
        this.lblBarsPreview.Size = new System.Drawing.Size(1027, 20);
        this.lblBarsPreview.TabIndex = 0;
        this.lblBarsPreview.Text = StringResolver.GetString(1998689765);
        this.lblBarsPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // contextMenu
        // 
        this.contextMenu.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.contextMenu.Items.AddRange(new ToolStripItem[] {
        this.menuCut,
        this.menuCopy,
        this.menuPaste,
        this.menuSeparator1,
        this.menuEdit,
        this.menuSeparator2,
        this.menuRemove});
        this.contextMenu.Name = StringResolver.GetString(1998619469);
        this.contextMenu.Size = new System.Drawing.Size(143, 126);
        this.menuCut.Image = ImageResources.GetBitmap310();
        this.menuCut.Name = StringResolver.GetString(1998619624);
        this.menuCut.Size = new System.Drawing.Size(142, 22);
        this.menuCut.Text = StringResolver.GetString(1998619637);
        this.menuCut.Click += OnCut;
        this.menuCopy.Image = ImageResources.GetBitmap309();
        this.menuCopy.Name = StringResolver.GetString(1998619546);
        this.menuCopy.Size = new System.Drawing.Size(142, 22);
        this.menuCopy.Text = StringResolver.GetString(1998619556);
        this.menuCopy.Click += OnCopy;
        this.menuPaste.Image = ImageResources.GetBitmap390();
        this.menuPaste.Name = StringResolver.GetString(1998619211);
        this.menuPaste.Size = new System.Drawing.Size(142, 22);
        this.menuPaste.Text = StringResolver.GetString(1998619226);
        this.menuPaste.Click += OnPaste;
        this.menuSeparator1.Name = StringResolver.GetString(1998619415);
        this.menuSeparator1.Size = new System.Drawing.Size(139, 6);
        this.menuEdit.Name = StringResolver.GetString(1998687930);
        this.menuEdit.Size = new System.Drawing.Size(142, 22);
        this.menuEdit.Text = StringResolver.GetString(1998641805);
        this.menuEdit.Click += OnEdit;
        this.menuSeparator2.Name = StringResolver.GetString(1998619595);
        this.menuSeparator2.Size = new System.Drawing.Size(139, 6);
        this.menuRemove.Image = ImageResources.GetBitmap312();
        this.menuRemove.Name = StringResolver.GetString(1998630103);
        this.menuRemove.Size = new System.Drawing.Size(142, 22);
        this.menuRemove.Text = StringResolver.GetString(1998600869);
        this.menuRemove.Click += OnDelete;
        // 
        // btnTabCards
        // 
        this.btnTabCards.BackColor = System.Drawing.Color.White;
        this.btnTabCards.BackgroundImage = ImageResources.GetBitmap025();
        this.btnTabCards.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnTabCards.BoldWhenChecked = true;
        this.btnTabCards.CausesValidation = false;
        this.btnTabCards.Controls.Add(this.lblTabCards);
        this.btnTabCards.Cursor = Cursors.Hand;
        this.btnTabCards.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.btnTabCards.ForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        this.btnTabCards.NormalForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        this.btnTabCards.NormalImage = ImageResources.GetBitmap025();
        this.btnTabCards.CheckedImage = ImageResources.GetBitmap026();
        this.btnTabCards.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnTabCards.LinkedPanel = this.tblCardsGrid;
        this.btnTabCards.Location = new System.Drawing.Point(174, 0);
        this.btnTabCards.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.btnTabCards.Name = StringResolver.GetString(1998692025);
        this.btnTabCards.Size = new System.Drawing.Size(156, 36);
        this.btnTabCards.TabIndex = 12;
        this.btnTabCards.Text = StringResolver.GetString(1998692025);
        this.btnTabCards.ToolTipText = null;
        // 
        // lblTabCards
        // 
        this.lblTabCards.AutoEllipsis = true;
        this.lblTabCards.BackColor = System.Drawing.Color.Transparent;
        this.lblTabCards.CausesValidation = false;
        this.lblTabCards.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTabCards.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
        this.lblTabCards.ForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        this.lblTabCards.Location = new System.Drawing.Point(0, 0);
        this.lblTabCards.Margin = new System.Windows.Forms.Padding(0);
        this.lblTabCards.Name = StringResolver.GetString(1998639238);
        this.lblTabCards.Size = new System.Drawing.Size(156, 36);
        this.lblTabCards.TabIndex = 0;
        this.lblTabCards.Text = StringResolver.GetString(1998692025);
        this.lblTabCards.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnTabTree
        // 
        this.btnTabTree.BackColor = System.Drawing.Color.White;
        this.btnTabTree.BackgroundImage = ImageResources.GetBitmap026();
        this.btnTabTree.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnTabTree.BoldWhenChecked = true;
        this.btnTabTree.CausesValidation = false;
        this.btnTabTree.Cursor = Cursors.Hand;
        this.btnTabTree.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.btnTabTree.ForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        this.btnTabTree.NormalForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        this.btnTabTree.NormalImage = ImageResources.GetBitmap025();
        this.btnTabTree.CheckedImage = ImageResources.GetBitmap026();
        this.btnTabTree.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnTabTree.LinkedPanel = this.pnlCardsTree;
        this.btnTabTree.Checked = true;
        this.btnTabTree.Location = new System.Drawing.Point(18, 0);
        this.btnTabTree.Margin = new System.Windows.Forms.Padding(0, 6, 6, 0);
        this.btnTabTree.Name = StringResolver.GetString(1998691675);
        this.btnTabTree.Size = new System.Drawing.Size(156, 36);
        this.btnTabTree.TabIndex = 11;
        this.btnTabTree.Text = StringResolver.GetString(1998691675);
        this.btnTabTree.ToolTipText = null;
        // 
        // btnTabCategories
        // 
        this.btnTabCategories.BackColor = System.Drawing.Color.White;
        this.btnTabCategories.BackgroundImage = ImageResources.GetBitmap025();
        this.btnTabCategories.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnTabCategories.BoldWhenChecked = true;
        this.btnTabCategories.CausesValidation = false;
        this.btnTabCategories.Cursor = Cursors.Hand;
        this.btnTabCategories.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.btnTabCategories.ForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        this.btnTabCategories.NormalForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        this.btnTabCategories.NormalImage = ImageResources.GetBitmap025();
        this.btnTabCategories.CheckedImage = ImageResources.GetBitmap026();
        this.btnTabCategories.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnTabCategories.LinkedPanel = this.tblCategories;
        this.btnTabCategories.Location = new System.Drawing.Point(330, 0);
        this.btnTabCategories.Margin = new System.Windows.Forms.Padding(0);
        this.btnTabCategories.Name = StringResolver.GetString(1998687556);
        this.btnTabCategories.Size = new System.Drawing.Size(156, 36);
        this.btnTabCategories.TabIndex = 13;
        this.btnTabCategories.Text = StringResolver.GetString(1998687556);
        this.btnTabCategories.ToolTipText = null;
        // 
        // PortfolioPane
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.btnTabCards);
        this.Controls.Add(this.btnTabTree);
        this.Controls.Add(this.btnTabCategories);
        this.Controls.Add(this.tblCardsGrid);
        this.Controls.Add(this.pnlCardsTree);
        this.Controls.Add(this.tblCategories);
        this.SetStatus(string.Empty);
        this.Name = StringResolver.GetString(1998964543);
        this.Size = new System.Drawing.Size(1068, 597);
        this.Controls.SetChildIndex(this.tblCategories, 0);
        this.Controls.SetChildIndex(this.pnlCardsTree, 0);
        this.Controls.SetChildIndex(this.tblCardsGrid, 0);
        this.Controls.SetChildIndex(this.btnTabCategories, 0);
        this.Controls.SetChildIndex(this.btnTabTree, 0);
        this.Controls.SetChildIndex(this.btnTabCards, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.tblCardsGrid.ResumeLayout(false);
        this.pnlGridSettings.ResumeLayout(false);
        this.tblDescription.ResumeLayout(false);
        this.tblOverlay.ResumeLayout(false);
        this.tblButtons.ResumeLayout(false);
        this.pnlButtonsBorder.ResumeLayout(false);
        this.pnlCardsPreview.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.treeCards)).EndInit();
        this.pnlCardsTree.ResumeLayout(false);
        this.pnlTree.ResumeLayout(false);
        this.pnlTree.PerformLayout();
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.tblCategories.ResumeLayout(false);
        this.pnlCategoryBar.ResumeLayout(false);
        this.pnlCategoryBar.PerformLayout();
        this.pnlSearchBar.ResumeLayout(false);
        this.pnlSearchBar.PerformLayout();
        this.pnlBarsPreview.ResumeLayout(false);
        this.contextMenu.ResumeLayout(false);
        this.btnTabCards.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    // to refresh the cards preview
    private void OnCardsPreviewTimerTick(object sender, EventArgs e)
    {
        // Refreshes first, then stops, so each start of the timer gives exactly one refresh.
        RefreshCardsPreview();
        _cardsPreviewTimer.Stop();
    }

    // to refresh the bars preview
    private void OnBarsPreviewTimerTick(object sender, EventArgs e)
    {
        // Same one-shot pattern as the card timer.
        RefreshBarsPreview();
        _barsPreviewTimer.Stop();
    }

    /// <summary>
    /// Debounce timers, created on the first change and disposed by ValidateRequest.
    /// </summary>
    private System.Windows.Forms.Timer _cardsPreviewTimer;
    private System.Windows.Forms.Timer _barsPreviewTimer;
    /// <summary>
    /// Preview browsers, created lazily by the Refresh methods and disposed by ValidateRequest.
    /// </summary>
    private BrowserControl _cardsBrowser;
    private BrowserControl _barsBrowser;
    /// <summary>
    /// Shared by all instances and null until the constructor's background thread assigns it.
    /// </summary>
    private static XmlSerializer _statesSerializer;
    private readonly ClipboardSerializer<CardData> _clipboard;
    /// <summary>
    /// Set by UpdateCommands; true only when every selected node is a category (roots) or every one
    /// is a card (children), respectively.
    /// </summary>
    private bool _categoriesSelected;
    private bool _cardsSelected;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel pnlCardsTree;
    private RoundedButton btnMoveDown;
    private RoundedButton btnMoveUp;
    private System.Windows.Forms.Panel pnlTree;
    private DevComponents.AdvTree.AdvTree treeCards;
    private DynamicFieldControl txtFilter;
    private System.Windows.Forms.ToolStrip toolStrip;
    private System.Windows.Forms.ToolStripButton btnCut;
    private System.Windows.Forms.ToolStripButton btnCopy;
    private System.Windows.Forms.ToolStripButton btnPaste;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
    private System.Windows.Forms.ToolStripButton btnExpand;
    private System.Windows.Forms.ToolStripButton btnCollapse;
    private RoundedButton btnEdit;
    private RoundedButton btnDelete;
    private RoundedButton btnAddCard;
    private RoundedButton btnAddCategory;
    private System.Windows.Forms.TableLayoutPanel tblCardsGrid;
    private System.Windows.Forms.Panel pnlCardsPreview;
    private System.Windows.Forms.Panel pnlButtonsBorder;
    private DynamicFieldControl fldButtonsBorderColor;
    private DynamicFieldControl fldButtonsBorderWidth;
    private DynamicFieldControl fldButtonsBorderRadius;
    private System.Windows.Forms.Panel pnlCardsBrowser;
    private SeparatorLabel lblCardsPreview;
    private System.Windows.Forms.Panel pnlGridSettings;
    private DynamicFieldControl fldSettingsSelector;
    private SeparatorLabel lblSelectorActions;
    private SeparatorLabel lblGrid;
    private System.Windows.Forms.TableLayoutPanel tblDescription;
    private DynamicFieldControl fldDescriptionTextColor;
    private DynamicFieldControl fldDescriptionFont;
    private DynamicFieldControl fldCardBorderRadius;
    private DynamicFieldControl fldCardGap;
    private DynamicFieldControl fldCardHeight;
    private DynamicFieldControl fldCardsPerRow;
    private DynamicFieldControl fldMainShowEffect;
    private DynamicFieldControl fldCardBackgroundColor;
    private ActionLabel chkShowAllCategories;
    private SeparatorLabel lblCardStyle;
    private DynamicFieldControl fldCardForeColor;
    private DynamicFieldControl fldCardFont;
    private System.Windows.Forms.ImageList imgSelector;
    private System.Windows.Forms.TableLayoutPanel tblOverlay;
    private DynamicFieldControl fldOverlayColor;
    private System.Windows.Forms.TableLayoutPanel tblButtons;
    private DynamicFieldControl fldButtonsPadding;
    private DynamicFieldControl fldButtonsBackgroundColor;
    private DynamicFieldControl fldButtonsFont;
    private DynamicFieldControl fldButtonsTextColor;
    private DynamicFieldControl fldOverlayEffect;
    private DynamicFieldControl fldImageEffect;
    private System.Windows.Forms.TableLayoutPanel tblCategories;
    private System.Windows.Forms.Panel pnlBarsPreview;
    private System.Windows.Forms.Panel pnlBarsBrowser;
    private SeparatorLabel lblBarsPreview;
    private System.Windows.Forms.Panel pnlCategoryBar;
    private ActionLabel chkShowCategories;
    private SeparatorLabel lblCategoryBar;
    private System.Windows.Forms.Panel pnlSearchBar;
    private DynamicFieldControl fldCategoryBarBorderColor;
    private SeparatorLabel lblSearchBar;
    private DynamicFieldControl fldCategoryBarBorderWidth;
    private DynamicFieldControl fldCategoryBarBorderRadius;
    private DynamicFieldControl fldCategoryBarBackgroundColor;
    private DynamicFieldControl fldCategoryBarFont;
    private DynamicFieldControl fldCategoryBarSelectedForeColor;
    private DynamicFieldControl fldCategoryBarForeColor;
    private DynamicFieldControl fldCategoryBarSelectedBackColor;
    private SeparatorLabel lblSelectedState;
    private DynamicFieldControl fldCategoryBarShadow;
    private ActionLabel chkShowSearchBox;
    private DynamicFieldControl fldSearchBarShadow;
    private DynamicFieldControl fldSearchBarBorderColor;
    private DynamicFieldControl fldSearchBarFont;
    private DynamicFieldControl fldSearchBarForeColor;
    private ActionLabel chkShowOrderSelect;
    private DynamicFieldControl fldSearchBarBackgroundColor;
    private DynamicFieldControl fldSearchBarBorderWidth;
    private DynamicFieldControl fldSearchBarBorderRadius;
    private DevComponents.AdvTree.ColumnHeader colTitle;
    private DevComponents.AdvTree.ColumnHeader colDescription;
    private DevComponents.AdvTree.ColumnHeader colDate;
    private DevComponents.AdvTree.ColumnHeader colLink1;
    private DevComponents.AdvTree.ColumnHeader colLink2;
    private DevComponents.DotNetBar.ElementStyle styleNodeNormal;
    private DevComponents.DotNetBar.ElementStyle styleNodeSelected;
    private DevComponents.DotNetBar.ElementStyle styleColumn;
    private System.Windows.Forms.ContextMenuStrip contextMenu;
    private System.Windows.Forms.ToolStripMenuItem menuCut;
    private System.Windows.Forms.ToolStripMenuItem menuCopy;
    private System.Windows.Forms.ToolStripMenuItem menuPaste;
    private System.Windows.Forms.ToolStripSeparator menuSeparator1;
    private System.Windows.Forms.ToolStripMenuItem menuEdit;
    private System.Windows.Forms.ToolStripSeparator menuSeparator2;
    private System.Windows.Forms.ToolStripMenuItem menuRemove;
    private System.Windows.Forms.ImageList imgTree;
    private ImageButton btnTabCards;
    private UnderlineLabel lblTabCards;
    private ImageButton btnTabTree;
    private ImageButton btnTabCategories;

    /// <summary>
    /// -1 means no sample text has been chosen yet; afterwards it holds 0, 1 or 2.
    /// </summary>
    private int _sampleTextIndex = -1;
    /// <summary>
    /// True until MovePrevious finishes loading the controls.
    /// </summary>
    private bool _refreshSuspended = true;

    /// <summary>
    /// -1 means nothing is saved; 1 or 0 is the show-all state stored when show-categories was
    /// unchecked.
    /// </summary>
    private int _savedShowAllCategories = -1;
}
