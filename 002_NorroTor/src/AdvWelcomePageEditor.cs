/*
 * Edits a project's advanced welcome page: its page type, the content shown (image, animation,
 * video or HTML), background and timing settings, a list of languages and a list of screen-width
 * breakpoints. MovePrevious starts a transaction on the project's welcome page settings and fills
 * the controls, and MoveNext fills the drop-down lists. Language and resolution handlers change
 * the working object at once, while content choices are held in fields until CanClose checks them,
 * writes everything back and commits. ApplyChangesAsync rolls back any open transaction. The
 * loading flag keeps change handlers idle while controls are being filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project;
using NorroTor.BL.Project.Analysis;
using NorroTor.BL.Project.Analysis.Positions;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Common.Responsive;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Common.Responsive.Exceptions;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Settings;
using NorroTor.UI;

/// <summary>
/// Rows of languagesListView line up index for index with welcomePage.Languages, and every language
/// handler relies on that. A bold row font is what marks the default language, and CanClose reads
/// it back from there.
/// </summary>
public sealed class AdvWelcomePageEditor : PaneHostControl
{
	/// <summary>
	/// Working object returned by the transaction's Start; all edits go to it until CanClose
	/// commits or ApplyChangesAsync rolls back.
	/// </summary>
	private NorroTor.BL.Project.Settings.InfoAdvWelcomePage welcomePage;
	private NorroTor.BL.Core.Helpers.Transactions.Transaction<NorroTor.BL.Project.Settings.InfoAdvWelcomePage> transaction;
	/// <summary>
	/// Starts true and is cleared only at the end of MovePrevious, so OnContentSourceChanged and
	/// OnSettingChanged ignore events raised while the controls are being filled.
	/// </summary>
	private bool loading = true;
	/// <summary>
	/// Image, animation and video choices are kept apart here, so switching the content type
	/// drop-down does not lose the selection made for another kind. The matching changed flag tells
	/// CanClose whether to update or remove the stored file.
	/// </summary>
	private NorroTor.BL.Core.FileCreation.Sources.Source imageSource;
	private NorroTor.BL.Project.Common.AccessibilityProperties imageAccessibility;
	private bool imageChanged;
	private NorroTor.BL.Core.FileCreation.Sources.Source animationSource;
	private NorroTor.BL.Project.Common.AccessibilityProperties animationAccessibility;
	private bool animationChanged;
	private NorroTor.BL.Core.FileCreation.Sources.Source videoSource;
	private NorroTor.BL.Project.Common.AccessibilityProperties videoAccessibility;
	private DynamicFieldControl.SourceKind videoSourceKind;
	private string videoUrl = string.Empty;
	private string videoServiceUrl = string.Empty;
	private bool videoChanged;
	/// <summary>
	/// Link to the site's home node; its description is shown in the link columns of the default
	/// language row and the default resolution row.
	/// </summary>
	private NorroTor.BL.Project.Common.InfoLink.InfoLinkPage homePageLink = new NorroTor.BL.Project.Common.InfoLink.InfoLinkPage();
	private IContainer components;
	private Panel languagesPanel;
	private SeparatorLabel languagesSeparator;
	private SeparatorLabel contentSeparator;
	private ActionLabel jumpToHomepageCheck;
	private ActionLabel showWelcomePageCheck;
	private SeparatorLabel displayTimeSeparator;
	private RoundedButton editLanguageButton;
	private RoundedButton removeLanguageButton;
	private RoundedButton newLanguageButton;
	private ListView languagesListView;
	private ColumnHeader flagColumn;
	private ColumnHeader languageColumn;
	private ErrorProvider errorProvider;
	private Panel contentPanel;
	private RoundedButton setDefaultLanguageButton;
	private DynamicFieldControl backgroundAlignmentField;
	private DynamicFieldControl backgroundRepeatField;
	private DynamicFieldControl backgroundImageField;
	private DynamicFieldControl backgroundColorField;
	private DynamicFieldControl contentTypeField;
	private DynamicFieldControl contentSourceField;
	private BrowserPanel htmlBrowser;
	private DynamicFieldControl sizeField;
	private DynamicFieldControl jumpSecondsField;
	private Panel settingsPanel;
	private RoundedButton moveDownButton;
	private RoundedButton moveUpButton;
	private TableLayoutPanel layoutTable;
	private DynamicFieldControl pageTypeField;
	private ImageList pageTypeImages;
	private Panel resolutionsPanel;
	private SeparatorLabel resolutionsSeparator;
	private RoundedButton newResolutionButton;
	private RoundedButton setDefaultResolutionButton;
	private RoundedButton removeResolutionButton;
	private ListView resolutionsListView;
	private ColumnHeader nameColumn;
	private ColumnHeader resolutionColumn;
	private ColumnHeader rangeColumn;
	private ColumnHeader resolutionUrlColumn;
	private RoundedButton editResolutionButton;
	private ColumnHeader urlColumn;
	private UnderlineLabel displayLabel;
	private Panel scrollPanel;
	private ImageList contentTypeImages;
	private RoundedPanel responsiveInfoPanel;
	private TableLayoutPanel responsiveInfoTable;
	private Label responsiveInfoIcon;
	private UnderlineLabel responsiveInfoLink;
	public AdvWelcomePageEditor()
	{
		this.InitializeComponent();
		// Translates the designer texts of all child controls under the given key before any data
		// is loaded.
		ControlLocalizer.LocalizeControls(this.Controls, "wx5j2l");
		this.errorProvider.Icon = ImageResources.GetIcon054();
		// The resolutions panel sits in the same scroll panel as the layout table and overlaps it,
		// so it is raised to stay on top when it is shown for the fourth page type.
		this.resolutionsPanel.BringToFront();
		this.animationChanged = false;
		this.imageChanged = false;
		this.videoChanged = false;
	}
	public override PaneEnum GetActivePane()
	{
		return PaneEnum.AdvancedWelcomePage;
	}
	public override void MoveNext()
	{
		base.MoveNext();
		this.SetIsDraft(true);
		// The position of each entry is the index that MovePrevious and CanClose map to
		// WelcomePageType (0 Slideshow, 1 RandomFadeIn, 2 ResponsiveImage, 3 Languages), so their
		// order must not change.
		this.pageTypeField.DropDownItems.Add(ControlLocalizer.Translate("GuMkIZG4iSeKLT1hugu4rw=="));
		this.pageTypeField.DropDownItems.Add(ControlLocalizer.Translate("vcIIS0pjXa6D3iqX/vqKpQ=="));
		this.pageTypeField.DropDownItems.Add(ControlLocalizer.Translate("HKNrI+d+bgsMGuELc6Sh9Q=="));
		this.pageTypeField.DropDownItems.Add(ControlLocalizer.Translate("s1_WelcomePg_cboPageMode_GetResolution"));
		// Entry positions are cast straight to the Repeat enum in MovePrevious and CanClose, so
		// they must follow that enum's order.
		this.backgroundRepeatField.DropDownItems.Add(ControlLocalizer.Translate("ra/bgfSfDPBd8ML+gM8iMw=="));
		this.backgroundRepeatField.DropDownItems.Add(ControlLocalizer.Translate("0yf66YesblasJfHmWlwLaw=="));
		this.backgroundRepeatField.DropDownItems.Add(ControlLocalizer.Translate("Mcro85vD2D/QMqMMPGtUhA=="));
		this.backgroundRepeatField.DropDownItems.Add(ControlLocalizer.Translate("HGpQ/Aiw1+nvoPi2h5qpSg=="));
		this.backgroundRepeatField.DropDownItems.Add(ControlLocalizer.Translate("T6syGUC+x27nxlUk++JD7Q=="));
		this.contentTypeImages.Images.Add(ImageResources.GetBitmap272());
		this.contentTypeImages.Images.Add(ImageResources.GetBitmap266());
		this.contentTypeImages.Images.Add(ImageResources.GetBitmap274());
		this.contentTypeImages.Images.Add(ImageResources.GetBitmap271());
		// Entry positions are cast to and from WelcomeContentType. Index 0 is image, 1 animation,
		// 2 video and 3 HTML, as the content type handler and CanClose treat them.
		this.contentTypeField.DropDownItems.Add(ControlLocalizer.Translate("WhpVBIy5tLD7ULMmhKx9vA=="));
		this.contentTypeField.DropDownItems.Add(ControlLocalizer.Translate("Po9ETQuDjMkncc/WaZ+DaA=="));
		this.contentTypeField.DropDownItems.Add(ControlLocalizer.Translate("OT3A+AjSfKXah0yQCSMyOw=="));
		this.contentTypeField.DropDownItems.Add(ControlLocalizer.Translate("vTyxvjw1fAZJUHWVwIxlvA=="));
		this.homePageLink.PageID = NorroTor.BL.Project.SiteElements.InfoPage.GetHomeNodeID();
		this.htmlBrowser.TryNavigate(EditorMode.Html);
		// Places the seconds field right after the jump checkbox with a 3 pixel gap, since the
		// checkbox width depends on its translated text.
		this.jumpSecondsField.Left = this.jumpToHomepageCheck.Left + this.jumpToHomepageCheck.Width + 3;
		// Every page type entry after the first starts disabled; only index 0 stays selectable.
		this.pageTypeField.DropDownDisabled = new bool[this.pageTypeField.DropDownItems.Count];
		for (int i = 1; i < this.pageTypeField.DropDownItems.Count; i++)
		{
			this.pageTypeField.DropDownDisabled[i] = true;
		}
	}
	public override PaneEnum GetPreviousPane()
	{
		return PaneEnum.Settings;
	}
	public override PaneEnum GetNextPane()
	{
		return PaneEnum.Settings;
	}
	/// <summary>
	/// Any value other than Relative or YouTubeVimeo maps to Absolute, and ToVideoSource does the
	/// reverse, so the three kinds round-trip unchanged.
	/// </summary>
	private DynamicFieldControl.SourceKind ToSourceKind(VideoSourceEnum source)
	{
		switch (source)
		{
		case VideoSourceEnum.Relative:
			return DynamicFieldControl.SourceKind.Relative;
		case VideoSourceEnum.YouTubeVimeo:
			return DynamicFieldControl.SourceKind.YouTubeVimeo;
		default:
			return DynamicFieldControl.SourceKind.Absolute;
		}
	}
	private VideoSourceEnum ToVideoSource(DynamicFieldControl.SourceKind kind)
	{
		switch (kind)
		{
		case DynamicFieldControl.SourceKind.Relative:
			return VideoSourceEnum.Relative;
		case DynamicFieldControl.SourceKind.YouTubeVimeo:
			return VideoSourceEnum.YouTubeVimeo;
		default:
			return VideoSourceEnum.Absolute;
		}
	}
	public override void MovePrevious()
	{
		base.MovePrevious();
		// Opens a fresh transaction each time the controls are filled, replacing any transaction
		// set up by Activate or LoadAsync.
		this.transaction = TransactionFactory.Create<NorroTor.BL.Project.Settings.InfoAdvWelcomePage>();
		this.welcomePage = this.transaction.Start(this.GetBusinessManager().CurrentProject.AdvWelcomePage);
		// A page type outside the four cases leaves the drop-down index as it was.
		switch (this.welcomePage.PageType)
		{
		case WelcomePageType.Slideshow:
			this.pageTypeField.DropDownIndex = 0;
			break;
		case WelcomePageType.RandomFadeIn:
			this.pageTypeField.DropDownIndex = 1;
			break;
		case WelcomePageType.ResponsiveImage:
			this.pageTypeField.DropDownIndex = 2;
			break;
		case WelcomePageType.Languages:
			this.pageTypeField.DropDownIndex = 3;
			break;
		}
		// Stored file references are resolved through the project's source list, so each cached
		// source is the project's registered entry for that file.
		this.imageSource = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(this.welcomePage.ImageFile.SourceId);
		this.imageAccessibility = this.welcomePage.ImageAccessibilityProps;
		this.animationSource = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(this.welcomePage.AnimationFile.SourceId);
		this.animationAccessibility = this.welcomePage.AnimationAccessibilityProps;
		this.videoSourceKind = this.ToSourceKind(this.welcomePage.VideoSource);
		this.videoSource = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(this.welcomePage.VideoFile.SourceId);
		this.videoAccessibility = this.welcomePage.VideoAccessibilityProps;
		this.videoUrl = this.welcomePage.VideoUrl;
		this.videoServiceUrl = this.welcomePage.VideoServiceUrl;
		this.contentTypeField.DropDownIndex = (int)this.welcomePage.Type;
		this.htmlBrowser.GetController().SetText(this.welcomePage.HTML);
		this.sizeField.Size = new Dimensions(this.welcomePage.Width, this.welcomePage.Height, default(UnitType));
		this.backgroundColorField.FillColor = this.welcomePage.PageBackgroundColor;
		this.backgroundImageField.SelectedSource = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(this.welcomePage.PageBackgroundImage.SourceId);
		this.backgroundImageField.Accessibility = this.welcomePage.PageBackgroundAccessibilityProps;
		this.backgroundRepeatField.DropDownIndex = (int)this.welcomePage.PageBackgroundRepeat;
		this.backgroundAlignmentField.HvAlignment = this.welcomePage.PageBackgroundAlignment;
		this.jumpToHomepageCheck.Checked = this.welcomePage.JumpToHomepage;
		this.jumpSecondsField.NumericValue = this.welcomePage.JumpToHomepageSeconds;
		// Rebuilds the language rows from scratch: column 1 gets the link description and column 2
		// the link path, which OnPageTypeChanged shows one at a time.
		this.languagesListView.Items.Clear();
		for (int i = 0; i < this.welcomePage.Languages.Count; i++)
		{
			ListViewItem listViewItem = this.languagesListView.Items.Add(this.welcomePage.Languages[i].LanguageName);
			listViewItem.SubItems.Add(this.welcomePage.Languages[i].Link.GetDescription());
			listViewItem.SubItems.Add(this.welcomePage.Languages[i].LinkPath);
			if (this.welcomePage.Languages[i].IsDefault)
			{
				// The default row gets the set-default button's caption as a gray second line, and
				// both link columns show the home page link in place of the language's own link.
				listViewItem.Text = this.welcomePage.Languages[i].LanguageName + "<br /><span class=\"text-gray\" dir=\"ltr\">" + this.setDefaultLanguageButton.Text + "</span>";
				listViewItem.SubItems[1].Text = (listViewItem.SubItems[2].Text = ((NorroTor.BL.Project.Common.InfoLink.InfoLink)this.homePageLink).GetDescription());
				listViewItem.Font = new Font(listViewItem.Font, FontStyle.Bold);
			}
		}
		// Called with no selection, this disables edit, remove, set-default and move buttons until
		// a row is picked.
		this.OnLanguagesSelectionChanged(null, EventArgs.Empty);
		// When no language is marked default, the first one whose file link holds the content
		// language code in characters 1 and 2 becomes default. For example, an internet file
		// "/de/index.html" gives "de", which matches a content language of "DE" after lowercasing.
		if (this.welcomePage.GetDefaultLanguage() == null)
		{
			for (int i = 0; i < this.welcomePage.Languages.Count; i++)
			{
				if (this.welcomePage.Languages[i].Link is InfoLinkFileUrl && ((InfoLinkFileUrl)this.welcomePage.Languages[i].Link).InternetFile.Substring(1, 2).ToLower() == this.GetBusinessManager().CurrentProject.WebsiteContentLanguage.ToLower())
				{
					this.SetDefaultLanguage(i);
					break;
				}
			}
		}
		this.RefreshResolutions();
		this.showWelcomePageCheck.Checked = this.welcomePage.ShowWelcomePage;
		// Cleared last, so change handlers fire only for edits made by the user after loading.
		this.loading = false;
	}
	public override bool CanClose()
	{
		// Copies the bold marker back into IsDefault for each language; num ends as the index of
		// the last bold row, or -1 when no row is bold.
		int num = -1;
		for (int i = 0; i < this.languagesListView.Items.Count; i++)
		{
			if (this.languagesListView.Items[i].Font.Bold)
			{
				this.welcomePage.Languages[i].IsDefault = true;
				num = i;
			}
			else
			{
				this.welcomePage.Languages[i].IsDefault = false;
			}
		}
		this.errorProvider.Clear();
		List<Control> list = new List<Control>();
		// Checks run only when the welcome page is shown and the page type is not the fourth.
		// Content is required for page types 0 and 1, a language list with a default for types 1
		// and 2, and type 2 skips the content check.
		if (this.showWelcomePageCheck.Checked && this.pageTypeField.DropDownIndex != 3)
		{
			if (this.pageTypeField.DropDownIndex != 2)
			{
				if (this.contentTypeField.DropDownIndex == 0 || this.contentTypeField.DropDownIndex == 1)
				{
					if (this.contentSourceField.SelectedSource == null)
					{
						list.Add(this.contentSourceField);
					}
				}
				else if (this.contentTypeField.DropDownIndex == 2)
				{
					// For video, the check follows the chosen source kind: an absolute selection
					// needs a picked source, a relative one a URL path, and a YouTube/Vimeo one
					// the service path.
					switch (this.contentSourceField.FileSelection)
					{
					case DynamicFieldControl.SourceKind.Absolute:
						if (this.contentSourceField.SelectedSource == null)
						{
							list.Add(this.contentSourceField);
						}
						break;
					case DynamicFieldControl.SourceKind.Relative:
						if (string.IsNullOrEmpty(this.contentSourceField.UrlPath))
						{
							list.Add(this.contentSourceField);
						}
						break;
					case DynamicFieldControl.SourceKind.YouTubeVimeo:
						if (string.IsNullOrEmpty(this.contentSourceField.RelativePath))
						{
							list.Add(this.contentSourceField);
						}
						break;
					}
				}
				else if (this.contentTypeField.DropDownIndex == 3 && string.IsNullOrEmpty(this.htmlBrowser.GetController().GetText()))
				{
					list.Add(this.htmlBrowser);
				}
			}
			if (this.pageTypeField.DropDownIndex == 1 || this.pageTypeField.DropDownIndex == 2)
			{
				if (this.languagesListView.Items.Count == 0)
				{
					list.Add(this.newLanguageButton);
				}
				if (num == -1)
				{
					list.Add(this.setDefaultLanguageButton);
				}
			}
		}
		if (list.Count > 0)
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate("3KlV/FhlPymoINKnmoo6i3/XX94yFdcFNxvkTksNrM3/9+Oy97hpiCvzTO7jyHFL"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			// Blinking is used only when a single control is flagged. With several, all are marked
			// without blinking, and focus goes to the first one added.
			this.errorProvider.BlinkStyle = ((list.Count == 1) ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink);
			foreach (Control current in list)
			{
				this.errorProvider.SetError(current, ControlLocalizer.Translate("P9N3BGR/zsukpEAIp/3S/yXD8vSEagNeRqzICSjK7csCweEN8TVqAffNVIR+Z0nt"));
			}
			list[0].Focus();
			return false;
		}
		// Reached only after validation passes; from here every control value is written into the
		// working object.
		this.welcomePage.ShowWelcomePage = this.showWelcomePageCheck.Checked;
		switch (this.pageTypeField.DropDownIndex)
		{
		case 0:
			this.welcomePage.PageType = WelcomePageType.Slideshow;
			break;
		case 1:
			this.welcomePage.PageType = WelcomePageType.RandomFadeIn;
			break;
		case 2:
			this.welcomePage.PageType = WelcomePageType.ResponsiveImage;
			break;
		case 3:
			this.welcomePage.PageType = WelcomePageType.Languages;
			break;
		}
		this.welcomePage.Type = (WelcomeContentType)this.contentTypeField.DropDownIndex;
		// The stored file is touched only when the last content edit was an image. A non-null
		// source replaces the file, and the cache is then re-read from the project so it refers to
		// the stored reference. A null source removes the file.
		if (this.imageChanged)
		{
			if (this.imageSource != null)
			{
				this.welcomePage.ImageFile.Update(this.imageSource);
				this.imageSource = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(this.welcomePage.ImageFile.SourceId);
			}
			else
			{
				this.welcomePage.ImageFile.Remove();
			}
		}
		// Accessibility data is kept only while a file exists, and cleared to null otherwise.
		this.welcomePage.ImageAccessibilityProps = ((this.imageSource != null) ? this.imageAccessibility : null);
		if (this.animationChanged)
		{
			if (this.animationSource != null)
			{
				this.welcomePage.AnimationFile.Update(this.animationSource);
				this.animationSource = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(this.welcomePage.AnimationFile.SourceId);
			}
			else
			{
				this.welcomePage.AnimationFile.Remove();
			}
		}
		this.welcomePage.AnimationAccessibilityProps = ((this.animationSource != null) ? this.animationAccessibility : null);
		if (this.videoChanged)
		{
			if (this.videoSource != null)
			{
				this.welcomePage.VideoFile.Update(this.videoSource);
				this.videoSource = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(this.welcomePage.VideoFile.SourceId);
			}
			else
			{
				this.welcomePage.VideoFile.Remove();
			}
		}
		// Video accessibility survives when any of the three video inputs is set: a file, a URL or
		// a service address.
		this.welcomePage.VideoAccessibilityProps = (((this.videoSource != null) || !string.IsNullOrEmpty(this.videoUrl) || !string.IsNullOrEmpty(this.videoServiceUrl)) ? this.videoAccessibility : null);
		this.welcomePage.VideoSource = this.ToVideoSource(this.videoSourceKind);
		this.welcomePage.VideoUrl = this.videoUrl;
		this.welcomePage.VideoServiceUrl = this.videoServiceUrl;
		this.welcomePage.HTML = this.htmlBrowser.GetController().GetText();
		this.welcomePage.Width = this.sizeField.Size.Width;
		this.welcomePage.Height = this.sizeField.Size.Height;
		this.welcomePage.PageBackgroundColor = this.backgroundColorField.FillColor;
		// The background image is written only when its field reports a new selection, and the
		// field is then reloaded from the stored reference.
		if (this.backgroundImageField.GetSourceFlag())
		{
			this.welcomePage.PageBackgroundImage.Update(this.backgroundImageField.SelectedSource);
			this.backgroundImageField.LoadSource(this.welcomePage.PageBackgroundImage.SourceId, false);
		}
		this.welcomePage.PageBackgroundAccessibilityProps = this.backgroundImageField.Accessibility;
		this.welcomePage.PageBackgroundRepeat = (Repeat)this.backgroundRepeatField.DropDownIndex;
		this.welcomePage.PageBackgroundAlignment = this.backgroundAlignmentField.HvAlignment;
		this.welcomePage.JumpToHomepage = this.jumpToHomepageCheck.Checked;
		this.welcomePage.JumpToHomepageSeconds = (int)this.jumpSecondsField.NumericValue;
		// The transaction is committed only after both this pane's checks and the base class
		// checks pass. On failure it stays open with the values already written.
		if (!base.CanClose())
		{
			return false;
		}
		this.transaction.Commit();
		this.transaction = null;
		return true;
	}
	/// <summary>
	/// Starts a transaction whenever the pane is activated, so welcomePage always has a working
	/// object even before MovePrevious fills the controls.
	/// </summary>
	public override void Activate()
	{
		base.Activate();
		this.transaction = TransactionFactory.Create<NorroTor.BL.Project.Settings.InfoAdvWelcomePage>();
		this.welcomePage = this.transaction.Start(this.GetBusinessManager().CurrentProject.AdvWelcomePage);
	}
	public override bool ValidateRequest(PaneManager.PaneNavigation navigation)
	{
		if (!base.ValidateRequest(navigation))
		{
			return false;
		}
		// IEEBox navigation applies changes at once through the base class instead of waiting for
		// a later apply step.
		if (navigation == PaneManager.PaneNavigation.IEEBox)
		{
			base.ApplyChanges(navigation);
		}
		return true;
	}
	/// <summary>
	/// Any edits not committed by CanClose are rolled back before the base class applies its own
	/// changes.
	/// </summary>
	public override Task ApplyChangesAsync(PaneManager.PaneNavigation navigation)
	{
		Transaction<NorroTor.BL.Project.Settings.InfoAdvWelcomePage> transaction = this.transaction;
		if (transaction != null)
		{
			transaction.Rollback();
		}
		return base.ApplyChangesAsync(navigation);
	}
	/// <summary>
	/// Creates the transaction only when none is open, so loading keeps an edit session that is
	/// already running.
	/// </summary>
	public override async Task LoadAsync()
	{
		await base.LoadAsync();
		if (this.transaction == null)
		{
			this.transaction = TransactionFactory.Create<NorroTor.BL.Project.Settings.InfoAdvWelcomePage>();
			this.welcomePage = this.transaction.Start(this.GetBusinessManager().CurrentProject.AdvWelcomePage);
		}
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
			this.htmlBrowser.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Page types 0 and 1 show the content and settings panels, and types 1 and 2 show languages.
	/// The languages panel moves to column 1 beside the content for type 1, or to column 0 for type
	/// 2. Resolutions appear only for type 3, and the responsive info only for type 2.
	/// </summary>
	private void OnPageTypeChanged(object sender, EventArgs e)
	{
		this.contentPanel.Visible = (this.settingsPanel.Visible = (this.pageTypeField.DropDownIndex == 0 || this.pageTypeField.DropDownIndex == 1));
		this.languagesPanel.Visible = (this.pageTypeField.DropDownIndex == 1 || this.pageTypeField.DropDownIndex == 2);
		if (this.pageTypeField.DropDownIndex == 1)
		{
			this.layoutTable.SetColumn(this.languagesPanel, 1);
		}
		else if (this.pageTypeField.DropDownIndex == 2)
		{
			this.layoutTable.SetColumn(this.languagesPanel, 0);
		}
		this.resolutionsPanel.Visible = (this.pageTypeField.DropDownIndex == 3);
		this.responsiveInfoPanel.Visible = (this.pageTypeField.DropDownIndex == 2);
		// Moves the visible width onto the link description column for type 1 or the link path
		// column otherwise, and sets the other to zero. Example: with widths 159 and 0 under type
		// 2, column 2 becomes 159 and column 1 becomes 0.
		this.languagesListView.Columns[(this.pageTypeField.DropDownIndex == 1) ? 1 : 2].Width = Math.Max(this.languagesListView.Columns[1].Width, this.languagesListView.Columns[2].Width);
		this.languagesListView.Columns[(this.pageTypeField.DropDownIndex == 1) ? 2 : 1].Width = 0;
	}
	/// <summary>
	/// Resets all three changed flags, so only the content kind edited last counts as changed in
	/// CanClose. Afterwards OnSettingChanged turns the welcome page on.
	/// </summary>
	private void OnContentSourceChanged(object sender, EventArgs e)
	{
		if (this.loading)
		{
			return;
		}
		this.animationChanged = false;
		this.imageChanged = false;
		this.videoChanged = false;
		if (this.contentTypeField.DropDownIndex == 0)
		{
			this.imageSource = this.contentSourceField.SelectedSource;
			this.imageAccessibility = this.contentSourceField.Accessibility;
			this.imageChanged = true;
		}
		else if (this.contentTypeField.DropDownIndex == 1)
		{
			this.animationSource = this.contentSourceField.SelectedSource;
			this.animationAccessibility = this.contentSourceField.Accessibility;
			this.animationChanged = true;
			if (this.animationSource != null)
			{
				// Size is left editable for every animation except one whose original file ends in
				// ".swf".
				string extension = Path.GetExtension(this.animationSource.OriginalPath);
				this.sizeField.Enabled = !(extension == ".swf");
			}
		}
		else if (this.contentTypeField.DropDownIndex == 2)
		{
			this.videoSourceKind = this.contentSourceField.FileSelection;
			this.videoSource = this.contentSourceField.SelectedSource;
			this.videoAccessibility = this.contentSourceField.Accessibility;
			this.videoUrl = this.contentSourceField.UrlPath;
			this.videoServiceUrl = this.contentSourceField.RelativePath;
			this.videoChanged = true;
		}
		this.OnSettingChanged(null, null);
	}
	/// <summary>
	/// When the project's analysis report points at a language link, the matching row is opened for
	/// editing. The report fields are cleared first, so this happens once per report.
	/// </summary>
	public override void Refresh2()
	{
		base.Refresh2();
		InfoProject currentProject = ProjectProvider.Project;
		if (currentProject.SelectedReportField != ReportField.ModuleLangLink)
		{
			return;
		}
		int? fieldIndex = currentProject.SelectedReportPosition?.FieldIndex;
		currentProject.SelectedReportField = null;
		currentProject.SelectedReportPosition = null;
		if (fieldIndex != null && fieldIndex.Value >= 0 && fieldIndex.Value < this.languagesListView.Items.Count)
		{
			this.languagesListView.SelectedItems.Clear();
			this.languagesListView.Items[fieldIndex.Value].Selected = true;
			this.languagesListView.Items[fieldIndex.Value].EnsureVisible();
			this.OnEditLanguage(null, EventArgs.Empty);
		}
	}
	/// <summary>
	/// Stops the user from resizing the column that OnPageTypeChanged hides, so it stays at width
	/// zero.
	/// </summary>
	private void OnLanguagesColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
	{
		int num = (this.pageTypeField.DropDownIndex == 1) ? 2 : 1;
		if (e.ColumnIndex == num)
		{
			e.NewWidth = 0;
			e.Cancel = true;
		}
	}
	private void OnLanguagesSelectionChanged(object sender, EventArgs e)
	{
		// The move buttons use the selected row's position: up is off on the first row and down is
		// off on the last, which keeps OnMoveLanguage within the list bounds.
		this.editLanguageButton.Enabled = (this.setDefaultLanguageButton.Enabled = (this.languagesListView.SelectedItems.Count > 0));
		this.removeLanguageButton.Enabled = this.languagesListView.SelectedItems.Count > 0;
		if (this.languagesListView.SelectedItems.Count > 0)
		{
			this.moveUpButton.Enabled = (this.languagesListView.SelectedItems[0].Index > 0);
			this.moveDownButton.Enabled = (this.languagesListView.SelectedItems[0].Index < this.languagesListView.Items.Count - 1);
			return;
		}
		this.moveUpButton.Enabled = false;
		this.moveDownButton.Enabled = false;
	}
	private void OnNewLanguage(object sender, EventArgs e)
	{
		// Page type 2 edits a language with a video link, and every other type edits it with an
		// internal page link.
		LanguageForm.EditMode editMode = (this.pageTypeField.DropDownIndex == 2) ? LanguageForm.EditMode.YTVideo : LanguageForm.EditMode.InternalPage;
		LanguageForm languageForm = new LanguageForm(editMode);
		languageForm.SetLanguage(new NorroTor.BL.Project.Settings.WebsiteLanguage());
		languageForm.ShowDialog(this.ParentForm);
		if (languageForm.DialogResult == DialogResult.OK)
		{
			this.welcomePage.Languages.Add(languageForm.GetLanguage());
			ListViewItem listViewItem = this.languagesListView.Items.Add(languageForm.GetLanguage().LanguageName);
			listViewItem.SubItems.Add(languageForm.GetLanguage().Link.GetDescription());
			listViewItem.SubItems.Add(languageForm.GetLanguage().LinkPath);
			// The first language added while no default exists becomes the default and is shown in
			// bold with the home page link.
			if (this.welcomePage.GetDefaultLanguage() == null)
			{
				this.welcomePage.Languages[listViewItem.Index].IsDefault = true;
				this.languagesListView.Items[listViewItem.Index].Text = this.welcomePage.Languages[listViewItem.Index].LanguageName + "<br /><span class=\"text-gray\" dir=\"ltr\">" + this.setDefaultLanguageButton.Text + "</span>";
				this.languagesListView.Items[listViewItem.Index].SubItems[1].Text = (this.languagesListView.Items[listViewItem.Index].SubItems[2].Text = ((NorroTor.BL.Project.Common.InfoLink.InfoLink)this.homePageLink).GetDescription());
				this.languagesListView.Items[listViewItem.Index].Font = new Font(this.languagesListView.Items[listViewItem.Index].Font, FontStyle.Bold);
			}
			listViewItem.EnsureVisible();
			listViewItem.Selected = true;
		}
		languageForm.Dispose();
	}
	private void OnEditLanguage(object sender, EventArgs e)
	{
		if (this.languagesListView.SelectedItems.Count == 0)
		{
			return;
		}
		LanguageForm.EditMode editMode = (this.pageTypeField.DropDownIndex == 2) ? LanguageForm.EditMode.YTVideo : LanguageForm.EditMode.InternalPage;
		using (LanguageForm languageForm = new LanguageForm(editMode))
		{
			languageForm.SetLanguage(this.welcomePage.Languages[this.languagesListView.SelectedItems[0].Index]);
			languageForm.ShowDialog(this.ParentForm);
			if (languageForm.DialogResult == DialogResult.OK)
			{
				// Replaces the language at the selected index with the dialog's result. A default
				// language keeps showing the home page link, and others show their own link again.
				this.welcomePage.Languages[this.languagesListView.SelectedItems[0].Index] = languageForm.GetLanguage();
				this.languagesListView.Items[this.languagesListView.SelectedItems[0].Index].Text = this.welcomePage.Languages[this.languagesListView.SelectedItems[0].Index].LanguageName;
				if (languageForm.GetLanguage().IsDefault)
				{
					this.languagesListView.Items[this.languagesListView.SelectedItems[0].Index].SubItems[1].Text = (this.languagesListView.Items[this.languagesListView.SelectedItems[0].Index].SubItems[2].Text = ((NorroTor.BL.Project.Common.InfoLink.InfoLink)this.homePageLink).GetDescription());
				}
				else
				{
					this.languagesListView.Items[this.languagesListView.SelectedItems[0].Index].SubItems[1].Text = this.welcomePage.Languages[this.languagesListView.SelectedItems[0].Index].Link.GetDescription();
					this.languagesListView.Items[this.languagesListView.SelectedItems[0].Index].SubItems[2].Text = this.welcomePage.Languages[this.languagesListView.SelectedItems[0].Index].LinkPath;
				}
			}
		}
	}
	private void OnRemoveLanguage(object sender, EventArgs e)
	{
		if (this.languagesListView.SelectedItems.Count == 0)
		{
			return;
		}
		// Releases the language's sources before removing it from both lists at the same index.
		// When that leaves no default, the first remaining row becomes default.
		this.welcomePage.Languages[this.languagesListView.SelectedItems[0].Index].RemoveSources();
		this.welcomePage.Languages.RemoveAt(this.languagesListView.SelectedItems[0].Index);
		this.languagesListView.Items.RemoveAt(this.languagesListView.SelectedItems[0].Index);
		if (this.welcomePage.GetDefaultLanguage() == null && this.languagesListView.Items.Count > 0)
		{
			this.welcomePage.Languages[0].IsDefault = true;
			this.languagesListView.Items[0].Text = this.welcomePage.Languages[0].LanguageName + "<br /><span class=\"text-gray\" dir=\"ltr\">" + this.setDefaultLanguageButton.Text + "</span>";
			this.languagesListView.Items[0].SubItems[1].Text = (this.languagesListView.Items[0].SubItems[2].Text = ((NorroTor.BL.Project.Common.InfoLink.InfoLink)this.homePageLink).GetDescription());
			this.languagesListView.Items[0].Font = new Font(this.languagesListView.Items[0].Font, FontStyle.Bold);
		}
	}
	private void OnMoveLanguage(object sender, EventArgs e)
	{
		if (this.languagesListView.SelectedItems.Count == 0)
		{
			return;
		}
		int index = this.languagesListView.SelectedItems[0].Index;
		ListViewItem listViewItem = new ListViewItem();
		// Moves a row by inserting a clone at its new position and removing the original. Up:
		// [A,B,C] with B selected inserts at 0 to give [B',A,B,C], then removes index 2 to give
		// [B',A,C]. Down: A at 0 inserts at 2 to give [A,B,A',C], then removes index 0 to give
		// [B,A',C].
		if (sender.Equals(this.moveUpButton))
		{
			this.welcomePage.Languages.Insert(index - 1, (NorroTor.BL.Project.Settings.WebsiteLanguage)this.welcomePage.Languages[this.languagesListView.SelectedItems[0].Index].Clone());
			this.welcomePage.Languages[index + 1].RemoveSources();
			this.welcomePage.Languages.RemoveAt(index + 1);
			listViewItem = this.languagesListView.Items.Insert(index - 1, (ListViewItem)this.languagesListView.SelectedItems[0].Clone());
			this.languagesListView.Items.RemoveAt(index + 1);
		}
		else if (sender.Equals(this.moveDownButton))
		{
			this.welcomePage.Languages.Insert(index + 2, (NorroTor.BL.Project.Settings.WebsiteLanguage)this.welcomePage.Languages[this.languagesListView.SelectedItems[0].Index].Clone());
			this.welcomePage.Languages[index].RemoveSources();
			this.welcomePage.Languages.RemoveAt(index);
			listViewItem = this.languagesListView.Items.Insert(index + 2, (ListViewItem)this.languagesListView.SelectedItems[0].Clone());
			this.languagesListView.Items.RemoveAt(index);
		}
		listViewItem.Selected = true;
		listViewItem.EnsureVisible();
	}
	/// <summary>
	/// Only the chosen row and the previous default are touched: the chosen one is marked and
	/// bolded with the home page link, and the old one gets its own link and a regular font back.
	/// </summary>
	private void SetDefaultLanguage(int index)
	{
		for (int i = 0; i < this.languagesListView.Items.Count; i++)
		{
			if (i == index)
			{
				this.welcomePage.Languages[i].IsDefault = true;
				this.languagesListView.Items[i].Text = this.welcomePage.Languages[i].LanguageName + "<br /><span class=\"text-gray\" dir=\"ltr\">" + this.setDefaultLanguageButton.Text + "</span>";
				this.languagesListView.Items[i].SubItems[1].Text = (this.languagesListView.Items[i].SubItems[2].Text = ((NorroTor.BL.Project.Common.InfoLink.InfoLink)this.homePageLink).GetDescription());
				this.languagesListView.Items[i].Font = new Font(this.languagesListView.Items[i].Font, FontStyle.Bold);
			}
			else if (this.welcomePage.Languages[i].IsDefault)
			{
				this.welcomePage.Languages[i].IsDefault = false;
				this.languagesListView.Items[i].Text = this.welcomePage.Languages[i].LanguageName;
				this.languagesListView.Items[i].SubItems[1].Text = this.welcomePage.Languages[i].Link.GetDescription();
				this.languagesListView.Items[i].SubItems[2].Text = this.welcomePage.Languages[i].LinkPath;
				this.languagesListView.Items[i].Font = new Font(this.languagesListView.Items[i].Font, FontStyle.Regular);
			}
		}
	}
	private void OnSetDefaultLanguage(object sender, EventArgs e)
	{
		if (this.languagesListView.SelectedItems.Count == 0)
		{
			return;
		}
		this.SetDefaultLanguage(this.languagesListView.SelectedItems[0].Index);
	}
	/// <summary>
	/// Any user edit turns the welcome page on, through InvokeSafely so the checkbox is set from
	/// the right thread.
	/// </summary>
	private void OnSettingChanged(object sender, EventArgs e)
	{
		if (this.loading)
		{
			return;
		}
		if (!this.showWelcomePageCheck.Checked)
		{
			ImageHelpers.InvokeSafely(this.showWelcomePageCheck, delegate
			{
				this.showWelcomePageCheck.Checked = true;
			});
		}
	}
	private void RefreshResolutions()
	{
		// Both this button state and OnNewResolution use the limit of 10 resolutions.
		this.newLanguageButton.Enabled = (this.welcomePage.Resolutions.Count < 10);
		this.resolutionsListView.BeginUpdate();
		this.resolutionsListView.Items.Clear();
		int num = 0;
		for (int i = 0; i < this.welcomePage.Resolutions.Count; i++)
		{
			// The decimal range is truncated to whole pixels. The first row shows the range end,
			// the last row is gray and shows range.Start + 1, and middle rows show start and end.
			// num numbers each row but the last.
			NorroTor.BL.Project.Common.Range<decimal> breakPointActualRange = this.welcomePage.Resolutions.GetBreakPointActualRange(this.welcomePage.Resolutions[i]);
			NorroTor.BL.Project.Common.Range<int> range = new NorroTor.BL.Project.Common.Range<int>((int)breakPointActualRange.Start, (int)breakPointActualRange.End);
			ListViewItem listViewItem = null;
			if (i == 0)
			{
				listViewItem = this.resolutionsListView.Items.Add(this.welcomePage.Resolutions[i].Width.ToString() + " px");
				listViewItem.SubItems.Add(string.Format(ControlLocalizer.Translate("xfjICtyaug/WYAlbn6FeXaOkaoEeX99EuKrwO8D/gZ8="), ++num) + (this.welcomePage.DefaultResolution.Equals(this.welcomePage.Resolutions[i]) ? ("<br /><span class=\"text-gray\" dir=\"ltr\">" + this.setDefaultResolutionButton.Text + "</span>") : string.Empty));
				listViewItem.SubItems.Add(string.Format(ControlLocalizer.Translate("xfjICtyaug/WYAlbn6FeXaJjWrhRRXybxlY3cT/7SUM="), range.End));
				if (this.welcomePage.DefaultResolution.Equals(this.welcomePage.Resolutions[i]))
				{
					listViewItem.SubItems.Add(((NorroTor.BL.Project.Common.InfoLink.InfoLink)this.homePageLink).GetDescription());
				}
				else if (this.welcomePage.ResolutionsLinks.ContainsKey(this.welcomePage.Resolutions[i]))
				{
					listViewItem.SubItems.Add(this.welcomePage.ResolutionsLinks[this.welcomePage.Resolutions[i]]);
				}
			}
			else if (i == this.welcomePage.Resolutions.Count - 1)
			{
				listViewItem = this.resolutionsListView.Items.Add(this.welcomePage.Resolutions[i].Width.ToString() + " px");
				listViewItem.ForeColor = Color.Gray;
				listViewItem.SubItems.Add(ControlLocalizer.Translate("nMJNQ9tToF5+/v2rL6tKo8FaLTQkyjzyaJaPy/KTP50=") + (this.welcomePage.DefaultResolution.Equals(this.welcomePage.Resolutions[i]) ? ("<br /><span class=\"text-gray\" dir=\"ltr\">" + this.setDefaultResolutionButton.Text + "</span>") : string.Empty));
				listViewItem.SubItems.Add(string.Format(ControlLocalizer.Translate("xfjICtyaug/WYAlbn6FeXaOkaoEeX99EuKrwO8D/gZ8="), range.Start + 1));
				if (this.welcomePage.DefaultResolution.Equals(this.welcomePage.Resolutions[i]))
				{
					listViewItem.SubItems.Add(((NorroTor.BL.Project.Common.InfoLink.InfoLink)this.homePageLink).GetDescription());
				}
				else if (this.welcomePage.ResolutionsLinks.ContainsKey(this.welcomePage.Resolutions[i]))
				{
					listViewItem.SubItems.Add(this.welcomePage.ResolutionsLinks[this.welcomePage.Resolutions[i]]);
				}
			}
			else
			{
				listViewItem = this.resolutionsListView.Items.Add(this.welcomePage.Resolutions[i].Width.ToString() + " px");
				listViewItem.SubItems.Add(string.Format(ControlLocalizer.Translate("xfjICtyaug/WYAlbn6FeXaOkaoEeX99EuKrwO8D/gZ8="), ++num) + (this.welcomePage.DefaultResolution.Equals(this.welcomePage.Resolutions[i]) ? ("<br /><span class=\"text-gray\" dir=\"ltr\">" + this.setDefaultResolutionButton.Text + "</span>") : string.Empty));
				listViewItem.SubItems.Add(string.Format(ControlLocalizer.Translate("HIczzf8Eq19DIwzpmQCbdqjH0vgwWL0RUyZ2V22VPl4="), (object)range.Start, (object)range.End));
				if (this.welcomePage.DefaultResolution.Equals(this.welcomePage.Resolutions[i]))
				{
					listViewItem.SubItems.Add(((NorroTor.BL.Project.Common.InfoLink.InfoLink)this.homePageLink).GetDescription());
				}
				else if (this.welcomePage.ResolutionsLinks.ContainsKey(this.welcomePage.Resolutions[i]))
				{
					listViewItem.SubItems.Add(this.welcomePage.ResolutionsLinks[this.welcomePage.Resolutions[i]]);
				}
			}
			if (this.welcomePage.DefaultResolution.Equals(this.welcomePage.Resolutions[i]))
			{
				listViewItem.Font = new Font(listViewItem.Font, FontStyle.Bold);
			}
			else
			{
				listViewItem.Font = new Font(listViewItem.Font, FontStyle.Regular);
			}
			// The Tag holds the BreakPoint, which the selection, edit, remove and set-default
			// handlers read back.
			listViewItem.Tag = this.welcomePage.Resolutions[i];
		}
		this.resolutionsListView.EndUpdate();
	}
	private void OnResolutionsSelectionChanged(object sender, EventArgs e)
	{
		this.setDefaultResolutionButton.Enabled = (this.resolutionsListView.SelectedItems.Count > 0 && !((BreakPoint)this.resolutionsListView.SelectedItems[0].Tag).Equals(this.welcomePage.DefaultResolution));
		this.editResolutionButton.Enabled = (this.resolutionsListView.SelectedItems.Count > 0);
		// Removal needs at least three rows and a selection other than the last row, so the last
		// breakpoint is never removed from here.
		this.removeResolutionButton.Enabled = (this.resolutionsListView.SelectedItems.Count > 0 && this.resolutionsListView.Items.Count > 2 && this.resolutionsListView.SelectedIndices[0] < this.resolutionsListView.Items.Count - 1);
	}
	private void OnNewResolution(object sender, EventArgs e)
	{
		if (this.welcomePage.Resolutions.Count == 10)
		{
			return;
		}
		// An empty list is first filled with the default resolutions, so the code below can read
		// rows 0 and 1.
		if (this.resolutionsListView.Items.Count == 0)
		{
			this.welcomePage.PopulateResolutions();
			this.RefreshResolutions();
		}
		// The proposed width is the midpoint between the selected row and the next one, or rows 0
		// and 1 without a selection. For example, 1024 and 768 give 896, unless
		// GetBestBreakPointWidth returns a width other than -1, which replaces it.
		int num = 1920;
		int num2 = 1920;
		if (this.resolutionsListView.SelectedItems.Count > 0)
		{
			num = ((BreakPoint)this.resolutionsListView.SelectedItems[0].Tag).Width;
			num2 = ((BreakPoint)this.resolutionsListView.Items[(this.resolutionsListView.SelectedItems[0].Index + 1 < this.resolutionsListView.Items.Count) ? (this.resolutionsListView.SelectedItems[0].Index + 1) : this.resolutionsListView.SelectedItems[0].Index].Tag).Width;
		}
		else
		{
			num = ((BreakPoint)this.resolutionsListView.Items[0].Tag).Width;
			num2 = ((BreakPoint)this.resolutionsListView.Items[1].Tag).Width;
		}
		int width = (num + num2) / 2;
		string text = string.Empty;
		int bestBreakPointWidth = BreakPoint.GetBestBreakPointWidth((num + num2) / 2, num2, num);
		if (bestBreakPointWidth != -1)
		{
			width = bestBreakPointWidth;
		}
		bool flag = false;
		// The dialog repeats with the last entered values while the width duplicates an existing
		// breakpoint. Cancel returns without refreshing the list.
		while (!flag)
		{
			QuantityDialog quantityDialog = new QuantityDialog(width, 320, text, true);
			if (quantityDialog.ShowDialog() == DialogResult.OK)
			{
				width = quantityDialog.GetQuantity();
				text = quantityDialog.GetText();
				BreakPoint item = new BreakPoint("XP", quantityDialog.GetQuantity(), BreakPointType.Static);
				try
				{
					this.welcomePage.Resolutions.Add(item);
					this.welcomePage.ResolutionsLinks.Add(item, quantityDialog.GetText());
					flag = true;
					continue;
				}
				catch (DuplicateBreakPointWidthException)
				{
					ImageHelpers.ShowMessage(ControlLocalizer.Translate("g9HXfgaxorVr8uleAUS9MfYh8gssKazyAplIiGZBj7y82Gz3r2sPifRwtzW5u7yn"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					continue;
				}
			}
			return;
		}
		this.RefreshResolutions();
	}
	private void OnEditResolution(object sender, EventArgs e)
	{
		if (this.resolutionsListView.SelectedItems.Count != 1)
		{
			return;
		}
		BreakPoint breakPoint = (BreakPoint)this.resolutionsListView.SelectedItems[0].Tag;
		// Only middle rows may change width; the first and last rows can change just their link
		// text, and their dialog gets 0 in place of the lower limit.
		bool flag = this.resolutionsListView.SelectedIndices[0] != 0 && this.resolutionsListView.SelectedIndices[0] != this.resolutionsListView.Items.Count - 1;
		NorroTor.BL.Project.Common.Range<int> breakPointAvailableRange = this.welcomePage.Resolutions.GetBreakPointAvailableRange(breakPoint);
		int num = breakPoint.Width;
		string text = string.Empty;
		if (this.welcomePage.ResolutionsLinks.ContainsKey(breakPoint))
		{
			text = this.welcomePage.ResolutionsLinks[breakPoint];
		}
		bool flag2 = false;
		while (!flag2)
		{
			// The limit passed to the dialog is the end of the breakpoint's available range,
			// raised to at least 320.
			int num2 = Math.Max(breakPointAvailableRange.End, 320);
			if (!flag)
			{
				num2 = 0;
			}
			QuantityDialog quantityDialog = new QuantityDialog(num, num2, text, flag);
			if (quantityDialog.ShowDialog() == DialogResult.OK)
			{
				num = quantityDialog.GetQuantity();
				text = quantityDialog.GetText();
				try
				{
					if (flag)
					{
						BreakPoint breakPoint2 = (BreakPoint)breakPoint.Clone();
						breakPoint2.Width = num;
						try
						{
							// A failure in Remove ends the edit, leaving the breakpoint and its link as they were.
							this.welcomePage.Resolutions.Remove(breakPoint);
						}
						catch
						{
							return;
						}
						string oldLink = null;
						if (this.welcomePage.ResolutionsLinks.ContainsKey(breakPoint))
						{
							oldLink = this.welcomePage.ResolutionsLinks[breakPoint];
							this.welcomePage.ResolutionsLinks.Remove(breakPoint);
						}
						try
						{
							// A duplicate width puts the old breakpoint and its link back, then
							// rethrows to the outer handler, which shows the message and asks
							// again. When the old breakpoint was the default, the default moves to
							// the new one.
							this.welcomePage.Resolutions.Add(breakPoint2);
						}
						catch (DuplicateBreakPointWidthException)
						{
							this.welcomePage.Resolutions.Add(breakPoint);
							if (oldLink != null)
							{
								this.welcomePage.ResolutionsLinks.Add(breakPoint, oldLink);
							}
							throw;
						}
						if (this.welcomePage.DefaultResolution.Equals(breakPoint))
						{
							this.welcomePage.DefaultResolution = breakPoint2;
						}
						if (!this.welcomePage.ResolutionsLinks.ContainsKey(breakPoint2))
						{
							this.welcomePage.ResolutionsLinks.Add(breakPoint2, text);
						}
						else
						{
							this.welcomePage.ResolutionsLinks[breakPoint2] = text;
						}
					}
					else if (!this.welcomePage.ResolutionsLinks.ContainsKey(breakPoint))
					{
						this.welcomePage.ResolutionsLinks.Add(breakPoint, text);
					}
					else
					{
						this.welcomePage.ResolutionsLinks[breakPoint] = text;
					}
					flag2 = true;
					continue;
				}
				catch (DuplicateBreakPointWidthException)
				{
					ImageHelpers.ShowMessage(ControlLocalizer.Translate("g9HXfgaxorVr8uleAUS9MfYh8gssKazyAplIiGZBj7y82Gz3r2sPifRwtzW5u7yn"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					continue;
				}
			}
			return;
		}
		this.RefreshResolutions();
	}
	private void OnRemoveResolution(object sender, EventArgs e)
	{
		if (this.resolutionsListView.SelectedItems.Count == 0)
		{
			return;
		}
		// Each removal runs on its own, and errors are swallowed. A removed default falls back to
		// the collection's Desktop breakpoint.
		foreach (object obj in this.resolutionsListView.SelectedItems)
		{
			BreakPoint breakPoint = (BreakPoint)((ListViewItem)obj).Tag;
			try
			{
				this.welcomePage.Resolutions.Remove(breakPoint);
				if (this.welcomePage.ResolutionsLinks.ContainsKey(breakPoint))
				{
					this.welcomePage.ResolutionsLinks.Remove(breakPoint);
				}
				if (this.welcomePage.DefaultResolution.Equals(breakPoint))
				{
					this.welcomePage.DefaultResolution = this.welcomePage.Resolutions.Desktop;
				}
			}
			catch
			{
			}
		}
		this.RefreshResolutions();
	}
	/// <summary>
	/// Turns every layout table child on or off except the checkbox and its label. The resolutions
	/// panel is set separately because it lives in the scroll panel, not in the table.
	/// </summary>
	private void OnShowWelcomePageChanged(object sender, EventArgs e)
	{
		foreach (Control control in this.layoutTable.Controls)
		{
			if (!control.Equals(this.showWelcomePageCheck) && !control.Equals(this.displayLabel))
			{
				control.Enabled = this.showWelcomePageCheck.Checked;
			}
		}
		this.resolutionsPanel.Enabled = this.showWelcomePageCheck.Checked;
	}
	/// <summary>
	/// Keeps the info panel exactly as tall as its auto-sized table plus vertical padding; for
	/// example, 68 + 4 + 4 gives 76.
	/// </summary>
	private void OnResponsiveInfoResize(object sender, EventArgs e)
	{
		this.responsiveInfoPanel.Height = this.responsiveInfoTable.Height + this.responsiveInfoPanel.Padding.Top + this.responsiveInfoPanel.Padding.Bottom;
	}
	/// <summary>
	/// Builds the controls and wires their events. Picking a content type reloads the source field
	/// with the cached values for that kind while loading is forced true, so this is not taken as
	/// an edit. It then places the settings panel under the HTML editor (scroll height 650) or
	/// under the source field (560). The jump delay runs from 1 to 3600 seconds, and size starts at
	/// 50 in steps of 5. The set-default-resolution button marks the selected breakpoint as default
	/// and redraws the list.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AdvWelcomePageEditor));
		this.languagesPanel = new Panel();
		this.responsiveInfoPanel = new RoundedPanel();
		this.responsiveInfoTable = new TableLayoutPanel();
		this.responsiveInfoIcon = new Label();
		this.responsiveInfoLink = new UnderlineLabel(this.components);
		this.moveDownButton = new RoundedButton();
		this.moveUpButton = new RoundedButton();
		this.setDefaultLanguageButton = new RoundedButton();
		this.editLanguageButton = new RoundedButton();
		this.removeLanguageButton = new RoundedButton();
		this.newLanguageButton = new RoundedButton();
		this.languagesListView = new ListView();
		this.flagColumn = new ColumnHeader();
		this.languageColumn = new ColumnHeader();
		this.urlColumn = new ColumnHeader();
		this.languagesSeparator = new SeparatorLabel();
		this.contentSeparator = new SeparatorLabel();
		this.jumpToHomepageCheck = new ActionLabel();
		this.showWelcomePageCheck = new ActionLabel();
		this.displayTimeSeparator = new SeparatorLabel();
		this.errorProvider = new ErrorProvider(this.components);
		this.contentPanel = new Panel();
		this.contentTypeField = new DynamicFieldControl();
		this.contentTypeImages = new ImageList(this.components);
		this.contentSourceField = new DynamicFieldControl();
		this.htmlBrowser = new BrowserPanel();
		this.settingsPanel = new Panel();
		this.jumpSecondsField = new DynamicFieldControl();
		this.backgroundAlignmentField = new DynamicFieldControl();
		this.backgroundRepeatField = new DynamicFieldControl();
		this.backgroundImageField = new DynamicFieldControl();
		this.backgroundColorField = new DynamicFieldControl();
		this.sizeField = new DynamicFieldControl();
		this.layoutTable = new TableLayoutPanel();
		this.displayLabel = new UnderlineLabel(this.components);
		this.pageTypeField = new DynamicFieldControl();
		this.pageTypeImages = new ImageList(this.components);
		this.resolutionsPanel = new Panel();
		this.editResolutionButton = new RoundedButton();
		this.resolutionsSeparator = new SeparatorLabel();
		this.newResolutionButton = new RoundedButton();
		this.setDefaultResolutionButton = new RoundedButton();
		this.removeResolutionButton = new RoundedButton();
		this.resolutionsListView = new ListView();
		this.nameColumn = new ColumnHeader();
		this.resolutionColumn = new ColumnHeader();
		this.rangeColumn = new ColumnHeader();
		this.resolutionUrlColumn = new ColumnHeader();
		this.scrollPanel = new Panel();
		this.languagesPanel.SuspendLayout();
		this.responsiveInfoPanel.SuspendLayout();
		this.responsiveInfoTable.SuspendLayout();
		((ISupportInitialize)this.errorProvider).BeginInit();
		this.contentPanel.SuspendLayout();
		this.settingsPanel.SuspendLayout();
		this.layoutTable.SuspendLayout();
		this.resolutionsPanel.SuspendLayout();
		this.scrollPanel.SuspendLayout();
		this.SuspendLayout();
		this.Caption.Location = new Point(958, 12);
		this.StatusLabel.Location = new Point(958, 29);
		this.languagesPanel.Controls.Add(this.responsiveInfoPanel);
		this.languagesPanel.Controls.Add(this.moveDownButton);
		this.languagesPanel.Controls.Add(this.moveUpButton);
		this.languagesPanel.Controls.Add(this.setDefaultLanguageButton);
		this.languagesPanel.Controls.Add(this.editLanguageButton);
		this.languagesPanel.Controls.Add(this.removeLanguageButton);
		this.languagesPanel.Controls.Add(this.newLanguageButton);
		this.languagesPanel.Controls.Add(this.languagesListView);
		this.languagesPanel.Controls.Add(this.languagesSeparator);
		this.languagesPanel.Dock = DockStyle.Top;
		this.languagesPanel.Enabled = false;
		this.languagesPanel.Location = new Point(463, 110);
		this.languagesPanel.Margin = new Padding(7, 0, 0, 0);
		this.languagesPanel.Name = "af";
		this.languagesPanel.Size = new Size(507, 438);
		this.languagesPanel.TabIndex = 3;
		this.responsiveInfoPanel.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		this.responsiveInfoPanel.Controls.Add(this.responsiveInfoTable);
		this.responsiveInfoPanel.Location = new Point(0, 249);
		this.responsiveInfoPanel.Name = "ah";
		this.responsiveInfoPanel.Padding = new Padding(4);
		this.responsiveInfoPanel.Size = new Size(487, 79);
		this.responsiveInfoPanel.TabIndex = 22;
		this.responsiveInfoTable.AutoSize = true;
		this.responsiveInfoTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.responsiveInfoTable.BackColor = Color.Transparent;
		this.responsiveInfoTable.ColumnCount = 2;
		this.responsiveInfoTable.ColumnStyles.Add(new ColumnStyle());
		this.responsiveInfoTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		this.responsiveInfoTable.Controls.Add(this.responsiveInfoIcon, 0, 0);
		this.responsiveInfoTable.Controls.Add(this.responsiveInfoLink, 1, 0);
		this.responsiveInfoTable.Dock = DockStyle.Top;
		this.responsiveInfoTable.Location = new Point(4, 4);
		this.responsiveInfoTable.Name = "d6";
		this.responsiveInfoTable.RowCount = 1;
		this.responsiveInfoTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		this.responsiveInfoTable.Size = new Size(479, 68);
		this.responsiveInfoTable.TabIndex = 19;
		this.responsiveInfoIcon.Anchor = AnchorStyles.None;
		this.responsiveInfoIcon.BackColor = Color.FromArgb(248, 250, 252);
		this.responsiveInfoIcon.Cursor = Cursors.Hand;
		this.responsiveInfoIcon.Image = ImageResources.GetBitmap195();
		this.responsiveInfoIcon.Location = new Point(10, 10);
		this.responsiveInfoIcon.Margin = new Padding(10);
		this.responsiveInfoIcon.Name = "d7";
		this.responsiveInfoIcon.Size = new Size(48, 48);
		this.responsiveInfoIcon.TabIndex = 18;
		this.responsiveInfoLink.Anchor = AnchorStyles.Left;
		this.responsiveInfoLink.AutoSize = true;
		this.responsiveInfoLink.BackColor = Color.Transparent;
		this.responsiveInfoLink.Cursor = Cursors.Hand;
		this.responsiveInfoLink.Font = new Font("Segoe UI", 9.75f);
		this.responsiveInfoLink.ForeColor = Color.FromArgb(64, 64, 64);
		this.responsiveInfoLink.Location = new Point(78, 25);
		this.responsiveInfoLink.Margin = new Padding(10);
		this.responsiveInfoLink.Name = "at";
		this.responsiveInfoLink.Size = new Size(101, 17);
		this.responsiveInfoLink.TabIndex = 17;
		this.responsiveInfoLink.Text = "at";
		this.responsiveInfoLink.Resize += new EventHandler(this.OnResponsiveInfoResize);
		this.moveDownButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
		this.moveDownButton.BackColor = Color.FromArgb(239, 241, 245);
		this.moveDownButton.Enabled = false;
		this.moveDownButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.moveDownButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.moveDownButton.FlatStyle = FlatStyle.Flat;
		this.moveDownButton.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.moveDownButton.ButtonImage = ImageResources.GetBitmap373();
		this.moveDownButton.ImeMode = ImeMode.NoControl;
		this.moveDownButton.Location = new Point(427, 114);
		this.moveDownButton.Margin = new Padding(3, 3, 3, 15);
		this.moveDownButton.Name = "a7";
		this.moveDownButton.Size = new Size(60, 30);
		this.moveDownButton.TabIndex = 6;
		this.moveDownButton.UseVisualStyleBackColor = false;
		this.moveDownButton.Click += new EventHandler(this.OnMoveLanguage);
		this.moveUpButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
		this.moveUpButton.BackColor = Color.FromArgb(239, 241, 245);
		this.moveUpButton.Enabled = false;
		this.moveUpButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.moveUpButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.moveUpButton.FlatStyle = FlatStyle.Flat;
		this.moveUpButton.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.moveUpButton.ButtonImage = ImageResources.GetBitmap378();
		this.moveUpButton.ImeMode = ImeMode.NoControl;
		this.moveUpButton.Location = new Point(357, 114);
		this.moveUpButton.Margin = new Padding(3, 10, 3, 0);
		this.moveUpButton.Name = "a6";
		this.moveUpButton.Size = new Size(60, 30);
		this.moveUpButton.TabIndex = 5;
		this.moveUpButton.UseVisualStyleBackColor = false;
		this.moveUpButton.Click += new EventHandler(this.OnMoveLanguage);
		this.setDefaultLanguageButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
		this.setDefaultLanguageButton.BackColor = Color.FromArgb(239, 241, 245);
		this.setDefaultLanguageButton.Enabled = false;
		this.setDefaultLanguageButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.setDefaultLanguageButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.setDefaultLanguageButton.FlatStyle = FlatStyle.Flat;
		this.setDefaultLanguageButton.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.setDefaultLanguageButton.ImeMode = ImeMode.NoControl;
		this.setDefaultLanguageButton.Location = new Point(357, 159);
		this.setDefaultLanguageButton.Margin = new Padding(3, 10, 3, 0);
		this.setDefaultLanguageButton.Name = "ax";
		this.setDefaultLanguageButton.Size = new Size(130, 30);
		this.setDefaultLanguageButton.TabIndex = 7;
		this.setDefaultLanguageButton.Text = "ax";
		this.setDefaultLanguageButton.UseVisualStyleBackColor = false;
		this.setDefaultLanguageButton.Click += new EventHandler(this.OnSetDefaultLanguage);
		this.editLanguageButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
		this.editLanguageButton.BackColor = Color.FromArgb(239, 241, 245);
		this.editLanguageButton.Enabled = false;
		this.editLanguageButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.editLanguageButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.editLanguageButton.FlatStyle = FlatStyle.Flat;
		this.editLanguageButton.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.editLanguageButton.ImeMode = ImeMode.NoControl;
		this.editLanguageButton.Location = new Point(357, 199);
		this.editLanguageButton.Margin = new Padding(3, 10, 3, 3);
		this.editLanguageButton.Name = "a9";
		this.editLanguageButton.Size = new Size(130, 30);
		this.editLanguageButton.TabIndex = 8;
		this.editLanguageButton.Text = "a9";
		this.editLanguageButton.UseVisualStyleBackColor = false;
		this.editLanguageButton.Click += new EventHandler(this.OnEditLanguage);
		this.removeLanguageButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
		this.removeLanguageButton.BackColor = Color.FromArgb(239, 241, 245);
		this.removeLanguageButton.Enabled = false;
		this.removeLanguageButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.removeLanguageButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.removeLanguageButton.FlatStyle = FlatStyle.Flat;
		this.removeLanguageButton.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.removeLanguageButton.ImeMode = ImeMode.NoControl;
		this.removeLanguageButton.Location = new Point(357, 71);
		this.removeLanguageButton.Margin = new Padding(3, 5, 3, 3);
		this.removeLanguageButton.Name = "a8";
		this.removeLanguageButton.Size = new Size(130, 30);
		this.removeLanguageButton.TabIndex = 4;
		this.removeLanguageButton.Text = "a8";
		this.removeLanguageButton.UseVisualStyleBackColor = false;
		this.removeLanguageButton.Click += new EventHandler(this.OnRemoveLanguage);
		this.newLanguageButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
		this.newLanguageButton.BackColor = Color.FromArgb(239, 241, 245);
		this.newLanguageButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.newLanguageButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.newLanguageButton.FlatStyle = FlatStyle.Flat;
		this.newLanguageButton.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.newLanguageButton.ImeMode = ImeMode.NoControl;
		this.newLanguageButton.Location = new Point(357, 33);
		this.newLanguageButton.Margin = new Padding(0, 0, 20, 0);
		this.newLanguageButton.Name = "a5";
		this.newLanguageButton.Size = new Size(130, 30);
		this.newLanguageButton.TabIndex = 3;
		this.newLanguageButton.Text = "a5";
		this.newLanguageButton.UseVisualStyleBackColor = false;
		this.newLanguageButton.Click += new EventHandler(this.OnNewLanguage);
		this.languagesListView.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		this.languagesListView.BackColor = Color.FromArgb(252, 252, 252);
		this.languagesListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.languagesListView.Columns.AddRange(new ColumnHeader[]
		{
			this.flagColumn,
			this.languageColumn,
			this.urlColumn
		});
		this.languagesListView.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.languagesListView.FullRowSelect = true;
		this.languagesListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		this.languagesListView.HideSelection = false;
		this.languagesListView.Location = new Point(0, 33);
		this.languagesListView.Margin = new Padding(3, 3, 15, 3);
		this.languagesListView.MultiSelect = false;
		this.languagesListView.Name = "a0";
		this.languagesListView.ShowGroups = false;
		this.languagesListView.Size = new Size(339, 196);
		this.languagesListView.TabIndex = 2;
		this.languagesListView.UseCompatibleStateImageBehavior = false;
		this.languagesListView.View = System.Windows.Forms.View.Details;
		this.languagesListView.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.OnLanguagesColumnWidthChanging);
		this.languagesListView.SelectedIndexChanged += new EventHandler(this.OnLanguagesSelectionChanged);
		this.languagesListView.DoubleClick += new EventHandler(this.OnEditLanguage);
		this.flagColumn.Text = "Flag";
		this.flagColumn.Width = 101;
		this.languageColumn.Text = "Language";
		this.languageColumn.Width = 159;
		this.urlColumn.Text = "URL";
		this.urlColumn.Width = 0;
		this.languagesSeparator.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		this.languagesSeparator.TextColor = Color.FromArgb(68, 68, 68);
		this.languagesSeparator.ImeMode = ImeMode.NoControl;
		this.languagesSeparator.Location = new Point(0, 0);
		this.languagesSeparator.Name = "ay";
		this.languagesSeparator.Size = new Size(487, 20);
		this.languagesSeparator.TabIndex = 1;
		this.languagesSeparator.Text = "ay";
		this.languagesSeparator.TextAlign = ContentAlignment.MiddleLeft;
		this.contentSeparator.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		this.contentSeparator.TextColor = Color.FromArgb(68, 68, 68);
		this.contentSeparator.ImeMode = ImeMode.NoControl;
		this.contentSeparator.Location = new Point(0, 0);
		this.contentSeparator.Name = "a3";
		this.contentSeparator.Size = new Size(482, 20);
		this.contentSeparator.TabIndex = 1;
		this.contentSeparator.Text = "a3";
		this.contentSeparator.TextAlign = ContentAlignment.MiddleLeft;
		this.jumpToHomepageCheck.SetScaleMode(AutoScaleMode.Inherit);
		this.jumpToHomepageCheck.AutoSize = true;
		this.jumpToHomepageCheck.BackgroundImageLayout = ImageLayout.None;
		this.jumpToHomepageCheck.ImeMode = ImeMode.NoControl;
		this.jumpToHomepageCheck.Location = new Point(3, 226);
		this.jumpToHomepageCheck.OuterMargin = new Padding(3, 7, 3, 3);
		this.jumpToHomepageCheck.Name = "aa";
		this.jumpToHomepageCheck.ContentPadding = new Padding(22, 1, 6, 0);
		this.jumpToHomepageCheck.Size = new Size(135, 21);
		this.jumpToHomepageCheck.TabIndex = 8;
		this.jumpToHomepageCheck.Text = "aa";
		this.jumpToHomepageCheck.AddClickListener(new EventHandler(this.OnSettingChanged));
		this.showWelcomePageCheck.SetScaleMode(AutoScaleMode.Inherit);
		this.showWelcomePageCheck.AutoSize = true;
		this.showWelcomePageCheck.BackColor = Color.Transparent;
		this.showWelcomePageCheck.BackgroundImageLayout = ImageLayout.None;
		this.layoutTable.SetColumnSpan(this.showWelcomePageCheck, 2);
		this.showWelcomePageCheck.TextFont = new Font("Segoe UI", 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.showWelcomePageCheck.ImeMode = ImeMode.NoControl;
		this.showWelcomePageCheck.Location = new Point(3, 0);
		this.showWelcomePageCheck.OuterMargin = new Padding(3, 0, 3, 0);
		this.showWelcomePageCheck.Name = "as";
		this.showWelcomePageCheck.ContentPadding = new Padding(42, 0, 6, 0);
		this.showWelcomePageCheck.Size = new Size(145, 23);
		this.showWelcomePageCheck.Compact = true;
		this.showWelcomePageCheck.TabIndex = 0;
		this.showWelcomePageCheck.Text = "as";
		this.showWelcomePageCheck.AddClickListener(new EventHandler(this.OnShowWelcomePageChanged));
		this.displayTimeSeparator.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		this.displayTimeSeparator.TextColor = Color.FromArgb(68, 68, 68);
		this.displayTimeSeparator.ImeMode = ImeMode.NoControl;
		this.displayTimeSeparator.Location = new Point(0, 40);
		this.displayTimeSeparator.Name = "ab";
		this.displayTimeSeparator.Size = new Size(482, 20);
		this.displayTimeSeparator.TabIndex = 1;
		this.displayTimeSeparator.Text = "ab";
		this.displayTimeSeparator.TextAlign = ContentAlignment.MiddleLeft;
		this.errorProvider.ContainerControl = this;
		this.contentPanel.BackColor = Color.FromArgb(249, 249, 249);
		this.contentPanel.Controls.Add(this.contentTypeField);
		this.contentPanel.Controls.Add(this.contentSeparator);
		this.contentPanel.Controls.Add(this.contentSourceField);
		this.contentPanel.Controls.Add(this.htmlBrowser);
		this.contentPanel.Controls.Add(this.settingsPanel);
		this.contentPanel.Dock = DockStyle.Fill;
		this.contentPanel.Enabled = false;
		this.contentPanel.Location = new Point(12, 110);
		this.contentPanel.Margin = new Padding(12, 0, 0, 0);
		this.contentPanel.Name = "am";
		this.contentPanel.Size = new Size(502, 494);
		this.contentPanel.TabIndex = 2;
		this.contentTypeField.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		this.contentTypeField.AutoValidate = AutoValidate.Disable;
		this.contentTypeField.IconSide = DynamicFieldControl.FieldState.Vertical;
		this.contentTypeField.DefaultWidth = 135;
		this.contentTypeField.FontLabelText = null;
		this.contentTypeField.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.contentTypeField.ImageList = this.contentTypeImages;
		this.contentTypeField.InputKind = DynamicFieldControl.EditorKind.Right;
		this.contentTypeField.DropDownItems = (List<string>)componentResourceManager.GetObject("aw.unb");
		this.contentTypeField.Location = new Point(0, 24);
		this.contentTypeField.Margin = new Padding(0, 6, 0, 0);
		this.contentTypeField.Name = "aw";
		this.contentTypeField.Size = new Size(482, 34);
		this.contentTypeField.TabIndex = 0;
		this.contentTypeField.Text = "au";
		this.contentTypeField.AddClickListener(delegate(object sender, EventArgs e)
		{
			this.contentSourceField.Visible = (this.contentTypeField.DropDownIndex == 0 || this.contentTypeField.DropDownIndex == 1 || this.contentTypeField.DropDownIndex == 2);
			bool wasLoading = this.loading;
			this.loading = true;
			if (this.contentTypeField.DropDownIndex == 0)
			{
				this.contentSourceField.Text = ControlLocalizer.Translate("rCUnIDjj9JOyLogGU07VPklZW0i1fH1y1khWI4Qm3SY=");
				this.contentSourceField.FileFilter = "G5Ubh9MoWGxlbaA3/AubXTHeHbVkdbJWmwbhTYKbSKE=";
				this.contentSourceField.ShowThumbnails = true;
				this.contentSourceField.ShowFolders = false;
				this.contentSourceField.AllowAbsolutePath = false;
				this.contentSourceField.AllowRelativePath = false;
				this.contentSourceField.FileSelection = DynamicFieldControl.SourceKind.Absolute;
				this.contentSourceField.UrlPath = string.Empty;
				this.contentSourceField.RelativePath = string.Empty;
				this.contentSourceField.SelectedSource = this.imageSource;
				this.contentSourceField.Accessibility = this.imageAccessibility;
				this.sizeField.Enabled = true;
			}
			else if (this.contentTypeField.DropDownIndex == 1)
			{
				this.contentSourceField.Text = ControlLocalizer.Translate("NXoxBvMgN1lDtoMNEE8vbNHgvnSQkpq9boiF+FYOPts=");
				this.contentSourceField.FileFilter = "xGN05xGEDIgLqDxLmaIw1C82w9oTF5IfpKBvO6fy1XJLHeFGop29n0X7ZsM6PXlk";
				this.contentSourceField.ShowThumbnails = false;
				this.contentSourceField.ShowFolders = false;
				this.contentSourceField.AllowAbsolutePath = false;
				this.contentSourceField.AllowRelativePath = false;
				this.contentSourceField.FileSelection = DynamicFieldControl.SourceKind.Absolute;
				this.contentSourceField.UrlPath = string.Empty;
				this.contentSourceField.RelativePath = string.Empty;
				this.contentSourceField.SelectedSource = this.animationSource;
				this.contentSourceField.Accessibility = this.animationAccessibility;
				if (this.animationSource != null)
				{
					string extension = Path.GetExtension(this.animationSource.OriginalPath);
					this.sizeField.Enabled = !(extension == ".swf");
				}
			}
			else if (this.contentTypeField.DropDownIndex == 2)
			{
				this.contentSourceField.Text = ControlLocalizer.Translate("QY2ADqGkEzZijwo2TA3YNYw49oTwjvB5IEac1Rl1VGI=");
				this.contentSourceField.FileFilter = "aLtiYViwRcq3R//PVh37JjxNz4yS0ehHNrwhGBhOViA=";
				this.contentSourceField.ShowThumbnails = false;
				this.contentSourceField.ShowFolders = true;
				this.contentSourceField.AllowAbsolutePath = true;
				this.contentSourceField.AllowRelativePath = true;
				this.contentSourceField.FileSelection = this.videoSourceKind;
				this.contentSourceField.UrlPath = this.videoUrl;
				this.contentSourceField.RelativePath = this.videoServiceUrl;
				this.contentSourceField.SelectedSource = this.videoSource;
				this.contentSourceField.Accessibility = this.videoAccessibility;
				this.sizeField.Enabled = true;
			}
			this.loading = wasLoading;
			if (this.contentTypeField.DropDownIndex == 3)
			{
				this.settingsPanel.Top = this.htmlBrowser.Top + this.htmlBrowser.Height + this.settingsPanel.Margin.Top;
				this.settingsPanel.Anchor = (AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right);
				this.scrollPanel.AutoScrollMinSize = new Size(0, 650);
			}
			else
			{
				this.settingsPanel.Top = this.contentSourceField.Top + this.contentSourceField.Height + this.settingsPanel.Margin.Top;
				this.settingsPanel.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
				this.scrollPanel.AutoScrollMinSize = new Size(0, 560);
			}
			this.htmlBrowser.Visible = (this.contentTypeField.DropDownIndex == 3);
		});
		this.contentTypeImages.ColorDepth = ColorDepth.Depth32Bit;
		this.contentTypeImages.ImageSize = new Size(22, 22);
		this.contentTypeImages.TransparentColor = Color.Transparent;
		this.contentSourceField.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		this.contentSourceField.AutoValidate = AutoValidate.Disable;
		this.contentSourceField.DefaultWidth = 135;
		this.contentSourceField.FontLabelText = null;
		this.contentSourceField.FileFilter = "G5Ubh9MoWGxlbaA3/AubXTHeHbVkdbJWmwbhTYKbSKE=";
		this.contentSourceField.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.contentSourceField.InputKind = DynamicFieldControl.EditorKind.Top;
		this.contentSourceField.DropDownItems = (List<string>)componentResourceManager.GetObject("aw.unb1");
		this.contentSourceField.Location = new Point(0, 69);
		this.contentSourceField.Margin = new Padding(0, 6, 0, 0);
		this.contentSourceField.Name = "av";
		this.contentSourceField.UseAccessibility = true;
		this.contentSourceField.ShowThumbnails = true;
		this.contentSourceField.Size = new Size(482, 30);
		this.contentSourceField.TabIndex = 5;
		this.contentSourceField.Text = "ax";
		this.contentSourceField.AddClickListener(new EventHandler(this.OnContentSourceChanged));
		this.htmlBrowser.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom);
		this.htmlBrowser.BackColor = SystemColors.Control;
		this.htmlBrowser.Location = new Point(3, 69);
		this.htmlBrowser.Margin = new Padding(0, 3, 0, 0);
		this.htmlBrowser.Name = "an";
		this.htmlBrowser.Size = new Size(479, 88);
		this.htmlBrowser.TabIndex = 4;
		this.htmlBrowser.Visible = false;
		this.htmlBrowser.AddNavigationHandler(new EditorBrowser.ContentChangedHandler(this.OnSettingChanged));
		this.settingsPanel.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		this.settingsPanel.BackColor = Color.FromArgb(249, 249, 249);
		this.settingsPanel.Controls.Add(this.jumpSecondsField);
		this.settingsPanel.Controls.Add(this.backgroundAlignmentField);
		this.settingsPanel.Controls.Add(this.backgroundRepeatField);
		this.settingsPanel.Controls.Add(this.backgroundImageField);
		this.settingsPanel.Controls.Add(this.backgroundColorField);
		this.settingsPanel.Controls.Add(this.displayTimeSeparator);
		this.settingsPanel.Controls.Add(this.jumpToHomepageCheck);
		this.settingsPanel.Controls.Add(this.sizeField);
		this.settingsPanel.Location = new Point(0, 185);
		this.settingsPanel.Margin = new Padding(3, 8, 3, 3);
		this.settingsPanel.Name = "ai";
		this.settingsPanel.Size = new Size(502, 268);
		this.settingsPanel.TabIndex = 203;
		this.jumpSecondsField.AutoValidate = AutoValidate.Disable;
		this.jumpSecondsField.IconSide = DynamicFieldControl.FieldState.Vertical;
		this.jumpSecondsField.FontLabelText = null;
		this.jumpSecondsField.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.jumpSecondsField.InputKind = DynamicFieldControl.EditorKind.Bottom;
		this.jumpSecondsField.DropDownItems = (List<string>)componentResourceManager.GetObject("aw.unb2");
		this.jumpSecondsField.Location = new Point(266, 223);
		this.jumpSecondsField.Margin = new Padding(0, 6, 0, 0);
		this.jumpSecondsField.MaximumValue = new decimal(new int[]
		{
			3600,
			0,
			0,
			0
		});
		this.jumpSecondsField.MinimumValue = new decimal(new int[]
		{
			1,
			0,
			0,
			0
		});
		this.jumpSecondsField.Name = "ae";
		this.jumpSecondsField.Size = new Size(70, 30);
		this.jumpSecondsField.TabIndex = 9;
		this.backgroundAlignmentField.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		this.backgroundAlignmentField.AutoValidate = AutoValidate.Disable;
		this.backgroundAlignmentField.DefaultWidth = 135;
		this.backgroundAlignmentField.FontLabelText = null;
		this.backgroundAlignmentField.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.backgroundAlignmentField.InputKind = DynamicFieldControl.EditorKind.Alignment;
		this.backgroundAlignmentField.DropDownItems = (List<string>)componentResourceManager.GetObject("aw.unb3");
		this.backgroundAlignmentField.Location = new Point(0, 172);
		this.backgroundAlignmentField.Margin = new Padding(0, 6, 0, 0);
		this.backgroundAlignmentField.Name = "ag";
		this.backgroundAlignmentField.Size = new Size(185, 30);
		this.backgroundAlignmentField.TabIndex = 5;
		this.backgroundAlignmentField.Text = "on Page Background";
		this.backgroundAlignmentField.AddClickListener(new EventHandler(this.OnSettingChanged));
		this.backgroundRepeatField.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		this.backgroundRepeatField.AutoValidate = AutoValidate.Disable;
		this.backgroundRepeatField.DefaultWidth = 135;
		this.backgroundRepeatField.FontLabelText = null;
		this.backgroundRepeatField.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.backgroundRepeatField.InputKind = DynamicFieldControl.EditorKind.Right;
		this.backgroundRepeatField.DropDownItems = (List<string>)componentResourceManager.GetObject("aw.unb4");
		this.backgroundRepeatField.Location = new Point(0, 136);
		this.backgroundRepeatField.Margin = new Padding(0, 6, 0, 0);
		this.backgroundRepeatField.Name = "af";
		this.backgroundRepeatField.DropDownEditable = true;
		this.backgroundRepeatField.Size = new Size(482, 30);
		this.backgroundRepeatField.TabIndex = 4;
		this.backgroundRepeatField.Text = "on Page Background";
		this.backgroundRepeatField.AddClickListener(new EventHandler(this.OnSettingChanged));
		this.backgroundImageField.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		this.backgroundImageField.AutoValidate = AutoValidate.Disable;
		this.backgroundImageField.DefaultWidth = 135;
		this.backgroundImageField.FontLabelText = null;
		this.backgroundImageField.FileFilter = "G5Ubh9MoWGxlbaA3/AubXTHeHbVkdbJWmwbhTYKbSKE=";
		this.backgroundImageField.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.backgroundImageField.InputKind = DynamicFieldControl.EditorKind.Top;
		this.backgroundImageField.DefaultDecorative = true;
		this.backgroundImageField.DropDownItems = (List<string>)componentResourceManager.GetObject("aw.unb5");
		this.backgroundImageField.Location = new Point(0, 100);
		this.backgroundImageField.Margin = new Padding(0, 6, 0, 0);
		this.backgroundImageField.Name = "ak";
		this.backgroundImageField.UseAccessibility = true;
		this.backgroundImageField.ShowThumbnails = true;
		this.backgroundImageField.Size = new Size(482, 30);
		this.backgroundImageField.TabIndex = 3;
		this.backgroundImageField.Text = "ax";
		this.backgroundImageField.AddClickListener(new EventHandler(this.OnSettingChanged));
		this.backgroundColorField.AutoValidate = AutoValidate.Disable;
		this.backgroundColorField.DefaultWidth = 135;
		this.backgroundColorField.FontLabelText = null;
		this.backgroundColorField.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.backgroundColorField.InputKind = DynamicFieldControl.EditorKind.RightTop;
		this.backgroundColorField.DropDownItems = (List<string>)componentResourceManager.GetObject("aw.unb6");
		this.backgroundColorField.Location = new Point(0, 64);
		this.backgroundColorField.Margin = new Padding(0, 6, 0, 0);
		this.backgroundColorField.Name = "aj";
		this.backgroundColorField.Size = new Size(205, 30);
		this.backgroundColorField.TabIndex = 2;
		this.backgroundColorField.Text = "Default Background Color";
		this.backgroundColorField.AddClickListener(new EventHandler(this.OnSettingChanged));
		this.sizeField.AutoValidate = AutoValidate.Disable;
		this.sizeField.DefaultWidth = 135;
		this.sizeField.FontLabelText = null;
		this.sizeField.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.sizeField.StepValue = new decimal(new int[]
		{
			5,
			0,
			0,
			0
		});
		this.sizeField.InputKind = DynamicFieldControl.EditorKind.RightBottom;
		this.sizeField.DropDownItems = (List<string>)componentResourceManager.GetObject("aw.unb7");
		this.sizeField.Location = new Point(0, 0);
		this.sizeField.Margin = new Padding(0, 6, 0, 0);
		this.sizeField.MinimumValue = new decimal(new int[]
		{
			50,
			0,
			0,
			0
		});
		this.sizeField.Name = "ac";
		this.sizeField.Size = new Size(265, 30);
		this.sizeField.TabIndex = 0;
		this.sizeField.Text = "Size:";
		this.sizeField.AddClickListener(new EventHandler(this.OnSettingChanged));
		this.layoutTable.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom);
		this.layoutTable.BackColor = Color.Transparent;
		this.layoutTable.ColumnCount = 2;
		this.layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.layoutTable.Controls.Add(this.showWelcomePageCheck, 0, 0);
		this.layoutTable.Controls.Add(this.displayLabel, 0, 1);
		this.layoutTable.Controls.Add(this.pageTypeField, 0, 2);
		this.layoutTable.Controls.Add(this.contentPanel, 0, 3);
		this.layoutTable.Controls.Add(this.languagesPanel, 1, 3);
		this.layoutTable.Location = new Point(0, 0);
		this.layoutTable.Margin = new Padding(20);
		this.layoutTable.MaximumSize = new Size(1068, 2000);
		this.layoutTable.Name = "ap";
		this.layoutTable.RowCount = 4;
		this.layoutTable.RowStyles.Add(new RowStyle());
		this.layoutTable.RowStyles.Add(new RowStyle());
		this.layoutTable.RowStyles.Add(new RowStyle());
		this.layoutTable.RowStyles.Add(new RowStyle());
		this.layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.layoutTable.Size = new Size(912, 577);
		this.layoutTable.TabIndex = 35;
		this.displayLabel.AutoSize = true;
		this.displayLabel.BackColor = Color.Transparent;
		this.layoutTable.SetColumnSpan(this.displayLabel, 2);
		this.displayLabel.Dock = DockStyle.Fill;
		this.displayLabel.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.displayLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.displayLabel.Location = new Point(12, 35);
		this.displayLabel.Margin = new Padding(12, 12, 3, 8);
		this.displayLabel.Name = "ar";
		this.displayLabel.Size = new Size(1013, 17);
		this.displayLabel.TabIndex = 1;
		this.displayLabel.Text = "ar";
		this.pageTypeField.AutoValidate = AutoValidate.Disable;
		this.pageTypeField.IconSide = DynamicFieldControl.FieldState.Vertical;
		this.pageTypeField.FontLabelText = null;
		this.pageTypeField.Dock = DockStyle.Fill;
		this.pageTypeField.Enabled = false;
		this.pageTypeField.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.pageTypeField.ImageList = this.pageTypeImages;
		this.pageTypeField.InputKind = DynamicFieldControl.EditorKind.Right;
		this.pageTypeField.DropDownItems = (List<string>)componentResourceManager.GetObject("aw.unb8");
		this.pageTypeField.Location = new Point(15, 64);
		this.pageTypeField.Margin = new Padding(15, 4, 20, 12);
		this.pageTypeField.Name = "aq";
		this.pageTypeField.Size = new Size(479, 34);
		this.pageTypeField.TabIndex = 2;
		this.pageTypeField.AddClickListener(new EventHandler(this.OnPageTypeChanged));
		this.pageTypeImages.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("jjd.ImageStream");
		this.pageTypeImages.TransparentColor = Color.Transparent;
		this.pageTypeImages.Images.SetKeyName(0, "Checkered");
		this.pageTypeImages.Images.SetKeyName(1, "Random");
		this.pageTypeImages.Images.SetKeyName(2, "ResponsiveImage");
		this.pageTypeImages.Images.SetKeyName(3, "CMS");
		this.resolutionsPanel.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		this.resolutionsPanel.Controls.Add(this.editResolutionButton);
		this.resolutionsPanel.Controls.Add(this.resolutionsSeparator);
		this.resolutionsPanel.Controls.Add(this.newResolutionButton);
		this.resolutionsPanel.Controls.Add(this.setDefaultResolutionButton);
		this.resolutionsPanel.Controls.Add(this.removeResolutionButton);
		this.resolutionsPanel.Controls.Add(this.resolutionsListView);
		this.resolutionsPanel.Enabled = false;
		this.resolutionsPanel.Location = new Point(0, 103);
		this.resolutionsPanel.Margin = new Padding(10);
		this.resolutionsPanel.MaximumSize = new Size(1200, 2000);
		this.resolutionsPanel.Name = "ad";
		this.resolutionsPanel.Size = new Size(1028, 242);
		this.resolutionsPanel.TabIndex = 36;
		this.editResolutionButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
		this.editResolutionButton.BackColor = Color.FromArgb(239, 241, 245);
		this.editResolutionButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.editResolutionButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.editResolutionButton.FlatStyle = FlatStyle.Flat;
		this.editResolutionButton.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.editResolutionButton.ImeMode = ImeMode.NoControl;
		this.editResolutionButton.Location = new Point(897, 167);
		this.editResolutionButton.Margin = new Padding(3, 10, 3, 0);
		this.editResolutionButton.Name = "am";
		this.editResolutionButton.Size = new Size(130, 30);
		this.editResolutionButton.TabIndex = 16;
		this.editResolutionButton.Text = "a9";
		this.editResolutionButton.UseVisualStyleBackColor = false;
		this.editResolutionButton.Click += new EventHandler(this.OnEditResolution);
		this.resolutionsSeparator.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		this.resolutionsSeparator.TextColor = Color.FromArgb(68, 68, 68);
		this.resolutionsSeparator.ImeMode = ImeMode.NoControl;
		this.resolutionsSeparator.Location = new Point(12, 10);
		this.resolutionsSeparator.Name = "ak";
		this.resolutionsSeparator.Size = new Size(1016, 20);
		this.resolutionsSeparator.TabIndex = 15;
		this.resolutionsSeparator.Text = "ak";
		this.resolutionsSeparator.TextAlign = ContentAlignment.MiddleLeft;
		this.newResolutionButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
		this.newResolutionButton.BackColor = Color.FromArgb(239, 241, 245);
		this.newResolutionButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.newResolutionButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.newResolutionButton.FlatStyle = FlatStyle.Flat;
		this.newResolutionButton.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.newResolutionButton.ImeMode = ImeMode.NoControl;
		this.newResolutionButton.Location = new Point(897, 43);
		this.newResolutionButton.Margin = new Padding(15, 3, 3, 3);
		this.newResolutionButton.Name = "ah";
		this.newResolutionButton.Size = new Size(130, 30);
		this.newResolutionButton.TabIndex = 12;
		this.newResolutionButton.Text = "a5";
		this.newResolutionButton.UseVisualStyleBackColor = false;
		this.newResolutionButton.Click += new EventHandler(this.OnNewResolution);
		this.setDefaultResolutionButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
		this.setDefaultResolutionButton.BackColor = Color.FromArgb(239, 241, 245);
		this.setDefaultResolutionButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.setDefaultResolutionButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.setDefaultResolutionButton.FlatStyle = FlatStyle.Flat;
		this.setDefaultResolutionButton.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.setDefaultResolutionButton.ImeMode = ImeMode.NoControl;
		this.setDefaultResolutionButton.Location = new Point(897, 124);
		this.setDefaultResolutionButton.Margin = new Padding(3, 10, 3, 3);
		this.setDefaultResolutionButton.Name = "al";
		this.setDefaultResolutionButton.Size = new Size(130, 30);
		this.setDefaultResolutionButton.TabIndex = 14;
		this.setDefaultResolutionButton.Text = "ax";
		this.setDefaultResolutionButton.UseVisualStyleBackColor = false;
		this.setDefaultResolutionButton.Click += new EventHandler(delegate(object sender, EventArgs e)
		{
			if (this.resolutionsListView.SelectedItems.Count != 1)
			{
				return;
			}
			BreakPoint breakPoint = (BreakPoint)this.resolutionsListView.SelectedItems[0].Tag;
			this.welcomePage.DefaultResolution = breakPoint;
			this.RefreshResolutions();
		});
		this.removeResolutionButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
		this.removeResolutionButton.BackColor = Color.FromArgb(239, 241, 245);
		this.removeResolutionButton.Enabled = false;
		this.removeResolutionButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.removeResolutionButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.removeResolutionButton.FlatStyle = FlatStyle.Flat;
		this.removeResolutionButton.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.removeResolutionButton.ImeMode = ImeMode.NoControl;
		this.removeResolutionButton.Location = new Point(897, 81);
		this.removeResolutionButton.Margin = new Padding(3, 5, 3, 3);
		this.removeResolutionButton.Name = "ai";
		this.removeResolutionButton.Size = new Size(130, 30);
		this.removeResolutionButton.TabIndex = 13;
		this.removeResolutionButton.Text = "a8";
		this.removeResolutionButton.UseVisualStyleBackColor = false;
		this.removeResolutionButton.Click += new EventHandler(this.OnRemoveResolution);
		this.resolutionsListView.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
		this.resolutionsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.resolutionsListView.Columns.AddRange(new ColumnHeader[]
		{
			this.nameColumn,
			this.resolutionColumn,
			this.rangeColumn,
			this.resolutionUrlColumn
		});
		this.resolutionsListView.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.resolutionsListView.FullRowSelect = true;
		this.resolutionsListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		this.resolutionsListView.HideSelection = false;
		this.resolutionsListView.Location = new Point(16, 43);
		this.resolutionsListView.Margin = new Padding(3, 3, 0, 5);
		this.resolutionsListView.MultiSelect = false;
		this.resolutionsListView.Name = "ae";
		this.resolutionsListView.Size = new Size(865, 154);
		this.resolutionsListView.Sorting = SortOrder.Descending;
		this.resolutionsListView.TabIndex = 11;
		this.resolutionsListView.UseCompatibleStateImageBehavior = false;
		this.resolutionsListView.View = System.Windows.Forms.View.Details;
		this.resolutionsListView.SelectedIndexChanged += new EventHandler(this.OnResolutionsSelectionChanged);
		this.resolutionsListView.DoubleClick += new EventHandler(this.OnEditResolution);
		this.nameColumn.Text = "Name";
		this.nameColumn.Width = 79;
		this.resolutionColumn.Text = "Resolution";
		this.resolutionColumn.Width = 135;
		this.rangeColumn.Text = "Range";
		this.rangeColumn.Width = 195;
		this.resolutionUrlColumn.Text = "URL";
		this.resolutionUrlColumn.Width = 203;
		this.scrollPanel.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom);
		this.scrollPanel.AutoScroll = true;
		this.scrollPanel.Controls.Add(this.resolutionsPanel);
		this.scrollPanel.Controls.Add(this.layoutTable);
		this.scrollPanel.Location = new Point(20, 20);
		this.scrollPanel.Margin = new Padding(0);
		this.scrollPanel.Name = "an";
		this.scrollPanel.Size = new Size(1048, 577);
		this.scrollPanel.TabIndex = 37;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(this.scrollPanel);
		base.Name = "jn";
		base.Size = new Size(1068, 597);
		base.Controls.SetChildIndex(this.StatusLabel, 0);
		base.Controls.SetChildIndex(this.Caption, 0);
		base.Controls.SetChildIndex(this.scrollPanel, 0);
		this.languagesPanel.ResumeLayout(false);
		this.responsiveInfoPanel.ResumeLayout(false);
		this.responsiveInfoPanel.PerformLayout();
		this.responsiveInfoTable.ResumeLayout(false);
		this.responsiveInfoTable.PerformLayout();
		((ISupportInitialize)this.errorProvider).EndInit();
		this.contentPanel.ResumeLayout(false);
		this.settingsPanel.ResumeLayout(false);
		this.settingsPanel.PerformLayout();
		this.layoutTable.ResumeLayout(false);
		this.layoutTable.PerformLayout();
		this.resolutionsPanel.ResumeLayout(false);
		this.scrollPanel.ResumeLayout(false);
		this.ResumeLayout(false);
		base.PerformLayout();
	}
}
