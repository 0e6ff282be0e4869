/*
 * Edits one link object in a modal dialog. The caller passes in the link and the option flags.
 * Load then builds the link-type list and fills the matching panel from the link. The OK handler
 * checks the visible panel and replaces the link with a new object of the chosen type. The left
 * list switches between same-sized panels stacked at one spot, and cType holds the key of the
 * panel shown. A failed check sets DialogResult to Abort, which the closing handler turns into a
 * cancelled close, so the dialog stays open. The form also supplies the item operations for the
 * showbox gallery control, reading and editing the current link's items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Helpers.FileBrowser;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Settings.Blog;
using NorroTor.BL.Project.SiteElements;
using Point = System.Drawing.Point;

public sealed partial class InfoLinkEditorForm : Form, IGridItemOperations<InfoLinkShowBoxGalleryItem>
{
    #region Variables

    /// <summary>
    /// Key of the link type currently shown
    /// </summary>
    private string cType;
    /// <summary>
    /// Current info link
    /// </summary>
    private InfoLink _currentLink;

    /// <summary>
    /// Gallery editor bound to _gcShowBox, with this form as its operations provider. BtnOk reads
    /// its selected items, and its custom thumbnail size is carried from dialog to dialog through
    /// _currentShowBoxSize.
    /// </summary>
    private ThumbnailGallery<InfoLinkShowBoxGalleryItem> _ibgEditor;

    /// <summary>
    /// True when the project writes content right to left. Load then swaps the third and fourth tip
    /// image positions, image and label together.
    /// </summary>
    private bool _currentProjectIsRtl;

    /// <summary>
    /// Read by Load, the window mode handler and BtnOk. When set, only NewWindow is offered,
    /// several link types are taken out of the list, and blog links always open in a new window.
    /// </summary>
    private bool _isRestrictedMode;

    /// <summary>
    /// Window modes offered in the page and URL dropdowns, in dropdown order, so dropdown index i
    /// stands for element i. Load replaces it with a single NewWindow entry in restricted mode.
    /// </summary>
    private OpenFileWindowModes[] _localLinkModes;

    /// <summary>
    /// Maps each link-type key, which is also the Name of the matching list item, to the panel that
    /// edits it. Filled once in Load. Dictionary.Add throws on a repeated key.
    /// </summary>
    private Dictionary<string, Panel> _configPanels = new Dictionary<string, Panel>();

    /// <summary>
    /// Stays true until the end of Load. FileField_Click does nothing while it is true, so clicks
    /// reported while Load fills the fields leave the radio buttons as Load set them.
    /// </summary>
    private bool _tabPageVisible = true;

    /// <summary>
    /// When false, Load leaves out the showbox, sound, message box, area and product types and
    /// hides the email protection option.
    /// </summary>
    private bool _advancedLinksAllowed = true;

    /// <summary>
    /// Set through SetLocalFilesAllowed. When false, Load hides the local-file choice of the URL
    /// panel, leaves out the showbox and sound types, and hides the tip image controls.
    /// </summary>
    private bool showBoxAllowed = true;

    /// <summary>
    /// Full set of window modes in dropdown order: SameWindow 0, NewWindow 1, ShowBox 2,
    /// PopupWindow 3.
    /// </summary>
    private OpenFileWindowModes[] UrlWindowModeCandidates = {
        OpenFileWindowModes.SameWindow,
        OpenFileWindowModes.NewWindow,
        OpenFileWindowModes.ShowBox,
        OpenFileWindowModes.PopupWindow };

    /// <summary>
    /// Static, so the gallery's custom thumbnail size survives from one dialog to the next.
    /// FormClosing stores it and the constructor applies it. It is Size.Empty until the first
    /// dialog closes.
    /// </summary>
    private static Size _currentShowBoxSize = Size.Empty;

    /// <summary>
    /// Runs before any setter, so everything that depends on the caller's flags waits for Load.
    /// _localLinkModes gets the full candidate list here, so it is never null even before Load
    /// narrows it.
    /// </summary>
    public InfoLinkEditorForm()
    {
        _localLinkModes = UrlWindowModeCandidates;
        InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999339317));

        _errorProvider.Icon = ImageResources.GetIcon054();

        // The product and area trees both use this image list with image index 0, so these two
        // bitmaps become indexes 0 and 1.
        _imageListTree.Images.Add(ImageResources.GetBitmap146());
        _imageListTree.Images.Add(ImageResources.GetBitmap161());

        _cbShowThumbs.Text = ControlLocalizer.Translate(StringResolver.GetString(1998660849));

        _ibgEditor = new ThumbnailGallery<InfoLinkShowBoxGalleryItem>(_gcShowBox, this, this);
        // Applies the thumbnail size remembered from the previous dialog, or Size.Empty when none
        // has closed yet.
        _ibgEditor.SetCustomSize(_currentShowBoxSize);

        // A null project falls back to false, meaning left to right.
        _currentProjectIsRtl = ProjectProvider.Project?.WebsiteContentDirectionRTL ?? false;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Returns the link being edited. After a successful OK this is the newly built object, not the
    /// one passed to SetCurrentLink.
    /// </summary>
    public InfoLink GetCurrentLink()
    {
        return _currentLink;
    }

    /// <summary>
    /// Must be called with a non-null link before the form loads, because Load switches on its Type
    /// and reads its tip fields for every type.
    /// </summary>
    public void SetCurrentLink(InfoLink link)
    {
        _currentLink = link;
    }

    /// <summary>
    /// Passing false removes the second tab page, the tip settings, by index; true leaves the tabs
    /// alone. Passing false a second time would ask for index 1 of a one-page control and throw.
    /// </summary>
    public void SetTipTabEnabled(bool enabled)
    {
        if (enabled == false)
        {
            _tabControl.TabPages.RemoveAt(1);
        }
    }

    /// <summary>
    /// Read only by Load, so a change after the form has loaded does not alter the list.
    /// </summary>
    public void SetAdvancedLinksAllowed(bool allowed)
    {
        _advancedLinksAllowed = allowed;
    }

    /// <summary>
    /// Sets showBoxAllowed. Load reads it once when deciding which URL, showbox, sound and tip
    /// image controls appear.
    /// </summary>
    public void SetLocalFilesAllowed(bool allowed)
    {
        showBoxAllowed = allowed;
    }

    public bool IsRestrictedMode()
    {
        return _isRestrictedMode;
    }

    /// <summary>
    /// Must be set before the form loads, because Load builds the window mode list and removes link
    /// types from the list only once.
    /// </summary>
    public void SetRestrictedMode(bool restricted)
    {
        _isRestrictedMode = restricted;
    }

    #endregion

    #region Form controls methods

    /// <summary>
    /// Builds the list and dropdowns from the flags and selects the list item for the current link,
    /// which shows its panel. It then copies the link's fields into that panel and into the tip
    /// tab. The order matters: dropdown contents and the blog list must exist before the switch
    /// looks up indexes in them.
    /// </summary>
    private void InfoLinkEditorForm_Load(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);

        // Worked case: in restricted mode this becomes { NewWindow }, so each window mode dropdown
        // later gets a single entry at index 0.
        _localLinkModes = IsRestrictedMode() ? new OpenFileWindowModes[] { OpenFileWindowModes.NewWindow } : UrlWindowModeCandidates;

        // Configure picker panels
        _configPanels.Add(StringResolver.GetString(1998659394), _pnlNoData);
        _configPanels.Add(StringResolver.GetString(1999339467), _pnlPageData);
        _configPanels.Add(StringResolver.GetString(1999339481), _pnlURLData);
        _configPanels.Add(StringResolver.GetString(1999339499), _pnlShowboxGallery);
        _configPanels.Add(StringResolver.GetString(1998696949), _pnlEmailData);
        _configPanels.Add(StringResolver.GetString(1999339516), _pnlMessagingData);
        _configPanels.Add(StringResolver.GetString(1999339403), _pnlSoundData);
        _configPanels.Add(StringResolver.GetString(1999339415), _pnlPrintData);
        _configPanels.Add(StringResolver.GetString(1999339427), _pnlMessageBoxData);
        _configPanels.Add(StringResolver.GetString(1999339440), _pnlRSSFeedData);
        _configPanels.Add(StringResolver.GetString(1999339074), _pnlBlogData);
        _configPanels.Add(StringResolver.GetString(1999339081), _pnlAreaData);
        _configPanels.Add(StringResolver.GetString(1999339096), _pnlProductData);
        _configPanels.Add(StringResolver.GetString(1999339112), _pnlWidgetData);

        // Each item's key is the enum name, which must equal a key in _configPanels and what
        // GetCurrentLinkToString returns. The third argument is an index into the designer's icon
        // list. Items appear in the order they are added.
        _lstLinkType.Items.Add(LinkType.None.ToString(), ControlLocalizer.Translate(StringResolver.GetString(1999339129) + LinkType.None.ToString()), 0);
        _lstLinkType.Items.Add(LinkType.Page.ToString(), ControlLocalizer.Translate(StringResolver.GetString(1999339129) + LinkType.Page.ToString()), 1);
        _lstLinkType.Items.Add(LinkType.FileUrl.ToString(), ControlLocalizer.Translate(StringResolver.GetString(1999339129) + LinkType.FileUrl.ToString()), 2);

        if (!showBoxAllowed)
        {
            // Without local files the URL panel keeps only the internet address. The local radio,
            // the file field and the internet radio are hidden, and a plain label takes the
            // radio's place. The address field moves from (22, 92), 398 wide, to the local field's
            // row at (0, 26), 420 wide, in the designer layout.
            _cbURLLocalFile.Visible = _fbeLocalURL.Visible = _cbURLInternetFile.Visible = false;
            _lblURLInternetFile.Visible = true;
            _txtURLAddress.SetBounds(_cbURLWindowMode.Left, _fbeLocalURL.Top, _cbURLWindowMode.Width, _txtURLAddress.Height);
        }

        // The showbox and sound entries need both advanced links and local files.
        if (_advancedLinksAllowed && showBoxAllowed)
            _lstLinkType.Items.Add(LinkType.ShowBoxGallery.ToString(), ControlLocalizer.Translate(StringResolver.GetString(1999339129) + LinkType.ShowBoxGallery.ToString()), 4);

        _lstLinkType.Items.Add(LinkType.Email.ToString(), ControlLocalizer.Translate(StringResolver.GetString(1999339129) + LinkType.Email.ToString()), 5);

        // The email protection option is hidden when advanced links are off or in restricted mode.
        // BtnOk still reads its Checked state.
        if (!_advancedLinksAllowed || IsRestrictedMode())
        {
            _ckbEnableEmailProtection.Visible = false;
        }

        // The seven messaging link types share this one entry and key. Its grey ForeColor differs
        // from the list's, so LstLinkType_SelectedIndexChanged disables its panel and OK shows a
        // tip instead of saving. The Blog, area and product entries are greyed the same way.
        _lstLinkType.Items.Add(StringResolver.GetString(1999339516), ControlLocalizer.Translate(StringResolver.GetString(1999339025)), 6).ForeColor = SystemColors.ButtonShadow;

        if (_advancedLinksAllowed && showBoxAllowed)
            _lstLinkType.Items.Add(LinkType.Sound.ToString(), ControlLocalizer.Translate(StringResolver.GetString(1999339129) + LinkType.Sound.ToString()), 7);

        _lstLinkType.Items.Add(LinkType.Print.ToString(), ControlLocalizer.Translate(StringResolver.GetString(1999339129) + LinkType.Print.ToString()), 8);

        if (_advancedLinksAllowed)
            _lstLinkType.Items.Add(LinkType.MessageBox.ToString(), ControlLocalizer.Translate(StringResolver.GetString(1999339129) + LinkType.MessageBox.ToString()), 9);

        _lstLinkType.Items.Add(LinkType.Blog.ToString(), ControlLocalizer.Translate(StringResolver.GetString(1999339129) + LinkType.Blog.ToString()), 11).ForeColor = SystemColors.ButtonShadow;

        if (_advancedLinksAllowed)
        {
            // When the area entry is added, its panel shows only the info label; the two radio
            // buttons and the tree are hidden.
            ListViewItem areaItem = _lstLinkType.Items.Add(LinkType.ReservedArea.ToString(), ControlLocalizer.Translate(StringResolver.GetString(1999339129) + LinkType.ReservedArea.ToString()), 13);
            _lblAreaInfo.Visible = true;
            _rbAllAreas.Visible = _rbSelectedArea.Visible = _areaTree.Visible = false;
            areaItem.ForeColor = SystemColors.ButtonShadow;
        }

        if (_advancedLinksAllowed)
        {
            _lstLinkType.Items.Add(LinkType.Product.ToString(), ControlLocalizer.Translate(StringResolver.GetString(1999339129) + LinkType.Product.ToString()), 14).ForeColor = SystemColors.ButtonShadow;
        }

        _ckbProductOption.Visible = false;

        // Restricted mode removes five types after they were added. RemoveByKey ignores keys that
        // are not in the list, so entries the flags already left out cause no error.
        if (IsRestrictedMode())
        {
            var removers = new[] { LinkType.ShowBoxGallery, LinkType.Sound, LinkType.Print, LinkType.MessageBox, LinkType.Product };

            foreach (var mode in removers)
            {
                _lstLinkType.Items.RemoveByKey(mode.ToString());
            }
        }

        (_lstLinkType.Items[GetCurrentLinkToString()] ?? _lstLinkType.Items[LinkType.None.ToString()]).Selected = true;
        // The statement before this one selects the item named by GetCurrentLinkToString, falling
        // back to None when the flags left that key out of the list. Selecting raises
        // SelectedIndexChanged, which sets cType and shows the panel. Select then gives the list
        // focus.
        _lstLinkType.Select();

        // Twelve rel values. The URL panel copies the same list below, so both rel dropdowns offer
        // the same choices. Both are editable dropdowns, so RawText may hold a value outside the
        // list.
        _cbPageRel.DropDownItems.AddRange(new string[] {
            StringResolver.GetString(1999339053),
            StringResolver.GetString(1999339069),
            StringResolver.GetString(1999339214),
            StringResolver.GetString(1999339225),
            StringResolver.GetString(1999339236),
            StringResolver.GetString(1999339254),
            StringResolver.GetString(1999339261),
            StringResolver.GetString(1999339148),
            StringResolver.GetString(1999339165),
            StringResolver.GetString(1999339180),
            StringResolver.GetString(1999339195),
            StringResolver.GetString(1999338820)});

        // Each of the page, URL and showbox window size fields defaults to 1920 by 1080 pixels.
        // The switch overwrites the one that matches the link's type.
        _newWindowSize.Size = _newFixedWindowSize.Size = _showBoxWindowSize.Size = new Dimensions(1920, 1080, UnitType.Pixel);

        // Preset address text, replaced by the link's internet address in the FileUrl case.
        _txtURLAddress.RawText = StringResolver.GetString(1998669851);
        _cbURLRel.DropDownItems.AddRange(_cbPageRel.DropDownItems);

        // Seven apps, and their order is the index contract used throughout: 0 Phone, 1 Teams, 2
        // Whatsapp, 3 FacebookMessenger, 4 Telegram, 5 Viber, 6 Vkontakte. The switch below and
        // the constructors in BtnOk rely on it.
        _cbMessagingApp.DropDownItems.AddRange(new string[] {
            ControlLocalizer.Translate(StringResolver.GetString(1999338834)),
            ControlLocalizer.Translate(StringResolver.GetString(1999338869)),
            ControlLocalizer.Translate(StringResolver.GetString(1999338780)),
            ControlLocalizer.Translate(StringResolver.GetString(1999338954)),
            ControlLocalizer.Translate(StringResolver.GetString(1999339001)),
            ControlLocalizer.Translate(StringResolver.GetString(1999338919)),
            ControlLocalizer.Translate(StringResolver.GetString(1999338574))});
        _cbMessagingApp.DropDownIndex = 0;

        // Starts the picker on the project's selected page, or on the home node when no valid page
        // is selected. A Page link overrides it below.
        if (ProjectProvider.Project.SelectedPageID != InfoPage.GetInvalidPageID())
        {
            _pagePicker.PageId = ProjectProvider.Project.SelectedPageID;
        }
        else
        {
            _pagePicker.PageId = InfoPage.GetHomeNodeID();
        }

        // Quantity starts at 1, the designer's minimum.
        _txtProductQuantity.NumericValue = Decimal.One;

        // Both window mode dropdowns get one translated entry per element of _localLinkModes, in
        // the same order. That is what lets BtnOk turn a dropdown index straight back into a mode.
        for (int it = 0; it < _localLinkModes.Length; it++)
        {
            _cbPageWindowMode.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999338613) + _localLinkModes[it].ToString()));
            _cbURLWindowMode.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999338613) + _localLinkModes[it].ToString()));
        }

        _cbPageWindowMode.DropDownIndex = 0;
        // Unrestricted, the URL mode defaults to the index of ShowBox, 2, while the page mode
        // defaults to 0, SameWindow. Restricted, both are 0, NewWindow.
        _cbURLWindowMode.DropDownIndex = IsRestrictedMode() ? 0 : Array.IndexOf(_localLinkModes, OpenFileWindowModes.ShowBox);
        // Index 1 of this dropdown means a new window, both in the Blog case below and in BtnOk.
        // In restricted mode only one entry is added, and BtnOk forces a new window anyway.
        if (!IsRestrictedMode())
        {
            _cbOpenInANewWindowBlog.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999338508)));
        }
        _cbOpenInANewWindowBlog.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999338541)));
        _cbOpenInANewWindowBlog.DropDownIndex = 0;

        _gcShowBox.Attach(_ibgEditor);

        // Must run before the switch, which looks up the link's category among the dropdown items
        // and its post among the list items.
        LoadBlog();

        // The four images and the four position labels are added in matching order. In a
        // right-to-left project the third and fourth swap together, so an index still pairs an
        // image with its label and is stored directly as the Position value.
        _imageListTipImage.Images.Add(ImageResources.GetBitmap281());
        _imageListTipImage.Images.Add(ImageResources.GetBitmap278());
        _imageListTipImage.Images.Add(_currentProjectIsRtl ? ImageResources.GetBitmap280() : ImageResources.GetBitmap279());
        _imageListTipImage.Images.Add(_currentProjectIsRtl ? ImageResources.GetBitmap279() : ImageResources.GetBitmap280());

        _cbPositionImageTip.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660545)));
        _cbPositionImageTip.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660568)));
        _cbPositionImageTip.DropDownItems.Add(_currentProjectIsRtl ? ControlLocalizer.Translate(StringResolver.GetString(1998660494)) : ControlLocalizer.Translate(StringResolver.GetString(1998660598)));
        _cbPositionImageTip.DropDownItems.Add(_currentProjectIsRtl ? ControlLocalizer.Translate(StringResolver.GetString(1998660598)) : ControlLocalizer.Translate(StringResolver.GetString(1998660494)));

        // current link
        switch (_currentLink.Type)
        {
            // The anchor is matched against whatever the anchor dropdown holds at this point, and
            // the index stays as it is when nothing matches. The window mode is restored only
            // outside restricted mode; in restricted mode the single NewWindow entry stays
            // selected.
            case LinkType.Page:
                _pagePicker.PageId = ((InfoLinkPage)_currentLink).PageID;
                for (int i = 0; i < _cbPageAnchor.DropDownItems.Count; i++)
                {
                    if (((InfoLinkPage)_currentLink).Anchor.Equals(_cbPageAnchor.DropDownItems[i]))
                    {
                        _cbPageAnchor.DropDownIndex = i;
                        break;
                    }
                }

                if (IsRestrictedMode() == false)
                {
                    _cbPageWindowMode.DropDownIndex = Array.IndexOf<OpenFileWindowModes>(_localLinkModes, ((InfoLinkPage)_currentLink).OpenFileWindowMode);
                }

                _cbPageRel.RawText = ((InfoLinkPage)_currentLink).Rel;
                _newWindowSize.Size = new Dimensions(((InfoLinkPage)_currentLink).WindowWidth, ((InfoLinkPage)_currentLink).WindowHeight, UnitType.Pixel);
                _txtPageDescription.RawText = ((InfoLinkPage)_currentLink).Description;
                break;

            case LinkType.FileUrl:
                // With local files allowed, both radios follow IsLocal and the local source is
                // looked up by its id. Otherwise the internet radio is forced on.
                if (showBoxAllowed)
                {
                    _cbURLLocalFile.Checked = ((InfoLinkFileUrl)_currentLink).IsLocal;
                    _cbURLInternetFile.Checked = !((InfoLinkFileUrl)_currentLink).IsLocal;
                    _fbeLocalURL.SelectedSource = ProjectProvider.Project.Sources.GetSourceByRef(((InfoLinkFileUrl)_currentLink).LocalFile.SourceId);
                }
                else
                {
                    _cbURLInternetFile.Checked = true;
                }

                _txtURLAddress.RawText = ((InfoLinkFileUrl)_currentLink).InternetFile;

                if (IsRestrictedMode() == false)
                {
                    _cbURLWindowMode.DropDownIndex = Array.IndexOf<OpenFileWindowModes>(_localLinkModes, ((InfoLinkFileUrl)_currentLink).OpenFileWindowMode);
                }

                _cbURLRel.RawText = ((InfoLinkFileUrl)_currentLink).Rel;
                _newFixedWindowSize.Size = new Dimensions(((InfoLinkFileUrl)_currentLink).WindowWidth, ((InfoLinkFileUrl)_currentLink).WindowHeight, UnitType.Pixel);
                _txtURLDescription.RawText = ((InfoLinkFileUrl)_currentLink).Description;
                break;

            case LinkType.ShowBoxGallery:
                _showBoxWindowSize.Size = new Dimensions(((InfoLinkShowBoxGallery)_currentLink).WindowWidth, ((InfoLinkShowBoxGallery)_currentLink).WindowHeight, UnitType.Pixel);
                _cbShowThumbs.Checked = ((InfoLinkShowBoxGallery)_currentLink).ShowThumbsInShowBox;
                break;
            case LinkType.Email:
                _txtEmailAddress.RawText = ((InfoLinkEmail)_currentLink).EmailAddress;
                _txtEmailSubject.RawText = ((InfoLinkEmail)_currentLink).Subject;
                _txtEmailBody.RawText = ((InfoLinkEmail)_currentLink).Body;
                _ckbEnableEmailProtection.Checked = ((InfoLinkEmail)_currentLink).EnableProtection;
                break;
            // Each messaging type selects its app index from the order set above. Phone and Viber
            // store their kind as the phone-type index, while Teams maps Message to 0 and anything
            // else to 1. Phone-number apps fill _txtMessagingRecipient; the others fill
            // _txtMessagingApp.
            case LinkType.Phone:
                _cbMessagingApp.DropDownIndex = 0;
                _cbPhoneType.DropDownIndex = (int)((InfoLinkPhone)_currentLink).PhoneType;
                _txtMessagingRecipient.RawText = ((InfoLinkPhone)_currentLink).Recipient;
                break;
            case LinkType.Teams:
                _cbMessagingApp.DropDownIndex = 1;
                _cbPhoneType.DropDownIndex = ((InfoLinkTeams)_currentLink).TeamsType == CallMessageLinkType.Message
                                                 ? 0
                                                 : 1;
                _txtMessagingApp.RawText = ((InfoLinkTeams)_currentLink).Recipient;
                break;
            case LinkType.Whatsapp:
                _cbMessagingApp.DropDownIndex = 2;
                _txtMessagingRecipient.RawText = ((InfoLinkWhatsapp)_currentLink).Recipient;
                _txtMessagingText.RawText = ((InfoLinkWhatsapp)_currentLink).Text;
                break;
            case LinkType.FacebookMessenger:
                _cbMessagingApp.DropDownIndex = 3;
                _txtMessagingApp.RawText = ((InfoLinkFacebookMessenger)_currentLink).Recipient;
                break;
            case LinkType.Telegram:
                _cbMessagingApp.DropDownIndex = 4;
                _txtMessagingApp.RawText = ((InfoLinkTelegram)_currentLink).Recipient;
                break;
            case LinkType.Viber:
                _cbMessagingApp.DropDownIndex = 5;
                _cbPhoneType.DropDownIndex = (int)((InfoLinkViber)_currentLink).ViberType;
                _txtMessagingRecipient.RawText = ((InfoLinkViber)_currentLink).Recipient;
                break;
            case LinkType.Vkontakte:
                _cbMessagingApp.DropDownIndex = 6;
                _txtMessagingApp.RawText = ((InfoLinkVkontakte)_currentLink).Recipient;
                break;
            case LinkType.Sound:
                _cbIsLocalSound.Checked = ((InfoLinkSound)_currentLink).IsLocal;
                _cbIsNotLocalFile.Checked = !((InfoLinkSound)_currentLink).IsLocal;
                _fbeLocalSound.SelectedSource = ProjectProvider.Project.Sources.GetSourceByRef(((InfoLinkSound)_currentLink).LocalFile.SourceId);
                _txtSoundFile.RawText = ((InfoLinkSound)_currentLink).InternetFile;
                break;
            case LinkType.MessageBox:
                _txtMbMessage.RawText = ((InfoLinkMessageBox)_currentLink).Message;
                _ckbShowAsPopup.Checked = ((InfoLinkMessageBox)_currentLink).ShowAsPopup;
                break;
            // An empty category checks the all option and sets index -1. Otherwise IndexOf gives
            // the category's position, or -1 when the dropdown does not hold it; BtnOk rejects -1
            // while the category option is checked. A new window maps to index 1.
            case LinkType.Blog:
                _cbBlogAll.Checked = String.IsNullOrEmpty(((InfoLinkBlog)_currentLink).Category);
                _cbUseBlogCategory.Checked = !_cbBlogAll.Checked;
                _cbBlogCategories.DropDownIndex = String.IsNullOrEmpty(((InfoLinkBlog)_currentLink).Category) ? -1 : _cbBlogCategories.DropDownItems.IndexOf(((InfoLinkBlog)_currentLink).Category);
                if (IsRestrictedMode() == false)
                {
                    _cbOpenInANewWindowBlog.DropDownIndex = ((InfoLinkBlog)_currentLink).OpenInANewWindow ? 1 : 0;
                }

                break;
            // BlogPost shares the Blog panel. _cbUseOnlyCustomMessage is checked, and each list
            // item is selected when its Tag, set by LoadBlog, equals the link's PostId.
            case LinkType.BlogPost:
                _cbUseOnlyCustomMessage.Checked = true;
                if (IsRestrictedMode() == false)
                {
                    _cbOpenInANewWindowBlog.DropDownIndex = ((AbsSimpleUrlInfoLink)(InfoLinkBlogPost)_currentLink).OpenInANewWindow ? 1 : 0;
                }

                for (int i = 0; i < _lstBlogPosts.Items.Count; i++)
                {
                    _lstBlogPosts.Items[i].Selected = object.Equals(((InfoLinkBlogPost)_currentLink).PostId, _lstBlogPosts.Items[i].Tag);
                }
                break;
            case LinkType.None:
                break;
        }

        // The tip tab fields are loaded for every link type, None included.
        _txtTipText.RawText = _currentLink.TipText;
        // TipWidth is cast to decimal. The designer limits this field to 30–1280 in steps of 5.
        _txtTipWidth.NumericValue = (decimal)_currentLink.TipWidth;
        _cbPositionImageTip.DropDownIndex = (int)_currentLink.TipImagePosition;
        // Without local files, the tip image, its size, its position and the separator are hidden.
        // The position dropdown is still set just above.
        if (showBoxAllowed)
        {
            _fbeTipImage.SelectedSource = ProjectProvider.Project.Sources.GetSourceByRef(_currentLink.TipImage.SourceId);
            _fbeTipImage.Accessibility = _currentLink.TipImageAccessibilityProps;
            _txtImageTipSize.NumericValue = (decimal)_currentLink.TipImageWidth;
        }
        else
        {
            _fbeTipImage.Visible = _txtImageTipSize.Visible = _cbPositionImageTip.Visible = _sepTipImage.Visible = false;
        }

        // From here on FileField_Click reacts to clicks.
        _tabPageVisible = false;
    }

    /// <summary>
    /// Maps the link's type to its list key. The seven messaging types share one key, BlogPost uses
    /// the Blog key, and every other type uses its own enum name. Example: a Viber link yields the
    /// messaging key, so the messaging panel opens and Load's switch picks app index 5.
    /// </summary>
    private string GetCurrentLinkToString()
    {
        switch (this._currentLink.Type)
        {
            case LinkType.Phone:
            case LinkType.Whatsapp:
            case LinkType.FacebookMessenger:
            case LinkType.Telegram:
            case LinkType.Viber:
            case LinkType.Vkontakte:
            case LinkType.Teams:
                return StringResolver.GetString(1999339516);
            case LinkType.BlogPost:
                return LinkType.Blog.ToString();
            default:
                return this._currentLink.Type.ToString();
        }
    }

    /// <summary>
    /// The OK button carries DialogResult OK, so the dialog closes after this handler unless the
    /// handler sets Abort, which FormClosing cancels. Each branch does one of three things: builds
    /// a new link of the panel's type, adds the failing control to errors, or shows its own message
    /// and returns at once.
    /// </summary>
    private void BtnOk_Click(object sender, EventArgs e)
    {
        // resetear errores
        _errorProvider.Clear();

        // errores
        List<Control> errors = new List<Control>();
        // Kept so that its RemoveFGs and RemoveSources run only once the replacement has passed
        // every check.
        InfoLink previousLink = _currentLink;
        // Becomes false only when cType matches none of the handled keys. The old link is then
        // kept, and only its tip fields are updated.
        bool linkReplaced = true;

        // A disabled panel, reached by picking a greyed list entry, cannot be saved. All panels
        // share one position and size, so the tip is placed at two-thirds of _pnlNoData's height:
        // 431 / 3 = 143 in integer math, times 2 gives 286 pixels down. The area, product and
        // widget keys get one message; all others get another.
        if (_configPanels[cType].Enabled == false)
        {
            Point tipLocation = _pnlNoData.PointToScreen(new Point(0, _pnlNoData.Height / 3 * 2));
            string tipText = cType == StringResolver.GetString(1999339081) || cType == StringResolver.GetString(1999339096) || cType == StringResolver.GetString(1999339112)
                ? StringResolver.GetString(1998635716)
                : StringResolver.GetString(1998635582);
            TipPopup tip = new TipPopup(false, tipLocation, tipText);
            tip.Show(this);
            // Abort makes FormClosing cancel the close, leaving the dialog open.
            DialogResult = DialogResult.Abort;
            return;
        }

        if (cType == StringResolver.GetString(1998659394))
        {
            this._currentLink = new InfoLinkNone();
        }
        else if (cType == StringResolver.GetString(1999339467))
        {
            this._currentLink = new InfoLinkPage();
            ((InfoLinkPage)this._currentLink).PageID = _pagePicker.PageId;

            // Index 0 is the placeholder that PagePicker_Click puts first, and -1 means nothing is
            // picked. Both save an empty anchor.
            if (_cbPageAnchor.DropDownIndex > 0)
            {
                ((InfoLinkPage)this._currentLink).Anchor = _cbPageAnchor.DropDownItems[_cbPageAnchor.DropDownIndex];
            }
            else
            {
                ((InfoLinkPage)this._currentLink).Anchor = String.Empty;
            }

            ((InfoLinkPage)this._currentLink).OpenFileWindowMode = _localLinkModes[_cbPageWindowMode.DropDownIndex];
            ((InfoLinkPage)this._currentLink).Rel = _cbPageRel.RawText;
            ((InfoLinkPage)this._currentLink).WindowWidth = _newWindowSize.Size.Width;
            ((InfoLinkPage)this._currentLink).WindowHeight = _newWindowSize.Size.Height;
            ((InfoLinkPage)this._currentLink).Description = _txtPageDescription.RawText;
        }
        else if (cType == StringResolver.GetString(1999339481))
        {
            // A local file with no source goes onto the shared error list. An empty internet
            // address instead shows its own message, marks the field and returns. Only when
            // neither applies is the new link built, and it stores both the local source and the
            // internet address whichever radio is set.
            if (_cbURLLocalFile.Checked && (_fbeLocalURL.SelectedSource == null))
            {
                errors.Add(_fbeLocalURL);
            }
            else
            {
                if (_cbURLInternetFile.Checked && String.IsNullOrEmpty(_txtURLAddress.RawText))
                {
                    ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998669707)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    _errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    _errorProvider.SetError(_txtURLAddress, ControlLocalizer.Translate(StringResolver.GetString(1998669707)));
                    _txtURLAddress.Focus();
                    DialogResult = DialogResult.Abort;
                    return;
                }

                this._currentLink = new InfoLinkFileUrl();
                ((InfoLinkFileUrl)this._currentLink).IsLocal = _cbURLLocalFile.Checked;
                ((InfoLinkFileUrl)this._currentLink).LocalFile.Update(_fbeLocalURL.SelectedSource);
                ((InfoLinkFileUrl)this._currentLink).InternetFile = _txtURLAddress.RawText;
                ((InfoLinkFileUrl)this._currentLink).OpenFileWindowMode = _localLinkModes[_cbURLWindowMode.DropDownIndex];
                ((InfoLinkFileUrl)this._currentLink).Rel = _cbURLRel.RawText;
                ((InfoLinkFileUrl)this._currentLink).WindowWidth = _newFixedWindowSize.Size.Width;
                ((InfoLinkFileUrl)this._currentLink).WindowHeight = _newFixedWindowSize.Size.Height;
                ((InfoLinkFileUrl)this._currentLink).Description = _txtURLDescription.RawText;
            }
        }
        else if (cType == StringResolver.GetString(1999339499))
        {
            // An empty selection is an error. Otherwise each selected item is copied field by
            // field into a fresh item object before it is added to the new link.
            List<InfoLinkShowBoxGalleryItem> items = _ibgEditor.GetSelectedItems();
            if (items.Count == 0)
            {
                errors.Add(_gcShowBox);
            }
            else
            {
                this._currentLink = new InfoLinkShowBoxGallery();
                InfoLinkShowBoxGallery ibg = (InfoLinkShowBoxGallery)_currentLink;
                ibg.WindowWidth = _showBoxWindowSize.Size.Width;
                ibg.WindowHeight = _showBoxWindowSize.Size.Height;
                ibg.ShowThumbsInShowBox = _cbShowThumbs.Checked;

                ibg.Items.Clear();
                foreach (InfoLinkShowBoxGalleryItem item in items)
                {
                    InfoLinkShowBoxGalleryItem newItem = new InfoLinkShowBoxGalleryItem();
                    newItem.FilePath.Update(item.FilePath);
                    newItem.Description = item.Description;
                    newItem.AccessibilityProps = item.AccessibilityProps;
                    ibg.Items.Add(newItem);
                }
            }
        }
        else if (cType == StringResolver.GetString(1998696949))
        {
            // An empty address goes onto the error list. A non-empty address that fails the
            // validator shows its own message and returns, with the field marked and focused.
            if (String.IsNullOrEmpty(_txtEmailAddress.RawText))
            {
                errors.Add(_txtEmailAddress);
            }
            else
            {
                if (NorroTor.Core.Helpers.Helper.IsValidEmailAddress(_txtEmailAddress.RawText, true) == false)
                {
                    ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998669427)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    _errorProvider.SetError(_txtEmailAddress, ControlLocalizer.Translate(StringResolver.GetString(1998669427)));
                    _txtEmailAddress.Focus();
                    DialogResult = DialogResult.Abort;
                    return;
                }
                this._currentLink = new InfoLinkEmail();
                ((InfoLinkEmail)this._currentLink).EmailAddress = _txtEmailAddress.RawText;
                ((InfoLinkEmail)this._currentLink).Subject = _txtEmailSubject.RawText;
                ((InfoLinkEmail)this._currentLink).Body = _txtEmailBody.RawText;
                ((InfoLinkEmail)this._currentLink).EnableProtection = _ckbEnableEmailProtection.Checked;
            }
        }
        else if (cType == StringResolver.GetString(1999339516))
        {
            // Apps 0, 2 and 5 (Phone, Whatsapp, Viber) take a recipient that must match a regular
            // expression; the others need only a non-empty _txtMessagingApp. A pattern mismatch
            // shows its own message and returns at once.
            if (_cbMessagingApp.DropDownIndex == 0 || _cbMessagingApp.DropDownIndex == 2 || _cbMessagingApp.DropDownIndex == 5)
            {
                if (string.IsNullOrEmpty(_txtMessagingRecipient.RawText))
                {
                    errors.Add(_txtMessagingRecipient);
                }
                else if (!Regex.IsMatch(_txtMessagingRecipient.RawText, StringResolver.GetString(1999338701)))
                {
                    ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999329675)), StringResolver.GetString(1999338723)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _errorProvider.SetError(_txtMessagingRecipient, string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999329675)), StringResolver.GetString(1999338723)));
                    _txtMessagingRecipient.Focus();
                    DialogResult = DialogResult.Abort;
                    return;
                }
            }
            else if (string.IsNullOrEmpty(_txtMessagingApp.RawText))
            {
                errors.Add(_txtMessagingApp);
            }

            // Builds the link for the selected app index. Phone and Viber cast the phone-type
            // index to CallMessageLinkType, Teams maps 0 to Message and anything else to
            // VideoCall, and Whatsapp also takes the text field.
            if (errors.Count == 0)
            {
                if (_cbMessagingApp.DropDownIndex == 0)
                {
                    this._currentLink = new InfoLinkPhone((CallMessageLinkType)_cbPhoneType.DropDownIndex, _txtMessagingRecipient.RawText);
                }
                else if (_cbMessagingApp.DropDownIndex == 1)
                {
                    this._currentLink = new InfoLinkTeams(_cbPhoneType.DropDownIndex == 0 ? CallMessageLinkType.Message : CallMessageLinkType.VideoCall, _txtMessagingApp.RawText);
                }
                else if (_cbMessagingApp.DropDownIndex == 2)
                {
                    this._currentLink = new InfoLinkWhatsapp(_txtMessagingRecipient.RawText, _txtMessagingText.RawText);
                }
                else if (_cbMessagingApp.DropDownIndex == 3)
                {
                    this._currentLink = new InfoLinkFacebookMessenger(_txtMessagingApp.RawText);
                }
                else if (_cbMessagingApp.DropDownIndex == 4)
                {
                    this._currentLink = new InfoLinkTelegram(_txtMessagingApp.RawText);
                }
                else if (_cbMessagingApp.DropDownIndex == 5)
                {
                    this._currentLink = new InfoLinkViber((CallMessageLinkType)_cbPhoneType.DropDownIndex, _txtMessagingRecipient.RawText);
                }
                else if (_cbMessagingApp.DropDownIndex == 6)
                {
                    this._currentLink = new InfoLinkVkontakte(_txtMessagingApp.RawText);
                }
            }
        }
        else if (cType == StringResolver.GetString(1999339415))
        {
            this._currentLink = new InfoLinkPrint();
        }
        else if (cType == StringResolver.GetString(1999339403))
        {
            // The same two-stage check as the URL branch. A missing local source goes onto the
            // error list; an empty internet file shows its own message and returns.
            if (_cbIsLocalSound.Checked && (_fbeLocalSound.SelectedSource == null))
            {
                errors.Add(_fbeLocalSound);
            }
            else
            {
                if (_cbIsNotLocalFile.Checked && String.IsNullOrEmpty(_txtSoundFile.RawText))
                {
                    ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998669707)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    _errorProvider.SetError(_txtSoundFile, ControlLocalizer.Translate(StringResolver.GetString(1998669707)));
                    _txtSoundFile.Focus();
                    DialogResult = DialogResult.Abort;
                    return;
                }

                this._currentLink = new InfoLinkSound();
                ((InfoLinkSound)this._currentLink).IsLocal = _cbIsLocalSound.Checked;
                ((InfoLinkSound)this._currentLink).LocalFile.Update(_fbeLocalSound.SelectedSource);
                ((InfoLinkSound)this._currentLink).InternetFile = _txtSoundFile.RawText;
            }
        }
        else if (cType == StringResolver.GetString(1999339427))
        {
            // An empty message goes onto the error list.
            if (String.IsNullOrEmpty(_txtMbMessage.RawText))
            {
                errors.Add(_txtMbMessage);
            }
            else
            {
                this._currentLink = new InfoLinkMessageBox();
                ((InfoLinkMessageBox)this._currentLink).Message = _txtMbMessage.RawText;
                ((InfoLinkMessageBox)this._currentLink).ShowAsPopup = _ckbShowAsPopup.Checked;
            }
        }
        else if (cType == StringResolver.GetString(1999339440))
        {
            this._currentLink = new InfoLinkRSSFeed();
        }
        else if (cType == StringResolver.GetString(1999339074))
        {
            // There are three outcomes. With _cbUseOnlyCustomMessage checked, a post must be
            // selected and a BlogPost link is built from the first selected item's Tag. With the
            // category option checked, a category must be chosen. Otherwise a Blog link with an
            // empty category is built. Restricted mode always opens in a new window.
            if (_cbUseOnlyCustomMessage.Checked)
            {
                if (_lstBlogPosts.SelectedItems.Count == 0)
                {
                    errors.Add(_lstBlogPosts);
                }
                else
                {
                    InfoLinkBlogPost blogPost = new InfoLinkBlogPost()
                    {
                        PostId = _lstBlogPosts.SelectedItems[0].Tag.ToString()
                    };
                    ((AbsSimpleUrlInfoLink)blogPost).OpenInANewWindow = IsRestrictedMode() || (_cbOpenInANewWindowBlog.DropDownIndex == 1);
                    this._currentLink = blogPost;
                }
            }
            else if (_cbUseBlogCategory.Checked && _cbBlogCategories.DropDownIndex < 0)
            {
                errors.Add(_cbBlogCategories);
            }
            else
            {
                this._currentLink = new InfoLinkBlog()
                {
                    Category = _cbUseBlogCategory.Checked ? _cbBlogCategories.DropDownItems[_cbBlogCategories.DropDownIndex] : String.Empty,
                    OpenInANewWindow = IsRestrictedMode() || (_cbOpenInANewWindowBlog.DropDownIndex == 1)
                };
            }
        }
        else
        {
            linkReplaced = false;
        }

        // mostrar errores
        if (errors.Count > 0)
        {
            // The shared error path shows one message box and marks every listed control with the
            // same error text. The icon blinks only when exactly one control is listed.
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            _errorProvider.BlinkStyle = errors.Count == 1 ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink;

            foreach (Control control in errors)
            {
                _errorProvider.SetError(control, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
            }

            // Switches to the first tab, which holds the panels, so the marked control is visible
            // before it gets focus.
            _tabControl.SelectTab(0);
            errors[0].Focus();
            DialogResult = DialogResult.Abort;
            return;
        }

        // The old link is cleaned up only after every check has passed, so an aborted OK leaves
        // its data in place.
        if (linkReplaced)
        {
            // borrar source anterior
            previousLink.RemoveFGs(false);
            previousLink.RemoveSources();
        }

        // datos globales
        _currentLink.TipText = _txtTipText.RawText;
        // Tip data goes onto whichever link is current now: the new one, or the old one when
        // linkReplaced is false.
        _currentLink.TipImage.Update(_fbeTipImage.SelectedSource);
        _currentLink.TipImageAccessibilityProps = _fbeTipImage.Accessibility;
        _currentLink.TipImagePosition = (Position)_cbPositionImageTip.DropDownIndex;
        _currentLink.TipWidth = (int)_txtTipWidth.NumericValue;
        _currentLink.TipImageWidth = (int)_txtImageTipSize.NumericValue;

        // actualizar source
        _currentLink.UpdateFGs();

        // UpdateFGs and GenerateFGs run last, after every field, the tip image included, has been
        // set on the link.
        _currentLink.GenerateFGs();
    }

    /// <summary>
    /// Abort, set by any failed OK, cancels the close. The gallery's custom size is stored on every
    /// close attempt, cancelled ones included, for the next dialog.
    /// </summary>
    private void InfoLinkEditorForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (this.DialogResult == DialogResult.Abort)
        {
            e.Cancel = true;
        }

        _currentShowBoxSize = _ibgEditor.GetCustomSize();
    }

    private void LstLinkType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Selection changes can fire while nothing is selected. Returning early keeps the current
        // panel and cType as they are.
        if (_lstLinkType.SelectedItems.Count == 0)
        {
            return;
        }

        _lstLinkType.BeginUpdate();

        // cType is null before the first selection, so there is no panel to hide yet.
        if (String.IsNullOrEmpty(cType) == false)
        {
            _configPanels[cType].Visible = false;
        }

        cType = _lstLinkType.SelectedItems[0].Name;
        // A panel is enabled only when its list item has the list's own ForeColor. The entries
        // greyed with ButtonShadow leave their panel disabled, and BtnOk checks this first.
        _configPanels[cType].Enabled = _lstLinkType.SelectedItems[0].ForeColor == _lstLinkType.ForeColor;
        _configPanels[cType].Visible = true;
        _lstLinkType.EndUpdate();
    }

    #endregion

    #region UI Events

    /// <summary>
    /// Runs for both the page and URL window mode dropdowns and recomputes all four fields each
    /// time. Descriptions are enabled only for ShowBox, and window sizes for ShowBox or
    /// PopupWindow. Example, unrestricted: page index 3 is PopupWindow, so _newWindowSize is
    /// enabled and _txtPageDescription is disabled. Restricted mode disables all four; ShowBox is
    /// not in the list there, so IndexOf would give -1.
    /// </summary>
    private void CbWindowMode_Click(object sender, EventArgs e)
    {
        _txtPageDescription.Enabled = !IsRestrictedMode() && _cbPageWindowMode.DropDownIndex == Array.IndexOf<OpenFileWindowModes>(_localLinkModes, OpenFileWindowModes.ShowBox);

        _txtURLDescription.Enabled = !IsRestrictedMode() && _cbURLWindowMode.DropDownIndex == Array.IndexOf<OpenFileWindowModes>(_localLinkModes, OpenFileWindowModes.ShowBox);

        _newWindowSize.Enabled = !IsRestrictedMode() && (_cbPageWindowMode.DropDownIndex == Array.IndexOf<OpenFileWindowModes>(_localLinkModes, OpenFileWindowModes.ShowBox) || _cbPageWindowMode.DropDownIndex == Array.IndexOf<OpenFileWindowModes>(_localLinkModes, OpenFileWindowModes.PopupWindow));

        _newFixedWindowSize.Enabled = !IsRestrictedMode() && (_cbURLWindowMode.DropDownIndex == Array.IndexOf<OpenFileWindowModes>(_localLinkModes, OpenFileWindowModes.ShowBox) || _cbURLWindowMode.DropDownIndex == Array.IndexOf<OpenFileWindowModes>(_localLinkModes, OpenFileWindowModes.PopupWindow));
    }

    /// <summary>
    /// Clicking an internet address field selects the matching internet radio: the URL address
    /// selects _cbURLInternetFile, and the sound file selects _cbIsNotLocalFile.
    /// </summary>
    private void FileField_Click(object sender, EventArgs e)
    {
        if (_tabPageVisible)
        {
            return;
        }

        if (sender.Equals(_txtURLAddress))
        {
            if (_cbURLInternetFile.Checked == false)
            {
                _cbURLInternetFile.Checked = true;
            }
            return;
        }

        if (sender.Equals(_txtSoundFile) && _cbIsNotLocalFile.Checked == false)
        {
            _cbIsNotLocalFile.Checked = true;
        }
    }

    /// <summary>
    /// Rebuilds the anchor dropdown for the picked page. Entry 0 is a translated placeholder,
    /// followed by the page's anchors when the element is a GridPage; any other element leaves only
    /// the placeholder. Index 0 is then selected, which BtnOk saves as an empty anchor.
    /// </summary>
    private void PagePicker_Click(object sender, EventArgs e)
    {
        _cbPageAnchor.DropDownItems.Clear();
        _cbPageAnchor.DropDownIndex = -1;
        GridPage page = ProjectProvider.Project.SiteElements.GetByID(_pagePicker.PageId) as GridPage;
        _cbPageAnchor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999338736)));
        if (page != null)
        {
            foreach (string anchor in page.GetAnchors())
            {
                _cbPageAnchor.DropDownItems.Add(anchor);
            }
        }
        _cbPageAnchor.DropDownIndex = 0;
    }

    /// <summary>
    /// Positions 0 and 1 allow a tip image size up to 100 and reset the value to 100 when the limit
    /// changes. Positions 2 and 3 allow up to 75 and clamp the value. Example: size 90, switch to
    /// position 2, and the limit and value both become 75. Switch back to 0, and the limit and
    /// value both become 100. Picking a position with the same limit changes nothing.
    /// </summary>
    private void CbPositionImageTip_Click(object sender, EventArgs e)
    {
        if (_cbPositionImageTip.DropDownIndex == 0 || _cbPositionImageTip.DropDownIndex == 1)
        {
            if (_txtImageTipSize.MaximumValue != 100m)
            {
                _txtImageTipSize.MaximumValue = 100m;
                _txtImageTipSize.NumericValue = 100m;
            }
        }
        else if (_cbPositionImageTip.DropDownIndex == 2 || _cbPositionImageTip.DropDownIndex == 3)
        {
            if (_txtImageTipSize.MaximumValue != 75m)
            {
                _txtImageTipSize.MaximumValue = 75m;
                if (_txtImageTipSize.NumericValue > _txtImageTipSize.MaximumValue)
                {
                    _txtImageTipSize.NumericValue = _txtImageTipSize.MaximumValue;
                }
            }
        }
    }

    private void ProductTree_AfterSelect(object sender, TreeViewEventArgs e)
    {
    }

    /// <summary>
    /// Rebuilds the kind dropdown for the chosen app. Phone and Viber get the same two entries,
    /// Teams gets a different pair, and the other apps get one entry. The dropdown is enabled only
    /// when it has more than one entry. Phone-number apps (0, 2, 5) show the recipient field and
    /// the notification, the others show _txtMessagingApp, and the text field appears only for
    /// Whatsapp, index 2.
    /// </summary>
    private void CbMessagingApp_Click(object sender, EventArgs e)
    {
        _cbPhoneType.DropDownIndex = -1;
        _cbPhoneType.DropDownItems.Clear();
        if (_cbMessagingApp.DropDownIndex == 0)
        {
            _cbPhoneType.DropDownItems.AddRange(new string[] { ControlLocalizer.Translate(StringResolver.GetString(1999338648)), ControlLocalizer.Translate(StringResolver.GetString(1999338685)) });
        }
        else if (_cbMessagingApp.DropDownIndex == 1)
        {
            _cbPhoneType.DropDownItems.AddRange(new string[] { ControlLocalizer.Translate(StringResolver.GetString(1999338685)), ControlLocalizer.Translate(StringResolver.GetString(1999338342)) });
        }
        else if (_cbMessagingApp.DropDownIndex == 5)
        {
            _cbPhoneType.DropDownItems.AddRange(new string[] { ControlLocalizer.Translate(StringResolver.GetString(1999338648)), ControlLocalizer.Translate(StringResolver.GetString(1999338685)) });
        }
        else if (_cbMessagingApp.DropDownIndex == 2 || _cbMessagingApp.DropDownIndex == 3 || _cbMessagingApp.DropDownIndex == 4 || _cbMessagingApp.DropDownIndex == 6)
        {
            _cbPhoneType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999338685)));
        }
        _cbPhoneType.DropDownIndex = 0;
        _cbPhoneType.Enabled = _cbPhoneType.DropDownItems.Count > 1;

        bool usesPhoneNumber = _cbMessagingApp.DropDownIndex == 0 || _cbMessagingApp.DropDownIndex == 2 || _cbMessagingApp.DropDownIndex == 5;
        _txtMessagingRecipient.Visible = _lblMessagingNotification.Visible = usesPhoneNumber;
        _txtMessagingApp.Visible = !usesPhoneNumber;
        _txtMessagingText.Visible = _cbMessagingApp.DropDownIndex == 2;
    }

    /// <summary>
    /// Wired to the all and custom-message radios. The post list is enabled only while
    /// _cbUseOnlyCustomMessage is checked.
    /// </summary>
    private void BlogOption_Click(object sender, EventArgs e)
    {
        _lstBlogPosts.Enabled = _cbUseOnlyCustomMessage.Checked;
    }

    /// <summary>
    /// Wired only to the category radio. It enables the category dropdown while that radio is
    /// checked.
    /// </summary>
    private void CbUseBlogCategory_Click(object sender, EventArgs e)
    {
        _cbBlogCategories.Enabled = _cbUseBlogCategory.Checked;
    }

    private void AreaOption_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Size and position are enabled only when a source with a non-empty OriginalPath is selected.
    /// No source at all disables both.
    /// </summary>
    private void FbeTipImage_Click(object sender, EventArgs e)
    {
        _txtImageTipSize.Enabled = _cbPositionImageTip.Enabled = !string.IsNullOrEmpty(_fbeTipImage.SelectedSource?.OriginalPath);
    }

    #endregion

    #region IGridItemOperations

    /// <summary>
    /// Returns null for any gallery except _gcShowBox; otherwise returns the current link's showbox
    /// items.
    /// </summary>
    public List<InfoLinkShowBoxGalleryItem> GetItems(GalleryControl gallery)
    {
        if (!object.Equals(gallery, _gcShowBox))
        {
            return null;
        }

        return GetShowBoxItems();
    }

    /// <summary>
    /// Returns a new list that holds the same item objects as the current link, or an empty list
    /// when the link is not a showbox gallery. Adding to or removing from the list leaves the link
    /// unchanged, but edits to an item reach it.
    /// </summary>
    private List<InfoLinkShowBoxGalleryItem> GetShowBoxItems()
    {
        List<InfoLinkShowBoxGalleryItem> newItems = new List<InfoLinkShowBoxGalleryItem>();

        InfoLinkShowBoxGallery showBox = GetCurrentLink() as InfoLinkShowBoxGallery;
        if (showBox != null)
        {
            foreach (InfoLinkShowBoxGalleryItem showBoxItem in showBox.Items)
            {
                newItems.Add(showBoxItem);
            }
        }

        return newItems;
    }

    public void BindKeyHandler(GalleryControl gallery, Action<KeyEventArgs> handler)
    {
    }

    public void BindEventHandler(GalleryControl gallery, Action<EventArgs> handler)
    {
    }

    /// <summary>
    /// Together these answers let the gallery remove, reorder, delete and copy items, but not add,
    /// clone, edit sections, move up or down, or paste.
    /// </summary>
    public bool CanAdd(GalleryControl gallery)
    {
        return false;
    }

    public bool CanEditSection(GalleryControl gallery)
    {
        return false;
    }

    public bool CanRemove(GalleryControl gallery)
    {
        return true;
    }

    public bool CanReorder(GalleryControl gallery)
    {
        return true;
    }

    public bool CanClone(GalleryControl gallery)
    {
        return false;
    }

    public bool CanMoveDown(InfoLinkShowBoxGalleryItem item)
    {
        return false;
    }

    public bool CanDelete(InfoLinkShowBoxGalleryItem item)
    {
        return true;
    }

    public bool CanCopy(InfoLinkShowBoxGalleryItem item)
    {
        return true;
    }

    public bool CanMoveUp(InfoLinkShowBoxGalleryItem item)
    {
        return false;
    }

    public bool CanPaste(InfoLinkShowBoxGalleryItem item)
    {
        return false;
    }

    /// <summary>
    /// Any exception while loading the thumbnail is swallowed, and a built-in bitmap is returned
    /// instead.
    /// </summary>
    public Image RenderThumbnail(InfoLinkShowBoxGalleryItem item, Size itemSize, Size imageSize, Size thumbnailSize)
    {
        try
        {
            return ImageHelpers.LoadImageWithFallback(item.FilePath.RealPath, Path.GetExtension(item.FilePath.FileName), thumbnailSize);
        }
        catch
        {
        }

        return ImageResources.GetBitmap196();
    }

    public bool IsVisible(InfoLinkShowBoxGalleryItem item)
    {
        return false;
    }

    /// <summary>
    /// An item counts as selected when it carries accessibility properties that are non-null and
    /// not empty.
    /// </summary>
    public bool IsSelected(InfoLinkShowBoxGalleryItem item)
    {
        return item.AccessibilityProps != null && !item.AccessibilityProps.IsEmpty();
    }

    /// <summary>
    /// An item counts as expanded when it has a description, the same text that GetAltText and
    /// SetAltText read and write.
    /// </summary>
    public bool IsExpanded(InfoLinkShowBoxGalleryItem item)
    {
        return !string.IsNullOrEmpty(item.Description);
    }

    public bool IsLocked(InfoLinkShowBoxGalleryItem item)
    {
        return false;
    }

    public bool IsMarked(InfoLinkShowBoxGalleryItem item)
    {
        return false;
    }

    /// <summary>
    /// The tooltip shows only the item's file name. DetachFromControl clears it by passing null.
    /// </summary>
    public void AttachToControl(Control control, InfoLinkShowBoxGalleryItem item)
    {
        _toolTip1.SetToolTip(control, Path.GetFileName(item.FilePath.FileName));
    }

    public void DetachFromControl(Control control)
    {
        _toolTip1.SetToolTip(control, null);
    }

    /// <summary>
    /// Editable only when the item's source resolves in the current project and its original path
    /// does not start with the library path. A missing project, source list or source gives false.
    /// </summary>
    public bool IsEditable(InfoLinkShowBoxGalleryItem item)
    {
        Source source = BLManager.GetInstance().CurrentProject?.Sources?.GetSourceByRef(item.FilePath.SourceId);
        return source != null && !source.OriginalPath.StartsWith(SourcesManager.LibraryPath());
    }

    public Source GetSource(InfoLinkShowBoxGalleryItem item)
    {
        // item?.FilePath.SourceId yields null for a null item, and that null is passed on to the
        // lookup.
        return BLManager.GetInstance().CurrentProject.Sources.GetSourceByRef(item?.FilePath.SourceId);
    }

    /// <summary>
    /// Opens a modal file browser limited to eight extensions. It shows website content only, or
    /// the library and asset sections. Each result is either a source id, resolved through the
    /// sources manager, or a plain path stored in FilePath. Cancelling returns an empty list; any
    /// other gallery gets null.
    /// </summary>
    public List<InfoLinkShowBoxGalleryItem> GetItemsFiltered(GalleryControl gallery, bool websiteContentOnly)
    {
        if (!object.Equals(gallery, _gcShowBox))
        {
            return null;
        }

        List<InfoLinkShowBoxGalleryItem> newItems = new List<InfoLinkShowBoxGalleryItem>();
        List<string> extensions = new List<string>();
        extensions.Add(StringResolver.GetString(1998635506));
        extensions.Add(StringResolver.GetString(1998598088));
        extensions.Add(StringResolver.GetString(1998597949));
        extensions.Add(StringResolver.GetString(1998660373));
        extensions.Add(StringResolver.GetString(1998660384));
        extensions.Add(StringResolver.GetString(1998660471));
        extensions.Add(StringResolver.GetString(1998660361));
        extensions.Add(StringResolver.GetString(1998635291));

        List<FileBrowserSection> sections;
        if (websiteContentOnly)
        {
            sections = new List<FileBrowserSection> { FileBrowserSection.WebSiteContent };
        }
        else
        {
            sections = new List<FileBrowserSection> { FileBrowserSection.WebsiteLibrary, FileBrowserSection.Assets };
        }

        FileBrowserForm browserDlg = FileBrowserForm.CreateDialog(extensions, sections, true, null);
        if (browserDlg.ShowDialog() == DialogResult.OK)
        {
            for (int i = 0; i < browserDlg.GetResults().Count; i++)
            {
                InfoLinkShowBoxGalleryItem item = new InfoLinkShowBoxGalleryItem();

                if (Source.IsSourceID(browserDlg.GetResults()[i]))
                {
                    item.FilePath.Update(SourcesManagerProvider.SourcesManager?.GetSourceContainer(browserDlg.GetResults()[i]));
                }
                else
                {
                    item.FilePath.FilePath = browserDlg.GetResults()[i];
                }

                newItems.Add(item);
            }
        }

        return newItems;
    }

    /// <summary>
    /// Returns false for any gallery other than _gcShowBox.
    /// </summary>
    public bool TryReorder(GalleryControl gallery, List<InfoLinkShowBoxGalleryItem> items)
    {
        if (!object.Equals(gallery, _gcShowBox))
        {
            return false;
        }

        InfoLinkShowBoxGallery showBox = GetCurrentLink() as InfoLinkShowBoxGallery;
        if (showBox != null)
        {
            foreach (InfoLinkShowBoxGalleryItem item in items)
            {
                showBox.Items.Remove(item);
            }
        }

        return true;
    }

    public List<ToolStripItem> GetToolStripItems(GalleryControl gallery)
    {
        return null;
    }

    public Image GetItemThumbnail(InfoLinkShowBoxGalleryItem item)
    {
        return null;
    }

    public Transition GetTransition(InfoLinkShowBoxGalleryItem item)
    {
        return null;
    }

    public Size GetGalleryItemSize()
    {
        return Size.Empty;
    }

    public void SetTransition(InfoLinkShowBoxGalleryItem item, Transition transition, bool apply)
    {
    }

    public AccessibilityProperties GetAccessibility(InfoLinkShowBoxGalleryItem item)
    {
        return item.AccessibilityProps;
    }

    /// <summary>
    /// Assigns only when the new properties differ by object.Equals, so passing the same object
    /// changes nothing.
    /// </summary>
    public void SetAccessibility(InfoLinkShowBoxGalleryItem item, AccessibilityProperties accessProps)
    {
        if (!object.Equals(item.AccessibilityProps, accessProps))
        {
            item.AccessibilityProps = accessProps;
        }
    }

    /// <summary>
    /// A null description reads as an empty string.
    /// </summary>
    public string GetAltText(InfoLinkShowBoxGalleryItem item)
    {
        return item.Description ?? String.Empty;
    }

    public void SetAltText(InfoLinkShowBoxGalleryItem item, string description)
    {
        item.Description = description;
    }

    public InfoLink GetInfoLink(InfoLinkShowBoxGalleryItem item)
    {
        return null;
    }

    public void SetInfoLink(InfoLinkShowBoxGalleryItem item, InfoLink infoLink)
    {
    }

    public ImageEditorProperties GetImageEditorProperties(InfoLinkShowBoxGalleryItem item)
    {
        return null;
    }

    public void SetImageEditorProperties(InfoLinkShowBoxGalleryItem item, ImageEditorProperties imageEditorProps)
    {
    }

    #endregion

    /// <summary>
    /// Fills the category dropdown and the post list from the project's blog. Load calls it before
    /// restoring a Blog or BlogPost link. Each post's Tag holds its ID, which BtnOk turns into
    /// PostId and Load matches against.
    /// </summary>
    private void LoadBlog()
    {
        // lista de categorias
        _cbBlogCategories.DropDownItems.AddRange(ProjectProvider.Project.AdvBlog.GetCategories());

        // preparar
        _lstBlogPosts.BeginUpdate();

        try
        {
            // Items and groups are cleared first, so a second call does not duplicate entries.
            _lstBlogPosts.Items.Clear();
            _lstBlogPosts.Groups.Clear();

            foreach (BlogEntryData be in ProjectProvider.Project.AdvBlog.BlogEntries)
            {
                ListViewItem lvi = _lstBlogPosts.Items.Add(be.Title);
                lvi.Tag = be.ID;
                lvi.SubItems.Add(be.Date.ToShortDateString());

                // The group key is built from the month and year with fixed separators. The
                // caption is the current culture's month name in title case, followed by the year.
                String monthYearIndex = StringResolver.GetString(1998689949) + be.Date.Month.ToString() + StringResolver.GetString(1998689957) + be.Date.Year.ToString();
                String monthYearCaption = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(be.Date.Month)) + StringResolver.GetString(1998640923) + be.Date.Year.ToString();
                ListViewGroup lvGroup = new ListViewGroup(monthYearIndex, monthYearCaption);

                bool exists = false;

                // Finds an existing group by Name and stops at the first match. Posts from the
                // same month and year therefore share one group, and only the first post of each
                // month adds a new one.
                for (int i = 0; (i < _lstBlogPosts.Groups.Count) && (exists == false); i++)
                {
                    if (_lstBlogPosts.Groups[i].Name == lvGroup.Name)
                    {
                        lvi.Group = _lstBlogPosts.Groups[i];
                        exists = true;
                    }
                }

                if (exists == false)
                {
                    _lstBlogPosts.Groups.Add(lvGroup);
                    lvi.Group = lvGroup;
                }
            }
        }
        finally
        {
            // terminar
            _lstBlogPosts.EndUpdate();
        }
    }
}
