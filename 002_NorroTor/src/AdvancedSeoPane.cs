/*
 * Drives a three-tab SEO settings pane (general, titles, local business) and also serves as the
 * item provider for a thumbnail gallery of business images. The constructor builds the controls
 * and wraps _mainPicsCarrousel in a ThumbnailGallery that calls back into the IGridItemOperations
 * members below. MoveNext fills the drop-down item lists and reveals controls the designer created
 * hidden. MovePrevious copies the project's SEO values into the controls, so the indexes it writes
 * point into the item lists that MoveNext appended. The opening-hours list is kept sorted by
 * AddInOrder, and UpdateItemsText shows each day name only on its first row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorroTor.UI;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Settings;
using NorroTor.BL.Project.Settings.Seo;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Core.Helpers.FileBrowser;
using NorroTor.Core.Helpers.ImageOptimizer;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Core.FileCreation.Sources;

/// <summary>
/// Both a settings page and the operations provider for its own image gallery: the gallery asks
/// this instance for items, permissions, thumbnails and tooltips.
/// </summary>
public sealed class AdvancedSeoPane : CustomCodeFacadeProvider, IGridItemOperations<SimpleImage>
{
	
	#region Nested Types
	#endregion
	
	#region Fields
	
	/// <summary>
	/// Static, so it is shared by every instance of the pane. It stays Empty until ValidateRequest
	/// stores the gallery's current thumbnail size, and the next pane built then reopens at that
	/// size.
	/// </summary>
	private static Size _previewSize = Size.Empty;
	
	/// <summary>
	/// Created in the constructor around _mainPicsCarrousel, with this instance as its operations
	/// provider; MovePrevious attaches it back to the control.
	/// </summary>
	private ThumbnailGallery<SimpleImage> _csLogos;
	
	private IContainer components;
	
	private ImageButton _tabTitles;
	private ImageButton _tabGeneral;
	private ImageButton _tabBusiness;
	
	private TableLayoutPanel _tlpGeneral;
	private UnderlineLabel _lblGZipDesc;
	private ActionLabel cBosOptimizeLoadSpeed;
	private UnderlineLabel _lblMinifyDesc;
	private ActionLabel cBosMinifyFiles;
	private SeparatorLabel _sepOptimization;
	private ActionLabel _cBosCreateRobotsTXT;
	private ActionLabel _cBosCreateSitemap;
	private UnderlineLabel _lblSitemapDesc;
	private UnderlineLabel _lblRobotsDesc;
	private DynamicFieldControl _txBoxRobotsTXT;
	private SeparatorLabel _sepRobots;
	private UnderlineLabel _toolTipDesc2;
	private Panel _pnlOptLevel;
	private ActionLabel chbConvertWebP;
	private UnderlineLabel _noOptLabel;
	private UnderlineLabel _lightLabel;
	private TrackBar trackBarOptLevel;
	private UnderlineLabel _heavyLabel;
	private UnderlineLabel _mediumLabel;
	private UnderlineLabel _optLevelLabel;
	private ToolTip _toolTipHelp;
	
	private TableLayoutPanel _tlpTitles;
	private SeparatorLabel _sepHnTags;
	private SeparatorLabel _sepTitleFormat;
	private ActionLabel chbSetHTagsForHeadings;
	private DynamicFieldControl _jokerBoxEx4;
	private DynamicFieldControl _expTBoxEx1;
	private UnderlineLabel _toolTipDesc1;
	private TableLayoutPanel _tlpTitleFormat;
	private UnderlineLabel _lblPageTitle;
	private UnderlineLabel _lblPostTitle;
	private DynamicFieldControl _jokerBoxEx5;
	private DynamicFieldControl _jokerBoxEx3;
	private DynamicFieldControl _jokerBoxEx1;
	private DynamicFieldControl _comboBoxEx2;
	private DynamicFieldControl _comboBoxEx1;
	private DynamicFieldControl _jokerBoxEx2;
	private DynamicFieldControl _cboSeparator2;
	private DynamicFieldControl _cboSeparator3;
	
	private TableLayoutPanel _tlpBusiness;
	private TableLayoutPanel _lblAdvdbox;
	private DynamicFieldControl _txtName;
	private DynamicFieldControl _txtRegion;
	private DynamicFieldControl _txtPostalCode;
	private DynamicFieldControl _txtCountry;
	private DynamicFieldControl _txtLocality;
	private DynamicFieldControl _txtAdvdSeoSNumber;
	private DynamicFieldControl _attachmentPropControl4;
	private SeparatorLabel _sepBusinessData;
	private DynamicFieldControl _txtPhone;
	private ActionLabel _cboAddMoreDataType;
	private UnderlineLabel _lblRichDataDesc;
	private Panel _pnlMorebox;
	private SeparatorLabel _sepLogos;
	private DynamicFieldControl _txtMail;
	private UnderlineLabel _lblLogos;
	private GalleryControl _mainPicsCarrousel;
	private ToolTip _tipControl;
	private RoundedButton _btAddRange;
	private ListView _lvHoursRanges;
	private ColumnHeader _colDay;
	private ColumnHeader _colHours;
	private RoundedButton _btEditRange;
	private RoundedButton _btDelRange;
	private ActionLabel _cBosOpeningHours;
	private ErrorProvider _errorProvider;
	
	#endregion
	
	#region Constructors
	
	/// <summary>
	/// InitializeComponent has to run first, because every control field used below, including
	/// _mainPicsCarrousel, is only created there.
	/// </summary>
	public AdvancedSeoPane()
	{
		// Important tout d'abord !
		InitializeComponent();
		
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998684320));
		StatusLabel.Text = String.Empty;
		
		// Set new Carrousel control
		_csLogos = new ThumbnailGallery<SimpleImage>(_mainPicsCarrousel, this, this.ParentForm)
		{

		};
		// On the first pane of a session _previewSize is Empty, so the gallery's small size is
		// used; after a ValidateRequest the stored size wins.
		_csLogos.SetCustomSize(_previewSize.IsEmpty ? _csLogos.GetSmallSize() : _previewSize);
	}
	
	#endregion
	
	#region Private and Protected Methods
	
	public override PaneEnum GetActivePane()
	{
		return PaneEnum.AdvancedSEO;
	}
	
	/// <summary>
	/// Marks the project as a draft, sets the two help tooltips, appends the localized choices to
	/// the title-format and heading combo boxes, then makes visible the controls the designer left
	/// hidden.
	/// </summary>
	public override void MoveNext()
	{
		base.MoveNext();
		
		SetIsDraft(true);
		
		// Each help tooltip is a translated format string with one resolved argument inserted.
		_toolTipHelp.SetToolTip(_toolTipDesc1, string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998686903)), StringResolver.GetString(1998684333)));
		
		_toolTipHelp.SetToolTip(_toolTipDesc2, string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998686903)), StringResolver.GetString(1998700365)));
		
		_sepTitleFormat.Visible = _tlpTitleFormat.Visible = true;
		
		// Add tags names
		_jokerBoxEx2.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998700385)));
		_jokerBoxEx2.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998700415)));
		_comboBoxEx1.DropDownItems.AddRange(new[] {StringResolver.GetString(1998650990), StringResolver.GetString(1998640923), StringResolver.GetString(1998636572), StringResolver.GetString(1998642925), StringResolver.GetString(1998635487), StringResolver.GetString(1998700312), StringResolver.GetString(1998628959), StringResolver.GetString(1998636403), StringResolver.GetString(1998637093), StringResolver.GetString(1998700321), StringResolver.GetString(1998636594)});
		_comboBoxEx2.DropDownItems.Add(string.Empty);
		// Gives _comboBoxEx2 a leading empty entry followed by the items _jokerBoxEx2 holds at
		// this point, so _jokerBoxEx2 has to be filled first.
		_comboBoxEx2.DropDownItems.AddRange(_jokerBoxEx2.DropDownItems);
		_jokerBoxEx1.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998700385)));
		_jokerBoxEx1.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998700329)));
		_jokerBoxEx1.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998700415)));
		_jokerBoxEx1.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998700487)));
		_cboSeparator2.DropDownItems.AddRange(_comboBoxEx1.DropDownItems);
		_jokerBoxEx3.DropDownItems.Add(string.Empty);
		_jokerBoxEx3.DropDownItems.AddRange(_jokerBoxEx1.DropDownItems);
		_cboSeparator3.DropDownItems.AddRange(_comboBoxEx1.DropDownItems);
		_jokerBoxEx5.DropDownItems.AddRange(_jokerBoxEx3.DropDownItems);
		
		_sepHnTags.Visible = _jokerBoxEx4.Visible = chbSetHTagsForHeadings.Visible = true;
		
		cBosOptimizeLoadSpeed.Visible = _lblGZipDesc.Visible = true;
		_lblMinifyDesc.Visible = cBosMinifyFiles.Visible = true;
		_sepOptimization.Visible = _pnlOptLevel.Visible = chbConvertWebP.Visible = true;
		_toolTipDesc2.Visible = _txBoxRobotsTXT.Visible = true;
		_sepRobots.Visible = _cBosCreateRobotsTXT.Visible = _lblRobotsDesc.Visible = true;
		
		_jokerBoxEx4.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998700513)));
		_jokerBoxEx4.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998700422)));
		_jokerBoxEx4.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998700449)));
	}
	
	/// <summary>
	/// Saves the gallery's thumbnail size into the static field before validation, whatever the
	/// base result, so the next instance starts at the same size.
	/// </summary>
	public override bool ValidateRequest(PaneManager.PaneNavigation navigation)
	{
		_previewSize = _csLogos.GetCustomSize();
		return base.ValidateRequest(navigation);
	}
	
	/// <summary>
	/// Reads GetValue().AdvSeo and its LocalBusiness data and writes each value into its control,
	/// then rebuilds the opening-hours rows.
	/// </summary>
	public override void MovePrevious()
	{
		base.MovePrevious();
		
		InfoAdvSeo infoSeo = GetValue().AdvSeo;
		LocalBusinessData infoLBusiness = infoSeo.LocalBusiness;
		
		_mainPicsCarrousel.Attach(_csLogos);
		_cBosCreateSitemap.Checked = infoSeo.CreateSitemap;
		// Enum values become combo indexes by arithmetic. PageTitle1 maps through (v-1)/2 with
		// integer division, so 1 gives 0, 3 gives 1 and 4 also gives 1. PostTitle1 maps through
		// v-1, and the separators and later parts are cast directly.
		TitleTagFormat titleTagFormat = infoSeo.TitleTagFormat;
		
		// Loads format of page title
		_jokerBoxEx2.DropDownIndex = ((int) titleTagFormat.PageTitle1 - 1) / 2;
		_comboBoxEx1.DropDownIndex = (int) titleTagFormat.PageSeparator;
		// Shows the obsolete option as its replacement
		_comboBoxEx2.DropDownIndex = titleTagFormat.PageTitle2 == TitleFormatValue.TitleInit2 ? 2 : (int) titleTagFormat.PageTitle2;
		
		// Loads format of post title
		_jokerBoxEx1.DropDownIndex = (int) titleTagFormat.PostTitle1 - 1;
		_cboSeparator2.DropDownIndex = (int) titleTagFormat.PostSeparator1;
		_jokerBoxEx3.DropDownIndex = (int) titleTagFormat.PostTitle2;
		_cboSeparator3.DropDownIndex = (int) titleTagFormat.PostSeparator2;
		_jokerBoxEx5.DropDownIndex = (int) titleTagFormat.PostTitle3;
		// Loads images optimization level
		trackBarOptLevel.Value = GetControlValueFromOptLevel(GetValue().AdvSeo.ImageOptimizationLevel);
		
		// Loads WebP conversion option
		chbConvertWebP.Checked = GetValue().AdvSeo.ConvertImagesToWebP;
		
		// Loads minification option
		cBosMinifyFiles.Checked = GetValue().AdvSeo.MinifyContent;
		
		// Loads gzip compression option
		cBosOptimizeLoadSpeed.Checked = GetValue().AdvSeo.EnableGZip;
		
		// Loads order of Hn tags
		_jokerBoxEx4.DropDownIndex = GetControlValueFromHnTagsOrder(GetValue().Headings);
		
		// Loads automatic Hn tags option
		chbSetHTagsForHeadings.Checked = GetValue().SetHTagsForHeadings;
		
		// Loads webmaster tools code
		_expTBoxEx1.RawText = infoSeo.WebmasterToolsCode;
		
		// Loads robots.txt option
		_cBosCreateRobotsTXT.Checked = infoSeo.CreateRobotsTXT;
		
		// Loads robots.txt code
		_txBoxRobotsTXT.RawText = infoSeo.RobotsTXT;
		
		// Loads addional data types option
		_cboAddMoreDataType.Checked = infoSeo.EnableRichDataTypes;
		
		// set local business controls
		_attachmentPropControl4.SelectedSource = ProjectProvider.Project.Sources.GetSourceByRef(infoLBusiness.Logo.Source.SourceId);
		// Business text fields take the raw stored strings, so null or empty values go straight
		// into the controls.
		_txtName.RawText = infoLBusiness.Name;
		_txtAdvdSeoSNumber.RawText = infoLBusiness.Address;
		_txtLocality.RawText = infoLBusiness.Locality;
		_txtRegion.RawText = infoLBusiness.Region;
		_txtPostalCode.RawText = infoLBusiness.PostalCode;
		_txtCountry.RawText = infoLBusiness.Country;
		_txtMail.RawText = infoLBusiness.Email;
		_txtPhone.RawText = infoLBusiness.Telephone;
		
		_cBosOpeningHours.Checked = infoLBusiness.OpeningHours.Enabled;
		
		// BeginUpdate/EndUpdate batch the additions into one redraw. Rows are appended in the
		// order GetRanges returns them, not through AddInOrder.
		int ihours;
		List<OpeningHoursRange> ranges = infoLBusiness.OpeningHours.GetRanges();
		_lvHoursRanges.BeginUpdate();
		for (ihours=0 ; ihours < ranges.Count ; ihours++)
		{
			ListViewItem item = BuildItem(ranges[ihours]);
			_lvHoursRanges.Items.Add(item);
		}
		_lvHoursRanges.EndUpdate();
		
		// Blanks the day name on consecutive rows of the same day, so the list reads as grouped by
		// day.
		UpdateItemsText();
	}
	
	/// <summary>
	/// Both neighbour panes are Settings, so navigating either way from this pane returns there.
	/// </summary>
	public override PaneEnum GetPreviousPane()
	{
		return PaneEnum.Settings;
	}
	
	public override PaneEnum GetNextPane()
	{
		return PaneEnum.Settings;
	}

	/// <summary>
	/// Shared by the two help icons. The sender picks which resolved URL is opened, and clicks from
	/// any other control are ignored.
	/// </summary>
	private void _btInteractiveLabel_ClickHandler(object sender, EventArgs e)
	{
		if (sender.Equals(_toolTipDesc1))
			ImageHelpers.OpenUrl(StringResolver.GetString(1998700101));
		else if (sender.Equals(_toolTipDesc2))
			ImageHelpers.OpenUrl(StringResolver.GetString(1998700140));
	}
	
	#region Hn tags order
	
	/// <summary>
	/// Maps the heading hierarchy to combo index 0, 1 or 2. The value is read from
	/// GetValue().Headings; the order argument only appears in the exception text thrown for any
	/// other value.
	/// </summary>
	private int GetControlValueFromHnTagsOrder(HeadingHierarchy order)
	{
		if (this.GetValue().Headings == HeadingHierarchy.OneHOneSection)
			return 0;
		else if (this.GetValue().Headings == HeadingHierarchy.OneHPerPageSection)
			return 1;
		else if (this.GetValue().Headings == HeadingHierarchy.SectionByPage)
			return 2;
		else
			throw new ArgumentException("Unknown Hn tags order: "+order.ToString()+". Do you forgot to update this function ?", "GetControlValueFromHnTagsOrder");
	}
	
	#endregion
	
	#region robots.txt
	
	/// <summary>
	/// The robots.txt text box is editable only while its checkbox is checked. It is wired through
	/// AddClickListener, and the designer starts it disabled.
	/// </summary>
	private void Robots_Txt_CheckedChanged(object sender, EventArgs e)
	{
		this._txBoxRobotsTXT.Enabled = _cBosCreateRobotsTXT.Checked;
	}
	#endregion
	
	#region Images optimization level
	/// <summary>
	/// Runs on the panel's Resize to keep the labels under the track bar ticks. With Left 0 and
	/// Width 440, (440-10)/3 = 143, so _heavyLabel (width 158) goes to 7+143-79 = 71. _mediumLabel
	/// (width 152) goes to 3+286-76 = 213, and _lightLabel (width 161) is right-aligned at 440-161
	/// = 279.
	/// </summary>
	private void OptLevelLabelsPosition(object sender, EventArgs e)
	{
		_heavyLabel.Left = trackBarOptLevel.Left + 7 + (trackBarOptLevel.Width - 10)/3 - _heavyLabel.Width/2;
		_mediumLabel.Left = trackBarOptLevel.Left + 3 + (trackBarOptLevel.Width - 10)*2/3 - _mediumLabel.Width/2;
		_lightLabel.Left = trackBarOptLevel.Left + trackBarOptLevel.Width - _lightLabel.Width;
	}

	/// <summary>
	/// Turns the stored level into a track bar position from 0 to 3, matching the designer's
	/// Maximum of 3. Any level not listed gives 0.
	/// </summary>
	private int GetControlValueFromOptLevel(OptimizationLevel level)
	{
		switch (level)
		{
			case OptimizationLevel.Light:
				return 1;
			case OptimizationLevel.Medium:
				return 2;
			case OptimizationLevel.Heavy:
				return 3;
			default:
				return 0;
		}
	}
	#endregion

	#region Rich data types

	/// <summary>
	/// The business-data table and the opening-hours/logos panel are enabled together, only while
	/// the rich data checkbox is checked. Both start disabled in the designer.
	/// </summary>
	private void OnAdvAddTypeValueChange(object sender, EventArgs e)
	{
		_lblAdvdbox.Enabled = _pnlMorebox.Enabled = _cboAddMoreDataType.Checked;
	}
	#endregion
	
	/// <summary>
	/// Returns null for any gallery other than _mainPicsCarrousel. Otherwise it returns a new list
	/// holding the stored image objects.
	/// </summary>
	public List<SimpleImage> GetItems(GalleryControl sender)
	{
		if (!Object.Equals(sender, _mainPicsCarrousel))
			return null;
		
		return GetImages();
	}
	
	/// <summary>
	/// Builds a fresh list, so adding to or removing from the result leaves LocalBusiness.Images
	/// unchanged; the SimpleImage objects themselves are shared.
	/// </summary>
	private List<SimpleImage> GetImages()
	{
		List<SimpleImage> images = new List<SimpleImage>();
		
		foreach (SimpleImage picture in GetValue().AdvSeo.LocalBusiness.Images)
		{
			images.Add(picture);
		}
		return images;
	}
	
	/// <summary>
	/// Both binding hooks return without doing anything, so the gallery receives no key or
	/// appearance handlers from this pane.
	/// </summary>
	public void BindKeyHandler(GalleryControl sender, System.Action<KeyEventArgs> keyHandler)
	{
		return; //Method dos not used in this context
	}
	
	public void BindEventHandler(GalleryControl sender, System.Action<EventArgs> appereanceHandler)
	{
		return; //Method dos not used in this context
	}

	#region Item permissions
	/// <summary>
	/// Every Can... permission in this region returns false, for the gallery and for single items
	/// alike.
	/// </summary>
	public bool CanAdd(GalleryControl sender)
	{
		return false;
	}
	
	public bool CanEditSection(GalleryControl sender)
	{
		return false;
	}
	
	public bool CanRemove(GalleryControl sender)
	{
		return false;
	}
	
	public bool CanReorder(GalleryControl sender)
	{
		return false;
	}
	
	public bool CanClone(GalleryControl sender)
	{
		return false;
	}
	
	public bool CanMoveDown(SimpleImage item)
	{
		return false;
	}
	
	public bool CanDelete(SimpleImage item)
	{
		return false;
	}
	
	public bool CanCopy(SimpleImage item)
	{
		return false;
	}
	
	public bool CanMoveUp(SimpleImage item)
	{
		return false;
	}
			
	public bool CanPaste(SimpleImage item)
	{
		return false;
	}
	
	/// <summary>
	/// Loads the file at the source's real path, scaled to maxDisplaySize, and ignores the other
	/// two sizes. Any exception falls through to a built-in fallback bitmap.
	/// </summary>
	public Image RenderThumbnail(SimpleImage item, Size previewSize, Size itemSize, Size maxDisplaySize)
	{
		try
		{
			return ImageHelpers.LoadImageWithFallback(item.Source.RealPath, Path.GetExtension(item.Source.FileName), maxDisplaySize);
		}
		catch{}
		return ImageResources.GetBitmap196();
	}
	
	public bool IsVisible(SimpleImage item)
	{
		return false;
	}

	/// <summary>
	/// An image counts as selected only when it has accessibility properties and they are not
	/// empty.
	/// </summary>
	public bool IsSelected(SimpleImage item)
	{
		return item.AccessibilityProps != null && !item.AccessibilityProps.IsEmpty();
	}
	
	public bool IsExpanded(SimpleImage item)
	{
		return false;
	}
	
	public bool IsLocked(SimpleImage item)
	{
		return false;
	}
	
	public bool IsMarked(SimpleImage item)
	{
		return false;
	}
	
	#endregion
	
	/// <summary>
	/// The tooltip shows the file name only, without its folder; DetachFromControl clears it by
	/// setting null.
	/// </summary>
	public void AttachToControl(Control picture, SimpleImage item)
	{
		_tipControl.SetToolTip(picture, Path.GetFileName(item.Source.FileName));
	}
	
	public void DetachFromControl(Control picture)
	{
		_tipControl.SetToolTip(picture, null);
	}
	
	/// <summary>
	/// Editable only when the image's source is found in the current project and its original path
	/// does not start with the library path. A missing project, source list or source gives false
	/// through the null-conditional chain.
	/// </summary>
	public bool IsEditable(SimpleImage item)
	{
		Source source = BLManager.GetInstance().CurrentProject?.Sources?.GetSourceByRef(item.Source.SourceId);
		return source != null && !source.OriginalPath.StartsWith(SourcesManager.LibraryPath());
	}

	public Source GetSource(SimpleImage img)
	{
		return BLManager.GetInstance().CurrentProject.Sources.GetSourceByRef(img?.Source.SourceId);
	}

	/// <summary>
	/// Opens the file browser with three resolved names excluded and turns each returned entry into
	/// a new SimpleImage. A cancelled dialog gives an empty list, and another gallery gives null.
	/// </summary>
	public List<SimpleImage> GetItemsFiltered(GalleryControl sender, bool isNotBackground)
	{
		if (!Object.Equals(sender, _mainPicsCarrousel))
			return null;
		
		SimpleImage selectedPicture;
		int index;
		List<SimpleImage> itemImages = new List<SimpleImage>();
		List<string> excludefileNames = new List<string>();
		excludefileNames.Add(StringResolver.GetString(1998635506));
		excludefileNames.Add(StringResolver.GetString(1998598088));
		excludefileNames.Add(StringResolver.GetString(1998597949));
		
		// isNotBackground true browses the WebSiteXFiles section; false browses FrontGround.
		List<FileBrowserSection> sections = new List<FileBrowserSection>() { isNotBackground ? FileBrowserSection.WebSiteXFiles : FileBrowserSection.FrontGround };
		var browserSelectionForm = FileBrowserForm.CreateDialog(excludefileNames, sections, true, null);
		if (browserSelectionForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
		{
			for (index = 0; index < browserSelectionForm.GetResults().Count; index++)
			{
				selectedPicture = new SimpleImage();
				
				// Entries that are source IDs get a clone of the matching source container, which
				// is null if the manager or the container is missing. Any other entry is treated
				// as a file path.
				if (Source.IsSourceID(browserSelectionForm.GetResults()[index]))
				{
					selectedPicture.Source = SourcesManagerProvider.SourcesManager?.GetSourceContainer(browserSelectionForm.GetResults()[index])?.Clone();
				}
				else
				{
					// Writes the path into the Source the new SimpleImage already holds rather
					// than replacing it.
					selectedPicture.Source.FilePath = browserSelectionForm.GetResults()[index];
				}
				
				itemImages.Add(selectedPicture);
			}
		}
		
		return itemImages;
	}
	
	/// <summary>
	/// Removes each listed image from the stored business images and reports true; for any other
	/// gallery nothing is changed and false is returned.
	/// </summary>
	public bool TryReorder(GalleryControl sender, List<SimpleImage> imagesToDelete)
	{
		if (!Object.Equals(sender, _mainPicsCarrousel))
			return false;
		
		foreach (var itemToBeDeleted in imagesToDelete) {
			GetValue().AdvSeo.LocalBusiness.Images.Remove(itemToBeDeleted);
		}
		return true;
	}
	
	/// <summary>
	/// This pane adds no tool strip items. The members in the next region return null, Empty or
	/// empty strings, or ignore their input.
	/// </summary>
	public List<ToolStripItem> GetToolStripItems(GalleryControl mainPicsCarrousel)
	{
		return null;
	}
	#region IGridItemOperations implementation
	
	public Image GetImagePreview(SimpleImage item)
	{
		return null;
	}
	
	public Transition GetTransition(SimpleImage img)
	{
		return null;
	}
	
	public Size GetDefaultImageSize()
	{
		return Size.Empty;
	}
	
	public void SetTransition(SimpleImage img, Transition transition, bool isTransition)
	{
	}
	
	public AccessibilityProperties GetAccessibility(SimpleImage img)
	{
		return img.AccessibilityProps;
	}
	
	/// <summary>
	/// Assigns only when the new properties differ from the current ones by Object.Equals.
	/// </summary>
	public void SetAccessibility(SimpleImage img, AccessibilityProperties accessibilityProps)
	{
		if (!Object.Equals(img.AccessibilityProps, accessibilityProps))
			img.AccessibilityProps = accessibilityProps;
	}
	
	public string GetAltText(SimpleImage img)
    {
        return String.Empty;
    }
    
	public string GetImageAltText(SimpleImage img)
	{
		return String.Empty;
	}
	
	public string GetImageCaption(SimpleImage img)
	{
		return String.Empty;
	}
	
	public void SetAltText(SimpleImage img, string value)
	{
	}
	
	public NorroTor.BL.Project.Common.InfoLink.InfoLink GetInfoLink(SimpleImage img)
	{
		return null;
	}
	
	public void SetInfoLink(SimpleImage img, NorroTor.BL.Project.Common.InfoLink.InfoLink value)
	{
	}
	
	public ImageEditorProperties GetImageEditorProperties(SimpleImage img)
	{
		return null;
	}
	
	public void SetImageEditorProperties(SimpleImage img, ImageEditorProperties imageEditorProps)
	{

	}
	#endregion IGridItemOperations implementation
	
	/// <summary>
	/// Enables the list and all three buttons together with the checkbox, even with no row
	/// selected; OnRangeSelectionChange narrows Edit and Delete once the selection changes.
	/// </summary>
	private void ManageOpeningHours(object sender, EventArgs e)
	{
		_lvHoursRanges.Enabled = _btAddRange.Enabled = _btDelRange.Enabled = _btEditRange.Enabled = _cBosOpeningHours.Checked;
	}
	
	/// <summary>
	/// Edit and Delete need a selected row; the list is single-select, so at most one row counts.
	/// </summary>
	private void OnRangeSelectionChange(object sender, EventArgs e)
	{
		_btEditRange.Enabled = _lvHoursRanges.SelectedItems.Count > 0;
		_btDelRange.Enabled = _lvHoursRanges.SelectedItems.Count > 0;
	}
	
	/// <summary>
	/// Prefills the dialog with the selected day (0 when unclear) and 00:00 to 00:00, and inserts
	/// the result in sorted position on OK. Focus, row labels and disposal happen whether or not
	/// the dialog was accepted.
	/// </summary>
	private void AddHoursRange(object sender, EventArgs e)
	{
		var form = new OpeningHoursForm();
		
		form.SetRange(new OpeningHoursRange(GetDayOfSelectedItems(), 0, 0, 0, 0));
		if (form.ShowDialog(this) == DialogResult.OK)
		{
			AddInOrder(form.GetRange());
		}
		_lvHoursRanges.Select();
		UpdateItemsText();
		
		form.Dispose();
	}
	
	/// <summary>
	/// Removes the selected row, then rebuilds the labels, since the removed row may have been the
	/// one showing the day name.
	/// </summary>
	private void DeleteRange(object sender, EventArgs e)
	{
		if (_lvHoursRanges.SelectedItems.Count == 0)
			return;
		_lvHoursRanges.Items.RemoveAt(_lvHoursRanges.SelectedItems[0].Index);
		UpdateItemsText();
	}
	
	/// <summary>
	/// Also wired to double-click. On OK the old row is removed and the edited range is inserted at
	/// its sorted position, so a changed day or time moves the row; Cancel leaves the list as it
	/// was.
	/// </summary>
	private void EditRange(object sender, EventArgs e)
	{
		if (_lvHoursRanges.SelectedItems.Count == 0)
			return;
		
		var form = new OpeningHoursForm();
		
		form.SetRange(_lvHoursRanges.SelectedItems[0].Tag as OpeningHoursRange);
		if (form.ShowDialog(this) == DialogResult.OK)
		{
			_lvHoursRanges.Items.RemoveAt(_lvHoursRanges.SelectedItems[0].Index);
			AddInOrder(form.GetRange());
		}
		_lvHoursRanges.Select();
		UpdateItemsText();
		
		form.Dispose();
	}

	/// <summary>
	/// Day numbers 0 to 6 give a translated name; any other number gives an empty string, which
	/// UpdateItemsText treats as a missing label.
	/// </summary>
	private string GetDayByNumber(int day)
	{
		switch (day)
		{
			case 0:
				return ControlLocalizer.Translate(StringResolver.GetString(1998700287), StringResolver.GetString(1998700177), false);
			case 1:
				return ControlLocalizer.Translate(StringResolver.GetString(1998700194), StringResolver.GetString(1998700212), false);
			case 2:
				return ControlLocalizer.Translate(StringResolver.GetString(1998699846), StringResolver.GetString(1998699864), false);
			case 3:
				return ControlLocalizer.Translate(StringResolver.GetString(1998699880), StringResolver.GetString(1998699778), false);
			case 4:
				return ControlLocalizer.Translate(StringResolver.GetString(1998699789), StringResolver.GetString(1998699815), false);
			case 5:
				return ControlLocalizer.Translate(StringResolver.GetString(1998699824), StringResolver.GetString(1998699978), false);
			case 6:
				return ControlLocalizer.Translate(StringResolver.GetString(1998699989), StringResolver.GetString(1998700015), false);
			default:
				return String.Empty;
		}
	}
	
	/// <summary>
	/// The first column is the day name and the second is zero-padded times. For example, 9:00 to
	/// 17:30 becomes "09:00 - 17:30". The range is kept in Tag for sorting, editing and rebuilding
	/// labels.
	/// </summary>
	private ListViewItem BuildItem(OpeningHoursRange range)
	{
		var ret = new ListViewItem(GetDayByNumber(range.Day));
		ret.SubItems.Add(range.StartHour.ToString("00") + ":" + range.StartMinute.ToString("00") + " - " + range.EndHour.ToString("00") + ":" + range.EndMinute.ToString("00"));
		ret.Tag = range;
		return ret;
	}
	
	/// <summary>
	/// Linear scan for the first row whose range compares greater than the new one, using
	/// OpeningHoursRange's &gt; operator. Equal ranges go after existing ones, and Count means
	/// append. This keeps the list sorted only if it already is.
	/// </summary>
	private int GetInsertPos(OpeningHoursRange range)
	{
		int i;
		for (i=0 ; i < _lvHoursRanges.Items.Count ; i++)
		{
			if ((_lvHoursRanges.Items[i].Tag as OpeningHoursRange) > range)
				return i;
		}
		return _lvHoursRanges.Items.Count;
	}
	
	/// <summary>
	/// Rows with an empty label get their day name back from Tag, so repeated calls after inserts
	/// or deletes stay consistent. last holds the full name even when the row shows blank. For
	/// example, day 1 09-12, day 1 14-18, day 2 shows the name, blank, name.
	/// </summary>
	private void UpdateItemsText()
	{
		string last = string.Empty;
		foreach (ListViewItem item in _lvHoursRanges.Items)
		{
			var text = item.Text;
			if (string.IsNullOrEmpty(text))
			{
				var range = (OpeningHoursRange) item.Tag;
				text = GetDayByNumber(range.Day);
			}
			
			if (last.Equals(text))
				item.Text = string.Empty;
			else
				item.Text = text;
			
			last = text;
		}
	}
	
	/// <summary>
	/// The new row is selected so the user sees where it landed; the callers then refocus the list.
	/// </summary>
	private void AddInOrder(OpeningHoursRange range)
	{
		ListViewItem item = BuildItem(range);
		int pos = GetInsertPos(range);
		
		_lvHoursRanges.Items.Insert(pos, item);
		item.Selected = true;
	}
	
	/// <summary>
	/// Returns the day shared by every selected row. It returns 0 when nothing is selected or the
	/// days differ, which is the same as day 0 itself.
	/// </summary>
	private int GetDayOfSelectedItems()
	{
		if (_lvHoursRanges.SelectedItems.Count > 0)
		{
			var day = (_lvHoursRanges.SelectedItems[0].Tag as OpeningHoursRange).Day;
			for (int i = 1; i < _lvHoursRanges.SelectedItems.Count; i++)
			{
				if (day != (_lvHoursRanges.SelectedItems[i].Tag as OpeningHoursRange).Day)
					return 0;
			}
			return day;
		}
		else
		{
			return 0;
		}
	}
	
	/// <summary>
	/// Disposes the designer's component container, which owns the tooltips, error provider and
	/// labels created with it.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	#endregion
	
	#region Component Designer generated code
	
	/// <summary>
	/// Designer layout. Many controls start hidden or disabled: MoveNext shows them, and the
	/// checkbox handlers enable them. Each tab button shows its LinkedPanel, with the general tab
	/// checked at start.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(AdvancedSeoPane));
		_tabTitles = new ImageButton();
		_tlpTitles = new TableLayoutPanel();
		_sepHnTags = new SeparatorLabel();
		_sepTitleFormat = new SeparatorLabel();
		chbSetHTagsForHeadings = new ActionLabel();
		_jokerBoxEx4 = new DynamicFieldControl();
		_expTBoxEx1 = new DynamicFieldControl();
		_toolTipDesc1 = new UnderlineLabel(components);
		_tlpTitleFormat = new TableLayoutPanel();
		_lblPageTitle = new UnderlineLabel(components);
		_lblPostTitle = new UnderlineLabel(components);
		_jokerBoxEx5 = new DynamicFieldControl();
		_jokerBoxEx3 = new DynamicFieldControl();
		_jokerBoxEx1 = new DynamicFieldControl();
		_comboBoxEx2 = new DynamicFieldControl();
		_comboBoxEx1 = new DynamicFieldControl();
		_jokerBoxEx2 = new DynamicFieldControl();
		_cboSeparator2 = new DynamicFieldControl();
		_cboSeparator3 = new DynamicFieldControl();
		_tabGeneral = new ImageButton();
		_tlpGeneral = new TableLayoutPanel();
		_lblGZipDesc = new UnderlineLabel(components);
		cBosOptimizeLoadSpeed = new ActionLabel();
		_lblMinifyDesc = new UnderlineLabel(components);
		cBosMinifyFiles = new ActionLabel();
		_sepOptimization = new SeparatorLabel();
		_cBosCreateRobotsTXT = new ActionLabel();
		_cBosCreateSitemap = new ActionLabel();
		_lblSitemapDesc = new UnderlineLabel(components);
		_lblRobotsDesc = new UnderlineLabel(components);
		_txBoxRobotsTXT = new DynamicFieldControl();
		_sepRobots = new SeparatorLabel();
		_toolTipDesc2 = new UnderlineLabel(components);
		_pnlOptLevel = new Panel();
		chbConvertWebP = new ActionLabel();
		_noOptLabel = new UnderlineLabel(components);
		_lightLabel = new UnderlineLabel(components);
		trackBarOptLevel = new TrackBar();
		_heavyLabel = new UnderlineLabel(components);
		_mediumLabel = new UnderlineLabel(components);
		_optLevelLabel = new UnderlineLabel(components);
		_tabBusiness = new ImageButton();
		_tlpBusiness = new TableLayoutPanel();
		_lblAdvdbox = new TableLayoutPanel();
		_txtMail = new DynamicFieldControl();
		_txtName = new DynamicFieldControl();
		_txtRegion = new DynamicFieldControl();
		_txtPostalCode = new DynamicFieldControl();
		_txtCountry = new DynamicFieldControl();
		_txtLocality = new DynamicFieldControl();
		_txtAdvdSeoSNumber = new DynamicFieldControl();
		_attachmentPropControl4 = new DynamicFieldControl();
		_sepBusinessData = new SeparatorLabel();
		_txtPhone = new DynamicFieldControl();
		_cboAddMoreDataType = new ActionLabel();
		_lblRichDataDesc = new UnderlineLabel(components);
		_pnlMorebox = new Panel();
		_btAddRange = new RoundedButton();
		_lvHoursRanges = new ListView();
		_colDay = new ColumnHeader();
		_colHours = new ColumnHeader();
		_btEditRange = new RoundedButton();
		_btDelRange = new RoundedButton();
		_cBosOpeningHours = new ActionLabel();
		_lblLogos = new UnderlineLabel(components);
		_mainPicsCarrousel = new GalleryControl();
		_tipControl = new ToolTip(components);
		_sepLogos = new SeparatorLabel();
		_toolTipHelp = new ToolTip(components);
		_errorProvider = new ErrorProvider(components);
		_tlpTitles.SuspendLayout();
		_tlpTitleFormat.SuspendLayout();
		_tlpGeneral.SuspendLayout();
		_pnlOptLevel.SuspendLayout();
		((ISupportInitialize)trackBarOptLevel).BeginInit();
		_tlpBusiness.SuspendLayout();
		_lblAdvdbox.SuspendLayout();
		_pnlMorebox.SuspendLayout();
		((ISupportInitialize)_errorProvider).BeginInit();
		this.SuspendLayout();
		// 
		// Caption
		// 
		Caption.Location = new Point(958, 12);
		// 
		// StatusLabel
		// 
		StatusLabel.Location = new Point(958, 29);
		// 
		// _tabTitles
		// 
		_tabTitles.BackColor = Color.White;
		_tabTitles.BackgroundImage = ImageResources.GetBitmap025();
		_tabTitles.BackgroundImageLayout = ImageLayout.Stretch;
		_tabTitles.BoldWhenChecked = true;
		_tabTitles.CausesValidation = false;
		_tabTitles.Cursor = Cursors.Hand;
		_tabTitles.Font = new Font(StringResolver.GetString(1998642436), 9F);
		_tabTitles.ForeColor = Color.FromArgb(55, 71, 79);
		_tabTitles.NormalForeColor = Color.FromArgb(55, 71, 79);
		_tabTitles.NormalImage = ImageResources.GetBitmap025();
		_tabTitles.CheckedImage = ImageResources.GetBitmap026();
		_tabTitles.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_tabTitles.LinkedPanel = _tlpTitles;
		_tabTitles.Location = new Point(330, 0);
		_tabTitles.Margin = new Padding(0);
		_tabTitles.Name = StringResolver.GetString(1998687556);
		_tabTitles.Size = new Size(156, 36);
		_tabTitles.TabIndex = 40;
		_tabTitles.Text = StringResolver.GetString(1998687556);
		_tabTitles.ToolTipText = null;
		// 
		// _tlpTitles
		// 
		_tlpTitles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		_tlpTitles.ColumnCount = 3;
		_tlpTitles.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		_tlpTitles.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		_tlpTitles.ColumnStyles.Add(new ColumnStyle());
		_tlpTitles.Controls.Add(_sepHnTags, 0, 3);
		_tlpTitles.Controls.Add(_sepTitleFormat, 0, 1);
		_tlpTitles.Controls.Add(chbSetHTagsForHeadings, 0, 5);
		_tlpTitles.Controls.Add(_jokerBoxEx4, 0, 4);
		_tlpTitles.Controls.Add(_expTBoxEx1, 0, 0);
		_tlpTitles.Controls.Add(_toolTipDesc1, 2, 0);
		_tlpTitles.Controls.Add(_tlpTitleFormat, 0, 2);
		_tlpTitles.Location = new Point(21, 56);
		_tlpTitles.Margin = new Padding(20);
		_tlpTitles.MaximumSize = new Size(1068, 800);
		_tlpTitles.Name = StringResolver.GetString(1998687572);
		_tlpTitles.RowCount = 6;
		_tlpTitles.RowStyles.Add(new RowStyle());
		_tlpTitles.RowStyles.Add(new RowStyle());
		_tlpTitles.RowStyles.Add(new RowStyle());
		_tlpTitles.RowStyles.Add(new RowStyle());
		_tlpTitles.RowStyles.Add(new RowStyle());
		_tlpTitles.RowStyles.Add(new RowStyle());
		_tlpTitles.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		_tlpTitles.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		_tlpTitles.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		_tlpTitles.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		_tlpTitles.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		_tlpTitles.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		_tlpTitles.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		_tlpTitles.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		_tlpTitles.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		_tlpTitles.Size = new Size(1026, 326);
		_tlpTitles.TabIndex = 194;
		_tlpTitles.Visible = false;
		// 
		// _sepHnTags
		// 
		_tlpTitles.SetColumnSpan(_sepHnTags, 2);
		_sepHnTags.Dock = DockStyle.Top;
		_sepHnTags.TextColor = Color.FromArgb(68, 68, 68);
		_sepHnTags.ImeMode = ImeMode.NoControl;
		_sepHnTags.Location = new Point(0, 190);
		_sepHnTags.LineMargin = new Padding(0, 16, 0, 6);
		_sepHnTags.Name = StringResolver.GetString(1998699905);
		_sepHnTags.Size = new Size(994, 20);
		_sepHnTags.TabIndex = 197;
		_sepHnTags.Text = StringResolver.GetString(1998699905);
		_sepHnTags.TextAlign = ContentAlignment.MiddleLeft;
		_sepHnTags.Visible = false;
		// 
		// _sepTitleFormat
		// 
		_tlpTitles.SetColumnSpan(_sepTitleFormat, 2);
		_sepTitleFormat.Dock = DockStyle.Top;
		_sepTitleFormat.TextColor = Color.FromArgb(68, 68, 68);
		_sepTitleFormat.ImeMode = ImeMode.NoControl;
		_sepTitleFormat.Location = new Point(0, 78);
		_sepTitleFormat.LineMargin = new Padding(0, 16, 0, 6);
		_sepTitleFormat.Name = StringResolver.GetString(1998699926);
		_sepTitleFormat.Size = new Size(994, 20);
		_sepTitleFormat.TabIndex = 195;
		_sepTitleFormat.Text = StringResolver.GetString(1998699926);
		_sepTitleFormat.TextAlign = ContentAlignment.MiddleLeft;
		_sepTitleFormat.Visible = false;
		// 
		// chbSetHTagsForHeadings
		// 
		chbSetHTagsForHeadings.SetScaleMode(AutoScaleMode.Inherit);
		chbSetHTagsForHeadings.AutoSize = true;
		chbSetHTagsForHeadings.BackgroundImageLayout = ImageLayout.None;
		_tlpTitles.SetColumnSpan(chbSetHTagsForHeadings, 2);
		chbSetHTagsForHeadings.Location = new Point(8, 286);
		chbSetHTagsForHeadings.OuterMargin = new Padding(8, 8, 3, 0);
		chbSetHTagsForHeadings.Name = StringResolver.GetString(1998699940);
		chbSetHTagsForHeadings.ContentPadding = new Padding(22, 1, 6, 0);
		chbSetHTagsForHeadings.Size = new Size(204, 21);
		chbSetHTagsForHeadings.TabIndex = 194;
		chbSetHTagsForHeadings.Text = StringResolver.GetString(1998699940);
		chbSetHTagsForHeadings.Visible = false;
		// 
		// _jokerBoxEx4
		// 
		_jokerBoxEx4.AutoValidate = AutoValidate.Disable;
		_jokerBoxEx4.IconSide = DynamicFieldControl.FieldState.LabelAbove;
		_jokerBoxEx4.DefaultWidth = 230;
		_tlpTitles.SetColumnSpan(_jokerBoxEx4, 2);
		_jokerBoxEx4.FontLabelText = null;
		_jokerBoxEx4.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_jokerBoxEx4.InputKind = DynamicFieldControl.EditorKind.ComboBox;
		_jokerBoxEx4.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998699585));
		_jokerBoxEx4.Location = new Point(8, 222);
		_jokerBoxEx4.Margin = new Padding(8, 6, 0, 0);
		_jokerBoxEx4.Name = StringResolver.GetString(1998699612);
		_jokerBoxEx4.DropDownEditable = true;
		_jokerBoxEx4.AutoSelect = false;
		_jokerBoxEx4.Size = new Size(485, 56);
		_jokerBoxEx4.TabIndex = 190;
		_jokerBoxEx4.Text = StringResolver.GetString(1998699633);
		_jokerBoxEx4.Visible = false;
		// 
		// _expTBoxEx1
		// 
		_expTBoxEx1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_expTBoxEx1.AutoValidate = AutoValidate.Disable;
		_expTBoxEx1.IconSide = DynamicFieldControl.FieldState.LabelAbove;
		_expTBoxEx1.DefaultWidth = 220;
		_tlpTitles.SetColumnSpan(_expTBoxEx1, 2);
		_expTBoxEx1.FontLabelText = null;
		_expTBoxEx1.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_expTBoxEx1.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998699530));
		_expTBoxEx1.Location = new Point(8, 6);
		_expTBoxEx1.Margin = new Padding(8, 6, 0, 0);
		_expTBoxEx1.Name = StringResolver.GetString(1998699556);
		_expTBoxEx1.AutoSelect = false;
		_expTBoxEx1.Size = new Size(986, 56);
		_expTBoxEx1.TabIndex = 187;
		_expTBoxEx1.Text = StringResolver.GetString(1998699580);
		// 
		// _toolTipDesc1
		// 
		_toolTipDesc1.Cursor = Cursors.Hand;
		_toolTipDesc1.Font = new Font(StringResolver.GetString(1998642436), 9.75F);
		_toolTipDesc1.Image = (Image)resources.GetObject(StringResolver.GetString(1998699732));
		_toolTipDesc1.ImeMode = ImeMode.NoControl;
		_toolTipDesc1.Location = new Point(997, 35);
		_toolTipDesc1.Margin = new Padding(3, 35, 3, 0);
		_toolTipDesc1.Name = StringResolver.GetString(1998699757);
		_toolTipDesc1.Size = new Size(25, 21);
		_toolTipDesc1.TabIndex = 181;
		_toolTipDesc1.Click += new EventHandler(_btInteractiveLabel_ClickHandler);
		// 
		// _tlpTitleFormat
		// 
		_tlpTitleFormat.AutoSize = true;
		_tlpTitleFormat.ColumnCount = 6;
		_tlpTitles.SetColumnSpan(_tlpTitleFormat, 2);
		_tlpTitleFormat.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 280F));
		_tlpTitleFormat.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
		_tlpTitleFormat.ColumnStyles.Add(new ColumnStyle());
		_tlpTitleFormat.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
		_tlpTitleFormat.ColumnStyles.Add(new ColumnStyle());
		_tlpTitleFormat.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
		_tlpTitleFormat.Controls.Add(_lblPageTitle, 0, 0);
		_tlpTitleFormat.Controls.Add(_lblPostTitle, 0, 1);
		_tlpTitleFormat.Controls.Add(_jokerBoxEx5, 5, 1);
		_tlpTitleFormat.Controls.Add(_jokerBoxEx3, 3, 1);
		_tlpTitleFormat.Controls.Add(_jokerBoxEx1, 1, 1);
		_tlpTitleFormat.Controls.Add(_comboBoxEx2, 3, 0);
		_tlpTitleFormat.Controls.Add(_comboBoxEx1, 2, 0);
		_tlpTitleFormat.Controls.Add(_jokerBoxEx2, 1, 0);
		_tlpTitleFormat.Controls.Add(_cboSeparator2, 2, 1);
		_tlpTitleFormat.Controls.Add(_cboSeparator3, 4, 1);
		_tlpTitleFormat.Dock = DockStyle.Fill;
		_tlpTitleFormat.Location = new Point(0, 104);
		_tlpTitleFormat.Margin = new Padding(0);
		_tlpTitleFormat.Name = StringResolver.GetString(1998699648);
		_tlpTitleFormat.RowCount = 2;
		_tlpTitleFormat.RowStyles.Add(new RowStyle());
		_tlpTitleFormat.RowStyles.Add(new RowStyle());
		_tlpTitleFormat.Size = new Size(994, 70);
		_tlpTitleFormat.TabIndex = 199;
		_tlpTitleFormat.Visible = false;
		// 
		// _lblPageTitle
		// 
		_lblPageTitle.AutoSize = true;
		_lblPageTitle.Dock = DockStyle.Fill;
		_lblPageTitle.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_lblPageTitle.ForeColor = Color.Black;
		_lblPageTitle.ImeMode = ImeMode.NoControl;
		_lblPageTitle.Location = new Point(8, 4);
		_lblPageTitle.Margin = new Padding(8, 4, 3, 7);
		_lblPageTitle.Name = StringResolver.GetString(1998699672);
		_lblPageTitle.Size = new Size(269, 20);
		_lblPageTitle.TabIndex = 200;
		_lblPageTitle.Text = StringResolver.GetString(1998699672);
		// 
		// _lblPostTitle
		// 
		_lblPostTitle.AutoSize = true;
		_lblPostTitle.Dock = DockStyle.Fill;
		_lblPostTitle.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_lblPostTitle.ForeColor = Color.Black;
		_lblPostTitle.ImeMode = ImeMode.NoControl;
		_lblPostTitle.Location = new Point(8, 43);
		_lblPostTitle.Margin = new Padding(8, 12, 3, 7);
		_lblPostTitle.Name = StringResolver.GetString(1998699700);
		_lblPostTitle.Size = new Size(269, 20);
		_lblPostTitle.TabIndex = 199;
		_lblPostTitle.Text = StringResolver.GetString(1998699700);
		// 
		// _jokerBoxEx5
		// 
		_jokerBoxEx5.AutoValidate = AutoValidate.Disable;
		_jokerBoxEx5.IconSide = DynamicFieldControl.FieldState.NoLabel;
		_jokerBoxEx5.FontLabelText = null;
		_jokerBoxEx5.Dock = DockStyle.Top;
		_jokerBoxEx5.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_jokerBoxEx5.InputKind = DynamicFieldControl.EditorKind.ComboBox;
		_jokerBoxEx5.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998699344));
		_jokerBoxEx5.Location = new Point(796, 39);
		_jokerBoxEx5.Name = StringResolver.GetString(1998699383);
		_jokerBoxEx5.AutoSelect = false;
		_jokerBoxEx5.Size = new Size(198, 30);
		_jokerBoxEx5.TabIndex = 198;
		// 
		// _jokerBoxEx3
		// 
		_jokerBoxEx3.AutoValidate = AutoValidate.Disable;
		_jokerBoxEx3.IconSide = DynamicFieldControl.FieldState.NoLabel;
		_jokerBoxEx3.DefaultWidth = 220;
		_jokerBoxEx3.FontLabelText = null;
		_jokerBoxEx3.Dock = DockStyle.Top;
		_jokerBoxEx3.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_jokerBoxEx3.InputKind = DynamicFieldControl.EditorKind.ComboBox;
		_jokerBoxEx3.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998699280));
		_jokerBoxEx3.Location = new Point(538, 39);
		_jokerBoxEx3.Name = StringResolver.GetString(1998699319);
		_jokerBoxEx3.AutoSelect = false;
		_jokerBoxEx3.Size = new Size(196, 30);
		_jokerBoxEx3.TabIndex = 197;
		// 
		// _jokerBoxEx1
		// 
		_jokerBoxEx1.AutoValidate = AutoValidate.Disable;
		_jokerBoxEx1.IconSide = DynamicFieldControl.FieldState.NoLabel;
		_jokerBoxEx1.FontLabelText = null;
		_jokerBoxEx1.Dock = DockStyle.Top;
		_jokerBoxEx1.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_jokerBoxEx1.InputKind = DynamicFieldControl.EditorKind.ComboBox;
		_jokerBoxEx1.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998699472));
		_jokerBoxEx1.Location = new Point(280, 39);
		_jokerBoxEx1.Name = StringResolver.GetString(1998699511);
		_jokerBoxEx1.AutoSelect = false;
		_jokerBoxEx1.Size = new Size(196, 30);
		_jokerBoxEx1.TabIndex = 196;
		// 
		// _comboBoxEx2
		// 
		_comboBoxEx2.AutoValidate = AutoValidate.Disable;
		_comboBoxEx2.IconSide = DynamicFieldControl.FieldState.NoLabel;
		_comboBoxEx2.FontLabelText = null;
		_comboBoxEx2.Dock = DockStyle.Top;
		_comboBoxEx2.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_comboBoxEx2.InputKind = DynamicFieldControl.EditorKind.ComboBox;
		_comboBoxEx2.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998699408));
		_comboBoxEx2.Location = new Point(538, 0);
		_comboBoxEx2.Margin = new Padding(0);
		_comboBoxEx2.Name = StringResolver.GetString(1998699447);
		_comboBoxEx2.AutoSelect = false;
		_comboBoxEx2.Size = new Size(196, 30);
		_comboBoxEx2.TabIndex = 193;
		// 
		// _comboBoxEx1
		// 
		_comboBoxEx1.AutoValidate = AutoValidate.Disable;
		_comboBoxEx1.IconSide = DynamicFieldControl.FieldState.NoLabel;
		_comboBoxEx1.FontLabelText = null;
		_comboBoxEx1.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_comboBoxEx1.InputKind = DynamicFieldControl.EditorKind.ComboBox;
		_comboBoxEx1.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998699088));
		_comboBoxEx1.Location = new Point(482, 0);
		_comboBoxEx1.Margin = new Padding(6, 0, 6, 0);
		_comboBoxEx1.Name = StringResolver.GetString(1998699127);
		_comboBoxEx1.AutoSelect = false;
		_comboBoxEx1.Size = new Size(50, 30);
		_comboBoxEx1.TabIndex = 192;
		// 
		// _jokerBoxEx2
		// 
		_jokerBoxEx2.AutoValidate = AutoValidate.Disable;
		_jokerBoxEx2.IconSide = DynamicFieldControl.FieldState.NoLabel;
		_jokerBoxEx2.FontLabelText = null;
		_jokerBoxEx2.Dock = DockStyle.Top;
		_jokerBoxEx2.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_jokerBoxEx2.InputKind = DynamicFieldControl.EditorKind.ComboBox;
		_jokerBoxEx2.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998699024));
		_jokerBoxEx2.Location = new Point(280, 0);
		_jokerBoxEx2.Margin = new Padding(0);
		_jokerBoxEx2.Name = StringResolver.GetString(1998699063);
		_jokerBoxEx2.AutoSelect = false;
		_jokerBoxEx2.Size = new Size(196, 30);
		_jokerBoxEx2.TabIndex = 191;
		// 
		// _cboSeparator2
		// 
		_cboSeparator2.AutoValidate = AutoValidate.Disable;
		_cboSeparator2.IconSide = DynamicFieldControl.FieldState.NoLabel;
		_cboSeparator2.FontLabelText = null;
		_cboSeparator2.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_cboSeparator2.InputKind = DynamicFieldControl.EditorKind.ComboBox;
		_cboSeparator2.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998699216));
		_cboSeparator2.Location = new Point(482, 39);
		_cboSeparator2.Margin = new Padding(6, 8, 6, 0);
		_cboSeparator2.Name = StringResolver.GetString(1998699255);
		_cboSeparator2.AutoSelect = false;
		_cboSeparator2.Size = new Size(50, 30);
		_cboSeparator2.TabIndex = 194;
		// 
		// _cboSeparator3
		// 
		_cboSeparator3.AutoValidate = AutoValidate.Disable;
		_cboSeparator3.IconSide = DynamicFieldControl.FieldState.NoLabel;
		_cboSeparator3.FontLabelText = null;
		_cboSeparator3.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_cboSeparator3.InputKind = DynamicFieldControl.EditorKind.ComboBox;
		_cboSeparator3.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998699152));
		_cboSeparator3.Location = new Point(740, 39);
		_cboSeparator3.Margin = new Padding(6, 8, 6, 0);
		_cboSeparator3.Name = StringResolver.GetString(1998699191);
		_cboSeparator3.AutoSelect = false;
		_cboSeparator3.Size = new Size(50, 30);
		_cboSeparator3.TabIndex = 195;
		// 
		// _tabGeneral
		// 
		_tabGeneral.BackColor = Color.White;
		_tabGeneral.BackgroundImage = ImageResources.GetBitmap026();
		_tabGeneral.BackgroundImageLayout = ImageLayout.Stretch;
		_tabGeneral.BoldWhenChecked = true;
		_tabGeneral.CausesValidation = false;
		_tabGeneral.Cursor = Cursors.Hand;
		_tabGeneral.Font = new Font(StringResolver.GetString(1998642436), 9F);
		_tabGeneral.ForeColor = Color.FromArgb(55, 71, 79);
		_tabGeneral.NormalForeColor = Color.FromArgb(55, 71, 79);
		_tabGeneral.NormalImage = ImageResources.GetBitmap025();
		_tabGeneral.CheckedImage = ImageResources.GetBitmap026();
		_tabGeneral.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
		_tabGeneral.LinkedPanel = _tlpGeneral;
		_tabGeneral.Checked = true;
		_tabGeneral.Location = new Point(18, 0);
		_tabGeneral.Margin = new Padding(0);
		_tabGeneral.Name = StringResolver.GetString(1998691675);
		_tabGeneral.Size = new Size(156, 36);
		_tabGeneral.TabIndex = 38;
		_tabGeneral.Text = StringResolver.GetString(1998691675);
		_tabGeneral.ToolTipText = null;
		// 
		// _tlpGeneral
		// 
		_tlpGeneral.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		_tlpGeneral.ColumnCount = 3;
		_tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		_tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		_tlpGeneral.ColumnStyles.Add(new ColumnStyle());
		_tlpGeneral.Controls.Add(_lblGZipDesc, 1, 6);
		_tlpGeneral.Controls.Add(cBosOptimizeLoadSpeed, 1, 5);
		_tlpGeneral.Controls.Add(_lblMinifyDesc, 1, 4);
		_tlpGeneral.Controls.Add(cBosMinifyFiles, 1, 3);
		_tlpGeneral.Controls.Add(_sepOptimization, 0, 2);
		_tlpGeneral.Controls.Add(_cBosCreateRobotsTXT, 0, 8);
		_tlpGeneral.Controls.Add(_cBosCreateSitemap, 0, 0);
		_tlpGeneral.Controls.Add(_lblSitemapDesc, 0, 1);
		_tlpGeneral.Controls.Add(_lblRobotsDesc, 0, 10);
		_tlpGeneral.Controls.Add(_txBoxRobotsTXT, 0, 9);
		_tlpGeneral.Controls.Add(_sepRobots, 0, 7);
		_tlpGeneral.Controls.Add(_toolTipDesc2, 2, 9);
		_tlpGeneral.Controls.Add(_pnlOptLevel, 0, 3);
		_tlpGeneral.Location = new Point(21, 46);
		_tlpGeneral.Margin = new Padding(20);
		_tlpGeneral.MaximumSize = new Size(1068, 800);
		_tlpGeneral.Name = StringResolver.GetString(1998687444);
		_tlpGeneral.RowCount = 10;
		_tlpGeneral.RowStyles.Add(new RowStyle());
		_tlpGeneral.RowStyles.Add(new RowStyle());
		_tlpGeneral.RowStyles.Add(new RowStyle());
		_tlpGeneral.RowStyles.Add(new RowStyle());
		_tlpGeneral.RowStyles.Add(new RowStyle());
		_tlpGeneral.RowStyles.Add(new RowStyle());
		_tlpGeneral.RowStyles.Add(new RowStyle());
		_tlpGeneral.RowStyles.Add(new RowStyle());
		_tlpGeneral.RowStyles.Add(new RowStyle());
		_tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
		_tlpGeneral.RowStyles.Add(new RowStyle());
		_tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		_tlpGeneral.Size = new Size(1026, 478);
		_tlpGeneral.TabIndex = 41;
		// 
		// _lblGZipDesc
		// 
		_lblGZipDesc.AutoSize = true;
		_lblGZipDesc.Dock = DockStyle.Fill;
		_lblGZipDesc.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_lblGZipDesc.ForeColor = Color.FromArgb(64, 64, 64);
		_lblGZipDesc.Location = new Point(471, 189);
		_lblGZipDesc.Margin = new Padding(32, 5, 3, 7);
		_lblGZipDesc.Name = StringResolver.GetString(1998698832);
		_lblGZipDesc.Size = new Size(462, 17);
		_lblGZipDesc.TabIndex = 1;
		_lblGZipDesc.Text = StringResolver.GetString(1998698832);
		_lblGZipDesc.Visible = false;
		// 
		// cBosOptimizeLoadSpeed
		// 
		cBosOptimizeLoadSpeed.SetScaleMode(AutoScaleMode.Inherit);
		cBosOptimizeLoadSpeed.AutoSize = true;
		cBosOptimizeLoadSpeed.BackgroundImageLayout = ImageLayout.None;
		cBosOptimizeLoadSpeed.Dock = DockStyle.Fill;
		cBosOptimizeLoadSpeed.Location = new Point(447, 160);
		cBosOptimizeLoadSpeed.OuterMargin = new Padding(8, 12, 3, 3);
		cBosOptimizeLoadSpeed.Name = StringResolver.GetString(1998698850);
		cBosOptimizeLoadSpeed.ContentPadding = new Padding(22, 1, 6, 0);
		cBosOptimizeLoadSpeed.Size = new Size(428, 21);
		cBosOptimizeLoadSpeed.TabIndex = 10;
		cBosOptimizeLoadSpeed.Text = StringResolver.GetString(1998698850);
		cBosOptimizeLoadSpeed.Visible = false;
		// 
		// _lblMinifyDesc
		// 
		_lblMinifyDesc.AutoSize = true;
		_lblMinifyDesc.Dock = DockStyle.Fill;
		_lblMinifyDesc.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_lblMinifyDesc.ForeColor = Color.FromArgb(64, 64, 64);
		_lblMinifyDesc.Location = new Point(471, 124);
		_lblMinifyDesc.Margin = new Padding(32, 5, 3, 7);
		_lblMinifyDesc.Name = StringResolver.GetString(1998698860);
		_lblMinifyDesc.Size = new Size(462, 17);
		_lblMinifyDesc.TabIndex = 0;
		_lblMinifyDesc.Text = StringResolver.GetString(1998698860);
		_lblMinifyDesc.Visible = false;
		// 
		// cBosMinifyFiles
		// 
		cBosMinifyFiles.SetScaleMode(AutoScaleMode.Inherit);
		cBosMinifyFiles.AutoSize = true;
		cBosMinifyFiles.BackgroundImageLayout = ImageLayout.None;
		cBosMinifyFiles.Dock = DockStyle.Fill;
		cBosMinifyFiles.Location = new Point(447, 95);
		cBosMinifyFiles.OuterMargin = new Padding(8, 0, 3, 3);
		cBosMinifyFiles.Name = StringResolver.GetString(1998698758);
		cBosMinifyFiles.ContentPadding = new Padding(22, 1, 6, 0);
		cBosMinifyFiles.Size = new Size(428, 21);
		cBosMinifyFiles.TabIndex = 9;
		cBosMinifyFiles.Text = StringResolver.GetString(1998698758);
		cBosMinifyFiles.Visible = false;
		// 
		// _sepOptimization
		// 
		_tlpGeneral.SetColumnSpan(_sepOptimization, 2);
		_sepOptimization.Dock = DockStyle.Top;
		_sepOptimization.TextColor = Color.FromArgb(68, 68, 68);
		_sepOptimization.ImeMode = ImeMode.NoControl;
		_sepOptimization.Location = new Point(0, 69);
		_sepOptimization.LineMargin = new Padding(0, 16, 0, 6);
		_sepOptimization.Name = StringResolver.GetString(1998698776);
		_sepOptimization.Size = new Size(994, 20);
		_sepOptimization.TabIndex = 199;
		_sepOptimization.Text = StringResolver.GetString(1998698776);
		_sepOptimization.TextAlign = ContentAlignment.MiddleLeft;
		_sepOptimization.Visible = false;
		// 
		// _cBosCreateRobotsTXT
		// 
		_cBosCreateRobotsTXT.SetScaleMode(AutoScaleMode.Inherit);
		_cBosCreateRobotsTXT.AutoSize = true;
		_cBosCreateRobotsTXT.BackgroundImageLayout = ImageLayout.None;
		_tlpGeneral.SetColumnSpan(_cBosCreateRobotsTXT, 2);
		_cBosCreateRobotsTXT.TextFont = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_cBosCreateRobotsTXT.Location = new Point(8, 263);
		_cBosCreateRobotsTXT.OuterMargin = new Padding(8, 8, 3, 0);
		_cBosCreateRobotsTXT.Name = StringResolver.GetString(1998698798);
		_cBosCreateRobotsTXT.ContentPadding = new Padding(22, 1, 6, 0);
		_cBosCreateRobotsTXT.Size = new Size(100, 21);
		_cBosCreateRobotsTXT.TabIndex = 5;
		_cBosCreateRobotsTXT.Text = StringResolver.GetString(1998698798);
		_cBosCreateRobotsTXT.Visible = false;
		_cBosCreateRobotsTXT.AddClickListener(new EventHandler(Robots_Txt_CheckedChanged));
		// 
		// _cBosCreateSitemap
		// 
		_cBosCreateSitemap.SetScaleMode(AutoScaleMode.Inherit);
		_cBosCreateSitemap.AutoSize = true;
		_cBosCreateSitemap.BackgroundImageLayout = ImageLayout.None;
		_tlpGeneral.SetColumnSpan(_cBosCreateSitemap, 2);
		_cBosCreateSitemap.Dock = DockStyle.Top;
		_cBosCreateSitemap.Location = new Point(8, 0);
		_cBosCreateSitemap.OuterMargin = new Padding(8, 0, 3, 3);
		_cBosCreateSitemap.Name = StringResolver.GetString(1998698809);
		_cBosCreateSitemap.ContentPadding = new Padding(22, 1, 6, 0);
		_cBosCreateSitemap.Size = new Size(867, 21);
		_cBosCreateSitemap.TabIndex = 8;
		_cBosCreateSitemap.Text = StringResolver.GetString(1998698809);
		// 
		// _lblSitemapDesc
		// 
		_lblSitemapDesc.AutoSize = true;
		_tlpGeneral.SetColumnSpan(_lblSitemapDesc, 2);
		_lblSitemapDesc.Dock = DockStyle.Fill;
		_lblSitemapDesc.Font = new Font(StringResolver.GetString(1998642436), 9.75F);
		_lblSitemapDesc.ForeColor = Color.FromArgb(64, 64, 64);
		_lblSitemapDesc.ImeMode = ImeMode.NoControl;
		_lblSitemapDesc.Location = new Point(32, 29);
		_lblSitemapDesc.Margin = new Padding(32, 5, 3, 7);
		_lblSitemapDesc.Name = StringResolver.GetString(1998698960);
		_lblSitemapDesc.Size = new Size(959, 17);
		_lblSitemapDesc.TabIndex = 9;
		_lblSitemapDesc.Text = StringResolver.GetString(1998698960);
		// 
		// _lblRobotsDesc
		// 
		_lblRobotsDesc.AutoSize = true;
		_tlpGeneral.SetColumnSpan(_lblRobotsDesc, 2);
		_lblRobotsDesc.Font = new Font(StringResolver.GetString(1998642436), 9.75F);
		_lblRobotsDesc.ForeColor = Color.FromArgb(64, 64, 64);
		_lblRobotsDesc.ImeMode = ImeMode.NoControl;
		_lblRobotsDesc.Location = new Point(8, 461);
		_lblRobotsDesc.Margin = new Padding(8, 5, 3, 0);
		_lblRobotsDesc.Name = StringResolver.GetString(1998698987);
		_lblRobotsDesc.Size = new Size(124, 17);
		_lblRobotsDesc.TabIndex = 6;
		_lblRobotsDesc.Text = StringResolver.GetString(1998698987);
		_lblRobotsDesc.Visible = false;
		// 
		// _txBoxRobotsTXT
		// 
		_txBoxRobotsTXT.AutoValidate = AutoValidate.Disable;
		_txBoxRobotsTXT.BackColor = Color.FromArgb(252, 252, 252);
		_txBoxRobotsTXT.IconSide = DynamicFieldControl.FieldState.NoLabel;
		_tlpGeneral.SetColumnSpan(_txBoxRobotsTXT, 2);
		_txBoxRobotsTXT.FontLabelText = null;
		_txBoxRobotsTXT.Dock = DockStyle.Fill;
		_txBoxRobotsTXT.Enabled = false;
		_txBoxRobotsTXT.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_txBoxRobotsTXT.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998698881));
		_txBoxRobotsTXT.Location = new Point(8, 290);
		_txBoxRobotsTXT.Margin = new Padding(8, 6, 0, 0);
		_txBoxRobotsTXT.IsEscaped = true;
		_txBoxRobotsTXT.Name = StringResolver.GetString(1998698906);
		_txBoxRobotsTXT.Size = new Size(870, 166);
		_txBoxRobotsTXT.TabIndex = 7;
		_txBoxRobotsTXT.Visible = false;
		// 
		// _sepRobots
		// 
		_tlpGeneral.SetColumnSpan(_sepRobots, 2);
		_sepRobots.Dock = DockStyle.Top;
		_sepRobots.TextColor = Color.FromArgb(68, 68, 68);
		_sepRobots.ImeMode = ImeMode.NoControl;
		_sepRobots.Location = new Point(0, 229);
		_sepRobots.LineMargin = new Padding(0, 16, 0, 6);
		_sepRobots.Name = StringResolver.GetString(1998698917);
		_sepRobots.Size = new Size(994, 20);
		_sepRobots.TabIndex = 198;
		_sepRobots.Text = StringResolver.GetString(1998698917);
		_sepRobots.TextAlign = ContentAlignment.MiddleLeft;
		_sepRobots.Visible = false;
		// 
		// _toolTipDesc2
		// 
		_toolTipDesc2.Cursor = Cursors.Hand;
		_toolTipDesc2.Font = new Font(StringResolver.GetString(1998642436), 9.75F);
		_toolTipDesc2.Image = (Image)resources.GetObject(StringResolver.GetString(1998698933));
		_toolTipDesc2.Location = new Point(881, 290);
		_toolTipDesc2.Margin = new Padding(3, 6, 3, 0);
		_toolTipDesc2.Name = StringResolver.GetString(1998698573);
		_toolTipDesc2.Size = new Size(25, 16);
		_toolTipDesc2.TabIndex = 193;
		_toolTipDesc2.Visible = false;
		_toolTipDesc2.Click += new EventHandler(_btInteractiveLabel_ClickHandler);
		// 
		// _pnlOptLevel
		// 
		_pnlOptLevel.Controls.Add(chbConvertWebP);
		_pnlOptLevel.Controls.Add(_noOptLabel);
		_pnlOptLevel.Controls.Add(_lightLabel);
		_pnlOptLevel.Controls.Add(trackBarOptLevel);
		_pnlOptLevel.Controls.Add(_heavyLabel);
		_pnlOptLevel.Controls.Add(_mediumLabel);
		_pnlOptLevel.Controls.Add(_optLevelLabel);
		_pnlOptLevel.Dock = DockStyle.Fill;
		_pnlOptLevel.Location = new Point(0, 95);
		_pnlOptLevel.Margin = new Padding(0);
		_pnlOptLevel.Name = StringResolver.GetString(1998698595);
		_tlpGeneral.SetRowSpan(_pnlOptLevel, 4);
		_pnlOptLevel.Size = new Size(439, 118);
		_pnlOptLevel.TabIndex = 200;
		_pnlOptLevel.Visible = false;
		_pnlOptLevel.Resize += new EventHandler(OptLevelLabelsPosition);
		// 
		// chbConvertWebP
		// 
		chbConvertWebP.SetScaleMode(AutoScaleMode.Inherit);
		chbConvertWebP.AutoSize = true;
		chbConvertWebP.BackgroundImageLayout = ImageLayout.None;
		chbConvertWebP.Location = new Point(6, 90);
		chbConvertWebP.OuterMargin = new Padding(8, 12, 3, 3);
		chbConvertWebP.Name = StringResolver.GetString(1998698617);
		chbConvertWebP.ContentPadding = new Padding(22, 1, 6, 0);
		chbConvertWebP.Size = new Size(158, 21);
		chbConvertWebP.TabIndex = 11;
		chbConvertWebP.Text = StringResolver.GetString(1998698617);
		chbConvertWebP.Visible = false;
		// 
		// _noOptLabel
		// 
		_noOptLabel.AutoSize = true;
		_noOptLabel.BackColor = Color.Transparent;
		_noOptLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_noOptLabel.ForeColor = Color.FromArgb(64, 64, 64);
		_noOptLabel.Location = new Point(4, 60);
		_noOptLabel.Margin = new Padding(0);
		_noOptLabel.Name = StringResolver.GetString(1998698515);
		_noOptLabel.Size = new Size(136, 17);
		_noOptLabel.TabIndex = 6;
		_noOptLabel.Text = StringResolver.GetString(1998698515);
		_noOptLabel.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// _lightLabel
		// 
		_lightLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		_lightLabel.AutoSize = true;
		_lightLabel.BackColor = Color.Transparent;
		_lightLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_lightLabel.ForeColor = Color.FromArgb(64, 64, 64);
		_lightLabel.Location = new Point(310, 60);
		_lightLabel.Margin = new Padding(0);
		_lightLabel.Name = StringResolver.GetString(1998698537);
		_lightLabel.Size = new Size(161, 17);
		_lightLabel.TabIndex = 5;
		_lightLabel.Text = StringResolver.GetString(1998698537);
		_lightLabel.TextAlign = ContentAlignment.MiddleRight;
		// 
		// trackBarOptLevel
		// 
		trackBarOptLevel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		trackBarOptLevel.AutoSize = false;
		trackBarOptLevel.ImeMode = ImeMode.NoControl;
		trackBarOptLevel.LargeChange = 1;
		trackBarOptLevel.Location = new Point(0, 28);
		trackBarOptLevel.Maximum = 3;
		trackBarOptLevel.Name = StringResolver.GetString(1998698698);
		trackBarOptLevel.Size = new Size(440, 30);
		trackBarOptLevel.TabIndex = 2;
		// 
		// _heavyLabel
		// 
		_heavyLabel.AutoSize = true;
		_heavyLabel.BackColor = Color.Transparent;
		_heavyLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_heavyLabel.ForeColor = Color.FromArgb(64, 64, 64);
		_heavyLabel.Location = new Point(105, 60);
		_heavyLabel.Margin = new Padding(0);
		_heavyLabel.Name = StringResolver.GetString(1998698720);
		_heavyLabel.Size = new Size(158, 17);
		_heavyLabel.TabIndex = 3;
		_heavyLabel.Text = StringResolver.GetString(1998698720);
		_heavyLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// _mediumLabel
		// 
		_mediumLabel.AutoSize = true;
		_mediumLabel.BackColor = Color.Transparent;
		_mediumLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_mediumLabel.ForeColor = Color.FromArgb(64, 64, 64);
		_mediumLabel.Location = new Point(206, 64);
		_mediumLabel.Margin = new Padding(0);
		_mediumLabel.Name = StringResolver.GetString(1998698749);
		_mediumLabel.Size = new Size(152, 17);
		_mediumLabel.TabIndex = 4;
		_mediumLabel.Text = StringResolver.GetString(1998698749);
		_mediumLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// _optLevelLabel
		// 
		_optLevelLabel.AutoSize = true;
		_optLevelLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_optLevelLabel.Location = new Point(3, 0);
		_optLevelLabel.Name = StringResolver.GetString(1998698649);
		_optLevelLabel.Size = new Size(154, 20);
		_optLevelLabel.TabIndex = 1;
		_optLevelLabel.Text = StringResolver.GetString(1998698649);
		// 
		// _tabBusiness
		// 
		_tabBusiness.BackColor = Color.White;
		_tabBusiness.BackgroundImage = ImageResources.GetBitmap025();
		_tabBusiness.BackgroundImageLayout = ImageLayout.Stretch;
		_tabBusiness.BoldWhenChecked = true;
		_tabBusiness.CausesValidation = false;
		_tabBusiness.Cursor = Cursors.Hand;
		_tabBusiness.Font = new Font(StringResolver.GetString(1998642436), 9F);
		_tabBusiness.ForeColor = Color.FromArgb(55, 71, 79);
		_tabBusiness.NormalForeColor = Color.FromArgb(55, 71, 79);
		_tabBusiness.NormalImage = ImageResources.GetBitmap025();
		_tabBusiness.CheckedImage = ImageResources.GetBitmap026();
		_tabBusiness.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_tabBusiness.LinkedPanel = _tlpBusiness;
		_tabBusiness.Location = new Point(174, 0);
		_tabBusiness.Margin = new Padding(0);
		_tabBusiness.Name = StringResolver.GetString(1998692025);
		_tabBusiness.Size = new Size(156, 36);
		_tabBusiness.TabIndex = 39;
		_tabBusiness.Text = StringResolver.GetString(1998692025);
		_tabBusiness.ToolTipText = null;
		// 
		// _tlpBusiness
		// 
		_tlpBusiness.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_tlpBusiness.ColumnCount = 2;
		_tlpBusiness.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		_tlpBusiness.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		_tlpBusiness.Controls.Add(_lblAdvdbox, 0, 2);
		_tlpBusiness.Controls.Add(_cboAddMoreDataType, 0, 0);
		_tlpBusiness.Controls.Add(_lblRichDataDesc, 0, 1);
		_tlpBusiness.Controls.Add(_pnlMorebox, 1, 2);
		_tlpBusiness.Location = new Point(21, 46);
		_tlpBusiness.Margin = new Padding(20);
		_tlpBusiness.MaximumSize = new Size(1068, 800);
		_tlpBusiness.Name = StringResolver.GetString(1998691657);
		_tlpBusiness.RowCount = 1;
		_tlpBusiness.RowStyles.Add(new RowStyle());
		_tlpBusiness.RowStyles.Add(new RowStyle());
		_tlpBusiness.RowStyles.Add(new RowStyle());
		_tlpBusiness.RowStyles.Add(new RowStyle());
		_tlpBusiness.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		_tlpBusiness.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		_tlpBusiness.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		_tlpBusiness.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		_tlpBusiness.Size = new Size(1026, 478);
		_tlpBusiness.TabIndex = 195;
		_tlpBusiness.Visible = false;
		// 
		// _lblAdvdbox
		// 
		_lblAdvdbox.ColumnCount = 1;
		_lblAdvdbox.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
		_lblAdvdbox.Controls.Add(_txtMail, 0, 10);
		_lblAdvdbox.Controls.Add(_txtName, 0, 2);
		_lblAdvdbox.Controls.Add(_txtRegion, 0, 5);
		_lblAdvdbox.Controls.Add(_txtPostalCode, 0, 6);
		_lblAdvdbox.Controls.Add(_txtCountry, 0, 7);
		_lblAdvdbox.Controls.Add(_txtLocality, 0, 4);
		_lblAdvdbox.Controls.Add(_txtAdvdSeoSNumber, 0, 3);
		_lblAdvdbox.Controls.Add(_attachmentPropControl4, 0, 1);
		_lblAdvdbox.Controls.Add(_sepBusinessData, 0, 0);
		_lblAdvdbox.Controls.Add(_txtPhone, 0, 8);
		_lblAdvdbox.Dock = DockStyle.Fill;
		_lblAdvdbox.Enabled = false;
		_lblAdvdbox.Location = new Point(22, 60);
		_lblAdvdbox.Margin = new Padding(22, 0, 0, 0);
		_lblAdvdbox.Name = StringResolver.GetString(1998690898);
		_lblAdvdbox.RowCount = 11;
		_lblAdvdbox.RowStyles.Add(new RowStyle());
		_lblAdvdbox.RowStyles.Add(new RowStyle());
		_lblAdvdbox.RowStyles.Add(new RowStyle());
		_lblAdvdbox.RowStyles.Add(new RowStyle());
		_lblAdvdbox.RowStyles.Add(new RowStyle());
		_lblAdvdbox.RowStyles.Add(new RowStyle());
		_lblAdvdbox.RowStyles.Add(new RowStyle());
		_lblAdvdbox.RowStyles.Add(new RowStyle());
		_lblAdvdbox.RowStyles.Add(new RowStyle());
		_lblAdvdbox.RowStyles.Add(new RowStyle());
		_lblAdvdbox.RowStyles.Add(new RowStyle());
		_lblAdvdbox.Size = new Size(433, 418);
		_lblAdvdbox.TabIndex = 4;
		// 
		// _txtMail
		// 
		_txtMail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_txtMail.AutoValidate = AutoValidate.Disable;
		_txtMail.FontLabelText = null;
		_txtMail.FileFilter = string.Empty;
		_txtMail.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_txtMail.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998698679));
		_txtMail.Location = new Point(15, 342);
		_txtMail.Margin = new Padding(15, 8, 18, 0);
		_txtMail.Name = StringResolver.GetString(1998698312);
		_txtMail.Size = new Size(458, 30);
		_txtMail.TabIndex = 9;
		_txtMail.Text = StringResolver.GetString(1998642671);
		// 
		// _txtName
		// 
		_txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_txtName.AutoValidate = AutoValidate.Disable;
		_txtName.FontLabelText = null;
		_txtName.FileFilter = string.Empty;
		_txtName.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_txtName.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998698331));
		_txtName.Location = new Point(15, 76);
		_txtName.Margin = new Padding(15, 8, 18, 0);
		_txtName.Name = StringResolver.GetString(1998698351);
		_txtName.Size = new Size(458, 30);
		_txtName.TabIndex = 2;
		_txtName.Text = StringResolver.GetString(1998715579);
		// 
		// _txtRegion
		// 
		_txtRegion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_txtRegion.AutoValidate = AutoValidate.Disable;
		_txtRegion.FontLabelText = null;
		_txtRegion.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_txtRegion.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998698361));
		_txtRegion.Location = new Point(15, 190);
		_txtRegion.Margin = new Padding(15, 8, 18, 0);
		_txtRegion.Name = StringResolver.GetString(1998698257);
		_txtRegion.Size = new Size(458, 30);
		_txtRegion.TabIndex = 5;
		_txtRegion.Text = StringResolver.GetString(1998698279);
		// 
		// _txtPostalCode
		// 
		_txtPostalCode.AutoValidate = AutoValidate.Disable;
		_txtPostalCode.FontLabelText = null;
		_txtPostalCode.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_txtPostalCode.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998698293));
		_txtPostalCode.Location = new Point(15, 228);
		_txtPostalCode.Margin = new Padding(15, 8, 18, 0);
		_txtPostalCode.Name = StringResolver.GetString(1998698440);
		_txtPostalCode.Size = new Size(272, 30);
		_txtPostalCode.TabIndex = 6;
		_txtPostalCode.Text = StringResolver.GetString(1998698453);
		// 
		// _txtCountry
		// 
		_txtCountry.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_txtCountry.AutoValidate = AutoValidate.Disable;
		_txtCountry.FontLabelText = null;
		_txtCountry.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_txtCountry.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998698470));
		_txtCountry.Location = new Point(15, 266);
		_txtCountry.Margin = new Padding(15, 8, 18, 0);
		_txtCountry.Name = StringResolver.GetString(1998698489);
		_txtCountry.Size = new Size(458, 30);
		_txtCountry.TabIndex = 7;
		_txtCountry.Text = StringResolver.GetString(1998698382);
		// 
		// _txtLocality
		// 
		_txtLocality.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_txtLocality.AutoValidate = AutoValidate.Disable;
		_txtLocality.FontLabelText = null;
		_txtLocality.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_txtLocality.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998698399));
		_txtLocality.Location = new Point(15, 152);
		_txtLocality.Margin = new Padding(15, 8, 18, 0);
		_txtLocality.Name = StringResolver.GetString(1998698419);
		_txtLocality.DropDownEditable = true;
		_txtLocality.Size = new Size(458, 30);
		_txtLocality.TabIndex = 4;
		_txtLocality.Text = StringResolver.GetString(1998698429);
		// 
		// _txtAdvdSeoSNumber
		// 
		_txtAdvdSeoSNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_txtAdvdSeoSNumber.AutoValidate = AutoValidate.Disable;
		_txtAdvdSeoSNumber.FontLabelText = null;
		_txtAdvdSeoSNumber.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_txtAdvdSeoSNumber.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998698063));
		_txtAdvdSeoSNumber.Location = new Point(15, 114);
		_txtAdvdSeoSNumber.Margin = new Padding(15, 8, 18, 0);
		_txtAdvdSeoSNumber.Name = StringResolver.GetString(1998698086);
		_txtAdvdSeoSNumber.Size = new Size(458, 30);
		_txtAdvdSeoSNumber.TabIndex = 3;
		_txtAdvdSeoSNumber.Text = StringResolver.GetString(1998698103);
		// 
		// _attachmentPropControl4
		// 
		_attachmentPropControl4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_attachmentPropControl4.AutoValidate = AutoValidate.Disable;
		_attachmentPropControl4.FontLabelText = null;
		_attachmentPropControl4.FileFilter = StringResolver.GetString(1998691819);
		_attachmentPropControl4.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_attachmentPropControl4.InputKind = DynamicFieldControl.EditorKind.FileBrowser;
		_attachmentPropControl4.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998687211));
		_attachmentPropControl4.Location = new Point(15, 38);
		_attachmentPropControl4.Margin = new Padding(15, 8, 18, 0);
		_attachmentPropControl4.Name = StringResolver.GetString(1998687231);
		_attachmentPropControl4.Size = new Size(458, 30);
		_attachmentPropControl4.TabIndex = 1;
		_attachmentPropControl4.Text = StringResolver.GetString(1998687113);
		// 
		// _sepBusinessData
		// 
		_sepBusinessData.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_sepBusinessData.TextColor = Color.Black;
		_sepBusinessData.ImeMode = ImeMode.NoControl;
		_sepBusinessData.Location = new Point(0, 10);
		_sepBusinessData.LineMargin = new Padding(0, 10, 18, 0);
		_sepBusinessData.Name = StringResolver.GetString(1998697988);
		_sepBusinessData.Size = new Size(473, 20);
		_sepBusinessData.TabIndex = 0;
		_sepBusinessData.Text = StringResolver.GetString(1998697988);
		_sepBusinessData.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// _txtPhone
		// 
		_txtPhone.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_txtPhone.AutoValidate = AutoValidate.Disable;
		_txtPhone.FontLabelText = null;
		_txtPhone.FileFilter = string.Empty;
		_txtPhone.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_txtPhone.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998698014));
		_txtPhone.Location = new Point(15, 304);
		_txtPhone.Margin = new Padding(15, 8, 18, 0);
		_txtPhone.Name = StringResolver.GetString(1998698039);
		_txtPhone.Size = new Size(458, 30);
		_txtPhone.TabIndex = 8;
		_txtPhone.Text = StringResolver.GetString(1998698186);
		// 
		// _cboAddMoreDataType
		// 
		_cboAddMoreDataType.SetScaleMode(AutoScaleMode.Inherit);
		_cboAddMoreDataType.AutoSize = true;
		_cboAddMoreDataType.BackgroundImageLayout = ImageLayout.None;
		_tlpBusiness.SetColumnSpan(_cboAddMoreDataType, 2);
		_cboAddMoreDataType.TextFont = new Font(StringResolver.GetString(1998642436), 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_cboAddMoreDataType.ImeMode = ImeMode.NoControl;
		_cboAddMoreDataType.Location = new Point(3, 0);
		_cboAddMoreDataType.OuterMargin = new Padding(3, 0, 3, 0);
		_cboAddMoreDataType.Name = StringResolver.GetString(1998691261);
		_cboAddMoreDataType.ContentPadding = new Padding(42, 0, 6, 0);
		_cboAddMoreDataType.Size = new Size(145, 23);
		_cboAddMoreDataType.Compact = true;
		_cboAddMoreDataType.TabIndex = 0;
		_cboAddMoreDataType.Text = StringResolver.GetString(1998691261);
		_cboAddMoreDataType.AddClickListener(new EventHandler(OnAdvAddTypeValueChange));
		// 
		// _lblRichDataDesc
		// 
		_lblRichDataDesc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_lblRichDataDesc.AutoSize = true;
		_tlpBusiness.SetColumnSpan(_lblRichDataDesc, 2);
		_lblRichDataDesc.Font = new Font(StringResolver.GetString(1998642436), 9.75F);
		_lblRichDataDesc.ForeColor = Color.FromArgb(64, 64, 64);
		_lblRichDataDesc.Location = new Point(12, 35);
		_lblRichDataDesc.Margin = new Padding(12, 12, 3, 8);
		_lblRichDataDesc.Name = StringResolver.GetString(1998690708);
		_lblRichDataDesc.Size = new Size(1011, 17);
		_lblRichDataDesc.TabIndex = 2;
		_lblRichDataDesc.Text = StringResolver.GetString(1998690708);
		// 
		// _pnlMorebox
		// 
		_pnlMorebox.Controls.Add(_btAddRange);
		_pnlMorebox.Controls.Add(_lvHoursRanges);
		_pnlMorebox.Controls.Add(_btEditRange);
		_pnlMorebox.Controls.Add(_btDelRange);
		_pnlMorebox.Controls.Add(_cBosOpeningHours);
		_pnlMorebox.Controls.Add(_lblLogos);
		_pnlMorebox.Controls.Add(_mainPicsCarrousel);
		_pnlMorebox.Controls.Add(_sepLogos);
		_pnlMorebox.Dock = DockStyle.Fill;
		_pnlMorebox.Enabled = false;
		_pnlMorebox.Location = new Point(471, 60);
		_pnlMorebox.Margin = new Padding(16, 0, 0, 0);
		_pnlMorebox.Name = StringResolver.GetString(1998698201);
		_pnlMorebox.Size = new Size(439, 418);
		_pnlMorebox.TabIndex = 5;
		// 
		// _mainPicsCarrousel
		// 
		_mainPicsCarrousel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_mainPicsCarrousel.BackColor = Color.Transparent;
		_mainPicsCarrousel.AllowItemDrag = true;
		_mainPicsCarrousel.BackgroundColor = Color.Transparent;
		_mainPicsCarrousel.Location = new Point(0, 65);
		_mainPicsCarrousel.Margin = new Padding(3, 7, 3, 0);
		_mainPicsCarrousel.MultiSelect = true;
		_mainPicsCarrousel.Name = StringResolver.GetString(1998698220);
		_mainPicsCarrousel.SelectionColor = SystemColors.Highlight;
		_mainPicsCarrousel.ShowLargeSizeOption = false;
		_mainPicsCarrousel.UseSplitAddButton = true;
		_mainPicsCarrousel.Size = new Size(436, 154);
		_mainPicsCarrousel.TabIndex = 12;
		// 
		// _btAddRange
		// 
		_btAddRange.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		_btAddRange.BackColor = Color.FromArgb(239, 241, 245);
		_btAddRange.Enabled = false;
		_btAddRange.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		_btAddRange.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		_btAddRange.FlatStyle = FlatStyle.Flat;
		_btAddRange.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_btAddRange.ImeMode = ImeMode.NoControl;
		_btAddRange.Location = new Point(309, 261);
		_btAddRange.Margin = new Padding(8, 3, 3, 3);
		_btAddRange.Name = StringResolver.GetString(1998698239);
		_btAddRange.Size = new Size(130, 30);
		_btAddRange.TabIndex = 17;
		_btAddRange.Text = StringResolver.GetString(1998634312);
		_btAddRange.UseVisualStyleBackColor = false;
		_btAddRange.Click += new EventHandler(AddHoursRange);
		// 
		// _lvHoursRanges
		// 
		_lvHoursRanges.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_lvHoursRanges.BackColor = Color.FromArgb(252, 252, 252);
		_lvHoursRanges.Columns.AddRange(new ColumnHeader[] { _colDay, _colHours });
		_lvHoursRanges.Enabled = false;
		_lvHoursRanges.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_lvHoursRanges.FullRowSelect = true;
		_lvHoursRanges.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		_lvHoursRanges.HideSelection = false;
		_lvHoursRanges.Location = new Point(3, 261);
		_lvHoursRanges.Margin = new Padding(3, 1, 3, 5);
		_lvHoursRanges.MultiSelect = false;
		_lvHoursRanges.Name = StringResolver.GetString(1998698127);
		_lvHoursRanges.Size = new Size(288, 111);
		_lvHoursRanges.TabIndex = 16;
		_lvHoursRanges.TileSize = new Size(168, 15);
		_lvHoursRanges.UseCompatibleStateImageBehavior = false;
		_lvHoursRanges.View = System.Windows.Forms.View.Details;
		_lvHoursRanges.SelectedIndexChanged += new EventHandler(OnRangeSelectionChange);
		_lvHoursRanges.DoubleClick += new EventHandler(EditRange);
		// 
		// _colDay
		// 
		_colDay.Text = StringResolver.GetString(1998698141);
		_colDay.Width = 138;
		// 
		// _colHours
		// 
		_colHours.Text = StringResolver.GetString(1998698158);
		_colHours.TextAlign = HorizontalAlignment.Right;
		_colHours.Width = 110;
		// 
		// _btEditRange
		// 
		_btEditRange.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		_btEditRange.BackColor = Color.FromArgb(239, 241, 245);
		_btEditRange.Enabled = false;
		_btEditRange.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		_btEditRange.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		_btEditRange.FlatStyle = FlatStyle.Flat;
		_btEditRange.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_btEditRange.ImeMode = ImeMode.NoControl;
		_btEditRange.Location = new Point(309, 342);
		_btEditRange.Margin = new Padding(3, 10, 3, 3);
		_btEditRange.Name = StringResolver.GetString(1998698168);
		_btEditRange.Size = new Size(130, 30);
		_btEditRange.TabIndex = 19;
		_btEditRange.Text = StringResolver.GetString(1998641805);
		_btEditRange.UseVisualStyleBackColor = false;
		_btEditRange.Click += new EventHandler(EditRange);
		// 
		// _btDelRange
		// 
		_btDelRange.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		_btDelRange.BackColor = Color.FromArgb(239, 241, 245);
		_btDelRange.Enabled = false;
		_btDelRange.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		_btDelRange.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		_btDelRange.FlatStyle = FlatStyle.Flat;
		_btDelRange.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_btDelRange.ImeMode = ImeMode.NoControl;
		_btDelRange.Location = new Point(309, 299);
		_btDelRange.Margin = new Padding(3, 5, 3, 3);
		_btDelRange.Name = StringResolver.GetString(1998697801);
		_btDelRange.Size = new Size(130, 30);
		_btDelRange.TabIndex = 18;
		_btDelRange.Text = StringResolver.GetString(1998600869);
		_btDelRange.UseVisualStyleBackColor = false;
		_btDelRange.Click += new EventHandler(DeleteRange);
		// 
		// _cBosOpeningHours
		// 
		_cBosOpeningHours.SetScaleMode(AutoScaleMode.Inherit);
		_cBosOpeningHours.AutoSize = true;
		_cBosOpeningHours.BackgroundImageLayout = ImageLayout.None;
		_cBosOpeningHours.ImeMode = ImeMode.NoControl;
		_cBosOpeningHours.Location = new Point(3, 233);
		_cBosOpeningHours.OuterMargin = new Padding(3, 8, 3, 3);
		_cBosOpeningHours.Name = StringResolver.GetString(1998697820);
		_cBosOpeningHours.ContentPadding = new Padding(22, 1, 6, 0);
		_cBosOpeningHours.Size = new Size(127, 21);
		_cBosOpeningHours.TabIndex = 15;
		_cBosOpeningHours.Text = StringResolver.GetString(1998697820);
		_cBosOpeningHours.AddClickListener(new EventHandler(ManageOpeningHours));
		// 
		// _lblLogos
		// 
		_lblLogos.AutoSize = true;
		_lblLogos.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		_lblLogos.ImeMode = ImeMode.NoControl;
		_lblLogos.Location = new Point(0, 37);
		_lblLogos.Margin = new Padding(3, 8, 3, 0);
		_lblLogos.Name = StringResolver.GetString(1998697842);
		_lblLogos.Size = new Size(74, 20);
		_lblLogos.TabIndex = 8;
		_lblLogos.Text = StringResolver.GetString(1998697842);
		// 
		// _sepLogos
		// 
		_sepLogos.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		_sepLogos.TextColor = Color.FromArgb(68, 68, 68);
		_sepLogos.ImeMode = ImeMode.NoControl;
		_sepLogos.Location = new Point(0, 9);
		_sepLogos.Name = StringResolver.GetString(1998697730);
		_sepLogos.Size = new Size(494, 20);
		_sepLogos.TabIndex = 0;
		_sepLogos.Text = StringResolver.GetString(1998697730);
		_sepLogos.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// _errorProvider
		// 
		_errorProvider.ContainerControl = this;
		// 
		// AdvancedSeoPane
		// 
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(_tlpBusiness);
		this.Controls.Add(_tabTitles);
		this.Controls.Add(_tabGeneral);
		this.Controls.Add(_tabBusiness);
		this.Controls.Add(_tlpTitles);
		this.Controls.Add(_tlpGeneral);
		this.Controls.Add(_tlpTitles);
		this.Name = StringResolver.GetString(1998697745);
		this.Size = new Size(1068, 597);
		this.Controls.SetChildIndex(_tlpTitles, 0);
		this.Controls.SetChildIndex(_tlpGeneral, 0);
		this.Controls.SetChildIndex(_tlpTitles, 0);
		this.Controls.SetChildIndex(Caption, 0);
		this.Controls.SetChildIndex(StatusLabel, 0);
		this.Controls.SetChildIndex(_tabBusiness, 0);
		this.Controls.SetChildIndex(_tabGeneral, 0);
		this.Controls.SetChildIndex(_tabTitles, 0);
		this.Controls.SetChildIndex(_tlpBusiness, 0);
		_tlpTitles.ResumeLayout(false);
		_tlpTitles.PerformLayout();
		_tlpTitleFormat.ResumeLayout(false);
		_tlpTitleFormat.PerformLayout();
		_tlpGeneral.ResumeLayout(false);
		_tlpGeneral.PerformLayout();
		_pnlOptLevel.ResumeLayout(false);
		_pnlOptLevel.PerformLayout();
		((ISupportInitialize)trackBarOptLevel).EndInit();
		_tlpBusiness.ResumeLayout(false);
		_tlpBusiness.PerformLayout();
		_lblAdvdbox.ResumeLayout(false);
		_pnlMorebox.ResumeLayout(false);
		_pnlMorebox.PerformLayout();
		((ISupportInitialize)_errorProvider).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	
	#endregion
}
