/*
 * Edits one shopping-cart product in a Windows Forms dialog. CreateNew builds a new, uniquely
 * named product and OpenExisting wraps an existing one. Both go through the private constructor,
 * store the product by reference and restore the saved window bounds. LoadProductData then copies
 * the product's fields into the controls, and it reads isReadOnly and selectedTab, so SetReadOnly
 * and SetSelectedTab only take effect if they are called before it runs. The description tab strip
 * mirrors product.ProductPageDescription.Tabs and always ends with one extra image tab whose click
 * appends a new text tab in front of it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Objects.RichText;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.BL.Project.Settings.ShoppingCart.Items;
using NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods;
using NorroTor.BL.Projects.Common.Sources;
using NorroTor.Core.Helpers;
using TabItem = DevComponents.DotNetBar.TabItem;
using NorroTor.UI;

public sealed partial class ProductEditForm : Form, IGridItemOperations<VisualMedia>, IAiRequestProvider
{
    /// <summary>
    /// Win32 scroll message codes; the pre-hook on descriptionEditor compares each incoming message
    /// against these two values.
    /// </summary>
    private const int WmHScroll = 0x0114;
    private const int WmVScroll = 0x0115;

    /// <summary>
    /// Thumbnail adapter over imageSelector. It is created in the constructor, sized from the
    /// shared lastWindowSize and attached to imageSelector in LoadProductData.
    /// </summary>
    private ThumbnailGallery<VisualMedia> mediaGallery;
    private Action<KeyEventArgs> deleteKeyHandler = null;
    private Action<EventArgs> changeHandler = null;

    /// <summary>
    /// Cart passed to the constructor; it supplies the VAT style, the tax configuration groups, the
    /// coupon list and the category properties used while filling the controls.
    /// </summary>
    private readonly InfoAdvShoppingCart shoppingCart;

    /// <summary>
    /// Product being edited, stored by reference through SetProduct. LoadProductData reads it and
    /// can also change it by adding a first description tab when there are none.
    /// </summary>
    private ProductData product;
    /// <summary>
    /// Set only by the factories: CreateNew gives true with an empty originalName, OpenExisting
    /// gives false with the product's name at open time.
    /// </summary>
    private bool isNewProduct;
    private bool isLoading;
    private string originalName;
    /// <summary>
    /// Read by LoadProductData to disable controls; changing it after the form has loaded does not
    /// re-lock or unlock anything.
    /// </summary>
    private bool isReadOnly;
    /// <summary>
    /// Raised to true only around the lowest-price assignments in LoadProductData and lowered right
    /// after them.
    /// </summary>
    private bool isUpdating;
    /// <summary>
    /// Reference to product.AllSubOptions taken once during load.
    /// </summary>
    private List<string> existingSubOptions;
    /// <summary>
    /// Optional section requested by the caller; when it has a value, LoadProductData calls
    /// SetSelectedKind with it as its last step.
    /// </summary>
    private ControlKey? selectedTab;
    /// <summary>
    /// Set in the descending section scan of LoadProductData, so it ends as the lowest key whose
    /// panel holds a tagged label.
    /// </summary>
    private ControlKey currentTab;
    private ListViewItem selectedInfoItem;
    private bool isChanged;
    private bool isEditingValue;
    private bool isDirty;

    private IContainer components;
    private ErrorProvider errorProvider;
    private UnderlineLabel nameLabel;
    private RoundedButton quantityDiscountPanel;
    private ActionLabel enableQuantityDiscountCheck;
    private RoundedButton quantityAddButtonCheck;
    private RoundedButton quantityEditCheck;
    private ListView priceTiersList;
    private RoundedButton deleteOptionButton;
    private RoundedButton quantityClearCheck;
    private UnderlineLabel quantityHeaderLabel;
    private ListView optionListView;
    private SeparatorLabel optionsInput;
    private ColumnHeader optionNameHeader;
    private ColumnHeader optionPriceHeader;
    private SeparatorLabel optionPanel;
    private ColumnHeader optionWeightHeader;
    private DynamicFieldControl nameField;
    private DynamicFieldControl descriptionField;
    private ActionLabel newCheck;
    private DynamicFieldControl linkField;
    private DynamicFieldControl defaultPriceField;
    private DynamicFieldControl weightBox;
    private DynamicFieldControl filterBox;
    private RadioLabel discountPercentRadio;
    private RadioLabel defaultCheck;
    private RadioLabel discountNoneRadio;
    private DynamicFieldControl discountRelativeField;
    private DynamicFieldControl absoluteDiscountBox;
    private SeparatorLabel couponsInput;
    private ActionLabel couponCheck;
    private DynamicFieldControl couponField;
    private RadioLabel availabilityOutOfStockRadio;
    private RadioLabel availabilityLimitedRadio;
    private RadioLabel availabilityAlwaysRadio;
    private UnderlineLabel availableLabel;
    private UnderlineLabel pendingLabel;
    private UnderlineLabel couponLabel;
    private UnderlineLabel discountLabel;
    private UnderlineLabel priceLabel;
    private UnderlineLabel weightLabel;
    private UnderlineLabel minLabel;
    private UnderlineLabel maxLabel;
    private UnderlineLabel dimensionsLabel;
    private UnderlineLabel linkLabel;
    private UnderlineLabel skuLabel;
    private RoundedButton moveDownButton;
    private RoundedButton moveUpButton;
    private RoundedButton editSubOptionsButton;
    private RoundedButton optionClearCheck;
    private RoundedButton optionMoveCheck;
    private RoundedButton optionEditButton;
    private UnderlineLabel categoryLabel;
    private ListView deliveryListView;
    private ColumnHeader deliveryNameHeader;
    private DynamicFieldControl deliveryUrlField;
    private DynamicFieldControl deliveryDaysField;
    private DynamicFieldControl deliveryFileField;
    private ColumnHeader deliveryTypeHeader;
    private ColumnHeader deliveryStatusHeader;
    private RoundedButton deliveryEnabledCheck;
    private ActionLabel digitalCheck;
    private ActionLabel physicalCheck;
    private ActionLabel inStockCheck;
    private ActionLabel backorderCheck;
    private ActionLabel discountEndCheck;
    private ActionLabel discountEndCheck2;
    private ImageList imageList;
    private DynamicFieldControl availabilityCombo;
    private Panel leftPanel;
    private Panel backorderPanel;
    private DynamicFieldControl pendingField;
    private DynamicFieldControl warningField;
    private UnderlineLabel downloadLabel;
    private UnderlineLabel stockLabel;
    private UnderlineLabel availabilityIcon;
    private DynamicFieldControl availabilityModeField;
    private UnderlineLabel stockCountLabel;
    private ActionLabel deliveryEnabledFlag;
    private DynamicFieldControl availabilityEntryField;
    private DynamicFieldControl availabilityStatusField;
    private DynamicFieldControl downloadDaysBox;
    private ActionLabel tempLinkCheck;
    private DynamicFieldControl deliveryNotesField;
    private ActionLabel showThumbsCheck;
    private RoundedButton imageAddCheck;
    private RoundedButton imageRemoveCheck;
    private Panel imagePanel;
    private UnderlineLabel imageCountLabel;
    private UnderlineLabel imageSizeLabel;
    private HookableListView descriptionEditor;
    private ColumnHeader tagHeader;
    private ColumnHeader tagValueHeader;
    private ActionLabel lowestPriceOptionCheck;
    private RoundedButton tagAddCheck;
    private RoundedButton tagRemoveCheck;
    private UnderlineLabel tagLabel;
    private ComboBox linkTypeCombo;
    private ImageButton panelGeneral;
    private ImageButton panelOptions;
    private ImageButton panelDiscounts;
    private ImageButton colorToggle;
    private ImageButton pageToggle;
    private ImageButton linkToggle;
    private ImageButton advancedToggle;
    private Panel previewPanel;
    private Panel sectionOptions;
    private Panel sectionPricing;
    private Panel sectionDiscounts;
    private Panel sectionAvailability;
    private Panel sectionDelivery;
    private Panel sectionImages;
    private Panel sectionSeo;
    private UnderlineLabel titleLabel;
    private ImageButton mediaToggle;
    private SeparatorLabel pageTitleSpinner;
    private PictureBox previewBox;
    private DynamicFieldControl linkTypeCombo2;
    private ImageList iconList;
    private UnderlineLabel headerLabel;
    private TableLayoutPanel mainLayout;
    private ActionLabel showThumbsCheck2;
    private Panel linkUrlPanel;
    private UnderlineLabel tabLabel;
    private DevComponents.DotNetBar.TabControl descriptionTabs;
    private ContextMenuStrip tabContextMenu;
    private ToolStripMenuItem addTabMenu;
    private ToolStripMenuItem addTabItem;
    private ToolStripMenuItem deleteTabItem;
    private ToolStripSeparator tabMenuSeparator;
    private ToolStripMenuItem moveLeftMenu;
    private ToolStripMenuItem moveRightMenu;
    private DevComponents.DotNetBar.TabControlPanel tabHostPanel;
    private RichTextEditor descriptionModel;
    private UnderlineLabel seoLabel;
    private ImageButton otherToggle;
    private Panel seoTabPanel;
    private TableLayoutPanel digitalDeliveryPanel;
    private Panel seoContainer;
    private UnderlineLabel descriptionCounter;
    private DynamicFieldControl productDescriptionCounterBox;
    private Panel seoKeywordsPanel;
    private UnderlineLabel seoKeywordsLabel;
    private DynamicFieldControl seoKeywordsField;
    private UnderlineLabel slugLabel;
    private DynamicFieldControl pageTitleField;
    private TableLayoutPanel optionsLayout;
    private DynamicFieldControl rightAlignedBox;
    private DynamicFieldControl headlineBox;
    private ActionLabel tagTitleCheck;
    private UnderlineLabel titleCounter;
    private UnderlineLabel tagLabel2;
    private DynamicFieldControl taxGroupCombo;
    private DynamicFieldControl skuField;
    private DynamicFieldControl minQtyBox;
    private ActionLabel producerGuaranteeCheck;
    private DynamicFieldControl actionTextBox;
    private DynamicFieldControl modelField;
    private DynamicFieldControl guaranteeYearsBox;
    private ActionLabel minQtyCheck;
    private GalleryControl imageSelector;
    private ToolTip toolTip;
    private DynamicFieldControl discountEndBox;
    private DynamicFieldControl discountStartBox;
    private DynamicFieldControl lowestPriceBox;
    private ActionLabel lowestPriceShowCheck;

    /// <summary>
    /// Parallel to taxGroupCombo's items: combo index i stands for TaxConfigurationGroups[i].ID,
    /// with index 0 being the first group beside the first, translated entry.
    /// </summary>
    private List<string> taxGroupNames = new List<string>();

    /// <summary>
    /// Filled in LoadProductData with nine entries. The later scan casts every integer from 0 to
    /// Count-1 to ControlKey and indexes with it, so each of those values must be a key here or the
    /// lookup throws.
    /// </summary>
    private Dictionary<ControlKey, Panel> sectionPanels = new Dictionary<ControlKey, Panel>();
    /// <summary>
    /// Maps each section key to the tagged ActionLabel found inside that section's panel; it is
    /// empty until LoadProductData's scan runs.
    /// </summary>
    private Dictionary<ControlKey, ActionLabel> tabKeyMap = new Dictionary<ControlKey, ActionLabel>();

    private readonly HashSet<string> groupNames = new HashSet<string>();
    private readonly List<IPropertyAction> pendingPropertyActions = new List<IPropertyAction>();

    #region constructors

    /// <summary>
    /// Private so that instances come only from CreateNew or OpenExisting, which also set the
    /// product and window bounds.
    /// </summary>
    private ProductEditForm(InfoAdvShoppingCart cart)
    {
        InitializeComponent();

        // Localizes every child control in one pass before the individual texts below are set.
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999316762));

        // The four SEO and description text fields show the AI icon and use this form, an
        // IAiRequestProvider, as their data binding.
        pageTitleField.ValueFormat = DynamicFieldControl.IconKind.AiText;
        pageTitleField.DataBinding = this;
        descriptionField.ValueFormat = DynamicFieldControl.IconKind.AiText;
        descriptionField.DataBinding = this;
        productDescriptionCounterBox.ValueFormat = DynamicFieldControl.IconKind.AiText;
        productDescriptionCounterBox.DataBinding = this;
        seoKeywordsField.ValueFormat = DynamicFieldControl.IconKind.AiText;
        seoKeywordsField.DataBinding = this;

        descriptionModel.ShowAiButton = true;
        descriptionModel.AiContext = this;

        errorProvider.Icon = ImageResources.GetIcon054();

        // The tab close buttons are hidden; removing a tab is offered through tabContextMenu's
        // delete item instead.
        descriptionTabs.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultilineWithNavigationBox;

        descriptionTabs.AutoHideSystemBox = true;
        descriptionTabs.CloseButtonVisible = false;

        addTabMenu.Text = ControlLocalizer.Translate(StringResolver.GetString(1998976807));
        addTabItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998976963));
        deleteTabItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998976994));
        moveLeftMenu.Text = ControlLocalizer.Translate(StringResolver.GetString(1998977021));
        moveRightMenu.Text = ControlLocalizer.Translate(StringResolver.GetString(1998976930));

        descriptionTabs.ContextMenuStrip = tabContextMenu;

        // Entry order matters: LoadProductData selects an entry with
        // ToLinkTypeIndex(product.ProductPageLinkType), which returns a position in this list.
        linkTypeCombo2.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999316787)));
        linkTypeCombo2.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999316956)));
        linkTypeCombo2.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999316880)));

        // Order must match LoadProductData: 0 is LimitedQuantity, 1 OnRequest and 2
        // AlwaysAvailable.
        availabilityCombo.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999316925)));
        availabilityCombo.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999316593)));
        availabilityCombo.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999316516)));

        // Index 0 stands for a remote file source and index 1 for a local one, as LoadProductData
        // chooses by DigitalDelivery.SourceType.
        availabilityModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999316697), StringResolver.GetString(1999316626), false));
        availabilityModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999316643), StringResolver.GetString(1999316311), false));

        availabilityEntryField.RawText = StringResolver.GetString(1998634067);
        showThumbsCheck.Text = ControlLocalizer.Translate(StringResolver.GetString(1998660849));

        // Places the field just right of the check box plus its outer right margin, e.g. Left 10,
        // Width 80 and margin 6 give Left 96; the next line does the same for the lowest-price
        // box.
        couponField.Left = couponCheck.Left + couponCheck.Width + couponCheck.OuterMargin.Right;
        lowestPriceBox.Left = lowestPriceShowCheck.Left + lowestPriceShowCheck.Width + lowestPriceShowCheck.OuterMargin.Right;

        // Chains stockLabel, availabilityIcon and downloadLabel left to right, each starting after
        // the previous one's width and right margin.
        availabilityIcon.Left = stockLabel.Left + stockLabel.Width + stockLabel.Margin.Right;
        downloadLabel.Left = availabilityIcon.Left + availabilityIcon.Width + availabilityIcon.Margin.Right;

        this.shoppingCart = cart;

        titleLabel.Text = titleLabel.Text + StringResolver.GetString(1998640923) + ControlLocalizer.Translate(StringResolver.GetString(1999316324));

        // Moves keyboard focus to the list whenever one of its scroll messages arrives, before the
        // list itself handles it.
        descriptionEditor.AddPreHook(message =>
        {
            if (message.Msg == WmVScroll || message.Msg == WmHScroll)
            {
                this.descriptionEditor.Focus();
            }
        });

        // The combo is filled in either case, but it can only be changed when the cart uses some
        // VAT style.
        taxGroupCombo.Enabled = cart.VATStyle != ShoppingCartVATStyle.None;
        taxGroupCombo.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998632453)));

        // The first group is added unconditionally, so an empty TaxConfigurationGroups list makes
        // this indexer throw.
        taxGroupNames.Add(this.shoppingCart.TaxConfigurationGroups[0].ID);

        // Each further group gets a formatted entry numbered by its index, e.g. the third group is
        // formatted with 2. Its ID is appended in the same step so both lists stay index-aligned.
        for (int i = 1; i < this.shoppingCart.TaxConfigurationGroups.Count; i++)
        {
            taxGroupCombo.DropDownItems.Add(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998697363), StringResolver.GetString(1998697387), false), i));
            taxGroupNames.Add(this.shoppingCart.TaxConfigurationGroups[i].ID);
        }

        minQtyBox.Left = minQtyCheck.Left + minQtyCheck.Width + minQtyCheck.OuterMargin.Right;

        minQtyCheck.Visible = minQtyBox.Visible = true;

        // The form is passed twice, once for each role the gallery constructor takes;
        // lastWindowSize is static, so every instance of the form starts from the same custom
        // size.
        mediaGallery = new ThumbnailGallery<VisualMedia>(imageSelector, this, this);
        mediaGallery.SetCustomSize(lastWindowSize);
    }
    #endregion
    /// <summary>
    /// Shared by all instances of the form and starts as Size.Empty.
    /// </summary>
    private static Size lastWindowSize = Size.Empty;

    /// <summary>
    /// Returns the stored instance itself, so changes made through the form are visible on the
    /// caller's object.
    /// </summary>
    public ProductData GetProduct()
    {
        return product;
    }

    private void SetProduct(ProductData value)
    {
        product = value;
    }

    public ControlKey? GetSelectedTab()
    {
        return selectedTab;
    }

    /// <summary>
    /// Only read once at the end of LoadProductData, so it has to be called before the form loads.
    /// </summary>
    public void SetSelectedTab(ControlKey? value)
    {
        selectedTab = value;
    }

    /// <summary>
    /// Has to be called before the form loads; LoadProductData applies it once, and later calls
    /// change no control.
    /// </summary>
    public void SetReadOnly(bool value)
    {
        isReadOnly = value;
    }

    public bool IsTagTitleEnabled()
    {
        return backorderCheck.Checked;
    }

    /// <summary>
    /// These accessors report the live state of their check boxes, not the values stored in the
    /// product.
    /// </summary>
    public bool IsInStock()
    {
        return inStockCheck.Checked;
    }

    public bool IsDigital()
    {
        return digitalCheck.Checked;
    }

    public bool IsPhysical()
    {
        return physicalCheck.Checked;
    }

    public bool IsShowThumbs()
    {
        return showThumbsCheck2.Checked;
    }

    public bool IsLowestPriceShown()
    {
        return infoModifiedCheck.Checked;
    }

    /// <summary>
    /// Returns false when tabKeyMap is empty, which is the case until LoadProductData has scanned
    /// the section panels.
    /// </summary>
    private bool HasAnyTabChecked()
    {
        foreach (ActionLabel label in GetTabControls())
        {
            if (label.Checked)
            {
                return true;
            }
        }
        return false;
    }

    private IEnumerable<ActionLabel> GetTabControls()
    {
        return this.tabKeyMap.Values;
    }

    /// <summary>
    /// Builds a new product in the given category. Its name comes from a localized base passed to
    /// UniqueNameHelper together with the lookup's HasProduct predicate and a starting number of 1,
    /// so it does not clash with a product already in the cart. No section is preselected.
    /// </summary>
    public static ProductEditForm CreateNew(InfoAdvShoppingCart cart, string category)
    {
        NameCodeLookup lookup = new NameCodeLookup
        {
            Cart = cart
        };
        ProductEditForm form = new ProductEditForm(lookup.Cart)
        {
            isNewProduct = true, originalName = string.Empty,
        };
        ProductData newProduct = new ProductData
        {
            Name = UniqueNameHelper.GetUniqueNameFromLocalization(StringResolver.GetString(1999214283), new Predicate<string>(lookup.HasProduct), 1),
            Category = category
        };
        form.SetProduct(newProduct);
        RestoreWindowBounds(form);
        return form;
    }

    /// <summary>
    /// The existing product is edited in place, not copied. originalName keeps the name it had when
    /// opened, and tab can be null to leave the default section.
    /// </summary>
    public static ProductEditForm OpenExisting(InfoAdvShoppingCart cart, ProductData existing, ControlKey? tab)
    {
        ProductEditForm form = new ProductEditForm(cart)
        {
            isNewProduct = false,
            originalName = existing.Name,
        };
        form.SetProduct(existing);
        form.SetSelectedTab(tab);
        RestoreWindowBounds(form);
        return form;
    }

    /// <summary>
    /// Restores size, position and maximized state from the global settings. The size is applied
    /// only when width and height are both positive. Position is applied only when neither
    /// coordinate is int.MinValue and the top-left or top-right corner lies on some screen. For
    /// example, X = -2000 with width 800 puts both corners at -2000 and -1200; if neither is on a
    /// screen, the form is centered.
    /// </summary>
    private static void RestoreWindowBounds(ProductEditForm form)
    {
        var settings = BLManager.GetInstance().GlobalSettings;

        if (settings.ProductWindowWidth > 0 && settings.ProductWindowHeight > 0)
        {
            form.Size = new Size(settings.ProductWindowWidth, settings.ProductWindowHeight);
        }

        if (settings.ProductWindowX != int.MinValue && settings.ProductWindowY != int.MinValue)
        {
            if (ImageHelpers.IsPointOnScreen(new Point(settings.ProductWindowX, settings.ProductWindowY)) ||
                ImageHelpers.IsPointOnScreen(new Point(settings.ProductWindowX + settings.ProductWindowWidth, settings.ProductWindowY)))
            {
                form.StartPosition = FormStartPosition.Manual;
                form.DesktopLocation = new Point(settings.ProductWindowX, settings.ProductWindowY);
            }
            else
            {
                form.StartPosition = FormStartPosition.CenterScreen;
            }
        }
        else
        {
            form.StartPosition = FormStartPosition.CenterScreen;
        }

        // Maximizing is applied last, after size and position have been set.
        if (settings.ProductWindowIsMaximized)
        {
            form.WindowState = FormWindowState.Maximized;
        }
    }

    /// <summary>
    /// Load handler: fills every section's controls from product in turn, builds the description
    /// tab strip, maps the section labels and then applies the read-only lock and the requested
    /// tab.
    /// </summary>
    private void LoadProductData(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(this.Handle, 0xF9F9F9);

        if (this.WindowState != FormWindowState.Maximized)
        {
            var temp = this.Left;
            this.Left = temp + 1;
        }

        #region lists association with panels

        // These nine keys are the ones the descending scan below reaches by casting integers, so
        // this set and that loop have to stay in step.
        this.sectionPanels.Add(ControlKey.Info, previewPanel);
        this.sectionPanels.Add(ControlKey.Attachments, sectionPricing);
        this.sectionPanels.Add(ControlKey.Options, sectionImages);
        this.sectionPanels.Add(ControlKey.Description, sectionDiscounts);
        this.sectionPanels.Add(ControlKey.QuantityDiscounts, sectionSeo);
        this.sectionPanels.Add(ControlKey.Availability, sectionDelivery);
        this.sectionPanels.Add(ControlKey.DeliveryMethod, sectionAvailability);
        this.sectionPanels.Add(ControlKey.SEO, sectionOptions);
        this.sectionPanels.Add(ControlKey.Advanced, seoTabPanel);

        #endregion

        nameField.RawText = product.Name;
        skuField.RawText = product.SKU;
        descriptionField.RawText = product.Description;
        newCheck.Checked = product.New;
        producerGuaranteeCheck.Checked = product.ProducerGuarantee;
        actionTextBox.RawText = product.Brand;
        modelField.RawText = product.Model;
        guaranteeYearsBox.NumericValue = product.GuaranteeYears;

        linkField.LinkTarget = product.Link;
        defaultPriceField.NumericValue = product.Price;
        weightBox.NumericValue = product.Weight;

        // Only a match above index 0 is used directly. Both "not found" (-1) and a match on the
        // first group fall back to entry 0; e.g. a product holding the third group's ID gives pos
        // 2 and entry 2.
        int pos = this.taxGroupNames.FindIndex(a => object.Equals(a, product.TaxConfigurationGroup));
        if (pos > 0 && pos < taxGroupCombo.DropDownItems.Count)
        {
            taxGroupCombo.DropDownIndex = pos;
        }
        else
        {
            taxGroupCombo.DropDownIndex = 0;
        }

        imageSelector.Attach(mediaGallery);

        // The image limits are shown as one dimensions value in pixels.
        filterBox.Size = new Dimensions(product.ImagesMaxWidth, product.ImagesMaxHeight, UnitType.Pixels);

        showThumbsCheck.Checked = product.ShowThumbsInShowBox;

        RefreshPreview();

        #region Fill Payment Variations

        // One row per option: name, then price and weight variation, each prefixed with a resource
        // string only when positive, so zero and negative values show as they are. The row's Tag
        // holds a clone, not the product's own option object.
        foreach (ProductOption item in product.ProductOptions)
        {
            ListViewItem listViewItem = optionListView.Items.Add(item.Name);
            listViewItem.SubItems.Add((item.PriceVariation > 0 ? StringResolver.GetString(1999316242) : string.Empty) + item.PriceVariation);
            listViewItem.SubItems.Add((item.WeightVariation > 0 ? StringResolver.GetString(1999316242) : string.Empty) + item.WeightVariation);
            listViewItem.Tag = item.Clone();
        }

        #endregion

        existingSubOptions = product.AllSubOptions;

        #region QD

        absoluteDiscountBox.NumericValue = product.FixedDiscountAbsolute;
        // The coupon list is filled before RawText is set, so the stored coupon can appear among
        // the drop-down items.
        foreach (string coupon in shoppingCart.GetAllCoupons())
        {
            couponField.DropDownItems.Add(coupon);
        }

        couponField.RawText = product.FixedDiscountCoupon;
        discountRelativeField.NumericValue = product.FixedDiscountRelative;
        // At most one of the three radios is checked, according to FixedDiscountType; any other
        // value leaves all three unchecked.
        discountNoneRadio.Checked = product.FixedDiscountType == FixedDiscountType.Relative;
        defaultCheck.Checked = product.FixedDiscountType == FixedDiscountType.Absolute;
        discountPercentRadio.Checked = product.FixedDiscountType == FixedDiscountType.Coupon;
        couponCheck.Checked = product.FixedDiscountCouponEnabled;

        discountEndCheck2.Checked = product.DiscountStartDateActive;
        discountStartBox.DateTime = product.DiscountStartDate;
        discountEndCheck.Checked = product.DiscountEndDateActive;
        discountEndBox.DateTime = product.DiscountEndDate;

        #endregion

        // When read-only, the lowest-price controls are disabled and are not filled from the
        // product at all.
        if (isReadOnly)
        {
            lowestPriceShowCheck.Enabled = lowestPriceBox.Enabled = false;
        }
        else
        {
            isUpdating = true;

            #region Show Lowest Price

            lowestPriceShowCheck.Checked = product.ShowLowestPrice;
            lowestPriceBox.NumericValue = product.LowestPrice;
            // When the discount type is not Relative and no lowest price is stored, the box shows
            // the current default price instead, e.g. price 49.90 with LowestPrice 0 under
            // Absolute shows 49.90. Under Relative it stays 0.
            if (product.FixedDiscountType != FixedDiscountType.Relative && lowestPriceBox.NumericValue == 0)
            {
                lowestPriceBox.NumericValue = defaultPriceField.NumericValue;
            }

            isUpdating = false;

            #endregion
        }

        enableQuantityDiscountCheck.Checked = product.EnableQuantityDiscount;

        #region QD Grid

        // Each tier row shows a resource prefix plus the minimum quantity, then the value. Its Tag
        // keeps both numbers as decimal[] { Minimum, Value }.
        for (int i = 0; i < product.QuantityDiscounts.Count; i++)
        {
            ListViewItem newitem = priceTiersList.Items.Add(StringResolver.GetString(1999316250) + product.QuantityDiscounts[i].Minimum);
            newitem.SubItems.Add(product.QuantityDiscounts[i].Value.ToString());
            newitem.Tag = new decimal[] { product.QuantityDiscounts[i].Minimum, product.QuantityDiscounts[i].Value };
        }

        #endregion

        // Any other availability type leaves the combo's index unchanged.
        if (product.AvailabilityType == ProductAvailabilityType.LimitedQuantity)
        {
            availabilityCombo.DropDownIndex = 0;
        }
        else if (product.AvailabilityType == ProductAvailabilityType.OnRequest)
        {
            availabilityCombo.DropDownIndex = 1;
        }
        else if (product.AvailabilityType == ProductAvailabilityType.AlwaysAvailable)
        {
            availabilityCombo.DropDownIndex = 2;
        }

        availabilityAlwaysRadio.Checked = product.FixedAvailability == ProductAvailability.Available;
        availabilityLimitedRadio.Checked = product.FixedAvailability == ProductAvailability.CallOnRequest;
        availabilityOutOfStockRadio.Checked = product.FixedAvailability == ProductAvailability.OutOfStock;

        // The count is written first, and UpdateAvailabilityIcon is then called directly with a
        // null sender so the icon follows the loaded value.
        availabilityIcon.Text = product.AvailableItems.ToString();
        UpdateAvailabilityIcon(null, EventArgs.Empty);

        // DateTime.MinValue marks a product that has never been downloaded, which leaves the label
        // empty. Otherwise the label joins the short date and short time between resource strings.
        if (product.LastDownloadTime == DateTime.MinValue)
        {
            downloadLabel.Text = string.Empty;
        }
        else
        {
            downloadLabel.Text = StringResolver.GetString(1998649586)
                + product.LastDownloadTime.ToShortDateString() + StringResolver.GetString(1998640923) + product.LastDownloadTime.ToShortTimeString() + StringResolver.GetString(1998640563);
        }

        pendingField.NumericValue = product.PendingItems;

        warningField.NumericValue = product.AvailabilityWarningItemsNumber;

        minQtyCheck.Checked = product.EnableMinQty;
        minQtyBox.NumericValue = product.MinQty;

        //Delivery

        if (product.AvailableDeliveryMethods.ContainsKey(ProductDeliveryMethodType.Digital))
        {
            // Runs only when the product has a Digital entry; it fills the URL, the local source,
            // the link lifetime, the notes and the source mode, with 0 for Remote and 1 for
            // anything else.
            var digital = product.AvailableDeliveryMethods[ProductDeliveryMethodType.Digital] as DigitalDelivery;

            availabilityEntryField.RawText = digital.RemoteURL;
            availabilityStatusField.SelectedSource = ProjectProvider.Project.Sources.GetSourceByRef(digital.LocalFileSource.SourceId);
            downloadDaysBox.NumericValue = digital.TemporaryDownloadLinkDays;
            tempLinkCheck.Checked = digital.TemporaryDownloadLink;
            deliveryNotesField.RawText = digital.Description;
            availabilityModeField.DropDownIndex = digital.SourceType == DigitalDelivery.FileSourceType.Remote ? 0 : 1;
        }

        bool b;
        // The same flag enables all the digital-delivery controls, so they are all editable
        // exactly when the form is not read-only.
        b = deliveryNotesField.Enabled = !isReadOnly;
        tempLinkCheck.Enabled = b;
        downloadDaysBox.Enabled = b;
        availabilityStatusField.Enabled = b;
        availabilityEntryField.Enabled = b;
        availabilityModeField.Enabled = b;
        deliveryEnabledFlag.Enabled = b;

        // Checked only when editable and when the product's current delivery method is the digital
        // one.
        deliveryEnabledFlag.Checked = !isReadOnly && product.DeliveryMethod.Type == ProductDeliveryMethodType.Digital;

        // Every property defined for the cart is listed, with the product's value or null. The
        // last argument tells whether that property belongs to the product's own category.
        var properties = shoppingCart.GetCategoryProperties(product.Category, true);

        foreach (var res in shoppingCart.GetCategoryProperties((string)null, true))
        {
            AddInfoItem(res.Key, product.Properties.TryGetValue(res.Key, out var value) ? value : null,
                properties.ContainsKey(res.Key));
        }

        linkTypeCombo2.DropDownIndex = ToLinkTypeIndex(product.ProductPageLinkType);

        // Guarantees at least one description tab by adding one to the product with a formatted
        // title numbered 1.
        if (product.ProductPageDescription.Tabs.Count == 0)
        {
            product.ProductPageDescription.Tabs.Add(new ObjectTextTab());
            product.ProductPageDescription.Tabs[0].Title = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998976534)), 1);
        }

        // Creates one empty TabItem per text tab. RefreshTabs then fills them by each tab's
        // Position, so positions must be distinct and within 0 to Count-1, or an item stays blank
        // or the index throws.
        for (int i = 0; i < product.ProductPageDescription.Tabs.Count; i++)
        {
            descriptionTabs.Tabs.Add(new TabItem());
        }

        RefreshTabs();

        // Trailing image tab that always stays last; a left click on it calls AddTextTab, which
        // inserts new tabs before it.
        TabItem t = new TabItem
        {
            Image = ImageResources.GetBitmap381()
        };
        t.MouseDown += this.OnTabMouseDown;
        descriptionTabs.Tabs.Add(t);

        // The count includes the trailing image tab, so deleting is allowed only with at least two
        // text tabs, e.g. one text tab plus the image tab gives 2 and leaves it disabled.
        deleteTabItem.Enabled = descriptionTabs.Tabs.Count > 2;

        var project = ProjectProvider.Project;

        // The editor takes the project's default body font, size, alignment and color, plus the
        // base CSS, so descriptions render in the site's body style.
        descriptionModel.Configure(
            TextEditorConfiguration.NewForState(ImTextEditorStates.ProductWindowEditor),
            project.Model.Defaults.BodyStyle.TextFont.FontFamily,
            project.Model.Defaults.BodyStyle.TextFont.Size,
            project.Model.Defaults.BodyStyle.TextAlignment,
            project.Model.Defaults.BodyStyle.TextColor,
            0,
            InfoRichText.GetBaseCSS(false));
        descriptionModel.Editor.UIGreyMode(product.ProductPageDescription.UIGreyMode);
        descriptionModel.Editor.UIShowHeightsDebug(false);
        descriptionModel.SetShowCustomLinkStyle(product.ProductPageDescription.UseCustomLinkStyles);
        descriptionModel.SetCustomLinkStyle(product.ProductPageDescription.LinkStyles);

        // Selecting the first tab and loading it with initial set to true shows the first text
        // tab's content when the form opens.
        descriptionTabs.SelectedTabIndex = 0;

        this.LoadTabContent(descriptionTabs.SelectedTab.ItemData as ObjectTextTab, true);

        rightAlignedBox.RawText = product.Slug;
        headlineBox.RawText = project.GetSiteUrl(StringResolver.GetString(1999316256), true);

        tagTitleCheck.Checked = product.TagTitleEnabled;

        // The page title field shows TagTitle only when that option is on; otherwise it shows the
        // product name.
        if (product.TagTitleEnabled)
        {
            pageTitleField.RawText = product.TagTitle;
        }
        else
        {
            pageTitleField.RawText = product.Name;
        }

        productDescriptionCounterBox.RawText = product.TagDescription;
        seoKeywordsField.RawText = product.TagKeywords;

        FitTextToWidth();

        // Scans keys from the highest down to 0. Each panel that contains a tagged control adds
        // that label to tabKeyMap and overwrites currentTab, so currentTab ends on the lowest key
        // found.
        for (int i = sectionPanels.Count - 1; i > -1; i--)
        {
            if (ImageHelpers.FindControl(sectionPanels[(ControlKey)i], ControlFinder.Instance.IsTaggedControl, out var c))
            {
                currentTab = (ControlKey)i;
                tabKeyMap.Add((ControlKey)i, (ActionLabel)c);
            }
        }

        // Read-only mode disables the editing controls of every section in one block.
        if (isReadOnly)
        {
            #region Lock fields

            producerGuaranteeCheck.Enabled = actionTextBox.Enabled = modelField.Enabled = guaranteeYearsBox.Enabled = false;

            nameField.Enabled = descriptionField.Enabled = linkField.Enabled = newCheck.Enabled = false;

            nameLabel.Enabled = imageSelector.Enabled = false;

            couponLabel.Enabled = quantityHeaderLabel.Enabled = optionListView.Enabled = quantityClearCheck.Enabled = deleteOptionButton.Enabled
                = moveUpButton.Enabled = moveDownButton.Enabled = optionMoveCheck.Enabled = optionPanel.Enabled = false;

            priceTiersList.Enabled = quantityEditCheck.Enabled = quantityAddButtonCheck.Enabled = quantityDiscountPanel.Enabled = false;

            stockLabel.Enabled = availabilityIcon.Enabled = downloadLabel.Enabled = warningField.Enabled = false;

            headerLabel.Enabled = descriptionModel.Enabled = linkUrlPanel.Enabled = false;

            #endregion
        }
        UpdateVariationControls(this, EventArgs.Empty);
        // Each section label is shown only in read-only mode and is checked only when the form is
        // editable.
        foreach (ActionLabel label in this.GetTabControls())
        {
            label.Visible = isReadOnly;
            label.Checked = !isReadOnly;
        }
        if (this.GetSelectedTab().HasValue)
        {
            this.SetSelectedKind(this.GetSelectedTab().Value);
        }
    }

    /// <summary>
    /// Hover handlers: leaving restores the tab strip's background color, and entering paints the
    /// label with the fixed highlight color.
    /// </summary>
    private void ResetLabelColor(object sender, EventArgs e)
    {
        ((Label)sender).BackColor = descriptionTabs.BackColor;
    }

    private void HighlightLabel(object sender, EventArgs e)
    {
        ((Label)sender).BackColor = Color.FromArgb(174, 191, 208);
    }

    /// <summary>
    /// Opens the tab menu at the editor's width on the tab strip, dropping up and to the left.
    /// </summary>
    private void ShowTabMenu(object sender, MouseEventArgs e)
    {
        tabContextMenu.Show(descriptionTabs, new Point(descriptionModel.Width, 0), ToolStripDropDownDirection.AboveLeft);
    }

    /// <summary>
    /// Only a left click on the trailing image tab adds a new text tab with a localized default
    /// title.
    /// </summary>
    private void OnTabMouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            AddTextTab(ControlLocalizer.Translate(StringResolver.GetString(1998976241)));
        }
    }

    /// <summary>
    /// Appends an empty tab to the product, then inserts its item at Count-1 so the image tab stays
    /// last, and selects it. Layout is suspended while the strip changes. Deleting is then enabled
    /// because at least two text tabs now exist.
    /// </summary>
    private void AddTextTab(string title)
    {
        ObjectTextTab tab = new ObjectTextTab
        {
            Title = title,
            Empty = true
        };
        product.ProductPageDescription.Tabs.Add(tab);

        descriptionTabs.SuspendLayout();

        TabItem item = new TabItem
        {
            Text = tab.Title,
            ItemData = tab
        };

        descriptionTabs.Tabs.Insert(descriptionTabs.Tabs.Count - 1, item);
        descriptionTabs.SelectedTab = item;

        descriptionTabs.ResumeLayout(true);

        deleteTabItem.Enabled = true;
    }

    /// <summary>
    /// Uses each model tab's Position as the index into the strip, setting that item's title and
    /// linking its ItemData back to the tab.
    /// </summary>
    private void RefreshTabs()
    {
        for (int i = 0; i < product.ProductPageDescription.Tabs.Count; i++)
        {
            descriptionTabs.Tabs[product.ProductPageDescription.Tabs[i].Position].Text = product.ProductPageDescription.Tabs[i].Title;
            descriptionTabs.Tabs[product.ProductPageDescription.Tabs[i].Position].ItemData = product.ProductPageDescription.Tabs[i];
        }
    }

    /// <summary>
    /// A null tab returns without touching the editor, as happens for the trailing image tab, whose
    /// ItemData is never set. Otherwise the rollover settings, HTML mode, content and preview flag
    /// are applied in that order, and initial is passed on to Content.
    /// </summary>
    private void LoadTabContent(ObjectTextTab tab, bool initial)
    {
        if (null == tab)
        {
            return;
        }

        descriptionModel.Editor.Rollover(tab.RolloverProperties);
        descriptionModel.Editor.IsHTML(tab.IsHtml);
        descriptionModel.Editor.Content(new RichTextDocument(tab.RawHTML, tab.RawCSS, tab.Links, tab.Images, tab.Headings, null),
            initial);
        descriptionModel.SetPreviewChecked(tab.EnableHeightsDebug);
    }
}
