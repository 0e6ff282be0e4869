/*
 * Edits one shopping-cart payment method in a tabbed dialog. SetPayment supplies the
 * AbstractPayment, and it must be called before the form loads, because OnFormLoad reads
 * editedPayment without a null check. OnFormLoad copies that payment into the controls, and
 * OnProviderChanged shows only the credential fields, landing pages and checkboxes that the chosen
 * PaymentType uses. OnOkClick validates the fields and builds a new payment object of the matching
 * type, which GetPayment then returns. PaypalCP setup runs in an embedded browser whose page calls
 * back through PaymentJsBridge; Stripe accounts are created from a separate browser dialog through
 * PaymentDialogBridge and StripeHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers.Stripe;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.BL.Project.Settings.ShoppingCart.Payments;
using NorroTor.Browser;

/// <summary>
/// Modal dialog. The caller calls SetPayment, shows the form, and on an OK result reads the rebuilt
/// payment with GetPayment.
/// </summary>
public sealed class PaymentSettingsForm : Form
{
	/// <summary>
	/// The payment returned by GetPayment. It is the object passed to SetPayment until OnOkClick
	/// succeeds, then the newly built one; its ID is copied onto the rebuilt object.
	/// </summary>
	private AbstractPayment payment;

	/// <summary>
	/// Working payment that the form fills from and saves into. It starts as the same reference as
	/// payment, becomes a fresh PaypalCPPayment when a PaypalExpress payment is loaded, and is
	/// replaced by a new object in OnOkClick.
	/// </summary>
	private AbstractPayment editedPayment;

	/// <summary>
	/// Copied from the cart in the constructor and used only to build CartOptionsDialog.
	/// </summary>
	private InfoAdvShoppingCart.CartDataSendMode cartDataSendMode;

	/// <summary>
	/// True when paypalStatus equals either of two status strings. When saving, it gates
	/// credit-card direct payment and FastLane, and it presets the options dialog.
	/// </summary>
	private bool isFullyApproved;
	/// <summary>
	/// These four flags record which optional features the PaypalCP account offers. Each is true
	/// only when its marker string is in paypalExtras.
	/// </summary>
	private bool applePayAvailable;
	private bool googlePayAvailable;
	private bool vaultingAvailable;
	private bool fastlaneAvailable;

	/// <summary>
	/// Created lazily by EnsurePaypalBrowser and stays null until then, which OnOkClick checks
	/// before marking it as an error control.
	/// </summary>
	private BrowserControl paypalBrowser;

	/// <summary>
	/// Makes sure the browser event handlers and initialization run only once, even if
	/// EnsurePaypalBrowser is called again on provider changes.
	/// </summary>
	private bool browserInitialized;

	/// <summary>
	/// User choices from the PaypalCP options dialog. When saving, most of these are ANDed with the
	/// matching availability flag.
	/// </summary>
	private bool enableApplePay;

	private bool enableGooglePay;

	private bool enableVaulting;

	private bool enableFastLane;

	/// <summary>
	/// Saved as chosen, with no availability or approval gate.
	/// </summary>
	private bool enablePayLater;

	/// <summary>
	/// Loaded from the saved payment. When the account is not fully approved, the options dialog is
	/// preset with this option on.
	/// </summary>
	private bool enableCreditCards;

	/// <summary>
	/// The Stripe connection counts as set up only when both stripeAccountId and stripeAccountKey
	/// are non-empty; each check in this form tests the pair.
	/// </summary>
	private string stripeAccountId;

	private string stripeAccountKey;

	/// <summary>
	/// Provider type currently selected. OnFormLoad sets it from the payment and OnProviderChanged
	/// sets it from the drop-down; OnOkClick branches on it.
	/// </summary>
	public PaymentType SelectedPaymentType;
	private IContainer components;
	private TabControl tabControl;
	private TabPage generalTab;
	private TabPage paymentTab;
	private ErrorProvider errorProvider;
	private TabPage emailTab;
	private UnderlineLabel emailInfoLabel;
	private DynamicFieldControl nameField;
	private DynamicFieldControl descriptionField;
	private UnderlineLabel generalInfoLabel;
	private DynamicFieldControl imageField;
	private DynamicFieldControl emailMessageField;
	private DynamicFieldControl providerField;
	private UnderlineLabel paymentInfoLabel;
	private DynamicFieldControl priceField;
	private DynamicFieldControl primaryKeyField;
	private DynamicFieldControl confirmationPageField;
	private DynamicFieldControl errorPageField;
	private UnderlineLabel customCodeLabel;
	private BrowserPanel customCodePanel;
	private DynamicFieldControl tertiaryKeyField;
	private DynamicFieldControl secondaryKeyField;
	private ActionLabel sandboxCheck;
	private TabPage priceTab;
	private UnderlineLabel priceInfoLabel;
	private DynamicFieldControl percentPriceField;
	private RadioLabel percentPriceRadio;
	private RadioLabel flatPriceRadio;
	private UnderlineLabel providerLinkLabel;
	private ImageList providerImages;
	private RoundedButton okButton;
	private RoundedButton cancelButton;
	private Panel credentialsPanel;
	private UnderlineLabel providerLogoLabel;
	private FlowLayoutPanel keyFieldsPanel;
	private UnderlineLabel landingPagesLabel;
	private Panel paypalPanel;
	private Panel paypalBrowserHost;
	private DynamicFieldControl taxGroupField;
	private TableLayoutPanel paymentLayout;
	private DynamicFieldControl paymentModeField;
	private Panel paymentDetailsPanel;
	private Label postponedIcon;
	private UnderlineLabel postponedInfoLabel;
	private TableLayoutPanel providerLayout;
	private ImageList paymentModeImages;
	private ActionLabel countriesCheck;
	private DynamicFieldControl countriesField;
	private UnderlineLabel paypalOptionsLabel;
	private FlowLayoutPanel paypalOptionsPanel;
	private RoundedButton paypalOptionsButton;
	private ActionLabel autoShipmentCheck;
	private Panel stripePanel;
	private UnderlineLabel stripeAccountLabel;
	private RoundedButton stripeConnectButton;
	private DevComponents.DotNetBar.LabelX stripeInfoLabel;
	/// <summary>
	/// Stays true until the last step of OnFormLoad. While it is set, OnPriceValueChanged does not
	/// flip the price radios, and OnProviderChanged does not create the PaypalCP browser.
	/// </summary>
	private bool loading = true;
	/// <summary>
	/// Parallel to taxGroupField.DropDownItems: the item at index i selects the group ID at index
	/// i. It stays empty when no cart is given.
	/// </summary>
	private List<string> taxGroupIds = new List<string>();

	/// <summary>
	/// Full country list. OnFormLoad filters it down to the payment's available countries.
	/// </summary>
	private List<LocalizedCountry> countries = LocalizationArrayHelper.GetCountries(null);

	/// <summary>
	/// These PaypalCP values start empty so the status comparisons and emptiness checks have a
	/// string before any setup result arrives.
	/// </summary>
	private string paypalMerchantId = string.Empty;
	private string paypalClientId = string.Empty;
	private string paypalClientSecret = string.Empty;
	private string paypalStatus = string.Empty;

	/// <summary>
	/// Feature markers reported for the PaypalCP account. They are copied into the saved
	/// PaypalCPPayment.Extras.
	/// </summary>
	private List<string> paypalExtras = new List<string>();

	/// <summary>
	/// The order matters: controls must exist before localization and before UpdateStripeInfo.
	/// Because the Stripe fields are still null, UpdateStripeInfo shows the unconnected text at
	/// this point.
	/// </summary>
	public PaymentSettingsForm(InfoAdvShoppingCart cart)
	{
		this.InitializeComponent();
		this.customCodePanel.TryNavigate(EditorMode.Html);
		ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999312889));
		this.UpdateStripeInfo();
		this.errorProvider.Icon = ImageResources.GetIcon054();
		// The tax group list needs at least one group: group 0 is always read. For example, three
		// groups give the items [default label, format(1), format(2)] with IDs [g0, g1, g2].
		if (cart != null)
		{
			this.cartDataSendMode = cart.SendMode;
			// Tax groups can only be chosen when the cart's VAT style is non-zero.
			this.taxGroupField.Enabled = cart.VATStyle != 0;
			this.taxGroupField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998632453)));
			this.taxGroupIds.Add(cart.TaxConfigurationGroups[0].ID);
			for (int i = 1; i < cart.TaxConfigurationGroups.Count; i++)
			{
				this.taxGroupField.DropDownItems.Add(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998697363), StringResolver.GetString(1998697387), false), i));
				this.taxGroupIds.Add(cart.TaxConfigurationGroups[i].ID);
			}
		}
	}

	/// <summary>
	/// After Cancel or a failed validation, this returns the object given to SetPayment unchanged.
	/// </summary>
	public AbstractPayment GetPayment()
	{
		return this.payment;
	}

	/// <summary>
	/// Both references point to the same object until OnFormLoad or OnOkClick replaces
	/// editedPayment.
	/// </summary>
	public void SetPayment(AbstractPayment payment)
	{
		this.payment = payment;
		this.editedPayment = payment;
		this.imageField.PictureKey = StringResolver.GetString(1999312790);
	}

	/// <summary>
	/// Renders the PaypalCP status page into the embedded browser on its thread, then switches the
	/// payment mode to direct. It relies on paypalBrowser already existing; its callers are reached
	/// through the bridge registered on that browser.
	/// </summary>
	private void ShowPaypalStatus()
	{
		ImageHelpers.InvokeAsync(this.paypalBrowser, delegate
		{
			string body = string.Empty;
			string header = string.Empty;
			// The approved branch accepts one of two statuses. Only the first of these is also
			// among the pair that sets isFullyApproved, so this header can appear while
			// isFullyApproved is false.
			if (this.paypalStatus.Equals(StringResolver.GetString(1999312819)) || this.paypalStatus.Equals(StringResolver.GetString(1999308595)))
			{
				body = ControlLocalizer.Translate(StringResolver.GetString(1999308746)) + StringResolver.GetString(1998640923) + this.paypalMerchantId;
				// For the second approved status, a paragraph with a link is appended to the
				// merchant-id line.
				if (this.paypalStatus.Equals(StringResolver.GetString(1999308595)))
				{
					string link = StringResolver.GetString(1999308799) + ControlLocalizer.Translate(StringResolver.GetString(1999308361)) + StringResolver.GetString(1998601973);
					body = body + StringResolver.GetString(1998596007) + string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999308307)), link);
				}
				header = StringResolver.GetString(1999308496);
			}
			else
			{
				string link = string.Empty;
				// Non-approved statuses choose one of three message texts; the last branch covers
				// any status not matched, including an empty one.
				if (this.paypalStatus.Equals(StringResolver.GetString(1999307365)))
				{
					link = StringResolver.GetString(1999307271) + ControlLocalizer.Translate(StringResolver.GetString(1999307473)) + StringResolver.GetString(1998601973);
					body = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999307409)), link);
				}
				else if (this.paypalStatus.Equals(StringResolver.GetString(1999307084)) || this.paypalStatus.Equals(StringResolver.GetString(1999307105)))
				{
					link = StringResolver.GetString(1999307126) + ControlLocalizer.Translate(StringResolver.GetString(1999307200)) + StringResolver.GetString(1998601973);
					body = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999307260)), link);
				}
				else
				{
					link = StringResolver.GetString(1999307126) + ControlLocalizer.Translate(StringResolver.GetString(1999307200)) + StringResolver.GetString(1998601973);
					body = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999307191)), link);
				}
				header = StringResolver.GetString(1999306859);
			}
			// The header and body are placed between fixed page-template fragments.
			this.paypalBrowser.LoadHTML(StringResolver.GetString(1999322592) + header + StringResolver.GetString(1999321861) + body + StringResolver.GetString(1999321904));
		});
		// Any status report from the browser switches the mode drop-down to direct payment (index
		// 1).
		ImageHelpers.InvokeAsync(this.paymentModeField, new Action(this.SelectDirectPayment));
	}

	/// <summary>
	/// Called through PaymentJsBridge.Completed once onboarding finishes. It stores the
	/// credentials, recomputes approval, enables the options controls on their UI threads and
	/// redraws the status. Extras arrive separately through SetPaypalExtras.
	/// </summary>
	public void ApplyPaypalSetup(string merchantId, string clientId, string clientSecret, string status)
	{
		this.paypalMerchantId = merchantId;
		this.paypalClientId = clientId;
		this.paypalClientSecret = clientSecret;
		this.paypalStatus = status;
		this.isFullyApproved = (this.paypalStatus.Equals(StringResolver.GetString(1999312819)) || this.paypalStatus.Equals(StringResolver.GetString(1999312450)));
		ImageHelpers.InvokeAsync(this.paypalOptionsLabel, new Action(this.EnableOptionsLabelOnSetup));
		ImageHelpers.InvokeAsync(this.paypalOptionsButton, new Action(this.EnableOptionsButton));
		this.ShowPaypalStatus();
	}

	/// <summary>
	/// Called through PaymentJsBridge.Status. It updates only the status and approval; the stored
	/// credentials are kept.
	/// </summary>
	public void ApplyPaypalStatus(string status)
	{
		this.paypalStatus = status;
		this.isFullyApproved = (this.paypalStatus.Equals(StringResolver.GetString(1999312819)) || this.paypalStatus.Equals(StringResolver.GetString(1999312450)));
		ImageHelpers.InvokeAsync(this.paypalOptionsLabel, new Action(this.EnableOptionsLabelOnStatus));
		ImageHelpers.InvokeAsync(this.paypalOptionsButton, delegate
		{
			this.paypalOptionsButton.Enabled = true;
		});
		this.ShowPaypalStatus();
	}

	/// <summary>
	/// Replaces the extras list and recomputes all four availability flags from it. A null array
	/// makes ToList throw ArgumentNullException.
	/// </summary>
	public void SetPaypalExtras(string[] extras)
	{
		this.paypalExtras = extras.ToList<string>();
		this.applePayAvailable = this.paypalExtras.Contains(StringResolver.GetString(1999312460));
		this.googlePayAvailable = this.paypalExtras.Contains(StringResolver.GetString(1999312479));
		this.vaultingAvailable = this.paypalExtras.Contains(StringResolver.GetString(1999312495));
		this.fastlaneAvailable = this.paypalExtras.Contains(StringResolver.GetString(1998646899));
	}

	/// <summary>
	/// Runs before the browser initializes, so the page script can reach PaymentJsBridge under the
	/// registered name from its first load.
	/// </summary>
	private void OnBrowserBeforeInitialize(object sender, EventArgs e)
	{
		this.paypalBrowser.RegisterJsObject(StringResolver.GetString(1998622371), new PaymentJsBridge(this), false);
	}

	/// <summary>
	/// Both parts are guarded, so repeated calls from LoadPaypalState and OnProviderChanged create
	/// the control once and attach its handlers once.
	/// </summary>
	private void EnsurePaypalBrowser()
	{
		if (this.paypalBrowser == null)
		{
			// The browser fills paypalBrowserHost, which sits inside paypalPanel;
			// OnProviderChanged toggles that panel's visibility.
			this.paypalBrowser = new BrowserControl(StringResolver.GetString(1999311737), string.Empty, null);
			this.paypalBrowser.Name = StringResolver.GetString(1998620053);
			this.paypalBrowserHost.Controls.Add(this.paypalBrowser);
			this.paypalBrowser.Dock = DockStyle.Fill;
			this.paypalBrowser.ShowSpinner = false;
		}
		if (!this.browserInitialized)
		{
			this.browserInitialized = true;
			// BeforeInitialize must be subscribed before InitializeWithSpinner runs below, or the
			// JS bridge would not be registered in time.
			this.paypalBrowser.BeforeInitialize += this.OnBrowserBeforeInitialize;
			// Once the browser is ready: if any of the three credentials is empty, it shows an
			// inline onboarding page that contains the web UI URL; otherwise it navigates to the
			// status page with the merchant ID appended.
			this.paypalBrowser.BrowserReady += delegate (object sender, EventArgs e)
			{
				string url = BLManager.GetInstance().DebugConfiguration.GetWebUIUrl() + StringResolver.GetString(1999312510);
				if (string.IsNullOrEmpty(this.paypalMerchantId) || string.IsNullOrEmpty(this.paypalClientId) || string.IsNullOrEmpty(this.paypalClientSecret))
				{
					this.paypalBrowser.LoadHTML(StringResolver.GetString(1999312411) + ControlLocalizer.Translate(StringResolver.GetString(1999312286)) + StringResolver.GetString(1999311948) + ControlLocalizer.Translate(StringResolver.GetString(1999311898)) + StringResolver.GetString(1999312075) + url + StringResolver.GetString(1999312002) + ControlLocalizer.Translate(StringResolver.GetString(1999312009)) + StringResolver.GetString(1999312060));
					return;
				}
				this.paypalBrowser.Navigate(url + StringResolver.GetString(1999311710) + this.paypalMerchantId, true);
			};
			// Load failures are reported to the user in a message box that includes the browser's
			// error text.
			this.paypalBrowser.LoadError += delegate (object sender, WebBrowserLoadErrorEventArgs args)
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999193409)) + Environment.NewLine + Environment.NewLine + StringResolver.GetString(1998649586) + args.ErrorText + StringResolver.GetString(1998640563), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			};
			BrowserControlExtensions.InitializeWithSpinner(this.paypalBrowser, StringResolver.GetString(1998659321), false, true, null);
			// The context menu is enabled only in debug mode, and only when browser debugging is
			// not hidden.
			this.paypalBrowser.CtxMenu.Disable = (!BLManager.GetInstance().DebugConfiguration.DebugMode || BLManager.GetInstance().DebugConfiguration.HideBrowserDebug);
		}
	}

	/// <summary>
	/// Seeds the PaypalCP fields from a PaypalCPPayment, or disables the options controls for any
	/// other payment type. It ends with EnsurePaypalBrowser in either case, so the browser exists
	/// after load whatever the provider.
	/// </summary>
	private void LoadPaypalState(AbstractPayment source)
	{
		PaypalCPPayment paypalCPPayment = source as PaypalCPPayment;
		if (paypalCPPayment != null)
		{
			this.paypalMerchantId = paypalCPPayment.MerchantIdInPaypal;
			this.paypalClientId = paypalCPPayment.ClientId;
			this.paypalClientSecret = paypalCPPayment.ClientSecret;
			this.paypalStatus = paypalCPPayment.Status;
			// A new list is built and filled item by item, so the form's list is separate from the
			// payment's Extras collection.
			this.paypalExtras = new List<string>();
			foreach (string item in paypalCPPayment.Extras)
			{
				this.paypalExtras.Add(item);
			}
			this.isFullyApproved = (this.paypalStatus.Equals(StringResolver.GetString(1999312819)) || this.paypalStatus.Equals(StringResolver.GetString(1999312450)));
			this.applePayAvailable = this.paypalExtras.Contains(StringResolver.GetString(1999312460));
			this.googlePayAvailable = this.paypalExtras.Contains(StringResolver.GetString(1999312479));
			this.vaultingAvailable = this.paypalExtras.Contains(StringResolver.GetString(1999312495));
			this.fastlaneAvailable = this.paypalExtras.Contains(StringResolver.GetString(1998646899));
			// The options label and button are enabled once any status is known; ApplyPaypalSetup
			// and ApplyPaypalStatus enable them later.
			this.paypalOptionsLabel.Enabled = !string.IsNullOrEmpty(this.paypalStatus);
			this.paypalOptionsButton.Enabled = !string.IsNullOrEmpty(this.paypalStatus);
		}
		else
		{
			this.paypalOptionsLabel.Enabled = false;
			this.paypalOptionsButton.Enabled = false;
		}
		this.EnsurePaypalBrowser();
	}

	/// <summary>
	/// Switches the Stripe panel between its unconnected and connected texts. The account label
	/// shows the account ID only when both ID and key are set. It is called from the constructor,
	/// from OnFormLoad for Stripe payments, and after an account is created.
	/// </summary>
	private void UpdateStripeInfo()
	{
		if (string.IsNullOrEmpty(this.stripeAccountId) || string.IsNullOrEmpty(this.stripeAccountKey))
		{
			this.stripeAccountLabel.Text = string.Empty;
			this.stripeInfoLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1999311862)) + StringResolver.GetString(1999311782) + ControlLocalizer.Translate(StringResolver.GetString(1999311791)) + StringResolver.GetString(1998637093);
			this.stripeConnectButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1999311454));
		}
		else
		{
			this.stripeAccountLabel.Text = StringResolver.GetString(1999311475) + this.stripeAccountId;
			this.stripeInfoLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1999311486)) + StringResolver.GetString(1999311782) + ControlLocalizer.Translate(StringResolver.GetString(1999311791)) + StringResolver.GetString(1998637093);
			this.stripeConnectButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998634517));
		}
		// Makes the markup link in the info label clickable; clicks go to OnStripeInfoLinkClick.
		ImageHelpers.SetLabelLinks(this.stripeInfoLabel, new string[] { StringResolver.GetString(1999311407) });
	}

	/// <summary>
	/// Opens a 1024x720 browser dialog for Stripe onboarding. The button is disabled while the
	/// modal dialog is open and re-enabled afterwards, including when an exception is swallowed by
	/// the empty catch.
	/// </summary>
	private void OnStripeConnectClick(object sender, EventArgs e)
	{
		this.stripeConnectButton.Enabled = false;
		try
		{
			// The dialog's factory builds a PaymentDialogBridge whose initializer returns the
			// account ID to the page. An existing account is reused; a new one is created only
			// when ID or key is missing.
			BrowserForm2 browserForm = new BrowserForm2(BLManager.GetInstance().DebugConfiguration.GetWebUIUrl() + StringResolver.GetString(1999311578), StringResolver.GetString(1999311600), new Size(1024, 720), (BrowserForm2 dialog, BrowserControl browser) => new PaymentDialogBridge(dialog, delegate
			{
				try
				{
					if (string.IsNullOrEmpty(this.stripeAccountId) || string.IsNullOrEmpty(this.stripeAccountKey))
					{
						Account account = StripeHelper.NewAccount();
						this.stripeAccountId = account.Id;
						this.stripeAccountKey = account.Key;
						// The labels are updated through InvokeSafely, because the initializer can
						// run from the browser's callback.
						ImageHelpers.InvokeSafely(this, delegate
						{
							this.UpdateStripeInfo();
						});
					}
					return this.stripeAccountId;
				}
				catch (Exception ex)
				{
					// On failure the exception is reported and the page receives null instead of
					// an account ID.
					ImageHelpers.HandleException(ex, this);
				}
				return null;
			}));
			browserForm.ShowDialog(this);
		}
		catch
		{
		}
		this.stripeConnectButton.Enabled = true;
	}

	/// <summary>
	/// Forwards markup link clicks from the Stripe info label to the shared handler.
	/// </summary>
	private void OnStripeInfoLinkClick(object sender, DevComponents.DotNetBar.MarkupLinkClickEventArgs e)
	{
		ImageHelpers.OnLabelLinkClicked(sender, e);
	}

	/// <summary>
	/// Fills every control from editedPayment. It must end by clearing loading. Drop-down items are
	/// added here, so their indices must match the index-to-type switches here and in
	/// OnProviderChanged.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
		this.Text = ControlLocalizer.Translate(StringResolver.GetString(1999311496));
		this.emailInfoLabel.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999311538)), ControlLocalizer.Translate(StringResolver.GetString(1999311496)));
		// The mode drop-down has two items. OnOkClick treats index 0 as postponed payment and
		// index 1 as direct payment.
		this.paymentModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999311195)));
		this.paymentModeField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999311228)));
		this.postponedIcon.BringToFront();
		// The 14 provider items give indices 0 to 13. The last one, 13, is Custom, which the
		// paymentModeField listener compares against DropDownItems.Count - 1.
		this.providerField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999311139)));
		this.providerField.DropDownItems.Add(StringResolver.GetString(1999311315));
		this.providerField.DropDownItems.Add(StringResolver.GetString(1999311324));
		this.providerField.DropDownItems.Add(StringResolver.GetString(1999311353));
		this.providerField.DropDownItems.Add(StringResolver.GetString(1999311251));
		this.providerField.DropDownItems.Add(StringResolver.GetString(1999311260));
		this.providerField.DropDownItems.Add(StringResolver.GetString(1999311279));
		this.providerField.DropDownItems.Add(StringResolver.GetString(1999311289));
		this.providerField.DropDownItems.Add(StringResolver.GetString(1999310916));
		this.providerField.DropDownItems.Add(StringResolver.GetString(1999310932));
		this.providerField.DropDownItems.Add(StringResolver.GetString(1999310950));
		this.providerField.DropDownItems.Add(StringResolver.GetString(1999310960));
		this.providerField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999310850)) + StringResolver.GetString(1998640923) + ControlLocalizer.Translate(StringResolver.GetString(1998686500)));
		this.providerField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999310890)));
		// Name, description and image are read before the PaypalExpress swap below, so they come
		// from the original object.
		this.nameField.RawText = this.editedPayment.Name;
		this.descriptionField.RawText = this.editedPayment.Description;
		this.imageField.SelectedSource = ProjectProvider.Project.Sources.GetSourceByRef(this.editedPayment.Image.SourceId);
		this.SelectedPaymentType = this.editedPayment.GetPaymentType();
		// Maps the type to its drop-down index. The mapping is not in item order; for example,
		// Stancer is 2 and AutoPay is 11.
		switch (this.SelectedPaymentType)
		{
			case PaymentType.PaypalCP:
				this.providerField.DropDownIndex = 0;
				break;
			case PaymentType.Stripe:
				this.providerField.DropDownIndex = 1;
				break;
			case PaymentType.GestPay:
				this.providerField.DropDownIndex = 3;
				break;
			case PaymentType.PaysaferOnShop:
				this.providerField.DropDownIndex = 4;
				break;
			case PaymentType.HyperPay:
				this.providerField.DropDownIndex = 5;
				break;
			case PaymentType.PayTabs:
				this.providerField.DropDownIndex = 6;
				break;
			case PaymentType.PayU:
				this.providerField.DropDownIndex = 7;
				break;
			case PaymentType.Robokassa:
				this.providerField.DropDownIndex = 8;
				break;
			case PaymentType.SycaPay:
				this.providerField.DropDownIndex = 9;
				break;
			case PaymentType.Axaipay:
				this.providerField.DropDownIndex = 10;
				break;
			case PaymentType.Stancer:
				this.providerField.DropDownIndex = 2;
				break;
			// A PaypalExpress payment is replaced by a new PaypalCPPayment, and the form edits it
			// as PaypalCP from here on. The email message and everything below are read from that
			// new object.
			case PaymentType.PaypalExpress:
				this.editedPayment = new PaypalCPPayment();
				this.SelectedPaymentType = this.editedPayment.GetPaymentType();
				this.providerField.DropDownIndex = 0;
				break;
			case PaymentType.Paypal:
				this.providerField.DropDownIndex = 12;
				break;
			case PaymentType.Custom:
				this.providerField.DropDownIndex = 13;
				break;
			case PaymentType.AutoPay:
				this.providerField.DropDownIndex = 11;
				break;
		}
		this.emailMessageField.RawText = this.editedPayment.EmailMessage;
		// Called for every type, so the PaypalCP browser and its state exist even when another
		// provider is shown first.
		this.LoadPaypalState(this.editedPayment);
		// Each cast matches the case label, because SelectedPaymentType came from GetPaymentType
		// of this same object (or from the new PaypalCPPayment).
		switch (this.SelectedPaymentType)
		{
			case PaymentType.PaypalCP:
				this.enableCreditCards = ((PaypalCPPayment)this.editedPayment).EnableCreditCardsDirectPayment;
				this.enablePayLater = ((PaypalCPPayment)this.editedPayment).EnablePayLater;
				this.enableApplePay = ((PaypalCPPayment)this.editedPayment).EnableApplePay;
				this.enableGooglePay = ((PaypalCPPayment)this.editedPayment).EnableGooglePay;
				this.enableVaulting = ((PaypalCPPayment)this.editedPayment).EnableVaulting;
				this.enableFastLane = ((PaypalCPPayment)this.editedPayment).EnableFastLane;
				this.confirmationPageField.PageId = ((PaypalCPPayment)this.editedPayment).ConfirmationPage;
				this.errorPageField.PageId = ((PaypalCPPayment)this.editedPayment).ErrorPage;
				this.autoShipmentCheck.Checked = ((PaypalCPPayment)this.editedPayment).AutoShipment;
				break;
			case PaymentType.Stripe:
				this.stripeAccountId = ((StripePayment)this.editedPayment).AccountId;
				this.stripeAccountKey = ((StripePayment)this.editedPayment).AccountKey;
				// The Stripe labels are refreshed now that the stored account ID and key are
				// loaded.
				this.UpdateStripeInfo();
				this.confirmationPageField.PageId = ((StripePayment)this.editedPayment).ConfirmationPage;
				this.errorPageField.PageId = ((StripePayment)this.editedPayment).ErrorPage;
				this.autoShipmentCheck.Checked = ((StripePayment)this.editedPayment).AutoShipment;
				break;
			case PaymentType.GestPay:
				this.primaryKeyField.RawText = ((GestPayPayment)this.editedPayment).ShopLogin;
				this.secondaryKeyField.RawText = ((GestPayPayment)this.editedPayment).ApiKey;
				this.confirmationPageField.PageId = ((GestPayPayment)this.editedPayment).ConfirmationPage;
				this.errorPageField.PageId = ((GestPayPayment)this.editedPayment).ErrorPage;
				this.sandboxCheck.Checked = ((GestPayPayment)this.editedPayment).IsSandboxAccount;
				this.autoShipmentCheck.Checked = ((GestPayPayment)this.editedPayment).AutoShipment;
				break;
			case PaymentType.Paypal:
				this.primaryKeyField.RawText = ((PaypalPayment)this.editedPayment).Account;
				this.confirmationPageField.PageId = ((PaypalPayment)this.editedPayment).ConfirmationPage;
				this.errorPageField.PageId = ((PaypalPayment)this.editedPayment).ErrorPage;
				this.sandboxCheck.Checked = ((PaypalPayment)this.editedPayment).IsSandboxAccount;
				this.autoShipmentCheck.Checked = ((PaypalPayment)this.editedPayment).AutoShipment;
				break;
			case PaymentType.Robokassa:
				this.primaryKeyField.RawText = ((RobokassaPayment)this.editedPayment).UserLogin;
				this.secondaryKeyField.RawText = ((RobokassaPayment)this.editedPayment).UserPassword;
				this.sandboxCheck.Checked = ((RobokassaPayment)this.editedPayment).IsSandboxAccount;
				break;
			case PaymentType.SycaPay:
				this.primaryKeyField.RawText = ((SycaPayPayment)this.editedPayment).MerchandId;
				this.secondaryKeyField.RawText = ((SycaPayPayment)this.editedPayment).ApiKey;
				this.tertiaryKeyField.RawText = ((SycaPayPayment)this.editedPayment).SecretKey;
				this.confirmationPageField.PageId = ((SycaPayPayment)this.editedPayment).ConfirmationPage;
				this.errorPageField.PageId = ((SycaPayPayment)this.editedPayment).ErrorPage;
				this.sandboxCheck.Checked = ((SycaPayPayment)this.editedPayment).IsSandboxAccount;
				break;
			case PaymentType.PaysaferOnShop:
				this.primaryKeyField.RawText = ((OnShopPayment)this.editedPayment).SecretKey;
				this.secondaryKeyField.RawText = ((OnShopPayment)this.editedPayment).SkinCode;
				this.confirmationPageField.PageId = ((OnShopPayment)this.editedPayment).ConfirmationPage;
				this.errorPageField.PageId = ((OnShopPayment)this.editedPayment).ErrorPage;
				this.autoShipmentCheck.Checked = ((OnShopPayment)this.editedPayment).AutoShipment;
				break;
			case PaymentType.HyperPay:
				this.primaryKeyField.RawText = ((HyperPayPayment)this.editedPayment).AuthToken;
				this.secondaryKeyField.RawText = ((HyperPayPayment)this.editedPayment).EntityIdMada;
				this.tertiaryKeyField.RawText = ((HyperPayPayment)this.editedPayment).EntityIdVisaMastercard;
				this.confirmationPageField.PageId = ((HyperPayPayment)this.editedPayment).ConfirmationPage;
				this.errorPageField.PageId = ((HyperPayPayment)this.editedPayment).ErrorPage;
				this.sandboxCheck.Checked = ((HyperPayPayment)this.editedPayment).IsSandboxAccount;
				this.autoShipmentCheck.Checked = ((HyperPayPayment)this.editedPayment).AutoShipment;
				break;
			case PaymentType.PayTabs:
				this.primaryKeyField.RawText = ((PayTabsPayment)this.editedPayment).ProfileId;
				this.secondaryKeyField.RawText = ((PayTabsPayment)this.editedPayment).ServerKey;
				this.confirmationPageField.PageId = ((PayTabsPayment)this.editedPayment).ConfirmationPage;
				this.errorPageField.PageId = ((PayTabsPayment)this.editedPayment).ErrorPage;
				this.sandboxCheck.Checked = ((PayTabsPayment)this.editedPayment).IsSandboxAccount;
				this.autoShipmentCheck.Checked = ((PayTabsPayment)this.editedPayment).AutoShipment;
				break;
			case PaymentType.PayU:
				this.primaryKeyField.RawText = ((PayUPayment)this.editedPayment).AppId;
				this.secondaryKeyField.RawText = ((PayUPayment)this.editedPayment).PublicKey;
				this.tertiaryKeyField.RawText = ((PayUPayment)this.editedPayment).PrivateKey;
				this.confirmationPageField.PageId = ((PayUPayment)this.editedPayment).ConfirmationPage;
				this.errorPageField.PageId = ((PayUPayment)this.editedPayment).ErrorPage;
				this.sandboxCheck.Checked = ((PayUPayment)this.editedPayment).IsSandboxAccount;
				this.autoShipmentCheck.Checked = ((PayUPayment)this.editedPayment).AutoShipment;
				break;
			case PaymentType.AutoPay:
				this.primaryKeyField.RawText = ((AutoPayPayment)this.editedPayment).ServiceId;
				this.secondaryKeyField.RawText = ((AutoPayPayment)this.editedPayment).SharedKey;
				this.confirmationPageField.PageId = ((AutoPayPayment)this.editedPayment).ConfirmationPage;
				this.errorPageField.PageId = ((AutoPayPayment)this.editedPayment).ErrorPage;
				this.sandboxCheck.Checked = ((AutoPayPayment)this.editedPayment).IsSandboxAccount;
				this.autoShipmentCheck.Checked = ((AutoPayPayment)this.editedPayment).AutoShipment;
				break;
			case PaymentType.Axaipay:
				this.primaryKeyField.RawText = ((AxaiPayPayment)this.editedPayment).MerchantID;
				this.secondaryKeyField.RawText = ((AxaiPayPayment)this.editedPayment).ApiKey;
				this.tertiaryKeyField.RawText = ((AxaiPayPayment)this.editedPayment).SigningKey;
				this.confirmationPageField.PageId = ((AxaiPayPayment)this.editedPayment).ConfirmationPage;
				this.errorPageField.PageId = ((AxaiPayPayment)this.editedPayment).ErrorPage;
				this.sandboxCheck.Checked = ((AxaiPayPayment)this.editedPayment).IsSandboxAccount;
				this.autoShipmentCheck.Checked = ((AxaiPayPayment)this.editedPayment).AutoShipment;
				break;
			case PaymentType.Stancer:
				this.primaryKeyField.RawText = ((StancerPayment)this.editedPayment).PublicKey;
				this.secondaryKeyField.RawText = ((StancerPayment)this.editedPayment).PrivateKey;
				this.confirmationPageField.PageId = ((StancerPayment)this.editedPayment).ConfirmationPage;
				this.errorPageField.PageId = ((StancerPayment)this.editedPayment).ErrorPage;
				this.sandboxCheck.Checked = ((StancerPayment)this.editedPayment).IsSandboxAccount;
				this.autoShipmentCheck.Checked = ((StancerPayment)this.editedPayment).AutoShipment;
				break;
			case PaymentType.Custom:
				// A custom payment's HTML is loaded into the code editor.
				this.customCodePanel.GetController().SetText(this.editedPayment.GetHTML(false, string.Empty));
				break;
		}
		// Postponed payments reset the provider to index 0 as well as the mode to 0. Direct
		// payments keep the provider chosen above and set the mode to 1.
		if (!this.editedPayment.IsDirectPayment)
		{
			this.providerField.DropDownIndex = 0;
			this.paymentModeField.DropDownIndex = 0;
		}
		else
		{
			this.paymentModeField.DropDownIndex = 1;
		}
		// At most one radio ends up checked. If PriceType is neither Flat nor Percentage, both
		// stay unchecked.
		this.flatPriceRadio.Checked = (this.editedPayment.PriceType == PaymentPriceType.Flat);
		this.percentPriceRadio.Checked = (this.editedPayment.PriceType == PaymentPriceType.Percentage);
		this.priceField.NumericValue = this.editedPayment.Price;
		this.percentPriceField.NumericValue = this.editedPayment.PercentualPrice;
		// If the group is not found (-1), or is group 0, index 0 is selected. For example, with
		// IDs [g0, g1, g2] and a payment group of g2, index 2 is selected.
		int num = this.taxGroupIds.FindIndex(new Predicate<string>(this.IsCurrentTaxGroup));
		if (num > 0 && num < this.taxGroupField.DropDownItems.Count)
		{
			this.taxGroupField.DropDownIndex = num;
		}
		else
		{
			this.taxGroupField.DropDownIndex = 0;
		}
		// The chosen countries are kept as a list in the field's Tag, and their names are joined
		// into its display text. OnOkClick reads the Tag back.
		List<LocalizedCountry> list = this.countries.FindAll(new Predicate<LocalizedCountry>(this.IsAvailableCountry));
		this.countriesCheck.Checked = this.editedPayment.EnableAvailableCountries;
		this.countriesField.Tag = list;
		this.countriesField.CustomDialogText = string.Join(StringResolver.GetString(1998642160), list.Select((LocalizedCountry country) => country.Name));
		// Any OnPriceValueChanged or OnProviderChanged call made while the values above were
		// assigned saw loading as true.
		this.loading = false;
	}

	/// <summary>
	/// OnOkClick sets DialogResult to Abort when validation fails. Cancelling the close here keeps
	/// the dialog open so the user can correct the input.
	/// </summary>
	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		if (base.DialogResult == DialogResult.Abort)
		{
			e.Cancel = true;
			return;
		}
		// The custom code editor is disposed on every real close, OK or Cancel.
		this.customCodePanel.Dispose();
	}

	/// <summary>
	/// Validates the input and then rebuilds editedPayment. Each failure shows a message, marks the
	/// offending controls, sets DialogResult to Abort and returns before anything is changed.
	/// </summary>
	private void OnOkClick(object sender, EventArgs e)
	{
		List<Control> list = new List<Control>();
		this.errorProvider.Clear();
		// An empty name is checked first, regardless of mode, and sends the user to the general
		// tab at index 0.
		if (string.IsNullOrEmpty(this.nameField.RawText))
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.tabControl.SelectedIndex = 0;
			this.errorProvider.SetError(this.nameField, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
			this.nameField.Focus();
			base.DialogResult = DialogResult.Abort;
			return;
		}
		// Credential checks apply only to direct payment; postponed payment needs only a name.
		if (this.paymentModeField.DropDownIndex == 1)
		{
			// PaypalCP counts as missing only when all three credentials are empty and the browser
			// exists; the browser control itself is then marked.
			if (string.IsNullOrEmpty(this.paypalMerchantId) && string.IsNullOrEmpty(this.paypalClientId) && string.IsNullOrEmpty(this.paypalClientSecret) && this.SelectedPaymentType == PaymentType.PaypalCP && this.paypalBrowser != null)
			{
				list.Add(this.paypalBrowser);
			}
			if (string.IsNullOrEmpty(this.stripeAccountId) && string.IsNullOrEmpty(this.stripeAccountKey) && this.SelectedPaymentType == PaymentType.Stripe)
			{
				list.Add(this.stripeAccountLabel);
			}
			// The primary key is required for 11 types, the secondary for 10 (all of those except
			// Paypal), and the tertiary for 4. These sets match the visibility flags in
			// OnProviderChanged.
			if (string.IsNullOrEmpty(this.primaryKeyField.RawText) && (this.SelectedPaymentType == PaymentType.Paypal || this.SelectedPaymentType == PaymentType.Robokassa || this.SelectedPaymentType == PaymentType.SycaPay || this.SelectedPaymentType == PaymentType.PaysaferOnShop || this.SelectedPaymentType == PaymentType.HyperPay || this.SelectedPaymentType == PaymentType.PayTabs || this.SelectedPaymentType == PaymentType.PayU || this.SelectedPaymentType == PaymentType.GestPay || this.SelectedPaymentType == PaymentType.AutoPay || this.SelectedPaymentType == PaymentType.Axaipay || this.SelectedPaymentType == PaymentType.Stancer))
			{
				list.Add(this.primaryKeyField);
			}
			if (string.IsNullOrEmpty(this.secondaryKeyField.RawText) && (this.SelectedPaymentType == PaymentType.Robokassa || this.SelectedPaymentType == PaymentType.SycaPay || this.SelectedPaymentType == PaymentType.PaysaferOnShop || this.SelectedPaymentType == PaymentType.HyperPay || this.SelectedPaymentType == PaymentType.PayTabs || this.SelectedPaymentType == PaymentType.PayU || this.SelectedPaymentType == PaymentType.GestPay || this.SelectedPaymentType == PaymentType.AutoPay || this.SelectedPaymentType == PaymentType.Axaipay || this.SelectedPaymentType == PaymentType.Stancer))
			{
				list.Add(this.secondaryKeyField);
			}
			if (string.IsNullOrEmpty(this.tertiaryKeyField.RawText) && (this.SelectedPaymentType == PaymentType.SycaPay || this.SelectedPaymentType == PaymentType.HyperPay || this.SelectedPaymentType == PaymentType.PayU || this.SelectedPaymentType == PaymentType.Axaipay))
			{
				list.Add(this.tertiaryKeyField);
			}
			if (list.Count > 0)
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// A single error may blink; several errors are shown without blinking.
				this.errorProvider.BlinkStyle = ((list.Count == 1) ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink);
				foreach (Control control in list)
				{
					this.errorProvider.SetError(control, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
				}
				// Index 2 is the payment tab, given the tab order general, price, payment, email
				// set in InitializeComponent.
				this.tabControl.SelectedIndex = 2;
				list[0].Focus();
				base.DialogResult = DialogResult.Abort;
				return;
			}
			// For Paypal, the primary field must also be a valid email address, checked after
			// emptiness.
			if (this.SelectedPaymentType == PaymentType.Paypal && !NorroTor.Core.Helpers.Helper.IsValidEmailAddress(this.primaryKeyField.RawText))
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998669427)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
				this.errorProvider.SetError(this.primaryKeyField, ControlLocalizer.Translate(StringResolver.GetString(1998669427)));
				this.tabControl.SelectedIndex = 2;
				this.primaryKeyField.Focus();
				base.DialogResult = DialogResult.Abort;
				return;
			}
		}
		if (this.paymentModeField.DropDownIndex == 0)
		{
			// Postponed mode discards all provider-specific settings and keeps only the common
			// fields set below.
			this.editedPayment = new PostponedPayment();
		}
		else
		{
			switch (this.SelectedPaymentType)
			{
				case PaymentType.PaypalCP:
				{
					// Each optional feature is saved only if the user enabled it and the account
					// offers it. Credit cards and FastLane also need full approval; for example,
					// enableFastLane and fastlaneAvailable both true with isFullyApproved false
					// saves false.
					PaypalCPPayment paypalCPPayment = new PaypalCPPayment
					{
						MerchantIdInPaypal = this.paypalMerchantId,
						ClientId = this.paypalClientId,
						ClientSecret = this.paypalClientSecret,
						Status = this.paypalStatus,
						EnableCreditCardsDirectPayment = (this.enableCreditCards && this.isFullyApproved),
						EnableApplePay = (this.enableApplePay && this.applePayAvailable),
						EnableGooglePay = (this.enableGooglePay && this.googlePayAvailable),
						EnableVaulting = (this.enableVaulting && this.vaultingAvailable),
						EnableFastLane = (this.enableFastLane && this.fastlaneAvailable && this.isFullyApproved),
						ConfirmationPage = this.confirmationPageField.PageId,
						ErrorPage = this.errorPageField.PageId,
						EnablePayLater = this.enablePayLater,
						AutoShipment = this.autoShipmentCheck.Checked
					};
					// The reported extras are stored with the payment, so LoadPaypalState can
					// rebuild the availability flags on the next edit.
					foreach (string item in this.paypalExtras)
					{
						paypalCPPayment.Extras.Add(item);
					}
					this.editedPayment = paypalCPPayment;
					break;
				}
				case PaymentType.Stripe:
					// For Stripe, the sandbox flag comes from the debug environment (any non-zero
					// value), not from sandboxCheck, which is hidden for Stripe.
					this.editedPayment = new StripePayment
					{
						AccountId = this.stripeAccountId,
						AccountKey = this.stripeAccountKey,
						ConfirmationPage = this.confirmationPageField.PageId,
						ErrorPage = this.errorPageField.PageId,
						AutoShipment = this.autoShipmentCheck.Checked,
						IsSandboxAccount = (BLManager.GetInstance().DebugConfiguration.Environment != 0)
					};
					break;
				case PaymentType.Paypal:
					this.editedPayment = new PaypalPayment
					{
						Account = this.primaryKeyField.RawText.Trim(),
						ConfirmationPage = this.confirmationPageField.PageId,
						ErrorPage = this.errorPageField.PageId,
						IsSandboxAccount = this.sandboxCheck.Checked,
						AutoShipment = this.autoShipmentCheck.Checked
					};
					break;
				case PaymentType.GestPay:
					this.editedPayment = new GestPayPayment
					{
						ShopLogin = this.primaryKeyField.RawText.Trim(),
						ApiKey = this.secondaryKeyField.RawText,
						ConfirmationPage = this.confirmationPageField.PageId,
						ErrorPage = this.errorPageField.PageId,
						IsSandboxAccount = this.sandboxCheck.Checked,
						AutoShipment = this.autoShipmentCheck.Checked
					};
					break;
				case PaymentType.Robokassa:
					this.editedPayment = new RobokassaPayment
					{
						UserLogin = this.primaryKeyField.RawText,
						UserPassword = this.secondaryKeyField.RawText,
						IsSandboxAccount = this.sandboxCheck.Checked
					};
					break;
				case PaymentType.SycaPay:
					this.editedPayment = new SycaPayPayment
					{
						MerchandId = this.primaryKeyField.RawText,
						ApiKey = this.secondaryKeyField.RawText,
						SecretKey = this.tertiaryKeyField.RawText,
						ConfirmationPage = this.confirmationPageField.PageId,
						ErrorPage = this.errorPageField.PageId,
						IsSandboxAccount = this.sandboxCheck.Checked
					};
					break;
				case PaymentType.PaysaferOnShop:
					this.editedPayment = new OnShopPayment
					{
						SecretKey = this.primaryKeyField.RawText,
						SkinCode = this.secondaryKeyField.RawText,
						AutoShipment = this.autoShipmentCheck.Checked,
						ConfirmationPage = this.confirmationPageField.PageId,
						ErrorPage = this.errorPageField.PageId
					};
					break;
				case PaymentType.HyperPay:
					this.editedPayment = new HyperPayPayment
					{
						AuthToken = this.primaryKeyField.RawText,
						EntityIdMada = this.secondaryKeyField.RawText,
						EntityIdVisaMastercard = this.tertiaryKeyField.RawText,
						ConfirmationPage = this.confirmationPageField.PageId,
						ErrorPage = this.errorPageField.PageId,
						IsSandboxAccount = this.sandboxCheck.Checked,
						AutoShipment = this.autoShipmentCheck.Checked
					};
					break;
				case PaymentType.PayTabs:
					this.editedPayment = new PayTabsPayment
					{
						ProfileId = this.primaryKeyField.RawText,
						ServerKey = this.secondaryKeyField.RawText,
						ConfirmationPage = this.confirmationPageField.PageId,
						ErrorPage = this.errorPageField.PageId,
						IsSandboxAccount = this.sandboxCheck.Checked,
						AutoShipment = this.autoShipmentCheck.Checked
					};
					break;
				case PaymentType.PayU:
					this.editedPayment = new PayUPayment
					{
						AppId = this.primaryKeyField.RawText,
						PublicKey = this.secondaryKeyField.RawText,
						PrivateKey = this.tertiaryKeyField.RawText,
						ConfirmationPage = this.confirmationPageField.PageId,
						ErrorPage = this.errorPageField.PageId,
						IsSandboxAccount = this.sandboxCheck.Checked,
						AutoShipment = this.autoShipmentCheck.Checked
					};
					break;
				case PaymentType.AutoPay:
					this.editedPayment = new AutoPayPayment
					{
						ServiceId = this.primaryKeyField.RawText,
						SharedKey = this.secondaryKeyField.RawText,
						ConfirmationPage = this.confirmationPageField.PageId,
						ErrorPage = this.errorPageField.PageId,
						IsSandboxAccount = this.sandboxCheck.Checked,
						AutoShipment = this.autoShipmentCheck.Checked
					};
					break;
				case PaymentType.Axaipay:
					this.editedPayment = new AxaiPayPayment
					{
						MerchantID = this.primaryKeyField.RawText,
						ApiKey = this.secondaryKeyField.RawText,
						SigningKey = this.tertiaryKeyField.RawText,
						ConfirmationPage = this.confirmationPageField.PageId,
						ErrorPage = this.errorPageField.PageId,
						IsSandboxAccount = this.sandboxCheck.Checked,
						AutoShipment = this.autoShipmentCheck.Checked
					};
					break;
				case PaymentType.Stancer:
					this.editedPayment = new StancerPayment
					{
						PublicKey = this.primaryKeyField.RawText,
						PrivateKey = this.secondaryKeyField.RawText,
						ConfirmationPage = this.confirmationPageField.PageId,
						ErrorPage = this.errorPageField.PageId,
						IsSandboxAccount = this.sandboxCheck.Checked,
						AutoShipment = this.autoShipmentCheck.Checked
					};
					break;
				case PaymentType.Custom:
					// Custom payments save only the editor's HTML; landing pages and checkboxes do
					// not apply.
					this.editedPayment = new CustomPayment
					{
						HTMLCode = this.customCodePanel.GetController().GetText()
					};
					break;
			}
		}
		// Line breaks in the name become spaces, so a pasted multi-line name is stored on one
		// line.
		this.editedPayment.Name = this.nameField.RawText.Replace('\n', ' ');
		this.editedPayment.Description = this.descriptionField.RawText;
		this.editedPayment.Image.Update(this.imageField.SelectedSource);
		this.editedPayment.EmailMessage = this.emailMessageField.RawText;
		// If neither radio is checked, PriceType keeps whatever value the rebuilt object already
		// has.
		if (this.flatPriceRadio.Checked)
		{
			this.editedPayment.PriceType = PaymentPriceType.Flat;
		}
		else if (this.percentPriceRadio.Checked)
		{
			this.editedPayment.PriceType = PaymentPriceType.Percentage;
		}
		// Both price values are always saved; PriceType decides which one applies.
		this.editedPayment.Price = this.priceField.NumericValue;
		this.editedPayment.PercentualPrice = this.percentPriceField.NumericValue;
		// The guard returns an empty string when taxGroupIds is shorter than the index, for
		// example when no cart was given and the list is empty.
		this.editedPayment.TaxConfigurationGroup = ((this.taxGroupIds.Count > this.taxGroupField.DropDownIndex) ? this.taxGroupIds[this.taxGroupField.DropDownIndex] : string.Empty);
		// Carrying the original ID over lets the rebuilt object stand in for the same payment
		// entry.
		this.editedPayment.ID = this.payment.ID;
		List<LocalizedCountry> list2 = (this.countriesField.Tag as List<LocalizedCountry>) ?? new List<LocalizedCountry>();
		// The country restriction is enabled only if it is checked and at least one country is
		// chosen. Checked with an empty list saves false, but the empty code list is still stored.
		this.editedPayment.EnableAvailableCountries = (this.countriesCheck.Checked && list2.Count > 0);
		this.editedPayment.AvailableCountries = list2.Select((LocalizedCountry country) => country.Code).ToList<string>();
		// Only from this point does GetPayment return the new object.
		this.payment = this.editedPayment;
	}

	/// <summary>
	/// The country picker is usable only while its checkbox is checked.
	/// </summary>
	private void OnCountriesCheckChanged(object sender, EventArgs e)
	{
		this.countriesField.Enabled = this.countriesCheck.Checked;
	}

	/// <summary>
	/// The current selection is passed to the picker. The Tag and display text are replaced only on
	/// OK, so cancelling keeps the previous list.
	/// </summary>
	private void OnCountriesSelect(object sender, EventArgs e)
	{
		CountrySelectionForm countrySelectionForm = new CountrySelectionForm(this.countriesField.Tag as List<LocalizedCountry>);
		if (countrySelectionForm.ShowDialog() == DialogResult.OK)
		{
			this.countriesField.Tag = countrySelectionForm.GetSelectedCountries();
			this.countriesField.CustomDialogText = string.Join(StringResolver.GetString(1998642160), countrySelectionForm.GetSelectedCountries().Select((LocalizedCountry c) => c.Name));
		}
	}

	/// <summary>
	/// Editing a price value selects its radio: the flat field checks flatPriceRadio and the
	/// percent field checks percentPriceRadio. This is skipped while OnFormLoad fills the fields.
	/// </summary>
	private void OnPriceValueChanged(object sender, EventArgs e)
	{
		if (this.loading)
		{
			return;
		}
		if (sender.Equals(this.priceField))
		{
			this.flatPriceRadio.Checked = true;
			return;
		}
		if (sender.Equals(this.percentPriceField))
		{
			this.percentPriceRadio.Checked = true;
		}
	}

	/// <summary>
	/// Maps the drop-down index to a PaymentType and then shows or hides every provider-specific
	/// control. An index outside 0 to 13 leaves SelectedPaymentType unchanged.
	/// </summary>
	private void OnProviderChanged(object sender, EventArgs e)
	{
		this.errorProvider.Clear();
		switch (this.providerField.DropDownIndex)
		{
			case 0:
				this.SelectedPaymentType = PaymentType.PaypalCP;
				// During load, LoadPaypalState creates the browser instead, so this is skipped.
				if (!this.loading)
				{
					this.EnsurePaypalBrowser();
				}
				break;
			case 1:
				this.SelectedPaymentType = PaymentType.Stripe;
				break;
			case 3:
				this.SelectedPaymentType = PaymentType.GestPay;
				break;
			case 4:
				this.SelectedPaymentType = PaymentType.PaysaferOnShop;
				break;
			case 5:
				this.SelectedPaymentType = PaymentType.HyperPay;
				break;
			case 6:
				this.SelectedPaymentType = PaymentType.PayTabs;
				break;
			case 7:
				this.SelectedPaymentType = PaymentType.PayU;
				break;
			case 8:
				this.SelectedPaymentType = PaymentType.Robokassa;
				break;
			case 9:
				this.SelectedPaymentType = PaymentType.SycaPay;
				break;
			case 10:
				this.SelectedPaymentType = PaymentType.Axaipay;
				break;
			case 2:
				this.SelectedPaymentType = PaymentType.Stancer;
				break;
			case 12:
				this.SelectedPaymentType = PaymentType.Paypal;
				break;
			case 13:
				this.SelectedPaymentType = PaymentType.Custom;
				break;
			case 11:
				this.SelectedPaymentType = PaymentType.AutoPay;
				break;
		}
		this.paypalPanel.Visible = (this.SelectedPaymentType == PaymentType.PaypalCP);
		this.stripePanel.Visible = (this.SelectedPaymentType == PaymentType.Stripe);
		bool flag = this.SelectedPaymentType == PaymentType.Paypal || this.SelectedPaymentType == PaymentType.Robokassa || this.SelectedPaymentType == PaymentType.SycaPay || this.SelectedPaymentType == PaymentType.PaysaferOnShop || this.SelectedPaymentType == PaymentType.HyperPay || this.SelectedPaymentType == PaymentType.PayTabs || this.SelectedPaymentType == PaymentType.PayU || this.SelectedPaymentType == PaymentType.GestPay || this.SelectedPaymentType == PaymentType.AutoPay || this.SelectedPaymentType == PaymentType.Axaipay || this.SelectedPaymentType == PaymentType.Stancer;
		this.primaryKeyField.Visible = flag;
		// The field label is translated from a key built from a prefix, the type's enum name and a
		// suffix, so each provider can have its own captions.
		this.primaryKeyField.Text = ControlLocalizer.Translate(StringResolver.GetString(1999311058) + this.SelectedPaymentType.ToString() + StringResolver.GetString(1999311087));
		bool flag2 = this.SelectedPaymentType == PaymentType.Robokassa || this.SelectedPaymentType == PaymentType.SycaPay || this.SelectedPaymentType == PaymentType.PaysaferOnShop || this.SelectedPaymentType == PaymentType.HyperPay || this.SelectedPaymentType == PaymentType.PayTabs || this.SelectedPaymentType == PaymentType.PayU || this.SelectedPaymentType == PaymentType.GestPay || this.SelectedPaymentType == PaymentType.AutoPay || this.SelectedPaymentType == PaymentType.Axaipay || this.SelectedPaymentType == PaymentType.Stancer;
		this.secondaryKeyField.Visible = flag2;
		if (flag2)
		{
			this.secondaryKeyField.Text = ControlLocalizer.Translate(StringResolver.GetString(1999311058) + this.SelectedPaymentType.ToString() + StringResolver.GetString(1999311097));
			// Only Robokassa masks the secondary field.
			this.secondaryKeyField.IsPassword = (this.SelectedPaymentType == PaymentType.Robokassa);
			this.secondaryKeyField.Width = this.primaryKeyField.Width;
		}
		bool flag3 = this.SelectedPaymentType == PaymentType.SycaPay || this.SelectedPaymentType == PaymentType.HyperPay || this.SelectedPaymentType == PaymentType.PayU || this.SelectedPaymentType == PaymentType.Axaipay;
		this.tertiaryKeyField.Visible = flag3;
		if (flag3)
		{
			this.tertiaryKeyField.Text = ControlLocalizer.Translate(StringResolver.GetString(1999311058) + this.SelectedPaymentType.ToString() + StringResolver.GetString(1999310983));
		}
		// The key panel follows the primary flag, since every type that shows a secondary or
		// tertiary field also shows a primary one.
		this.keyFieldsPanel.Visible = flag;
		// Fields share the panel width less 25 and the right margins between them. With a width of
		// 568 and margins of 20: three fields get (568-25-40)/3 = 167 each, two get (568-25-20)/2
		// = 261, and one gets the full 568.
		if (flag3)
		{
			this.primaryKeyField.Width = (this.secondaryKeyField.Width = (this.tertiaryKeyField.Width = (this.keyFieldsPanel.Width - 25 - this.secondaryKeyField.Margin.Right * 2) / 3));
		}
		else if (flag2)
		{
			this.primaryKeyField.Width = (this.secondaryKeyField.Width = (this.keyFieldsPanel.Width - 25 - this.secondaryKeyField.Margin.Right) / 2);
		}
		else
		{
			this.primaryKeyField.Width = this.keyFieldsPanel.Width;
		}
		bool visible;
		// Landing-page fields and their label are shown for 12 types: every provider except
		// Robokassa and Custom.
		this.confirmationPageField.Visible = (visible = (this.errorPageField.Visible = (this.SelectedPaymentType == PaymentType.PaypalCP || this.SelectedPaymentType == PaymentType.Stripe || this.SelectedPaymentType == PaymentType.Paypal || this.SelectedPaymentType == PaymentType.SycaPay || this.SelectedPaymentType == PaymentType.PaysaferOnShop || this.SelectedPaymentType == PaymentType.HyperPay || this.SelectedPaymentType == PaymentType.PayTabs || this.SelectedPaymentType == PaymentType.PayU || this.SelectedPaymentType == PaymentType.GestPay || this.SelectedPaymentType == PaymentType.AutoPay || this.SelectedPaymentType == PaymentType.Axaipay || this.SelectedPaymentType == PaymentType.Stancer)));
		this.landingPagesLabel.Visible = visible;
		this.paypalOptionsPanel.Visible = (this.SelectedPaymentType == PaymentType.PaypalCP);
		// The sandbox option is hidden for PaypalCP, Stripe and PaysaferOnShop.
		this.sandboxCheck.Visible = (this.SelectedPaymentType == PaymentType.Paypal || this.SelectedPaymentType == PaymentType.Robokassa || this.SelectedPaymentType == PaymentType.SycaPay || this.SelectedPaymentType == PaymentType.HyperPay || this.SelectedPaymentType == PaymentType.PayTabs || this.SelectedPaymentType == PaymentType.PayU || this.SelectedPaymentType == PaymentType.GestPay || this.SelectedPaymentType == PaymentType.AutoPay || this.SelectedPaymentType == PaymentType.Axaipay || this.SelectedPaymentType == PaymentType.Stancer);
		// Auto shipment is hidden for Robokassa, SycaPay and Custom.
		this.autoShipmentCheck.Visible = (this.SelectedPaymentType == PaymentType.PaypalCP || this.SelectedPaymentType == PaymentType.Stripe || this.SelectedPaymentType == PaymentType.Paypal || this.SelectedPaymentType == PaymentType.PaysaferOnShop || this.SelectedPaymentType == PaymentType.HyperPay || this.SelectedPaymentType == PaymentType.PayTabs || this.SelectedPaymentType == PaymentType.PayU || this.SelectedPaymentType == PaymentType.GestPay || this.SelectedPaymentType == PaymentType.AutoPay || this.SelectedPaymentType == PaymentType.Axaipay || this.SelectedPaymentType == PaymentType.Stancer);
		bool visible2;
		this.customCodePanel.Visible = (visible2 = (this.SelectedPaymentType == PaymentType.Custom));
		this.customCodeLabel.Visible = visible2;
		// Brought to the front so the custom code editor overlays providerLayout inside the shared
		// details panel.
		this.customCodeLabel.BringToFront();
		this.customCodePanel.BringToFront();
		// The provider logo and link row appear for every concrete provider; Custom and None hide
		// them and clear the image.
		if (this.SelectedPaymentType != PaymentType.Custom && this.SelectedPaymentType != PaymentType.None)
		{
			switch (this.SelectedPaymentType)
			{
				case PaymentType.PaypalCP:
					this.providerLogoLabel.Image = ImageResources.GetBitmap223();
					break;
				case PaymentType.Stripe:
					this.providerLogoLabel.Image = ImageResources.GetBitmap265();
					break;
				case PaymentType.GestPay:
					this.providerLogoLabel.Image = ImageResources.GetBitmap220();
					break;
				case PaymentType.PaysaferOnShop:
					this.providerLogoLabel.Image = ImageResources.GetBitmap222();
					break;
				case PaymentType.HyperPay:
					this.providerLogoLabel.Image = ImageResources.GetBitmap221();
					break;
				case PaymentType.PayTabs:
					this.providerLogoLabel.Image = ImageResources.GetBitmap225();
					break;
				case PaymentType.PayU:
					this.providerLogoLabel.Image = ImageResources.GetBitmap226();
					break;
				case PaymentType.AutoPay:
					this.providerLogoLabel.Image = ImageResources.GetBitmap218();
					break;
				case PaymentType.Robokassa:
					this.providerLogoLabel.Image = ImageResources.GetBitmap227();
					break;
				case PaymentType.SycaPay:
					this.providerLogoLabel.Image = ImageResources.GetBitmap229();
					break;
				case PaymentType.Axaipay:
					this.providerLogoLabel.Image = ImageResources.GetBitmap219();
					break;
				case PaymentType.Stancer:
					this.providerLogoLabel.Image = ImageResources.GetBitmap228();
					break;
				case PaymentType.Paypal:
					this.providerLogoLabel.Image = ImageResources.GetBitmap224();
					break;
			}
			this.providerLogoLabel.Visible = true;
			this.providerLinkLabel.ForeColor = Color.Black;
			// The classic Paypal link text is shown in dark red. GestPay fills the shared format
			// with a fixed name; the other providers use their enum name.
			if (this.SelectedPaymentType == PaymentType.Paypal)
			{
				this.providerLinkLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1999310989));
				this.providerLinkLabel.ForeColor = Color.DarkRed;
			}
			else if (this.SelectedPaymentType == PaymentType.PaypalCP)
			{
				this.providerLinkLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1999311032));
			}
			else if (this.SelectedPaymentType == PaymentType.Stripe)
			{
				this.providerLinkLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1999310693));
			}
			else if (this.SelectedPaymentType == PaymentType.PaysaferOnShop)
			{
				this.providerLinkLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1999310608));
			}
			else if (this.SelectedPaymentType == PaymentType.GestPay)
			{
				this.providerLinkLabel.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999310655)), StringResolver.GetString(1999310819));
			}
			else
			{
				this.providerLinkLabel.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999310655)), this.SelectedPaymentType.ToString());
			}
			this.providerLinkLabel.Visible = true;
			return;
		}
		this.providerLogoLabel.Image = null;
		this.providerLogoLabel.Visible = false;
		this.providerLinkLabel.Visible = false;
	}

	/// <summary>
	/// Opens the PaypalCP options dialog. Each value goes in through a setter and comes back
	/// through the getter of the same name: CharsetInHtml carries credit cards, SeoFriendly pay
	/// later, Help Apple Pay, Bookmark Google Pay, UseVatTax vaulting and UseOrdersQueue FastLane.
	/// </summary>
	private void OnPaypalOptionsClick(object sender, EventArgs e)
	{
		// FastLane is offered only when the account is approved, the feature is available, and
		// Control is held while clicking.
		CartOptionsDialog dialog = new CartOptionsDialog(this.isFullyApproved, this.applePayAvailable, this.googlePayAvailable, this.vaultingAvailable, this.isFullyApproved && this.fastlaneAvailable && Control.ModifierKeys == Keys.Control, this.cartDataSendMode);
		// While the account is not fully approved, the credit-card option is preset on whatever
		// was stored.
		dialog.SetCharsetInHtml(this.enableCreditCards || !this.isFullyApproved);
		dialog.SetSeoFriendly(this.enablePayLater);
		dialog.SetHelp(this.enableApplePay && this.applePayAvailable);
		dialog.SetBookmark(this.enableGooglePay && this.googlePayAvailable);
		dialog.SetUseVatTax(this.enableVaulting && this.vaultingAvailable);
		dialog.SetUseOrdersQueue(this.enableFastLane && this.fastlaneAvailable && this.isFullyApproved);
		// Choices are copied back only on OK; the dialog is disposed either way.
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			this.enableCreditCards = dialog.GetCharsetInHtml();
			this.enablePayLater = dialog.GetSeoFriendly();
			this.enableApplePay = dialog.GetHelp();
			this.enableGooglePay = dialog.GetBookmark();
			this.enableVaulting = dialog.GetUseVatTax();
			this.enableFastLane = dialog.GetUseOrdersQueue();
		}
		dialog.Dispose();
	}

	/// <summary>
	/// Opens the selected provider's web page. Custom and None leave the URL empty, so nothing is
	/// launched.
	/// </summary>
	private void OnProviderLinkClick(object sender, EventArgs e)
	{
		string url = string.Empty;
		switch (this.SelectedPaymentType)
		{
			case PaymentType.PaypalCP:
				url = StringResolver.GetString(1999310829);
				break;
			case PaymentType.Stripe:
				url = StringResolver.GetString(1999310769);
				break;
			case PaymentType.GestPay:
				url = StringResolver.GetString(1999310419);
				break;
			case PaymentType.PaysaferOnShop:
				url = StringResolver.GetString(1999310368);
				break;
			case PaymentType.HyperPay:
				url = StringResolver.GetString(1999310528);
				break;
			case PaymentType.PayTabs:
				url = StringResolver.GetString(1999310560);
				break;
			case PaymentType.PayU:
				url = StringResolver.GetString(1999310464);
				break;
			case PaymentType.AutoPay:
				url = StringResolver.GetString(1999310502);
				break;
			case PaymentType.Robokassa:
				url = StringResolver.GetString(1999310158);
				break;
			case PaymentType.SycaPay:
				url = StringResolver.GetString(1999310185);
				break;
			case PaymentType.Axaipay:
				url = StringResolver.GetString(1999310105);
				break;
			case PaymentType.Stancer:
				url = StringResolver.GetString(1999310136);
				break;
			case PaymentType.Paypal:
				url = StringResolver.GetString(1999310304);
				break;
		}
		if (!string.IsNullOrEmpty(url))
		{
			UrlLauncher.StartProcess(url, null);
		}
	}

	/// <summary>
	/// Disposes the components container, which owns the ImageLists, the ErrorProvider and the
	/// underline labels created with it.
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
	/// Builds the control tree. Tabs are added in the order general, price, payment, email, giving
	/// indices 0 to 3. The percent step is decimal 0.5 with a maximum of 100; price allows up to
	/// 1,000,000,000; both fields allow negative values. The mode listener shows the postponed
	/// notice for index 0, and the provider layout for index 1. It shows the custom editor only for
	/// direct mode with the last provider item selected.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PaymentSettingsForm));
		this.tabControl = new TabControl();
		this.generalTab = new TabPage();
		this.countriesField = new DynamicFieldControl();
		this.countriesCheck = new ActionLabel();
		this.imageField = new DynamicFieldControl();
		this.generalInfoLabel = new UnderlineLabel(this.components);
		this.descriptionField = new DynamicFieldControl();
		this.nameField = new DynamicFieldControl();
		this.priceTab = new TabPage();
		this.taxGroupField = new DynamicFieldControl();
		this.percentPriceField = new DynamicFieldControl();
		this.percentPriceRadio = new RadioLabel();
		this.flatPriceRadio = new RadioLabel();
		this.priceInfoLabel = new UnderlineLabel(this.components);
		this.priceField = new DynamicFieldControl();
		this.paymentTab = new TabPage();
		this.paymentLayout = new TableLayoutPanel();
		this.paymentInfoLabel = new UnderlineLabel(this.components);
		this.paymentModeField = new DynamicFieldControl();
		this.paymentModeImages = new ImageList(this.components);
		this.paymentDetailsPanel = new Panel();
		this.providerLayout = new TableLayoutPanel();
		this.providerLogoLabel = new UnderlineLabel(this.components);
		this.providerLinkLabel = new UnderlineLabel(this.components);
		this.sandboxCheck = new ActionLabel();
		this.autoShipmentCheck = new ActionLabel();
		this.errorPageField = new DynamicFieldControl();
		this.confirmationPageField = new DynamicFieldControl();
		this.landingPagesLabel = new UnderlineLabel(this.components);
		this.providerField = new DynamicFieldControl();
		this.providerImages = new ImageList(this.components);
		this.paypalOptionsPanel = new FlowLayoutPanel();
		this.paypalOptionsLabel = new UnderlineLabel(this.components);
		this.paypalOptionsButton = new RoundedButton();
		this.credentialsPanel = new Panel();
		this.keyFieldsPanel = new FlowLayoutPanel();
		this.primaryKeyField = new DynamicFieldControl();
		this.secondaryKeyField = new DynamicFieldControl();
		this.tertiaryKeyField = new DynamicFieldControl();
		this.paypalPanel = new Panel();
		this.paypalBrowserHost = new Panel();
		this.stripePanel = new Panel();
		this.stripeInfoLabel = new DevComponents.DotNetBar.LabelX();
		this.stripeAccountLabel = new UnderlineLabel(this.components);
		this.stripeConnectButton = new RoundedButton();
		this.postponedInfoLabel = new UnderlineLabel(this.components);
		this.postponedIcon = new Label();
		this.customCodeLabel = new UnderlineLabel(this.components);
		this.customCodePanel = new BrowserPanel();
		this.emailTab = new TabPage();
		this.emailMessageField = new DynamicFieldControl();
		this.emailInfoLabel = new UnderlineLabel(this.components);
		this.errorProvider = new ErrorProvider(this.components);
		this.okButton = new RoundedButton();
		this.cancelButton = new RoundedButton();
		this.tabControl.SuspendLayout();
		this.generalTab.SuspendLayout();
		this.priceTab.SuspendLayout();
		this.paymentTab.SuspendLayout();
		this.paymentLayout.SuspendLayout();
		this.paymentDetailsPanel.SuspendLayout();
		this.providerLayout.SuspendLayout();
		this.paypalOptionsPanel.SuspendLayout();
		this.credentialsPanel.SuspendLayout();
		this.keyFieldsPanel.SuspendLayout();
		this.paypalPanel.SuspendLayout();
		this.stripePanel.SuspendLayout();
		this.emailTab.SuspendLayout();
		((ISupportInitialize)this.errorProvider).BeginInit();
		base.SuspendLayout();
		this.tabControl.Controls.Add(this.generalTab);
		this.tabControl.Controls.Add(this.priceTab);
		this.tabControl.Controls.Add(this.paymentTab);
		this.tabControl.Controls.Add(this.emailTab);
		this.tabControl.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.tabControl.Location = new Point(13, 4);
		this.tabControl.Margin = new Padding(4, 4, 4, 8);
		this.tabControl.Name = StringResolver.GetString(1999349281);
		this.tabControl.Padding = new Point(15, 8);
		this.tabControl.SelectedIndex = 0;
		this.tabControl.Size = new Size(603, 622);
		this.tabControl.TabIndex = 0;
		this.generalTab.BackColor = Color.White;
		this.generalTab.Controls.Add(this.countriesField);
		this.generalTab.Controls.Add(this.countriesCheck);
		this.generalTab.Controls.Add(this.imageField);
		this.generalTab.Controls.Add(this.generalInfoLabel);
		this.generalTab.Controls.Add(this.descriptionField);
		this.generalTab.Controls.Add(this.nameField);
		this.generalTab.Location = new Point(4, 39);
		this.generalTab.Name = StringResolver.GetString(1999350231);
		this.generalTab.Padding = new Padding(3);
		this.generalTab.Size = new Size(595, 579);
		this.generalTab.TabIndex = 0;
		this.generalTab.Text = StringResolver.GetString(1999350231);
		this.countriesField.Accessibility = null;
		this.countriesField.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.countriesField.AutoValidate = AutoValidate.Disable;
		this.countriesField.IconSide = DynamicFieldControl.FieldState.Compact;
		this.countriesField.FontLabelText = null;
		this.countriesField.Enabled = false;
		this.countriesField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.countriesField.InputKind = DynamicFieldControl.EditorKind.DialogSelector;
		this.countriesField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999310332));
		this.countriesField.Location = new Point(27, 412);
		this.countriesField.DropDownDefaultIndex = null;
		this.countriesField.Name = StringResolver.GetString(1999310232);
		this.countriesField.DropDownSorted = true;
		this.countriesField.Size = new Size(545, 30);
		this.countriesField.TabIndex = 30;
		this.countriesField.AddOnSelectionChanged(this.OnCountriesSelect);
		this.countriesCheck.SetScaleMode(AutoScaleMode.Inherit);
		this.countriesCheck.AutoSize = true;
		this.countriesCheck.BackColor = Color.White;
		this.countriesCheck.BackgroundImageLayout = ImageLayout.None;
		this.countriesCheck.ImeMode = ImeMode.NoControl;
		this.countriesCheck.Location = new Point(27, 383);
		this.countriesCheck.OuterMargin = new Padding(0, 6, 3, 0);
		this.countriesCheck.Name = StringResolver.GetString(1999310258);
		this.countriesCheck.ContentPadding = new Padding(22, 1, 6, 0);
		this.countriesCheck.Size = new Size(143, 21);
		this.countriesCheck.TabIndex = 29;
		this.countriesCheck.Text = StringResolver.GetString(1999310258);
		this.countriesCheck.AddClickListener(this.OnCountriesCheckChanged);
		this.imageField.Accessibility = null;
		this.imageField.AutoValidate = AutoValidate.Disable;
		this.imageField.IconSide = DynamicFieldControl.FieldState.Default;
		this.imageField.FontLabelText = null;
		this.imageField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.imageField.InputKind = DynamicFieldControl.EditorKind.Image;
		this.imageField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1998690593));
		this.imageField.IconSize = new Size(24, 24);
		this.imageField.Location = new Point(27, 312);
		this.imageField.Margin = new Padding(0, 6, 0, 0);
		this.imageField.DropDownDefaultIndex = null;
		this.imageField.Name = StringResolver.GetString(1998690618);
		this.imageField.Size = new Size(545, 56);
		this.imageField.TabIndex = 3;
		this.imageField.Text = StringResolver.GetString(1998691221);
		this.generalInfoLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.generalInfoLabel.ImeMode = ImeMode.NoControl;
		this.generalInfoLabel.Location = new Point(23, 23);
		this.generalInfoLabel.Margin = new Padding(20, 20, 20, 0);
		this.generalInfoLabel.Name = StringResolver.GetString(1999309892);
		this.generalInfoLabel.Size = new Size(549, 40);
		this.generalInfoLabel.TabIndex = 0;
		this.generalInfoLabel.Text = StringResolver.GetString(1999309892);
		this.descriptionField.Accessibility = null;
		this.descriptionField.AutoValidate = AutoValidate.Disable;
		this.descriptionField.IconSide = DynamicFieldControl.FieldState.Default;
		this.descriptionField.FontLabelText = null;
		this.descriptionField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.descriptionField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1998684251));
		this.descriptionField.Location = new Point(27, 136);
		this.descriptionField.Margin = new Padding(0, 6, 0, 0);
		this.descriptionField.DropDownDefaultIndex = null;
		this.descriptionField.IsEscaped = true;
		this.descriptionField.Name = StringResolver.GetString(1998684278);
		this.descriptionField.Size = new Size(545, 170);
		this.descriptionField.TabIndex = 2;
		this.descriptionField.Text = StringResolver.GetString(1998642262);
		this.nameField.Accessibility = null;
		this.nameField.AutoValidate = AutoValidate.Disable;
		this.nameField.IconSide = DynamicFieldControl.FieldState.Default;
		this.nameField.FontLabelText = null;
		this.nameField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.nameField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1998698331));
		this.nameField.Location = new Point(27, 74);
		this.nameField.Margin = new Padding(0, 6, 20, 0);
		this.nameField.DropDownDefaultIndex = null;
		this.nameField.Name = StringResolver.GetString(1998698351);
		this.nameField.Size = new Size(545, 56);
		this.nameField.TabIndex = 1;
		this.nameField.Text = StringResolver.GetString(1998715579);
		this.priceTab.BackColor = Color.White;
		this.priceTab.Controls.Add(this.taxGroupField);
		this.priceTab.Controls.Add(this.percentPriceField);
		this.priceTab.Controls.Add(this.percentPriceRadio);
		this.priceTab.Controls.Add(this.flatPriceRadio);
		this.priceTab.Controls.Add(this.priceInfoLabel);
		this.priceTab.Controls.Add(this.priceField);
		this.priceTab.Location = new Point(4, 39);
		this.priceTab.Name = StringResolver.GetString(1999325047);
		this.priceTab.Padding = new Padding(3);
		this.priceTab.Size = new Size(595, 579);
		this.priceTab.TabIndex = 4;
		this.priceTab.Text = StringResolver.GetString(1999350246);
		this.taxGroupField.Accessibility = null;
		this.taxGroupField.AutoValidate = AutoValidate.Disable;
		this.taxGroupField.IconSide = DynamicFieldControl.FieldState.Default;
		this.taxGroupField.FontLabelText = null;
		this.taxGroupField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.taxGroupField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		this.taxGroupField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999309910));
		this.taxGroupField.Location = new Point(27, 471);
		this.taxGroupField.Margin = new Padding(60, 6, 0, 0);
		this.taxGroupField.DropDownDefaultIndex = null;
		this.taxGroupField.Name = StringResolver.GetString(1999309932);
		this.taxGroupField.DropDownEditable = true;
		this.taxGroupField.Size = new Size(131, 56);
		this.taxGroupField.TabIndex = 31;
		this.taxGroupField.Text = StringResolver.GetString(1999309824);
		this.percentPriceField.Accessibility = null;
		this.percentPriceField.AutoValidate = AutoValidate.Disable;
		this.percentPriceField.IconSide = DynamicFieldControl.FieldState.Compact;
		this.percentPriceField.FontLabelText = null;
		this.percentPriceField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.percentPriceField.StepValue = new decimal(new int[]
		{
			5,
			0,
			0,
			65536
		});
		this.percentPriceField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		this.percentPriceField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999309837));
		this.percentPriceField.Location = new Point(215, 116);
		this.percentPriceField.Margin = new Padding(0, 6, 0, 0);
		this.percentPriceField.MaximumValue = new decimal(new int[]
		{
			100,
			0,
			0,
			0
		});
		this.percentPriceField.DropDownDefaultIndex = null;
		this.percentPriceField.Name = StringResolver.GetString(1999309874);
		this.percentPriceField.AllowNegative = true;
		this.percentPriceField.Size = new Size(90, 30);
		this.percentPriceField.TabIndex = 4;
		this.percentPriceField.AddClickListener(this.OnPriceValueChanged);
		this.percentPriceRadio.SetAutoScaleMode(AutoScaleMode.Inherit);
		this.percentPriceRadio.AutoSize = true;
		this.percentPriceRadio.BackgroundImageLayout = ImageLayout.None;
		this.percentPriceRadio.Location = new Point(23, 120);
		this.percentPriceRadio.OuterMargin = new Padding(3, 0, 3, 0);
		this.percentPriceRadio.Name = StringResolver.GetString(1999310025);
		this.percentPriceRadio.Size = new Size(120, 20);
		this.percentPriceRadio.TabIndex = 3;
		this.percentPriceRadio.TabStop = true;
		this.percentPriceRadio.Text = StringResolver.GetString(1999310052);
		this.flatPriceRadio.SetAutoScaleMode(AutoScaleMode.Inherit);
		this.flatPriceRadio.AutoSize = true;
		this.flatPriceRadio.BackgroundImageLayout = ImageLayout.None;
		this.flatPriceRadio.Location = new Point(23, 84);
		this.flatPriceRadio.OuterMargin = new Padding(3, 0, 3, 0);
		this.flatPriceRadio.Name = StringResolver.GetString(1999310072);
		this.flatPriceRadio.Size = new Size(87, 20);
		this.flatPriceRadio.TabIndex = 1;
		this.flatPriceRadio.TabStop = true;
		this.flatPriceRadio.Text = StringResolver.GetString(1999313247);
		this.priceInfoLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.priceInfoLabel.ImeMode = ImeMode.NoControl;
		this.priceInfoLabel.Location = new Point(23, 23);
		this.priceInfoLabel.Margin = new Padding(12, 10, 3, 8);
		this.priceInfoLabel.Name = StringResolver.GetString(1999309970);
		this.priceInfoLabel.Size = new Size(549, 40);
		this.priceInfoLabel.TabIndex = 0;
		this.priceInfoLabel.Text = StringResolver.GetString(1999309970);
		this.priceField.Accessibility = null;
		this.priceField.AutoValidate = AutoValidate.Disable;
		this.priceField.IconSide = DynamicFieldControl.FieldState.Compact;
		this.priceField.FontLabelText = null;
		this.priceField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.priceField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		this.priceField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999309980));
		this.priceField.Location = new Point(215, 80);
		this.priceField.Margin = new Padding(0, 6, 0, 0);
		this.priceField.MaximumValue = new decimal(new int[]
		{
			1000000000,
			0,
			0,
			0
		});
		this.priceField.DropDownDefaultIndex = null;
		this.priceField.Name = StringResolver.GetString(1999310004);
		this.priceField.AllowNegative = true;
		this.priceField.Size = new Size(90, 30);
		this.priceField.TabIndex = 2;
		this.priceField.AddClickListener(this.OnPriceValueChanged);
		this.paymentTab.BackColor = Color.White;
		this.paymentTab.Controls.Add(this.paymentLayout);
		this.paymentTab.Location = new Point(4, 39);
		this.paymentTab.Name = StringResolver.GetString(1999348302);
		this.paymentTab.Padding = new Padding(3);
		this.paymentTab.Size = new Size(595, 579);
		this.paymentTab.TabIndex = 2;
		this.paymentTab.Text = StringResolver.GetString(1999348302);
		this.paymentLayout.ColumnCount = 1;
		this.paymentLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		this.paymentLayout.Controls.Add(this.paymentInfoLabel, 0, 0);
		this.paymentLayout.Controls.Add(this.paymentModeField, 0, 1);
		this.paymentLayout.Controls.Add(this.paymentDetailsPanel, 0, 2);
		this.paymentLayout.Location = new Point(23, 23);
		this.paymentLayout.Margin = new Padding(20);
		this.paymentLayout.Name = StringResolver.GetString(1999309642);
		this.paymentLayout.RowCount = 3;
		this.paymentLayout.RowStyles.Add(new RowStyle());
		this.paymentLayout.RowStyles.Add(new RowStyle());
		this.paymentLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		this.paymentLayout.Size = new Size(572, 531);
		this.paymentLayout.TabIndex = 0;
		this.paymentInfoLabel.AutoSize = true;
		this.paymentInfoLabel.Dock = DockStyle.Fill;
		this.paymentInfoLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.paymentInfoLabel.ImeMode = ImeMode.NoControl;
		this.paymentInfoLabel.Location = new Point(0, 0);
		this.paymentInfoLabel.Margin = new Padding(0, 0, 0, 12);
		this.paymentInfoLabel.Name = StringResolver.GetString(1999309656);
		this.paymentInfoLabel.Size = new Size(572, 20);
		this.paymentInfoLabel.TabIndex = 0;
		this.paymentInfoLabel.Text = StringResolver.GetString(1999309656);
		this.paymentModeField.Accessibility = null;
		this.paymentModeField.AutoValidate = AutoValidate.Disable;
		this.paymentModeField.IconSide = DynamicFieldControl.FieldState.Compact;
		this.paymentModeField.FontLabelText = null;
		this.paymentModeField.Dock = DockStyle.Top;
		this.paymentModeField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.errorProvider.SetIconAlignment(this.paymentModeField, ErrorIconAlignment.BottomRight);
		this.errorProvider.SetIconPadding(this.paymentModeField, 2);
		this.paymentModeField.ImageList = this.paymentModeImages;
		this.paymentModeField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		this.paymentModeField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999309674));
		this.paymentModeField.Location = new Point(0, 32);
		this.paymentModeField.Margin = new Padding(0, 0, 25, 10);
		this.paymentModeField.DropDownDefaultIndex = null;
		this.paymentModeField.Name = StringResolver.GetString(1999309574);
		this.paymentModeField.Size = new Size(547, 34);
		this.paymentModeField.TabIndex = 1;
		this.paymentModeField.AddClickListener(delegate (object sender, EventArgs e)
		{
			this.postponedInfoLabel.Visible = (this.postponedIcon.Visible = (this.paymentModeField.DropDownIndex == 0));
			this.providerLayout.Visible = (this.paymentModeField.DropDownIndex == 1);
			this.customCodeLabel.Visible = (this.customCodePanel.Visible = (this.paymentModeField.DropDownIndex == 1 && this.providerField.DropDownIndex == this.providerField.DropDownItems.Count - 1));
		});
		this.paymentModeImages.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(StringResolver.GetString(1999309592));
		this.paymentModeImages.TransparentColor = Color.Transparent;
		this.paymentModeImages.Images.SetKeyName(0, StringResolver.GetString(1999309621));
		this.paymentModeImages.Images.SetKeyName(1, StringResolver.GetString(1999309773));
		this.paymentDetailsPanel.Controls.Add(this.providerLayout);
		this.paymentDetailsPanel.Controls.Add(this.postponedInfoLabel);
		this.paymentDetailsPanel.Controls.Add(this.postponedIcon);
		this.paymentDetailsPanel.Controls.Add(this.customCodeLabel);
		this.paymentDetailsPanel.Controls.Add(this.customCodePanel);
		this.paymentDetailsPanel.Dock = DockStyle.Top;
		this.paymentDetailsPanel.Location = new Point(0, 76);
		this.paymentDetailsPanel.Margin = new Padding(0);
		this.paymentDetailsPanel.Name = StringResolver.GetString(1999309799);
		this.paymentDetailsPanel.Size = new Size(572, 440);
		this.paymentDetailsPanel.TabIndex = 2;
		this.providerLayout.AutoSize = true;
		this.providerLayout.ColumnCount = 3;
		this.providerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		this.providerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
		this.providerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25f));
		this.providerLayout.Controls.Add(this.providerLogoLabel, 1, 10);
		this.providerLayout.Controls.Add(this.providerLinkLabel, 0, 10);
		this.providerLayout.Controls.Add(this.sandboxCheck, 0, 9);
		this.providerLayout.Controls.Add(this.autoShipmentCheck, 0, 8);
		this.providerLayout.Controls.Add(this.errorPageField, 0, 5);
		this.providerLayout.Controls.Add(this.confirmationPageField, 0, 3);
		this.providerLayout.Controls.Add(this.landingPagesLabel, 0, 2);
		this.providerLayout.Controls.Add(this.providerField, 0, 0);
		this.providerLayout.Controls.Add(this.paypalOptionsPanel, 0, 7);
		this.providerLayout.Controls.Add(this.credentialsPanel, 0, 1);
		this.providerLayout.Dock = DockStyle.Top;
		this.providerLayout.GrowStyle = TableLayoutPanelGrowStyle.AddColumns;
		this.providerLayout.Location = new Point(0, 0);
		this.providerLayout.Name = StringResolver.GetString(1999309819);
		this.providerLayout.RowCount = 11;
		this.providerLayout.RowStyles.Add(new RowStyle());
		this.providerLayout.RowStyles.Add(new RowStyle());
		this.providerLayout.RowStyles.Add(new RowStyle());
		this.providerLayout.RowStyles.Add(new RowStyle());
		this.providerLayout.RowStyles.Add(new RowStyle());
		this.providerLayout.RowStyles.Add(new RowStyle());
		this.providerLayout.RowStyles.Add(new RowStyle());
		this.providerLayout.RowStyles.Add(new RowStyle());
		this.providerLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
		this.providerLayout.RowStyles.Add(new RowStyle());
		this.providerLayout.RowStyles.Add(new RowStyle());
		this.providerLayout.Size = new Size(572, 453);
		this.providerLayout.TabIndex = 0;
		this.providerLogoLabel.AutoEllipsis = true;
		this.providerLogoLabel.BackColor = Color.White;
		this.providerLogoLabel.Cursor = Cursors.Hand;
		this.providerLogoLabel.Dock = DockStyle.Fill;
		this.providerLogoLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f);
		this.providerLogoLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.providerLogoLabel.ImeMode = ImeMode.NoControl;
		this.providerLogoLabel.Location = new Point(427, 412);
		this.providerLogoLabel.Margin = new Padding(0, 15, 0, 0);
		this.providerLogoLabel.Name = StringResolver.GetString(1999309715);
		this.providerLogoLabel.Padding = new Padding(6);
		this.providerLogoLabel.Size = new Size(120, 41);
		this.providerLogoLabel.TabIndex = 18;
		this.providerLogoLabel.Visible = false;
		this.providerLogoLabel.Click += this.OnProviderLinkClick;
		this.providerLinkLabel.AutoEllipsis = true;
		this.providerLinkLabel.AutoSize = true;
		this.providerLinkLabel.BackColor = Color.FromArgb(248, 250, 252);
		this.providerLinkLabel.Cursor = Cursors.Hand;
		this.providerLinkLabel.Dock = DockStyle.Fill;
		this.providerLinkLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f);
		this.providerLinkLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.providerLinkLabel.ImeMode = ImeMode.NoControl;
		this.providerLinkLabel.Location = new Point(4, 412);
		this.providerLinkLabel.Margin = new Padding(4, 15, 12, 0);
		this.providerLinkLabel.Name = StringResolver.GetString(1999309728);
		this.providerLinkLabel.Padding = new Padding(12);
		this.providerLinkLabel.Size = new Size(411, 41);
		this.providerLinkLabel.TabIndex = 17;
		this.providerLinkLabel.Text = StringResolver.GetString(1999309728);
		this.providerLinkLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.providerLinkLabel.Visible = false;
		this.providerLinkLabel.Click += this.OnProviderLinkClick;
		this.sandboxCheck.SetScaleMode(AutoScaleMode.Inherit);
		this.sandboxCheck.AutoSize = true;
		this.sandboxCheck.BackColor = Color.White;
		this.sandboxCheck.BackgroundImageLayout = ImageLayout.None;
		this.providerLayout.SetColumnSpan(this.sandboxCheck, 2);
		this.sandboxCheck.ImeMode = ImeMode.NoControl;
		this.sandboxCheck.Location = new Point(4, 373);
		this.sandboxCheck.OuterMargin = new Padding(4, 4, 3, 3);
		this.sandboxCheck.Name = StringResolver.GetString(1999309745);
		this.sandboxCheck.ContentPadding = new Padding(22, 1, 6, 0);
		this.sandboxCheck.Size = new Size(117, 21);
		this.sandboxCheck.TabIndex = 16;
		this.sandboxCheck.Text = StringResolver.GetString(1999309745);
		this.autoShipmentCheck.SetScaleMode(AutoScaleMode.Inherit);
		this.autoShipmentCheck.AutoSize = true;
		this.autoShipmentCheck.BackColor = Color.White;
		this.autoShipmentCheck.BackgroundImageLayout = ImageLayout.None;
		this.providerLayout.SetColumnSpan(this.autoShipmentCheck, 2);
		this.autoShipmentCheck.ImeMode = ImeMode.NoControl;
		this.autoShipmentCheck.Location = new Point(4, 345);
		this.autoShipmentCheck.OuterMargin = new Padding(4, 8, 3, 3);
		this.autoShipmentCheck.Name = StringResolver.GetString(1999309382);
		this.autoShipmentCheck.ContentPadding = new Padding(22, 1, 6, 0);
		this.autoShipmentCheck.Size = new Size(154, 21);
		this.autoShipmentCheck.TabIndex = 15;
		this.autoShipmentCheck.Text = StringResolver.GetString(1999309382);
		this.autoShipmentCheck.Visible = false;
		this.errorPageField.Accessibility = null;
		this.errorPageField.AutoValidate = AutoValidate.Disable;
		this.errorPageField.DefaultWidth = 250;
		this.providerLayout.SetColumnSpan(this.errorPageField, 2);
		this.errorPageField.FontLabelText = null;
		this.errorPageField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.errorPageField.InputKind = DynamicFieldControl.EditorKind.PageLink;
		this.errorPageField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999309400));
		this.errorPageField.Location = new Point(9, 255);
		this.errorPageField.Margin = new Padding(9, 6, 0, 4);
		this.errorPageField.DropDownDefaultIndex = null;
		this.errorPageField.Name = StringResolver.GetString(1999309421);
		this.errorPageField.Size = new Size(538, 30);
		this.errorPageField.TabIndex = 12;
		this.errorPageField.Text = StringResolver.GetString(1999309436);
		this.confirmationPageField.Accessibility = null;
		this.confirmationPageField.AutoValidate = AutoValidate.Disable;
		this.confirmationPageField.DefaultWidth = 250;
		this.providerLayout.SetColumnSpan(this.confirmationPageField, 2);
		this.confirmationPageField.FontLabelText = null;
		this.confirmationPageField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.confirmationPageField.InputKind = DynamicFieldControl.EditorKind.PageLink;
		this.confirmationPageField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999309327));
		this.confirmationPageField.Location = new Point(9, 219);
		this.confirmationPageField.Margin = new Padding(9, 4, 0, 0);
		this.confirmationPageField.DropDownDefaultIndex = null;
		this.confirmationPageField.Name = StringResolver.GetString(1999309344);
		this.confirmationPageField.Size = new Size(538, 30);
		this.confirmationPageField.TabIndex = 11;
		this.confirmationPageField.Text = StringResolver.GetString(1999309363);
		this.landingPagesLabel.AutoSize = true;
		this.providerLayout.SetColumnSpan(this.landingPagesLabel, 2);
		this.landingPagesLabel.Dock = DockStyle.Fill;
		this.landingPagesLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.landingPagesLabel.ImeMode = ImeMode.NoControl;
		this.landingPagesLabel.Location = new Point(0, 195);
		this.landingPagesLabel.Margin = new Padding(0, 8, 3, 0);
		this.landingPagesLabel.Name = StringResolver.GetString(1999309506);
		this.landingPagesLabel.Size = new Size(544, 20);
		this.landingPagesLabel.TabIndex = 10;
		this.landingPagesLabel.Text = StringResolver.GetString(1999309517);
		this.providerField.Accessibility = null;
		this.providerField.AutoValidate = AutoValidate.Disable;
		this.providerField.IsHidden = true;
		this.providerField.DefaultWidth = 170;
		this.providerLayout.SetColumnSpan(this.providerField, 2);
		this.providerField.FontLabelText = null;
		this.providerField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.providerField.ImageList = this.providerImages;
		this.providerField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		this.providerField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999309539));
		this.providerField.Location = new Point(0, 0);
		this.providerField.Margin = new Padding(0);
		this.providerField.DropDownDefaultIndex = null;
		this.providerField.Name = StringResolver.GetString(1999309562);
		this.providerField.Size = new Size(547, 34);
		this.providerField.TabIndex = 0;
		this.providerField.Text = StringResolver.GetString(1999309451);
		this.providerField.AddClickListener(this.OnProviderChanged);
		this.providerImages.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(StringResolver.GetString(1999309464));
		this.providerImages.TransparentColor = Color.Transparent;
		this.providerImages.Images.SetKeyName(0, StringResolver.GetString(1999309498));
		this.providerImages.Images.SetKeyName(1, StringResolver.GetString(1998643847));
		this.providerImages.Images.SetKeyName(2, StringResolver.GetString(1999309127));
		this.providerImages.Images.SetKeyName(3, StringResolver.GetString(1999309137));
		this.providerImages.Images.SetKeyName(4, StringResolver.GetString(1999309158));
		this.providerImages.Images.SetKeyName(5, StringResolver.GetString(1999309171));
		this.providerImages.Images.SetKeyName(6, StringResolver.GetString(1999309058));
		this.providerImages.Images.SetKeyName(7, StringResolver.GetString(1999309068));
		this.providerImages.Images.SetKeyName(8, StringResolver.GetString(1999309083));
		this.providerImages.Images.SetKeyName(9, StringResolver.GetString(1999309099));
		this.providerImages.Images.SetKeyName(10, StringResolver.GetString(1999309109));
		this.providerImages.Images.SetKeyName(11, StringResolver.GetString(1999309255));
		this.providerImages.Images.SetKeyName(12, StringResolver.GetString(1999309265));
		this.providerImages.Images.SetKeyName(13, StringResolver.GetString(1999309286));
		this.paypalOptionsPanel.AutoSize = true;
		this.providerLayout.SetColumnSpan(this.paypalOptionsPanel, 2);
		this.paypalOptionsPanel.Controls.Add(this.paypalOptionsLabel);
		this.paypalOptionsPanel.Controls.Add(this.paypalOptionsButton);
		this.paypalOptionsPanel.Dock = DockStyle.Fill;
		this.paypalOptionsPanel.Location = new Point(0, 299);
		this.paypalOptionsPanel.Margin = new Padding(0, 10, 0, 0);
		this.paypalOptionsPanel.Name = StringResolver.GetString(1999309303);
		this.paypalOptionsPanel.Size = new Size(547, 38);
		this.paypalOptionsPanel.TabIndex = 19;
		this.paypalOptionsPanel.Visible = false;
		this.paypalOptionsLabel.AutoSize = true;
		this.paypalOptionsLabel.Enabled = false;
		this.paypalOptionsLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.paypalOptionsLabel.ImeMode = ImeMode.NoControl;
		this.paypalOptionsLabel.Location = new Point(0, 9);
		this.paypalOptionsLabel.Margin = new Padding(0, 9, 0, 0);
		this.paypalOptionsLabel.Name = StringResolver.GetString(1999309199);
		this.paypalOptionsLabel.Size = new Size(120, 20);
		this.paypalOptionsLabel.TabIndex = 13;
		this.paypalOptionsLabel.Text = StringResolver.GetString(1999309199);
		this.paypalOptionsButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.paypalOptionsButton.BackColor = Color.FromArgb(239, 241, 245);
		this.paypalOptionsButton.Enabled = false;
		this.paypalOptionsButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.paypalOptionsButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.paypalOptionsButton.FlatStyle = FlatStyle.Flat;
		this.paypalOptionsButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.paypalOptionsButton.ImeMode = ImeMode.NoControl;
		this.paypalOptionsButton.Location = new Point(126, 5);
		this.paypalOptionsButton.Margin = new Padding(6, 5, 3, 3);
		this.paypalOptionsButton.Name = StringResolver.GetString(1999309223);
		this.paypalOptionsButton.Size = new Size(130, 30);
		this.paypalOptionsButton.TabIndex = 14;
		this.paypalOptionsButton.Text = StringResolver.GetString(1998600299);
		this.paypalOptionsButton.UseVisualStyleBackColor = false;
		this.paypalOptionsButton.Click += this.OnPaypalOptionsClick;
		this.credentialsPanel.AutoSize = true;
		this.credentialsPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.providerLayout.SetColumnSpan(this.credentialsPanel, 3);
		this.credentialsPanel.Controls.Add(this.keyFieldsPanel);
		this.credentialsPanel.Controls.Add(this.paypalPanel);
		this.credentialsPanel.Controls.Add(this.stripePanel);
		this.credentialsPanel.Dock = DockStyle.Fill;
		this.credentialsPanel.Location = new Point(0, 42);
		this.credentialsPanel.Margin = new Padding(0, 8, 0, 0);
		this.credentialsPanel.Name = StringResolver.GetString(1999309247);
		this.credentialsPanel.Size = new Size(572, 145);
		this.credentialsPanel.TabIndex = 1;
		this.keyFieldsPanel.Controls.Add(this.primaryKeyField);
		this.keyFieldsPanel.Controls.Add(this.secondaryKeyField);
		this.keyFieldsPanel.Controls.Add(this.tertiaryKeyField);
		this.keyFieldsPanel.Location = new Point(4, 0);
		this.keyFieldsPanel.Margin = new Padding(0);
		this.keyFieldsPanel.Name = StringResolver.GetString(1999308877);
		this.keyFieldsPanel.Size = new Size(568, 56);
		this.keyFieldsPanel.TabIndex = 2;
		this.primaryKeyField.Accessibility = null;
		this.primaryKeyField.AutoValidate = AutoValidate.Disable;
		this.primaryKeyField.IconSide = DynamicFieldControl.FieldState.Default;
		this.primaryKeyField.FontLabelText = null;
		this.primaryKeyField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.errorProvider.SetIconAlignment(this.primaryKeyField, ErrorIconAlignment.BottomRight);
		this.errorProvider.SetIconPadding(this.primaryKeyField, 2);
		this.primaryKeyField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999308892));
		this.primaryKeyField.Location = new Point(0, 0);
		this.primaryKeyField.Margin = new Padding(0, 0, 20, 0);
		this.primaryKeyField.DropDownDefaultIndex = null;
		this.primaryKeyField.Name = StringResolver.GetString(1999308920);
		this.primaryKeyField.Size = new Size(165, 56);
		this.primaryKeyField.TabIndex = 0;
		this.secondaryKeyField.Accessibility = null;
		this.secondaryKeyField.AutoValidate = AutoValidate.Disable;
		this.secondaryKeyField.IconSide = DynamicFieldControl.FieldState.Default;
		this.secondaryKeyField.FontLabelText = null;
		this.secondaryKeyField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.errorProvider.SetIconAlignment(this.secondaryKeyField, ErrorIconAlignment.BottomRight);
		this.errorProvider.SetIconPadding(this.secondaryKeyField, 2);
		this.secondaryKeyField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999308818));
		this.secondaryKeyField.Location = new Point(185, 0);
		this.secondaryKeyField.Margin = new Padding(0, 0, 20, 0);
		this.secondaryKeyField.DropDownDefaultIndex = null;
		this.secondaryKeyField.Name = StringResolver.GetString(1999308841);
		this.secondaryKeyField.Size = new Size(165, 56);
		this.secondaryKeyField.TabIndex = 1;
		this.tertiaryKeyField.Accessibility = null;
		this.tertiaryKeyField.AutoValidate = AutoValidate.Disable;
		this.tertiaryKeyField.IconSide = DynamicFieldControl.FieldState.Default;
		this.tertiaryKeyField.FontLabelText = null;
		this.tertiaryKeyField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.errorProvider.SetIconAlignment(this.tertiaryKeyField, ErrorIconAlignment.BottomRight);
		this.errorProvider.SetIconPadding(this.tertiaryKeyField, 2);
		this.tertiaryKeyField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999308994));
		this.tertiaryKeyField.Location = new Point(370, 0);
		this.tertiaryKeyField.Margin = new Padding(0, 0, 20, 0);
		this.tertiaryKeyField.DropDownDefaultIndex = null;
		this.tertiaryKeyField.Name = StringResolver.GetString(1999309017);
		this.tertiaryKeyField.Size = new Size(165, 56);
		this.tertiaryKeyField.TabIndex = 2;
		this.paypalPanel.AutoSize = true;
		this.paypalPanel.BackColor = Color.White;
		this.paypalPanel.Controls.Add(this.paypalBrowserHost);
		this.paypalPanel.Location = new Point(0, 0);
		this.paypalPanel.Margin = new Padding(0);
		this.paypalPanel.Name = StringResolver.GetString(1999309042);
		this.paypalPanel.Size = new Size(548, 145);
		this.paypalPanel.TabIndex = 0;
		this.paypalBrowserHost.BackColor = Color.White;
		this.paypalBrowserHost.Location = new Point(1, 0);
		this.paypalBrowserHost.Margin = new Padding(0);
		this.paypalBrowserHost.Name = StringResolver.GetString(1998633076);
		this.paypalBrowserHost.Size = new Size(547, 145);
		this.paypalBrowserHost.TabIndex = 1;
		this.stripePanel.Controls.Add(this.stripeInfoLabel);
		this.stripePanel.Controls.Add(this.stripeAccountLabel);
		this.stripePanel.Controls.Add(this.stripeConnectButton);
		this.stripePanel.Location = new Point(0, 0);
		this.stripePanel.Name = StringResolver.GetString(1999308930);
		this.stripePanel.Size = new Size(548, 107);
		this.stripePanel.TabIndex = 0;
		this.stripePanel.Visible = false;
		this.stripeInfoLabel.Dock = DockStyle.Top;
		this.stripeInfoLabel.ForeColor = Color.FromArgb(0, 0, 0);
		this.stripeInfoLabel.Location = new Point(0, 0);
		this.stripeInfoLabel.Name = StringResolver.GetString(1999308946);
		this.stripeInfoLabel.Size = new Size(548, 65);
		this.stripeInfoLabel.TabIndex = 17;
		this.stripeInfoLabel.TabStop = true;
		this.stripeInfoLabel.Text = StringResolver.GetString(1999308946);
		this.stripeInfoLabel.TextLineAlignment = StringAlignment.Near;
		this.stripeInfoLabel.UseMnemonic = false;
		this.stripeInfoLabel.WordWrap = true;
		this.stripeInfoLabel.MarkupLinkClick += this.OnStripeInfoLinkClick;
		this.stripeAccountLabel.AutoSize = true;
		this.stripeAccountLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.stripeAccountLabel.ImeMode = ImeMode.NoControl;
		this.stripeAccountLabel.Location = new Point(3, 75);
		this.stripeAccountLabel.Margin = new Padding(0, 9, 0, 0);
		this.stripeAccountLabel.Name = StringResolver.GetString(1999308962);
		this.stripeAccountLabel.Size = new Size(80, 20);
		this.stripeAccountLabel.TabIndex = 15;
		this.stripeAccountLabel.Text = StringResolver.GetString(1999308962);
		this.stripeConnectButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.stripeConnectButton.BackColor = Color.FromArgb(239, 241, 245);
		this.stripeConnectButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.stripeConnectButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.stripeConnectButton.FlatStyle = FlatStyle.Flat;
		this.stripeConnectButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.stripeConnectButton.ImeMode = ImeMode.NoControl;
		this.stripeConnectButton.Location = new Point(418, 70);
		this.stripeConnectButton.Margin = new Padding(6, 5, 3, 3);
		this.stripeConnectButton.Name = StringResolver.GetString(1999308976);
		this.stripeConnectButton.Size = new Size(130, 30);
		this.stripeConnectButton.TabIndex = 16;
		this.stripeConnectButton.Text = StringResolver.GetString(1999308608);
		this.stripeConnectButton.UseVisualStyleBackColor = false;
		this.stripeConnectButton.Click += this.OnStripeConnectClick;
		this.paypalPanel.AutoSize = true;
		this.paypalPanel.BackColor = Color.White;
		this.paypalPanel.Controls.Add(this.paypalBrowserHost);
		this.paypalPanel.Location = new Point(0, 0);
		this.paypalPanel.Margin = new Padding(0);
		this.paypalPanel.Name = StringResolver.GetString(1999309042);
		this.paypalPanel.Size = new Size(548, 145);
		this.paypalPanel.TabIndex = 0;
		this.paypalBrowserHost.BackColor = Color.White;
		this.paypalBrowserHost.Location = new Point(1, 0);
		this.paypalBrowserHost.Margin = new Padding(0);
		this.paypalBrowserHost.Name = StringResolver.GetString(1998633076);
		this.paypalBrowserHost.Size = new Size(547, 145);
		this.paypalBrowserHost.TabIndex = 1;
		this.providerField.AutoValidate = AutoValidate.Disable;
		this.providerField.IsHidden = true;
		this.providerField.DefaultWidth = 170;
		this.providerLayout.SetColumnSpan(this.providerField, 2);
		this.providerField.FontLabelText = null;
		this.providerField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.providerField.ImageList = this.providerImages;
		this.providerField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		this.providerField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999309539));
		this.providerField.Location = new Point(0, 0);
		this.providerField.Margin = new Padding(0);
		this.providerField.Name = StringResolver.GetString(1999309562);
		this.providerField.Size = new Size(548, 34);
		this.providerField.TabIndex = 0;
		this.providerField.Text = StringResolver.GetString(1999309451);
		this.providerField.AddClickListener(this.OnProviderChanged);
		this.providerImages.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(StringResolver.GetString(1999309464));
		this.providerImages.TransparentColor = Color.Transparent;
		this.providerImages.Images.SetKeyName(0, StringResolver.GetString(1999309498));
		this.providerImages.Images.SetKeyName(1, StringResolver.GetString(1998643847));
		this.providerImages.Images.SetKeyName(2, StringResolver.GetString(1999309137));
		this.providerImages.Images.SetKeyName(3, StringResolver.GetString(1999309158));
		this.providerImages.Images.SetKeyName(4, StringResolver.GetString(1999309171));
		this.providerImages.Images.SetKeyName(5, StringResolver.GetString(1999309058));
		this.providerImages.Images.SetKeyName(6, StringResolver.GetString(1999309068));
		this.providerImages.Images.SetKeyName(7, StringResolver.GetString(1999309083));
		this.providerImages.Images.SetKeyName(8, StringResolver.GetString(1999309099));
		this.providerImages.Images.SetKeyName(9, StringResolver.GetString(1999309109));
		this.providerImages.Images.SetKeyName(10, StringResolver.GetString(1999309265));
		this.providerImages.Images.SetKeyName(11, StringResolver.GetString(1999309286));
		this.paypalOptionsPanel.AutoSize = true;
		this.providerLayout.SetColumnSpan(this.paypalOptionsPanel, 2);
		this.paypalOptionsPanel.Controls.Add(this.paypalOptionsLabel);
		this.paypalOptionsPanel.Controls.Add(this.paypalOptionsButton);
		this.paypalOptionsPanel.Dock = DockStyle.Fill;
		this.paypalOptionsPanel.Location = new Point(0, 299);
		this.paypalOptionsPanel.Margin = new Padding(0, 10, 0, 0);
		this.paypalOptionsPanel.Name = StringResolver.GetString(1999309303);
		this.paypalOptionsPanel.Size = new Size(549, 38);
		this.paypalOptionsPanel.TabIndex = 19;
		this.paypalOptionsPanel.Visible = false;
		this.paypalOptionsLabel.AutoSize = true;
		this.paypalOptionsLabel.Enabled = false;
		this.paypalOptionsLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.paypalOptionsLabel.ImeMode = ImeMode.NoControl;
		this.paypalOptionsLabel.Location = new Point(0, 9);
		this.paypalOptionsLabel.Margin = new Padding(0, 9, 0, 0);
		this.paypalOptionsLabel.Name = StringResolver.GetString(1999309199);
		this.paypalOptionsLabel.Size = new Size(120, 20);
		this.paypalOptionsLabel.TabIndex = 13;
		this.paypalOptionsLabel.Text = StringResolver.GetString(1999309199);
		this.paypalOptionsButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.paypalOptionsButton.BackColor = Color.FromArgb(239, 241, 245);
		this.paypalOptionsButton.Enabled = false;
		this.paypalOptionsButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.paypalOptionsButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.paypalOptionsButton.FlatStyle = FlatStyle.Flat;
		this.paypalOptionsButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.paypalOptionsButton.ImeMode = ImeMode.NoControl;
		this.paypalOptionsButton.Location = new Point(126, 5);
		this.paypalOptionsButton.Margin = new Padding(6, 5, 3, 3);
		this.paypalOptionsButton.Name = StringResolver.GetString(1999309223);
		this.paypalOptionsButton.Size = new Size(130, 30);
		this.paypalOptionsButton.TabIndex = 14;
		this.paypalOptionsButton.Text = StringResolver.GetString(1998600299);
		this.paypalOptionsButton.UseVisualStyleBackColor = false;
		this.postponedInfoLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.postponedInfoLabel.BackColor = Color.FromArgb(248, 250, 252);
		this.postponedInfoLabel.Cursor = Cursors.Default;
		this.postponedInfoLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f);
		this.postponedInfoLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.postponedInfoLabel.Location = new Point(0, 2);
		this.postponedInfoLabel.Name = StringResolver.GetString(1999308620);
		this.postponedInfoLabel.Padding = new Padding(70, 15, 15, 15);
		this.postponedInfoLabel.Size = new Size(549, 69);
		this.postponedInfoLabel.TabIndex = 1;
		this.postponedInfoLabel.Text = StringResolver.GetString(1999308620);
		this.postponedIcon.BackColor = Color.FromArgb(248, 250, 252);
		this.postponedIcon.Cursor = Cursors.Default;
		this.postponedIcon.Image = ImageResources.GetBitmap194();
		this.postponedIcon.Location = new Point(11, 12);
		this.postponedIcon.Name = StringResolver.GetString(1999308642);
		this.postponedIcon.Size = new Size(47, 46);
		this.postponedIcon.TabIndex = 2;
		this.customCodeLabel.AutoSize = true;
		this.customCodeLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.customCodeLabel.ImeMode = ImeMode.NoControl;
		this.customCodeLabel.Location = new Point(-2, 43);
		this.customCodeLabel.Margin = new Padding(3, 8, 3, 0);
		this.customCodeLabel.Name = StringResolver.GetString(1999308663);
		this.customCodeLabel.Size = new Size(133, 20);
		this.customCodeLabel.TabIndex = 3;
		this.customCodeLabel.Text = StringResolver.GetString(1999308663);
		this.customCodeLabel.Visible = false;
		this.customCodePanel.BackColor = SystemColors.Control;
		this.customCodePanel.Location = new Point(0, 70);
		this.customCodePanel.Margin = new Padding(20);
		this.customCodePanel.Name = StringResolver.GetString(1999308558);
		this.customCodePanel.ToolbarVisible = false;
		this.customCodePanel.Size = new Size(549, 286);
		this.customCodePanel.TabIndex = 4;
		this.customCodePanel.Visible = false;
		this.emailTab.BackColor = Color.White;
		this.emailTab.Controls.Add(this.emailMessageField);
		this.emailTab.Controls.Add(this.emailInfoLabel);
		this.emailTab.Location = new Point(4, 39);
		this.emailTab.Name = StringResolver.GetString(1999325144);
		this.emailTab.Padding = new Padding(3);
		this.emailTab.Size = new Size(595, 579);
		this.emailTab.TabIndex = 3;
		this.emailTab.Text = StringResolver.GetString(1999325144);
		this.emailMessageField.Accessibility = null;
		this.emailMessageField.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.emailMessageField.AutoValidate = AutoValidate.Disable;
		this.emailMessageField.IconSide = DynamicFieldControl.FieldState.Compact;
		this.emailMessageField.FontLabelText = null;
		this.emailMessageField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.emailMessageField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999337351));
		this.emailMessageField.Location = new Point(23, 83);
		this.emailMessageField.Margin = new Padding(20);
		this.emailMessageField.DropDownDefaultIndex = null;
		this.emailMessageField.IsEscaped = true;
		this.emailMessageField.Name = StringResolver.GetString(1999337379);
		this.emailMessageField.Size = new Size(549, 473);
		this.emailMessageField.TabIndex = 1;
		this.emailInfoLabel.AutoEllipsis = true;
		this.emailInfoLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.emailInfoLabel.ImeMode = ImeMode.NoControl;
		this.emailInfoLabel.Location = new Point(23, 23);
		this.emailInfoLabel.Margin = new Padding(3, 7, 3, 0);
		this.emailInfoLabel.Name = StringResolver.GetString(1999337397);
		this.emailInfoLabel.Size = new Size(549, 40);
		this.emailInfoLabel.TabIndex = 0;
		this.emailInfoLabel.Text = StringResolver.GetString(1999337397);
		this.errorProvider.ContainerControl = this;
		this.okButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.okButton.BackColor = Color.White;
		this.okButton.DialogResult = DialogResult.OK;
		this.okButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.okButton.FlatStyle = FlatStyle.Flat;
		this.okButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.okButton.ImeMode = ImeMode.NoControl;
		this.okButton.Location = new Point(346, 638);
		this.okButton.Margin = new Padding(4);
		this.okButton.Name = StringResolver.GetString(1998642455);
		this.okButton.Size = new Size(130, 30);
		this.okButton.TabIndex = 0;
		this.okButton.Text = StringResolver.GetString(1998642455);
		this.okButton.UseVisualStyleBackColor = false;
		this.okButton.Click += this.OnOkClick;
		this.cancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.cancelButton.BackColor = Color.White;
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.cancelButton.FlatStyle = FlatStyle.Flat;
		this.cancelButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.cancelButton.ImeMode = ImeMode.NoControl;
		this.cancelButton.Location = new Point(484, 638);
		this.cancelButton.Margin = new Padding(4);
		this.cancelButton.Name = StringResolver.GetString(1998642467);
		this.cancelButton.Size = new Size(130, 30);
		this.cancelButton.TabIndex = 1;
		this.cancelButton.Text = StringResolver.GetString(1998642467);
		this.cancelButton.UseVisualStyleBackColor = false;
		this.AcceptButton = this.okButton;
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.FromArgb(249, 249, 249);
		this.CancelButton = this.cancelButton;
		this.ClientSize = new Size(627, 681);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.tabControl);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringResolver.GetString(1999308582);
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringResolver.GetString(1998643055);
		this.FormClosing += this.OnFormClosing;
		this.Load += this.OnFormLoad;
		this.tabControl.ResumeLayout(false);
		this.generalTab.ResumeLayout(false);
		this.generalTab.PerformLayout();
		this.priceTab.ResumeLayout(false);
		this.priceTab.PerformLayout();
		this.paymentTab.ResumeLayout(false);
		this.paymentLayout.ResumeLayout(false);
		this.paymentLayout.PerformLayout();
		this.paymentDetailsPanel.ResumeLayout(false);
		this.paymentDetailsPanel.PerformLayout();
		this.providerLayout.ResumeLayout(false);
		this.providerLayout.PerformLayout();
		this.paypalOptionsPanel.ResumeLayout(false);
		this.paypalOptionsPanel.PerformLayout();
		this.credentialsPanel.ResumeLayout(false);
		this.credentialsPanel.PerformLayout();
		this.keyFieldsPanel.ResumeLayout(false);
		this.paypalPanel.ResumeLayout(false);
		this.stripePanel.ResumeLayout(false);
		this.stripePanel.PerformLayout();
		this.emailTab.ResumeLayout(false);
		((ISupportInitialize)this.errorProvider).EndInit();
		base.ResumeLayout(false);
	}

	/// <summary>
	/// Queued through InvokeAsync by ShowPaypalStatus, so the mode change runs on the drop-down's
	/// thread.
	/// </summary>
	private void SelectDirectPayment()
	{
		this.paymentModeField.DropDownIndex = 1;
	}

	/// <summary>
	/// These three methods are queued through InvokeAsync by ApplyPaypalSetup and
	/// ApplyPaypalStatus, so the enable happens on each control's thread.
	/// </summary>
	private void EnableOptionsLabelOnSetup()
	{
		this.paypalOptionsLabel.Enabled = true;
	}

	private void EnableOptionsButton()
	{
		this.paypalOptionsButton.Enabled = true;
	}

	private void EnableOptionsLabelOnStatus()
	{
		this.paypalOptionsLabel.Enabled = true;
	}

	/// <summary>
	/// object.Equals also matches when both the ID and the payment's group are null.
	/// </summary>
	private bool IsCurrentTaxGroup(string id)
	{
		return object.Equals(id, this.editedPayment.TaxConfigurationGroup);
	}

	/// <summary>
	/// Countries are matched by Code against the payment's stored list of available country codes.
	/// </summary>
	private bool IsAvailableCountry(LocalizedCountry country)
	{
		return this.editedPayment.AvailableCountries.Contains(country.Code);
	}

	/// <summary>
	/// Object handed to the Stripe onboarding dialog's browser. It serves translated texts, runs
	/// the initializer on demand and closes the dialog.
	/// </summary>
	private sealed class PaymentDialogBridge
	{
		public PaymentDialogBridge(BrowserForm2 window, Func<string> initializer)
		{
			this.window = window;
			this.initializer = initializer;
		}

		public string Lang()
		{
			return ControlLocalizer.Translate(StringResolver.GetString(1999313374));
		}

		public string ErrorTitle()
		{
			return ControlLocalizer.Translate(StringResolver.GetString(1999313295));
		}

		public string ErrorDescription()
		{
			return ControlLocalizer.Translate(StringResolver.GetString(1999312966));
		}

		/// <summary>
		/// Returns the initializer's result, or null when no initializer was given.
		/// </summary>
		public string Init()
		{
			Func<string> func = this.initializer;
			return func?.Invoke();
		}

		/// <summary>
		/// Returns at once; the close is posted from a worker task to the window's own thread
		/// through InvokeSafely.
		/// </summary>
		public void Close()
		{
			Task.Run(new Action(this.CloseOnUiThread));
		}

		private void CloseOnUiThread()
		{
			ImageHelpers.InvokeSafely(this.window, new Action(this.CloseWindow));
		}

		private void CloseWindow()
		{
			this.window.Close();
		}

		private readonly BrowserForm2 window;

		private readonly Func<string> initializer;
	}

	/// <summary>
	/// Object registered on the PaypalCP browser in OnBrowserBeforeInitialize. It serves translated
	/// texts, opens help pages, and forwards onboarding results to the owning form.
	/// </summary>
	private sealed class PaymentJsBridge
	{
		public PaymentJsBridge(PaymentSettingsForm owner)
		{
			this.owner = owner;
		}

		public string Lang()
		{
			return ControlLocalizer.Translate(StringResolver.GetString(1999313374));
		}

		public string ErrorTitle()
		{
			return ControlLocalizer.Translate(StringResolver.GetString(1999313295));
		}

		public string ErrorDescription()
		{
			return ControlLocalizer.Translate(StringResolver.GetString(1999312966));
		}

		public string ContinueButton()
		{
			return ControlLocalizer.Translate(StringResolver.GetString(1999312899));
		}

		public string CountrySelectLabel()
		{
			return ControlLocalizer.Translate(StringResolver.GetString(1999312958));
		}

		public string PpcpUnsupportedCountry()
		{
			return ControlLocalizer.Translate(StringResolver.GetString(1999313145));
		}

		public void OpenGuide()
		{
			ImageHelpers.OpenUrl(StringResolver.GetString(1999313084));
		}

		public void OpenStandardCC()
		{
			ImageHelpers.OpenUrl(StringResolver.GetString(1999312747));
		}

		public void OpenValidation()
		{
			ImageHelpers.OpenUrl(StringResolver.GetString(1999312667));
		}

		public void OpenDataNeeded()
		{
			ImageHelpers.OpenUrl(StringResolver.GetString(1999312845));
		}

		/// <summary>
		/// Forwards the onboarding result to ApplyPaypalSetup and always returns true to the page.
		/// </summary>
		public bool Completed(string merchantId, string clientId, string clientSecret, string status)
		{
			this.owner.ApplyPaypalSetup(merchantId, clientId, clientSecret, status);
			return true;
		}

		/// <summary>
		/// Forwards a status update to ApplyPaypalStatus and always returns true.
		/// </summary>
		public bool Status(string status)
		{
			this.owner.ApplyPaypalStatus(status);
			return true;
		}

		/// <summary>
		/// Forwards the feature list to SetPaypalExtras, which recomputes the availability flags.
		/// </summary>
		public void SetExtras(string[] extras)
		{
			this.owner.SetPaypalExtras(extras);
		}

		private readonly PaymentSettingsForm owner;
	}
}
