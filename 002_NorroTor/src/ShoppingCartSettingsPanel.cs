/*
 * Edits the project's advanced shopping cart inside a transaction. The pane manager drives it in
 * steps: the constructor loads icons and image lists, MoveNext fills captions and drop-down items,
 * and MovePrevious or Activate start a transaction whose working copy (shoppingCart) feeds the
 * product tree, the shipment and payment lists and the editors. CanClose writes the lists and
 * price format back and commits. ApplyChanges clears the lists and rolls back whatever was not
 * committed. The working copy, the transaction and a few load flags are the state every step
 * shares.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.AdvTree;
using NorroTor.BL;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Analysis.Positions;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects.RichText;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.BL.Project.Settings.ShoppingCart.Items;
using NorroTor.BL.Project.Settings.ShoppingCart.Payments;
using NorroTor.UI;
using ColumnHeader = DevComponents.AdvTree.ColumnHeader;
using Timer = System.Windows.Forms.Timer;

#pragma warning disable 612, 618, 1591, 1571, 1572
public sealed partial class ShoppingCartSettingsPanel : PaneHostControl
{
	/// <summary>
	/// Static and shared by every panel: while it is still null, the constructor starts the
	/// background serializer initializer.
	/// </summary>
	private static XmlSerializer cartSerializer;
	/// <summary>
	/// Reset to false in the finally blocks of Deactivate and ApplyChanges, so an exception in the
	/// base calls cannot leave it set.
	/// </summary>
	private bool isRefreshing;
	/// <summary>
	/// Replaced whenever MovePrevious, Activate or Deactivate starts a new transaction;
	/// shoppingCart below is the working copy that transaction returned.
	/// </summary>
	private Transaction<InfoAdvShoppingCart> cartTransaction;
	private InfoAdvShoppingCart shoppingCart;
	/// <summary>
	/// Created once in the constructor with a null argument.
	/// </summary>
	private readonly ClipboardSerializer<ElementData> elementDataSource;
	/// <summary>
	/// Created by Activate only when none exists; closed and set to null at the end of Activate or
	/// in ApplyChanges.
	/// </summary>
	private ProgressDialog progressOverlay;
	private Currency pricesCurrency;
	/// <summary>
	/// Set to Cart by MovePrevious just before the email text is pushed into the editors.
	/// </summary>
	private InfoAdvShoppingCart.CartNotificationEmailType notificationEmailType;
	/// <summary>
	/// False while MovePrevious loads and configures the editors; set to true right before
	/// ApplyEmailTextToEditors runs.
	/// </summary>
	private bool emailTextLoaded;
	/// <summary>
	/// Built in MoveNext with a 250 ms interval and FilterTimer_Tick as its handler; it is not
	/// started there.
	/// </summary>
	private Timer refreshTimer;
	/// <summary>
	/// These icons are loaded once in the constructor and kept for the panel's lifetime.
	/// </summary>
	private Bitmap digitalDeliveryIcon;
	private Bitmap physicalDeliveryIcon;
	private Bitmap inStockIcon;
	private Bitmap limitedStockIcon;
	private Bitmap outOfStockIcon;
	private Bitmap couponIcon;
	private global::System.ComponentModel.IContainer components;
	private RoundedButton addCategoryButton;
	private RoundedButton deleteButton;
	private RoundedButton duplicateButton;
	private RoundedButton addButton;
	private global::System.Windows.Forms.Panel categoryPanel;
	private global::DevComponents.AdvTree.AdvTree productTree;
	private global::DevComponents.AdvTree.ColumnHeader nameColumn;
	private global::DevComponents.AdvTree.ColumnHeader descriptionColumn;
	private global::DevComponents.AdvTree.ColumnHeader skuColumn;
	private global::DevComponents.AdvTree.ColumnHeader stockColumn;
	private global::DevComponents.DotNetBar.ElementStyle selectedStyle;
	private global::DevComponents.DotNetBar.ElementStyle normalStyle;
	private global::System.Windows.Forms.Panel shipmentPanel;
	private global::System.Windows.Forms.Panel paymentPanel;
	private RoundedButton addShipmentButton;
	private RoundedButton editShipmentButton;
	private RoundedButton addPaymentButton;
	private RoundedButton editPaymentButton;
	private global::System.Windows.Forms.ListView paymentList;
	private global::System.Windows.Forms.ColumnHeader paymentNameColumn;
	private global::System.Windows.Forms.ColumnHeader paymentDescriptionColumn;
	private RoundedButton removePaymentButton;
	private RoundedButton editPaymentButton2;
	private RoundedButton movePaymentDownButton;
	private RoundedButton paymentSettingsButton;
	private global::System.Windows.Forms.Panel couponPanel;
	private SeparatorLabel couponEditor;
	private global::System.Windows.Forms.ColumnHeader couponCodeColumn;
	private global::System.Windows.Forms.ListView shipmentList;
	private global::System.Windows.Forms.ColumnHeader shipmentNameColumn;
	private global::System.Windows.Forms.ColumnHeader shipmentDescriptionColumn;
	private global::System.Windows.Forms.ColumnHeader shipmentPriceColumn;
	private ImageButton addCouponButton;
	private ImageButton removeCouponButton;
	private ImageButton editCouponButton;
	private ImageButton moveCouponButton;
	private SeparatorLabel agreementEditor;
	private global::System.Windows.Forms.ImageList iconImageList;
	private global::DevComponents.DotNetBar.ElementStyle headerStyle;
	private SeparatorLabel dynamicShippingOptions;
	private SeparatorLabel attachmentEditor;
	private ActionLabel attachOrderCsvCheckBox;
	private ActionLabel acceptAgreementCheckBox;
	private ActionLabel showShipmentFieldsCheckBox;
	private global::System.Windows.Forms.Panel emailPanel;
	private SeparatorLabel reviewEmailEditor;
	private global::System.Windows.Forms.Panel reviewEmailPanel;
	private global::System.Windows.Forms.ErrorProvider iconErrorProvider;
	private global::System.Windows.Forms.Panel generalPanel;
	private ActionLabel enableMinimumTotalCheckBox;
	private SeparatorLabel minimumTotalEditor;
	private SeparatorLabel notesEditor;
	private SeparatorLabel footerEditor;
	private global::System.Windows.Forms.TableLayoutPanel layoutPanel;
	private global::System.Windows.Forms.ImageList statusImages;
	private global::System.Windows.Forms.ContextMenuStrip contextMenu;
	private global::System.Windows.Forms.ToolStripMenuItem contextCopyItem;
	private global::System.Windows.Forms.ToolStripMenuItem collapseMenuItem;
	private global::System.Windows.Forms.ToolStripMenuItem addProductMenuItem;
	private global::System.Windows.Forms.ToolStripSeparator contextSeparatorOne;
	private global::System.Windows.Forms.ToolStripMenuItem contextNewItem;
	private global::System.Windows.Forms.ToolStripSeparator contextSeparatorTwo;
	private global::System.Windows.Forms.ToolStripMenuItem contextDeleteItem;
	private global::DevComponents.AdvTree.ColumnHeader stockColumn2;
	private global::DevComponents.AdvTree.ColumnHeader productPriceColumn;
	private RoundedButton addProductButton;
	private RoundedButton editProductButton;
	private RoundedButton movePaymentDownButton2;
	private RoundedButton movePaymentUpButton;
	private global::System.Windows.Forms.ListView categoryList;
	private global::System.Windows.Forms.ColumnHeader categoryNameColumn;
	private global::System.Windows.Forms.ColumnHeader categoryCountColumn;
	private global::System.Windows.Forms.ColumnHeader categoryPriceColumn;
	private global::System.Windows.Forms.ToolStrip mainToolStrip;
	private global::System.Windows.Forms.ToolStripButton addFieldButton;
	private global::System.Windows.Forms.ToolStripButton openButton;
	private global::System.Windows.Forms.ToolStripButton renameFieldButton;
	private global::System.Windows.Forms.ToolStripSeparator toolSeparatorOne;
	private global::System.Windows.Forms.ToolStripButton cutButton;
	private global::System.Windows.Forms.ToolStripButton copyButton;
	private global::System.Windows.Forms.ToolStripSeparator toolSeparatorTwo;
	private global::System.Windows.Forms.ToolStripButton pasteButton;
	private global::System.Windows.Forms.ToolStripButton deleteToolButton;
	private RichTextEditor deliveryEmailEditor;
	private global::System.Windows.Forms.Label deliveryEmailLabel;
	private RichTextEditor customerEmailEditor;
	private global::System.Windows.Forms.Label customerEmailLabel;
	private global::System.Windows.Forms.ImageList flagImageList;
	private DynamicFieldControl sendModeSelector;
	private DynamicFieldControl directSendOption;
	private ActionLabel dynamicSendPanel;
	private DynamicFieldControl dynamicSendSelector;
	private DynamicFieldControl dynamicSendNote;
	private DynamicFieldControl currencySelector;
	private DynamicFieldControl vatStyleSelector;
	private DynamicFieldControl minimumTotalBox;
	private ActionLabel enableCouponCheckBox;
	private ImageButton emailSendTimingSelector;
	private UnderlineLabel customerRegistrationSelector;
	private global::System.Windows.Forms.Panel customerPanel;
	private SeparatorLabel customerFieldsEditor;
	private RichTextEditor agreementRichTextEditor;
	private SeparatorLabel welcomeEditor;
	private global::System.Windows.Forms.TableLayoutPanel customerLayout;
	private global::System.Windows.Forms.TableLayoutPanel paymentLayout;
	private global::System.Windows.Forms.TableLayoutPanel shipmentLayout;
	private global::System.Windows.Forms.TableLayoutPanel couponLayout;
	private DynamicFieldControl priceFormatSelector;
	private RoundedButton addTaxGroupButton;
	private ActionLabel availabilityCheckBox;
	private RoundedButton moveDownButton;
	private RoundedButton editTaxGroupButton;
	private DynamicFieldControl customerRegistrationBox;
	private global::DevComponents.AdvTree.ColumnHeader emailTypeColumn;
	private SeparatorLabel taxEditor;
	private DynamicFieldControl accountOptionsSelector;
	private global::System.Windows.Forms.ImageList paymentImageList;
	private DynamicFieldControl couponsSummary;
	private global::System.Windows.Forms.Panel facebookPanel;
	private DynamicFieldControl emailTimingSelector;
	private SeparatorLabel facebookEditor;
	private global::System.Windows.Forms.ImageList couponImageList;
	private global::System.Windows.Forms.ImageList emailTypeImages;
	private DynamicFieldControl SearchTextBox;
	private DynamicFieldControl taxGroupsSummary;
	private DynamicFieldControl siteUrlBox;
	private ActionLabel facebookCheckBox;
	private global::System.Windows.Forms.TableLayoutPanel taxLayout;
	private global::System.Windows.Forms.ToolStrip taxToolStrip;
	private global::System.Windows.Forms.ToolStripButton deleteButton2;
	private global::System.Windows.Forms.ToolStrip couponToolStrip;
	private global::System.Windows.Forms.ToolStripSeparator couponSeparator;
	private global::System.Windows.Forms.ToolStrip shipmentToolStrip;
	private global::System.Windows.Forms.ToolStripButton shipmentAddButton;
	private global::System.Windows.Forms.ToolStripButton shipmentEditButton;
	private global::System.Windows.Forms.ToolStrip paymentToolStrip;
	private global::System.Windows.Forms.ToolStripButton copyToolButton;
	private global::System.Windows.Forms.ToolStripButton copyMenuButton;
	private global::System.Windows.Forms.ToolStrip productToolStrip;
	private global::System.Windows.Forms.ToolStripButton productAddButton;
	private global::System.Windows.Forms.ToolStripButton productEditButton;
	private global::System.Windows.Forms.ToolStrip agreementToolStrip;
	private global::System.Windows.Forms.ToolStripSeparator agreementSeparator;
	private global::System.Windows.Forms.ToolStrip settingsToolStrip;
	private global::System.Windows.Forms.ToolStripSeparator settingsSeparator;
	private global::System.Windows.Forms.ToolStripButton hiddenToolButton;
	/// <summary>
	/// Stays true until MovePrevious has written every loaded value into the controls.
	/// </summary>
	private bool isInitializing = true;
	/// <summary>
	/// For each tree column, the filter values currently switched on; SetColumnFilter shows a
	/// column only while its list holds at least one value.
	/// </summary>
	private Dictionary<ColumnHeader, List<string>> columnFilters = new Dictionary<ColumnHeader, List<string>>();
	private List<ElementData> draggedElements = new List<ElementData>();

	/// <summary>
	/// Builds the controls, localizes them and loads the images; cart data is loaded later by
	/// MovePrevious and Activate.
	/// </summary>
	public ShoppingCartSettingsPanel() : 
			base()
	{
		// Must run first, because every line below uses controls that it creates.
		this.InitializeComponent();
		this.elementDataSource = new ClipboardSerializer<ElementData>(null);
		ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998697770));
		this.iconErrorProvider.Icon = ImageResources.GetIcon054();
		this.digitalDeliveryIcon = ImageResources.GetBitmap420();
		this.physicalDeliveryIcon = ImageResources.GetBitmap319();
		this.inStockIcon = ImageResources.GetBitmap003();
		this.limitedStockIcon = ImageResources.GetBitmap005();
		this.outOfStockIcon = ImageResources.GetBitmap006();
		this.couponIcon = ImageResources.GetBitmap004();
		// The delegate is cached in PreloadWorker.InitializerCallback by the ?? assignment, so it
		// is built only once. IsBackground keeps this thread from holding the process open when
		// the application exits.
		if (ShoppingCartSettingsPanel.cartSerializer == null)
		{
			new Thread(PreloadWorker.InitializerCallback ?? (PreloadWorker.InitializerCallback = new ThreadStart(PreloadWorker.Instance.InitializeSerializer))){
				Priority = ThreadPriority.AboveNormal, 
				IsBackground = true}.Start();
		}
		// Each tool strip gets its own instance of the same compact renderer.
		this.taxToolStrip.Renderer = new CompactToolStripRenderer();
		this.paymentToolStrip.Renderer = new CompactToolStripRenderer();
		this.couponToolStrip.Renderer = new CompactToolStripRenderer();
		this.productToolStrip.Renderer = new CompactToolStripRenderer();
		this.agreementToolStrip.Renderer = new CompactToolStripRenderer();
		this.shipmentToolStrip.Renderer = new CompactToolStripRenderer();
		this.settingsToolStrip.Renderer = new CompactToolStripRenderer();
		this.mainToolStrip.Renderer = new CompactToolStripRenderer();
		// Order matters: GetProductStatusIndex returns indexes 1 to 3 into this list.
		this.statusImages.Images.Add(ImageResources.GetBitmap146());
		this.statusImages.Images.Add(ImageResources.GetBitmap161());
		this.statusImages.Images.Add(ImageResources.GetBitmap162());
		this.statusImages.Images.Add(ImageResources.GetBitmap153());
		this.flagImageList.Images.Add(ImageResources.GetBitmap259());
		this.flagImageList.Images.Add(ImageResources.GetBitmap257());
	}
	
	/// <summary>
	/// Fills the captions and drop-down item lists that MovePrevious later selects by index. The
	/// index of each item must match the value it is mapped to there.
	/// </summary>
	public override void MoveNext()
	{
		base.MoveNext();
		this.SetIsDraft(true);
		this.nameColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998697780));
		this.descriptionColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998697938));
		this.skuColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998697967));
		this.stockColumn2.Text = ControlLocalizer.Translate(StringResolver.GetString(1998697856));
		this.stockColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998697890));
		this.emailTypeColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998697909), StringResolver.GetString(1998697551), false);
		this.productPriceColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1998697562));
		this.contextCopyItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619745));
		this.collapseMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619769));
		this.addProductMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619670));
		this.contextNewItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998690106));
		this.contextDeleteItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632316));
		// Index 0 is the Standard send mode and index 1 is Fastbooking, which is the mapping
		// MovePrevious uses.
		this.sendModeSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998697584)));
		this.sendModeSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998697481)));
		// With -1, nothing is selected until MovePrevious picks an item.
		this.sendModeSelector.DropDownIndex = -1;
		// Currencies are added by their ToString text; MovePrevious selects the cart's currency by
		// comparing against that same text.
		foreach (Currency currency in this.GetBusinessManager().Currencies.Currencies)
		{
			this.currencySelector.DropDownItems.Add(currency.ToString());
		}
		// MovePrevious sets the index to (int)VATStyle, so these three items must follow that
		// enum's order.
		this.vatStyleSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998697509)));
		this.vatStyleSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998697666)));
		this.vatStyleSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998697695)));
		this.settingsToolStrip.Visible = true;
		// Selected by (int)EnableCustomersRegistration, so the item order follows that enum.
		this.accountOptionsSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998697720)));
		this.accountOptionsSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998697633)));
		this.accountOptionsSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998697295)));
		// Selected through ConvertEmailSendTiming (enum value minus one), so the first item stands
		// for timing value 1.
		this.emailTimingSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998697337), StringResolver.GetString(1998697248), false));
		this.emailTimingSelector.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998697408), StringResolver.GetString(1998697450), false));
		this.emailTimingSelector.DropDownIndex = -1;
		// The tick goes to FilterTimer_Tick; at 250 ms, a burst of changes inside that window only
		// needs one tick to act on.
		this.refreshTimer = new Timer();
		this.refreshTimer.Interval = 250;
		this.refreshTimer.Tick += new EventHandler(this.FilterTimer_Tick);
	}
	
	/// <summary>
	/// Both the previous and the next pane lead back to Settings.
	/// </summary>
	public override PaneEnum GetActivePane()
	{
		return PaneEnum.AdvancedShoppingCart;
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
	/// Loads the cart into a fresh transaction and writes every setting into the controls.
	/// isInitializing goes false only at the very end.
	/// </summary>
	public override void MovePrevious()
	{
		base.MovePrevious();
		this.emailTextLoaded = false;
		InfoProject project = ProjectProvider.Project;
		// The cart edit runs as a transaction: Start returns the working copy this panel edits,
		// CanClose commits it, and ApplyChanges rolls back what was not committed.
		this.cartTransaction = TransactionFactory.Create<InfoAdvShoppingCart>();
		this.shoppingCart = this.cartTransaction.Start(this.GetBusinessManager().CurrentProject.AdvShoppingCart);
		// The email type column appears only in Fastbooking send mode. SetColumnVisible also moves
		// its width to or from the description column.
		this.SetColumnVisible(this.emailTypeColumn, (this.shoppingCart.SendMode == InfoAdvShoppingCart.CartDataSendMode.Fastbooking));
		this.RefreshTree();
		this.LoadShipmentsAndPayments();
		this.LoadCustomerFields();
		this.showShipmentFieldsCheckBox.Checked = this.shoppingCart.ShowShipmentFields;
		this.accountOptionsSelector.DropDownIndex = (int)this.shoppingCart.EnableCustomersRegistration;
		// The agreement editor width comes from the project's static content width at the desktop
		// breakpoint.
		this.agreementRichTextEditor.Configure(TextEditorConfiguration.NewForState(ImTextEditorStates.ConditionsOfUse), StringResolver.GetString(1998642436), 11.25F, Alignment.Left, new XMLColor(Color.Black), project.AdvBlog.GetStaticContentInnerWidth(project.BreakPoints.Desktop, true), InfoRichText.GetBaseCSS(false));
		// The document is rebuilt from the cart's stored HTML, CSS, links, images and headings;
		// Activate repeats this step.
		RichTextDocument agreementDocument = new RichTextDocument(this.shoppingCart.AgreementRichtText.RawHTML, this.shoppingCart.AgreementRichtText.RawCSS, this.shoppingCart.AgreementRichtText.Links, this.shoppingCart.AgreementRichtText.Images, this.shoppingCart.AgreementRichtText.Headings, null);
		this.agreementRichTextEditor.Editor.EnableDesignMode(true);
		this.agreementRichTextEditor.Editor.ShowToolbar(false);
		this.agreementRichTextEditor.Editor.LoadDocument(agreementDocument, true);
		this.acceptAgreementCheckBox.Checked = this.shoppingCart.AcceptAgreementText;
		// Any send mode other than these two keeps the -1 index set in MoveNext, so no item is
		// selected.
		if ((this.shoppingCart.SendMode == InfoAdvShoppingCart.CartDataSendMode.Standard))
		{
			this.sendModeSelector.DropDownIndex = 0;
		}
		else if ((this.shoppingCart.SendMode == InfoAdvShoppingCart.CartDataSendMode.Fastbooking))
		{
			this.sendModeSelector.DropDownIndex = 1;
		}
		// The same Email value feeds both this control and dynamicSendSelector.
		this.directSendOption.RawText = this.shoppingCart.Email;
		this.attachOrderCsvCheckBox.Checked = this.shoppingCart.AttachOrderDataInCSV;
		this.dynamicSendPanel.Checked = this.shoppingCart.SendEmailNotification;
		this.dynamicSendSelector.RawText = this.shoppingCart.Email;
		this.dynamicSendNote.RawText = this.shoppingCart.ReviewEmail;
		this.emailTimingSelector.DropDownIndex = this.ConvertEmailSendTiming(this.shoppingCart.EmailSendTiming);
		this.customerRegistrationBox.DropDownIndex = 0;
		// Both email editors get email-safe links only and a fixed width of 600. Attachments are
		// switched on only for the customer email editor, which is matched by control Name.
		foreach (RichTextEditor editor in new RichTextEditor[]{
			this.customerEmailEditor, 
			this.deliveryEmailEditor})
		{
			TextEditorConfiguration configuration = TextEditorConfiguration.NewForState(ImTextEditorStates.ConditionsOfUse);
			configuration.DisableFileLinks = true;
			configuration.AllLinks = false;
			configuration.OnlyEmailSafeLinks = true;
			configuration.Attachment = (editor.Name == this.customerEmailEditor.Name);
			editor.Configure(configuration, StringResolver.GetString(1998642436), 11.25F, Alignment.Left, new XMLColor(Color.Black), 600, InfoRichText.GetBaseCSS(false));
			editor.Editor.ShowToolbar(false);
		}
		// Order matters here: the type and the loaded flag are set before the editors receive
		// their text.
		this.notificationEmailType = InfoAdvShoppingCart.CartNotificationEmailType.Cart;
		this.emailTextLoaded = true;
		this.ApplyEmailTextToEditors(true);
		this.pricesCurrency = this.shoppingCart.PricesCurrency;
		// A linear search by display text. If no item matches, the index keeps its earlier value.
		for (int index = 0; (index < this.currencySelector.DropDownItems.Count); index = (index + 1))
		{
			if (this.shoppingCart.PricesCurrency.ToString().Equals(this.currencySelector.DropDownItems[index]))
			{
				this.currencySelector.DropDownIndex = index;
				break;
			}
		}
		this.priceFormatSelector.PriceFormat = this.shoppingCart.PricesFormat;
		this.vatStyleSelector.DropDownIndex = (int)this.shoppingCart.VATStyle;
		string taxGroupList = ControlLocalizer.Translate(StringResolver.GetString(1998632453));
		// Starts at 1 because the base label covers the first group. For example, with three
		// groups the text is the base label, then a separator and the label numbered 1, then
		// another separator and the label numbered 2. With zero or one group, only the base label
		// is shown.
		for (int group = 1; (group < this.shoppingCart.TaxConfigurationGroups.Count); group = (group + 1))
		{
			taxGroupList = (taxGroupList + (StringResolver.GetString(1998642160) + string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998697363), StringResolver.GetString(1998697387), false), group)));
		}
		this.taxGroupsSummary.CustomDialogText = taxGroupList;
		this.enableMinimumTotalCheckBox.Checked = this.shoppingCart.EnableMinimumTotal;
		this.minimumTotalBox.NumericValue = this.shoppingCart.MinimumTotal;
		this.enableCouponCheckBox.Checked = this.shoppingCart.EnableCoupon;
		// The separator goes only between entries. Percentage coupons show a prefix followed by
		// the formatted amount; every other coupon shows its code.
		string couponList = string.Empty;
		foreach (CouponData coupon in this.shoppingCart.CouponList)
		{
			if (!String.IsNullOrEmpty(couponList))
			{
				couponList = (couponList + StringResolver.GetString(1998642160));
			}
			couponList = (couponList + ((coupon.DiscountCondition == DiscountConditions.Percentage) ? (StringResolver.GetString(1998697403) + coupon.Amount.ToString(StringResolver.GetString(1998697024))) : coupon.Code));
		}
		this.couponsSummary.CustomDialogText = couponList;
		this.facebookCheckBox.Checked = this.shoppingCart.EnableFBCSV;
		// If no project is loaded, the null-conditional call leaves RawText null.
		this.siteUrlBox.RawText = ProjectProvider.Project?.GetSiteUrl(StringResolver.GetString(1998697039), true);
		// The box is checked only for FullFilled; every other reduction type leaves it unchecked.
		this.availabilityCheckBox.Checked = (this.shoppingCart.AvailabilityReductionType == CartAvailabilityReductionType.FullFilled);
		this.isInitializing = false;
		return;
	}
	
	/// <summary>
	/// If a product report position is selected in the project, this selects that product's node
	/// and opens its editor.
	/// </summary>
	public override void Refresh2()
	{
		base.Refresh2();
		ProductReportPosition selected = (ProjectProvider.Project.SelectedReportPosition as ProductReportPosition);
		if ((selected != null))
		{
			Node node = this.FindNodeById(this.productTree.Nodes, selected.ProductId);
			// The selection is cleared even when no node matches, so a stale position is not
			// picked up again on the next refresh.
			ProjectProvider.Project.SelectedReportPosition = null;
			if ((node != null))
			{
				this.productTree.SelectedNode = node;
				this.EditSelectedItem(null, null);
			}
		}
	}
	
	/// <summary>
	/// Shifts the enum down by one to get a drop-down index: value 1 gives 0 and value 2 gives 1.
	/// Value 0 would give -1, which means no selection.
	/// </summary>
	private int ConvertEmailSendTiming(CartOrderEmailSendTiming timing)
	{
		return (((int)timing) - 1);
	}
	
	/// <summary>
	/// Reloads the cart and all the lists each time the pane is activated. The progress overlay
	/// covers the reload while it runs.
	/// </summary>
	public override void Activate()
	{
		if ((this.progressOverlay == null))
		{
			// Created only when no overlay exists, and handed a 1000 ms delay through
			// ShowAfterDelay.
			this.progressOverlay = new ProgressDialog(MainForm.GetCurrentInstance());
			this.progressOverlay.SetMessage(ControlLocalizer.Translate(StringResolver.GetString(1998628554), StringResolver.GetString(1998697067), false));
			this.progressOverlay.ShowAfterDelay(1000, MainForm.GetCurrentInstance());
		}
		base.Activate();
		// Starts a new transaction and working copy, replacing whatever cartTransaction and
		// shoppingCart held before.
		this.cartTransaction = TransactionFactory.Create<InfoAdvShoppingCart>();
		this.shoppingCart = this.cartTransaction.Start(this.GetBusinessManager().CurrentProject.AdvShoppingCart);
		this.RefreshTree();
		this.LoadShipmentsAndPayments();
		// Enables the parent form again before the editors are reloaded.
		this.ParentForm.Enabled = true;
		RichTextDocument agreementDocument = new RichTextDocument(this.shoppingCart.AgreementRichtText.RawHTML, this.shoppingCart.AgreementRichtText.RawCSS, this.shoppingCart.AgreementRichtText.Links, this.shoppingCart.AgreementRichtText.Images, this.shoppingCart.AgreementRichtText.Headings, null);
		this.agreementRichTextEditor.Editor.LoadDocument(agreementDocument, false);
		this.ApplyEmailTextToEditors(false);
		if ((this.progressOverlay != null))
		{
			this.progressOverlay.CloseDialog();
			this.progressOverlay = null;
		}
	}
	
	/// <summary>
	/// For Controller navigation this calls base.ApplyChanges directly. That skips this class's
	/// override, so no lists are cleared and no rollback happens here. The override in turn skips
	/// the base call for Controller, so the base step does not run twice.
	/// </summary>
	public override bool ValidateRequest(PaneManager.PaneNavigation navigation)
	{
		if (base.ValidateRequest(navigation))
		{
			if ((navigation == PaneManager.PaneNavigation.Controller))
			{
				base.ApplyChanges(navigation);
			}
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// The working copy is written into the project's cart only when the base pane also agrees to
	/// close; the rollback in ApplyChanges then has nothing left to undo.
	/// </summary>
	public override bool CanClose()
	{
		if (!base.CanClose())
		{
			return false;
		}
		// The lists are copied back first, so the commit includes every shipment and payment edit
		// and their list order.
		this.SaveShipmentsAndPayments();
		// The price format is read from its selector here, right before Commit, so it becomes part
		// of the commit.
		this.shoppingCart.PricesFormat = this.priceFormatSelector.PriceFormat;
		this.cartTransaction.Commit();
		return true;
	}
	
	public override void Deactivate()
	{
		try
		{
			base.Deactivate();
			// Starts a transaction only if none exists yet, so shoppingCart holds a working copy
			// for any later call.
			if ((this.cartTransaction == null))
			{
				this.cartTransaction = TransactionFactory.Create<InfoAdvShoppingCart>();
				this.shoppingCart = this.cartTransaction.Start(this.GetBusinessManager().CurrentProject.AdvShoppingCart);
			}
		}
		finally
		{
			this.isRefreshing = false;
		}
	}
	
	/// <summary>
	/// Clears the UI, rolls back the uncommitted edits, closes the overlay and re-enables the main
	/// form.
	/// </summary>
	public override void ApplyChanges(PaneManager.PaneNavigation navigation)
	{
		try
		{
			// The controls are emptied before the rollback, so no list item or node still refers
			// to the working copy's objects afterwards.
			this.productTree.Nodes.Clear();
			this.shipmentList.Items.Clear();
			this.paymentList.Items.Clear();
			this.categoryList.Items.Clear();
			if ((this.cartTransaction != null))
			{
				this.cartTransaction.Rollback();
			}
			// For Controller navigation, ValidateRequest has already run the base step.
			if ((navigation != PaneManager.PaneNavigation.Controller))
			{
				base.ApplyChanges(navigation);
			}
			MainForm.GetCurrentInstance().Enabled = true;
			if ((this.progressOverlay != null))
			{
				this.progressOverlay.CloseDialog();
				this.progressOverlay = null;
			}
			// Forces a collection once the cleared controls and the rolled-back copy have been
			// released.
			GC.Collect();
		}
		finally
		{
			this.isRefreshing = false;
		}
	}
	
	/// <summary>
	/// Rebuilds both lists from the working copy. Each item's Tag holds the data object itself, and
	/// SaveShipmentsAndPayments reads those Tags back.
	/// </summary>
	private void LoadShipmentsAndPayments()
	{
		this.shipmentList.Items.Clear();
		for (int shipmentIndex = 0; (shipmentIndex < this.shoppingCart.ShipmentList.Count); shipmentIndex = (shipmentIndex + 1))
		{
			ListViewItem shipmentItem = this.shipmentList.Items.Add(this.shoppingCart.ShipmentList[shipmentIndex].Name, 0);
			shipmentItem.SubItems.Add(this.shoppingCart.ShipmentList[shipmentIndex].Description);
			// The listed price is GetPrice with two zero arguments, so it shows the shipment's
			// price for a zero-valued order.
			shipmentItem.SubItems.Add(this.shoppingCart.ShipmentList[shipmentIndex].GetPrice(decimal.Zero, decimal.Zero).ToString(StringResolver.GetString(1998696963)));
			shipmentItem.Tag = this.shoppingCart.ShipmentList[shipmentIndex];
		}
		// The button states are refreshed right after the list is rebuilt, while nothing is
		// selected.
		this.UpdateShipmentButtons(null, EventArgs.Empty);
		this.paymentList.Items.Clear();
		for (int paymentIndex = 0; (paymentIndex < this.shoppingCart.PaymentList.Count); paymentIndex = (paymentIndex + 1))
		{
			// The row's icon depends on the payment's type, through GetPaymentImageIndex.
			ListViewItem paymentItem = this.paymentList.Items.Add(this.shoppingCart.PaymentList[paymentIndex].Name, this.GetPaymentImageIndex(this.shoppingCart.PaymentList[paymentIndex]));
			paymentItem.SubItems.Add(this.shoppingCart.PaymentList[paymentIndex].Description);
			// A fixed amount shows the price as it is; a percentual price shows the formatted
			// number with a suffix. Any other price type gets no third column.
			if ((this.shoppingCart.PaymentList[paymentIndex].PriceType == PaymentPriceType.FixedAmount))
			{
				paymentItem.SubItems.Add(this.shoppingCart.PaymentList[paymentIndex].Price.ToString(StringResolver.GetString(1998696963)));
			}
			else if ((this.shoppingCart.PaymentList[paymentIndex].PriceType == PaymentPriceType.Percentual))
			{
				paymentItem.SubItems.Add((this.shoppingCart.PaymentList[paymentIndex].PercentualPrice.ToString(StringResolver.GetString(1998696963)) + StringResolver.GetString(1998642735)));
			}
			paymentItem.Tag = this.shoppingCart.PaymentList[paymentIndex];
		}
		this.UpdatePaymentButtons(null, EventArgs.Empty);
	}
	
	/// <summary>
	/// The shipments and payments as the lists show them (added, edited, copied and removed
	/// through their dialogs), in the list order, back into the cart being edited.
	/// </summary>
	private void SaveShipmentsAndPayments()
	{
		this.shoppingCart.ShipmentList = this.shipmentList.Items.Cast<ListViewItem>().Select(item => (ShipmentData)item.Tag).ToList();
		this.shoppingCart.PaymentList = this.paymentList.Items.Cast<ListViewItem>().Select(item => (AbstractPayment)item.Tag).ToList();
	}
	
	/// <summary>
	/// Shortcuts only act while the product tree has focus; otherwise the method returns before the
	/// base handler runs.
	/// </summary>
	public override void HandleKeyDown(KeyEventArgs e)
	{
		if ((!this.productTree.Focused))
		{
			return;
		}
		// Delete is ignored while a node label is being edited, so the key keeps deleting text
		// inside the editor.
		if (((e.KeyCode == Keys.Delete) 
					&& (this.deleteButton.Enabled && ((this.productTree.SelectedNode != null) 
					&& (!this.productTree.SelectedNode.IsEditing)))))
		{
			this.OnDeleteClick(this, EventArgs.Empty);
		}
		// The check is for exact equality with Control, so Ctrl+Shift or Ctrl+Alt combinations
		// match none of these cases.
		if ((Control.ModifierKeys == Keys.Control))
		{
			// Each shortcut fires only when the button named in its check is enabled; that
			// button's state gates the handler.
			switch (e.KeyCode) 
			{
				case Keys.X:
					if (this.copyToolButton.Enabled)
					{
						this.OnCutClick(this, EventArgs.Empty);
					}
					
					break;
				case Keys.C:
					if (this.copyMenuButton.Enabled)
					{
						this.OnCopyClick(this, EventArgs.Empty);
					}
					
					break;
				case Keys.V:
					if (this.deleteButton2.Enabled)
					{
						this.OnPasteClick(this, EventArgs.Empty);
					}
					
					break;
				case Keys.P:
					if (this.duplicateButton.Enabled)
					{
						this.OnEditProductClick(this, EventArgs.Empty);
					}
					
					break;
				case Keys.L:
					if (this.addButton.Enabled)
					{
						this.OnAddCategoryClick(this, EventArgs.Empty);
					}
					
					break;
			}
		}
		// The base handler still runs after a shortcut has been handled.
		base.HandleKeyDown(e);
	}
	
	/// <summary>
	/// Moves width between the given column and the description column, so their total stays the
	/// same. For example, with description 40 and the column 10, showing the column gives
	/// description 30 and hiding it again gives 40. Nothing changes if the visibility is already as
	/// asked, so repeated calls cannot drift the widths.
	/// </summary>
	private void SetColumnVisible(ColumnHeader column, bool visible)
	{
		if ((column.Visible != visible))
		{
			column.Visible = visible;
			if (visible)
			{
				this.descriptionColumn.Width.Relative = (this.descriptionColumn.Width.Relative - column.Width.Relative);
			}
			else
			{
				this.descriptionColumn.Width.Relative = (this.descriptionColumn.Width.Relative + column.Width.Relative);
			}
		}
	}
	
	/// <summary>
	/// Comparison delegates suited to List.Sort: one orders by Name, the other by Position.
	/// </summary>
	private int CompareByName(ElementData first, ElementData second)
	{
		return first.Name.CompareTo(second.Name);
	}
	
	private int CompareByPosition(ElementData first, ElementData second)
	{
		return first.Position.CompareTo(second.Position);
	}
	
	/// <summary>
	/// Re-expands the category nodes whose stored data says Expanded. Nodes are never collapsed
	/// here.
	/// </summary>
	private void ExpandStoredCategories()
	{
		foreach (Node nod in this.productTree.Nodes)
		{
			this.ExpandCategoryNode(nod);
		}
	}
	
	/// <summary>
	/// The recursion goes down only through category nodes; the children of a non-category node are
	/// not visited.
	/// </summary>
	private void ExpandCategoryNode(Node node)
	{
		if ((node.Tag is ProductCategoryData))
		{
			if (((ProductCategoryData)(node.Tag)).Expanded)
			{
				node.Expand();
			}
			foreach (Node nod in node.Nodes)
			{
				this.ExpandCategoryNode(nod);
			}
		}
	}
	
	/// <summary>
	/// A value already present is not added twice, and removing an absent value does nothing. For
	/// example, switching on "A" and then "A" again leaves one entry; switching "A" off then hides
	/// the column, because its list is empty.
	/// </summary>
	private void SetColumnFilter(ColumnHeader column, string value, bool enabled)
	{
		if (!this.columnFilters.ContainsKey(column))
		{
			this.columnFilters.Add(column, new List<string>());
		}
		if ((enabled && !this.columnFilters[column].Contains(value)))
		{
			this.columnFilters[column].Add(value);
		}
		else if ((!enabled && this.columnFilters[column].Contains(value)))
		{
			this.columnFilters[column].Remove(value);
		}
		this.SetColumnVisible(column, (this.columnFilters[column].Count > 0));
	}
	
	/// <summary>
	/// A hidden product gives 3 whatever its New flag, a visible new product gives 2, and any other
	/// product gives 1. Index 0 of statusImages is never returned here.
	/// </summary>
	private int GetProductStatusIndex(ProductData product)
	{
		if (!product.Hidden)
		{
			if (!product.New)
			{
				return 1;
			}
			return 2;
		}
		return 3;
	}
}
#pragma warning restore 612, 618, 1591, 1571, 1572
