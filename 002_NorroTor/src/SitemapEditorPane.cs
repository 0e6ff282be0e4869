/*
 * Edits one video object's playback settings and its sitemap metadata on two tabbed panels.
 * MovePrevious copies values from GetCurrentObject() into the field controls. CanClose checks the
 * sitemap group, tidies the video and poster paths, and writes the controls back to the object
 * before deferring to the base class. GetAutoplayIndex and GetAutoplayMode convert between the
 * autoplay enum and the list positions that MoveNext fills. A temporary file under
 * WebServer.DocumentRoot is removed in ValidateRequest and ApplyChanges, and OnSitemapTextChanged
 * keeps the length counters beside the sitemap fields up to date.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using NorroTor.BL.Core.Helpers;
using NorroTor.UI;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Common;
using ImageMagick;

/// <summary>
/// Holds videoPanel and sitemapPanel, which both fill contentPanel; videoTabButton and
/// sitemapTabButton are tied to them through LinkedPanel.
/// </summary>
public sealed class SitemapEditorPane : VideoSoundListPane
{
	/// <summary>
	/// When set, it is disposed and reset to null in ValidateRequest.
	/// </summary>
	private NorroTor.Browser.BrowserControl browserControl = null;

	#region "General"

	#region "Component initialization"

	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// The components container is disposed only when a is true, so ErrorProvider, ImageList and
	/// the labels registered with it are released on explicit disposal before the base class cleans
	/// up.
	/// </summary>
	protected override void Dispose(bool a)
	{
		if (a && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(a);
	}

	#endregion

	// constructors

	public SitemapEditorPane()
		: base()
	{

		// this call is required by the Component Designer.
		InitializeComponent();

		// captions
		ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998973783));
		this.Caption.Text = ControlLocalizer.Translate(StringResolver.GetString(1998973797));

		// This icon is what errorProvider shows beside each field that CanClose reports as
		// missing.
		errorProvider.Icon = ImageResources.GetIcon054();

		// image list
		this.imageList.Images.Add(ImageResources.GetBitmap441());
		this.imageList.Images.Add(ImageResources.GetBitmap442());

	}
	public override NorroTor.UI.PaneEnum GetActivePane()
	{
		return PaneEnum.ObjectVideoSound;
	}

	// methods

	public override void MoveNext()
	{
		// The four entries must keep this order: positions 0 to 3 are the indices GetAutoplayIndex
		// produces and GetAutoplayMode reads.
		base.MoveNext();

		// autoplay options
		autoplayField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998973706)));
		autoplayField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998973743)));
		autoplayField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998973904)));
		autoplayField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998973944)));

		// Changes z-order only; which panel is visible still follows the checked tab button.
		this.layoutTable.SendToBack();
		this.sitemapPanel.BringToFront();

		sitemapTabButton.Mode = ImageButton.ButtonState.MyFiles;
		// With CheckedImage equal to NormalImage, the sitemap tab looks the same checked or
		// unchecked.
		sitemapTabButton.CheckedImage = this.sitemapTabButton.NormalImage;

	}
	public override void MovePrevious()
	{

		// After the base call, every field is loaded from GetCurrentObject(); the video source
		// maps Local to MyFiles, InternetVideo to InternetVideo and any other value to
		// InternetVideoService.
		base.MovePrevious();

		// video source
		this.videoField.FileSelection = (GetCurrentObject().Source == VideoSourceEnum.Local ? DynamicFieldControl.SourceKind.MyFiles :
					 GetCurrentObject().Source == VideoSourceEnum.InternetVideo ? DynamicFieldControl.SourceKind.InternetVideo :
					 DynamicFieldControl.SourceKind.InternetVideoService);
		// The video, poster and thumbnail fields all resolve their file through the project's
		// Sources by the stored SourceId.
		this.videoField.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetCurrentObject().LocalFile.SourceId);
		// UrlPath carries InternetFile and RelativePath carries VideoServiceUrl; CanClose writes
		// them back along the same pairing.
		this.videoField.UrlPath = GetCurrentObject().InternetFile;
		this.videoField.RelativePath = GetCurrentObject().VideoServiceUrl;
		this.videoField.Accessibility = GetCurrentObject().AccessibilityProps;

		// dimensions
		this.dimensionsField.Size = new NorroTor.BL.Project.Common.Dimensions(GetCurrentObject().VidWidth, GetCurrentObject().VidHeight, UnitType.Pixel);

		// poster
		this.posterField.FileSelection = (GetCurrentObject().PosterIsLocalFile ? DynamicFieldControl.SourceKind.MyFiles : DynamicFieldControl.SourceKind.InternetVideo);
		// The poster kind above is MyFiles when PosterIsLocalFile holds and InternetVideo
		// otherwise; CanClose sets the flag back only for MyFiles.
		this.posterField.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetCurrentObject().PosterLocalFile.SourceId);
		this.posterField.UrlPath = GetCurrentObject().PosterUrl;

		// autoplay
		this.autoplayField.DropDownIndex = this.GetAutoplayIndex(GetCurrentObject().Autoplay);

		// switches
		this.showControlsCheck.Checked = GetCurrentObject().ShowControlBar;
		this.loopCheck.Checked = GetCurrentObject().Loop;
		this.mutedCheck.Checked = GetCurrentObject().Muted;

		// sitemap properties

		this.titleField.RawText = GetCurrentObject().SitemapTitle;
		this.descriptionField.RawText = GetCurrentObject().SitemapDescription;
		this.categoryField.RawText = GetCurrentObject().SitemapCategory;
		this.tagsField.RawText = GetCurrentObject().SitemapTags;
		this.publicationDateField.DateTime = GetCurrentObject().SitemapPubDate;

		// sitemap duration
		this.durationCheck.Checked = !(GetCurrentObject().SitemapDuration == -1);
		// A stored -1 means no duration: the check is cleared and the number shows 60. A stored 90
		// checks the box and shows 90. Because CanClose stores -1 whenever the box is unchecked,
		// the 60 is only saved if the user checks it.
		this.durationField.NumericValue = (GetCurrentObject().SitemapDuration == -1 ? 60 : GetCurrentObject().SitemapDuration);

		// family friendly
		this.familyFriendlyCheck.Checked = GetCurrentObject().SitemapFamilyFriendly;

		// sitemap thumbnail
		this.thumbnailField.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetCurrentObject().SitemapThumbnail.SourceId);

	}
	/// <summary>
	/// Unknown enum values fall back to index 0, the no-autoplay entry.
	/// </summary>
	private int GetAutoplayIndex(NorroTor.BL.Project.Objects.VideoPlayModeEnum a)
	{
		switch (a)
		{

			case VideoPlayModeEnum.NoAutoplay:
				return 0;
			case VideoPlayModeEnum.AutoplayWithSoundMuted:
				return 1;
			case VideoPlayModeEnum.AutoplayWithSoundUnmuted:
				return 2;
			case VideoPlayModeEnum.PlayAudioOnly:
				return 3;
			default:
				return 0;
		}
	}
	/// <summary>
	/// Runs before the base request check; its own result is whatever the base returns.
	/// </summary>
	public override bool ValidateRequest(PaneManager.PaneNavigation a)
	{

		if (this.browserControl != null)
		{
			this.browserControl.Dispose();
			this.browserControl = null;
		}

		// clean temporary image
		string b = WebServer.DocumentRoot + StringResolver.GetString(1998973862);
		// The file is removed only while the video source is the kind with value 0, which CanClose
		// treats as Local.
		if ((int)this.videoField.FileSelection == 0 && System.IO.File.Exists(b))
		{
			System.IO.File.Delete(b);
		}

		return base.ValidateRequest(a);
	}
	/// <summary>
	/// Sitemap data is all or nothing. Once title, description or thumbnail is set, all three are
	/// required. Returning false leaves the pane open with nothing written to GetCurrentObject().
	/// </summary>
	public override bool CanClose()
	{

		// Clears marks from an earlier attempt so only the fields missing now are flagged.
		this.errorProvider.Clear();

		// check required fields (duration is optional)
		if ((!string.IsNullOrEmpty(this.titleField.RawText) || !string.IsNullOrEmpty(this.descriptionField.RawText) || this.thumbnailField.SelectedSource != null))
		{
			// prepare controls that contains errors
			List<System.Windows.Forms.Control> a = new List<System.Windows.Forms.Control>();
			// Example: title filled, description empty, no thumbnail gives a list of description
			// then thumbnail, and focus later goes to description.
			if (string.IsNullOrEmpty(this.titleField.RawText))
			{
				a.Add(this.titleField);
			}
			if (string.IsNullOrEmpty(this.descriptionField.RawText))
			{
				a.Add(this.descriptionField);
			}
			if (this.thumbnailField.SelectedSource == null)
			{
				a.Add(this.thumbnailField);
			}
			// in case of error
			if (a.Count > 0)
			{
				// info
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)),
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Exclamation);
				// display icons
				this.errorProvider.BlinkStyle = (a.Count == 1 ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink);
				// A single missing field blinks; with two or three, errorProvider is set never to
				// blink.
				foreach (System.Windows.Forms.Control b in a)
				{
					this.errorProvider.SetError(b, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
				}
				// select sitemap tab if not selected
				if (this.sitemapTabButton.Checked == false)
				{
					// Switches to the sitemap tab so the flagged fields can be seen.
					this.videoTabButton.Checked = false;
					this.sitemapTabButton.Checked = true;
				}
				// set focus on controls
				a[0].Focus();
				// Returning here happens before any property is written.
				return false;
			}
		}

		// remove simple quotes on file references
		if (this.videoField.UrlPath.IndexOf(StringResolver.GetString(1998650183)) != -1)
		{
			// Every occurrence of that string is removed from both video paths, and later from the
			// poster URL.
			this.videoField.UrlPath = this.videoField.UrlPath.Replace(StringResolver.GetString(1998650183), string.Empty);
		}
		if (this.videoField.RelativePath.IndexOf(StringResolver.GetString(1998650183)) != -1)
		{
			this.videoField.RelativePath = this.videoField.RelativePath.Replace(StringResolver.GetString(1998650183), string.Empty);
		}

		// YouTube url
		if (UrlHelper.IsYouTubeURL(this.videoField.RelativePath) == true)
		{
			// YouTube links are normalized through UrlHelper; other paths are cut at the first
			// occurrence of the marker string, keeping only the text before it.
			this.videoField.RelativePath = UrlHelper.NormalizeYoutubeVideoURL(this.videoField.RelativePath, true);
		}
		else if (this.videoField.RelativePath.IndexOf(StringResolver.GetString(1998637058)) != -1)
		{
			this.videoField.RelativePath = this.videoField.RelativePath.Substring(0, this.videoField.RelativePath.IndexOf(StringResolver.GetString(1998637058)));
		}

		// YouTube url
		if (UrlHelper.IsYouTubeURL(this.videoField.UrlPath))
		{
			// UrlPath gets YouTube normalization only and is never truncated.
			this.videoField.UrlPath = UrlHelper.NormalizeYoutubeVideoURL(this.videoField.UrlPath, true);
		}

		// remove simple quotes
		if (this.posterField.UrlPath.IndexOf(StringResolver.GetString(1998650183)) != -1)
		{
			this.posterField.UrlPath = this.posterField.UrlPath.Replace(StringResolver.GetString(1998650183), string.Empty);
		}

		// update properties
		if (this.videoField.GetSourceFlag() == true)
		{
			// Video data is written only when the field reports a source change; otherwise
			// LocalFile, InternetFile, VideoServiceUrl and Source keep their stored values.
			// LoadSource reloads the field from the updated SourceId so field and object agree.
			GetCurrentObject().LocalFile.Update(this.videoField.SelectedSource);
			this.videoField.LoadSource(GetCurrentObject().LocalFile.SourceId, false);
			GetCurrentObject().InternetFile = this.videoField.UrlPath;
			GetCurrentObject().VideoServiceUrl = this.videoField.RelativePath;
			GetCurrentObject().Source = (int)this.videoField.FileSelection == 0 ? VideoSourceEnum.Local : (this.videoField.FileSelection == DynamicFieldControl.SourceKind.InternetVideo ? VideoSourceEnum.InternetVideo : VideoSourceEnum.Service);
		}

		// accessibility
		GetCurrentObject().AccessibilityProps = this.videoField.Accessibility;

		// dimensions
		GetCurrentObject().VidWidth = this.dimensionsField.Size.Width;
		GetCurrentObject().VidHeight = this.dimensionsField.Size.Height;

		// autoplay
		GetCurrentObject().Autoplay = this.GetAutoplayMode(this.autoplayField.DropDownIndex);

		// switches
		GetCurrentObject().ShowControlBar = this.showControlsCheck.Checked;
		GetCurrentObject().Loop = this.loopCheck.Checked;
		GetCurrentObject().Muted = this.mutedCheck.Checked;

		// poster (update only if necessary)
		if (this.posterField.GetSourceFlag() == true)
		{
			// Same pattern as the video: poster data is untouched unless the poster field reports
			// a change.
			GetCurrentObject().PosterLocalFile.Update(this.posterField.SelectedSource);
			this.posterField.LoadSource(GetCurrentObject().PosterLocalFile.SourceId, false);
			GetCurrentObject().PosterUrl = this.posterField.UrlPath;
			GetCurrentObject().PosterIsLocalFile = this.posterField.FileSelection == DynamicFieldControl.SourceKind.MyFiles;
		}

		// sitemap properties
		GetCurrentObject().SitemapTitle = this.titleField.RawText;
		// Title, description and category are written every time, even when empty.
		GetCurrentObject().SitemapDescription = this.descriptionField.RawText;
		GetCurrentObject().SitemapCategory = this.categoryField.RawText;

		// sitemap thumbnail
		if (this.thumbnailField.GetSourceFlag() == true)
		{
			// The thumbnail reference is replaced only when the field reports a change.
			GetCurrentObject().SitemapThumbnail.Update(this.thumbnailField.SelectedSource);
			this.thumbnailField.LoadSource(GetCurrentObject().SitemapThumbnail.SourceId, false);
		}

		// sitemap others
		GetCurrentObject().SitemapTags = this.tagsField.RawText;
		GetCurrentObject().SitemapPubDate = this.publicationDateField.DateTime;
		// Unchecked stores -1; checked stores the number, which the designer limits to 5 through
		// 28800 in steps of 10.
		GetCurrentObject().SitemapDuration = (this.durationCheck.Checked ? (int)this.durationField.NumericValue : -1);
		GetCurrentObject().SitemapFamilyFriendly = this.familyFriendlyCheck.Checked;

		// By this point the object already holds the edited values, whatever the base returns.
		return base.CanClose();

	}
	/// <summary>
	/// Any index outside 0 to 3, such as -1, yields NoAutoplay.
	/// </summary>
	private NorroTor.BL.Project.Objects.VideoPlayModeEnum GetAutoplayMode(int a)
	{
		switch (a)
		{
			case 0:
				return VideoPlayModeEnum.NoAutoplay;
			case 1:
				return VideoPlayModeEnum.AutoplayWithSoundMuted;
			case 2:
				return VideoPlayModeEnum.AutoplayWithSoundUnmuted;
			case 3:
				return VideoPlayModeEnum.PlayAudioOnly;
			default:
				return VideoPlayModeEnum.NoAutoplay;
		}
	}
	/// <summary>
	/// Unlike ValidateRequest, the temporary file is deleted here regardless of the video source
	/// kind.
	/// </summary>
	public override void ApplyChanges(PaneManager.PaneNavigation a)
	{
		// clean temporary image
		if (System.IO.File.Exists(WebServer.DocumentRoot + StringResolver.GetString(1998973862)))
		{
			File.Delete(WebServer.DocumentRoot + StringResolver.GetString(1998973862));
		}
		base.ApplyChanges(a);
	}

	// event handlers

	private void OnSitemapTabClick(object a, System.Windows.Forms.MouseEventArgs @as)
	{
		// The popup anchors at the middle of the clicked control's bottom edge in screen
		// coordinates; for a 156 by 36 button that is local point (78, 36).
		System.Drawing.Point p = (a as Control).PointToScreen(new System.Drawing.Point((a as Control).Width / 2, (a as Control).Height));
		TipPopup d = new TipPopup(false, p, null);
		d.Show(this);
	}
	/// <summary>
	/// Wired to the title, description, category and tags fields; the sender picks which counter
	/// updates. Counters turn dark red above 100, 2048 and 256 characters and 32 tags respectively.
	/// </summary>
	private void OnSitemapTextChanged(object a, System.EventArgs @as)
	{
		if (a.Equals(this.titleField))
		{
			// The counter is hidden while the field is empty; at 101 characters it turns red.
			this.titleCounter.Visible = (this.titleField.RawText.Length > 0);
			this.titleCounter.Text = StringResolver.GetString(1998628694) + this.titleField.RawText.Length.ToString() + StringResolver.GetString(1998628702);
			this.titleCounter.ForeColor = (this.titleField.RawText.Length > 100 ? Color.DarkRed : Color.DarkGray);
		}
		if (a.Equals(this.descriptionField))
		{
			this.descriptionCounter.Visible = (this.descriptionField.RawText.Length > 0);
			this.descriptionCounter.Text = StringResolver.GetString(1998628694) + this.descriptionField.RawText.Length.ToString() + StringResolver.GetString(1998628702);
			this.descriptionCounter.ForeColor = (this.descriptionField.RawText.Length > 2048 ? Color.DarkRed : Color.DarkGray);
		}
		if (a.Equals(this.categoryField))
		{
			this.categoryCounter.Visible = (this.categoryField.RawText.Length > 0);
			this.categoryCounter.Text = StringResolver.GetString(1998628694) + this.categoryField.RawText.Length.ToString() + StringResolver.GetString(1998628702);
			this.categoryCounter.ForeColor = (this.categoryField.RawText.Length > 256 ? Color.DarkRed : Color.DarkGray);
		}
		if (a.Equals(this.tagsField))
		{
			// Tags are counted by splitting on commas, so "a,b,c" gives 3 and a trailing comma
			// adds an empty piece. Empty text still yields 1, which is why the counter appears
			// only from 2.
			int d = this.tagsField.RawText.Split(new char[] { ',' }).Length;
			this.tagsCounter.Visible = (d > 1);
			this.tagsCounter.Text = StringResolver.GetString(1998628694) + d.ToString() + StringResolver.GetString(1998628702);
			this.tagsCounter.ForeColor = (d > 32 ? Color.DarkRed : Color.DarkGray);
		}
	}

	// designer controls

	#region "SITEMAP"

	private SeparatorLabel videoSeparator;
	private System.Windows.Forms.Panel sitemapPanel;
	private ActionLabel durationCheck;
	private ActionLabel familyFriendlyCheck;
	private UnderlineLabel categoryCounter;
	private UnderlineLabel tagsCounter;
	/// <summary>
	/// Its ContainerControl is this pane, and CanClose uses it to mark missing sitemap fields.
	/// </summary>
	private System.Windows.Forms.ErrorProvider errorProvider;
	private ImageButton sitemapTabButton;
	private ImageButton videoTabButton;

	#endregion

	#region "FIELDS / LAYOUT"

	private System.Windows.Forms.Panel videoPanel;
	private ActionLabel showControlsCheck;
	private ActionLabel loopCheck;
	private ActionLabel mutedCheck;
	private DynamicFieldControl videoField;
	private DynamicFieldControl dimensionsField;
	private SeparatorLabel posterSeparator;
	private DynamicFieldControl posterField;
	private DynamicFieldControl tagsField;
	private DynamicFieldControl categoryField;
	private UnderlineLabel descriptionCounter;
	private UnderlineLabel titleCounter;
	private DynamicFieldControl titleField;
	private DynamicFieldControl descriptionField;
	private DynamicFieldControl thumbnailField;
	private DynamicFieldControl durationField;
	private System.Windows.Forms.ColumnHeader columnHeader;
	private System.Windows.Forms.ImageList imageList;
	private UnderlineLabel addLabel;
	private UnderlineLabel youTubeHintLabel;
	private System.Windows.Forms.TableLayoutPanel layoutTable;
	private System.Windows.Forms.Panel contentPanel;
	private DynamicFieldControl autoplayField;
	private DynamicFieldControl publicationDateField;
	#endregion

	/// <summary>
	/// sitemapPanel starts hidden and videoTabButton starts checked, so the video tab shows first.
	/// Both panels sit in contentPanel in the left column of layoutTable's two 50 percent columns;
	/// the right column holds nothing.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SitemapEditorPane));
		this.sitemapPanel = new System.Windows.Forms.Panel();
		this.publicationDateField = new DynamicFieldControl();
		this.durationField = new DynamicFieldControl();
		this.thumbnailField = new DynamicFieldControl();
		this.descriptionCounter = new UnderlineLabel(this.components);
		this.titleCounter = new UnderlineLabel(this.components);
		this.titleField = new DynamicFieldControl();
		this.tagsCounter = new UnderlineLabel(this.components);
		this.categoryCounter = new UnderlineLabel(this.components);
		this.familyFriendlyCheck = new ActionLabel();
		this.durationCheck = new ActionLabel();
		this.tagsField = new DynamicFieldControl();
		this.categoryField = new DynamicFieldControl();
		this.descriptionField = new DynamicFieldControl();
		this.videoPanel = new System.Windows.Forms.Panel();
		this.autoplayField = new DynamicFieldControl();
		this.posterSeparator = new SeparatorLabel();
		this.posterField = new DynamicFieldControl();
		this.dimensionsField = new DynamicFieldControl();
		this.showControlsCheck = new ActionLabel();
		this.loopCheck = new ActionLabel();
		this.mutedCheck = new ActionLabel();
		this.videoSeparator = new SeparatorLabel();
		this.videoField = new DynamicFieldControl();
		this.youTubeHintLabel = new UnderlineLabel(this.components);
		this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
		this.sitemapTabButton = new ImageButton();
		this.videoTabButton = new ImageButton();
		this.imageList = new System.Windows.Forms.ImageList(this.components);
		this.addLabel = new UnderlineLabel(this.components);
		this.columnHeader = new System.Windows.Forms.ColumnHeader();
		this.layoutTable = new System.Windows.Forms.TableLayoutPanel();
		this.contentPanel = new System.Windows.Forms.Panel();
		this.sitemapPanel.SuspendLayout();
		this.videoPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		this.layoutTable.SuspendLayout();
		this.contentPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// Caption
		// 
		this.Caption.Size = new System.Drawing.Size(0, 13);
		this.Caption.Text = string.Empty;
		// 
		// sitemapPanel
		// 
		this.sitemapPanel.Controls.Add(this.publicationDateField);
		this.sitemapPanel.Controls.Add(this.durationField);
		this.sitemapPanel.Controls.Add(this.thumbnailField);
		this.sitemapPanel.Controls.Add(this.descriptionCounter);
		this.sitemapPanel.Controls.Add(this.titleCounter);
		this.sitemapPanel.Controls.Add(this.titleField);
		this.sitemapPanel.Controls.Add(this.tagsCounter);
		this.sitemapPanel.Controls.Add(this.categoryCounter);
		this.sitemapPanel.Controls.Add(this.familyFriendlyCheck);
		this.sitemapPanel.Controls.Add(this.durationCheck);
		this.sitemapPanel.Controls.Add(this.tagsField);
		this.sitemapPanel.Controls.Add(this.categoryField);
		this.sitemapPanel.Controls.Add(this.descriptionField);
		this.sitemapPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.sitemapPanel.Location = new System.Drawing.Point(0, 0);
		this.sitemapPanel.Margin = new System.Windows.Forms.Padding(0);
		this.sitemapPanel.Name = StringResolver.GetString(1998685005);
		this.sitemapPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 13);
		this.sitemapPanel.Size = new System.Drawing.Size(514, 478);
		this.sitemapPanel.TabIndex = 0;
		this.sitemapPanel.Visible = false;
		// 
		// publicationDateField
		// 
		this.publicationDateField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.publicationDateField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.publicationDateField.IsHidden = true;
		this.publicationDateField.FontLabelText = null;
		this.publicationDateField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.publicationDateField.InputKind = DynamicFieldControl.EditorKind.Text;
		this.publicationDateField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998973510))));
		this.publicationDateField.Location = new System.Drawing.Point(4, 345);
		this.publicationDateField.Name = StringResolver.GetString(1998973530);
		this.publicationDateField.Size = new System.Drawing.Size(422, 30);
		this.publicationDateField.TabIndex = 86;
		this.publicationDateField.Text = StringResolver.GetString(1998973540);
		// 
		// durationField
		// 
		this.durationField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.durationField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.durationField.IconSide = DynamicFieldControl.FieldState.Integer;
		this.durationField.FontLabelText = null;
		this.durationField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.durationField.StepValue = new decimal(new int[] {
        10,
        0,
        0,
        0});
		this.durationField.InputKind = DynamicFieldControl.EditorKind.Number;
		this.durationField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998667663))));
		this.durationField.Location = new System.Drawing.Point(194, 381);
		this.durationField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.durationField.MaximumValue = new decimal(new int[] {
        28800,
        0,
        0,
        0});
		this.durationField.MinimumValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
		this.durationField.Name = StringResolver.GetString(1998667687);
		this.durationField.Size = new System.Drawing.Size(70, 30);
		this.durationField.TabIndex = 7;
		// 
		// thumbnailField
		// 
		this.thumbnailField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.thumbnailField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.thumbnailField.IconSide = DynamicFieldControl.FieldState.FileSource;
		this.thumbnailField.FontLabelText = null;
		this.thumbnailField.FileFilter = StringResolver.GetString(1998691819);
		this.thumbnailField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.errorProvider.SetIconAlignment(this.thumbnailField, System.Windows.Forms.ErrorIconAlignment.BottomRight);
		this.thumbnailField.InputKind = DynamicFieldControl.EditorKind.Image;
		this.thumbnailField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998973558))));
		this.thumbnailField.Location = new System.Drawing.Point(4, 281);
		this.thumbnailField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.thumbnailField.Name = StringResolver.GetString(1998973452);
		this.thumbnailField.Size = new System.Drawing.Size(480, 56);
		this.thumbnailField.TabIndex = 5;
		this.thumbnailField.Text = StringResolver.GetString(1998973472);
		// 
		// descriptionCounter
		// 
		this.descriptionCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.descriptionCounter.Enabled = false;
		this.descriptionCounter.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
		this.descriptionCounter.ForeColor = System.Drawing.Color.DimGray;
		this.descriptionCounter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.descriptionCounter.Location = new System.Drawing.Point(441, 69);
		this.descriptionCounter.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
		this.descriptionCounter.Name = StringResolver.GetString(1998768829);
		this.descriptionCounter.Size = new System.Drawing.Size(48, 17);
		this.descriptionCounter.TabIndex = 85;
		this.descriptionCounter.Text = StringResolver.GetString(1998673845);
		this.descriptionCounter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.descriptionCounter.Visible = false;
		// 
		// titleCounter
		// 
		this.titleCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.titleCounter.Enabled = false;
		this.titleCounter.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
		this.titleCounter.ForeColor = System.Drawing.Color.DimGray;
		this.titleCounter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.titleCounter.Location = new System.Drawing.Point(441, 7);
		this.titleCounter.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
		this.titleCounter.Name = StringResolver.GetString(1998768471);
		this.titleCounter.Size = new System.Drawing.Size(48, 17);
		this.titleCounter.TabIndex = 84;
		this.titleCounter.Text = StringResolver.GetString(1998673845);
		this.titleCounter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.titleCounter.Visible = false;
		// 
		// titleField
		// 
		this.titleField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.titleField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.titleField.IconSide = DynamicFieldControl.FieldState.FileSource;
		this.titleField.FontLabelText = null;
		this.titleField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.titleField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998684369))));
		this.titleField.Location = new System.Drawing.Point(4, 5);
		this.titleField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.titleField.Name = StringResolver.GetString(1998684394);
		this.titleField.Size = new System.Drawing.Size(480, 56);
		this.titleField.TabIndex = 1;
		this.titleField.Text = StringResolver.GetString(1998665009);
		this.titleField.AddClickListener(new System.EventHandler(this.OnSitemapTextChanged));
		// 
		// tagsCounter
		// 
		this.tagsCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.tagsCounter.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
		this.tagsCounter.ForeColor = System.Drawing.Color.DimGray;
		this.tagsCounter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.tagsCounter.Location = new System.Drawing.Point(862, 277);
		this.tagsCounter.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
		this.tagsCounter.Name = StringResolver.GetString(1998973492);
		this.tagsCounter.Size = new System.Drawing.Size(39, 13);
		this.tagsCounter.TabIndex = 83;
		this.tagsCounter.Text = StringResolver.GetString(1998673845);
		this.tagsCounter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.tagsCounter.Visible = false;
		// 
		// categoryCounter
		// 
		this.categoryCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.categoryCounter.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
		this.categoryCounter.ForeColor = System.Drawing.Color.DimGray;
		this.categoryCounter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.categoryCounter.Location = new System.Drawing.Point(862, 229);
		this.categoryCounter.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
		this.categoryCounter.Name = StringResolver.GetString(1998973643);
		this.categoryCounter.Size = new System.Drawing.Size(39, 13);
		this.categoryCounter.TabIndex = 82;
		this.categoryCounter.Text = StringResolver.GetString(1998673845);
		this.categoryCounter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.categoryCounter.Visible = false;
		// 
		// familyFriendlyCheck
		// 
		this.familyFriendlyCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.familyFriendlyCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.familyFriendlyCheck.AutoSize = true;
		this.familyFriendlyCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.familyFriendlyCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.familyFriendlyCheck.Location = new System.Drawing.Point(4, 421);
		this.familyFriendlyCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
		this.familyFriendlyCheck.Name = StringResolver.GetString(1998973666);
		this.familyFriendlyCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.familyFriendlyCheck.Size = new System.Drawing.Size(132, 21);
		this.familyFriendlyCheck.TabIndex = 8;
		this.familyFriendlyCheck.Text = StringResolver.GetString(1998973666);
		// 
		// durationCheck
		// 
		this.durationCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.durationCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.durationCheck.AutoSize = true;
		this.durationCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.durationCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.durationCheck.Location = new System.Drawing.Point(4, 390);
		this.durationCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
		this.durationCheck.Name = StringResolver.GetString(1998973686);
		this.durationCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.durationCheck.Size = new System.Drawing.Size(117, 21);
		this.durationCheck.TabIndex = 8;
		this.durationCheck.Text = StringResolver.GetString(1998973686);
		// 
		// tagsField
		// 
		this.tagsField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.tagsField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.tagsField.IconSide = DynamicFieldControl.FieldState.FileSource;
		this.tagsField.FontLabelText = null;
		this.tagsField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tagsField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998973572))));
		this.tagsField.Location = new System.Drawing.Point(4, 219);
		this.tagsField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.tagsField.Name = StringResolver.GetString(1998973592);
		this.tagsField.Size = new System.Drawing.Size(480, 56);
		this.tagsField.TabIndex = 4;
		this.tagsField.Text = StringResolver.GetString(1998973610);
		this.tagsField.AddClickListener(new System.EventHandler(this.OnSitemapTextChanged));
		// 
		// categoryField
		// 
		this.categoryField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.categoryField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.categoryField.IconSide = DynamicFieldControl.FieldState.FileSource;
		this.categoryField.FontLabelText = null;
		this.categoryField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.categoryField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998680532))));
		this.categoryField.Location = new System.Drawing.Point(4, 157);
		this.categoryField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.categoryField.Name = StringResolver.GetString(1998680556);
		this.categoryField.Size = new System.Drawing.Size(480, 56);
		this.categoryField.TabIndex = 3;
		this.categoryField.Text = StringResolver.GetString(1998680450);
		this.categoryField.AddClickListener(new System.EventHandler(this.OnSitemapTextChanged));
		// 
		// descriptionField
		// 
		this.descriptionField.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
					| System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.descriptionField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.descriptionField.IconSide = DynamicFieldControl.FieldState.FileSource;
		this.descriptionField.FontLabelText = null;
		this.descriptionField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.descriptionField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998768491))));
		this.descriptionField.Location = new System.Drawing.Point(4, 67);
		this.descriptionField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.descriptionField.IsEscaped = true;
		this.descriptionField.Name = StringResolver.GetString(1998768386);
		this.descriptionField.Size = new System.Drawing.Size(480, 84);
		this.descriptionField.TabIndex = 2;
		this.descriptionField.Text = StringResolver.GetString(1998618698);
		this.descriptionField.AddClickListener(new System.EventHandler(this.OnSitemapTextChanged));
		// 
		// videoPanel
		// 
		this.videoPanel.Controls.Add(this.autoplayField);
		this.videoPanel.Controls.Add(this.posterSeparator);
		this.videoPanel.Controls.Add(this.dimensionsField);
		this.videoPanel.Controls.Add(this.showControlsCheck);
		this.videoPanel.Controls.Add(this.loopCheck);
		this.videoPanel.Controls.Add(this.mutedCheck);
		this.videoPanel.Controls.Add(this.videoSeparator);
		this.videoPanel.Controls.Add(this.videoField);
		this.videoPanel.Controls.Add(this.youTubeHintLabel);
		this.videoPanel.Controls.Add(this.posterField);
		this.videoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.videoPanel.Location = new System.Drawing.Point(0, 0);
		this.videoPanel.Margin = new System.Windows.Forms.Padding(0);
		this.videoPanel.Name = StringResolver.GetString(1998709194);
		this.videoPanel.Size = new System.Drawing.Size(514, 478);
		this.videoPanel.TabIndex = 1;
		// 
		// autoplayField
		// 
		this.autoplayField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.autoplayField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.autoplayField.DefaultWidth = 135;
		this.autoplayField.FontLabelText = null;
		this.autoplayField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.autoplayField.InputKind = DynamicFieldControl.EditorKind.List;
		this.autoplayField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998973620))));
		this.autoplayField.Location = new System.Drawing.Point(4, 135);
		this.autoplayField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.autoplayField.Name = StringResolver.GetString(1998973260);
		this.autoplayField.DropDownEditable = true;
		this.autoplayField.Size = new System.Drawing.Size(491, 30);
		this.autoplayField.TabIndex = 112;
		this.autoplayField.Text = StringResolver.GetString(1998973282);
		// 
		// posterSeparator
		// 
		this.posterSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.posterSeparator.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this.posterSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.posterSeparator.Location = new System.Drawing.Point(1, 270);
		this.posterSeparator.Name = StringResolver.GetString(1998680355);
		this.posterSeparator.Size = new System.Drawing.Size(483, 20);
		this.posterSeparator.TabIndex = 11;
		this.posterSeparator.Text = StringResolver.GetString(1998680355);
		this.posterSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// posterField
		// 
		this.posterField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.posterField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.posterField.IconSide = DynamicFieldControl.FieldState.Generic;
		this.posterField.DefaultWidth = 135;
		this.posterField.FontLabelText = null;
		this.posterField.FileFilter = StringResolver.GetString(1998973296);
		this.posterField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.posterField.InputKind = DynamicFieldControl.EditorKind.Image;
		this.posterField.Location = new System.Drawing.Point(3, 298);
		this.posterField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.posterField.Name = StringResolver.GetString(1998973196);
		this.posterField.ShowThumbnails = true;
		this.posterField.ShowFolders = false;
		this.posterField.AllowAbsolutePath = true;
		this.posterField.AllowRelativePath = false;
		this.posterField.Size = new System.Drawing.Size(434, 56);
		this.posterField.TabIndex = 1;
		this.posterField.Text = StringResolver.GetString(1998973217);
		// 
		// dimensionsField
		// 
		this.dimensionsField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.dimensionsField.DefaultWidth = 135;
		this.dimensionsField.FontLabelText = null;
		this.dimensionsField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dimensionsField.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
		this.dimensionsField.InputKind = DynamicFieldControl.EditorKind.Dimensions;
		this.dimensionsField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998675629))));
		this.dimensionsField.Location = new System.Drawing.Point(4, 99);
		this.dimensionsField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.dimensionsField.Name = StringResolver.GetString(1998675265);
		this.dimensionsField.Size = new System.Drawing.Size(265, 30);
		this.dimensionsField.TabIndex = 8;
		this.dimensionsField.Text = StringResolver.GetString(1998675283);
		// 
		// showControlsCheck
		// 
		this.showControlsCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.showControlsCheck.AutoSize = true;
		this.showControlsCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.showControlsCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.showControlsCheck.Location = new System.Drawing.Point(4, 174);
		this.showControlsCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
		this.showControlsCheck.Name = StringResolver.GetString(1998667765);
		this.showControlsCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.showControlsCheck.Size = new System.Drawing.Size(150, 21);
		this.showControlsCheck.TabIndex = 12;
		this.showControlsCheck.Text = StringResolver.GetString(1998667765);
		// 
		// loopCheck
		// 
		this.loopCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.loopCheck.AutoSize = true;
		this.loopCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.loopCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.loopCheck.Location = new System.Drawing.Point(4, 204);
		this.loopCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
		this.loopCheck.Name = StringResolver.GetString(1998973242);
		this.loopCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.loopCheck.Size = new System.Drawing.Size(150, 21);
		this.loopCheck.TabIndex = 12;
		this.loopCheck.Text = StringResolver.GetString(1998973242);
		// 
		// mutedCheck
		// 
		this.mutedCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.mutedCheck.AutoSize = true;
		this.mutedCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.mutedCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.mutedCheck.Location = new System.Drawing.Point(4, 234);
		this.mutedCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
		this.mutedCheck.Name = StringResolver.GetString(1998973380);
		this.mutedCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.mutedCheck.Size = new System.Drawing.Size(150, 21);
		this.mutedCheck.TabIndex = 12;
		this.mutedCheck.Text = StringResolver.GetString(1998973380);
		// 
		// videoSeparator
		// 
		this.videoSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.videoSeparator.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this.videoSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.videoSeparator.Location = new System.Drawing.Point(1, 73);
		this.videoSeparator.Name = StringResolver.GetString(1998768878);
		this.videoSeparator.Size = new System.Drawing.Size(495, 20);
		this.videoSeparator.TabIndex = 6;
		this.videoSeparator.Text = StringResolver.GetString(1998768878);
		this.videoSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// videoField
		// 
		this.videoField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.videoField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.videoField.IconSide = DynamicFieldControl.FieldState.FileSource;
		this.videoField.DefaultWidth = 135;
		this.videoField.FontLabelText = null;
		this.videoField.FileFilter = StringResolver.GetString(1998973398);
		this.videoField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.videoField.InputKind = DynamicFieldControl.EditorKind.Image;
		this.videoField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998768685))));
		this.videoField.Location = new System.Drawing.Point(3, 7);
		this.videoField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.videoField.Name = StringResolver.GetString(1998768837);
		this.videoField.UseAccessibility = true;
		this.videoField.ShowFolders = true;
		this.videoField.AllowAbsolutePath = true;
		this.videoField.AllowRelativePath = true;
		this.videoField.Size = new System.Drawing.Size(492, 56);
		this.videoField.TabIndex = 1;
		this.videoField.Text = StringResolver.GetString(1998973321);
		// 
		// youTubeHintLabel
		// 
		this.youTubeHintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.youTubeHintLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
		this.youTubeHintLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.youTubeHintLabel.Location = new System.Drawing.Point(22, 29);
		this.youTubeHintLabel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
		this.youTubeHintLabel.Name = StringResolver.GetString(1998973336);
		this.youTubeHintLabel.Size = new System.Drawing.Size(468, 29);
		this.youTubeHintLabel.TabIndex = 111;
		this.youTubeHintLabel.Text = StringResolver.GetString(1998973336);
		this.youTubeHintLabel.Visible = false;
		// 
		// errorProvider
		// 
		this.errorProvider.ContainerControl = this;
		// 
		// sitemapTabButton
		// 
		this.sitemapTabButton.BackColor = System.Drawing.Color.White;
		this.sitemapTabButton.BackgroundImage = ((System.Drawing.Image)(ImageResources.GetBitmap025()));
		this.sitemapTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.sitemapTabButton.BoldWhenChecked = true;
		this.sitemapTabButton.CausesValidation = false;
		this.sitemapTabButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.sitemapTabButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
		this.sitemapTabButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
		this.sitemapTabButton.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
		this.sitemapTabButton.NormalImage = ((System.Drawing.Image)(ImageResources.GetBitmap025()));
		this.sitemapTabButton.CheckedImage = ((System.Drawing.Image)(ImageResources.GetBitmap026()));
		this.sitemapTabButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.sitemapTabButton.LinkedPanel = this.sitemapPanel;
		this.sitemapTabButton.Location = new System.Drawing.Point(174, 0);
		this.sitemapTabButton.Margin = new System.Windows.Forms.Padding(0);
		this.sitemapTabButton.Name = StringResolver.GetString(1998692025);
		this.sitemapTabButton.Size = new System.Drawing.Size(156, 36);
		this.sitemapTabButton.TabIndex = 4;
		this.sitemapTabButton.Text = StringResolver.GetString(1998692025);
		this.sitemapTabButton.ToolTipText = null;
		this.sitemapTabButton.AddClickListener(new System.Windows.Forms.MouseEventHandler(this.OnSitemapTabClick));
		// 
		// videoTabButton
		// 
		this.videoTabButton.BackColor = System.Drawing.Color.White;
		this.videoTabButton.BackgroundImage = ((System.Drawing.Image)(ImageResources.GetBitmap026()));
		this.videoTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.videoTabButton.BoldWhenChecked = true;
		this.videoTabButton.CausesValidation = false;
		this.videoTabButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.videoTabButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
		this.videoTabButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
		this.videoTabButton.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
		this.videoTabButton.NormalImage = ((System.Drawing.Image)(ImageResources.GetBitmap025()));
		this.videoTabButton.CheckedImage = ((System.Drawing.Image)(ImageResources.GetBitmap026()));
		this.videoTabButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.videoTabButton.LinkedPanel = this.videoPanel;
		this.videoTabButton.Checked = true;
		this.videoTabButton.Location = new System.Drawing.Point(18, 0);
		this.videoTabButton.Margin = new System.Windows.Forms.Padding(0);
		this.videoTabButton.Name = StringResolver.GetString(1998691675);
		this.videoTabButton.Size = new System.Drawing.Size(156, 36);
		this.videoTabButton.TabIndex = 2;
		this.videoTabButton.Text = StringResolver.GetString(1998691675);
		this.videoTabButton.ToolTipText = null;
		// 
		// imageList
		// 
		this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
		this.imageList.ImageSize = new System.Drawing.Size(16, 16);
		this.imageList.TransparentColor = System.Drawing.Color.Transparent;
		// 
		// addLabel
		// 
		this.addLabel.AutoEllipsis = true;
		this.addLabel.BackColor = System.Drawing.Color.Transparent;
		this.addLabel.CausesValidation = false;
		this.addLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.addLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.addLabel.Location = new System.Drawing.Point(0, 0);
		this.addLabel.Margin = new System.Windows.Forms.Padding(0);
		this.addLabel.Name = StringResolver.GetString(1998639238);
		this.addLabel.Size = new System.Drawing.Size(113, 24);
		this.addLabel.TabIndex = 0;
		this.addLabel.Text = StringResolver.GetString(1998687556);
		this.addLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// columnHeader
		// 
		this.columnHeader.Text = StringResolver.GetString(1998973358);
		this.columnHeader.Width = 255;
		// 
		// layoutTable
		// 
		this.layoutTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
					| System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.layoutTable.ColumnCount = 2;
		this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.layoutTable.Controls.Add(this.contentPanel, 0, 0);
		this.layoutTable.Location = new System.Drawing.Point(20, 46);
		this.layoutTable.Margin = new System.Windows.Forms.Padding(20);
		this.layoutTable.MaximumSize = new System.Drawing.Size(1068, 600);
		this.layoutTable.Name = StringResolver.GetString(1998768403);
		this.layoutTable.RowCount = 1;
		this.layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.layoutTable.Size = new System.Drawing.Size(1028, 478);
		this.layoutTable.TabIndex = 36;
		// 
		// contentPanel
		// 
		this.contentPanel.Controls.Add(this.sitemapPanel);
		this.contentPanel.Controls.Add(this.videoPanel);
		this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.contentPanel.Location = new System.Drawing.Point(0, 0);
		this.contentPanel.Margin = new System.Windows.Forms.Padding(0);
		this.contentPanel.Name = StringResolver.GetString(1998768416);
		this.contentPanel.Size = new System.Drawing.Size(514, 478);
		this.contentPanel.TabIndex = 0;
		// 
		// SitemapEditorPane
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.sitemapTabButton);
		this.Controls.Add(this.videoTabButton);
		this.Controls.Add(this.layoutTable);
		this.SetStatus(string.Empty);
		this.Name = StringResolver.GetString(1998973374);
		this.Size = new System.Drawing.Size(1068, 597);
		this.Controls.SetChildIndex(this.Caption, 0);
		this.Controls.SetChildIndex(this.layoutTable, 0);
		this.Controls.SetChildIndex(this.StatusLabel, 0);
		this.Controls.SetChildIndex(this.videoTabButton, 0);
		this.Controls.SetChildIndex(this.sitemapTabButton, 0);
		this.sitemapPanel.ResumeLayout(false);
		this.sitemapPanel.PerformLayout();
		this.videoPanel.ResumeLayout(false);
		this.videoPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		this.layoutTable.ResumeLayout(false);
		this.contentPanel.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	#endregion

}
