/*
 * Hosts a two-tab editor for a blog post list: one tab chooses which posts appear and in what
 * order, the other sets card layout and style and shows a rendered preview. MoveNext fills image
 * lists and drop-downs, and it must run before MovePrevious, which copies the stored settings from
 * GetValue() into the controls. CanClose checks the result and writes every control back into
 * GetValue(). While the user edits, selectedPosts, finalPosts and currentOrder are the shared
 * state. LoadBlogPostsAvailable rebuilds the right-hand list from them after each filter, check or
 * sort change. Style edits go through UpdatePreview to CardRenderer, which fills the hit-test
 * rectangles that preview clicks use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Settings.Blog;

public sealed class BlogPostListPane : BlogPostListEditor
{
	/// <summary>
	/// Set to true while controls are filled in code, so that change handlers return early instead
	/// of rebuilding lists halfway through a load. It is also passed by reference to the preview
	/// renderer.
	/// </summary>
	private bool isLoading;
	private bool isRightToLeft;
	/// <summary>
	/// Passed by reference to CardRenderer.UpdateCardControls, so the renderer can create or
	/// replace the timer whose elapsed handler draws the preview.
	/// </summary>
	private System.Timers.Timer previewTimer;
	/// <summary>
	/// Category names in drop-down order. The field's index 0 is the leading "any" entry, so
	/// category i sits at drop-down index i + 1.
	/// </summary>
	private List<string> categories;
	private List<string> authors;
	/// <summary>
	/// IDs of the posts checked in the manual selection list. The ItemChecked handler keeps this in
	/// sync.
	/// </summary>
	private List<string> selectedPosts;
	/// <summary>
	/// Ordered IDs shown in the final list. In Custom order this list holds the user's arrangement
	/// and is what CanClose saves.
	/// </summary>
	private List<string> finalPosts;
	/// <summary>
	/// Sort order picked in the sort menu. LoadLastSortingSettings turns it into menu check marks,
	/// and GetSelectedOrder reads those marks back.
	/// </summary>
	private BlogPostListOrder currentOrder;
	#region Control bounds
	/// <summary>
	/// Hit-test rectangles for the parts of the preview card. OnPreviewTimerElapsed has the
	/// renderer fill them, and OnPreviewMouseClick reads them.
	/// </summary>
	Rectangle titleBounds;
	Rectangle detailsBounds;
	Rectangle descriptionBounds;
	Rectangle buttonBounds;
	Rectangle imageBounds;
	#endregion

	#region Controls
	private IContainer components;
	private Panel finalPostsPanel;
	private SeparatorLabel previewSeparator;
	private SeparatorLabel layoutSeparator;
	private ImageButton styleTabButton;
	private ImageButton contentTabButton;
	private PictureBox previewPictureBox;
	private SeparatorLabel selectionModeSeparator;
	private ImageList smallImageList;
	private SeparatorLabel noBlogEntriesLabel;
	private ListView finalPostsListView;
	private ColumnHeader finalTitleColumn;
	private ColumnHeader finalAuthorColumn;
	private ColumnHeader finalCategoryColumn;
	private ColumnHeader finalDateColumn;
	private RoundedButton sortButton;
	private ContextMenuStrip sortMenu;
	private ToolStripMenuItem sortCustomMenuItem;
	private ToolStripMenuItem sortTitleMenuItem;
	private ToolStripMenuItem sortCategoryMenuItem;
	private ToolStripMenuItem sortAuthorMenuItem;
	private ToolStripMenuItem sortDateMenuItem;
	private ToolStripMenuItem sortNoneMenuItem;
	private ToolStripSeparator sortSeparator;
	private ToolStripMenuItem sortDescendingMenuItem;
	private ToolStripMenuItem sortAscendingMenuItem;
	private TableLayoutPanel contentLayout;
	private RoundedButton moveDownButton;
	private RoundedButton moveUpButton;
	private DynamicFieldControl cardTypeField;
	private DynamicFieldControl cardsPerRowField;
	private DynamicFieldControl cardHeightField;
	private DynamicFieldControl contentWidthField;
	private DynamicFieldControl contentHeightField;
	private Panel layoutPanel;
	private TableLayoutPanel styleLayout;
	private DynamicFieldControl imageMarginField;
	private ImageList cardTypeImageList;
	private DynamicFieldControl styleTabField;
	private TableLayoutPanel cardTab;
	private DynamicFieldControl borderRadiusField;
	private DynamicFieldControl borderColorsField;
	private DynamicFieldControl shadowField;
	private DynamicFieldControl backgroundColorField;
	private DynamicFieldControl borderWidthField;
	private DynamicFieldControl buttonMarginField;
	private DynamicFieldControl buttonBorderRadiusField;
	private DynamicFieldControl buttonBorderColorsField;
	private DynamicFieldControl buttonBorderWidthField;
	private DynamicFieldControl buttonTextColorField;
	private DynamicFieldControl buttonBackgroundColorField;
	private DynamicFieldControl buttonFontField;
	private TableLayoutPanel detailsTab;
	private DynamicFieldControl detailsFontField;
	private ActionLabel showCategoryCheck;
	private ActionLabel showAuthorCheck;
	private ActionLabel showDateCheck;
	private ActionLabel showReadTimeCheck;
	private DynamicFieldControl detailsColorField;
	private TableLayoutPanel descriptionTab;
	private DynamicFieldControl descriptionFontField;
	private ActionLabel showDescriptionCheck;
	private DynamicFieldControl descriptionColorField;
	private TableLayoutPanel titleTab;
	private DynamicFieldControl titleFontField;
	private ActionLabel showTitleCheck;
	private DynamicFieldControl titleColorField;
	private TableLayoutPanel imageTab;
	private ActionLabel cropImageCheck;
	private Panel previewPanel;
	private ImageList styleTabImageList;
	private Panel buttonBorderPanel;
	private Panel cardBorderPanel;
	private TableLayoutPanel buttonTab;
	private ActionLabel showButtonCheck;
	private DynamicFieldControl buttonPositionField;
	private DynamicFieldControl buttonTypeField;
	private ImageList buttonTypeImageList;
	private Panel scrollPanel;
	private DynamicFieldControl cardsGapField;
	private SeparatorLabel styleSeparator;
	private DynamicFieldControl buttonImageField;
	private DynamicFieldControl imageEffectField;
	private ErrorProvider errorProvider;
	private ImageList layoutImageList;
	private DynamicFieldControl layoutField;
	private TableLayoutPanel contentTab;
	private DynamicFieldControl contentAlignField;
	private DynamicFieldControl contentMarginField;
	private Panel selectionModePanel;
	private SeparatorLabel selectedPostsSeparator;
	private Panel maxNumberPanel;
	private ActionLabel maxNumberCheck;
	private DynamicFieldControl maxNumberField;
	private SeparatorLabel maxNumberSeparator;
	private DynamicFieldControl selectionModeField;
	private ImageList selectionModeImageList;
	private Panel postsPanel;
	private Panel filterPanel;
	private DynamicFieldControl categoryField;
	private DynamicFieldControl authorField;
	private ActionLabel lastDaysCheck;
	private DynamicFieldControl lastDaysField;
	private ListView postsListView;
	private ColumnHeader titleColumn;
	private ColumnHeader dateColumn;
	private ColumnHeader authorColumn;
	private ColumnHeader categoryColumn;
	private ActionLabel paginationCheck;
	private DynamicFieldControl rowsPerPageField;
	#endregion

	public BlogPostListPane()
	{
		InitializeComponent();
		// Controls are localized once, right after the designer creates them, so every text set
		// from resources is translated before the pane is shown.
		ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998682076));
		errorProvider.Icon = ImageResources.GetIcon054();
		// Places the numeric fields right after their auto-sized check labels. For example, a
		// check at Left 3 and Width 146 puts the field at 149.
		maxNumberField.Left = maxNumberCheck.Left + maxNumberCheck.Width;
		lastDaysField.Left = lastDaysCheck.Left + lastDaysCheck.Width;
		// Right-aligns rows-per-page with the card type field and puts the pagination check just
		// left of it. With designer sizes, 3 + 500 − 70 = 433 for the field and 433 − 200 = 233
		// for the check.
		rowsPerPageField.Left = cardTypeField.Left + cardTypeField.Width - rowsPerPageField.Width;
		paginationCheck.Left = rowsPerPageField.Left - paginationCheck.Width;
		// Read once here. MoveNext uses it to swap the first two card type images and labels.
		isRightToLeft = NorroTor.BL.Core.Providers.ProjectProvider.Project.WebsiteContentDirectionRTL;
	}

	public override NorroTor.UI.PaneEnum GetActivePane() { return NorroTor.UI.PaneEnum.ObjectBlogPostList; }

	#region Initialize panel

	public override void MoveNext()
	{
		// Fills every image list and drop-down. Items are appended, not replaced, so index-based
		// mapping elsewhere depends on the exact order of the Add calls below.
		base.MoveNext();

		// Selection mode
		selectionModeImageList.Images.Add(ImageResources.GetBitmap255());
		selectionModeImageList.Images.Add(ImageResources.GetBitmap256());
		smallImageList.Images.Add(ImageResources.GetBitmap146());
		smallImageList.Images.Add(ImageResources.GetBitmap161());

		// Layout
		layoutImageList.Images.Add(ImageResources.GetBitmap031());
		layoutImageList.Images.Add(ImageResources.GetBitmap039());
		layoutImageList.Images.Add(ImageResources.GetBitmap032());
		layoutImageList.Images.Add(ImageResources.GetBitmap033());

		// Card type
		cardTypeImageList.Images.Add(isRightToLeft ? ImageResources.GetBitmap035() : ImageResources.GetBitmap037());
		// In right-to-left projects the first two card type images trade places. The labels below
		// are swapped the same way, so each index keeps its matching icon and text.
		cardTypeImageList.Images.Add(isRightToLeft ? ImageResources.GetBitmap037() : ImageResources.GetBitmap035());
		cardTypeImageList.Images.Add(ImageResources.GetBitmap034());
		cardTypeImageList.Images.Add(ImageResources.GetBitmap038());
		cardTypeImageList.Images.Add(ImageResources.GetBitmap030());

		// Style tabs
		styleTabImageList.Images.Add(ImageResources.GetBitmap468());
		styleTabImageList.Images.Add(ImageResources.GetBitmap463());
		styleTabImageList.Images.Add(ImageResources.GetBitmap457());
		styleTabImageList.Images.Add(ImageResources.GetBitmap474());
		styleTabImageList.Images.Add(ImageResources.GetBitmap473());
		styleTabImageList.Images.Add(ImageResources.GetBitmap459());
		styleTabImageList.Images.Add(ImageResources.GetBitmap456());
		styleTabImageList.Images.Add(ImageResources.GetBitmap476());

		// Button type
		buttonTypeImageList.Images.Add(ImageResources.GetBitmap464());
		buttonTypeImageList.Images.Add(ImageResources.GetBitmap463());

		// List columns
		titleColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998682101));
		authorColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998682011));
		categoryColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998682046));
		dateColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998681699));
		finalTitleColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998682101));
		finalAuthorColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998682011));
		finalCategoryColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998682046));
		finalDateColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998681699));

		// List order
		sortCustomMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998681600));
		sortTitleMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998682101));
		sortCategoryMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998682046));
		sortAuthorMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998682011));
		sortDateMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998681699));
		sortNoneMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998681639));
		sortDescendingMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998681802));
		sortAscendingMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998681834));

		// Selection mode
		selectionModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681739)));
		selectionModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681787)));

		// Filters
		categoryField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681445)));
		// Kept as fields because index mapping in MovePrevious, CanClose and
		// LoadBlogPostsAvailable relies on these lists staying parallel to the drop-down entries
		// after the leading "any" item.
		categories = GetBusinessManager().CurrentProject.AdvBlog.GetCategories();
		categoryField.DropDownItems.AddRange(categories);
		authorField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681362)));
		authors = GetBusinessManager().CurrentProject.AdvBlog.GetAuthors();
		authorField.DropDownItems.AddRange(authors);

		// Card type
		cardTypeField.DropDownItems.Add(ControlLocalizer.Translate(isRightToLeft ? StringResolver.GetString(1998681573) : StringResolver.GetString(1998681397)));
		cardTypeField.DropDownItems.Add(ControlLocalizer.Translate(isRightToLeft ? StringResolver.GetString(1998681397) : StringResolver.GetString(1998681573)));
		cardTypeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681493)));
		cardTypeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681157)));
		cardTypeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681205)));

		// Layout
		layoutField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681120)));
		layoutField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681286)));
		layoutField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681323)));
		layoutField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681221)));

		// Style tabs
		styleTabField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690252)));
		styleTabField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681253)));
		styleTabField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690197)));
		styleTabField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690295)));
		styleTabField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680907)));
		styleTabField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680947)));
		styleTabField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680855)));

		// Button type
		buttonTypeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680890)));
		buttonTypeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681049)));

		// Image effect
		imageEffectField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681085)));
		imageEffectField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680994)));
		imageEffectField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680643)));
		imageEffectField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680678)));
	}

	public override void MovePrevious()
	{
		// Depends on MoveNext having filled categories and authors first. Otherwise the lookups
		// below read a null list.
		base.MovePrevious();

		// Suppresses the change handlers while every field is set from the stored value. It is
		// cleared only at the end, just before one preview refresh.
		isLoading = true;

		// Items for blog posts
		selectedPosts = new List<String>(GetValue().SelectedBlogPosts);
		finalPosts = new List<String>(GetValue().FinalBlogPosts);
		currentOrder = GetValue().BlogPostsOrder;

		selectionModeField.DropDownIndex = (Int32)GetValue().SelectionMode;
		maxNumberCheck.Checked = GetValue().BlogPostsMaxNumberEnabled;
		maxNumberField.NumericValue = GetValue().BlogPostsMaxNumber;
		maxNumberField.Enabled = GetValue().BlogPostsMaxNumberEnabled;
		// A null category selects the "any" entry at index 0. Otherwise the stored name is
		// searched. For example, with categories [News, Tips] and "Tips" stored, the index is 2. A
		// name that is not found leaves the index as it was.
		if (GetValue().Category == null)
			categoryField.DropDownIndex = 0;
		else
		{
			Boolean found = false;
			for (Int32 i = 0; i < categories.Count && !found; i++)
			{
				if (categories[i] == GetValue().Category)
				{
					categoryField.DropDownIndex = i + 1;
					found = true;
				}
			}
		}
		if (GetValue().Author == null)
			authorField.DropDownIndex = 0;
		else
		{
			Boolean found = false;
			for (Int32 i = 0; i < authors.Count && !found; i++)
			{
				if (authors[i] == GetValue().Author)
				{
					authorField.DropDownIndex = i + 1;
					found = true;
				}
			}
		}
		lastDaysCheck.Checked = GetValue().ShowOnlyLastDaysEnabled;
		lastDaysField.NumericValue = GetValue().ShowOnlyLastDays;
		lastDaysField.Enabled = GetValue().ShowOnlyLastDaysEnabled;
		// The order matters here. Sort menu marks must exist before LoadBlogPostsAvailable,
		// because it sorts by GetSelectedOrder. LoadAllBlogPosts needs selectedPosts to set the
		// check boxes.
		LoadLastSortingSettings();
		LoadAllBlogPosts();
		LoadBlogPostsAvailable();
		// With no blog entries at all, the manual list is emptied and disabled, and the
		// placeholder label is shown instead.
		Boolean noPosts = GetBusinessManager().CurrentProject.AdvBlog.BlogEntries.Count == 0;
		if (noPosts)
		{
			postsListView.Items.Clear();
		}
		noBlogEntriesLabel.Visible = noPosts;
		postsListView.Enabled = !noPosts;

		// Load fields
		layoutField.DropDownIndex = (Int32)GetValue().CardStyle.Layout;
		cardTypeField.DropDownIndex = (Int32)GetValue().CardStyle.Type;
		cardsPerRowField.NumericValue = GetValue().CardStyle.CardsPerRow;
		cardsGapField.NumericValue = GetValue().CardStyle.Gap;
		paginationCheck.Checked = GetValue().CardStyle.PaginationEnabled;
		rowsPerPageField.NumericValue = GetValue().CardStyle.RowsPerPage;
		cardHeightField.NumericValue = GetValue().CardStyle.Height;
		contentWidthField.NumericValue = GetValue().CardStyle.ContentWidthPerc;
		contentHeightField.NumericValue = GetValue().CardStyle.ContentHeightPx;

		imageMarginField.Spacing = GetValue().CardStyle.ImageMargin;
		contentMarginField.Spacing = GetValue().CardStyle.TxtBlockMargin;
		contentAlignField.Alignment = GetValue().CardStyle.ContentsAlign;
		backgroundColorField.FillColor = GetValue().CardStyle.BackgroundColor;
		borderColorsField.SetBorderColors(GetValue().CardStyle.BorderStyle.Colors);
		borderWidthField.SetBorderWidths(GetValue().CardStyle.BorderStyle.Width);
		borderRadiusField.SetBorderRadius(GetValue().CardStyle.BorderStyle.Radius);
		shadowField.Shadow = GetValue().CardStyle.Shadow;

		// Crop is stored as an enum. The check box is on only for Crop, and CanClose maps
		// unchecked back to Stretch.
		cropImageCheck.Checked = GetValue().CardStyle.ImageBackgroundSize == ImageBackgroundSize.Crop;
		imageEffectField.DropDownIndex = FromImageEffect(GetValue().CardStyle.ImageMouseOverEffect);
		showTitleCheck.Checked = GetValue().CardStyle.ShowTitle;
		titleFontField.Font = GetValue().CardStyle.TitleTxtStyle.TextFont;
		titleColorField.FillColor = GetValue().CardStyle.TitleTxtStyle.TextColor;
		showDescriptionCheck.Checked = GetValue().CardStyle.ShowDescription;
		descriptionFontField.Font = GetValue().CardStyle.DescriptionTxtStyle.TextFont;
		descriptionColorField.FillColor = GetValue().CardStyle.DescriptionTxtStyle.TextColor;
		showCategoryCheck.Checked = GetValue().CardStyle.ShowCategory;
		showAuthorCheck.Checked = GetValue().CardStyle.ShowAuthor;
		showDateCheck.Checked = GetValue().CardStyle.ShowDate;
		showReadTimeCheck.Checked = GetValue().CardStyle.ShowReadTime;
		detailsFontField.Font = GetValue().CardStyle.DetailsTxtStyle.TextFont;
		detailsColorField.FillColor = GetValue().CardStyle.DetailsTxtStyle.TextColor;
		showButtonCheck.Checked = GetValue().CardStyle.ShowButton;
		buttonTypeField.DropDownIndex = FromButtonType(GetValue().CardStyle.ButtonType);
		// When the stored button has no image source and is not Custom, the default image path is
		// written into the stored value before the image field reads its source.
		if (GetValue().CardStyle.ButtonImage.Source.IsEmpty && GetValue().CardStyle.ButtonType != CardButtonType.Custom)
			GetValue().CardStyle.ButtonImage.Source.FilePath = BlogPostCardStyle.DefaultButtonImagePath;
		buttonImageField.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByID(GetValue().CardStyle.ButtonImage.Source.SourceId);
		buttonBackgroundColorField.FillColor = GetValue().CardStyle.ButtonTxtStyle.BackgroundColor;
		buttonTextColorField.FillColor = GetValue().CardStyle.ButtonTxtStyle.TextColor;
		buttonBorderWidthField.SetBorderWidths(GetValue().CardStyle.ButtonBorderStyle.Width);
		buttonBorderColorsField.SetBorderColors(GetValue().CardStyle.ButtonBorderStyle.Colors);
		buttonBorderRadiusField.SetBorderRadius(GetValue().CardStyle.ButtonBorderStyle.Radius);
		buttonFontField.Font = GetValue().CardStyle.ButtonTxtStyle.TextFont;
		buttonMarginField.MarginLocation = new System.Drawing.Point(GetValue().CardStyle.ButtonMargin.Left, GetValue().CardStyle.ButtonMargin.Top);
		buttonPositionField.HorizontalAlignment = GetValue().CardStyle.ButtonPosition;
		styleTabField.DropDownIndex = 0;
		// Handlers are re-enabled before the single explicit preview refresh, so every field
		// change made above gives one redraw instead of many.
		isLoading = false;
		UpdatePreview(null, null);
	}

	/// <summary>
	/// Turns the menu check marks back into an order value. Field items are tested first, and the
	/// direction mark picks Descending, with Ascending when it is unchecked. If neither None nor
	/// any field item is checked, the result falls through to Custom.
	/// </summary>
	private BlogPostListOrder GetSelectedOrder()
	{
		if (sortTitleMenuItem.Checked)
		{
			if (sortDescendingMenuItem.Checked)
				return BlogPostListOrder.TitleDescending;
			return BlogPostListOrder.TitleAscending;
		}
		if (sortAuthorMenuItem.Checked)
		{
			if (sortDescendingMenuItem.Checked)
				return BlogPostListOrder.AuthorDescending;
			return BlogPostListOrder.AuthorAscending;
		}
		if (sortCategoryMenuItem.Checked)
		{
			if (sortDescendingMenuItem.Checked)
				return BlogPostListOrder.CategoryDescending;
			return BlogPostListOrder.CategoryAscending;
		}
		if (sortDateMenuItem.Checked)
		{
			if (sortDescendingMenuItem.Checked)
				return BlogPostListOrder.DateDescending;
			return BlogPostListOrder.DateAscending;
		}
		if (sortNoneMenuItem.Checked)
			return BlogPostListOrder.Unsorted;
		return BlogPostListOrder.Custom;
	}

	#endregion

	#region Implemented methods
	/// <summary>
	/// Checks first, then saves. A Custom button type with no image path shows a message, flags the
	/// image field, switches to the style tab's button page and returns false before anything is
	/// written.
	/// </summary>
	public override Boolean CanClose()
	{
		// Check button image
		if (ToButtonType(buttonTypeField.DropDownIndex) == CardButtonType.Custom)
		{
			if (String.IsNullOrEmpty(buttonImageField.SelectedSource?.OriginalPath))
			{
				string errorImg = ControlLocalizer.Translate(StringResolver.GetString(1998642847));
				ImageHelpers.ShowMessage(errorImg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				errorProvider.SetError(buttonImageField, errorImg);
				contentTabButton.Checked = false;
				styleTabButton.Checked = true;
				// Index 6 is the button page in OnStyleTabChanged, so the field that needs
				// attention is shown.
				styleTabField.DropDownIndex = 6;
				return false;
			}
		}
		// Save data
		GetValue().SelectionMode = (BlogPostListSelectionMode)selectionModeField.DropDownIndex;
		GetValue().BlogPostsMaxNumberEnabled = maxNumberCheck.Checked;
		GetValue().BlogPostsMaxNumber = (Int32)maxNumberField.NumericValue;
		// Reverses the index mapping from MovePrevious. Index 0 stores null, and index n stores
		// categories[n − 1].
		GetValue().Category = (categoryField.DropDownIndex > 0) ? categories[categoryField.DropDownIndex - 1] : null;
		GetValue().Author = (authorField.DropDownIndex > 0) ? authors[authorField.DropDownIndex - 1] : null;
		GetValue().ShowOnlyLastDaysEnabled = lastDaysCheck.Checked;
		GetValue().ShowOnlyLastDays = (Int32)lastDaysField.NumericValue;
		// A copy is stored so later edits in the pane cannot change it. Right after this, the
		// custom order list is saved only when the order is Custom and is emptied otherwise.
		GetValue().SelectedBlogPosts = new List<string>(selectedPosts);

		// Set order
		GetValue().BlogPostsOrder = GetSelectedOrder();

		// Further settings
		if (GetValue().BlogPostsOrder == BlogPostListOrder.Custom)
			GetValue().CustomBlogPostsOrder = new List<string>(finalPosts);
		else
			GetValue().CustomBlogPostsOrder = new List<String>();

		// Save fields
		GetValue().CardStyle.Layout = (CardsLayout)layoutField.DropDownIndex;
		GetValue().CardStyle.Type = (CardType)cardTypeField.DropDownIndex;
		GetValue().CardStyle.CardsPerRow = (Int32)cardsPerRowField.NumericValue;
		GetValue().CardStyle.Gap = (Int32)cardsGapField.NumericValue;
		GetValue().CardStyle.PaginationEnabled = paginationCheck.Checked;
		GetValue().CardStyle.RowsPerPage = (Int32)rowsPerPageField.NumericValue;
		GetValue().CardStyle.Height = (Int32)cardHeightField.NumericValue;
		GetValue().CardStyle.ContentWidthPerc = (Int32)contentWidthField.NumericValue;
		GetValue().CardStyle.ContentHeightPx = (Int32)contentHeightField.NumericValue;
		GetValue().CardStyle.TxtBlockMargin = contentMarginField.Spacing;
		GetValue().CardStyle.ImageMargin = imageMarginField.Spacing;
		GetValue().CardStyle.ContentsAlign = contentAlignField.Alignment;
		GetValue().CardStyle.BackgroundColor = backgroundColorField.FillColor;
		GetValue().CardStyle.BorderStyle.SetWidths(borderWidthField.Spacing.Left, borderWidthField.Spacing.Top, borderWidthField.Spacing.Right, borderWidthField.Spacing.Bottom);
		// The colors field exposes its colors as an array in the order left, right, top, bottom.
		// MovePrevious hands the stored colors back through SetBorderColors.
		GetValue().CardStyle.BorderStyle.Colors.Left = borderColorsField.BorderColors[0];
		GetValue().CardStyle.BorderStyle.Colors.Right = borderColorsField.BorderColors[1];
		GetValue().CardStyle.BorderStyle.Colors.Top = borderColorsField.BorderColors[2];
		GetValue().CardStyle.BorderStyle.Colors.Bottom = borderColorsField.BorderColors[3];
		// Radius arguments go in the order left, right, top, bottom. SetWidths above takes left,
		// top, right, bottom.
		GetValue().CardStyle.BorderStyle.SetRadius(borderRadiusField.Spacing.Left, borderRadiusField.Spacing.Right, borderRadiusField.Spacing.Top, borderRadiusField.Spacing.Bottom);
		GetValue().CardStyle.Shadow = shadowField.Shadow;
		GetValue().CardStyle.ImageBackgroundSize = (cropImageCheck.Checked) ? ImageBackgroundSize.Crop : ImageBackgroundSize.Stretch;
		GetValue().CardStyle.ImageMouseOverEffect = ToImageEffect(imageEffectField.DropDownIndex);
		GetValue().CardStyle.ShowTitle = showTitleCheck.Checked;
		GetValue().CardStyle.TitleTxtStyle.TextFont = titleFontField.Font;
		GetValue().CardStyle.TitleTxtStyle.TextColor = titleColorField.FillColor;
		GetValue().CardStyle.ShowDescription = showDescriptionCheck.Checked;
		GetValue().CardStyle.DescriptionTxtStyle.TextFont = descriptionFontField.Font;
		GetValue().CardStyle.DescriptionTxtStyle.TextColor = descriptionColorField.FillColor;
		GetValue().CardStyle.ShowCategory = showCategoryCheck.Checked;
		GetValue().CardStyle.ShowAuthor = showAuthorCheck.Checked;
		GetValue().CardStyle.ShowDate = showDateCheck.Checked;
		GetValue().CardStyle.ShowReadTime = showReadTimeCheck.Checked;
		GetValue().CardStyle.DetailsTxtStyle.TextFont = detailsFontField.Font;
		GetValue().CardStyle.DetailsTxtStyle.TextColor = detailsColorField.FillColor;
		GetValue().CardStyle.ShowButton = showButtonCheck.Checked;
		GetValue().CardStyle.ButtonType = ToButtonType(buttonTypeField.DropDownIndex);
		// The button image source is replaced only when the image field reports its source flag.
		// Otherwise the stored source stays as it is.
		if (buttonImageField.GetSourceFlag())
			GetValue().CardStyle.ButtonImage.Source.Update(buttonImageField.SelectedSource);
		GetValue().CardStyle.ButtonTxtStyle.BackgroundColor = buttonBackgroundColorField.FillColor;
		GetValue().CardStyle.ButtonTxtStyle.TextColor = buttonTextColorField.FillColor;
		GetValue().CardStyle.ButtonBorderStyle.SetWidths(buttonBorderWidthField.Spacing.Left, buttonBorderWidthField.Spacing.Top, buttonBorderWidthField.Spacing.Right, buttonBorderWidthField.Spacing.Bottom);
		GetValue().CardStyle.ButtonBorderStyle.Colors.Left = buttonBorderColorsField.BorderColors[0];
		GetValue().CardStyle.ButtonBorderStyle.Colors.Right = buttonBorderColorsField.BorderColors[1];
		GetValue().CardStyle.ButtonBorderStyle.Colors.Top = buttonBorderColorsField.BorderColors[2];
		GetValue().CardStyle.ButtonBorderStyle.Colors.Bottom = buttonBorderColorsField.BorderColors[3];
		GetValue().CardStyle.ButtonBorderStyle.SetRadius(buttonBorderRadiusField.Spacing.Left, buttonBorderRadiusField.Spacing.Right, buttonBorderRadiusField.Spacing.Top, buttonBorderRadiusField.Spacing.Bottom);
		GetValue().CardStyle.ButtonTxtStyle.TextFont = buttonFontField.Font;
		// The margin field edits only one horizontal and one vertical offset. X fills both left
		// and right and Y fills both top and bottom, so a location of (8, 4) becomes (8, 4, 8, 4).
		// MovePrevious reads back only Left and Top.
		GetValue().CardStyle.ButtonMargin = new NorroTor.Core.DataTypes.Padding(buttonMarginField.MarginLocation.X, buttonMarginField.MarginLocation.Y, buttonMarginField.MarginLocation.X, buttonMarginField.MarginLocation.Y);
		GetValue().CardStyle.ButtonPosition = buttonPositionField.HorizontalAlignment;

		return base.CanClose();

	}

	public override void ApplyChanges(PaneManager.PaneNavigation PaneId)
	{
		// Disposes the rendered preview bitmap before handing control to the base class, so its
		// GDI resources are released when the pane is left.
		if (previewPictureBox.Image != null)
		{
			previewPictureBox.Image.Dispose();
		}
		previewPictureBox.Image = null;
		base.ApplyChanges(PaneId);
	}

	/// <summary>
	/// Mode 0 (filters) shows the filter panel, auto-sizes the posts row and lets the max-number
	/// row take the 100% height. Mode 1 (manual picks) does the reverse and shows the check-box
	/// list.
	/// </summary>
	private void OnSelectionModeChanged(Object sender, EventArgs e)
	{
		contentLayout.RowStyles[1].SizeType = (selectionModeField.DropDownIndex == 0) ? SizeType.AutoSize : SizeType.Percent;
		contentLayout.RowStyles[2].SizeType = (selectionModeField.DropDownIndex == 1) ? SizeType.AutoSize : SizeType.Percent;
		if (selectionModeField.DropDownIndex == 0)
			contentLayout.RowStyles[2].Height = 100;
		if (selectionModeField.DropDownIndex == 1)
			contentLayout.RowStyles[1].Height = 100;
		filterPanel.Visible = selectionModeField.DropDownIndex == 0;
		postsListView.Visible = selectionModeField.DropDownIndex == 1;
		// During MovePrevious this is skipped. MovePrevious builds the final list itself once all
		// fields are set.
		if (!isLoading)
			LoadBlogPostsAvailable();
	}

	private void OnCategoryChanged(Object sender, EventArgs e)
	{
		if (!isLoading)
			LoadBlogPostsAvailable();
	}

	private void OnAuthorChanged(Object sender, EventArgs e)
	{
		if (!isLoading)
			LoadBlogPostsAvailable();
	}

	private void OnLastDaysChanged(Object sender, EventArgs e)
	{
		if (isLoading)
			return;
		// A changed day count matters only while the day filter is on. When it is off,
		// LoadBlogPostsAvailable passes 0 days.
		if (!lastDaysCheck.Checked)
			return;
		LoadBlogPostsAvailable();
	}

	private void OnMaxNumberCheckChanged(Object sender, EventArgs e)
	{
		if (isLoading)
			return;
		// Raises the guard while enabling the field and setting a default, so any change handler
		// reached from the value assignment returns early. The list is rebuilt once afterward.
		isLoading = true;
		maxNumberField.Enabled = maxNumberCheck.Checked;
		// When the limit is switched on with no positive value, 4 is used. This matches
		// LoadBlogPostsAvailable, which applies the limit only above 0.
		if ((maxNumberCheck.Checked) && (maxNumberField.NumericValue <= 0))
			maxNumberField.NumericValue = 4;
		isLoading = false;
		LoadBlogPostsAvailable();
	}

	private void OnMaxNumberChanged(Object sender, EventArgs e)
	{
		if (isLoading)
			return;
		// Value changes are ignored while the limit is switched off, because no trimming happens
		// then.
		if (!maxNumberCheck.Checked)
			return;
		LoadBlogPostsAvailable();
	}

	/// <summary>
	/// Clears every mark and then sets the ones that match currentOrder. The direction items are
	/// usable only for field sorts. The move buttons are turned off for every non-custom order.
	/// </summary>
	private void LoadLastSortingSettings()
	{
		sortCustomMenuItem.Checked = false;
		sortTitleMenuItem.Checked = false;
		sortCategoryMenuItem.Checked = false;
		sortAuthorMenuItem.Checked = false;
		sortDateMenuItem.Checked = false;
		sortNoneMenuItem.Checked = false;
		sortDescendingMenuItem.Checked = false;
		sortAscendingMenuItem.Checked = false;
		if (currentOrder != BlogPostListOrder.Custom)
		{
			sortDescendingMenuItem.Enabled = true;
			sortAscendingMenuItem.Enabled = true;
			moveUpButton.Enabled = false;
			moveDownButton.Enabled = false;
		}
		switch (currentOrder)
		{
			case BlogPostListOrder.TitleDescending:
				sortTitleMenuItem.Checked = true;
				sortDescendingMenuItem.Checked = true;
				break;
			case BlogPostListOrder.TitleAscending:
				sortTitleMenuItem.Checked = true;
				sortAscendingMenuItem.Checked = true;
				break;
			case BlogPostListOrder.CategoryDescending:
				sortCategoryMenuItem.Checked = true;
				sortDescendingMenuItem.Checked = true;
				break;
			case BlogPostListOrder.CategoryAscending:
				sortCategoryMenuItem.Checked = true;
				sortAscendingMenuItem.Checked = true;
				break;
			case BlogPostListOrder.AuthorDescending:
				sortAuthorMenuItem.Checked = true;
				sortDescendingMenuItem.Checked = true;
				break;
			case BlogPostListOrder.AuthorAscending:
				sortAuthorMenuItem.Checked = true;
				sortAscendingMenuItem.Checked = true;
				break;
			case BlogPostListOrder.DateDescending:
				sortDateMenuItem.Checked = true;
				sortDescendingMenuItem.Checked = true;
				break;
			case BlogPostListOrder.DateAscending:
				sortDateMenuItem.Checked = true;
				sortAscendingMenuItem.Checked = true;
				break;
			// The move buttons are enabled only when a row is selected.
			// OnFinalPostsSelectionChanged then narrows them to the directions that stay in range.
			case BlogPostListOrder.Custom:
				sortCustomMenuItem.Checked = true;
				sortDescendingMenuItem.Enabled = false;
				sortAscendingMenuItem.Enabled = false;
				if (finalPostsListView.SelectedItems.Count > 0)
				{
					moveUpButton.Enabled = true;
					moveDownButton.Enabled = true;
				}
				break;
			case BlogPostListOrder.Unsorted:
				sortNoneMenuItem.Checked = true;
				sortDescendingMenuItem.Enabled = false;
				sortAscendingMenuItem.Enabled = false;
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// Updates currentOrder from the clicked item and then refreshes the marks and the list. For
	/// example, clicking Descending while TitleAscending is set gives TitleDescending. From Custom
	/// or Unsorted it has no effect.
	/// </summary>
	private void OnSortMenuClick(Object sender, EventArgs e)
	{
		if (sender == sortCustomMenuItem)
			currentOrder = BlogPostListOrder.Custom;
		else if (sender == sortDescendingMenuItem)
		{
			switch (currentOrder)
			{
				case BlogPostListOrder.TitleAscending:
					currentOrder = BlogPostListOrder.TitleDescending;
					break;
				case BlogPostListOrder.AuthorAscending:
					currentOrder = BlogPostListOrder.AuthorDescending;
					break;
				case BlogPostListOrder.CategoryAscending:
					currentOrder = BlogPostListOrder.CategoryDescending;
					break;
				case BlogPostListOrder.DateAscending:
					currentOrder = BlogPostListOrder.DateDescending;
					break;
				default:
					break;
			}
		}
		else if (sender == sortAscendingMenuItem)
		{
			switch (currentOrder)
			{
				case BlogPostListOrder.TitleDescending:
					currentOrder = BlogPostListOrder.TitleAscending;
					break;
				case BlogPostListOrder.AuthorDescending:
					currentOrder = BlogPostListOrder.AuthorAscending;
					break;
				case BlogPostListOrder.CategoryDescending:
					currentOrder = BlogPostListOrder.CategoryAscending;
					break;
				case BlogPostListOrder.DateDescending:
					currentOrder = BlogPostListOrder.DateAscending;
					break;
				default:
					break;
			}
		}
		else if (sender == sortTitleMenuItem)
		{
			// The new field keeps the current direction mark. Coming from Custom or Unsorted,
			// where no direction is checked, it starts Descending.
			if (sortAscendingMenuItem.Checked)
				currentOrder = BlogPostListOrder.TitleAscending;
			else
				currentOrder = BlogPostListOrder.TitleDescending;
		}
		else if (sender == sortAuthorMenuItem)
		{
			if (sortAscendingMenuItem.Checked)
				currentOrder = BlogPostListOrder.AuthorAscending;
			else
				currentOrder = BlogPostListOrder.AuthorDescending;
		}
		else if (sender == sortCategoryMenuItem)
		{
			if (sortAscendingMenuItem.Checked)
				currentOrder = BlogPostListOrder.CategoryAscending;
			else
				currentOrder = BlogPostListOrder.CategoryDescending;
		}
		else if (sender == sortDateMenuItem)
		{
			if (sortAscendingMenuItem.Checked)
				currentOrder = BlogPostListOrder.DateAscending;
			else
				currentOrder = BlogPostListOrder.DateDescending;
		}
		else if (sender == sortNoneMenuItem)
		{
			currentOrder = BlogPostListOrder.Unsorted;
		}
		LoadLastSortingSettings();
		LoadBlogPostsAvailable();
	}

	/// <summary>
	/// Rebuilds the manual-pick list from every blog entry. BeginUpdate/EndUpdate sit in
	/// try/finally so redrawing resumes even if a row fails.
	/// </summary>
	private void LoadAllBlogPosts()
	{
		postsListView.BeginUpdate();
		try
		{
			postsListView.Items.Clear();
			postsListView.Groups.Clear();
			foreach (BlogEntryData bpe in GetBusinessManager().CurrentProject.AdvBlog.BlogEntries)
			{
				ListViewItem lsi = postsListView.Items.Add(bpe.Title);
				// The post ID is kept in Tag. The ItemChecked handler and the final list work with
				// IDs, not titles.
				lsi.Tag = bpe.ID;
				lsi.SubItems.Add(bpe.Author);
				lsi.SubItems.Add(bpe.Category);
				lsi.SubItems.Add(bpe.Date.ToShortDateString());
				lsi.Checked = selectedPosts.Contains(bpe.ID);
				LoadItemGroup(lsi, bpe.Date);
			}
		}
		finally
		{
			postsListView.EndUpdate();
		}
	}

	private void LoadItemGroup(ListViewItem lsi, DateTime date)
	{
		// The group key combines month and year, so posts from the same month of the same year
		// share one group. The header shows the culture's title-cased month name and the year.
		ListViewGroup lg = new ListViewGroup(StringResolver.GetString(1998689949) + date.Month.ToString() + StringResolver.GetString(1998689957) + date.Year.ToString(), CultureInfo.CurrentCulture.TextInfo.ToTitleCase(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(date.Month)) + StringResolver.GetString(1998640923) + date.Year.ToString());
		// Groups are matched by Name. An existing group is reused, and a new one is added only for
		// the first post of that month and year.
		for (Int32 i = 0; i < postsListView.Groups.Count; i++)
		{
			if (postsListView.Groups[i].Name == lg.Name)
			{
				lsi.Group = postsListView.Groups[i];
				return;
			}
		}
		postsListView.Groups.Add(lg);
		lsi.Group = lg;
	}

	/// <summary>
	/// A Comparison for List.Sort that hands both IDs and the order currently marked in the menu to
	/// ObjectBlogPostList.OrderBlogPosts.
	/// </summary>
	private Int32 CompareBlogPosts(String a, String b)
	{
		return ObjectBlogPostList.OrderBlogPosts(a, b, GetSelectedOrder());
	}

	/// <summary>
	/// Rebuilds with no rows to reselect. UpOrDown uses the overload to keep the moved row
	/// selected.
	/// </summary>
	private void LoadBlogPostsAvailable()
	{
		LoadBlogPostsAvailable(new List<string>());
	}

	private void LoadBlogPostsAvailable(List<string> selectedItemIds)
	{
		finalPostsListView.BeginUpdate();
		finalPostsListView.Items.Clear();
		// Finds the posts the current filters allow. The category and author follow the index − 1
		// mapping, and the day limit is 0 when its check is off.
		List<string> visiblePosts = GetValue().GetSelectedBlogPosts(selectedPosts, (BlogPostListSelectionMode)selectionModeField.DropDownIndex, (categoryField.DropDownIndex > 0) ? categories[categoryField.DropDownIndex - 1] : null, (authorField.DropDownIndex > 0) ? authors[authorField.DropDownIndex - 1] : null, (lastDaysCheck.Checked) ? (Int32)lastDaysField.NumericValue : 0);
		// Keeps the user's arrangement. Posts no longer allowed are removed in place and newly
		// allowed ones are appended. For example, final [A, B, C] with visible [C, D, A] becomes
		// [A, C, D].
		finalPosts.RemoveAll(x => !visiblePosts.Contains(x));
		visiblePosts.ForEach(x =>
		{
			if (!finalPosts.Contains(x))
				finalPosts.Add(x);
		});
		// Any order other than Custom replaces the arrangement with a sort. In Custom order, the
		// appended order is kept.
		if (GetSelectedOrder() != BlogPostListOrder.Custom)
			finalPosts.Sort(CompareBlogPosts);
		if ((maxNumberCheck.Checked) && (maxNumberField.NumericValue > 0))
		{
			// Trimming replaces finalPosts itself. For example, [A, C, D] with a limit of 2
			// becomes [A, C], and D is appended again at the end if the limit is raised later.
			finalPosts = finalPosts.Take((Int32)maxNumberField.NumericValue).ToList();
		}
		foreach (String c in finalPosts)
		{
			BlogEntryData bpe = GetBusinessManager().CurrentProject.AdvBlog.GetPost(c);
			ListViewItem lsi = new ListViewItem(bpe.Title);
			lsi.Tag = c;
			lsi.SubItems.Add(bpe.Author.ToString());
			lsi.SubItems.Add(bpe.Category.ToString());
			lsi.SubItems.Add(bpe.Date.ToShortDateString());
			finalPostsListView.Items.Add(lsi);
			// Rows whose IDs were passed in are reselected. This lets a moved row stay selected
			// after the rebuild.
			if (selectedItemIds.Contains(c))
			{
				lsi.Selected = true;
			}
		}
		finalPostsListView.EndUpdate();
		// Called directly because rows were rebuilt in code, so the move buttons match the new
		// selection.
		OnFinalPostsSelectionChanged(finalPostsListView, EventArgs.Empty);
	}

	/// <summary>
	/// Only in Custom order, Up is enabled when the first selected row is not at index 0, and Down
	/// when it is not the last. This keeps UpOrDown's insert index inside the list.
	/// </summary>
	private void OnFinalPostsSelectionChanged(Object sender, EventArgs e)
	{
		if (currentOrder == BlogPostListOrder.Custom)
		{
			if (finalPostsListView.SelectedItems.Count > 0)
			{
				moveUpButton.Enabled = finalPostsListView.SelectedItems[0].Index > 0;
				moveDownButton.Enabled = finalPostsListView.SelectedItems[0].Index < finalPostsListView.Items.Count - 1;
			}
			else
			{
				moveUpButton.Enabled = false;
				moveDownButton.Enabled = false;
			}
		}
	}

	/// <summary>
	/// Moves the selected post one place in finalPosts and rebuilds. List view indices equal
	/// finalPosts indices because the rows were built from that list in order. For example, Up on
	/// index 2 removes it there and reinserts it at 1.
	/// </summary>
	private void UpOrDown(Object sender, EventArgs e)
	{
		Int32 offset = (sender.Equals(moveUpButton)) ? -1 : 1;
		List<String> selected = new List<string>();
		foreach (ListViewItem lsi in finalPostsListView.SelectedItems)
		{
			Int32 i = finalPostsListView.Items.IndexOf(lsi);
			finalPosts.RemoveAt(i);
			finalPosts.Insert(i + offset, (String)lsi.Tag);
			selected.Add((String)lsi.Tag);
		}
		// Passing the moved IDs reselects them after the rebuild. In Custom order the rebuild does
		// not sort, so the move is kept.
		LoadBlogPostsAvailable(selected);
	}

	/// <summary>
	/// Mixed layout turns off pagination and rows-per-page. Card height and image cropping are
	/// available only for Horizontal and Mixed layouts.
	/// </summary>
	private void OnLayoutChanged(Object sender, EventArgs e)
	{
		CardsLayout layout = (CardsLayout)layoutField.DropDownIndex;
		paginationCheck.Enabled = layout != CardsLayout.Mixed;
		rowsPerPageField.Enabled = layout != CardsLayout.Mixed && paginationCheck.Checked;
		cardHeightField.Enabled = cropImageCheck.Enabled = layout == CardsLayout.Horizontal || layout == CardsLayout.Mixed;

		UpdatePreview(null, null);
	}

	private void OnPaginationChanged(object sender, EventArgs e)
	{
		// Rows-per-page is editable only with pagination checked and a layout index other than 3.
		rowsPerPageField.Enabled = layoutField.DropDownIndex != 3 && paginationCheck.Checked;
	}

	/// <summary>
	/// Exactly one of the seven style pages is shown, matching drop-down indices 0 to 6 in MoveNext
	/// order.
	/// </summary>
	private void OnStyleTabChanged(Object sender, EventArgs e)
	{
		cardTab.Visible = styleTabField.DropDownIndex == 0;
		imageTab.Visible = styleTabField.DropDownIndex == 1;
		contentTab.Visible = styleTabField.DropDownIndex == 2;
		titleTab.Visible = styleTabField.DropDownIndex == 3;
		descriptionTab.Visible = styleTabField.DropDownIndex == 4;
		detailsTab.Visible = styleTabField.DropDownIndex == 5;
		buttonTab.Visible = styleTabField.DropDownIndex == 6;
		if (contentTab.Visible)
		{
			// Card types 0 and 1 edit the content width. Every other type edits the content height
			// instead.
			contentWidthField.Visible = cardTypeField.DropDownIndex == 1 || cardTypeField.DropDownIndex == 0;
			contentHeightField.Visible = !contentWidthField.Visible;
		}
	}

	/// <summary>
	/// Index 0 (Default) shows the border, margin, font and color editors. Index 1 (Custom) shows
	/// only the image picker. The chained assignments copy one visibility flag to all of them.
	/// </summary>
	private void OnButtonTypeChanged(object sender, EventArgs e)
	{
		DynamicFieldControl a = buttonFontField;
		DynamicFieldControl b = buttonBackgroundColorField;
		DynamicFieldControl c = buttonTextColorField;

		buttonBorderPanel.Visible = buttonMarginField.Visible = buttonTypeField.DropDownIndex == 0;
		c.Visible = buttonBorderPanel.Visible;
		b.Visible = c.Visible;
		a.Visible = b.Visible;
		buttonImageField.Visible = buttonTypeField.DropDownIndex == 1;
		UpdatePreview(null, null);
	}

	/// <summary>
	/// Returns while no value is bound, as happens when resize and click events fire before
	/// MovePrevious. Otherwise the sender and the timer are passed to CardRenderer, which schedules
	/// OnPreviewTimerElapsed.
	/// </summary>
	private void UpdatePreview(Object sender, EventArgs e)
	{
		if (GetValue() == null)
			return;
		CardRenderer.UpdateCardControls(sender, cardTypeField, imageMarginField, contentWidthField, contentHeightField, ref previewTimer, new System.Timers.ElapsedEventHandler(OnPreviewTimerElapsed));
	}

	/// <summary>
	/// Clicking a part of the preview opens its style page. Title, details, description, button and
	/// image are tested in that order, so the first match wins where rectangles overlap. A click
	/// anywhere else opens the content page (index 2).
	/// </summary>
	private void OnPreviewMouseClick(Object sender, MouseEventArgs e)
	{
		if (titleBounds.Contains(e.Location))
		{
			styleTabField.DropDownIndex = 3;
			return;
		}
		if (detailsBounds.Contains(e.Location))
		{
			styleTabField.DropDownIndex = 5;
			return;
		}
		if (descriptionBounds.Contains(e.Location))
		{
			styleTabField.DropDownIndex = 4;
			return;
		}
		if (buttonBounds.Contains(e.Location))
		{
			styleTabField.DropDownIndex = 6;
			return;
		}
		if (imageBounds.Contains(e.Location))
		{
			styleTabField.DropDownIndex = 1;
			return;
		}
		styleTabField.DropDownIndex = 2;
	}

	/// <summary>
	/// Hands every style control to the renderer. The guard flag and the five hit-test rectangles
	/// go by reference, so the renderer can update them for OnPreviewMouseClick.
	/// </summary>
	private void OnPreviewTimerElapsed(Object sender, System.Timers.ElapsedEventArgs e)
	{
		CardRenderer.LayoutCardPreview(ref isLoading, ref titleBounds, ref detailsBounds, ref descriptionBounds, ref buttonBounds, ref imageBounds, StringResolver.GetString(1998682076), previewPictureBox, previewPanel, cardHeightField, layoutField, cardTypeField, imageMarginField, contentWidthField, contentHeightField, borderWidthField, borderColorsField, borderRadiusField, shadowField, backgroundColorField, contentMarginField, cropImageCheck, showTitleCheck, titleFontField, contentAlignField, titleColorField, showCategoryCheck, showAuthorCheck, showDateCheck, showReadTimeCheck, detailsFontField, detailsColorField, showButtonCheck, buttonTypeField, buttonFontField, buttonMarginField, buttonBorderWidthField, buttonBorderRadiusField, buttonBorderColorsField, buttonTextColorField, buttonBackgroundColorField, buttonImageField, buttonPositionField, showDescriptionCheck, descriptionFontField, descriptionColorField);
	}
	#endregion

	#region Conversions
	/// <summary>
	/// Index 0 is Default, and any other index counts as Custom.
	/// </summary>
	public CardButtonType ToButtonType(Int32 index)
	{
		if (index == 0)
			return CardButtonType.Default;
		return CardButtonType.Custom;
	}

	/// <summary>
	/// The reverse of ToButtonType. Default gives 0, and every other type gives 1.
	/// </summary>
	public Int32 FromButtonType(CardButtonType type)
	{
		if (type == CardButtonType.Default)
			return 0;
		return 1;
	}

	/// <summary>
	/// Indices 1 to 3 follow the order of the effect entries added in MoveNext. Index 0 and any
	/// out-of-range index give None.
	/// </summary>
	public ImageEffectType ToImageEffect(Int32 index)
	{
		switch (index)
		{
			case 1:
				return ImageEffectType.Zoom;
			case 2:
				return ImageEffectType.Grayscale;
			case 3:
				return ImageEffectType.Blur;
			default:
				return ImageEffectType.None;
		}
	}

	/// <summary>
	/// The reverse of ToImageEffect. Unknown or None effects select the first entry.
	/// </summary>
	public Int32 FromImageEffect(ImageEffectType effect)
	{
		switch (effect)
		{
			case ImageEffectType.Zoom:
				return 1;
			case ImageEffectType.Grayscale:
				return 2;
			case ImageEffectType.Blur:
				return 3;
			default:
				return 0;
		}
	}
	#endregion

	/// <summary>
	/// The components container owns the image lists, sort menu and error provider created with it,
	/// so disposing it releases them.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Designer
	/// <summary>
	/// Builds the control tree and wires its handlers. The last-days check handler works like
	/// OnMaxNumberCheckChanged, with 30 as its default. ItemChecked adds or removes the post's ID
	/// in selectedPosts, never twice, and rebuilds the final list. The sort button opens its menu
	/// just below itself. Resize keeps the no-entries label inside the list width. Both lists start
	/// with their fixed columns. contentLayout and styleLayout are toggled through the tab buttons'
	/// LinkedPanel.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(BlogPostListPane));
		smallImageList = new ImageList(components);
		finalPostsPanel = new Panel();
		selectedPostsSeparator = new SeparatorLabel();
		finalPostsListView = new ListView();
		finalTitleColumn = new ColumnHeader();
		finalAuthorColumn = new ColumnHeader();
		finalCategoryColumn = new ColumnHeader();
		finalDateColumn = new ColumnHeader();
		moveDownButton = new RoundedButton();
		moveUpButton = new RoundedButton();
		sortButton = new RoundedButton();
		noBlogEntriesLabel = new SeparatorLabel();
		contentLayout = new TableLayoutPanel();
		selectionModePanel = new Panel();
		selectionModeField = new DynamicFieldControl();
		selectionModeImageList = new ImageList(components);
		selectionModeSeparator = new SeparatorLabel();
		maxNumberPanel = new Panel();
		maxNumberCheck = new ActionLabel();
		maxNumberField = new DynamicFieldControl();
		maxNumberSeparator = new SeparatorLabel();
		postsPanel = new Panel();
		filterPanel = new Panel();
		categoryField = new DynamicFieldControl();
		authorField = new DynamicFieldControl();
		lastDaysCheck = new ActionLabel();
		lastDaysField = new DynamicFieldControl();
		postsListView = new ListView();
		titleColumn = new ColumnHeader();
		authorColumn = new ColumnHeader();
		categoryColumn = new ColumnHeader();
		dateColumn = new ColumnHeader();
		layoutPanel = new Panel();
		paginationCheck = new ActionLabel();
		rowsPerPageField = new DynamicFieldControl();
		styleTabField = new DynamicFieldControl();
		styleTabImageList = new ImageList(components);
		layoutField = new DynamicFieldControl();
		layoutImageList = new ImageList(components);
		styleSeparator = new SeparatorLabel();
		cardsGapField = new DynamicFieldControl();
		cardHeightField = new DynamicFieldControl();
		cardsPerRowField = new DynamicFieldControl();
		cardTypeField = new DynamicFieldControl();
		cardTypeImageList = new ImageList(components);
		layoutSeparator = new SeparatorLabel();
		imageTab = new TableLayoutPanel();
		cropImageCheck = new ActionLabel();
		imageEffectField = new DynamicFieldControl();
		imageMarginField = new DynamicFieldControl();
		contentWidthField = new DynamicFieldControl();
		contentHeightField = new DynamicFieldControl();
		cardTab = new TableLayoutPanel();
		backgroundColorField = new DynamicFieldControl();
		cardBorderPanel = new Panel();
		borderColorsField = new DynamicFieldControl();
		shadowField = new DynamicFieldControl();
		borderRadiusField = new DynamicFieldControl();
		borderWidthField = new DynamicFieldControl();
		buttonTab = new TableLayoutPanel();
		buttonPositionField = new DynamicFieldControl();
		buttonImageField = new DynamicFieldControl();
		buttonTypeField = new DynamicFieldControl();
		buttonTypeImageList = new ImageList(components);
		buttonMarginField = new DynamicFieldControl();
		buttonTextColorField = new DynamicFieldControl();
		buttonBackgroundColorField = new DynamicFieldControl();
		showButtonCheck = new ActionLabel();
		buttonBorderPanel = new Panel();
		buttonBorderColorsField = new DynamicFieldControl();
		buttonBorderWidthField = new DynamicFieldControl();
		buttonBorderRadiusField = new DynamicFieldControl();
		buttonFontField = new DynamicFieldControl();
		descriptionTab = new TableLayoutPanel();
		showDescriptionCheck = new ActionLabel();
		descriptionColorField = new DynamicFieldControl();
		descriptionFontField = new DynamicFieldControl();
		contentTab = new TableLayoutPanel();
		contentAlignField = new DynamicFieldControl();
		contentMarginField = new DynamicFieldControl();
		detailsTab = new TableLayoutPanel();
		detailsFontField = new DynamicFieldControl();
		showCategoryCheck = new ActionLabel();
		showAuthorCheck = new ActionLabel();
		showDateCheck = new ActionLabel();
		showReadTimeCheck = new ActionLabel();
		detailsColorField = new DynamicFieldControl();
		titleTab = new TableLayoutPanel();
		showTitleCheck = new ActionLabel();
		titleColorField = new DynamicFieldControl();
		titleFontField = new DynamicFieldControl();
		previewPanel = new Panel();
		previewPictureBox = new PictureBox();
		previewSeparator = new SeparatorLabel();
		styleLayout = new TableLayoutPanel();
		sortMenu = new ContextMenuStrip(components);
		sortCustomMenuItem = new ToolStripMenuItem();
		sortTitleMenuItem = new ToolStripMenuItem();
		sortCategoryMenuItem = new ToolStripMenuItem();
		sortAuthorMenuItem = new ToolStripMenuItem();
		sortDateMenuItem = new ToolStripMenuItem();
		sortNoneMenuItem = new ToolStripMenuItem();
		sortSeparator = new ToolStripSeparator();
		sortDescendingMenuItem = new ToolStripMenuItem();
		sortAscendingMenuItem = new ToolStripMenuItem();
		scrollPanel = new Panel();
		styleTabButton = new ImageButton();
		contentTabButton = new ImageButton();
		errorProvider = new ErrorProvider(components);
		finalPostsPanel.SuspendLayout();
		contentLayout.SuspendLayout();
		selectionModePanel.SuspendLayout();
		maxNumberPanel.SuspendLayout();
		postsPanel.SuspendLayout();
		filterPanel.SuspendLayout();
		layoutPanel.SuspendLayout();
		imageTab.SuspendLayout();
		cardTab.SuspendLayout();
		cardBorderPanel.SuspendLayout();
		buttonTab.SuspendLayout();
		buttonBorderPanel.SuspendLayout();
		descriptionTab.SuspendLayout();
		contentTab.SuspendLayout();
		detailsTab.SuspendLayout();
		titleTab.SuspendLayout();
		previewPanel.SuspendLayout();
		((ISupportInitialize)previewPictureBox).BeginInit();
		styleLayout.SuspendLayout();
		sortMenu.SuspendLayout();
		scrollPanel.SuspendLayout();
		((ISupportInitialize)errorProvider).BeginInit();
		this.SuspendLayout();
		// smallImageList
		smallImageList.ColorDepth = ColorDepth.Depth16Bit;
		smallImageList.ImageSize = new Size(16, 16);
		smallImageList.TransparentColor = Color.Transparent;
		// finalPostsPanel
		finalPostsPanel.Controls.Add(selectedPostsSeparator);
		finalPostsPanel.Controls.Add(finalPostsListView);
		finalPostsPanel.Controls.Add(moveDownButton);
		finalPostsPanel.Controls.Add(moveUpButton);
		finalPostsPanel.Controls.Add(sortButton);
		finalPostsPanel.Dock = DockStyle.Fill;
		finalPostsPanel.Location = new Point(462, 0);
		finalPostsPanel.Margin = new Padding(0);
		finalPostsPanel.Name = StringResolver.GetString(1998680581);
		contentLayout.SetRowSpan(finalPostsPanel, 3);
		finalPostsPanel.Size = new Size(566, 596);
		finalPostsPanel.TabIndex = 3;
		// selectedPostsSeparator
		selectedPostsSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		selectedPostsSeparator.TextColor = Color.FromArgb(68, 68, 68);
		selectedPostsSeparator.ImeMode = ImeMode.NoControl;
		selectedPostsSeparator.Location = new Point(0, 0);
		selectedPostsSeparator.Name = StringResolver.GetString(1998680596);
		selectedPostsSeparator.Size = new Size(566, 20);
		selectedPostsSeparator.TabIndex = 0;
		selectedPostsSeparator.Text = StringResolver.GetString(1998680596);
		selectedPostsSeparator.TextAlign = ContentAlignment.MiddleLeft;
		// finalPostsListView
		finalPostsListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		finalPostsListView.BackColor = Color.FromArgb(252, 252, 252);
		finalPostsListView.Columns.AddRange(new ColumnHeader[] { finalTitleColumn, finalAuthorColumn, finalCategoryColumn, finalDateColumn });
		finalPostsListView.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		finalPostsListView.FullRowSelect = true;
		finalPostsListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		finalPostsListView.HideSelection = false;
		finalPostsListView.Location = new Point(0, 27);
		finalPostsListView.Margin = new Padding(0);
		finalPostsListView.MultiSelect = false;
		finalPostsListView.Name = StringResolver.GetString(1998680616);
		finalPostsListView.Size = new Size(420, 569);
		finalPostsListView.TabIndex = 1;
		finalPostsListView.TileSize = new Size(168, 15);
		finalPostsListView.UseCompatibleStateImageBehavior = false;
		finalPostsListView.View = System.Windows.Forms.View.Details;
		finalPostsListView.SelectedIndexChanged += new EventHandler(OnFinalPostsSelectionChanged);
		// finalTitleColumn
		finalTitleColumn.Text = StringResolver.GetString(1998689537);
		finalTitleColumn.Width = 130;
		// finalAuthorColumn
		finalAuthorColumn.Text = StringResolver.GetString(1998689552);
		finalAuthorColumn.Width = 80;
		// finalCategoryColumn
		finalCategoryColumn.Text = StringResolver.GetString(1998689568);
		finalCategoryColumn.Width = 100;
		// finalDateColumn
		finalDateColumn.Text = StringResolver.GetString(1998600493);
		finalDateColumn.Width = 110;
		// moveDownButton
		moveDownButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		moveDownButton.BackColor = Color.FromArgb(239, 241, 245);
		moveDownButton.Enabled = false;
		moveDownButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		moveDownButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		moveDownButton.FlatStyle = FlatStyle.Flat;
		moveDownButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		moveDownButton.ButtonImage = ImageResources.GetBitmap373();
		moveDownButton.ImeMode = ImeMode.NoControl;
		moveDownButton.Location = new Point(506, 70);
		moveDownButton.Margin = new Padding(3, 3, 3, 15);
		moveDownButton.Name = StringResolver.GetString(1998634666);
		moveDownButton.Size = new Size(60, 30);
		moveDownButton.TabIndex = 4;
		moveDownButton.UseVisualStyleBackColor = false;
		moveDownButton.Click += new EventHandler(UpOrDown);
		// moveUpButton
		moveUpButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		moveUpButton.BackColor = Color.FromArgb(239, 241, 245);
		moveUpButton.Enabled = false;
		moveUpButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		moveUpButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		moveUpButton.FlatStyle = FlatStyle.Flat;
		moveUpButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		moveUpButton.ButtonImage = ImageResources.GetBitmap378();
		moveUpButton.ImeMode = ImeMode.NoControl;
		moveUpButton.Location = new Point(436, 70);
		moveUpButton.Margin = new Padding(3, 10, 3, 0);
		moveUpButton.Name = StringResolver.GetString(1998634680);
		moveUpButton.Size = new Size(60, 30);
		moveUpButton.TabIndex = 3;
		moveUpButton.UseVisualStyleBackColor = false;
		moveUpButton.Click += new EventHandler(UpOrDown);
		// sortButton
		sortButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		sortButton.BackColor = Color.FromArgb(239, 241, 245);
		sortButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		sortButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		sortButton.FlatStyle = FlatStyle.Flat;
		sortButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		sortButton.ButtonImage = ImageResources.GetBitmap027();
		sortButton.ImageAlign = ContentAlignment.MiddleRight;
		sortButton.ImeMode = ImeMode.NoControl;
		sortButton.Location = new Point(436, 27);
		sortButton.Margin = new Padding(0, 3, 3, 3);
		sortButton.Name = StringResolver.GetString(1998680637);
		sortButton.Size = new Size(130, 30);
		sortButton.TabIndex = 2;
		sortButton.Text = StringResolver.GetString(1998680637);
		sortButton.UseVisualStyleBackColor = false;
		sortButton.Click += (sender, e) => sortMenu.Show(sortButton, 0, sortButton.Height);
		// noBlogEntriesLabel
		noBlogEntriesLabel.BackColor = Color.FromArgb(248, 250, 252);
		noBlogEntriesLabel.LineDashStyle = DashStyle.Custom;
		noBlogEntriesLabel.TextFont = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		noBlogEntriesLabel.TextColor = Color.Black;
		noBlogEntriesLabel.ImeMode = ImeMode.NoControl;
		noBlogEntriesLabel.Location = new Point(20, 20);
		noBlogEntriesLabel.LineMargin = new Padding(20);
		noBlogEntriesLabel.Name = StringResolver.GetString(1998680780);
		noBlogEntriesLabel.LinePadding = new Padding(15);
		noBlogEntriesLabel.Size = new Size(444, 117);
		noBlogEntriesLabel.TabIndex = 172;
		noBlogEntriesLabel.Text = StringResolver.GetString(1998680780);
		noBlogEntriesLabel.TextAlign = ContentAlignment.MiddleLeft;
		// contentLayout
		contentLayout.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		contentLayout.ColumnCount = 2;
		contentLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45f));
		contentLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55f));
		contentLayout.Controls.Add(selectionModePanel, 0, 0);
		contentLayout.Controls.Add(finalPostsPanel, 1, 0);
		contentLayout.Controls.Add(maxNumberPanel, 0, 2);
		contentLayout.Controls.Add(postsPanel, 0, 1);
		contentLayout.Location = new Point(0, 0);
		contentLayout.Margin = new Padding(20);
		contentLayout.Name = StringResolver.GetString(1998687444);
		contentLayout.RowCount = 4;
		contentLayout.RowStyles.Add(new RowStyle());
		contentLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		contentLayout.RowStyles.Add(new RowStyle());
		contentLayout.RowStyles.Add(new RowStyle());
		contentLayout.Size = new Size(1028, 596);
		contentLayout.TabIndex = 0;
		// selectionModePanel
		selectionModePanel.AutoSize = true;
		selectionModePanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		selectionModePanel.Controls.Add(selectionModeField);
		selectionModePanel.Controls.Add(selectionModeSeparator);
		selectionModePanel.Dock = DockStyle.Top;
		selectionModePanel.Location = new Point(0, 0);
		selectionModePanel.Margin = new Padding(0, 0, 25, 0);
		selectionModePanel.Name = StringResolver.GetString(1998680798);
		selectionModePanel.Size = new Size(437, 61);
		selectionModePanel.TabIndex = 0;
		// selectionModeField
		selectionModeField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		selectionModeField.AutoValidate = AutoValidate.Disable;
		selectionModeField.IconSide = DynamicFieldControl.FieldState.Right;
		selectionModeField.FontLabelText = null;
		((Control)selectionModeField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		selectionModeField.ImageList = selectionModeImageList;
		selectionModeField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		selectionModeField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998680814));
		selectionModeField.IconSize = new Size(22, 22);
		selectionModeField.Location = new Point(3, 27);
		selectionModeField.Margin = new Padding(0, 6, 0, 0);
		selectionModeField.Name = StringResolver.GetString(1998680708);
		selectionModeField.Size = new Size(434, 34);
		selectionModeField.TabIndex = 1;
		selectionModeField.AddClickListener(new EventHandler(OnSelectionModeChanged));
		// selectionModeImageList
		selectionModeImageList.ColorDepth = ColorDepth.Depth32Bit;
		selectionModeImageList.ImageSize = new Size(22, 22);
		selectionModeImageList.TransparentColor = Color.Empty;
		// selectionModeSeparator
		selectionModeSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		selectionModeSeparator.TextColor = Color.FromArgb(68, 68, 68);
		selectionModeSeparator.ImeMode = ImeMode.NoControl;
		selectionModeSeparator.Location = new Point(0, 0);
		selectionModeSeparator.Name = StringResolver.GetString(1998680728);
		selectionModeSeparator.Size = new Size(437, 20);
		selectionModeSeparator.TabIndex = 0;
		selectionModeSeparator.Text = StringResolver.GetString(1998680728);
		selectionModeSeparator.TextAlign = ContentAlignment.MiddleLeft;
		// maxNumberPanel
		maxNumberPanel.AutoSize = true;
		maxNumberPanel.Controls.Add(maxNumberCheck);
		maxNumberPanel.Controls.Add(maxNumberField);
		maxNumberPanel.Controls.Add(maxNumberSeparator);
		maxNumberPanel.Dock = DockStyle.Top;
		maxNumberPanel.Location = new Point(0, 531);
		maxNumberPanel.Margin = new Padding(0);
		maxNumberPanel.Name = StringResolver.GetString(1998680748);
		maxNumberPanel.Size = new Size(462, 65);
		maxNumberPanel.TabIndex = 2;
		// maxNumberCheck
		maxNumberCheck.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		maxNumberCheck.SetScaleMode(AutoScaleMode.Inherit);
		maxNumberCheck.AutoSize = true;
		maxNumberCheck.BackgroundImageLayout = ImageLayout.None;
		maxNumberCheck.ImeMode = ImeMode.NoControl;
		maxNumberCheck.Location = new Point(3, 38);
		maxNumberCheck.OuterMargin = new Padding(28, 8, 3, 0);
		maxNumberCheck.Name = StringResolver.GetString(1998680385);
		maxNumberCheck.ContentPadding = new Padding(22, 1, 6, 0);
		maxNumberCheck.Size = new Size(146, 21);
		maxNumberCheck.TabIndex = 1;
		maxNumberCheck.Text = StringResolver.GetString(1998680418);
		maxNumberCheck.AddClickListener(new EventHandler(OnMaxNumberCheckChanged));
		// maxNumberField
		maxNumberField.AutoValidate = AutoValidate.Disable;
		maxNumberField.IconSide = DynamicFieldControl.FieldState.Right;
		maxNumberField.FontLabelText = null;
		((Control)maxNumberField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		maxNumberField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		maxNumberField.Location = new Point(150, 35);
		maxNumberField.Margin = new Padding(0, 6, 0, 0);
		maxNumberField.MaximumValue = new decimal(new int[] { 500, 0, 0, 0 });
		maxNumberField.MinimumValue = new decimal(new int[] { 1, 0, 0, 0 });
		maxNumberField.Name = StringResolver.GetString(1998680436);
		maxNumberField.Size = new Size(70, 30);
		maxNumberField.TabIndex = 2;
		maxNumberField.AddClickListener(new EventHandler(OnMaxNumberChanged));
		// maxNumberSeparator
		maxNumberSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		maxNumberSeparator.TextColor = Color.FromArgb(68, 68, 68);
		maxNumberSeparator.ImeMode = ImeMode.NoControl;
		maxNumberSeparator.Location = new Point(0, 10);
		maxNumberSeparator.Name = StringResolver.GetString(1998680334);
		maxNumberSeparator.Size = new Size(437, 20);
		maxNumberSeparator.TabIndex = 0;
		maxNumberSeparator.Text = StringResolver.GetString(1998680355);
		maxNumberSeparator.TextAlign = ContentAlignment.MiddleLeft;
		// postsPanel
		postsPanel.AutoSize = true;
		postsPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		postsPanel.Controls.Add(filterPanel);
		postsPanel.Controls.Add(noBlogEntriesLabel);
		postsPanel.Controls.Add(postsListView);
		postsPanel.Dock = DockStyle.Fill;
		postsPanel.Location = new Point(0, 71);
		postsPanel.Margin = new Padding(0, 10, 0, 0);
		postsPanel.Name = StringResolver.GetString(1998680368);
		postsPanel.Padding = new Padding(3, 0, 25, 0);
		postsPanel.Size = new Size(462, 460);
		postsPanel.TabIndex = 1;
		// filterPanel
		filterPanel.Controls.Add(categoryField);
		filterPanel.Controls.Add(authorField);
		filterPanel.Controls.Add(lastDaysCheck);
		filterPanel.Controls.Add(lastDaysField);
		filterPanel.Dock = DockStyle.Top;
		filterPanel.Location = new Point(3, 0);
		filterPanel.Name = StringResolver.GetString(1998680519);
		filterPanel.Size = new Size(434, 110);
		filterPanel.TabIndex = 2;
		// categoryField
		categoryField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		categoryField.AutoValidate = AutoValidate.Disable;
		categoryField.DefaultWidth = 150;
		categoryField.FontLabelText = null;
		((Control)categoryField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		categoryField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		categoryField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998680532));
		categoryField.Location = new Point(0, 0);
		categoryField.Margin = new Padding(0, 6, 22, 0);
		categoryField.Name = StringResolver.GetString(1998680556);
		categoryField.DropDownEditable = false;
		categoryField.Size = new Size(434, 30);
		categoryField.TabIndex = 4;
		categoryField.Text = StringResolver.GetString(1998680450);
		categoryField.AddClickListener(new EventHandler(OnCategoryChanged));
		// authorField
		authorField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		authorField.AutoValidate = AutoValidate.Disable;
		authorField.DefaultWidth = 150;
		authorField.FontLabelText = null;
		((Control)authorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		authorField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		authorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998680464));
		authorField.Location = new Point(0, 40);
		authorField.Margin = new Padding(0, 6, 22, 0);
		authorField.Name = StringResolver.GetString(1998680490);
		authorField.DropDownEditable = false;
		authorField.Size = new Size(434, 30);
		authorField.TabIndex = 4;
		authorField.Text = StringResolver.GetString(1998680506);
		authorField.AddClickListener(new EventHandler(OnAuthorChanged));
		// lastDaysCheck
		lastDaysCheck.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		lastDaysCheck.SetScaleMode(AutoScaleMode.Inherit);
		lastDaysCheck.AutoSize = true;
		lastDaysCheck.BackgroundImageLayout = ImageLayout.None;
		lastDaysCheck.ImeMode = ImeMode.NoControl;
		lastDaysCheck.Location = new Point(3, 83);
		lastDaysCheck.OuterMargin = new Padding(28, 8, 3, 0);
		lastDaysCheck.Name = StringResolver.GetString(1998680138);
		lastDaysCheck.ContentPadding = new Padding(22, 1, 6, 0);
		lastDaysCheck.Size = new Size(178, 21);
		lastDaysCheck.TabIndex = 1;
		lastDaysCheck.Text = StringResolver.GetString(1998680171);
		lastDaysCheck.AddClickListener(new EventHandler((sender, e) =>
		{
			if (isLoading)
				return;
			isLoading = true;
			lastDaysField.Enabled = lastDaysCheck.Checked;
			if (lastDaysCheck.Checked && lastDaysField.NumericValue <= 0)
				lastDaysField.NumericValue = 30;
			isLoading = false;
			LoadBlogPostsAvailable();
		}));
		// lastDaysField
		lastDaysField.AutoValidate = AutoValidate.Disable;
		lastDaysField.IconSide = DynamicFieldControl.FieldState.Right;
		lastDaysField.FontLabelText = null;
		((Control)lastDaysField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lastDaysField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		lastDaysField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998680065));
		lastDaysField.Location = new Point(150, 80);
		lastDaysField.Margin = new Padding(0, 6, 0, 0);
		lastDaysField.MaximumValue = new decimal(new int[] { 500, 0, 0, 0 });
		lastDaysField.MinimumValue = new decimal(new int[] { 1, 0, 0, 0 });
		lastDaysField.Name = StringResolver.GetString(1998680097);
		lastDaysField.Size = new Size(70, 30);
		lastDaysField.TabIndex = 2;
		lastDaysField.AddClickListener(new EventHandler(OnLastDaysChanged));
		// postsListView
		postsListView.BackColor = Color.FromArgb(252, 252, 252);
		postsListView.CheckBoxes = true;
		postsListView.Columns.AddRange(new ColumnHeader[] { titleColumn, authorColumn, categoryColumn, dateColumn });
		postsListView.Dock = DockStyle.Fill;
		postsListView.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		postsListView.FullRowSelect = true;
		postsListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		postsListView.HideSelection = false;
		postsListView.Location = new Point(3, 0);
		postsListView.Name = StringResolver.GetString(1998689655);
		postsListView.Size = new Size(434, 460);
		postsListView.TabIndex = 3;
		postsListView.UseCompatibleStateImageBehavior = false;
		postsListView.View = System.Windows.Forms.View.Details;
		postsListView.Visible = false;
		postsListView.ItemChecked += (sender, e) =>
		{
			string id = e.Item.Tag as string;
			if (e.Item.Checked)
			{
				if (!selectedPosts.Contains(id))
					selectedPosts.Add(id);
			}
			else
				selectedPosts.Remove(id);
			LoadBlogPostsAvailable();
		};
		// titleColumn
		titleColumn.Text = StringResolver.GetString(1998689537);
		titleColumn.Width = 145;
		// authorColumn
		authorColumn.Text = StringResolver.GetString(1998689552);
		authorColumn.Width = 80;
		// categoryColumn
		categoryColumn.Text = StringResolver.GetString(1998689568);
		categoryColumn.Width = 100;
		// dateColumn
		dateColumn.Text = StringResolver.GetString(1998600493);
		dateColumn.Width = 100;
		// layoutPanel
		layoutPanel.Controls.Add(paginationCheck);
		layoutPanel.Controls.Add(rowsPerPageField);
		layoutPanel.Controls.Add(styleTabField);
		layoutPanel.Controls.Add(layoutField);
		layoutPanel.Controls.Add(styleSeparator);
		layoutPanel.Controls.Add(cardsGapField);
		layoutPanel.Controls.Add(cardHeightField);
		layoutPanel.Controls.Add(cardsPerRowField);
		layoutPanel.Controls.Add(cardTypeField);
		layoutPanel.Controls.Add(layoutSeparator);
		layoutPanel.Controls.Add(imageTab);
		layoutPanel.Controls.Add(cardTab);
		layoutPanel.Controls.Add(buttonTab);
		layoutPanel.Controls.Add(descriptionTab);
		layoutPanel.Controls.Add(contentTab);
		layoutPanel.Controls.Add(detailsTab);
		layoutPanel.Controls.Add(titleTab);
		layoutPanel.Dock = DockStyle.Top;
		layoutPanel.Location = new Point(0, 0);
		layoutPanel.Margin = new Padding(0);
		layoutPanel.Name = StringResolver.GetString(1998692184);
		styleLayout.SetRowSpan(layoutPanel, 2);
		layoutPanel.Size = new Size(524, 535);
		layoutPanel.TabIndex = 0;
		// paginationCheck
		paginationCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		paginationCheck.SetScaleMode(AutoScaleMode.Inherit);
		paginationCheck.AutoSize = true;
		paginationCheck.BackgroundImageLayout = ImageLayout.None;
		paginationCheck.ImeMode = ImeMode.NoControl;
		paginationCheck.Location = new Point(20, 109);
		paginationCheck.OuterMargin = new Padding(28, 8, 3, 0);
		paginationCheck.Name = StringResolver.GetString(1998680127);
		paginationCheck.ContentPadding = new Padding(22, 1, 6, 0);
		paginationCheck.Size = new Size(200, 20);
		paginationCheck.TabIndex = 1;
		paginationCheck.Text = StringResolver.GetString(1998680282);
		paginationCheck.AddClickListener(new EventHandler(OnPaginationChanged));
		// rowsPerPageField
		rowsPerPageField.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		rowsPerPageField.AutoValidate = AutoValidate.Disable;
		rowsPerPageField.DefaultWidth = 0;
		rowsPerPageField.FontLabelText = null;
		((Control)rowsPerPageField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		rowsPerPageField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		rowsPerPageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998680303));
		rowsPerPageField.Location = new Point(454, 106);
		rowsPerPageField.Margin = new Padding(0, 6, 0, 0);
		rowsPerPageField.MinimumValue = new decimal(new int[] { 1, 0, 0, 0 });
		rowsPerPageField.Name = StringResolver.GetString(1998680202);
		rowsPerPageField.Size = new Size(70, 30);
		rowsPerPageField.TabIndex = 9;
		// styleTabField
		styleTabField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		styleTabField.AutoValidate = AutoValidate.Disable;
		styleTabField.IconSide = DynamicFieldControl.FieldState.Right;
		styleTabField.DefaultWidth = 0;
		styleTabField.FontLabelText = null;
		((Control)styleTabField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		styleTabField.ImageList = styleTabImageList;
		styleTabField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		styleTabField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998689691));
		styleTabField.IconSize = new Size(22, 22);
		styleTabField.Location = new Point(3, 206);
		styleTabField.Margin = new Padding(0, 6, 0, 0);
		styleTabField.Name = StringResolver.GetString(1998689715);
		styleTabField.Size = new Size(500, 34);
		styleTabField.TabIndex = 7;
		styleTabField.AddClickListener(new EventHandler(OnStyleTabChanged));
		// styleTabImageList
		styleTabImageList.ColorDepth = ColorDepth.Depth24Bit;
		styleTabImageList.ImageSize = new Size(22, 22);
		styleTabImageList.TransparentColor = Color.Transparent;
		// layoutField
		layoutField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		layoutField.AutoValidate = AutoValidate.Disable;
		layoutField.DefaultWidth = 150;
		layoutField.FontLabelText = null;
		((Control)layoutField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		layoutField.ImageList = layoutImageList;
		layoutField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		layoutField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998680223));
		layoutField.IconSize = new Size(22, 22);
		layoutField.Location = new Point(3, 26);
		layoutField.Margin = new Padding(0, 6, 0, 0);
		layoutField.Name = StringResolver.GetString(1998680250);
		layoutField.Size = new Size(500, 34);
		layoutField.TabIndex = 1;
		layoutField.Text = StringResolver.GetString(1998679887);
		layoutField.AddClickListener(new EventHandler(OnLayoutChanged));
		// layoutImageList
		layoutImageList.ColorDepth = ColorDepth.Depth8Bit;
		layoutImageList.ImageSize = new Size(22, 22);
		layoutImageList.TransparentColor = Color.Transparent;
		// styleSeparator
		styleSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		styleSeparator.TextColor = Color.FromArgb(68, 68, 68);
		styleSeparator.ImeMode = ImeMode.NoControl;
		styleSeparator.Location = new Point(0, 181);
		styleSeparator.Name = StringResolver.GetString(1998679907);
		styleSeparator.Size = new Size(503, 20);
		styleSeparator.TabIndex = 6;
		styleSeparator.Text = StringResolver.GetString(1998679907);
		styleSeparator.TextAlign = ContentAlignment.MiddleLeft;
		// cardsGapField
		cardsGapField.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		cardsGapField.AutoValidate = AutoValidate.Disable;
		cardsGapField.DefaultWidth = 170;
		cardsGapField.FontLabelText = null;
		((Control)cardsGapField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cardsGapField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		cardsGapField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679926));
		cardsGapField.Location = new Point(263, 142);
		cardsGapField.Margin = new Padding(0, 6, 0, 0);
		cardsGapField.MaximumValue = new decimal(new int[] { 100, 0, 0, 0 });
		cardsGapField.Name = StringResolver.GetString(1998679821);
		cardsGapField.Size = new Size(240, 30);
		cardsGapField.TabIndex = 5;
		cardsGapField.Text = StringResolver.GetString(1998679846);
		// cardHeightField
		cardHeightField.AutoValidate = AutoValidate.Disable;
		cardHeightField.DefaultWidth = 150;
		cardHeightField.FontLabelText = null;
		((Control)cardHeightField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cardHeightField.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
		cardHeightField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		cardHeightField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679867));
		cardHeightField.Location = new Point(3, 142);
		cardHeightField.Margin = new Padding(0, 6, 0, 0);
		cardHeightField.MinimumValue = new decimal(new int[] { 50, 0, 0, 0 });
		cardHeightField.Name = StringResolver.GetString(1998680017);
		cardHeightField.Size = new Size(220, 30);
		cardHeightField.TabIndex = 4;
		cardHeightField.Text = StringResolver.GetString(1998680037);
		cardHeightField.AddClickListener(new EventHandler(UpdatePreview));
		// cardsPerRowField
		cardsPerRowField.AutoValidate = AutoValidate.Disable;
		cardsPerRowField.DefaultWidth = 150;
		cardsPerRowField.FontLabelText = null;
		((Control)cardsPerRowField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cardsPerRowField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		cardsPerRowField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998680057));
		cardsPerRowField.Location = new Point(3, 106);
		cardsPerRowField.Margin = new Padding(0, 6, 0, 0);
		cardsPerRowField.MaximumValue = new decimal(new int[] { 10, 0, 0, 0 });
		cardsPerRowField.MinimumValue = new decimal(new int[] { 1, 0, 0, 0 });
		cardsPerRowField.Name = StringResolver.GetString(1998679959);
		cardsPerRowField.Size = new Size(220, 30);
		cardsPerRowField.TabIndex = 3;
		cardsPerRowField.Text = StringResolver.GetString(1998679979);
		// cardTypeField
		cardTypeField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		cardTypeField.AutoValidate = AutoValidate.Disable;
		cardTypeField.DefaultWidth = 150;
		cardTypeField.FontLabelText = null;
		((Control)cardTypeField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cardTypeField.ImageList = cardTypeImageList;
		cardTypeField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		cardTypeField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679999));
		cardTypeField.IconSize = new Size(22, 22);
		cardTypeField.Location = new Point(3, 66);
		cardTypeField.Margin = new Padding(0, 6, 0, 0);
		cardTypeField.Name = StringResolver.GetString(1998643014);
		cardTypeField.Size = new Size(500, 34);
		cardTypeField.TabIndex = 2;
		cardTypeField.Text = StringResolver.GetString(1998642033);
		cardTypeField.AddClickListener(new EventHandler(UpdatePreview));
		// cardTypeImageList
		cardTypeImageList.ColorDepth = ColorDepth.Depth8Bit;
		cardTypeImageList.ImageSize = new Size(22, 22);
		cardTypeImageList.TransparentColor = Color.Transparent;
		// layoutSeparator
		layoutSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		layoutSeparator.TextColor = Color.FromArgb(68, 68, 68);
		layoutSeparator.ImeMode = ImeMode.NoControl;
		layoutSeparator.Location = new Point(0, 0);
		layoutSeparator.Name = StringResolver.GetString(1998679637);
		layoutSeparator.Size = new Size(503, 20);
		layoutSeparator.TabIndex = 0;
		layoutSeparator.Text = StringResolver.GetString(1998679637);
		layoutSeparator.TextAlign = ContentAlignment.MiddleLeft;
		// imageTab
		imageTab.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		imageTab.ColumnCount = 1;
		imageTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		imageTab.Controls.Add(imageMarginField, 0, 0);
		imageTab.Controls.Add(cropImageCheck, 0, 1);
		imageTab.Controls.Add(imageEffectField, 0, 2);
		imageTab.Location = new Point(0, 244);
		imageTab.Name = StringResolver.GetString(1998679663);
		imageTab.RowCount = 4;
		imageTab.RowStyles.Add(new RowStyle());
		imageTab.RowStyles.Add(new RowStyle());
		imageTab.RowStyles.Add(new RowStyle());
		imageTab.RowStyles.Add(new RowStyle());
		imageTab.Size = new Size(524, 252);
		imageTab.TabIndex = 8;
		imageTab.Visible = false;
		// cropImageCheck
		cropImageCheck.SetScaleMode(AutoScaleMode.Inherit);
		cropImageCheck.AutoSize = true;
		cropImageCheck.BackgroundImageLayout = ImageLayout.None;
		cropImageCheck.ImeMode = ImeMode.NoControl;
		cropImageCheck.Location = new Point(3, 43);
		cropImageCheck.OuterMargin = new Padding(3, 7, 3, 3);
		cropImageCheck.Name = StringResolver.GetString(1998679555);
		cropImageCheck.ContentPadding = new Padding(22, 1, 6, 0);
		cropImageCheck.Size = new Size(116, 21);
		cropImageCheck.TabIndex = 2;
		cropImageCheck.Text = StringResolver.GetString(1998679555);
		cropImageCheck.AddClickListener(new EventHandler(UpdatePreview));
		// imageEffectField
		imageEffectField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		imageEffectField.AutoValidate = AutoValidate.Disable;
		imageEffectField.IsHidden = true;
		imageEffectField.DefaultWidth = 150;
		imageEffectField.FontLabelText = null;
		((Control)imageEffectField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		imageEffectField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		imageEffectField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679574));
		imageEffectField.Location = new Point(0, 73);
		imageEffectField.Margin = new Padding(0, 6, 22, 0);
		imageEffectField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		imageEffectField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		imageEffectField.Name = StringResolver.GetString(1998679610);
		imageEffectField.DropDownEditable = true;
		imageEffectField.Size = new Size(502, 30);
		imageEffectField.TabIndex = 3;
		imageEffectField.Text = StringResolver.GetString(1998679764);
		// imageMarginField
		imageMarginField.AutoValidate = AutoValidate.Disable;
		imageMarginField.DefaultWidth = 150;
		imageMarginField.FontLabelText = null;
		((Control)imageMarginField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		imageMarginField.InputKind = DynamicFieldControl.EditorKind.Margin;
		imageMarginField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998687991));
		imageMarginField.Location = new Point(0, 6);
		imageMarginField.Margin = new Padding(0, 6, 0, 0);
		imageMarginField.Name = StringResolver.GetString(1998687891);
		imageMarginField.Size = new Size(300, 30);
		imageMarginField.TabIndex = 1;
		imageMarginField.Text = StringResolver.GetString(1998687909);
		imageMarginField.AddClickListener(new EventHandler(UpdatePreview));
		// cardTab
		cardTab.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		cardTab.ColumnCount = 1;
		cardTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		cardTab.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		cardTab.Controls.Add(backgroundColorField, 0, 0);
		cardTab.Controls.Add(cardBorderPanel, 0, 1);
		cardTab.Location = new Point(0, 244);
		cardTab.Name = StringResolver.GetString(1998688354);
		cardTab.RowCount = 2;
		cardTab.RowStyles.Add(new RowStyle());
		cardTab.RowStyles.Add(new RowStyle());
		cardTab.Size = new Size(524, 252);
		cardTab.TabIndex = 8;
		cardTab.Visible = false;
		// backgroundColorField
		backgroundColorField.AutoValidate = AutoValidate.Disable;
		backgroundColorField.DefaultWidth = 150;
		backgroundColorField.FontLabelText = null;
		((Control)backgroundColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		backgroundColorField.InputKind = DynamicFieldControl.EditorKind.Color;
		backgroundColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998687799));
		backgroundColorField.Location = new Point(0, 6);
		backgroundColorField.Margin = new Padding(0, 6, 0, 0);
		backgroundColorField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		backgroundColorField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		backgroundColorField.Name = StringResolver.GetString(1998687962);
		backgroundColorField.UseCustomColor = true;
		backgroundColorField.Size = new Size(220, 30);
		backgroundColorField.TabIndex = 0;
		backgroundColorField.Text = StringResolver.GetString(1998690578);
		backgroundColorField.AddClickListener(new EventHandler(UpdatePreview));
		// cardBorderPanel
		cardBorderPanel.Controls.Add(borderColorsField);
		cardBorderPanel.Controls.Add(shadowField);
		cardBorderPanel.Controls.Add(borderRadiusField);
		cardBorderPanel.Controls.Add(borderWidthField);
		cardBorderPanel.Dock = DockStyle.Fill;
		cardBorderPanel.Location = new Point(0, 44);
		cardBorderPanel.Margin = new Padding(0, 8, 22, 0);
		cardBorderPanel.Name = StringResolver.GetString(1998679789);
		cardBorderPanel.Size = new Size(502, 208);
		cardBorderPanel.TabIndex = 1;
		// borderColorsField
		borderColorsField.AutoValidate = AutoValidate.Disable;
		borderColorsField.DefaultWidth = 150;
		borderColorsField.FontLabelText = null;
		((Control)borderColorsField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		borderColorsField.InputKind = DynamicFieldControl.EditorKind.BorderColors;
		borderColorsField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998687855));
		borderColorsField.Location = new Point(0, 0);
		borderColorsField.Margin = new Padding(0, 6, 0, 0);
		borderColorsField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		borderColorsField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		borderColorsField.Name = StringResolver.GetString(1998687758);
		borderColorsField.Size = new Size(200, 30);
		borderColorsField.TabIndex = 0;
		borderColorsField.Text = StringResolver.GetString(1998687783);
		borderColorsField.AddClickListener(new EventHandler(UpdatePreview));
		// shadowField
		shadowField.AutoValidate = AutoValidate.Disable;
		shadowField.DefaultWidth = 0;
		shadowField.FontLabelText = null;
		((Control)shadowField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		shadowField.InputKind = DynamicFieldControl.EditorKind.Shadow;
		shadowField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998688207));
		shadowField.Location = new Point(315, 0);
		shadowField.Margin = new Padding(5, 6, 0, 0);
		shadowField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		shadowField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		shadowField.Name = StringResolver.GetString(1998688239);
		shadowField.Size = new Size(50, 30);
		shadowField.TabIndex = 3;
		shadowField.AddClickListener(new EventHandler(UpdatePreview));
		// borderRadiusField
		borderRadiusField.AutoValidate = AutoValidate.Disable;
		borderRadiusField.DefaultWidth = 0;
		borderRadiusField.FontLabelText = null;
		((Control)borderRadiusField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		borderRadiusField.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
		borderRadiusField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998688159));
		borderRadiusField.Location = new Point(260, 0);
		borderRadiusField.Margin = new Padding(5, 6, 0, 0);
		borderRadiusField.Name = StringResolver.GetString(1998688191);
		borderRadiusField.Size = new Size(50, 30);
		borderRadiusField.TabIndex = 2;
		borderRadiusField.AddClickListener(new EventHandler(UpdatePreview));
		// borderWidthField
		borderWidthField.AutoValidate = AutoValidate.Disable;
		borderWidthField.DefaultWidth = 0;
		borderWidthField.FontLabelText = null;
		((Control)borderWidthField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		borderWidthField.InputKind = DynamicFieldControl.EditorKind.BorderWidth;
		borderWidthField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998688002));
		borderWidthField.Location = new Point(205, 0);
		borderWidthField.Margin = new Padding(5, 6, 0, 0);
		borderWidthField.Name = StringResolver.GetString(1998688029);
		borderWidthField.Size = new Size(50, 30);
		borderWidthField.TabIndex = 1;
		borderWidthField.AddClickListener(new EventHandler(UpdatePreview));
		// buttonTab
		buttonTab.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		buttonTab.ColumnCount = 2;
		buttonTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		buttonTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		buttonTab.Controls.Add(buttonPositionField, 0, 8);
		buttonTab.Controls.Add(buttonImageField, 0, 2);
		buttonTab.Controls.Add(buttonTypeField, 0, 1);
		buttonTab.Controls.Add(buttonMarginField, 0, 6);
		buttonTab.Controls.Add(buttonTextColorField, 1, 4);
		buttonTab.Controls.Add(buttonBackgroundColorField, 0, 4);
		buttonTab.Controls.Add(showButtonCheck, 0, 0);
		buttonTab.Controls.Add(buttonBorderPanel, 0, 5);
		buttonTab.Controls.Add(buttonFontField, 1, 3);
		buttonTab.Location = new Point(0, 244);
		buttonTab.Name = StringResolver.GetString(1998679690);
		buttonTab.RowCount = 8;
		buttonTab.RowStyles.Add(new RowStyle());
		buttonTab.RowStyles.Add(new RowStyle());
		buttonTab.RowStyles.Add(new RowStyle());
		buttonTab.RowStyles.Add(new RowStyle());
		buttonTab.RowStyles.Add(new RowStyle());
		buttonTab.RowStyles.Add(new RowStyle());
		buttonTab.RowStyles.Add(new RowStyle());
		buttonTab.RowStyles.Add(new RowStyle());
		buttonTab.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		buttonTab.Size = new Size(524, 294);
		buttonTab.TabIndex = 8;
		buttonTab.Visible = false;
		// buttonPositionField
		buttonPositionField.AutoValidate = AutoValidate.Disable;
		buttonPositionField.DefaultWidth = 150;
		buttonTab.SetColumnSpan(buttonPositionField, 2);
		buttonPositionField.FontLabelText = null;
		((Control)buttonPositionField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		buttonPositionField.InputKind = DynamicFieldControl.EditorKind.Position;
		buttonPositionField.Location = new Point(0, 267);
		buttonPositionField.Margin = new Padding(0, 6, 0, 0);
		buttonPositionField.Name = StringResolver.GetString(1998679708);
		buttonPositionField.PositionScope = DynamicFieldControl.AlignmentGroup.Horizontal;
		buttonPositionField.DropDownEditable = true;
		buttonPositionField.Size = new Size(200, 30);
		buttonPositionField.TabIndex = 11;
		buttonPositionField.Text = StringResolver.GetString(1998691110);
		buttonPositionField.AddClickListener(new EventHandler(UpdatePreview));
		// buttonImageField
		buttonImageField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		buttonImageField.AutoValidate = AutoValidate.Disable;
		buttonImageField.DefaultWidth = 150;
		buttonTab.SetColumnSpan(buttonImageField, 2);
		buttonImageField.FontLabelText = null;
		buttonImageField.FileFilter = StringResolver.GetString(1998679732);
		((Control)buttonImageField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		buttonImageField.InputKind = DynamicFieldControl.EditorKind.Image;
		buttonImageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679375));
		buttonImageField.PictureKey = StringResolver.GetString(1998679402);
		buttonImageField.IconSize = new Size(48, 48);
		buttonImageField.Location = new Point(0, 81);
		buttonImageField.Margin = new Padding(0, 10, 22, 0);
		buttonImageField.Name = StringResolver.GetString(1998679296);
		buttonImageField.Size = new Size(502, 30);
		buttonImageField.TabIndex = 2;
		buttonImageField.Text = StringResolver.GetString(1998679317);
		buttonImageField.Visible = false;
		buttonImageField.AddClickListener(new EventHandler(UpdatePreview));
		// buttonTypeField
		buttonTypeField.AutoValidate = AutoValidate.Disable;
		buttonTypeField.DefaultWidth = 150;
		buttonTab.SetColumnSpan(buttonTypeField, 2);
		buttonTypeField.FontLabelText = null;
		buttonTypeField.Dock = DockStyle.Fill;
		((Control)buttonTypeField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		buttonTypeField.ImageList = buttonTypeImageList;
		buttonTypeField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		buttonTypeField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679342));
		buttonTypeField.Location = new Point(0, 37);
		buttonTypeField.Margin = new Padding(0, 6, 22, 0);
		buttonTypeField.Name = StringResolver.GetString(1998679492);
		buttonTypeField.Size = new Size(502, 34);
		buttonTypeField.TabIndex = 1;
		buttonTypeField.Text = StringResolver.GetString(1998679512);
		buttonTypeField.AddClickListener(new EventHandler(OnButtonTypeChanged));
		// buttonTypeImageList
		buttonTypeImageList.ColorDepth = ColorDepth.Depth32Bit;
		buttonTypeImageList.ImageSize = new Size(22, 22);
		buttonTypeImageList.TransparentColor = Color.Empty;
		// buttonMarginField
		buttonMarginField.AutoValidate = AutoValidate.Disable;
		buttonMarginField.DefaultWidth = 150;
		buttonTab.SetColumnSpan(buttonMarginField, 2);
		buttonMarginField.FontLabelText = null;
		((Control)buttonMarginField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		buttonMarginField.InputKind = DynamicFieldControl.EditorKind.Offset;
		buttonMarginField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679532));
		buttonMarginField.Location = new Point(0, 231);
		buttonMarginField.Margin = new Padding(0, 6, 0, 0);
		buttonMarginField.Name = StringResolver.GetString(1998679433);
		buttonMarginField.Size = new Size(280, 30);
		buttonMarginField.TabIndex = 7;
		buttonMarginField.Text = StringResolver.GetString(1998687909);
		buttonMarginField.AddClickListener(new EventHandler(UpdatePreview));
		// buttonTextColorField
		buttonTextColorField.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		buttonTextColorField.AutoValidate = AutoValidate.Disable;
		buttonTextColorField.DefaultWidth = 148;
		buttonTextColorField.FontLabelText = null;
		((Control)buttonTextColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		buttonTextColorField.InputKind = DynamicFieldControl.EditorKind.Color;
		buttonTextColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679456));
		buttonTextColorField.Location = new Point(284, 157);
		buttonTextColorField.Margin = new Padding(0, 6, 22, 0);
		buttonTextColorField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		buttonTextColorField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		buttonTextColorField.Name = StringResolver.GetString(1998679107);
		buttonTextColorField.ShowAlpha = false;
		buttonTextColorField.Size = new Size(218, 30);
		buttonTextColorField.TabIndex = 5;
		buttonTextColorField.Text = StringResolver.GetString(1998688877);
		buttonTextColorField.AddClickListener(new EventHandler(UpdatePreview));
		// buttonBackgroundColorField
		buttonBackgroundColorField.AutoValidate = AutoValidate.Disable;
		buttonBackgroundColorField.DefaultWidth = 150;
		buttonBackgroundColorField.FontLabelText = null;
		((Control)buttonBackgroundColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		buttonBackgroundColorField.InputKind = DynamicFieldControl.EditorKind.Color;
		buttonBackgroundColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679128));
		buttonBackgroundColorField.Location = new Point(0, 157);
		buttonBackgroundColorField.Margin = new Padding(0, 6, 0, 0);
		buttonBackgroundColorField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		buttonBackgroundColorField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		buttonBackgroundColorField.Name = StringResolver.GetString(1998679165);
		buttonBackgroundColorField.Size = new Size(220, 30);
		buttonBackgroundColorField.TabIndex = 4;
		buttonBackgroundColorField.Text = StringResolver.GetString(1998690578);
		buttonBackgroundColorField.AddClickListener(new EventHandler(UpdatePreview));
		// showButtonCheck
		showButtonCheck.SetScaleMode(AutoScaleMode.Inherit);
		showButtonCheck.AutoSize = true;
		showButtonCheck.BackgroundImageLayout = ImageLayout.None;
		buttonTab.SetColumnSpan(showButtonCheck, 2);
		showButtonCheck.ImeMode = ImeMode.NoControl;
		showButtonCheck.Location = new Point(3, 7);
		showButtonCheck.OuterMargin = new Padding(3, 7, 3, 3);
		showButtonCheck.Name = StringResolver.GetString(1998679068);
		showButtonCheck.ContentPadding = new Padding(22, 1, 6, 0);
		showButtonCheck.Size = new Size(98, 21);
		showButtonCheck.TabIndex = 0;
		showButtonCheck.Text = StringResolver.GetString(1998679095);
		showButtonCheck.AddClickListener(new EventHandler(UpdatePreview));
		// buttonBorderPanel
		buttonTab.SetColumnSpan(buttonBorderPanel, 2);
		buttonBorderPanel.Controls.Add(buttonBorderColorsField);
		buttonBorderPanel.Controls.Add(buttonBorderWidthField);
		buttonBorderPanel.Controls.Add(buttonBorderRadiusField);
		buttonBorderPanel.Dock = DockStyle.Fill;
		buttonBorderPanel.Location = new Point(0, 195);
		buttonBorderPanel.Margin = new Padding(0, 8, 22, 0);
		buttonBorderPanel.Name = StringResolver.GetString(1998679236);
		buttonBorderPanel.Size = new Size(502, 30);
		buttonBorderPanel.TabIndex = 6;
		// buttonBorderColorsField
		buttonBorderColorsField.AutoValidate = AutoValidate.Disable;
		buttonBorderColorsField.DefaultWidth = 150;
		buttonBorderColorsField.FontLabelText = null;
		((Control)buttonBorderColorsField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		buttonBorderColorsField.InputKind = DynamicFieldControl.EditorKind.BorderColors;
		buttonBorderColorsField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679262));
		buttonBorderColorsField.Location = new Point(0, 0);
		buttonBorderColorsField.Margin = new Padding(0, 6, 0, 0);
		buttonBorderColorsField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		buttonBorderColorsField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		buttonBorderColorsField.Name = StringResolver.GetString(1998679295);
		buttonBorderColorsField.Size = new Size(200, 30);
		buttonBorderColorsField.TabIndex = 0;
		buttonBorderColorsField.Text = StringResolver.GetString(1998687783);
		buttonBorderColorsField.AddClickListener(new EventHandler(UpdatePreview));
		// buttonBorderWidthField
		buttonBorderWidthField.AutoValidate = AutoValidate.Disable;
		buttonBorderWidthField.DefaultWidth = 0;
		buttonBorderWidthField.FontLabelText = null;
		((Control)buttonBorderWidthField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		buttonBorderWidthField.InputKind = DynamicFieldControl.EditorKind.BorderWidth;
		buttonBorderWidthField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679194));
		buttonBorderWidthField.Location = new Point(205, 0);
		buttonBorderWidthField.Margin = new Padding(5, 6, 0, 0);
		buttonBorderWidthField.Name = StringResolver.GetString(1998679227);
		buttonBorderWidthField.Size = new Size(50, 30);
		buttonBorderWidthField.TabIndex = 1;
		buttonBorderWidthField.Text = StringResolver.GetString(1998688058);
		buttonBorderWidthField.AddClickListener(new EventHandler(UpdatePreview));
		// buttonBorderRadiusField
		buttonBorderRadiusField.AutoValidate = AutoValidate.Disable;
		buttonBorderRadiusField.DefaultWidth = 0;
		buttonBorderRadiusField.FontLabelText = null;
		((Control)buttonBorderRadiusField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		buttonBorderRadiusField.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
		buttonBorderRadiusField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998678870));
		buttonBorderRadiusField.Location = new Point(260, 0);
		buttonBorderRadiusField.Margin = new Padding(5, 6, 0, 0);
		buttonBorderRadiusField.Name = StringResolver.GetString(1998678900);
		buttonBorderRadiusField.Size = new Size(50, 30);
		buttonBorderRadiusField.TabIndex = 2;
		buttonBorderRadiusField.Text = StringResolver.GetString(1998687829);
		buttonBorderRadiusField.AddClickListener(new EventHandler(UpdatePreview));
		// buttonFontField
		buttonFontField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		buttonFontField.AutoValidate = AutoValidate.Disable;
		buttonFontField.DefaultWidth = 150;
		buttonTab.SetColumnSpan(buttonFontField, 2);
		buttonFontField.FontLabelText = null;
		((Control)buttonFontField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		buttonFontField.InputKind = DynamicFieldControl.EditorKind.Font;
		buttonFontField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998678800));
		buttonFontField.Location = new Point(0, 121);
		buttonFontField.Margin = new Padding(0, 10, 22, 0);
		buttonFontField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		buttonFontField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		buttonFontField.Name = StringResolver.GetString(1998678830);
		buttonFontField.Size = new Size(502, 30);
		buttonFontField.TabIndex = 3;
		buttonFontField.Text = StringResolver.GetString(1998689201);
		buttonFontField.AddClickListener(new EventHandler(UpdatePreview));
		// descriptionTab
		descriptionTab.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		descriptionTab.ColumnCount = 1;
		descriptionTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		descriptionTab.Controls.Add(showDescriptionCheck, 0, 0);
		descriptionTab.Controls.Add(descriptionColorField, 0, 2);
		descriptionTab.Controls.Add(descriptionFontField, 0, 1);
		descriptionTab.Location = new Point(0, 244);
		descriptionTab.Name = StringResolver.GetString(1998688905);
		descriptionTab.RowCount = 3;
		descriptionTab.RowStyles.Add(new RowStyle());
		descriptionTab.RowStyles.Add(new RowStyle());
		descriptionTab.RowStyles.Add(new RowStyle());
		descriptionTab.Size = new Size(524, 252);
		descriptionTab.TabIndex = 8;
		descriptionTab.Visible = false;
		// showDescriptionCheck
		showDescriptionCheck.SetScaleMode(AutoScaleMode.Inherit);
		showDescriptionCheck.AutoSize = true;
		showDescriptionCheck.BackgroundImageLayout = ImageLayout.None;
		showDescriptionCheck.ImeMode = ImeMode.NoControl;
		showDescriptionCheck.Location = new Point(3, 7);
		showDescriptionCheck.OuterMargin = new Padding(3, 7, 3, 3);
		showDescriptionCheck.Name = StringResolver.GetString(1998678978);
		showDescriptionCheck.ContentPadding = new Padding(22, 1, 6, 0);
		showDescriptionCheck.Size = new Size(98, 21);
		showDescriptionCheck.TabIndex = 0;
		showDescriptionCheck.Text = StringResolver.GetString(1998679095);
		showDescriptionCheck.AddClickListener(new EventHandler(UpdatePreview));
		// descriptionColorField
		descriptionColorField.AutoValidate = AutoValidate.Disable;
		descriptionColorField.DefaultWidth = 150;
		descriptionColorField.FontLabelText = null;
		descriptionColorField.Dock = DockStyle.Fill;
		((Control)descriptionColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		descriptionColorField.InputKind = DynamicFieldControl.EditorKind.Color;
		descriptionColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679006));
		descriptionColorField.Location = new Point(0, 73);
		descriptionColorField.Margin = new Padding(0, 6, 0, 0);
		descriptionColorField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		descriptionColorField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		descriptionColorField.Name = StringResolver.GetString(1998679038);
		descriptionColorField.ShowAlpha = false;
		descriptionColorField.Size = new Size(220, 30);
		descriptionColorField.TabIndex = 2;
		descriptionColorField.Text = StringResolver.GetString(1998688877);
		descriptionColorField.AddClickListener(new EventHandler(UpdatePreview));
		// descriptionFontField
		descriptionFontField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		descriptionFontField.AutoValidate = AutoValidate.Disable;
		descriptionFontField.DefaultWidth = 150;
		descriptionFontField.FontLabelText = null;
		((Control)descriptionFontField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		descriptionFontField.InputKind = DynamicFieldControl.EditorKind.Font;
		descriptionFontField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998678932));
		descriptionFontField.Location = new Point(0, 37);
		descriptionFontField.Margin = new Padding(0, 6, 22, 0);
		descriptionFontField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		descriptionFontField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		descriptionFontField.Name = StringResolver.GetString(1998678967);
		descriptionFontField.Size = new Size(502, 30);
		descriptionFontField.TabIndex = 1;
		descriptionFontField.Text = StringResolver.GetString(1998689201);
		descriptionFontField.AddClickListener(new EventHandler(UpdatePreview));
		// contentTab
		contentTab.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		contentTab.ColumnCount = 1;
		contentTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		contentTab.Controls.Add(contentWidthField, 0, 0);
		contentTab.Controls.Add(contentHeightField, 0, 0);
		contentTab.Controls.Add(contentMarginField, 0, 1);
		contentTab.Controls.Add(contentAlignField, 0, 2);
		contentTab.Location = new Point(0, 244);
		contentTab.Name = StringResolver.GetString(1998678604);
		contentTab.RowCount = 2;
		contentTab.RowStyles.Add(new RowStyle());
		contentTab.RowStyles.Add(new RowStyle());
		contentTab.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		contentTab.Size = new Size(524, 252);
		contentTab.TabIndex = 8;
		contentTab.Visible = false;
		// contentWidthField
		contentWidthField.AutoValidate = AutoValidate.Disable;
		contentWidthField.DefaultWidth = 150;
		contentWidthField.FontLabelText = null;
		((Control)contentWidthField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		contentWidthField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		contentWidthField.Location = new Point(0, 6);
		contentWidthField.Margin = new Padding(0, 6, 0, 0);
		contentWidthField.MaximumValue = new decimal(new int[] { 100, 0, 0, 0 });
		contentWidthField.Name = StringResolver.GetString(1998678631);
		contentWidthField.Size = new Size(220, 30);
		contentWidthField.TabIndex = 0;
		contentWidthField.Text = StringResolver.GetString(1998678653);
		contentWidthField.AddClickListener(new EventHandler(UpdatePreview));
		// contentHeightField
		contentHeightField.AutoValidate = AutoValidate.Disable;
		contentHeightField.DefaultWidth = 150;
		contentHeightField.FontLabelText = null;
		((Control)contentHeightField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		contentHeightField.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
		contentHeightField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		contentHeightField.Location = new Point(0, 6);
		contentHeightField.Margin = new Padding(0, 6, 0, 0);
		contentHeightField.Name = StringResolver.GetString(1998678555);
		contentHeightField.Size = new Size(220, 30);
		contentHeightField.TabIndex = 0;
		contentHeightField.Text = StringResolver.GetString(1998678576);
		contentHeightField.AddClickListener(new EventHandler(UpdatePreview));
		// contentAlignField
		contentAlignField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		contentAlignField.AutoValidate = AutoValidate.Disable;
		contentAlignField.DefaultWidth = 150;
		contentAlignField.FontLabelText = null;
		((Control)contentAlignField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		contentAlignField.InputKind = DynamicFieldControl.EditorKind.Alignment;
		contentAlignField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998678729));
		contentAlignField.Location = new Point(0, 78);
		contentAlignField.Margin = new Padding(0, 6, 0, 0);
		contentAlignField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		contentAlignField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		contentAlignField.Name = StringResolver.GetString(1998678762);
		contentAlignField.DropDownEditable = true;
		contentAlignField.Size = new Size(246, 30);
		contentAlignField.TabIndex = 1;
		contentAlignField.Text = StringResolver.GetString(1998678781);
		contentAlignField.AddClickListener(new EventHandler(UpdatePreview));
		// contentMarginField
		contentMarginField.AutoValidate = AutoValidate.Disable;
		contentMarginField.DefaultWidth = 150;
		contentMarginField.FontLabelText = null;
		((Control)contentMarginField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		contentMarginField.InputKind = DynamicFieldControl.EditorKind.Margin;
		contentMarginField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998678672));
		contentMarginField.Location = new Point(0, 42);
		contentMarginField.Margin = new Padding(0, 6, 0, 0);
		contentMarginField.Name = StringResolver.GetString(1998678706);
		contentMarginField.Size = new Size(300, 30);
		contentMarginField.TabIndex = 0;
		contentMarginField.Text = StringResolver.GetString(1998687909);
		contentMarginField.AddClickListener(new EventHandler(UpdatePreview));
		// detailsTab
		detailsTab.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		detailsTab.ColumnCount = 2;
		detailsTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		detailsTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		detailsTab.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		detailsTab.Controls.Add(detailsFontField, 0, 4);
		detailsTab.Controls.Add(showCategoryCheck, 0, 0);
		detailsTab.Controls.Add(showAuthorCheck, 0, 1);
		detailsTab.Controls.Add(showDateCheck, 0, 2);
		detailsTab.Controls.Add(showReadTimeCheck, 0, 3);
		detailsTab.Controls.Add(detailsColorField, 0, 5);
		detailsTab.Location = new Point(0, 244);
		detailsTab.Name = StringResolver.GetString(1998678346);
		detailsTab.RowCount = 6;
		detailsTab.RowStyles.Add(new RowStyle());
		detailsTab.RowStyles.Add(new RowStyle());
		detailsTab.RowStyles.Add(new RowStyle());
		detailsTab.RowStyles.Add(new RowStyle());
		detailsTab.RowStyles.Add(new RowStyle());
		detailsTab.RowStyles.Add(new RowStyle());
		detailsTab.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		detailsTab.Size = new Size(524, 259);
		detailsTab.TabIndex = 8;
		detailsTab.Visible = false;
		// detailsFontField
		detailsFontField.AutoValidate = AutoValidate.Disable;
		detailsFontField.DefaultWidth = 150;
		detailsTab.SetColumnSpan(detailsFontField, 2);
		detailsFontField.FontLabelText = null;
		detailsFontField.Dock = DockStyle.Fill;
		((Control)detailsFontField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		detailsFontField.InputKind = DynamicFieldControl.EditorKind.Font;
		detailsFontField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998678364));
		detailsFontField.Location = new Point(0, 131);
		detailsFontField.Margin = new Padding(0, 6, 22, 0);
		detailsFontField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		detailsFontField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		detailsFontField.Name = StringResolver.GetString(1998678395);
		detailsFontField.Size = new Size(502, 30);
		detailsFontField.TabIndex = 6;
		detailsFontField.Text = StringResolver.GetString(1998689201);
		detailsFontField.AddClickListener(new EventHandler(UpdatePreview));
		// showCategoryCheck
		showCategoryCheck.SetScaleMode(AutoScaleMode.Inherit);
		showCategoryCheck.AutoSize = true;
		showCategoryCheck.BackgroundImageLayout = ImageLayout.None;
		showCategoryCheck.ImeMode = ImeMode.NoControl;
		showCategoryCheck.Location = new Point(3, 7);
		showCategoryCheck.OuterMargin = new Padding(3, 7, 3, 3);
		showCategoryCheck.Name = StringResolver.GetString(1998678284);
		showCategoryCheck.ContentPadding = new Padding(22, 1, 6, 0);
		showCategoryCheck.Size = new Size(158, 21);
		showCategoryCheck.TabIndex = 0;
		showCategoryCheck.Text = StringResolver.GetString(1998678309);
		showCategoryCheck.AddClickListener(new EventHandler(UpdatePreview));
		// showAuthorCheck
		showAuthorCheck.SetScaleMode(AutoScaleMode.Inherit);
		showAuthorCheck.AutoSize = true;
		showAuthorCheck.BackgroundImageLayout = ImageLayout.None;
		showAuthorCheck.ImeMode = ImeMode.NoControl;
		showAuthorCheck.Location = new Point(3, 38);
		showAuthorCheck.OuterMargin = new Padding(3, 7, 3, 3);
		showAuthorCheck.Name = StringResolver.GetString(1998678466);
		showAuthorCheck.ContentPadding = new Padding(22, 1, 6, 0);
		showAuthorCheck.Size = new Size(143, 21);
		showAuthorCheck.TabIndex = 0;
		showAuthorCheck.Text = StringResolver.GetString(1998678485);
		showAuthorCheck.AddClickListener(new EventHandler(UpdatePreview));
		// showDateCheck
		showDateCheck.SetScaleMode(AutoScaleMode.Inherit);
		showDateCheck.AutoSize = true;
		showDateCheck.BackgroundImageLayout = ImageLayout.None;
		showDateCheck.ImeMode = ImeMode.NoControl;
		showDateCheck.Location = new Point(3, 69);
		showDateCheck.OuterMargin = new Padding(3, 7, 3, 3);
		showDateCheck.Name = StringResolver.GetString(1998678508);
		showDateCheck.ContentPadding = new Padding(22, 1, 6, 0);
		showDateCheck.Size = new Size(130, 21);
		showDateCheck.TabIndex = 0;
		showDateCheck.Text = StringResolver.GetString(1998678401);
		showDateCheck.AddClickListener(new EventHandler(UpdatePreview));
		// showReadTimeCheck
		showReadTimeCheck.SetScaleMode(AutoScaleMode.Inherit);
		showReadTimeCheck.AutoSize = true;
		showReadTimeCheck.BackgroundImageLayout = ImageLayout.None;
		showReadTimeCheck.ImeMode = ImeMode.NoControl;
		showReadTimeCheck.Location = new Point(3, 100);
		showReadTimeCheck.OuterMargin = new Padding(3, 7, 3, 3);
		showReadTimeCheck.Name = StringResolver.GetString(1998678426);
		showReadTimeCheck.ContentPadding = new Padding(22, 1, 6, 0);
		showReadTimeCheck.Size = new Size(130, 21);
		showReadTimeCheck.TabIndex = 0;
		showReadTimeCheck.Text = StringResolver.GetString(1998678451);
		showReadTimeCheck.AddClickListener(new EventHandler(UpdatePreview));
		// detailsColorField
		detailsColorField.AutoValidate = AutoValidate.Disable;
		detailsColorField.DefaultWidth = 150;
		detailsTab.SetColumnSpan(detailsColorField, 2);
		detailsColorField.FontLabelText = null;
		((Control)detailsColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		detailsColorField.InputKind = DynamicFieldControl.EditorKind.Color;
		detailsColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998678088));
		detailsColorField.Location = new Point(0, 167);
		detailsColorField.Margin = new Padding(0, 6, 0, 0);
		detailsColorField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		detailsColorField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		detailsColorField.Name = StringResolver.GetString(1998678116);
		detailsColorField.ShowAlpha = false;
		detailsColorField.Size = new Size(220, 30);
		detailsColorField.TabIndex = 7;
		detailsColorField.Text = StringResolver.GetString(1998688877);
		detailsColorField.AddClickListener(new EventHandler(UpdatePreview));
		// titleTab
		titleTab.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		titleTab.ColumnCount = 1;
		titleTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		titleTab.Controls.Add(showTitleCheck, 0, 0);
		titleTab.Controls.Add(titleColorField, 0, 2);
		titleTab.Controls.Add(titleFontField, 0, 1);
		titleTab.Location = new Point(0, 244);
		titleTab.Name = StringResolver.GetString(1998689265);
		titleTab.RowCount = 3;
		titleTab.RowStyles.Add(new RowStyle());
		titleTab.RowStyles.Add(new RowStyle());
		titleTab.RowStyles.Add(new RowStyle());
		titleTab.Size = new Size(524, 252);
		titleTab.TabIndex = 8;
		titleTab.Visible = false;
		// showTitleCheck
		showTitleCheck.SetScaleMode(AutoScaleMode.Inherit);
		showTitleCheck.AutoSize = true;
		showTitleCheck.BackgroundImageLayout = ImageLayout.None;
		showTitleCheck.ImeMode = ImeMode.NoControl;
		showTitleCheck.Location = new Point(3, 7);
		showTitleCheck.OuterMargin = new Padding(3, 7, 3, 3);
		showTitleCheck.Name = StringResolver.GetString(1998678142);
		showTitleCheck.ContentPadding = new Padding(22, 1, 6, 0);
		showTitleCheck.Size = new Size(98, 21);
		showTitleCheck.TabIndex = 0;
		showTitleCheck.Text = StringResolver.GetString(1998679095);
		showTitleCheck.AddClickListener(new EventHandler(UpdatePreview));
		// titleColorField
		titleColorField.AutoValidate = AutoValidate.Disable;
		titleColorField.DefaultWidth = 150;
		titleColorField.FontLabelText = null;
		((Control)titleColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		titleColorField.InputKind = DynamicFieldControl.EditorKind.Color;
		titleColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998688835));
		titleColorField.Location = new Point(0, 73);
		titleColorField.Margin = new Padding(0, 6, 0, 0);
		titleColorField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		titleColorField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		titleColorField.Name = StringResolver.GetString(1998688857);
		titleColorField.ShowAlpha = false;
		titleColorField.Size = new Size(220, 30);
		titleColorField.TabIndex = 2;
		titleColorField.Text = StringResolver.GetString(1998688877);
		titleColorField.AddClickListener(new EventHandler(UpdatePreview));
		// titleFontField
		titleFontField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		titleFontField.AutoValidate = AutoValidate.Disable;
		titleFontField.DefaultWidth = 150;
		titleFontField.FontLabelText = null;
		((Control)titleFontField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		titleFontField.InputKind = DynamicFieldControl.EditorKind.Font;
		titleFontField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998689157));
		titleFontField.Location = new Point(0, 37);
		titleFontField.Margin = new Padding(0, 6, 22, 0);
		titleFontField.MaximumValue = new decimal(new int[] { 60, 0, 0, 0 });
		titleFontField.MinimumValue = new decimal(new int[] { 20, 0, 0, 0 });
		titleFontField.Name = StringResolver.GetString(1998689186);
		titleFontField.Size = new Size(502, 30);
		titleFontField.TabIndex = 1;
		titleFontField.Text = StringResolver.GetString(1998689201);
		titleFontField.AddClickListener(new EventHandler(UpdatePreview));
		// previewPanel
		previewPanel.Controls.Add(previewPictureBox);
		previewPanel.Controls.Add(previewSeparator);
		previewPanel.Dock = DockStyle.Fill;
		previewPanel.Location = new Point(539, 0);
		previewPanel.Margin = new Padding(15, 0, 0, 0);
		previewPanel.Name = StringResolver.GetString(1998689735);
		previewPanel.Size = new Size(509, 290);
		previewPanel.TabIndex = 9;
		previewPanel.Resize += new EventHandler(UpdatePreview);
		// previewPictureBox
		previewPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		previewPictureBox.ErrorImage = null;
		previewPictureBox.InitialImage = null;
		previewPictureBox.Location = new Point(0, 26);
		previewPictureBox.Margin = new Padding(0);
		previewPictureBox.Name = StringResolver.GetString(1998689748);
		previewPictureBox.Size = new Size(489, 260);
		previewPictureBox.TabIndex = 122;
		previewPictureBox.TabStop = false;
		previewPictureBox.MouseClick += new MouseEventHandler(OnPreviewMouseClick);
		// previewSeparator
		previewSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		previewSeparator.TextColor = Color.FromArgb(68, 68, 68);
		previewSeparator.ImeMode = ImeMode.NoControl;
		previewSeparator.Location = new Point(0, 0);
		previewSeparator.Name = StringResolver.GetString(1998689765);
		previewSeparator.Size = new Size(489, 20);
		previewSeparator.TabIndex = 0;
		previewSeparator.Text = StringResolver.GetString(1998689765);
		previewSeparator.TextAlign = ContentAlignment.MiddleLeft;
		// styleLayout
		styleLayout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		styleLayout.AutoSize = true;
		styleLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		styleLayout.ColumnCount = 2;
		styleLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		styleLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		styleLayout.Controls.Add(previewPanel, 1, 0);
		styleLayout.Controls.Add(layoutPanel, 0, 0);
		styleLayout.Location = new Point(0, 0);
		styleLayout.Margin = new Padding(20);
		styleLayout.MaximumSize = new Size(1068, 800);
		styleLayout.Name = StringResolver.GetString(1998691657);
		styleLayout.RowCount = 2;
		styleLayout.RowStyles.Add(new RowStyle());
		styleLayout.RowStyles.Add(new RowStyle());
		styleLayout.Size = new Size(1048, 535);
		styleLayout.TabIndex = 109;
		styleLayout.Visible = false;
		// sortMenu
		sortMenu.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		sortMenu.Items.AddRange(new ToolStripItem[] { sortCustomMenuItem, sortTitleMenuItem, sortCategoryMenuItem, sortAuthorMenuItem, sortDateMenuItem, sortNoneMenuItem, sortSeparator, sortDescendingMenuItem, sortAscendingMenuItem });
		sortMenu.Name = StringResolver.GetString(1998634353);
		sortMenu.Size = new Size(148, 186);
		// sortCustomMenuItem
		sortCustomMenuItem.Name = StringResolver.GetString(1998678032);
		sortCustomMenuItem.Size = new Size(147, 22);
		sortCustomMenuItem.Text = StringResolver.GetString(1998678032);
		sortCustomMenuItem.Click += new EventHandler(OnSortMenuClick);
		// sortTitleMenuItem
		sortTitleMenuItem.Name = StringResolver.GetString(1998678048);
		sortTitleMenuItem.Size = new Size(147, 22);
		sortTitleMenuItem.Text = StringResolver.GetString(1998678048);
		sortTitleMenuItem.Click += new EventHandler(OnSortMenuClick);
		// sortCategoryMenuItem
		sortCategoryMenuItem.Name = StringResolver.GetString(1998678067);
		sortCategoryMenuItem.Size = new Size(147, 22);
		sortCategoryMenuItem.Text = StringResolver.GetString(1998678067);
		sortCategoryMenuItem.Click += new EventHandler(OnSortMenuClick);
		// sortAuthorMenuItem
		sortAuthorMenuItem.Name = StringResolver.GetString(1998678209);
		sortAuthorMenuItem.Size = new Size(147, 22);
		sortAuthorMenuItem.Text = StringResolver.GetString(1998678209);
		sortAuthorMenuItem.Click += new EventHandler(OnSortMenuClick);
		// sortDateMenuItem
		sortDateMenuItem.Name = StringResolver.GetString(1998678225);
		sortDateMenuItem.Size = new Size(147, 22);
		sortDateMenuItem.Text = StringResolver.GetString(1998678225);
		sortDateMenuItem.Click += new EventHandler(OnSortMenuClick);
		// sortNoneMenuItem
		sortNoneMenuItem.Name = StringResolver.GetString(1998678243);
		sortNoneMenuItem.Size = new Size(147, 22);
		sortNoneMenuItem.Text = StringResolver.GetString(1998678243);
		sortNoneMenuItem.Click += new EventHandler(OnSortMenuClick);
		// sortSeparator
		sortSeparator.Name = StringResolver.GetString(1998678259);
		sortSeparator.Size = new Size(144, 6);
		// sortDescendingMenuItem
		sortDescendingMenuItem.Image = ImageResources.GetBitmap292();
		sortDescendingMenuItem.Name = StringResolver.GetString(1998678268);
		sortDescendingMenuItem.Size = new Size(147, 22);
		sortDescendingMenuItem.Text = StringResolver.GetString(1998678268);
		sortDescendingMenuItem.Click += new EventHandler(OnSortMenuClick);
		// sortAscendingMenuItem
		sortAscendingMenuItem.Image = ImageResources.GetBitmap315();
		sortAscendingMenuItem.Name = StringResolver.GetString(1998678153);
		sortAscendingMenuItem.Size = new Size(147, 22);
		sortAscendingMenuItem.Text = StringResolver.GetString(1998678153);
		sortAscendingMenuItem.Click += new EventHandler(OnSortMenuClick);
		// scrollPanel
		scrollPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		scrollPanel.AutoScroll = true;
		scrollPanel.Controls.Add(styleLayout);
		scrollPanel.Controls.Add(contentLayout);
		scrollPanel.Location = new Point(20, 46);
		scrollPanel.Name = StringResolver.GetString(1998686080);
		scrollPanel.Size = new Size(1048, 616);
		scrollPanel.TabIndex = 110;
		// styleTabButton
		styleTabButton.BackColor = Color.White;
		styleTabButton.BackgroundImage = ImageResources.GetBitmap025();
		styleTabButton.BackgroundImageLayout = ImageLayout.Stretch;
		styleTabButton.BoldWhenChecked = true;
		styleTabButton.CausesValidation = false;
		styleTabButton.Cursor = Cursors.Hand;
		styleTabButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		styleTabButton.ForeColor = Color.FromArgb(55, 71, 79);
		styleTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
		styleTabButton.NormalImage = ImageResources.GetBitmap025();
		styleTabButton.CheckedImage = ImageResources.GetBitmap026();
		styleTabButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		styleTabButton.LinkedPanel = styleLayout;
		styleTabButton.Location = new Point(174, 0);
		styleTabButton.Margin = new Padding(0, 6, 15, 0);
		styleTabButton.Name = StringResolver.GetString(1998692025);
		styleTabButton.Size = new Size(156, 36);
		styleTabButton.TabIndex = 3;
		styleTabButton.Text = StringResolver.GetString(1998692025);
		styleTabButton.ToolTipText = null;
		// contentTabButton
		contentTabButton.BackColor = Color.White;
		contentTabButton.BackgroundImage = ImageResources.GetBitmap026();
		contentTabButton.BackgroundImageLayout = ImageLayout.Stretch;
		contentTabButton.BoldWhenChecked = true;
		contentTabButton.CausesValidation = false;
		contentTabButton.Cursor = Cursors.Hand;
		contentTabButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		contentTabButton.ForeColor = Color.FromArgb(55, 71, 79);
		contentTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
		contentTabButton.NormalImage = ImageResources.GetBitmap025();
		contentTabButton.CheckedImage = ImageResources.GetBitmap026();
		contentTabButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		contentTabButton.LinkedPanel = contentLayout;
		contentTabButton.Checked = true;
		contentTabButton.Location = new Point(18, 0);
		contentTabButton.Margin = new Padding(0, 6, 6, 0);
		contentTabButton.Name = StringResolver.GetString(1998691675);
		contentTabButton.Size = new Size(156, 36);
		contentTabButton.TabIndex = 2;
		contentTabButton.Text = StringResolver.GetString(1998691675);
		contentTabButton.ToolTipText = null;
		// errorProvider
		errorProvider.ContainerControl = this;
		// BlogPostListPane
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(styleTabButton);
		this.Controls.Add(contentTabButton);
		this.Controls.Add(scrollPanel);
		this.Name = StringResolver.GetString(1998678171);
		this.Size = new Size(1068, 662);
		this.Resize += (sender, e) =>
		{
			noBlogEntriesLabel.Width = postsListView.Width - noBlogEntriesLabel.Left * 2 - postsListView.Left;
		};
		this.Controls.SetChildIndex(scrollPanel, 0);
		this.Controls.SetChildIndex(contentTabButton, 0);
		this.Controls.SetChildIndex(styleTabButton, 0);
		this.Controls.SetChildIndex(StatusLabel, 0);
		this.Controls.SetChildIndex(Caption, 0);
		finalPostsPanel.ResumeLayout(false);
		contentLayout.ResumeLayout(false);
		contentLayout.PerformLayout();
		selectionModePanel.ResumeLayout(false);
		maxNumberPanel.ResumeLayout(false);
		maxNumberPanel.PerformLayout();
		postsPanel.ResumeLayout(false);
		filterPanel.ResumeLayout(false);
		filterPanel.PerformLayout();
		layoutPanel.ResumeLayout(false);
		imageTab.ResumeLayout(false);
		imageTab.PerformLayout();
		cardTab.ResumeLayout(false);
		cardBorderPanel.ResumeLayout(false);
		buttonTab.ResumeLayout(false);
		buttonTab.PerformLayout();
		buttonBorderPanel.ResumeLayout(false);
		descriptionTab.ResumeLayout(false);
		descriptionTab.PerformLayout();
		contentTab.ResumeLayout(false);
		detailsTab.ResumeLayout(false);
		detailsTab.PerformLayout();
		titleTab.ResumeLayout(false);
		titleTab.PerformLayout();
		previewPanel.ResumeLayout(false);
		((ISupportInitialize)previewPictureBox).EndInit();
		styleLayout.ResumeLayout(false);
		sortMenu.ResumeLayout(false);
		scrollPanel.ResumeLayout(false);
		scrollPanel.PerformLayout();
		((ISupportInitialize)errorProvider).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
}
