/*
 * Edits a product-list object in two tabs: the content tab chooses which products appear, in what
 * order and how many, and the style tab sets how each product card looks, with a live preview.
 * MovePrevious copies the stored value from GetValue() into the controls while isUpdating is set,
 * so change handlers do not recompute during the load. It reads the categories list, which only
 * MoveNext fills, so MoveNext has to run first. Selection edits go through the shared lists
 * selectedCategories, selectedProducts and finalProducts, and renderDataView rebuilds the product
 * list from them. Style edits call resizePictureBox, which hands a timer to CardRenderer; the
 * timer's callback, nextStep, draws the card and records the area rectangles that a click on the
 * preview maps back to a settings section.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Timers;
using System.Linq;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.UI;
using NorroTor.BL.Project.Settings.ShoppingCart.Items;
using NorroTor.BL.Core.FileCreation.Sources;

/// <summary>
/// Products List in Builder.
/// </summary>
public sealed class ProductListEditorPane : ProductListObjectControl
{
	#region Variables

	/// <summary>
	/// Set while controls are filled from code so that handlers return early instead of
	/// re-rendering. It is also passed by reference to CardRenderer.LayoutCardFull.
	/// </summary>
	private bool isUpdating;
	/// <summary>
	/// Read once in the constructor from the project; when true, MoveNext swaps the first two
	/// card-type images and labels.
	/// </summary>
	private bool isRightToLeft;
	/// <summary>
	/// Passed by reference to CardRenderer.UpdateCardControls together with nextStep as its elapsed
	/// handler, so the renderer owns creating or restarting it.
	/// </summary>
	private System.Timers.Timer previewTimer;
	/// <summary>
	/// Guards the tree's BeforeCheck handler: while true, Checked changes made from code
	/// (selectTreeElements) pass through without re-running selection logic.
	/// </summary>
	private bool isCheckingTree;

	/// <summary>
	/// The project's category list cached in MoveNext. Category i appears in categoryField at
	/// drop-down index i + 1, because one entry is added before the categories.
	/// </summary>
	private IReadOnlyList<ProductCategoryData> categories;
	/// <summary>
	/// IDs of categories checked in tree mode; checking a category also checks every node below it.
	/// </summary>
	private List<string> selectedCategories;
	/// <summary>
	/// IDs of individually checked products in tree mode, kept apart from whole categories.
	/// </summary>
	private List<string> selectedProducts;
	/// <summary>
	/// The ordered IDs shown in the list view; in manual order this list is the order itself, so
	/// recomputation keeps the survivors in place rather than rebuilding it.
	/// </summary>
	private List<string> finalProducts;
	/// <summary>
	/// Current sort mode; renderOrderView mirrors it into the menu checkmarks, and getSortOrder
	/// reads those checkmarks back.
	/// </summary>
	private ProductListOrder productsOrder;

	/// <summary>
	/// Image source chosen for the new-product cockade; it is held here by the pane, while cockade
	/// alignment and size are written straight to the stored card style.
	/// </summary>
	private Source newCockadeSource;
	private Source discountCockadeSource;
	/// <summary>
	/// Set when the user picks a new image for the matching cockade in cockadeValueChanged.
	/// </summary>
	private bool discountCockadeChanged;
	private bool newCockadeChanged;
	/// <summary>
	/// Starts true and becomes false as soon as populateNode adds any product node; MovePrevious
	/// uses it to show the empty-tree label and disable the tree.
	/// </summary>
	private bool isTreeEmpty = true;

	/// <summary>
	/// Preview hit areas filled by CardRenderer.LayoutCardFull through ref parameters and tested in
	/// pictureBoxMove to pick a settings section.
	/// </summary>
	private Rectangle titleArea;
	private Rectangle detailsArea;
	private Rectangle descriptionArea;
	private Rectangle extraDetailsArea;
	private Rectangle priceArea;
	private Rectangle buttonArea;
	private Rectangle wishlistArea;
	private Rectangle imageArea;

	#endregion Variables

	#region Controls

	/// <summary>
	/// Owns the image lists, the context menu, the underline label and the error provider created
	/// with it, so Dispose releases them together.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Panel productListPanel;
	private SeparatorLabel previewSeparator;
	private SeparatorLabel layoutSeparator;
	private ImageButton styleTabButton;
	private ImageButton contentTabButton;
	private System.Windows.Forms.PictureBox previewPictureBox;
	private ActionLabel showQuantityCheck;
	private SeparatorLabel linkSeparator;
	private SeparatorLabel selectionSeparator;
	private System.Windows.Forms.ImageList treeImageList;
	private SeparatorLabel emptyTreeLabel;
	private System.Windows.Forms.ListView productsListView;
	private System.Windows.Forms.ColumnHeader nameColumn;
	private System.Windows.Forms.ColumnHeader priceColumn;
	private RoundedButton orderButton;
	private System.Windows.Forms.ContextMenuStrip orderMenu;
	private System.Windows.Forms.ToolStripMenuItem manualOrderItem;
	private System.Windows.Forms.ToolStripMenuItem nameOrderItem;
	private System.Windows.Forms.ToolStripMenuItem insertionOrderItem;
	private System.Windows.Forms.ToolStripMenuItem priceOrderItem;
	private System.Windows.Forms.ToolStripMenuItem randomOrderItem;
	private System.Windows.Forms.ToolStripSeparator orderSeparator;
	private System.Windows.Forms.ToolStripMenuItem ascendingItem;
	private System.Windows.Forms.ToolStripMenuItem descendingItem;
	private System.Windows.Forms.TableLayoutPanel contentLayout;
	private RoundedButton moveDownButton;
	private RoundedButton moveUpButton;
	/// <summary>
	/// Index 0 or 1 makes sectionChanged show the content-width field; any other index shows
	/// content height instead.
	/// </summary>
	private DynamicFieldControl cardTypeField;
	private DynamicFieldControl cardsPerRowField;
	private DynamicFieldControl cardHeightField;
	private DynamicFieldControl contentWidthField;
	private DynamicFieldControl contentHeightField;
	private DynamicFieldControl cockadeImageField;
	private DynamicFieldControl cockadeTypeField;
	private SeparatorLabel cockadeSeparator;
	private System.Windows.Forms.ImageList cockadeImageList;
	private DynamicFieldControl cockadeAlignmentField;
	private DynamicFieldControl cockadeSizeField;
	private System.Windows.Forms.Panel styleSettingsPanel;
	private System.Windows.Forms.TableLayoutPanel styleLayout;
	private ActionLabel stayOnPageCheck;
	private ActionLabel showButtonCheck;
	private ActionLabel showAvailabilityCheck;
	private DynamicFieldControl imageMarginField;
	private System.Windows.Forms.ImageList cardTypeImageList;
	/// <summary>
	/// Indexes 0 to 8 select the card, image, content, title, description, details, price, button
	/// and wishlist panels in sectionChanged.
	/// </summary>
	private DynamicFieldControl sectionField;
	private System.Windows.Forms.TableLayoutPanel cardSection;
	private DynamicFieldControl cardBorderRadiusField;
	private DynamicFieldControl cardBorderColorField;
	private DynamicFieldControl cardShadowField;
	private DynamicFieldControl cardBackgroundField;
	private DynamicFieldControl cardBorderWidthField;
	private DynamicFieldControl buttonMarginField;
	private DynamicFieldControl buttonBorderRadiusField;
	private DynamicFieldControl buttonBorderColorField;
	private DynamicFieldControl buttonBorderWidthField;
	private DynamicFieldControl buttonTextColorField;
	private DynamicFieldControl buttonBackgroundField;
	private DynamicFieldControl buttonFontField;
	private System.Windows.Forms.TableLayoutPanel detailsSection;
	private DynamicFieldControl detailsFontField;
	private ActionLabel showCategoryCheck;
	private DynamicFieldControl detailsColorField;
	private System.Windows.Forms.TableLayoutPanel descriptionSection;
	private DynamicFieldControl descriptionFontField;
	private ActionLabel showDescriptionCheck;
	private DynamicFieldControl descriptionColorField;
	private System.Windows.Forms.TableLayoutPanel titleSection;
	private DynamicFieldControl titleFontField;
	private ActionLabel showTitleCheck;
	private DynamicFieldControl titleColorField;
	private System.Windows.Forms.TableLayoutPanel imageSection;
	private ActionLabel cropImageCheck;
	private ActionLabel enableLinkCheck;
	private System.Windows.Forms.Panel previewPanel;
	private System.Windows.Forms.ImageList sectionImageList;
	private System.Windows.Forms.Panel buttonBorderPanel;
	private System.Windows.Forms.Panel cardBorderPanel;
	private System.Windows.Forms.TableLayoutPanel buttonSection;
	private DynamicFieldControl buttonTypeField;
	private System.Windows.Forms.ImageList buttonTypeImageList;
	private ActionLabel showOptionsCheck;
	private System.Windows.Forms.Panel cockadePanel;
	private System.Windows.Forms.Panel scrollPanel;
	private DynamicFieldControl gapField;
	private SeparatorLabel sectionSeparator;
	private DynamicFieldControl buttonImageField;
	private DynamicFieldControl imageEffectField;
	private System.Windows.Forms.ErrorProvider errorProvider;
	private System.Windows.Forms.TableLayoutPanel wishlistSection;
	private ActionLabel wishlistOnlyCheck;
	private DynamicFieldControl wishlistColorField;
	private ActionLabel showWishlistCheck;
	private System.Windows.Forms.ImageList layoutImageList;
	/// <summary>
	/// Index 3 disables rowsPerPageField in paginationChanged whatever the pagination check says.
	/// </summary>
	private DynamicFieldControl layoutField;
	private System.Windows.Forms.TableLayoutPanel contentSection;
	private DynamicFieldControl contentsAlignField;
	private DynamicFieldControl textMarginField;
	private System.Windows.Forms.Panel selectionModePanel;
	private SeparatorLabel productListSeparator;
	private System.Windows.Forms.Panel maxNumberPanel;
	private ActionLabel maxNumberCheck;
	private DynamicFieldControl maxNumberField;
	private SeparatorLabel maxNumberSeparator;
	/// <summary>
	/// Index 0 shows the filter panel (category plus flags); index 1 shows the checkable category
	/// tree.
	/// </summary>
	private DynamicFieldControl selectionModeField;
	private System.Windows.Forms.ImageList selectionModeImageList;
	private System.Windows.Forms.Panel selectionPanel;
	private System.Windows.Forms.Panel filterPanel;
	private DynamicFieldControl categoryField;
	private ActionLabel availableOnlyCheck;
	private ActionLabel discountOnlyCheck;
	private ActionLabel newOnlyCheck;
	private UnderlineLabel filterLabel;
	private System.Windows.Forms.TreeView categoriesTree;
	private ActionLabel paginationCheck;
	private DynamicFieldControl rowsPerPageField;
	private System.Windows.Forms.TableLayoutPanel priceSection;
	private ActionLabel showPriceCheck;
	private DynamicFieldControl strikedPriceColorField;
	private DynamicFieldControl priceFontField;
	private DynamicFieldControl priceColorField;
	private ActionLabel showVatCheck;
	private DynamicFieldControl ratingColorField;
	private ActionLabel showRatingCheck;

	#endregion Controls

	/// <summary>
	/// The public constructor of edit pane.
	/// </summary>
	public ProductListEditorPane()
	{
		// Must run first: every later step in the constructor reads or moves controls it creates.
		InitializeComponent();
		// The same resource key is passed to CardRenderer.LayoutCardFull in nextStep.
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998964692));
		// errorProvider.Icon helpers
		{
			errorProvider.Icon = ImageResources.GetIcon054();
		}
		// Placed after localization so the numeric field sits right after the check label's final,
		// possibly auto-sized, width.
		maxNumberField.Left = maxNumberCheck.Left + maxNumberCheck.Width;
		// Right-aligns the rows field with cardTypeField and puts the pagination check just left
		// of it. Example: card type Left 3 and Width 500 give a right edge of 503, so a 70-wide
		// field goes to 433 and a 141-wide check to 292.
		rowsPerPageField.Left = cardTypeField.Left + cardTypeField.Width - rowsPerPageField.Width;
		paginationCheck.Left = rowsPerPageField.Left - paginationCheck.Width;
		// Creates the project's shopping cart data only when none exists, so categories read
		// later come from the project's own object.
		if (GetBusinessManager().CurrentProject.AdvShoppingCart == null)
			GetBusinessManager().CurrentProject.AdvShoppingCart = new InfoAdvShoppingCart();
		// Read here so MoveNext can use it to pick image and label order for the card types.
		isRightToLeft = ProjectProvider.Project.WebsiteContentDirectionRTL;
	}
	//--------------------------------------------
	public override PaneEnum GetActivePane()
	//--------------------------------------------
	{
		return PaneEnum.ObjectProductList;
	}
	//--------------------------------------------
	public override void MoveNext()
	//--------------------------------------------
	{
		// Images are appended on every call, so the lists grow with each invocation; the order
		// below pairs each image with the drop-down entries added later in this method.
		base.MoveNext();

		// selectionModeImageList helpers
		{
			// Two images, in the same order as the two selectionModeField entries added further
			// down.
			selectionModeImageList.Images.Add(ImageResources.GetBitmap255());
			selectionModeImageList.Images.Add(ImageResources.GetBitmap256());
		}

		// treeImageList helpers
		{
			// Indexes 0, 1 and 2 are what addCategoryToTree assigns to category, visible product
			// and hidden product nodes.
			treeImageList.Images.Add(ImageResources.GetBitmap146());
			treeImageList.Images.Add(ImageResources.GetBitmap161());
			treeImageList.Images.Add(ImageResources.GetBitmap153());
		}

		// layoutImageList helpers
		{
			layoutImageList.Images.Add(ImageResources.GetBitmap031());
			layoutImageList.Images.Add(ImageResources.GetBitmap039());
			layoutImageList.Images.Add(ImageResources.GetBitmap032());
			layoutImageList.Images.Add(ImageResources.GetBitmap033());
		}

		// cardTypeImageList helpers
		{
			// In right-to-left projects the first two images trade places, matching the swapped
			// labels given to cardTypeField below.
			cardTypeImageList.Images.Add(isRightToLeft ? ImageResources.GetBitmap035() : ImageResources.GetBitmap037());
			cardTypeImageList.Images.Add(isRightToLeft ? ImageResources.GetBitmap037() : ImageResources.GetBitmap035());
			cardTypeImageList.Images.Add(ImageResources.GetBitmap034());
			cardTypeImageList.Images.Add(ImageResources.GetBitmap038());
			cardTypeImageList.Images.Add(ImageResources.GetBitmap030());
		}

		// sectionImageList helpers
		{
			// Nine images for the nine sectionField entries, whose indexes sectionChanged and
			// pictureBoxMove use.
			sectionImageList.Images.Add(ImageResources.GetBitmap468());
			sectionImageList.Images.Add(ImageResources.GetBitmap463());
			sectionImageList.Images.Add(ImageResources.GetBitmap457());
			sectionImageList.Images.Add(ImageResources.GetBitmap474());
			sectionImageList.Images.Add(ImageResources.GetBitmap473());
			sectionImageList.Images.Add(ImageResources.GetBitmap459());
			sectionImageList.Images.Add(ImageResources.GetBitmap471());
			sectionImageList.Images.Add(ImageResources.GetBitmap456());
			sectionImageList.Images.Add(ImageResources.GetBitmap476());
		}

		// buttonTypeImageList helpers
		{
			buttonTypeImageList.Images.Add(ImageResources.GetBitmap464());
			buttonTypeImageList.Images.Add(ImageResources.GetBitmap463());
		}
		// Column and menu captions are translated again here, after the designer assigned resource
		// strings.
		nameColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998964716));
		priceColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998964620));
		manualOrderItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998964653));
		nameOrderItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998964716));
		insertionOrderItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998964307));
		priceOrderItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998964620));
		randomOrderItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998964343));
		ascendingItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998964245));
		descendingItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998964276));
		// Entry 0 is the filter mode and entry 1 the tree mode, as selectionModeChanged interprets
		// them.
		selectionModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998964436)));
		selectionModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998964359)));
		// This single entry takes index 0, so every real category is shifted by one; MovePrevious
		// and renderDataView undo that shift with i + 1 and index - 1.
		categoryField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998964400)));

		// Cached in the field that MovePrevious and renderDataView index into; it must stay in the
		// same order as the names added next.
		categories = GetBusinessManager().CurrentProject.AdvShoppingCart.ProductCategoryList;
		categoryField.DropDownItems.AddRange(categories.Select(category => category.Name));

		// The first two labels swap in right-to-left mode together with their images, so the index
		// stored in CardStyle.Type keeps the same meaning.
		cardTypeField.DropDownItems.Add(ControlLocalizer.Translate(isRightToLeft ? StringResolver.GetString(1998681573) : StringResolver.GetString(1998681397)));
		cardTypeField.DropDownItems.Add(ControlLocalizer.Translate(isRightToLeft ? StringResolver.GetString(1998681397) : StringResolver.GetString(1998681573)));
		cardTypeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681493)));
		cardTypeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681157)));
		cardTypeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681205)));

		// Four layouts; paginationChanged treats index 3 specially.
		layoutField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681120)));
		layoutField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681286)));
		layoutField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681323)));
		layoutField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681221)));

		// Nine section entries in the order that sectionChanged expects.
		sectionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690252)));
		sectionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681253)));
		sectionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690197)));
		sectionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690295)));
		sectionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680907)));
		sectionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680947)));
		sectionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998964059)));
		sectionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680855)));
		sectionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998964089)));

		// Index 0 is the text button and 1 the image button, matching ToCardButtonType and
		// ToButtonTypeIndex.
		buttonTypeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680890)));
		buttonTypeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681049)));

		// Index 0 edits the new-product cockade and 1 the discounted-product cockade in
		// cockadeTypeChanged and cockadeValueChanged.
		cockadeTypeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998964002)));
		cockadeTypeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998964168)));

		// Four effects matching ToImageEffectType: 0 none, 1 zoom, 2 zoom with blur, 3 zoom with
		// desaturation.
		imageEffectField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681085)));
		imageEffectField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680994)));
		imageEffectField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680643)));
		imageEffectField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680678)));
	}
	//--------------------------------------------
	public override void MovePrevious()
	//--------------------------------------------
	{
		base.MovePrevious();
		
		// Every control assignment below can raise a change handler; this flag makes those
		// handlers skip their work until the load is finished.
		isUpdating = true;

		// Works on copies, so tree clicks and reordering in this pane change only these lists, not
		// the stored object's lists.
		selectedCategories = new List<string>(GetValue().SelectedCategories);
		selectedProducts = new List<string>(GetValue().SelectedProducts);
		finalProducts = new List<string>(GetValue().FinalProducts);
		productsOrder = GetValue().ProductsOrder;

		selectionModeField.DropDownIndex = (int)GetValue().SelectionMode;
		maxNumberCheck.Checked = GetValue().ProductsMaxNumberEnabled;
		maxNumberField.NumericValue = (decimal)GetValue().ProductsMaxNumber;
		maxNumberField.Enabled = GetValue().ProductsMaxNumberEnabled;
		// A null category selects the extra first entry. Otherwise the search maps categories[i]
		// to index i + 1, for example a match at categories[2] selects entry 3; if no ID matches,
		// the drop-down keeps its previous index.
		if (GetValue().CategoryID == null)
		{
			categoryField.DropDownIndex = 0;
		}
		else
		{
			var found = false;
			for (int i = 0; i < categories.Count && !found; i++)
			{
				if (categories[i].ID == GetValue().CategoryID)
				{
					categoryField.DropDownIndex = i + 1;
					found = true;
				}
			}
		}
		newOnlyCheck.Checked = GetValue().NewOnly;
		discountOnlyCheck.Checked = GetValue().DiscountOnly;
		availableOnlyCheck.Checked = GetValue().AvailableOnly;

		// The order matters: the menu checkmarks must exist before renderDataView, because its
		// sorting goes through getSortOrder, which reads them.
		renderOrderView();

		// Builds the tree and sets isTreeEmpty, which the lines after renderDataView rely on.
		renderCategoriesView();

		// Runs with the filter controls already set above, so the list reflects the stored
		// selection mode and flags.
		renderDataView();

		// Clear the tree when it holds no products
		if (isTreeEmpty)
		{
			categoriesTree.Nodes.Clear();
		}
		// The tree is disabled and replaced by the label whenever no product node was found, even
		// if category nodes existed before clearing.
		emptyTreeLabel.Visible = isTreeEmpty;
		categoriesTree.Enabled = !isTreeEmpty;
		categoriesTree.ExpandAll();

		layoutField.DropDownIndex = (int)GetValue().CardStyle.Layout;
		cardTypeField.DropDownIndex = (int)GetValue().CardStyle.Type;
		cardsPerRowField.NumericValue = (decimal)GetValue().CardStyle.CardsPerRow;
		gapField.NumericValue = (decimal)GetValue().CardStyle.Gap;
		paginationCheck.Checked = GetValue().CardStyle.PaginationEnabled;
		rowsPerPageField.NumericValue = (decimal)GetValue().CardStyle.RowsPerPage;
		cardHeightField.NumericValue = (decimal)GetValue().CardStyle.Height;
		contentWidthField.NumericValue = (decimal)GetValue().CardStyle.ContentWidthPerc;
		contentHeightField.NumericValue = (decimal)GetValue().CardStyle.ContentHeightPx;
		imageMarginField.Spacing = GetValue().CardStyle.ImageMargin;
		textMarginField.Spacing = GetValue().CardStyle.TxtBlockMargin;
		contentsAlignField.Alignment = GetValue().CardStyle.ContentsAlign;
		cardBackgroundField.FillColor = GetValue().CardStyle.BackgroundColor;
		cardBorderColorField.SetBorderColors(GetValue().CardStyle.BorderStyle.Colors);
		cardBorderWidthField.SetBorderWidths(GetValue().CardStyle.BorderStyle.Width);
		cardBorderRadiusField.SetBorderRadius(GetValue().CardStyle.BorderStyle.Radius);
		cardShadowField.Shadow = GetValue().CardStyle.Shadow;
		// Only the Crop size counts as checked; every other background size leaves the box clear.
		cropImageCheck.Checked = GetValue().CardStyle.ImageBackgroundSize == ImageBackgroundSize.Crop;
		// Converts the stored effect to its drop-down index; unknown effects fall back to index 0.
		imageEffectField.DropDownIndex = ToImageEffectIndex(GetValue().CardStyle.ImageMouseOverEffect);
		showTitleCheck.Checked = GetValue().CardStyle.ShowTitle;
		titleFontField.Font = GetValue().CardStyle.TitleTxtStyle.TextFont;
		titleColorField.FillColor = GetValue().CardStyle.TitleTxtStyle.TextColor;
		showDescriptionCheck.Checked = GetValue().CardStyle.ShowDescription;
		descriptionFontField.Font = GetValue().CardStyle.DescriptionTxtStyle.TextFont;
		descriptionColorField.FillColor = GetValue().CardStyle.DescriptionTxtStyle.TextColor;
		showCategoryCheck.Checked = GetValue().CardStyle.ShowCategory;
		showAvailabilityCheck.Checked = GetValue().CardStyle.ShowAvailability;
		showOptionsCheck.Checked = GetValue().CardStyle.ShowOptions;
		showQuantityCheck.Checked = GetValue().CardStyle.ShowQuantity;
		detailsFontField.Font = GetValue().CardStyle.DetailsTxtStyle.TextFont;
		detailsColorField.FillColor = GetValue().CardStyle.DetailsTxtStyle.TextColor;
		showRatingCheck.Checked = GetValue().CardStyle.ShowRating;
		ratingColorField.FillColor = GetValue().CardStyle.RatingStarColor;
		showPriceCheck.Checked = GetValue().CardStyle.ShowPrice;
		showVatCheck.Checked = GetValue().CardStyle.ShowVAT;
		// The VAT option only makes sense when prices are shown and the project's cart has a VAT
		// style other than None.
		showVatCheck.Enabled = showPriceCheck.Checked && GetBusinessManager().CurrentProject.AdvShoppingCart.VATStyle != ShoppingCartVATStyle.None;
		priceFontField.Font = GetValue().CardStyle.PriceTxtStyle.TextFont;
		priceColorField.FillColor = GetValue().CardStyle.PriceTxtStyle.TextColor;
		strikedPriceColorField.FillColor = GetValue().CardStyle.PriceStrikedTextColor;
		showButtonCheck.Checked = GetValue().CardStyle.ShowButton;
		buttonTypeField.DropDownIndex = ToButtonTypeIndex(GetValue().CardStyle.ButtonType);
		showWishlistCheck.Checked = GetValue().CardStyle.ShowWishlist;
		wishlistColorField.FillColor = GetValue().CardStyle.WishlistColor;
		wishlistOnlyCheck.Checked = GetValue().CardStyle.AddToWishlistOnly;
		// Writes the default button image path into the stored style when there is no source and
		// the type is not Image, so a later switch to an image button starts from that default.
		if (GetValue().CardStyle.ButtonImage.Source.IsEmpty && GetValue().CardStyle.ButtonType != CardButtonType.Image)
		{
			GetValue().CardStyle.ButtonImage.Source.FilePath = ProductCardStyle.DefaultButtonImagePath;
		}
		// The button image is found by ID, while the cockade sources below are found through
		// GetSourceByRef.
		buttonImageField.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByID(GetValue().CardStyle.ButtonImage.Source.SourceId);
		buttonBackgroundField.FillColor = GetValue().CardStyle.ButtonTxtStyle.BackgroundColor;
		buttonTextColorField.FillColor = GetValue().CardStyle.ButtonTxtStyle.TextColor;
		buttonBorderWidthField.SetBorderWidths(GetValue().CardStyle.ButtonBorderStyle.Width);
		buttonBorderColorField.SetBorderColors(GetValue().CardStyle.ButtonBorderStyle.Colors);
		buttonBorderRadiusField.SetBorderRadius(GetValue().CardStyle.ButtonBorderStyle.Radius);
		buttonFontField.Font = GetValue().CardStyle.ButtonTxtStyle.TextFont;
		// Only the left and top margins are carried into the field, as a point.
		buttonMarginField.MarginLocation = new System.Drawing.Point(GetValue().CardStyle.ButtonMargin.Left, GetValue().CardStyle.ButtonMargin.Top);
		// Always reopens the style tab on the card section.
		sectionField.DropDownIndex = 0;
		// The check is the inverse of the stored flag: checked means the shopper is not sent to
		// the cart after adding a product.
		stayOnPageCheck.Checked = !GetValue().CardStyle.GoToCartAfterProductAdding;
		enableLinkCheck.Checked = GetValue().CardStyle.EnableLink;

		// Held in fields rather than read from the stored value each time, so cockadeTypeChanged
		// can swap between the two pending choices.
		newCockadeSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetValue().CardStyle.NewProductCockade.Image.Source.SourceId);
		discountCockadeSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetValue().CardStyle.DiscountedProductCockade.Image.Source.SourceId);
		cockadeTypeField.DropDownIndex = 0;

		// Cleared before the preview request so later user edits re-render normally.
		isUpdating = false;
		
		// A single refresh after the load; the null sender tells CardRenderer that no specific
		// field triggered it.
		resizePictureBox(null, null);
	}
	//--------------------------------------------
	private ProductListOrder getSortOrder()
	//--------------------------------------------
	{
		// Derives the order from the menu checkmarks, not from productsOrder. Name wins over
		// price, price over insertion, and a missing ascending check means descending: price
		// checked with neither direction checked gives PriceDescending. No field checked gives
		// Manual.
		if (nameOrderItem.Checked)
		{
			if (ascendingItem.Checked)
				return ProductListOrder.NameAscending;
			else
				return ProductListOrder.NameDescending;
		}
		else if (priceOrderItem.Checked)
		{
			if (ascendingItem.Checked)
				return ProductListOrder.PriceAscending;
			else
				return ProductListOrder.PriceDescending;
		}
		else if (insertionOrderItem.Checked)
		{
			if (ascendingItem.Checked)
				return ProductListOrder.AddElementAscending;
			else
				return ProductListOrder.AddElementDescending;
		}
		else if (randomOrderItem.Checked)
			return ProductListOrder.Random;
		else
			return ProductListOrder.Manual;
	}
	//--------------------------------------------
	public override void ApplyChanges(PaneManager.PaneNavigation navigation)
	//--------------------------------------------
	{
		// Empties the tree and drops the preview bitmap before the base class handles navigation;
		// the image is set to null after disposal so the picture box never paints a disposed
		// bitmap.
		categoriesTree.Nodes.Clear();
		if (previewPictureBox.Image != null)
		{
			previewPictureBox.Image.Dispose();
		}
		previewPictureBox.Image = null;

		base.ApplyChanges(navigation);
	}
	//--------------------------------------------
	void selectionModeChanged(object sender, EventArgs e)
	//--------------------------------------------
	{
		// In filter mode (0) the selection row sizes to its content and the max-number row takes
		// the remaining percentage; in tree mode (1) the roles swap so the tree fills the space.
		contentLayout.RowStyles[1].SizeType = selectionModeField.DropDownIndex == 0 ? SizeType.AutoSize : SizeType.Percent;
		contentLayout.RowStyles[2].SizeType = selectionModeField.DropDownIndex == 1 ? SizeType.AutoSize : SizeType.Percent;
		if (selectionModeField.DropDownIndex == 0)
		{
			contentLayout.RowStyles[2].Height = 100;
		}
		if (selectionModeField.DropDownIndex == 1)
		{
			contentLayout.RowStyles[1].Height = 100;
		}

		// Only one selection UI is visible at a time; the layout above is applied even during
		// loading.
		filterPanel.Visible = selectionModeField.DropDownIndex == 0;
		categoriesTree.Visible = selectionModeField.DropDownIndex == 1;

		// Recomputing is skipped during loading; MovePrevious calls renderDataView itself once
		// everything is set.
		if (isUpdating)
			return;
			
		renderDataView();
	}
	//--------------------------------------------
	void categoryChanged(object sender, EventArgs e)
	//--------------------------------------------
	{
		if (isUpdating)
			return;

		renderDataView();
	}
	//--------------------------------------------
	void filterChanged(object sender, EventArgs e)
	//--------------------------------------------
	{
		if (isUpdating)
			return;

		renderDataView();
	}
	//--------------------------------------------
	void maxNumberCheckChanged(object sender, EventArgs e)
	//--------------------------------------------
	{
		if (isUpdating)
			return;

		// Raised so that setting the value to 4 below does not trigger the numeric field's own
		// render; a single render follows.
		isUpdating = true;
		maxNumberField.Enabled = maxNumberCheck.Checked;
		// Turning the limit on with no positive count starts from 4 products.
		if (maxNumberCheck.Checked && maxNumberField.NumericValue <= 0)
		{
			maxNumberField.NumericValue = 4;
		}
		isUpdating = false;

		renderDataView();
	}
	//--------------------------------------------
	private void renderOrderView()
	//--------------------------------------------
	{
		// Clears every mark first, so exactly one field item and at most one direction end up
		// checked.
		nameOrderItem.Checked = false;
		priceOrderItem.Checked = false;
		insertionOrderItem.Checked = false;
		manualOrderItem.Checked = false;
		randomOrderItem.Checked = false;
		ascendingItem.Checked = false;
		descendingItem.Checked = false;
		// Sorted modes allow a direction and disable the move buttons, since reordering by hand is
		// only meaningful in manual order; Random then turns the directions off again in its case.
		if (productsOrder != ProductListOrder.Manual)
		{
			ascendingItem.Enabled = true;
			descendingItem.Enabled = true;
			moveUpButton.Enabled = false;
			moveDownButton.Enabled = false;
		}
		switch (productsOrder)
		{
		case ProductListOrder.NameAscending:
			nameOrderItem.Checked = true;
			ascendingItem.Checked = true;
			break;
		case ProductListOrder.NameDescending:
			nameOrderItem.Checked = true;
			descendingItem.Checked = true;
			break;
		case ProductListOrder.PriceAscending:
			priceOrderItem.Checked = true;
			ascendingItem.Checked = true;
			break;
		case ProductListOrder.PriceDescending:
			priceOrderItem.Checked = true;
			descendingItem.Checked = true;
			break;
		case ProductListOrder.AddElementAscending:
			insertionOrderItem.Checked = true;
			ascendingItem.Checked = true;
			break;
		case ProductListOrder.AddElementDescending:
			insertionOrderItem.Checked = true;
			descendingItem.Checked = true;
			break;
		case ProductListOrder.Manual:
			manualOrderItem.Checked = true;
			ascendingItem.Enabled = false;
			descendingItem.Enabled = false;
			// Move buttons become available only with a selection; productsSelectionChanged
			// narrows them to what the selected row's position allows.
			if (productsListView.SelectedItems.Count > 0)
			{
				moveUpButton.Enabled = true;
				moveDownButton.Enabled = true;
			}
			break;
		case ProductListOrder.Random:
			randomOrderItem.Checked = true;
			ascendingItem.Enabled = false;
			descendingItem.Enabled = false;
			break;
		}
	}
	//--------------------------------------------
	private void renderOrderView(object sender, EventArgs e)
	//--------------------------------------------
	{
		// Handles every order menu item. Choosing a field keeps the current direction: with
		// PriceDescending active, clicking the name item finds descending checked and yields
		// NameDescending.
		if (sender == manualOrderItem)
			productsOrder = ProductListOrder.Manual;
		else if (sender == ascendingItem)
		{
			// Ascending and descending only flip sorted modes; for Manual or Random the switch
			// leaves productsOrder as it is.
			switch (productsOrder)
			{
			case ProductListOrder.NameDescending:
				productsOrder = ProductListOrder.NameAscending;
				break;
			case ProductListOrder.PriceDescending:
				productsOrder = ProductListOrder.PriceAscending;
				break;
			case ProductListOrder.AddElementDescending:
				productsOrder = ProductListOrder.AddElementAscending;
				break;
			}
		}
		else if (sender == descendingItem)
		{
			switch (productsOrder)
			{
			case ProductListOrder.NameAscending:
				productsOrder = ProductListOrder.NameDescending;
				break;
			case ProductListOrder.PriceAscending:
				productsOrder = ProductListOrder.PriceDescending;
				break;
			case ProductListOrder.AddElementAscending:
				productsOrder = ProductListOrder.AddElementDescending;
				break;
			}
		}
		else if (sender == nameOrderItem)
		{
			if (descendingItem.Checked)
				productsOrder = ProductListOrder.NameDescending;
			else
				productsOrder = ProductListOrder.NameAscending;
		}
		else if (sender == priceOrderItem)
		{
			if (descendingItem.Checked)
				productsOrder = ProductListOrder.PriceDescending;
			else
				productsOrder = ProductListOrder.PriceAscending;
		}
		else if (sender == insertionOrderItem)
		{
			if (descendingItem.Checked)
				productsOrder = ProductListOrder.AddElementDescending;
			else
				productsOrder = ProductListOrder.AddElementAscending;
		}
		else if (sender == randomOrderItem)
		{
			productsOrder = ProductListOrder.Random;
		}
		// The menu is redrawn before the list because renderDataView sorts through getSortOrder,
		// which reads the checkmarks set here.
		renderOrderView();
		renderDataView();
	}
    //--------------------------------------------
    private int compareCategory(ElementData x, ElementData y)
    //--------------------------------------------
    {
        // Culture-sensitive comparison of element names.
        return x.Name.CompareTo(y.Name);
    }
    //--------------------------------------------
    private int compare(ElementData x, ElementData y)
    //--------------------------------------------
    {
        // Orders tree elements by their Position value; used for both root categories and each
        // category's children.
        return x.Position.CompareTo(y.Position);
    }
    //--------------------------------------------
    private TreeNode addCategoryToTree(ElementData category)
    //--------------------------------------------
    {
        // Picks the icon by element kind (0 category, 2 hidden product, 1 other product) and
        // stores the element in Tag, which all later lookups cast and compare by ID.
        var node = new TreeNode();
        node.Text = category.Name;
        if (category.Type == ShoppingCartElementType.Category)
        {
            node.ImageIndex = 0;
            node.SelectedImageIndex = 0;
        }
        else if (category is ProductData product && product.Hidden)
        {
            node.ImageIndex = 2;
            node.SelectedImageIndex = 2;
        }
        else
        {
            node.ImageIndex = 1;
            node.SelectedImageIndex = 1;
        }
        node.Tag = category;

        return node;
    }
    //--------------------------------------------
    private void renderCategoriesView()
    //--------------------------------------------
    {
        // A local copy that shadows the categories field, taken fresh from the project and sorted
        // by Position without touching the project list.
        List<ProductCategoryData> categories = new List<ProductCategoryData>(GetBusinessManager().CurrentProject.AdvShoppingCart.ProductCategoryList);
        categories.Sort(compare);

        categoriesTree.BeginUpdate();
        categoriesTree.Nodes.Clear();
        foreach (ProductCategoryData cat in categories)
        {
            // Only categories without a parent category become roots; populateNode adds everything
            // below them.
            if (string.IsNullOrEmpty(cat.Category))
            {
                var node = addCategoryToTree(cat);
                populateNode(node);
                categoriesTree.Nodes.Add(node);
            }
        }
        categoriesTree.EndUpdate();
        categoriesTree.ExpandAll();
        // Checks are reapplied after the rebuild because the new nodes start unchecked.
        selectTreeElements();
    }
    //--------------------------------------------
    private void populateNode(TreeNode parent)
    //--------------------------------------------
    {
        // Recurses into subcategories and marks the tree non-empty whenever it adds a product, so
        // one product anywhere under any root enables the tree.
        parent.Nodes.Clear();
        ProductCategoryData parentcat = (ProductCategoryData)parent.Tag;

        List<ElementData> catelements = GetBusinessManager().CurrentProject.AdvShoppingCart.GetCategoryElements(parentcat.ID);
        catelements.Sort(compare);
        foreach (ElementData element in catelements)
        {
            TreeNode node = addCategoryToTree(element);
            if (element.Type == ShoppingCartElementType.Category)
            {
                populateNode(node);
            }
            else
            {
                isTreeEmpty = false;
            }
            parent.Nodes.Add(node);
        }
        parent.ExpandAll();
        parent.Expand();
    }
    //--------------------------------------------
    private TreeNode findTagNode(TreeNodeCollection nodes, object tag)
    //--------------------------------------------
    {
        // Depth-first search that matches by reference equality on Tag and returns the first hit.
        foreach (TreeNode nod in nodes)
        {
            if (nod.Tag == tag)
            {
                return nod;
            }
            if (nod.Nodes.Count > 0)
            {
                var resultNode = findTagNode(nod.Nodes, tag);
                if (resultNode != null)
                {
                    return resultNode;
                }
            }
        }
        return null;
    }
    //--------------------------------------------
    private TreeNode findCategory(string id)
    //--------------------------------------------
    {
        return findCategory(id, categoriesTree.Nodes);
    }
    //--------------------------------------------
    private TreeNode findCategory(string id, TreeNodeCollection nodes)
    //--------------------------------------------
    {
        // Descends only through category nodes; product nodes are skipped, and their children are
        // never searched.
        foreach (TreeNode nod in nodes)
        {
            if (nod.Tag is ProductCategoryData)
            {
                if (((ProductCategoryData)nod.Tag).ID.Equals(id))
                {
                    return nod;
                }

                var resultNode = findCategory(id, nod.Nodes);
                if (resultNode != null)
                {
                    return resultNode;
                }
            }
        }
        return null;
    }
    //--------------------------------------------
    private void checkCategory(string id)
    //--------------------------------------------
    {
        var nod = findCategory(id);
        if (nod != null)
        {
            checkCategory(nod);
        }
    }
    //--------------------------------------------
    private void checkCategory(TreeNode nod)
    //--------------------------------------------
    {
        // Checks the node and, recursively, every category and product below it, so a selected
        // category shows its whole subtree as checked.
        nod.Checked = true;
        if (nod.Tag is ProductCategoryData)
        {
            foreach (TreeNode child in nod.Nodes)
            {
                checkCategory(child);
            }
        }
        else
        {
            nod.Checked = true;
        }
    }
    //--------------------------------------------
    private void checkProducts(string id)
    //--------------------------------------------
    {
        checkProducts(id, categoriesTree.Nodes);
    }
    //--------------------------------------------
    private bool checkProducts(string id, TreeNodeCollection nodes)
    //--------------------------------------------
    {
        // Depth-first; returns true at the first product with this ID so the outer loops stop. Any
        // non-category Tag is treated as ProductData.
        foreach (TreeNode nod in nodes)
        {
            if (nod.Tag is ProductCategoryData)
            {
                if (checkProducts(id, nod.Nodes))
                    return true;
                continue;
            }
            else if (((ProductData)nod.Tag).ID.Equals(id))
            {
                nod.Checked = true;
                return true;
            }
        }
        return false;
    }
    //--------------------------------------------
    private void removeChecked()
    //--------------------------------------------
    {
        removeChecked(categoriesTree.Nodes);
    }
    //--------------------------------------------
    private void removeChecked(TreeNodeCollection nodes)
    //--------------------------------------------
    {
        // Unchecks every node at every depth before selectTreeElements reapplies the saved state.
        foreach (TreeNode nod in nodes)
        {
            nod.Checked = false;
            removeChecked(nod.Nodes);
        }
    }
    //--------------------------------------------
    private bool parentChecked(TreeNode nod)
    //--------------------------------------------
    {
        // True when any ancestor is checked, not only the direct parent.
        if (nod.Parent != null)
        {
            if (nod.Parent.Checked)
            {
                return true;
            }
            if (parentChecked(nod.Parent))
            {
                return true;
            }
        }
        return false;
    }
    //--------------------------------------------
    private void selectChildren(TreeNode nod)
    //--------------------------------------------
    {
        // Runs when a node under a checked ancestor is being unchecked: the parent category's ID
        // is dropped and its other children are listed one by one instead. Example: category A
        // holds p1, p2 and p3; unchecking p2 removes A and adds p1 and p3, and the call then
        // repeats one level up for A.
        if (parentChecked(nod) && nod.Parent != null)
        {
            var cat = (ProductCategoryData)nod.Parent.Tag;
            if (selectedCategories.Contains(cat.ID))
            {
                selectedCategories.Remove(cat.ID);
            }
            var nodeId = string.Empty;
            if (nod.Tag is ProductCategoryData)
            {
                nodeId = ((ProductCategoryData)nod.Tag).ID;
            }
            else if (nod.Tag is ProductData)
            {
                nodeId = ((ProductData)nod.Tag).ID;
            }
            foreach (var c in GetBusinessManager().CurrentProject.AdvShoppingCart.GetCategoryCategories(cat.ID))
            {
                // A category node excludes only itself from the parent's subcategories, but all of
                // the parent's products are added.
                if (nod.Tag is ProductCategoryData) // in case current node is category
                {
                    if (!c.ID.Equals(nodeId) && !selectedCategories.Contains(c.ID))
                    {
                        selectedCategories.Add(c.ID);
                    }
                }
                else if (!selectedCategories.Contains(c.ID))
                {
                    selectedCategories.Add(c.ID);
                }
            }
            foreach (var p in GetBusinessManager().CurrentProject.AdvShoppingCart.GetCategoryProducts(cat.ID, true))
            {
                // A product node excludes only itself from the parent's products, but all of the
                // parent's subcategories are added.
                if (nod.Tag is ProductData) // in case current node is product
                {
                    if (!p.ID.Equals(nodeId) && !selectedProducts.Contains(p.ID))
                    {
                        selectedProducts.Add(p.ID);
                    }
                }
                else if (!selectedProducts.Contains(p.ID))
                {
                    selectedProducts.Add(p.ID);
                }
            }
            // Climbs one level so that a checked grandparent is also replaced by its remaining
            // children.
            selectChildren(nod.Parent);
        }
    }
    //--------------------------------------------
    private void selectTreeElements()
    //--------------------------------------------
    {
        // Set so that assigning Checked below does not re-enter the BeforeCheck selection logic.
        isCheckingTree = true;
        removeChecked();
        foreach (string cat in selectedCategories)
        {
            checkCategory(cat);
        }
        foreach (string pro in selectedProducts)
        {
            checkProducts(pro);
        }
        isCheckingTree = false;
    }
    //--------------------------------------------
    private int sorter(string first, string second)
    //--------------------------------------------
    {
        // Comparison delegate for List.Sort that uses the order currently checked in the menu.
        return ObjectProductList.OrderProducts(first, second, getSortOrder());
    }
    //--------------------------------------------
    private void renderDataView()
    //--------------------------------------------
    {
        // Renders with nothing to reselect.
        renderDataView(new List<string>());
    }
    //--------------------------------------------
    private void renderDataView(List<string> selected)
    //--------------------------------------------
    {
        productsListView.BeginUpdate();
        productsListView.Items.Clear();
        // Candidate IDs come from the stored object's selection rules. A category index above 0 is
        // shifted back by one to find its entry in categories; index 0 passes null.
        List<string> tmp = GetValue().GetSelectedProducts(selectedCategories, selectedProducts,
            (ProductListSelectionMode)selectionModeField.DropDownIndex, categoryField.DropDownIndex > 0 ? categories[categoryField.DropDownIndex - 1].ID : null,
            newOnlyCheck.Checked, discountOnlyCheck.Checked, availableOnlyCheck.Checked);
        // Drops IDs that are no longer candidates but keeps the survivors in their current order,
        // then appends new candidates at the end. Example: finalProducts b,a with candidates a,b,c
        // becomes b,a,c.
        finalProducts.RemoveAll(id => !tmp.Contains(id));
        tmp.ForEach(delegate(string id)
        {
            if (!finalProducts.Contains(id))
            {
                finalProducts.Add(id);
            }
        });
        // In manual order no sort runs, which is how moves made with the arrow buttons survive.
        if (getSortOrder() != ProductListOrder.Manual)
            finalProducts.Sort(sorter);
        // The list itself is cut to the first N IDs; trimmed IDs return at the end of the list in
        // a later recompute, since they are new again at that point.
        if (maxNumberCheck.Checked && maxNumberField.NumericValue > 0)
        {
            finalProducts = finalProducts.Take((int)maxNumberField.NumericValue).ToList<string>();
        }
        foreach (string s in finalProducts)
        {
            // Each row shows the product's name and price and keeps the ID in Tag, which
            // moveButtonClick reads back.
            ProductData pr = GetBusinessManager().CurrentProject.AdvShoppingCart.GetProduct(s);
            var item = new System.Windows.Forms.ListViewItem(pr.Name);
            item.Tag = s;
            item.SubItems.Add(pr.Price.ToString());
            productsListView.Items.Add(item);
            // Restores the selection of rows that were just moved, so repeated clicks keep moving
            // the same product.
            if (selected.Contains(s))
            {
                item.Selected = true;
            }
        }
        productsListView.EndUpdate();
        // Called directly because rebuilding the items does not reliably leave the move buttons in
        // the right state.
        productsSelectionChanged(productsListView, EventArgs.Empty);
    }
    //--------------------------------------------
    private void productsSelectionChanged(object sender, EventArgs e)
    //--------------------------------------------
    {
        // Only manual order uses the move buttons; in sorted modes renderOrderView already
        // disabled them.
        if (productsOrder == ProductListOrder.Manual)
        {
            if (productsListView.SelectedItems.Count > 0)
            {
                // MultiSelect is off, so the first selected row is the only one: up is disabled on
                // the first row and down on the last.
                moveUpButton.Enabled = productsListView.SelectedItems[0].Index > 0;
                moveDownButton.Enabled = productsListView.SelectedItems[0].Index < productsListView.Items.Count - 1;
            }
            else
            {
                moveUpButton.Enabled = false;
                moveDownButton.Enabled = false;
            }
        }
    }
    //--------------------------------------------
    private void moveButtonClick(object sender, EventArgs e)
    //--------------------------------------------
    {
        List<string> selected = new List<string>();
        int pos;
        // -1 moves toward the top and +1 toward the bottom.
        int dir = sender.Equals(moveUpButton) ? -1 : 1;
        foreach (System.Windows.Forms.ListViewItem item in productsListView.SelectedItems)
        {
            // The list view rows mirror finalProducts one to one, so a row index is also the list
            // index. Example: a,b,c with b moved down removes index 1 to give a,c and inserts b at
            // 2, giving a,c,b.
            pos = productsListView.Items.IndexOf(item);
            finalProducts.RemoveAt(pos);
            finalProducts.Insert(pos + dir, (string)item.Tag);
            selected.Add((string)item.Tag);
        }
        // Rebuilds the list and reselects the moved IDs.
        renderDataView(selected);
    }
    //--------------------------------------------
    void resizeTextBox(object sender, EventArgs e)
    //--------------------------------------------
    {
        // Fits the empty-tree label inside the tree with equal side gaps. Example: tree width 434
        // at Left 3 with the label at Left 20 gives 434 - 40 - 3 = 391.
        emptyTreeLabel.Width = categoriesTree.Width - (emptyTreeLabel.Left * 2) - categoriesTree.Left;
    }
    //--------------------------------------------
    void paginationChanged(object sender, EventArgs e)
    //--------------------------------------------
    {
        // Rows per page applies only when pagination is on and the layout is not index 3.
        rowsPerPageField.Enabled = layoutField.DropDownIndex != 3 && paginationCheck.Checked;
    }
    //--------------------------------------------
    void showButtonChanged(object sender, EventArgs e)
    //--------------------------------------------
    {
        // The quantity option depends on the button being shown.
        showQuantityCheck.Enabled = showButtonCheck.Checked;
        resizePictureBox(null, null);
    }
    //--------------------------------------------
    void sectionChanged(object sender, EventArgs e)
    //--------------------------------------------
    {
        // Exactly one section panel is visible for each index from 0 to 8; any other index hides
        // them all.
        cardSection.Visible = sectionField.DropDownIndex == 0;
        imageSection.Visible = sectionField.DropDownIndex == 1;
        contentSection.Visible = sectionField.DropDownIndex == 2;
        titleSection.Visible = sectionField.DropDownIndex == 3;
        descriptionSection.Visible = sectionField.DropDownIndex == 4;
        detailsSection.Visible = sectionField.DropDownIndex == 5;
        priceSection.Visible = sectionField.DropDownIndex == 6;
        buttonSection.Visible = sectionField.DropDownIndex == 7;
        wishlistSection.Visible = sectionField.DropDownIndex == 8;

        if (contentSection.Visible)
        {
            // Card types 0 and 1 set the content width as a percentage; the other types set a
            // pixel height instead.
            contentWidthField.Visible = cardTypeField.DropDownIndex == 1 || cardTypeField.DropDownIndex == 0;
            contentHeightField.Visible = !contentWidthField.Visible;
        }
    }
    //--------------------------------------------
    void buttonTypeChanged(object sender, EventArgs e)
    //--------------------------------------------
    {
        // The text-style fields show only for a text button (0) and the image picker only for an
        // image button (1).
        buttonBorderPanel.Visible = buttonMarginField.Visible = buttonTextColorField.Visible = buttonBackgroundField.Visible = buttonFontField.Visible = buttonTypeField.DropDownIndex == 0;
        buttonImageField.Visible = buttonTypeField.DropDownIndex == 1;
        resizePictureBox(null, null);
    }
    //--------------------------------------------
    void cockadeTypeChanged(object sender, EventArgs e)
    //--------------------------------------------
    {
        // The previous flag value is restored rather than cleared, so a call made during
        // MovePrevious does not end the loading guard early.
        bool old = isUpdating;
        isUpdating = true;

        // The image comes from the pending source fields, while alignment and size come from the
        // stored card style for the chosen cockade.
        if (cockadeTypeField.DropDownIndex == 0)
        {
            cockadeImageField.SelectedSource = newCockadeSource;
            cockadeAlignmentField.CornerAlignment = GetValue().CardStyle.NewProductCockade.Alignment;
            cockadeSizeField.NumericValue = (decimal)GetValue().CardStyle.NewProductCockade.Dimension;
            cockadeImageField.PictureKey = StringResolver.GetString(1998964215);
        }
        else
        {
            cockadeImageField.SelectedSource = discountCockadeSource;
            cockadeAlignmentField.CornerAlignment = GetValue().CardStyle.DiscountedProductCockade.Alignment;
            cockadeSizeField.NumericValue = (decimal)GetValue().CardStyle.DiscountedProductCockade.Dimension;
            cockadeImageField.PictureKey = StringResolver.GetString(1998964116);
        }
        isUpdating = old;

        resizePictureBox(null, null);
    }
    //--------------------------------------------
    void cockadeValueChanged(object sender, EventArgs e)
    //--------------------------------------------
    {
        if (isUpdating)
            return;

        // An image choice is held in the pane's source fields; alignment and size are written
        // straight into the stored card style. The cockade type index decides which cockade is
        // affected.
        if (sender.Equals(cockadeImageField))
        {
            if (cockadeTypeField.DropDownIndex == 0)
            {
                newCockadeSource = cockadeImageField.SelectedSource;
                newCockadeChanged = true;
            }
            else
            {
                discountCockadeSource = cockadeImageField.SelectedSource;
                discountCockadeChanged = true;
            }
        }
        else if (sender.Equals(cockadeAlignmentField))
        {
            if (cockadeTypeField.DropDownIndex == 0)
            {
                GetValue().CardStyle.NewProductCockade.Alignment = cockadeAlignmentField.CornerAlignment;
            }
            else
            {
                GetValue().CardStyle.DiscountedProductCockade.Alignment = cockadeAlignmentField.CornerAlignment;
            }
        }
        else if (sender.Equals(cockadeSizeField))
        {
            if (cockadeTypeField.DropDownIndex == 0)
            {
                GetValue().CardStyle.NewProductCockade.Dimension = (int)cockadeSizeField.NumericValue;
            }
            else
            {
                GetValue().CardStyle.DiscountedProductCockade.Dimension = (int)cockadeSizeField.NumericValue;
            }
        }

        resizePictureBox(null, null);
    }
    //--------------------------------------------
    void showPriceChanged(object sender, EventArgs e)
    //--------------------------------------------
    {
        // Same rule as in MovePrevious, but read from ProjectProvider.Project.
        showVatCheck.Enabled = showPriceCheck.Checked && ProjectProvider.Project.AdvShoppingCart.VATStyle != ShoppingCartVATStyle.None;
        resizePictureBox(null, null);
    }
    //--------------------------------------------
    void showRatingChanged(object sender, EventArgs e)
    //--------------------------------------------
    {
        ratingColorField.Enabled = showRatingCheck.Checked;
        resizePictureBox(null, null);
    }
    //--------------------------------------------
    void resizePictureBox(object sender, EventArgs e)
    //--------------------------------------------
    {
        // Returns when there is no value yet to preview.
        if (GetValue() == null)
            return;

        // Passes the timer by reference so CardRenderer can start or restart it; the actual
        // drawing happens later in nextStep.
        CardRenderer.UpdateCardControls(sender, cardTypeField, imageMarginField, contentWidthField, contentHeightField, ref previewTimer, new ElapsedEventHandler(nextStep));
    }
    //--------------------------------------------
    private void nextStep(object sender, ElapsedEventArgs e)
    //--------------------------------------------
    {
        // Draws the whole card from the current control values and writes the area rectangles back
        // through ref. The cockade image follows the cockade type currently selected.
        CardRenderer.LayoutCardFull(ref isUpdating, ref titleArea, ref detailsArea, ref descriptionArea, ref extraDetailsArea, ref priceArea, ref buttonArea, ref wishlistArea, ref imageArea, StringResolver.GetString(1998964692),
            previewPictureBox, previewPanel, cardHeightField, layoutField, cardTypeField, imageMarginField, contentWidthField, contentHeightField, cardBorderWidthField, cardBorderColorField, cardBorderRadiusField, cardShadowField, cardBackgroundField, textMarginField, cropImageCheck, showTitleCheck, titleFontField, contentsAlignField,
            titleColorField, showCategoryCheck, detailsFontField, detailsColorField, showButtonCheck, buttonTypeField, buttonFontField, buttonMarginField, buttonBorderWidthField, buttonBorderRadiusField, buttonBorderColorField, buttonTextColorField, buttonBackgroundField, buttonImageField, showDescriptionCheck, descriptionFontField, descriptionColorField,
            showQuantityCheck, showWishlistCheck, showPriceCheck, showAvailabilityCheck, wishlistColorField, showVatCheck, showRatingCheck, ratingColorField, priceFontField, priceColorField, strikedPriceColorField,
            cockadeTypeField.DropDownIndex == 0 ? newCockadeSource : discountCockadeSource, (int)cockadeSizeField.NumericValue, cockadeAlignmentField.CornerAlignment);
    }
    //--------------------------------------------
    void pictureBoxMove(object sender, MouseEventArgs e)
    //--------------------------------------------
    {
        // Wired to MouseClick on the preview. The first matching area wins, so where rectangles
        // overlap, title beats description and button beats price; a click outside every area
        // selects the content section (2).
        if (titleArea.Contains(e.Location))
        {
            sectionField.DropDownIndex = 3;
        }
        else if (descriptionArea.Contains(e.Location))
        {
            sectionField.DropDownIndex = 4;
        }
        else if (buttonArea.Contains(e.Location))
        {
            sectionField.DropDownIndex = 7;
        }
        else if (priceArea.Contains(e.Location))
        {
            sectionField.DropDownIndex = 6;
        }
        else if (detailsArea.Contains(e.Location) || extraDetailsArea.Contains(e.Location))
        {
            sectionField.DropDownIndex = 5;
        }
        else if (wishlistArea.Contains(e.Location))
        {
            sectionField.DropDownIndex = 8;
        }
        else if (imageArea.Contains(e.Location))
        {
            sectionField.DropDownIndex = 1;
        }
        else
        {
            sectionField.DropDownIndex = 2;
        }
    }
    //--------------------------------------------
    public CardButtonType ToCardButtonType(int value)
    //--------------------------------------------
    {
        // 0 means a text button; any other index means an image button.
        return value == 0 ? CardButtonType.Text : CardButtonType.Image;
    }
    //--------------------------------------------
    public int ToButtonTypeIndex(CardButtonType value)
    //--------------------------------------------
    {
        return value == CardButtonType.Text ? 0 : 1;
    }
    //--------------------------------------------
    public ImageEffectType ToImageEffectType(int value)
    //--------------------------------------------
    {
        // Unknown indexes map to no effect: 3 gives ZoomAndDesaturate, while 7 gives None.
        switch (value)
        {
        case 1:
            return ImageEffectType.Zoom;
        case 2:
            return ImageEffectType.ZoomAndBlur;
        case 3:
            return ImageEffectType.ZoomAndDesaturate;
        default:
            return ImageEffectType.None;
        }
    }
    //--------------------------------------------
    public int ToImageEffectIndex(ImageEffectType value)
    //--------------------------------------------
    {
        // Inverse of ToImageEffectType; effects without a drop-down entry map to 0.
        switch (value)
        {
        case ImageEffectType.Zoom:
            return 1;
        case ImageEffectType.ZoomAndBlur:
            return 2;
        case ImageEffectType.ZoomAndDesaturate:
            return 3;
        default:
            return 0;
        }
    }
    //--------------------------------------------
    protected override void Dispose(bool disposing)
    //--------------------------------------------
    {
        // Releases the components container (image lists, menu, error provider) only on explicit
        // disposal, then lets the base class dispose the controls.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    //--------------------------------------------
    private void InitializeComponent()
    //--------------------------------------------
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductListEditorPane));
        this.components = new System.ComponentModel.Container();
        this.treeImageList = new System.Windows.Forms.ImageList(this.components);
        this.productListPanel = new System.Windows.Forms.Panel();
        this.productListSeparator = new SeparatorLabel();
        this.productsListView = new System.Windows.Forms.ListView();
        this.nameColumn = new System.Windows.Forms.ColumnHeader();
        this.priceColumn = new System.Windows.Forms.ColumnHeader();
        this.moveDownButton = new RoundedButton();
        this.moveUpButton = new RoundedButton();
        this.orderButton = new RoundedButton();
        this.emptyTreeLabel = new SeparatorLabel();
        this.contentLayout = new System.Windows.Forms.TableLayoutPanel();
        this.selectionModePanel = new System.Windows.Forms.Panel();
        this.selectionModeField = new DynamicFieldControl();
        this.selectionModeImageList = new System.Windows.Forms.ImageList(this.components);
        this.selectionSeparator = new SeparatorLabel();
        this.maxNumberPanel = new System.Windows.Forms.Panel();
        this.maxNumberCheck = new ActionLabel();
        this.maxNumberField = new DynamicFieldControl();
        this.maxNumberSeparator = new SeparatorLabel();
        this.selectionPanel = new System.Windows.Forms.Panel();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.availableOnlyCheck = new ActionLabel();
        this.discountOnlyCheck = new ActionLabel();
        this.newOnlyCheck = new ActionLabel();
        this.filterLabel = new UnderlineLabel(this.components);
        this.categoryField = new DynamicFieldControl();
        this.categoriesTree = new System.Windows.Forms.TreeView();
        this.styleSettingsPanel = new System.Windows.Forms.Panel();
        this.paginationCheck = new ActionLabel();
        this.rowsPerPageField = new DynamicFieldControl();
        this.sectionField = new DynamicFieldControl();
        this.sectionImageList = new System.Windows.Forms.ImageList(this.components);
        this.layoutField = new DynamicFieldControl();
        this.layoutImageList = new System.Windows.Forms.ImageList(this.components);
        this.sectionSeparator = new SeparatorLabel();
        this.gapField = new DynamicFieldControl();
        this.cardHeightField = new DynamicFieldControl();
        this.cardsPerRowField = new DynamicFieldControl();
        this.cardTypeField = new DynamicFieldControl();
        this.cardTypeImageList = new System.Windows.Forms.ImageList(this.components);
        this.layoutSeparator = new SeparatorLabel();
        this.detailsSection = new System.Windows.Forms.TableLayoutPanel();
        this.ratingColorField = new DynamicFieldControl();
        this.showOptionsCheck = new ActionLabel();
        this.showAvailabilityCheck = new ActionLabel();
        this.detailsFontField = new DynamicFieldControl();
        this.showCategoryCheck = new ActionLabel();
        this.detailsColorField = new DynamicFieldControl();
        this.showQuantityCheck = new ActionLabel();
        this.showRatingCheck = new ActionLabel();
        this.titleSection = new System.Windows.Forms.TableLayoutPanel();
        this.showTitleCheck = new ActionLabel();
        this.titleColorField = new DynamicFieldControl();
        this.titleFontField = new DynamicFieldControl();
        this.imageSection = new System.Windows.Forms.TableLayoutPanel();
        this.imageMarginField = new DynamicFieldControl();
        this.cropImageCheck = new ActionLabel();
        this.imageEffectField = new DynamicFieldControl();
        this.wishlistSection = new System.Windows.Forms.TableLayoutPanel();
        this.wishlistOnlyCheck = new ActionLabel();
        this.wishlistColorField = new DynamicFieldControl();
        this.showWishlistCheck = new ActionLabel();
        this.cardSection = new System.Windows.Forms.TableLayoutPanel();
        this.cardBackgroundField = new DynamicFieldControl();
        this.cardBorderPanel = new System.Windows.Forms.Panel();
        this.cardBorderColorField = new DynamicFieldControl();
        this.cardShadowField = new DynamicFieldControl();
        this.cardBorderRadiusField = new DynamicFieldControl();
        this.cardBorderWidthField = new DynamicFieldControl();
        this.buttonSection = new System.Windows.Forms.TableLayoutPanel();
        this.buttonImageField = new DynamicFieldControl();
        this.buttonBorderPanel = new System.Windows.Forms.Panel();
        this.buttonBorderColorField = new DynamicFieldControl();
        this.buttonBorderWidthField = new DynamicFieldControl();
        this.buttonBorderRadiusField = new DynamicFieldControl();
        this.buttonBackgroundField = new DynamicFieldControl();
        this.buttonTextColorField = new DynamicFieldControl();
        this.stayOnPageCheck = new ActionLabel();
        this.buttonFontField = new DynamicFieldControl();
        this.buttonTypeField = new DynamicFieldControl();
        this.buttonTypeImageList = new System.Windows.Forms.ImageList(this.components);
        this.showButtonCheck = new ActionLabel();
        this.buttonMarginField = new DynamicFieldControl();
        this.descriptionSection = new System.Windows.Forms.TableLayoutPanel();
        this.showDescriptionCheck = new ActionLabel();
        this.descriptionColorField = new DynamicFieldControl();
        this.descriptionFontField = new DynamicFieldControl();
        this.contentSection = new System.Windows.Forms.TableLayoutPanel();
        this.contentWidthField = new DynamicFieldControl();
        this.contentHeightField = new DynamicFieldControl();
        this.textMarginField = new DynamicFieldControl();
        this.contentsAlignField = new DynamicFieldControl();
        this.priceSection = new System.Windows.Forms.TableLayoutPanel();
        this.showPriceCheck = new ActionLabel();
        this.strikedPriceColorField = new DynamicFieldControl();
        this.priceFontField = new DynamicFieldControl();
        this.priceColorField = new DynamicFieldControl();
        this.showVatCheck = new ActionLabel();
        this.previewPanel = new System.Windows.Forms.Panel();
        this.previewPictureBox = new System.Windows.Forms.PictureBox();
        this.previewSeparator = new SeparatorLabel();
        this.cockadeSizeField = new DynamicFieldControl();
        this.cockadeAlignmentField = new DynamicFieldControl();
        this.cockadeImageField = new DynamicFieldControl();
        this.cockadeTypeField = new DynamicFieldControl();
        this.cockadeImageList = new System.Windows.Forms.ImageList(this.components);
        this.cockadeSeparator = new SeparatorLabel();
        this.linkSeparator = new SeparatorLabel();
        this.styleLayout = new System.Windows.Forms.TableLayoutPanel();
        this.cockadePanel = new System.Windows.Forms.Panel();
        this.enableLinkCheck = new ActionLabel();
        this.orderMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.manualOrderItem = new System.Windows.Forms.ToolStripMenuItem();
        this.nameOrderItem = new System.Windows.Forms.ToolStripMenuItem();
        this.insertionOrderItem = new System.Windows.Forms.ToolStripMenuItem();
        this.priceOrderItem = new System.Windows.Forms.ToolStripMenuItem();
        this.randomOrderItem = new System.Windows.Forms.ToolStripMenuItem();
        this.orderSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.ascendingItem = new System.Windows.Forms.ToolStripMenuItem();
        this.descendingItem = new System.Windows.Forms.ToolStripMenuItem();
        this.scrollPanel = new System.Windows.Forms.Panel();
        this.styleTabButton = new ImageButton();
        this.contentTabButton = new ImageButton();
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.productListPanel.SuspendLayout();
        this.contentLayout.SuspendLayout();
        this.selectionModePanel.SuspendLayout();
        this.maxNumberPanel.SuspendLayout();
        this.selectionPanel.SuspendLayout();
        this.filterPanel.SuspendLayout();
        this.styleSettingsPanel.SuspendLayout();
        this.detailsSection.SuspendLayout();
        this.titleSection.SuspendLayout();
        this.imageSection.SuspendLayout();
        this.wishlistSection.SuspendLayout();
        this.cardSection.SuspendLayout();
        this.cardBorderPanel.SuspendLayout();
        this.buttonSection.SuspendLayout();
        this.buttonBorderPanel.SuspendLayout();
        this.descriptionSection.SuspendLayout();
        this.contentSection.SuspendLayout();
        this.priceSection.SuspendLayout();
        this.previewPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
        this.styleLayout.SuspendLayout();
        this.cockadePanel.SuspendLayout();
        this.orderMenu.SuspendLayout();
        this.scrollPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        //
        // treeImageList
        //
        this.treeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
        this.treeImageList.ImageSize = new System.Drawing.Size(16, 16);
        this.treeImageList.TransparentColor = System.Drawing.Color.Transparent;
        //
        // productListPanel
        //
        this.productListPanel.Controls.Add(this.productListSeparator);
        this.productListPanel.Controls.Add(this.productsListView);
        this.productListPanel.Controls.Add(this.moveDownButton);
        this.productListPanel.Controls.Add(this.moveUpButton);
        this.productListPanel.Controls.Add(this.orderButton);
        this.productListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.productListPanel.Location = new System.Drawing.Point(462, 0);
        this.productListPanel.Margin = new System.Windows.Forms.Padding(0);
        this.productListPanel.Name = StringResolver.GetString(1998680581);
        this.contentLayout.SetRowSpan(this.productListPanel, 3);
        this.productListPanel.Size = new System.Drawing.Size(566, 596);
        this.productListPanel.TabIndex = 3;
        //
        // productListSeparator
        //
        this.productListSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.productListSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.productListSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.productListSeparator.Location = new System.Drawing.Point(0, 0);
        this.productListSeparator.Name = StringResolver.GetString(1998680596);
        this.productListSeparator.Size = new System.Drawing.Size(566, 20);
        this.productListSeparator.TabIndex = 0;
        this.productListSeparator.Text = StringResolver.GetString(1998680596);
        this.productListSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // productsListView
        //
        this.productsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.productsListView.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
        this.productsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.nameColumn,
        this.priceColumn});
        this.productsListView.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.productsListView.FullRowSelect = true;
        this.productsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.productsListView.HideSelection = false;
        this.productsListView.Location = new System.Drawing.Point(0, 27);
        this.productsListView.Margin = new System.Windows.Forms.Padding(0);
        this.productsListView.MultiSelect = false;
        this.productsListView.Name = StringResolver.GetString(1998680616);
        this.productsListView.Size = new System.Drawing.Size(420, 569);
        this.productsListView.TabIndex = 1;
        this.productsListView.TileSize = new System.Drawing.Size(168, 15);
        this.productsListView.UseCompatibleStateImageBehavior = false;
        this.productsListView.View = System.Windows.Forms.View.Details;
        this.productsListView.SelectedIndexChanged += new System.EventHandler(this.productsSelectionChanged);
        //
        // nameColumn
        //
        this.nameColumn.Text = StringResolver.GetString(1998600462);
        this.nameColumn.Width = 209;
        //
        // priceColumn
        //
        this.priceColumn.Text = StringResolver.GetString(1998695239);
        this.priceColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.priceColumn.Width = 87;
        //
        // moveDownButton
        //
        this.moveDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.moveDownButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        this.moveDownButton.Enabled = false;
        this.moveDownButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.moveDownButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.moveDownButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.moveDownButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.moveDownButton.ButtonImage = ImageResources.GetBitmap373();
        this.moveDownButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.moveDownButton.Location = new System.Drawing.Point(506, 70);
        this.moveDownButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
        this.moveDownButton.Name = StringResolver.GetString(1998634666);
        this.moveDownButton.Size = new System.Drawing.Size(60, 30);
        this.moveDownButton.TabIndex = 4;
        this.moveDownButton.UseVisualStyleBackColor = false;
        this.moveDownButton.Click += new System.EventHandler(this.moveButtonClick);
        //
        // moveUpButton
        //
        this.moveUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.moveUpButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        this.moveUpButton.Enabled = false;
        this.moveUpButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.moveUpButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.moveUpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.moveUpButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.moveUpButton.ButtonImage = ImageResources.GetBitmap378();
        this.moveUpButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.moveUpButton.Location = new System.Drawing.Point(436, 70);
        this.moveUpButton.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
        this.moveUpButton.Name = StringResolver.GetString(1998634680);
        this.moveUpButton.Size = new System.Drawing.Size(60, 30);
        this.moveUpButton.TabIndex = 3;
        this.moveUpButton.UseVisualStyleBackColor = false;
        this.moveUpButton.Click += new System.EventHandler(this.moveButtonClick);
        //
        // orderButton
        //
        this.orderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.orderButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        this.orderButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.orderButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.orderButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.orderButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.orderButton.ButtonImage = ImageResources.GetBitmap027();
        this.orderButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.orderButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.orderButton.Location = new System.Drawing.Point(436, 27);
        this.orderButton.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
        this.orderButton.Name = StringResolver.GetString(1998680637);
        this.orderButton.Size = new System.Drawing.Size(130, 30);
        this.orderButton.TabIndex = 2;
        this.orderButton.Text = StringResolver.GetString(1998680637);
        this.orderButton.UseVisualStyleBackColor = false;
        this.orderButton.Click += (sender, e) =>
        {
            orderMenu.Show(orderButton, 0, orderButton.Height);
        };
        //
        // emptyTreeLabel
        //
        this.emptyTreeLabel.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
        this.emptyTreeLabel.LineDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
        this.emptyTreeLabel.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.emptyTreeLabel.TextColor = System.Drawing.Color.Black;
        this.emptyTreeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.emptyTreeLabel.Location = new System.Drawing.Point(20, 20);
        this.emptyTreeLabel.LineMargin = new System.Windows.Forms.Padding(20);
        this.emptyTreeLabel.Name = StringResolver.GetString(1998680780);
        this.emptyTreeLabel.LinePadding = new System.Windows.Forms.Padding(15);
        this.emptyTreeLabel.Size = new System.Drawing.Size(444, 117);
        this.emptyTreeLabel.TabIndex = 172;
        this.emptyTreeLabel.Text = StringResolver.GetString(1998680780);
        this.emptyTreeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // contentLayout
        //
        this.contentLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.contentLayout.ColumnCount = 2;
        this.contentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
        this.contentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
        this.contentLayout.Controls.Add(this.selectionModePanel, 0, 0);
        this.contentLayout.Controls.Add(this.productListPanel, 1, 0);
        this.contentLayout.Controls.Add(this.maxNumberPanel, 0, 2);
        this.contentLayout.Controls.Add(this.selectionPanel, 0, 1);
        this.contentLayout.Location = new System.Drawing.Point(0, 0);
        this.contentLayout.Margin = new System.Windows.Forms.Padding(20);
        this.contentLayout.Name = StringResolver.GetString(1998687444);
        this.contentLayout.RowCount = 4;
        this.contentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.contentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.contentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.contentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.contentLayout.Size = new System.Drawing.Size(1028, 596);
        this.contentLayout.TabIndex = 0;
        //
        // selectionModePanel
        //
        this.selectionModePanel.AutoSize = true;
        this.selectionModePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.selectionModePanel.Controls.Add(this.selectionModeField);
        this.selectionModePanel.Controls.Add(this.selectionSeparator);
        this.selectionModePanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.selectionModePanel.Location = new System.Drawing.Point(0, 0);
        this.selectionModePanel.Margin = new System.Windows.Forms.Padding(0, 0, 25, 0);
        this.selectionModePanel.Name = StringResolver.GetString(1998680798);
        this.selectionModePanel.Size = new System.Drawing.Size(437, 61);
        this.selectionModePanel.TabIndex = 0;
        //
        // selectionModeField
        //
        this.selectionModeField.Accessibility = null;
        this.selectionModeField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.selectionModeField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.selectionModeField.IconSide = DynamicFieldControl.FieldState.Left;
        this.selectionModeField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.selectionModeField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.selectionModeField.ImageList = this.selectionModeImageList;
        this.selectionModeField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.selectionModeField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998680814))));
        this.selectionModeField.IconSize = new System.Drawing.Size(22, 22);
        this.selectionModeField.Location = new System.Drawing.Point(3, 27);
        this.selectionModeField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.selectionModeField.DropDownDefaultIndex = null;
        this.selectionModeField.Name = StringResolver.GetString(1998680708);
        this.selectionModeField.Size = new System.Drawing.Size(434, 34);
        this.selectionModeField.TabIndex = 1;
        this.selectionModeField.AddClickListener(new System.EventHandler(this.selectionModeChanged));
        //
        // selectionModeImageList
        //
        this.selectionModeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.selectionModeImageList.ImageSize = new System.Drawing.Size(22, 22);
        this.selectionModeImageList.TransparentColor = System.Drawing.Color.Empty;
        //
        // selectionSeparator
        //
        this.selectionSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.selectionSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.selectionSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.selectionSeparator.Location = new System.Drawing.Point(0, 0);
        this.selectionSeparator.Name = StringResolver.GetString(1998680728);
        this.selectionSeparator.Size = new System.Drawing.Size(437, 20);
        this.selectionSeparator.TabIndex = 0;
        this.selectionSeparator.Text = StringResolver.GetString(1998680728);
        this.selectionSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // maxNumberPanel
        //
        this.maxNumberPanel.AutoSize = true;
        this.maxNumberPanel.Controls.Add(this.maxNumberCheck);
        this.maxNumberPanel.Controls.Add(this.maxNumberField);
        this.maxNumberPanel.Controls.Add(this.maxNumberSeparator);
        this.maxNumberPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.maxNumberPanel.Location = new System.Drawing.Point(0, 531);
        this.maxNumberPanel.Margin = new System.Windows.Forms.Padding(0);
        this.maxNumberPanel.Name = StringResolver.GetString(1998680748);
        this.maxNumberPanel.Size = new System.Drawing.Size(462, 65);
        this.maxNumberPanel.TabIndex = 2;
        //
        // maxNumberCheck
        //
        this.maxNumberCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.maxNumberCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.maxNumberCheck.AutoSize = true;
        this.maxNumberCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.maxNumberCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.maxNumberCheck.Location = new System.Drawing.Point(3, 38);
        this.maxNumberCheck.OuterMargin = new System.Windows.Forms.Padding(28, 8, 3, 0);
        this.maxNumberCheck.Name = StringResolver.GetString(1998964158);
        this.maxNumberCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.maxNumberCheck.Size = new System.Drawing.Size(139, 21);
        this.maxNumberCheck.TabIndex = 1;
        this.maxNumberCheck.Text = StringResolver.GetString(1998963802);
        this.maxNumberCheck.AddClickListener(new System.EventHandler(this.maxNumberCheckChanged));
        //
        // maxNumberField
        //
        this.maxNumberField.Accessibility = null;
        this.maxNumberField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.maxNumberField.IconSide = DynamicFieldControl.FieldState.Left;
        this.maxNumberField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.maxNumberField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.maxNumberField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.maxNumberField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998963823))));
        this.maxNumberField.Location = new System.Drawing.Point(150, 35);
        this.maxNumberField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.maxNumberField.MaximumValue = new decimal(new int[] {
        500,
        0,
        0,
        0});
        this.maxNumberField.DropDownDefaultIndex = null;
        this.maxNumberField.MinimumValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.maxNumberField.Name = StringResolver.GetString(1998963722);
        this.maxNumberField.Size = new System.Drawing.Size(70, 30);
        this.maxNumberField.TabIndex = 2;
        this.maxNumberField.AddClickListener(new System.EventHandler((sender, e) =>
        {
            if (isUpdating || !maxNumberCheck.Checked) {
                return;
            }
            renderDataView();
        }));
        //
        // maxNumberSeparator
        //
        this.maxNumberSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.maxNumberSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.maxNumberSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.maxNumberSeparator.Location = new System.Drawing.Point(0, 10);
        this.maxNumberSeparator.Name = StringResolver.GetString(1998680334);
        this.maxNumberSeparator.Size = new System.Drawing.Size(437, 20);
        this.maxNumberSeparator.TabIndex = 0;
        this.maxNumberSeparator.Text = StringResolver.GetString(1998680355);
        this.maxNumberSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // selectionPanel
        //
        this.selectionPanel.AutoSize = true;
        this.selectionPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.selectionPanel.Controls.Add(this.filterPanel);
        this.selectionPanel.Controls.Add(this.emptyTreeLabel);
        this.selectionPanel.Controls.Add(this.categoriesTree);
        this.selectionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.selectionPanel.Location = new System.Drawing.Point(0, 71);
        this.selectionPanel.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.selectionPanel.Name = StringResolver.GetString(1998680368);
        this.selectionPanel.Padding = new System.Windows.Forms.Padding(3, 0, 25, 0);
        this.selectionPanel.Size = new System.Drawing.Size(462, 460);
        this.selectionPanel.TabIndex = 1;
        //
        // filterPanel
        //
        this.filterPanel.Controls.Add(this.availableOnlyCheck);
        this.filterPanel.Controls.Add(this.discountOnlyCheck);
        this.filterPanel.Controls.Add(this.newOnlyCheck);
        this.filterPanel.Controls.Add(this.filterLabel);
        this.filterPanel.Controls.Add(this.categoryField);
        this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.filterPanel.Location = new System.Drawing.Point(3, 0);
        this.filterPanel.Name = StringResolver.GetString(1998680519);
        this.filterPanel.Size = new System.Drawing.Size(434, 170);
        this.filterPanel.TabIndex = 2;
        //
        // availableOnlyCheck
        //
        this.availableOnlyCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.availableOnlyCheck.AutoSize = true;
        this.availableOnlyCheck.BackColor = System.Drawing.Color.Transparent;
        this.availableOnlyCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.availableOnlyCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.availableOnlyCheck.Location = new System.Drawing.Point(15, 149);
        this.availableOnlyCheck.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
        this.availableOnlyCheck.Name = StringResolver.GetString(1998963743);
        this.availableOnlyCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.availableOnlyCheck.Size = new System.Drawing.Size(192, 21);
        this.availableOnlyCheck.TabIndex = 12;
        this.availableOnlyCheck.Text = StringResolver.GetString(1998963743);
        this.availableOnlyCheck.AddClickListener(new System.EventHandler(this.filterChanged));
        //
        // discountOnlyCheck
        //
        this.discountOnlyCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.discountOnlyCheck.AutoSize = true;
        this.discountOnlyCheck.BackColor = System.Drawing.Color.Transparent;
        this.discountOnlyCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.discountOnlyCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.discountOnlyCheck.Location = new System.Drawing.Point(15, 114);
        this.discountOnlyCheck.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
        this.discountOnlyCheck.Name = StringResolver.GetString(1998963768);
        this.discountOnlyCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.discountOnlyCheck.Size = new System.Drawing.Size(188, 21);
        this.discountOnlyCheck.TabIndex = 11;
        this.discountOnlyCheck.Text = StringResolver.GetString(1998963768);
        this.discountOnlyCheck.AddClickListener(new System.EventHandler(this.filterChanged));
        //
        // newOnlyCheck
        //
        this.newOnlyCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.newOnlyCheck.AutoSize = true;
        this.newOnlyCheck.BackColor = System.Drawing.Color.Transparent;
        this.newOnlyCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.newOnlyCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.newOnlyCheck.Location = new System.Drawing.Point(15, 80);
        this.newOnlyCheck.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
        this.newOnlyCheck.Name = StringResolver.GetString(1998963924);
        this.newOnlyCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.newOnlyCheck.Size = new System.Drawing.Size(211, 21);
        this.newOnlyCheck.TabIndex = 10;
        this.newOnlyCheck.Text = StringResolver.GetString(1998963924);
        this.newOnlyCheck.AddClickListener(new System.EventHandler(this.filterChanged));
        //
        // filterLabel
        //
        this.filterLabel.AutoSize = true;
        this.filterLabel.BackColor = System.Drawing.Color.Transparent;
        this.filterLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.filterLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.filterLabel.Location = new System.Drawing.Point(3, 46);
        this.filterLabel.Name = StringResolver.GetString(1998963958);
        this.filterLabel.Size = new System.Drawing.Size(133, 20);
        this.filterLabel.TabIndex = 9;
        this.filterLabel.Text = StringResolver.GetString(1998963958);
        //
        // categoryField
        //
        this.categoryField.Accessibility = null;
        this.categoryField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.categoryField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.categoryField.IsHidden = true;
        this.categoryField.DefaultWidth = 150;
        this.categoryField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.categoryField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.categoryField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.categoryField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998680532))));
        this.categoryField.Location = new System.Drawing.Point(0, 0);
        this.categoryField.Margin = new System.Windows.Forms.Padding(0, 6, 22, 0);
        this.categoryField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.categoryField.DropDownDefaultIndex = null;
        this.categoryField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.categoryField.Name = StringResolver.GetString(1998680556);
        this.categoryField.Size = new System.Drawing.Size(434, 30);
        this.categoryField.TabIndex = 4;
        this.categoryField.Text = StringResolver.GetString(1998680450);
        this.categoryField.AddClickListener(new System.EventHandler(this.categoryChanged));
        //
        // categoriesTree
        //
        this.categoriesTree.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
        this.categoriesTree.CheckBoxes = true;
        this.categoriesTree.Dock = System.Windows.Forms.DockStyle.Fill;
        this.categoriesTree.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.categoriesTree.FullRowSelect = true;
        this.categoriesTree.HideSelection = false;
        this.categoriesTree.ImageIndex = 0;
        this.categoriesTree.ImageList = this.treeImageList;
        this.categoriesTree.Indent = 19;
        this.categoriesTree.ItemHeight = 21;
        this.categoriesTree.Location = new System.Drawing.Point(3, 0);
        this.categoriesTree.Name = StringResolver.GetString(1998963854);
        this.categoriesTree.SelectedImageIndex = 0;
        this.categoriesTree.ShowLines = false;
        this.categoriesTree.ShowNodeToolTips = true;
        this.categoriesTree.ShowRootLines = false;
        this.categoriesTree.Size = new System.Drawing.Size(434, 460);
        this.categoriesTree.TabIndex = 3;
        this.categoriesTree.Visible = false;
        this.categoriesTree.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler((sender, e) =>
        {
            if (!isCheckingTree)
            {
                isCheckingTree = true;
                if (e.Node.Tag is ProductCategoryData)
                {
                    if (e.Node.Checked)
                    {
                        selectedCategories.Remove(((ProductCategoryData)e.Node.Tag).ID);
                        selectChildren(e.Node);
                    }
                    else
                    {
                        if (!selectedCategories.Contains(((ProductCategoryData)e.Node.Tag).ID))
                            selectedCategories.Add(((ProductCategoryData)e.Node.Tag).ID);
                    }
                }
                else
                {
                    if (e.Node.Checked)
                    {
                        selectedProducts.Remove(((ProductData)e.Node.Tag).ID);
                        selectChildren(e.Node);
                    }
                    else
                    {
                        if (!selectedCategories.Contains(((ProductData)e.Node.Tag).ID))
                            selectedProducts.Add(((ProductData)e.Node.Tag).ID);
                    }
                }
                e.Cancel = true;
                selectTreeElements();
                renderDataView();
                isCheckingTree = false;
            }
        });
        //
        // styleSettingsPanel
        //
        this.styleSettingsPanel.Controls.Add(this.paginationCheck);
        this.styleSettingsPanel.Controls.Add(this.rowsPerPageField);
        this.styleSettingsPanel.Controls.Add(this.sectionField);
        this.styleSettingsPanel.Controls.Add(this.layoutField);
        this.styleSettingsPanel.Controls.Add(this.sectionSeparator);
        this.styleSettingsPanel.Controls.Add(this.gapField);
        this.styleSettingsPanel.Controls.Add(this.cardHeightField);
        this.styleSettingsPanel.Controls.Add(this.cardsPerRowField);
        this.styleSettingsPanel.Controls.Add(this.cardTypeField);
        this.styleSettingsPanel.Controls.Add(this.layoutSeparator);
        this.styleSettingsPanel.Controls.Add(this.detailsSection);
        this.styleSettingsPanel.Controls.Add(this.titleSection);
        this.styleSettingsPanel.Controls.Add(this.imageSection);
        this.styleSettingsPanel.Controls.Add(this.wishlistSection);
        this.styleSettingsPanel.Controls.Add(this.cardSection);
        this.styleSettingsPanel.Controls.Add(this.buttonSection);
        this.styleSettingsPanel.Controls.Add(this.descriptionSection);
        this.styleSettingsPanel.Controls.Add(this.contentSection);
        this.styleSettingsPanel.Controls.Add(this.priceSection);
        this.styleSettingsPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.styleSettingsPanel.Location = new System.Drawing.Point(0, 0);
        this.styleSettingsPanel.Margin = new System.Windows.Forms.Padding(0);
        this.styleSettingsPanel.Name = StringResolver.GetString(1998692184);
        this.styleLayout.SetRowSpan(this.styleSettingsPanel, 2);
        this.styleSettingsPanel.Size = new System.Drawing.Size(524, 535);
        this.styleSettingsPanel.TabIndex = 0;
        //
        // paginationCheck
        //
        this.paginationCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.paginationCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.paginationCheck.AutoSize = true;
        this.paginationCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.paginationCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.paginationCheck.Location = new System.Drawing.Point(20, 109);
        this.paginationCheck.OuterMargin = new System.Windows.Forms.Padding(28, 8, 3, 0);
        this.paginationCheck.Name = StringResolver.GetString(1998680127);
        this.paginationCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.paginationCheck.Size = new System.Drawing.Size(141, 21);
        this.paginationCheck.TabIndex = 1;
        this.paginationCheck.Text = StringResolver.GetString(1998680282);
        this.paginationCheck.AddClickListener(new System.EventHandler(this.paginationChanged));
        //
        // rowsPerPageField
        //
        this.rowsPerPageField.Accessibility = null;
        this.rowsPerPageField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.rowsPerPageField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.rowsPerPageField.DefaultWidth = 0;
        this.rowsPerPageField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.rowsPerPageField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rowsPerPageField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.rowsPerPageField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998680303))));
        this.rowsPerPageField.Location = new System.Drawing.Point(454, 106);
        this.rowsPerPageField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.rowsPerPageField.DropDownDefaultIndex = null;
        this.rowsPerPageField.MinimumValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.rowsPerPageField.Name = StringResolver.GetString(1998680202);
        this.rowsPerPageField.Size = new System.Drawing.Size(70, 30);
        this.rowsPerPageField.TabIndex = 9;
        //
        // sectionField
        //
        this.sectionField.Accessibility = null;
        this.sectionField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.sectionField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.sectionField.IconSide = DynamicFieldControl.FieldState.Left;
        this.sectionField.DefaultWidth = 0;
        this.sectionField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.sectionField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sectionField.ImageList = this.sectionImageList;
        this.sectionField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.sectionField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998689691))));
        this.sectionField.IconSize = new System.Drawing.Size(22, 22);
        this.sectionField.Location = new System.Drawing.Point(3, 206);
        this.sectionField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.sectionField.DropDownDefaultIndex = null;
        this.sectionField.Name = StringResolver.GetString(1998689715);
        this.sectionField.Size = new System.Drawing.Size(500, 34);
        this.sectionField.TabIndex = 7;
        this.sectionField.AddClickListener(new System.EventHandler(this.sectionChanged));
        //
        // sectionImageList
        //
        this.sectionImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
        this.sectionImageList.ImageSize = new System.Drawing.Size(22, 22);
        this.sectionImageList.TransparentColor = System.Drawing.Color.Transparent;
        //
        // layoutField
        //
        this.layoutField.Accessibility = null;
        this.layoutField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.layoutField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.layoutField.DefaultWidth = 150;
        this.layoutField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.layoutField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.layoutField.ImageList = this.layoutImageList;
        this.layoutField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.layoutField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998680223))));
        this.layoutField.IconSize = new System.Drawing.Size(22, 22);
        this.layoutField.Location = new System.Drawing.Point(3, 26);
        this.layoutField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.layoutField.DropDownDefaultIndex = null;
        this.layoutField.Name = StringResolver.GetString(1998680250);
        this.layoutField.Size = new System.Drawing.Size(500, 34);
        this.layoutField.TabIndex = 1;
        this.layoutField.Text = StringResolver.GetString(1998679887);
        //
        // layoutImageList
        //
        this.layoutImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
        this.layoutImageList.ImageSize = new System.Drawing.Size(22, 22);
        this.layoutImageList.TransparentColor = System.Drawing.Color.Transparent;
        //
        // sectionSeparator
        //
        this.sectionSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.sectionSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.sectionSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.sectionSeparator.Location = new System.Drawing.Point(0, 181);
        this.sectionSeparator.Name = StringResolver.GetString(1998679907);
        this.sectionSeparator.Size = new System.Drawing.Size(503, 20);
        this.sectionSeparator.TabIndex = 6;
        this.sectionSeparator.Text = StringResolver.GetString(1998679907);
        this.sectionSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // gapField
        //
        this.gapField.Accessibility = null;
        this.gapField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.gapField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.gapField.DefaultWidth = 170;
        this.gapField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.gapField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gapField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.gapField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998679926))));
        this.gapField.Location = new System.Drawing.Point(263, 142);
        this.gapField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.gapField.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.gapField.DropDownDefaultIndex = null;
        this.gapField.Name = StringResolver.GetString(1998679821);
        this.gapField.Size = new System.Drawing.Size(240, 30);
        this.gapField.TabIndex = 5;
        this.gapField.Text = StringResolver.GetString(1998679846);
        //
        // cardHeightField
        //
        this.cardHeightField.Accessibility = null;
        this.cardHeightField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cardHeightField.DefaultWidth = 150;
        this.cardHeightField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cardHeightField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cardHeightField.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.cardHeightField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.cardHeightField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998679867))));
        this.cardHeightField.Location = new System.Drawing.Point(3, 142);
        this.cardHeightField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cardHeightField.DropDownDefaultIndex = null;
        this.cardHeightField.MinimumValue = new decimal(new int[] {
        50,
        0,
        0,
        0});
        this.cardHeightField.Name = StringResolver.GetString(1998680017);
        this.cardHeightField.Size = new System.Drawing.Size(220, 30);
        this.cardHeightField.TabIndex = 4;
        this.cardHeightField.Text = StringResolver.GetString(1998680037);
        this.cardHeightField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // cardsPerRowField
        //
        this.cardsPerRowField.Accessibility = null;
        this.cardsPerRowField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cardsPerRowField.DefaultWidth = 150;
        this.cardsPerRowField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cardsPerRowField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cardsPerRowField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.cardsPerRowField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998680057))));
        this.cardsPerRowField.Location = new System.Drawing.Point(3, 106);
        this.cardsPerRowField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cardsPerRowField.MaximumValue = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.cardsPerRowField.DropDownDefaultIndex = null;
        this.cardsPerRowField.MinimumValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.cardsPerRowField.Name = StringResolver.GetString(1998679959);
        this.cardsPerRowField.Size = new System.Drawing.Size(220, 30);
        this.cardsPerRowField.TabIndex = 3;
        this.cardsPerRowField.Text = StringResolver.GetString(1998679979);
        //
        // cardTypeField
        //
        this.cardTypeField.Accessibility = null;
        this.cardTypeField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cardTypeField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cardTypeField.DefaultWidth = 150;
        this.cardTypeField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cardTypeField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cardTypeField.ImageList = this.cardTypeImageList;
        this.cardTypeField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.cardTypeField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998679999))));
        this.cardTypeField.IconSize = new System.Drawing.Size(22, 22);
        this.cardTypeField.Location = new System.Drawing.Point(3, 66);
        this.cardTypeField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cardTypeField.DropDownDefaultIndex = null;
        this.cardTypeField.Name = StringResolver.GetString(1998643014);
        this.cardTypeField.Size = new System.Drawing.Size(500, 34);
        this.cardTypeField.TabIndex = 2;
        this.cardTypeField.Text = StringResolver.GetString(1998642033);
        this.cardTypeField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // cardTypeImageList
        //
        this.cardTypeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
        this.cardTypeImageList.ImageSize = new System.Drawing.Size(22, 22);
        this.cardTypeImageList.TransparentColor = System.Drawing.Color.Transparent;
        //
        // layoutSeparator
        //
        this.layoutSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.layoutSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.layoutSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.layoutSeparator.Location = new System.Drawing.Point(0, 0);
        this.layoutSeparator.Name = StringResolver.GetString(1998679637);
        this.layoutSeparator.Size = new System.Drawing.Size(503, 20);
        this.layoutSeparator.TabIndex = 0;
        this.layoutSeparator.Text = StringResolver.GetString(1998679637);
        this.layoutSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // detailsSection
        //
        this.detailsSection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.detailsSection.ColumnCount = 1;
        this.detailsSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.detailsSection.Controls.Add(this.ratingColorField, 0, 2);
        this.detailsSection.Controls.Add(this.showOptionsCheck, 0, 3);
        this.detailsSection.Controls.Add(this.showAvailabilityCheck, 0, 4);
        this.detailsSection.Controls.Add(this.detailsFontField, 0, 6);
        this.detailsSection.Controls.Add(this.showCategoryCheck, 0, 0);
        this.detailsSection.Controls.Add(this.detailsColorField, 0, 7);
        this.detailsSection.Controls.Add(this.showQuantityCheck, 0, 5);
        this.detailsSection.Controls.Add(this.showRatingCheck, 0, 1);
        this.detailsSection.Location = new System.Drawing.Point(0, 244);
        this.detailsSection.Name = StringResolver.GetString(1998678346);
        this.detailsSection.RowCount = 8;
        this.detailsSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.detailsSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.detailsSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.detailsSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.detailsSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.detailsSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.detailsSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.detailsSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.detailsSection.Size = new System.Drawing.Size(524, 294);
        this.detailsSection.TabIndex = 8;
        this.detailsSection.Visible = false;
        //
        // ratingColorField
        //
        this.ratingColorField.Accessibility = null;
        this.ratingColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.ratingColorField.DefaultWidth = 150;
        this.ratingColorField.FontLabelText = null;
        this.ratingColorField.Enabled = false;
        ((System.Windows.Forms.Control)this.ratingColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ratingColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.ratingColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998963868))));
        this.ratingColorField.Location = new System.Drawing.Point(0, 68);
        this.ratingColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.ratingColorField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.ratingColorField.DropDownDefaultIndex = null;
        this.ratingColorField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.ratingColorField.Name = StringResolver.GetString(1998963893);
        this.ratingColorField.ShowAlpha = false;
        this.ratingColorField.Size = new System.Drawing.Size(220, 30);
        this.ratingColorField.TabIndex = 9;
        this.ratingColorField.Text = StringResolver.GetString(1998963528);
        this.ratingColorField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // showOptionsCheck
        //
        this.showOptionsCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.showOptionsCheck.AutoSize = true;
        this.showOptionsCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.showOptionsCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showOptionsCheck.Location = new System.Drawing.Point(3, 105);
        this.showOptionsCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.showOptionsCheck.Name = StringResolver.GetString(1998963551);
        this.showOptionsCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.showOptionsCheck.Size = new System.Drawing.Size(150, 21);
        this.showOptionsCheck.TabIndex = 2;
        this.showOptionsCheck.Text = StringResolver.GetString(1998963575);
        //
        // showAvailabilityCheck
        //
        this.showAvailabilityCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.showAvailabilityCheck.AutoSize = true;
        this.showAvailabilityCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.showAvailabilityCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showAvailabilityCheck.Location = new System.Drawing.Point(3, 136);
        this.showAvailabilityCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.showAvailabilityCheck.Name = StringResolver.GetString(1998963471);
        this.showAvailabilityCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.showAvailabilityCheck.Size = new System.Drawing.Size(172, 21);
        this.showAvailabilityCheck.TabIndex = 3;
        this.showAvailabilityCheck.Text = StringResolver.GetString(1998963496);
        this.showAvailabilityCheck.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // detailsFontField
        //
        this.detailsFontField.Accessibility = null;
        this.detailsFontField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.detailsFontField.DefaultWidth = 150;
        this.detailsFontField.FontLabelText = null;
        this.detailsFontField.Dock = System.Windows.Forms.DockStyle.Fill;
        ((System.Windows.Forms.Control)this.detailsFontField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.detailsFontField.InputKind = DynamicFieldControl.EditorKind.Font;
        this.detailsFontField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998678364))));
        this.detailsFontField.Location = new System.Drawing.Point(0, 197);
        this.detailsFontField.Margin = new System.Windows.Forms.Padding(0, 6, 22, 0);
        this.detailsFontField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.detailsFontField.DropDownDefaultIndex = null;
        this.detailsFontField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.detailsFontField.Name = StringResolver.GetString(1998678395);
        this.detailsFontField.Size = new System.Drawing.Size(502, 30);
        this.detailsFontField.TabIndex = 6;
        this.detailsFontField.Text = StringResolver.GetString(1998689201);
        this.detailsFontField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // showCategoryCheck
        //
        this.showCategoryCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.showCategoryCheck.AutoSize = true;
        this.showCategoryCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.showCategoryCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showCategoryCheck.Location = new System.Drawing.Point(3, 7);
        this.showCategoryCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.showCategoryCheck.Name = StringResolver.GetString(1998678284);
        this.showCategoryCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.showCategoryCheck.Size = new System.Drawing.Size(158, 21);
        this.showCategoryCheck.TabIndex = 0;
        this.showCategoryCheck.Text = StringResolver.GetString(1998678309);
        this.showCategoryCheck.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // detailsColorField
        //
        this.detailsColorField.Accessibility = null;
        this.detailsColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.detailsColorField.DefaultWidth = 150;
        this.detailsColorField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.detailsColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.detailsColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.detailsColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998678088))));
        this.detailsColorField.Location = new System.Drawing.Point(0, 233);
        this.detailsColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.detailsColorField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.detailsColorField.DropDownDefaultIndex = null;
        this.detailsColorField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.detailsColorField.Name = StringResolver.GetString(1998678116);
        this.detailsColorField.ShowAlpha = false;
        this.detailsColorField.Size = new System.Drawing.Size(220, 30);
        this.detailsColorField.TabIndex = 7;
        this.detailsColorField.Text = StringResolver.GetString(1998688877);
        this.detailsColorField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // showQuantityCheck
        //
        this.showQuantityCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.showQuantityCheck.AutoSize = true;
        this.showQuantityCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.showQuantityCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showQuantityCheck.Location = new System.Drawing.Point(3, 167);
        this.showQuantityCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.showQuantityCheck.Name = StringResolver.GetString(1998963653);
        this.showQuantityCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.showQuantityCheck.Size = new System.Drawing.Size(154, 21);
        this.showQuantityCheck.TabIndex = 1;
        this.showQuantityCheck.Text = StringResolver.GetString(1998963673);
        this.showQuantityCheck.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // showRatingCheck
        //
        this.showRatingCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.showRatingCheck.AutoSize = true;
        this.showRatingCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.showRatingCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showRatingCheck.Location = new System.Drawing.Point(3, 38);
        this.showRatingCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.showRatingCheck.Name = StringResolver.GetString(1998963702);
        this.showRatingCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.showRatingCheck.Size = new System.Drawing.Size(198, 21);
        this.showRatingCheck.TabIndex = 8;
        this.showRatingCheck.Text = StringResolver.GetString(1998963600);
        this.showRatingCheck.AddClickListener(new System.EventHandler(this.showRatingChanged));
        //
        // titleSection
        //
        this.titleSection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.titleSection.ColumnCount = 1;
        this.titleSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.titleSection.Controls.Add(this.showTitleCheck, 0, 0);
        this.titleSection.Controls.Add(this.titleColorField, 0, 2);
        this.titleSection.Controls.Add(this.titleFontField, 0, 1);
        this.titleSection.Location = new System.Drawing.Point(0, 244);
        this.titleSection.Name = StringResolver.GetString(1998689265);
        this.titleSection.RowCount = 3;
        this.titleSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.titleSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.titleSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.titleSection.Size = new System.Drawing.Size(524, 252);
        this.titleSection.TabIndex = 8;
        this.titleSection.Visible = false;
        //
        // showTitleCheck
        //
        this.showTitleCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.showTitleCheck.AutoSize = true;
        this.showTitleCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.showTitleCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showTitleCheck.Location = new System.Drawing.Point(3, 7);
        this.showTitleCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.showTitleCheck.Name = StringResolver.GetString(1998963634);
        this.showTitleCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.showTitleCheck.Size = new System.Drawing.Size(98, 21);
        this.showTitleCheck.TabIndex = 0;
        this.showTitleCheck.Text = StringResolver.GetString(1998679095);
        this.showTitleCheck.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // titleColorField
        //
        this.titleColorField.Accessibility = null;
        this.titleColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.titleColorField.DefaultWidth = 150;
        this.titleColorField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.titleColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.titleColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998963271))));
        this.titleColorField.Location = new System.Drawing.Point(0, 73);
        this.titleColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.titleColorField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.titleColorField.DropDownDefaultIndex = null;
        this.titleColorField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.titleColorField.Name = StringResolver.GetString(1998963292);
        this.titleColorField.ShowAlpha = false;
        this.titleColorField.Size = new System.Drawing.Size(220, 30);
        this.titleColorField.TabIndex = 2;
        this.titleColorField.Text = StringResolver.GetString(1998688877);
        this.titleColorField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // titleFontField
        //
        this.titleFontField.Accessibility = null;
        this.titleFontField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.titleFontField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.titleFontField.DefaultWidth = 150;
        this.titleFontField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.titleFontField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleFontField.InputKind = DynamicFieldControl.EditorKind.Font;
        this.titleFontField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998963315))));
        this.titleFontField.Location = new System.Drawing.Point(0, 37);
        this.titleFontField.Margin = new System.Windows.Forms.Padding(0, 6, 22, 0);
        this.titleFontField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.titleFontField.DropDownDefaultIndex = null;
        this.titleFontField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.titleFontField.Name = StringResolver.GetString(1998963211);
        this.titleFontField.Size = new System.Drawing.Size(502, 30);
        this.titleFontField.TabIndex = 1;
        this.titleFontField.Text = StringResolver.GetString(1998689201);
        this.titleFontField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // imageSection
        //
        this.imageSection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.imageSection.ColumnCount = 1;
        this.imageSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.imageSection.Controls.Add(this.imageMarginField, 0, 0);
        this.imageSection.Controls.Add(this.cropImageCheck, 0, 1);
        this.imageSection.Controls.Add(this.imageEffectField, 0, 2);
        this.imageSection.Location = new System.Drawing.Point(0, 244);
        this.imageSection.Name = StringResolver.GetString(1998679663);
        this.imageSection.RowCount = 4;
        this.imageSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.imageSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.imageSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.imageSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.imageSection.Size = new System.Drawing.Size(524, 252);
        this.imageSection.TabIndex = 8;
        this.imageSection.Visible = false;
        //
        // imageMarginField
        //
        this.imageMarginField.Accessibility = null;
        this.imageMarginField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.imageMarginField.DefaultWidth = 150;
        this.imageMarginField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.imageMarginField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.imageMarginField.InputKind = DynamicFieldControl.EditorKind.Spacing;
        this.imageMarginField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998687991))));
        this.imageMarginField.Location = new System.Drawing.Point(0, 6);
        this.imageMarginField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.imageMarginField.DropDownDefaultIndex = null;
        this.imageMarginField.Name = StringResolver.GetString(1998687891);
        this.imageMarginField.Size = new System.Drawing.Size(300, 30);
        this.imageMarginField.TabIndex = 1;
        this.imageMarginField.Text = StringResolver.GetString(1998687909);
        this.imageMarginField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // cropImageCheck
        //
        this.cropImageCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.cropImageCheck.AutoSize = true;
        this.cropImageCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.cropImageCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.cropImageCheck.Location = new System.Drawing.Point(3, 43);
        this.cropImageCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.cropImageCheck.Name = StringResolver.GetString(1998679555);
        this.cropImageCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.cropImageCheck.Size = new System.Drawing.Size(116, 21);
        this.cropImageCheck.TabIndex = 2;
        this.cropImageCheck.Text = StringResolver.GetString(1998679555);
        this.cropImageCheck.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // imageEffectField
        //
        this.imageEffectField.Accessibility = null;
        this.imageEffectField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.imageEffectField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.imageEffectField.IsHidden = true;
        this.imageEffectField.DefaultWidth = 150;
        this.imageEffectField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.imageEffectField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.imageEffectField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.imageEffectField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998679574))));
        this.imageEffectField.Location = new System.Drawing.Point(0, 73);
        this.imageEffectField.Margin = new System.Windows.Forms.Padding(0, 6, 22, 0);
        this.imageEffectField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.imageEffectField.DropDownDefaultIndex = null;
        this.imageEffectField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.imageEffectField.Name = StringResolver.GetString(1998679610);
        this.imageEffectField.DropDownEditable = true;
        this.imageEffectField.Size = new System.Drawing.Size(502, 30);
        this.imageEffectField.TabIndex = 3;
        this.imageEffectField.Text = StringResolver.GetString(1998679764);
        //
        // wishlistSection
        //
        this.wishlistSection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.wishlistSection.ColumnCount = 1;
        this.wishlistSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.wishlistSection.Controls.Add(this.wishlistOnlyCheck, 0, 2);
        this.wishlistSection.Controls.Add(this.wishlistColorField, 0, 1);
        this.wishlistSection.Controls.Add(this.showWishlistCheck, 0, 0);
        this.wishlistSection.Location = new System.Drawing.Point(0, 244);
        this.wishlistSection.Name = StringResolver.GetString(1998963225);
        this.wishlistSection.RowCount = 3;
        this.wishlistSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.wishlistSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.wishlistSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.wishlistSection.Size = new System.Drawing.Size(524, 252);
        this.wishlistSection.TabIndex = 8;
        this.wishlistSection.Visible = false;
        //
        // wishlistOnlyCheck
        //
        this.wishlistOnlyCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.wishlistOnlyCheck.AutoSize = true;
        this.wishlistOnlyCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.wishlistOnlyCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.wishlistOnlyCheck.Location = new System.Drawing.Point(28, 74);
        this.wishlistOnlyCheck.OuterMargin = new System.Windows.Forms.Padding(28, 7, 3, 3);
        this.wishlistOnlyCheck.Name = StringResolver.GetString(1998963247);
        this.wishlistOnlyCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.wishlistOnlyCheck.Size = new System.Drawing.Size(179, 21);
        this.wishlistOnlyCheck.TabIndex = 2;
        this.wishlistOnlyCheck.Text = StringResolver.GetString(1998963402);
        //
        // wishlistColorField
        //
        this.wishlistColorField.Accessibility = null;
        this.wishlistColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.wishlistColorField.IsHidden = true;
        this.wishlistColorField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.wishlistColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.wishlistColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.wishlistColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998963425))));
        this.wishlistColorField.Location = new System.Drawing.Point(28, 37);
        this.wishlistColorField.Margin = new System.Windows.Forms.Padding(28, 6, 0, 0);
        this.wishlistColorField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.wishlistColorField.DropDownDefaultIndex = null;
        this.wishlistColorField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.wishlistColorField.Name = StringResolver.GetString(1998963330);
        this.wishlistColorField.ShowAlpha = false;
        this.wishlistColorField.Size = new System.Drawing.Size(137, 30);
        this.wishlistColorField.TabIndex = 1;
        this.wishlistColorField.Text = StringResolver.GetString(1998662920);
        this.wishlistColorField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // showWishlistCheck
        //
        this.showWishlistCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.showWishlistCheck.AutoSize = true;
        this.showWishlistCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.showWishlistCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showWishlistCheck.Location = new System.Drawing.Point(3, 7);
        this.showWishlistCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.showWishlistCheck.Name = StringResolver.GetString(1998963349);
        this.showWishlistCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.showWishlistCheck.Size = new System.Drawing.Size(98, 21);
        this.showWishlistCheck.TabIndex = 0;
        this.showWishlistCheck.Text = StringResolver.GetString(1998679095);
        this.showWishlistCheck.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // cardSection
        //
        this.cardSection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cardSection.ColumnCount = 1;
        this.cardSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.cardSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.cardSection.Controls.Add(this.cardBackgroundField, 0, 0);
        this.cardSection.Controls.Add(this.cardBorderPanel, 0, 1);
        this.cardSection.Location = new System.Drawing.Point(0, 244);
        this.cardSection.Name = StringResolver.GetString(1998688354);
        this.cardSection.RowCount = 2;
        this.cardSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.cardSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.cardSection.Size = new System.Drawing.Size(524, 252);
        this.cardSection.TabIndex = 8;
        this.cardSection.Visible = false;
        //
        // cardBackgroundField
        //
        this.cardBackgroundField.Accessibility = null;
        this.cardBackgroundField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cardBackgroundField.DefaultWidth = 150;
        this.cardBackgroundField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cardBackgroundField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cardBackgroundField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.cardBackgroundField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998687799))));
        this.cardBackgroundField.Location = new System.Drawing.Point(0, 6);
        this.cardBackgroundField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cardBackgroundField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.cardBackgroundField.DropDownDefaultIndex = null;
        this.cardBackgroundField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.cardBackgroundField.Name = StringResolver.GetString(1998687962);
        this.cardBackgroundField.UseCustomColor = true;
        this.cardBackgroundField.Size = new System.Drawing.Size(220, 30);
        this.cardBackgroundField.TabIndex = 0;
        this.cardBackgroundField.Text = StringResolver.GetString(1998690578);
        this.cardBackgroundField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // cardBorderPanel
        //
        this.cardBorderPanel.Controls.Add(this.cardBorderColorField);
        this.cardBorderPanel.Controls.Add(this.cardShadowField);
        this.cardBorderPanel.Controls.Add(this.cardBorderRadiusField);
        this.cardBorderPanel.Controls.Add(this.cardBorderWidthField);
        this.cardBorderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cardBorderPanel.Location = new System.Drawing.Point(0, 44);
        this.cardBorderPanel.Margin = new System.Windows.Forms.Padding(0, 8, 22, 0);
        this.cardBorderPanel.Name = StringResolver.GetString(1998679789);
        this.cardBorderPanel.Size = new System.Drawing.Size(502, 208);
        this.cardBorderPanel.TabIndex = 1;
        //
        // cardBorderColorField
        //
        this.cardBorderColorField.Accessibility = null;
        this.cardBorderColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cardBorderColorField.DefaultWidth = 150;
        this.cardBorderColorField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cardBorderColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cardBorderColorField.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.cardBorderColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998687855))));
        this.cardBorderColorField.Location = new System.Drawing.Point(0, 0);
        this.cardBorderColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cardBorderColorField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.cardBorderColorField.DropDownDefaultIndex = null;
        this.cardBorderColorField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.cardBorderColorField.Name = StringResolver.GetString(1998687758);
        this.cardBorderColorField.Size = new System.Drawing.Size(200, 30);
        this.cardBorderColorField.TabIndex = 0;
        this.cardBorderColorField.Text = StringResolver.GetString(1998687783);
        this.cardBorderColorField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // cardShadowField
        //
        this.cardShadowField.Accessibility = null;
        this.cardShadowField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cardShadowField.DefaultWidth = 0;
        this.cardShadowField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cardShadowField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cardShadowField.InputKind = DynamicFieldControl.EditorKind.Shadow;
        this.cardShadowField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688207))));
        this.cardShadowField.Location = new System.Drawing.Point(315, 0);
        this.cardShadowField.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.cardShadowField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.cardShadowField.DropDownDefaultIndex = null;
        this.cardShadowField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.cardShadowField.Name = StringResolver.GetString(1998688239);
        this.cardShadowField.Size = new System.Drawing.Size(50, 30);
        this.cardShadowField.TabIndex = 3;
        this.cardShadowField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // cardBorderRadiusField
        //
        this.cardBorderRadiusField.Accessibility = null;
        this.cardBorderRadiusField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cardBorderRadiusField.DefaultWidth = 0;
        this.cardBorderRadiusField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cardBorderRadiusField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cardBorderRadiusField.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.cardBorderRadiusField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688159))));
        this.cardBorderRadiusField.Location = new System.Drawing.Point(260, 0);
        this.cardBorderRadiusField.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.cardBorderRadiusField.DropDownDefaultIndex = null;
        this.cardBorderRadiusField.Name = StringResolver.GetString(1998688191);
        this.cardBorderRadiusField.Size = new System.Drawing.Size(50, 30);
        this.cardBorderRadiusField.TabIndex = 2;
        this.cardBorderRadiusField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // cardBorderWidthField
        //
        this.cardBorderWidthField.Accessibility = null;
        this.cardBorderWidthField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cardBorderWidthField.DefaultWidth = 0;
        this.cardBorderWidthField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cardBorderWidthField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cardBorderWidthField.InputKind = DynamicFieldControl.EditorKind.BorderWidths;
        this.cardBorderWidthField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688002))));
        this.cardBorderWidthField.Location = new System.Drawing.Point(205, 0);
        this.cardBorderWidthField.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.cardBorderWidthField.DropDownDefaultIndex = null;
        this.cardBorderWidthField.Name = StringResolver.GetString(1998688029);
        this.cardBorderWidthField.Size = new System.Drawing.Size(50, 30);
        this.cardBorderWidthField.TabIndex = 1;
        this.cardBorderWidthField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // buttonSection
        //
        this.buttonSection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonSection.ColumnCount = 2;
        this.buttonSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.buttonSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.buttonSection.Controls.Add(this.buttonImageField, 0, 2);
        this.buttonSection.Controls.Add(this.buttonBorderPanel, 0, 5);
        this.buttonSection.Controls.Add(this.buttonBackgroundField, 0, 4);
        this.buttonSection.Controls.Add(this.buttonTextColorField, 1, 4);
        this.buttonSection.Controls.Add(this.stayOnPageCheck, 0, 7);
        this.buttonSection.Controls.Add(this.buttonFontField, 0, 3);
        this.buttonSection.Controls.Add(this.buttonTypeField, 0, 1);
        this.buttonSection.Controls.Add(this.showButtonCheck, 0, 0);
        this.buttonSection.Controls.Add(this.buttonMarginField, 0, 6);
        this.buttonSection.Location = new System.Drawing.Point(0, 244);
        this.buttonSection.Name = StringResolver.GetString(1998679690);
        this.buttonSection.RowCount = 8;
        this.buttonSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.buttonSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.buttonSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.buttonSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.buttonSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.buttonSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.buttonSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.buttonSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.buttonSection.Size = new System.Drawing.Size(524, 294);
        this.buttonSection.TabIndex = 8;
        this.buttonSection.Visible = false;
        //
        // buttonImageField
        //
        this.buttonImageField.Accessibility = null;
        this.buttonImageField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonImageField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonImageField.DefaultWidth = 150;
        this.buttonSection.SetColumnSpan(this.buttonImageField, 2);
        this.buttonImageField.FontLabelText = null;
        this.buttonImageField.FileFilter = StringResolver.GetString(1998679732);
        ((System.Windows.Forms.Control)this.buttonImageField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonImageField.InputKind = DynamicFieldControl.EditorKind.Picture;
        this.buttonImageField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998679375))));
        this.buttonImageField.PictureKey = StringResolver.GetString(1998963378);
        this.buttonImageField.IconSize = new System.Drawing.Size(48, 48);
        this.buttonImageField.Location = new System.Drawing.Point(0, 81);
        this.buttonImageField.Margin = new System.Windows.Forms.Padding(0, 10, 22, 0);
        this.buttonImageField.DropDownDefaultIndex = null;
        this.buttonImageField.Name = StringResolver.GetString(1998679296);
        this.buttonImageField.Size = new System.Drawing.Size(502, 30);
        this.buttonImageField.TabIndex = 2;
        this.buttonImageField.Text = StringResolver.GetString(1998679317);
        this.buttonImageField.Visible = false;
        this.buttonImageField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // buttonBorderPanel
        //
        this.buttonSection.SetColumnSpan(this.buttonBorderPanel, 2);
        this.buttonBorderPanel.Controls.Add(this.buttonBorderColorField);
        this.buttonBorderPanel.Controls.Add(this.buttonBorderWidthField);
        this.buttonBorderPanel.Controls.Add(this.buttonBorderRadiusField);
        this.buttonBorderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.buttonBorderPanel.Location = new System.Drawing.Point(0, 195);
        this.buttonBorderPanel.Margin = new System.Windows.Forms.Padding(0, 8, 22, 0);
        this.buttonBorderPanel.Name = StringResolver.GetString(1998679236);
        this.buttonBorderPanel.Size = new System.Drawing.Size(502, 30);
        this.buttonBorderPanel.TabIndex = 6;
        //
        // buttonBorderColorField
        //
        this.buttonBorderColorField.Accessibility = null;
        this.buttonBorderColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonBorderColorField.DefaultWidth = 150;
        this.buttonBorderColorField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.buttonBorderColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonBorderColorField.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.buttonBorderColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998679262))));
        this.buttonBorderColorField.Location = new System.Drawing.Point(0, 0);
        this.buttonBorderColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.buttonBorderColorField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.buttonBorderColorField.DropDownDefaultIndex = null;
        this.buttonBorderColorField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.buttonBorderColorField.Name = StringResolver.GetString(1998679295);
        this.buttonBorderColorField.Size = new System.Drawing.Size(200, 30);
        this.buttonBorderColorField.TabIndex = 0;
        this.buttonBorderColorField.Text = StringResolver.GetString(1998687783);
        this.buttonBorderColorField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // buttonBorderWidthField
        //
        this.buttonBorderWidthField.Accessibility = null;
        this.buttonBorderWidthField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonBorderWidthField.DefaultWidth = 0;
        this.buttonBorderWidthField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.buttonBorderWidthField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonBorderWidthField.InputKind = DynamicFieldControl.EditorKind.BorderWidths;
        this.buttonBorderWidthField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998679194))));
        this.buttonBorderWidthField.Location = new System.Drawing.Point(205, 0);
        this.buttonBorderWidthField.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.buttonBorderWidthField.DropDownDefaultIndex = null;
        this.buttonBorderWidthField.Name = StringResolver.GetString(1998679227);
        this.buttonBorderWidthField.Size = new System.Drawing.Size(50, 30);
        this.buttonBorderWidthField.TabIndex = 1;
        this.buttonBorderWidthField.Text = StringResolver.GetString(1998688058);
        this.buttonBorderWidthField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // buttonBorderRadiusField
        //
        this.buttonBorderRadiusField.Accessibility = null;
        this.buttonBorderRadiusField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonBorderRadiusField.DefaultWidth = 0;
        this.buttonBorderRadiusField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.buttonBorderRadiusField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonBorderRadiusField.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.buttonBorderRadiusField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998678870))));
        this.buttonBorderRadiusField.Location = new System.Drawing.Point(260, 0);
        this.buttonBorderRadiusField.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.buttonBorderRadiusField.DropDownDefaultIndex = null;
        this.buttonBorderRadiusField.Name = StringResolver.GetString(1998678900);
        this.buttonBorderRadiusField.Size = new System.Drawing.Size(50, 30);
        this.buttonBorderRadiusField.TabIndex = 2;
        this.buttonBorderRadiusField.Text = StringResolver.GetString(1998687829);
        this.buttonBorderRadiusField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // buttonBackgroundField
        //
        this.buttonBackgroundField.Accessibility = null;
        this.buttonBackgroundField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonBackgroundField.DefaultWidth = 150;
        this.buttonBackgroundField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.buttonBackgroundField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonBackgroundField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.buttonBackgroundField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998679128))));
        this.buttonBackgroundField.Location = new System.Drawing.Point(0, 157);
        this.buttonBackgroundField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.buttonBackgroundField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.buttonBackgroundField.DropDownDefaultIndex = null;
        this.buttonBackgroundField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.buttonBackgroundField.Name = StringResolver.GetString(1998679165);
        this.buttonBackgroundField.Size = new System.Drawing.Size(220, 30);
        this.buttonBackgroundField.TabIndex = 4;
        this.buttonBackgroundField.Text = StringResolver.GetString(1998690578);
        this.buttonBackgroundField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // buttonTextColorField
        //
        this.buttonTextColorField.Accessibility = null;
        this.buttonTextColorField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonTextColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonTextColorField.DefaultWidth = 148;
        this.buttonTextColorField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.buttonTextColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonTextColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.buttonTextColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998679456))));
        this.buttonTextColorField.Location = new System.Drawing.Point(284, 157);
        this.buttonTextColorField.Margin = new System.Windows.Forms.Padding(0, 6, 22, 0);
        this.buttonTextColorField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.buttonTextColorField.DropDownDefaultIndex = null;
        this.buttonTextColorField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.buttonTextColorField.Name = StringResolver.GetString(1998679107);
        this.buttonTextColorField.ShowAlpha = false;
        this.buttonTextColorField.Size = new System.Drawing.Size(218, 30);
        this.buttonTextColorField.TabIndex = 5;
        this.buttonTextColorField.Text = StringResolver.GetString(1998688877);
        this.buttonTextColorField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // stayOnPageCheck
        //
        this.stayOnPageCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.stayOnPageCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.stayOnPageCheck.AutoSize = true;
        this.stayOnPageCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.buttonSection.SetColumnSpan(this.stayOnPageCheck, 2);
        this.stayOnPageCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.stayOnPageCheck.Location = new System.Drawing.Point(28, 269);
        this.stayOnPageCheck.OuterMargin = new System.Windows.Forms.Padding(28, 8, 3, 0);
        this.stayOnPageCheck.Name = StringResolver.GetString(1998963019);
        this.stayOnPageCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.stayOnPageCheck.Size = new System.Drawing.Size(493, 21);
        this.stayOnPageCheck.TabIndex = 8;
        this.stayOnPageCheck.Text = StringResolver.GetString(1998963043);
        //
        // buttonFontField
        //
        this.buttonFontField.Accessibility = null;
        this.buttonFontField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonFontField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonFontField.DefaultWidth = 150;
        this.buttonSection.SetColumnSpan(this.buttonFontField, 2);
        this.buttonFontField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.buttonFontField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonFontField.InputKind = DynamicFieldControl.EditorKind.Font;
        this.buttonFontField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998678800))));
        this.buttonFontField.Location = new System.Drawing.Point(0, 121);
        this.buttonFontField.Margin = new System.Windows.Forms.Padding(0, 10, 22, 0);
        this.buttonFontField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.buttonFontField.DropDownDefaultIndex = null;
        this.buttonFontField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.buttonFontField.Name = StringResolver.GetString(1998678830);
        this.buttonFontField.Size = new System.Drawing.Size(502, 30);
        this.buttonFontField.TabIndex = 3;
        this.buttonFontField.Text = StringResolver.GetString(1998689201);
        this.buttonFontField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // buttonTypeField
        //
        this.buttonTypeField.Accessibility = null;
        this.buttonTypeField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonTypeField.DefaultWidth = 150;
        this.buttonSection.SetColumnSpan(this.buttonTypeField, 2);
        this.buttonTypeField.FontLabelText = null;
        this.buttonTypeField.Dock = System.Windows.Forms.DockStyle.Fill;
        ((System.Windows.Forms.Control)this.buttonTypeField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonTypeField.ImageList = this.buttonTypeImageList;
        this.buttonTypeField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.buttonTypeField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998679342))));
        this.buttonTypeField.Location = new System.Drawing.Point(0, 37);
        this.buttonTypeField.Margin = new System.Windows.Forms.Padding(0, 6, 22, 0);
        this.buttonTypeField.DropDownDefaultIndex = null;
        this.buttonTypeField.Name = StringResolver.GetString(1998679492);
        this.buttonTypeField.Size = new System.Drawing.Size(502, 34);
        this.buttonTypeField.TabIndex = 1;
        this.buttonTypeField.Text = StringResolver.GetString(1998679512);
        this.buttonTypeField.AddClickListener(new System.EventHandler(this.buttonTypeChanged));
        //
        // buttonTypeImageList
        //
        this.buttonTypeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.buttonTypeImageList.ImageSize = new System.Drawing.Size(22, 22);
        this.buttonTypeImageList.TransparentColor = System.Drawing.Color.Empty;
        //
        // showButtonCheck
        //
        this.showButtonCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.showButtonCheck.AutoSize = true;
        this.showButtonCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.buttonSection.SetColumnSpan(this.showButtonCheck, 2);
        this.showButtonCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showButtonCheck.Location = new System.Drawing.Point(3, 7);
        this.showButtonCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.showButtonCheck.Name = StringResolver.GetString(1998679068);
        this.showButtonCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.showButtonCheck.Size = new System.Drawing.Size(98, 21);
        this.showButtonCheck.TabIndex = 0;
        this.showButtonCheck.Text = StringResolver.GetString(1998679095);
        this.showButtonCheck.AddClickListener(new System.EventHandler(this.showButtonChanged));
        //
        // buttonMarginField
        //
        this.buttonMarginField.Accessibility = null;
        this.buttonMarginField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonMarginField.DefaultWidth = 150;
        this.buttonSection.SetColumnSpan(this.buttonMarginField, 2);
        this.buttonMarginField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.buttonMarginField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonMarginField.InputKind = DynamicFieldControl.EditorKind.Margin;
        this.buttonMarginField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998679532))));
        this.buttonMarginField.Location = new System.Drawing.Point(0, 231);
        this.buttonMarginField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.buttonMarginField.DropDownDefaultIndex = null;
        this.buttonMarginField.Name = StringResolver.GetString(1998679433);
        this.buttonMarginField.Size = new System.Drawing.Size(280, 30);
        this.buttonMarginField.TabIndex = 7;
        this.buttonMarginField.Text = StringResolver.GetString(1998687909);
        this.buttonMarginField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // descriptionSection
        //
        this.descriptionSection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.descriptionSection.ColumnCount = 1;
        this.descriptionSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.descriptionSection.Controls.Add(this.showDescriptionCheck, 0, 0);
        this.descriptionSection.Controls.Add(this.descriptionColorField, 0, 2);
        this.descriptionSection.Controls.Add(this.descriptionFontField, 0, 1);
        this.descriptionSection.Location = new System.Drawing.Point(0, 244);
        this.descriptionSection.Name = StringResolver.GetString(1998688905);
        this.descriptionSection.RowCount = 3;
        this.descriptionSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.descriptionSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.descriptionSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.descriptionSection.Size = new System.Drawing.Size(524, 252);
        this.descriptionSection.TabIndex = 8;
        this.descriptionSection.Visible = false;
        //
        // showDescriptionCheck
        //
        this.showDescriptionCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.showDescriptionCheck.AutoSize = true;
        this.showDescriptionCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.showDescriptionCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showDescriptionCheck.Location = new System.Drawing.Point(3, 7);
        this.showDescriptionCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.showDescriptionCheck.Name = StringResolver.GetString(1998678978);
        this.showDescriptionCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.showDescriptionCheck.Size = new System.Drawing.Size(98, 21);
        this.showDescriptionCheck.TabIndex = 0;
        this.showDescriptionCheck.Text = StringResolver.GetString(1998679095);
        this.showDescriptionCheck.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // descriptionColorField
        //
        this.descriptionColorField.Accessibility = null;
        this.descriptionColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.descriptionColorField.DefaultWidth = 150;
        this.descriptionColorField.FontLabelText = null;
        this.descriptionColorField.Dock = System.Windows.Forms.DockStyle.Fill;
        ((System.Windows.Forms.Control)this.descriptionColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.descriptionColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.descriptionColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998679006))));
        this.descriptionColorField.Location = new System.Drawing.Point(0, 73);
        this.descriptionColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.descriptionColorField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.descriptionColorField.DropDownDefaultIndex = null;
        this.descriptionColorField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.descriptionColorField.Name = StringResolver.GetString(1998679038);
        this.descriptionColorField.ShowAlpha = false;
        this.descriptionColorField.Size = new System.Drawing.Size(220, 30);
        this.descriptionColorField.TabIndex = 2;
        this.descriptionColorField.Text = StringResolver.GetString(1998688877);
        this.descriptionColorField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // descriptionFontField
        //
        this.descriptionFontField.Accessibility = null;
        this.descriptionFontField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.descriptionFontField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.descriptionFontField.DefaultWidth = 150;
        this.descriptionFontField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.descriptionFontField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.descriptionFontField.InputKind = DynamicFieldControl.EditorKind.Font;
        this.descriptionFontField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998678932))));
        this.descriptionFontField.Location = new System.Drawing.Point(0, 37);
        this.descriptionFontField.Margin = new System.Windows.Forms.Padding(0, 6, 22, 0);
        this.descriptionFontField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.descriptionFontField.DropDownDefaultIndex = null;
        this.descriptionFontField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.descriptionFontField.Name = StringResolver.GetString(1998678967);
        this.descriptionFontField.Size = new System.Drawing.Size(502, 30);
        this.descriptionFontField.TabIndex = 1;
        this.descriptionFontField.Text = StringResolver.GetString(1998689201);
        this.descriptionFontField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // contentSection
        //
        this.contentSection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.contentSection.ColumnCount = 1;
        this.contentSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.contentSection.Controls.Add(this.contentWidthField, 0, 0);
        this.contentSection.Controls.Add(this.contentHeightField, 0, 0);
        this.contentSection.Controls.Add(this.textMarginField, 0, 1);
        this.contentSection.Controls.Add(this.contentsAlignField, 0, 2);
        this.contentSection.Location = new System.Drawing.Point(0, 244);
        this.contentSection.Name = StringResolver.GetString(1998678604);
        this.contentSection.RowCount = 2;
        this.contentSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.contentSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.contentSection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.contentSection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.contentSection.Size = new System.Drawing.Size(524, 252);
        this.contentSection.TabIndex = 8;
        this.contentSection.Visible = false;
        //
        // contentWidthField
        //
        this.contentWidthField.Accessibility = null;
        this.contentWidthField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.contentWidthField.DefaultWidth = 150;
        this.contentWidthField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.contentWidthField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.contentWidthField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.contentWidthField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998963067))));
        this.contentWidthField.Location = new System.Drawing.Point(0, 42);
        this.contentWidthField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.contentWidthField.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.contentWidthField.DropDownDefaultIndex = null;
        this.contentWidthField.Name = StringResolver.GetString(1998678631);
        this.contentWidthField.Size = new System.Drawing.Size(220, 30);
        this.contentWidthField.TabIndex = 0;
        this.contentWidthField.Text = StringResolver.GetString(1998678653);
        this.contentWidthField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // contentHeightField
        //
        this.contentHeightField.Accessibility = null;
        this.contentHeightField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.contentHeightField.DefaultWidth = 150;
        this.contentHeightField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.contentHeightField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.contentHeightField.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.contentHeightField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.contentHeightField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998962971))));
        this.contentHeightField.Location = new System.Drawing.Point(0, 6);
        this.contentHeightField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.contentHeightField.DropDownDefaultIndex = null;
        this.contentHeightField.Name = StringResolver.GetString(1998678555);
        this.contentHeightField.Size = new System.Drawing.Size(220, 30);
        this.contentHeightField.TabIndex = 0;
        this.contentHeightField.Text = StringResolver.GetString(1998678576);
        this.contentHeightField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // textMarginField
        //
        this.textMarginField.Accessibility = null;
        this.textMarginField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.textMarginField.DefaultWidth = 150;
        this.textMarginField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.textMarginField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textMarginField.InputKind = DynamicFieldControl.EditorKind.Spacing;
        this.textMarginField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998678672))));
        this.textMarginField.Location = new System.Drawing.Point(0, 78);
        this.textMarginField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.textMarginField.DropDownDefaultIndex = null;
        this.textMarginField.Name = StringResolver.GetString(1998678706);
        this.textMarginField.Size = new System.Drawing.Size(300, 30);
        this.textMarginField.TabIndex = 0;
        this.textMarginField.Text = StringResolver.GetString(1998687909);
        this.textMarginField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // contentsAlignField
        //
        this.contentsAlignField.Accessibility = null;
        this.contentsAlignField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.contentsAlignField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.contentsAlignField.DefaultWidth = 150;
        this.contentsAlignField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.contentsAlignField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.contentsAlignField.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.contentsAlignField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998678729))));
        this.contentsAlignField.Location = new System.Drawing.Point(0, 98);
        this.contentsAlignField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.contentsAlignField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.contentsAlignField.DropDownDefaultIndex = null;
        this.contentsAlignField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.contentsAlignField.Name = StringResolver.GetString(1998678762);
        this.contentsAlignField.DropDownEditable = true;
        this.contentsAlignField.Size = new System.Drawing.Size(246, 30);
        this.contentsAlignField.TabIndex = 1;
        this.contentsAlignField.Text = StringResolver.GetString(1998678781);
        this.contentsAlignField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // priceSection
        //
        this.priceSection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.priceSection.ColumnCount = 1;
        this.priceSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.priceSection.Controls.Add(this.showPriceCheck, 0, 0);
        this.priceSection.Controls.Add(this.strikedPriceColorField, 0, 4);
        this.priceSection.Controls.Add(this.priceFontField, 0, 2);
        this.priceSection.Controls.Add(this.priceColorField, 0, 3);
        this.priceSection.Controls.Add(this.showVatCheck, 0, 1);
        this.priceSection.Location = new System.Drawing.Point(0, 244);
        this.priceSection.Name = StringResolver.GetString(1998963002);
        this.priceSection.RowCount = 5;
        this.priceSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.priceSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.priceSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.priceSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.priceSection.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.priceSection.Size = new System.Drawing.Size(524, 181);
        this.priceSection.TabIndex = 210;
        this.priceSection.Visible = false;
        //
        // showPriceCheck
        //
        this.showPriceCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.showPriceCheck.AutoSize = true;
        this.showPriceCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.showPriceCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showPriceCheck.Location = new System.Drawing.Point(3, 7);
        this.showPriceCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.showPriceCheck.Name = StringResolver.GetString(1998963150);
        this.showPriceCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.showPriceCheck.Size = new System.Drawing.Size(130, 21);
        this.showPriceCheck.TabIndex = 4;
        this.showPriceCheck.Text = StringResolver.GetString(1998963168);
        this.showPriceCheck.AddClickListener(new System.EventHandler(this.showPriceChanged));
        //
        // strikedPriceColorField
        //
        this.strikedPriceColorField.Accessibility = null;
        this.strikedPriceColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.strikedPriceColorField.DefaultWidth = 180;
        this.strikedPriceColorField.FontLabelText = null;
        this.strikedPriceColorField.Dock = System.Windows.Forms.DockStyle.Fill;
        ((System.Windows.Forms.Control)this.strikedPriceColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.strikedPriceColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.strikedPriceColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998963194))));
        this.strikedPriceColorField.Location = new System.Drawing.Point(0, 140);
        this.strikedPriceColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.strikedPriceColorField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.strikedPriceColorField.DropDownDefaultIndex = null;
        this.strikedPriceColorField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.strikedPriceColorField.Name = StringResolver.GetString(1998963099);
        this.strikedPriceColorField.ShowAlpha = false;
        this.strikedPriceColorField.Size = new System.Drawing.Size(250, 30);
        this.strikedPriceColorField.TabIndex = 3;
        this.strikedPriceColorField.Text = StringResolver.GetString(1998963126);
        this.strikedPriceColorField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // priceFontField
        //
        this.priceFontField.Accessibility = null;
        this.priceFontField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.priceFontField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.priceFontField.DefaultWidth = 180;
        this.priceFontField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.priceFontField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.priceFontField.InputKind = DynamicFieldControl.EditorKind.Font;
        this.priceFontField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998962765))));
        this.priceFontField.Location = new System.Drawing.Point(0, 68);
        this.priceFontField.Margin = new System.Windows.Forms.Padding(0, 6, 22, 0);
        this.priceFontField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.priceFontField.DropDownDefaultIndex = null;
        this.priceFontField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.priceFontField.Name = StringResolver.GetString(1998962794);
        this.priceFontField.Size = new System.Drawing.Size(502, 30);
        this.priceFontField.TabIndex = 1;
        this.priceFontField.Text = StringResolver.GetString(1998689201);
        this.priceFontField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // priceColorField
        //
        this.priceColorField.Accessibility = null;
        this.priceColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.priceColorField.DefaultWidth = 180;
        this.priceColorField.FontLabelText = null;
        this.priceColorField.Dock = System.Windows.Forms.DockStyle.Fill;
        ((System.Windows.Forms.Control)this.priceColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.priceColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        this.priceColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998962809))));
        this.priceColorField.Location = new System.Drawing.Point(0, 104);
        this.priceColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.priceColorField.MaximumValue = new decimal(new int[] {
        60,
        0,
        0,
        0});
        this.priceColorField.DropDownDefaultIndex = null;
        this.priceColorField.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
        this.priceColorField.Name = StringResolver.GetString(1998962711);
        this.priceColorField.ShowAlpha = false;
        this.priceColorField.Size = new System.Drawing.Size(250, 30);
        this.priceColorField.TabIndex = 2;
        this.priceColorField.Text = StringResolver.GetString(1998962731);
        this.priceColorField.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // showVatCheck
        //
        this.showVatCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.showVatCheck.AutoSize = true;
        this.showVatCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.showVatCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showVatCheck.Location = new System.Drawing.Point(3, 38);
        this.showVatCheck.OuterMargin = new System.Windows.Forms.Padding(3, 7, 3, 3);
        this.showVatCheck.Name = StringResolver.GetString(1998962751);
        this.showVatCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.showVatCheck.Size = new System.Drawing.Size(120, 21);
        this.showVatCheck.TabIndex = 5;
        this.showVatCheck.Text = StringResolver.GetString(1998962751);
        this.showVatCheck.AddClickListener(new System.EventHandler(this.resizePictureBox));
        //
        // previewPanel
        //
        this.previewPanel.Controls.Add(this.previewPictureBox);
        this.previewPanel.Controls.Add(this.previewSeparator);
        this.previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.previewPanel.Location = new System.Drawing.Point(539, 0);
        this.previewPanel.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
        this.previewPanel.Name = StringResolver.GetString(1998689735);
        this.previewPanel.Size = new System.Drawing.Size(509, 290);
        this.previewPanel.TabIndex = 9;
        this.previewPanel.Resize += new System.EventHandler(this.resizePictureBox);
        //
        // previewPictureBox
        //
        this.previewPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.previewPictureBox.ErrorImage = null;
        this.previewPictureBox.InitialImage = null;
        this.previewPictureBox.Location = new System.Drawing.Point(0, 26);
        this.previewPictureBox.Margin = new System.Windows.Forms.Padding(0);
        this.previewPictureBox.Name = StringResolver.GetString(1998689748);
        this.previewPictureBox.Size = new System.Drawing.Size(489, 260);
        this.previewPictureBox.TabIndex = 122;
        this.previewPictureBox.TabStop = false;
        this.previewPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxMove);
        //
        // previewSeparator
        //
        this.previewSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.previewSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.previewSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.previewSeparator.Location = new System.Drawing.Point(0, 0);
        this.previewSeparator.Name = StringResolver.GetString(1998689765);
        this.previewSeparator.Size = new System.Drawing.Size(489, 20);
        this.previewSeparator.TabIndex = 0;
        this.previewSeparator.Text = StringResolver.GetString(1998689765);
        this.previewSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // cockadeSizeField
        //
        this.cockadeSizeField.Accessibility = null;
        this.cockadeSizeField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cockadeSizeField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cockadeSizeField.DefaultWidth = 170;
        this.cockadeSizeField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cockadeSizeField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cockadeSizeField.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.cockadeSizeField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.cockadeSizeField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998962892))));
        this.cockadeSizeField.Location = new System.Drawing.Point(0, 141);
        this.cockadeSizeField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cockadeSizeField.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.cockadeSizeField.DropDownDefaultIndex = null;
        this.cockadeSizeField.MinimumValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.cockadeSizeField.Name = StringResolver.GetString(1998962923);
        this.cockadeSizeField.Size = new System.Drawing.Size(240, 30);
        this.cockadeSizeField.TabIndex = 4;
        this.cockadeSizeField.Text = StringResolver.GetString(1998962940);
        this.cockadeSizeField.AddClickListener(new System.EventHandler(this.cockadeValueChanged));
        //
        // cockadeAlignmentField
        //
        this.cockadeAlignmentField.Accessibility = null;
        this.cockadeAlignmentField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cockadeAlignmentField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cockadeAlignmentField.DefaultWidth = 170;
        this.cockadeAlignmentField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cockadeAlignmentField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cockadeAlignmentField.InputKind = DynamicFieldControl.EditorKind.CornerAlignment;
        this.cockadeAlignmentField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998962833))));
        this.cockadeAlignmentField.Location = new System.Drawing.Point(0, 105);
        this.cockadeAlignmentField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cockadeAlignmentField.DropDownDefaultIndex = null;
        this.cockadeAlignmentField.Name = StringResolver.GetString(1998962860);
        this.cockadeAlignmentField.PositionScope = DynamicFieldControl.AlignmentGroup.Corners;
        this.cockadeAlignmentField.Centered = false;
        this.cockadeAlignmentField.Size = new System.Drawing.Size(220, 30);
        this.cockadeAlignmentField.TabIndex = 3;
        this.cockadeAlignmentField.Text = StringResolver.GetString(1998978881);
        this.cockadeAlignmentField.AddClickListener(new System.EventHandler(this.cockadeValueChanged));
        //
        // cockadeImageField
        //
        this.cockadeImageField.Accessibility = null;
        this.cockadeImageField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cockadeImageField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cockadeImageField.DefaultWidth = 170;
        this.cockadeImageField.FontLabelText = null;
        this.cockadeImageField.FileFilter = StringResolver.GetString(1998679732);
        ((System.Windows.Forms.Control)this.cockadeImageField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cockadeImageField.InputKind = DynamicFieldControl.EditorKind.Picture;
        this.cockadeImageField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998978906))));
        this.cockadeImageField.IconSize = new System.Drawing.Size(48, 48);
        this.cockadeImageField.Location = new System.Drawing.Point(0, 69);
        this.cockadeImageField.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.cockadeImageField.DropDownDefaultIndex = null;
        this.cockadeImageField.Name = StringResolver.GetString(1998978929);
        this.cockadeImageField.Size = new System.Drawing.Size(489, 30);
        this.cockadeImageField.TabIndex = 2;
        this.cockadeImageField.Text = StringResolver.GetString(1998978826);
        this.cockadeImageField.AddClickListener(new System.EventHandler(this.cockadeValueChanged));
        //
        // cockadeTypeField
        //
        this.cockadeTypeField.Accessibility = null;
        this.cockadeTypeField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cockadeTypeField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.cockadeTypeField.DefaultWidth = 170;
        this.cockadeTypeField.FontLabelText = null;
        ((System.Windows.Forms.Control)this.cockadeTypeField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cockadeTypeField.ImageList = this.cockadeImageList;
        this.cockadeTypeField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.cockadeTypeField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998978847))));
        this.cockadeTypeField.Location = new System.Drawing.Point(0, 27);
        this.cockadeTypeField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.cockadeTypeField.DropDownDefaultIndex = null;
        this.cockadeTypeField.Name = StringResolver.GetString(1998978869);
        this.cockadeTypeField.Size = new System.Drawing.Size(489, 32);
        this.cockadeTypeField.TabIndex = 1;
        this.cockadeTypeField.Text = StringResolver.GetString(1998979017);
        this.cockadeTypeField.AddClickListener(new System.EventHandler(this.cockadeTypeChanged));
        //
        // cockadeImageList
        //
        this.cockadeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.GetString(1998979037))));
        this.cockadeImageList.TransparentColor = System.Drawing.Color.Empty;
        this.cockadeImageList.Images.SetKeyName(0, StringResolver.GetString(1998979065));
        this.cockadeImageList.Images.SetKeyName(1, StringResolver.GetString(1998978962));
        //
        // cockadeSeparator
        //
        this.cockadeSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.cockadeSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.cockadeSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.cockadeSeparator.Location = new System.Drawing.Point(0, 0);
        this.cockadeSeparator.LineMargin = new System.Windows.Forms.Padding(0, 8, 0, 0);
        this.cockadeSeparator.Name = StringResolver.GetString(1998978979);
        this.cockadeSeparator.Size = new System.Drawing.Size(489, 20);
        this.cockadeSeparator.TabIndex = 0;
        this.cockadeSeparator.Text = StringResolver.GetString(1998978979);
        this.cockadeSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // linkSeparator
        //
        this.linkSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.linkSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.linkSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.linkSeparator.Location = new System.Drawing.Point(0, 183);
        this.linkSeparator.Name = StringResolver.GetString(1998680355);
        this.linkSeparator.Size = new System.Drawing.Size(489, 20);
        this.linkSeparator.TabIndex = 5;
        this.linkSeparator.Text = StringResolver.GetString(1998680355);
        this.linkSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // styleLayout
        //
        this.styleLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.styleLayout.AutoSize = true;
        this.styleLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.styleLayout.ColumnCount = 2;
        this.styleLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.styleLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.styleLayout.Controls.Add(this.previewPanel, 1, 0);
        this.styleLayout.Controls.Add(this.cockadePanel, 1, 1);
        this.styleLayout.Controls.Add(this.styleSettingsPanel, 0, 0);
        this.styleLayout.Location = new System.Drawing.Point(0, 0);
        this.styleLayout.Margin = new System.Windows.Forms.Padding(20);
        this.styleLayout.MaximumSize = new System.Drawing.Size(1068, 800);
        this.styleLayout.Name = StringResolver.GetString(1998691657);
        this.styleLayout.RowCount = 2;
        this.styleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.styleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.styleLayout.Size = new System.Drawing.Size(1048, 538);
        this.styleLayout.TabIndex = 109;
        this.styleLayout.Visible = false;
        //
        // cockadePanel
        //
        this.cockadePanel.Controls.Add(this.enableLinkCheck);
        this.cockadePanel.Controls.Add(this.cockadeSizeField);
        this.cockadePanel.Controls.Add(this.cockadeAlignmentField);
        this.cockadePanel.Controls.Add(this.cockadeImageField);
        this.cockadePanel.Controls.Add(this.cockadeTypeField);
        this.cockadePanel.Controls.Add(this.cockadeSeparator);
        this.cockadePanel.Controls.Add(this.linkSeparator);
        this.cockadePanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.cockadePanel.Location = new System.Drawing.Point(539, 290);
        this.cockadePanel.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
        this.cockadePanel.Name = StringResolver.GetString(1998978995);
        this.cockadePanel.Size = new System.Drawing.Size(509, 248);
        this.cockadePanel.TabIndex = 10;
        //
        // enableLinkCheck
        //
        this.enableLinkCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.enableLinkCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.enableLinkCheck.AutoSize = true;
        this.enableLinkCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.enableLinkCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.enableLinkCheck.Location = new System.Drawing.Point(3, 211);
        this.enableLinkCheck.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
        this.enableLinkCheck.Name = StringResolver.GetString(1998978628);
        this.enableLinkCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.enableLinkCheck.Size = new System.Drawing.Size(125, 21);
        this.enableLinkCheck.TabIndex = 6;
        this.enableLinkCheck.Text = StringResolver.GetString(1998978648);
        //
        // orderMenu
        //
        this.orderMenu.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.orderMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.manualOrderItem,
        this.nameOrderItem,
        this.insertionOrderItem,
        this.priceOrderItem,
        this.randomOrderItem,
        this.orderSeparator,
        this.ascendingItem,
        this.descendingItem});
        this.orderMenu.Name = StringResolver.GetString(1998634353);
        this.orderMenu.Size = new System.Drawing.Size(148, 164);
        //
        // manualOrderItem
        //
        this.manualOrderItem.Name = StringResolver.GetString(1998678032);
        this.manualOrderItem.Size = new System.Drawing.Size(147, 22);
        this.manualOrderItem.Text = StringResolver.GetString(1998678032);
        this.manualOrderItem.Click += new System.EventHandler(this.renderOrderView);
        //
        // nameOrderItem
        //
        this.nameOrderItem.Name = StringResolver.GetString(1998978668);
        this.nameOrderItem.Size = new System.Drawing.Size(147, 22);
        this.nameOrderItem.Text = StringResolver.GetString(1998978668);
        this.nameOrderItem.Click += new System.EventHandler(this.renderOrderView);
        //
        // insertionOrderItem
        //
        this.insertionOrderItem.Name = StringResolver.GetString(1998678067);
        this.insertionOrderItem.Size = new System.Drawing.Size(147, 22);
        this.insertionOrderItem.Text = StringResolver.GetString(1998678067);
        this.insertionOrderItem.Click += new System.EventHandler(this.renderOrderView);
        //
        // priceOrderItem
        //
        this.priceOrderItem.Name = StringResolver.GetString(1998978686);
        this.priceOrderItem.Size = new System.Drawing.Size(147, 22);
        this.priceOrderItem.Text = StringResolver.GetString(1998978686);
        this.priceOrderItem.Click += new System.EventHandler(this.renderOrderView);
        //
        // randomOrderItem
        //
        this.randomOrderItem.Name = StringResolver.GetString(1998678243);
        this.randomOrderItem.Size = new System.Drawing.Size(147, 22);
        this.randomOrderItem.Text = StringResolver.GetString(1998678243);
        this.randomOrderItem.Click += new System.EventHandler(this.renderOrderView);
        //
        // orderSeparator
        //
        this.orderSeparator.Name = StringResolver.GetString(1998678259);
        this.orderSeparator.Size = new System.Drawing.Size(144, 6);
        //
        // ascendingItem
        //
        this.ascendingItem.Image = ImageResources.GetBitmap292();
        this.ascendingItem.Name = StringResolver.GetString(1998678268);
        this.ascendingItem.Size = new System.Drawing.Size(147, 22);
        this.ascendingItem.Text = StringResolver.GetString(1998678268);
        this.ascendingItem.Click += new System.EventHandler(this.renderOrderView);
        //
        // descendingItem
        //
        this.descendingItem.Image = ImageResources.GetBitmap315();
        this.descendingItem.Name = StringResolver.GetString(1998678153);
        this.descendingItem.Size = new System.Drawing.Size(147, 22);
        this.descendingItem.Text = StringResolver.GetString(1998678153);
        this.descendingItem.Click += new System.EventHandler(this.renderOrderView);
        //
        // scrollPanel
        //
        this.scrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.scrollPanel.AutoScroll = true;
        this.scrollPanel.Controls.Add(this.styleLayout);
        this.scrollPanel.Controls.Add(this.contentLayout);
        this.scrollPanel.Location = new System.Drawing.Point(20, 46);
        this.scrollPanel.Name = StringResolver.GetString(1998686080);
        this.scrollPanel.Size = new System.Drawing.Size(1048, 616);
        this.scrollPanel.TabIndex = 110;
        //
        // styleTabButton
        //
        this.styleTabButton.BackColor = System.Drawing.Color.White;
        this.styleTabButton.BackgroundImage = ImageResources.GetBitmap025();
        this.styleTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.styleTabButton.BoldWhenChecked = true;
        this.styleTabButton.CausesValidation = false;
        this.styleTabButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.styleTabButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.styleTabButton.ForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        this.styleTabButton.NormalForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        this.styleTabButton.NormalImage = ImageResources.GetBitmap025();
        this.styleTabButton.CheckedImage = ImageResources.GetBitmap026();
        this.styleTabButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.styleTabButton.LinkedPanel = this.styleLayout;
        this.styleTabButton.Location = new System.Drawing.Point(174, 0);
        this.styleTabButton.Margin = new System.Windows.Forms.Padding(0, 6, 15, 0);
        this.styleTabButton.Name = StringResolver.GetString(1998692025);
        this.styleTabButton.Size = new System.Drawing.Size(156, 36);
        this.styleTabButton.TabIndex = 3;
        this.styleTabButton.Text = StringResolver.GetString(1998692025);
        this.styleTabButton.ToolTipText = null;
        //
        // contentTabButton
        //
        this.contentTabButton.BackColor = System.Drawing.Color.White;
        this.contentTabButton.BackgroundImage = ImageResources.GetBitmap026();
        this.contentTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.contentTabButton.BoldWhenChecked = true;
        this.contentTabButton.CausesValidation = false;
        this.contentTabButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.contentTabButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.contentTabButton.ForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        this.contentTabButton.NormalForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        this.contentTabButton.NormalImage = ImageResources.GetBitmap025();
        this.contentTabButton.CheckedImage = ImageResources.GetBitmap026();
        this.contentTabButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.contentTabButton.LinkedPanel = this.contentLayout;
        this.contentTabButton.Checked = true;
        this.contentTabButton.Location = new System.Drawing.Point(18, 0);
        this.contentTabButton.Margin = new System.Windows.Forms.Padding(0, 6, 6, 0);
        this.contentTabButton.Name = StringResolver.GetString(1998691675);
        this.contentTabButton.Size = new System.Drawing.Size(156, 36);
        this.contentTabButton.TabIndex = 2;
        this.contentTabButton.Text = StringResolver.GetString(1998691675);
        this.contentTabButton.ToolTipText = null;
        //
        // errorProvider
        //
        this.errorProvider.ContainerControl = this;
        //
        // ProductListEditorPane
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.styleTabButton);
        this.Controls.Add(this.contentTabButton);
        this.Controls.Add(this.scrollPanel);
        this.Name = StringResolver.GetString(1998978569);
        this.Size = new System.Drawing.Size(1068, 662);
        this.Resize += new System.EventHandler(this.resizeTextBox);
        this.Controls.SetChildIndex(this.scrollPanel, 0);
        this.Controls.SetChildIndex(this.contentTabButton, 0);
        this.Controls.SetChildIndex(this.styleTabButton, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.productListPanel.ResumeLayout(false);
        this.contentLayout.ResumeLayout(false);
        this.contentLayout.PerformLayout();
        this.selectionModePanel.ResumeLayout(false);
        this.maxNumberPanel.ResumeLayout(false);
        this.maxNumberPanel.PerformLayout();
        this.selectionPanel.ResumeLayout(false);
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        this.styleSettingsPanel.ResumeLayout(false);
        this.styleSettingsPanel.PerformLayout();
        this.detailsSection.ResumeLayout(false);
        this.detailsSection.PerformLayout();
        this.titleSection.ResumeLayout(false);
        this.titleSection.PerformLayout();
        this.imageSection.ResumeLayout(false);
        this.imageSection.PerformLayout();
        this.wishlistSection.ResumeLayout(false);
        this.wishlistSection.PerformLayout();
        this.cardSection.ResumeLayout(false);
        this.cardBorderPanel.ResumeLayout(false);
        this.buttonSection.ResumeLayout(false);
        this.buttonSection.PerformLayout();
        this.buttonBorderPanel.ResumeLayout(false);
        this.descriptionSection.ResumeLayout(false);
        this.descriptionSection.PerformLayout();
        this.contentSection.ResumeLayout(false);
        this.priceSection.ResumeLayout(false);
        this.priceSection.PerformLayout();
        this.previewPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
        this.styleLayout.ResumeLayout(false);
        this.cockadePanel.ResumeLayout(false);
        this.cockadePanel.PerformLayout();
        this.orderMenu.ResumeLayout(false);
        this.scrollPanel.ResumeLayout(false);
        this.scrollPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
