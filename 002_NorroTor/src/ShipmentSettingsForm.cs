/*
 * Edits one shipment in a modal dialog. SetShipmentData hands in the shipment, and the Load
 * handler copies it into the tab pages. List rows keep their editable values in Tag: decimal pairs
 * for the amount and weight tiers, price groups for country surcharges, and a cloned
 * AdditionalCountryPrices on the surcharge list. On OK, buttonOk_Click validates the input. If a
 * check fails it sets DialogResult to Abort, which FormClosing turns into a cancelled close so the
 * dialog stays open. Otherwise it rebuilds the shipment as a plain, URL-tracking or Gel-tracking
 * object, keeping the old ID, and GetShipmentData then returns that new object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Settings.ShoppingCart;

public sealed partial class ShipmentSettingsForm : Form
{
	/// <summary>
	/// Holds the object passed to SetShipmentData until a valid OK. After that it holds the freshly
	/// built replacement, which is what GetShipmentData returns.
	/// </summary>
	private ShipmentData editedShipment;

	/// <summary>
	/// Cart settings from the caller; may be null. They drive the tax-group list and the send-mode
	/// check that blocks invoice sending.
	/// </summary>
	private readonly InfoAdvShoppingCart settings;

	private System.ComponentModel.IContainer components;

	private TabControl tcShipment;

	private TabPage tpProperties;

	private TabPage tpSettings;

	private ErrorProvider epMain;

	private TabPage tpEvent;

	private UnderlineLabel lDefEmailHeader;

	private RoundedButton butEditAmount;

	private RoundedButton butRemoveAmount;

	private RoundedButton butAddAmount;

	private ListView lvMinimum;

	private ColumnHeader chMinimum;

	private ColumnHeader chMinimumValue;

	private RoundedButton butEditWeight;

	private RoundedButton butRemoveWeight;

	private RoundedButton butAddWeight;

	private ListView lvWeight;

	private ColumnHeader chWeight;

	private ColumnHeader chWeightValue;

	private DynamicFieldControl tbName;

	private DynamicFieldControl tbDescription;

	private UnderlineLabel headerLabel2;

	private DynamicFieldControl tbImage;

	private UnderlineLabel lPriceTypeCaption;

	private DynamicFieldControl tbPrice;

	private DynamicFieldControl tbDefEmail;

	private RoundedButton buttonOk;

	private RoundedButton buttonCancel;

	private DynamicFieldControl cbPriceType;

	private ActionLabel cbEnableAdditionalCountryPrices;

	private RoundedButton btnEditCountryPrice;

	private RoundedButton btnDeleteCountryPrice;

	private RoundedButton btnNewCountryPrice;

	private ListView lvAdditionalCountryPrices;

	private ColumnHeader countriesHeader;

	private ColumnHeader prizesHeader;

	private Panel panel;

	private ImageList imageList;

	private DynamicFieldControl tbTaxGroup;

	private TabPage tpSendInvoice;

	private RoundedPanel pnlSendInvoiceInfo;

	private TableLayoutPanel tableParent;

	private Label label8;

	private DevComponents.DotNetBar.LabelX lSendInvoiceHeader;

	private ActionLabel checkSendInvoiceEnable;

	private UnderlineLabel lSendInvoiceDescription;

	private RadioLabel cbTrackingByUrl;

	private UnderlineLabel lTrackingUrlDescription;

	private DynamicFieldControl tbTrackingUrl;

	private RadioLabel rbGelTracking;

	private UnderlineLabel lGelTrackingDescription;

	private ActionLabel cbSandboxMode;

	private DynamicFieldControl tbMerchantCode;

	private DynamicFieldControl tbClientKey;

	private DynamicFieldControl tbServerKey;

	private ActionLabel cbCountries;

	private DynamicFieldControl tbCountries;

	/// <summary>
	/// True while the form is still loading and false once ShipmentSettingsForm_Load finishes.
	/// While it is true, the shared tracking handler skips the send-mode check and its dialog.
	/// </summary>
	private bool loaded = true;

	/// <summary>
	/// Parallel to the tax-group drop-down: entry i is the ID of the group shown at drop-down index
	/// i. Index 0, the "undefined" entry, maps to the first group's ID.
	/// </summary>
	private List<string> taxConfigurationGroupIDs = new List<string>();

	/// <summary>
	/// Full country list, used when Load builds the initial selection for the available-countries
	/// field.
	/// </summary>
	private readonly List<LocalizedCountry> _allCountries = LocalizationArrayHelper.GetCountries(null);

	public ShipmentSettingsForm(InfoAdvShoppingCart settings)
	{
		this.settings = settings;
		InitializeComponent();

		// Localizes the controls created by InitializeComponent, so it must run after that call.
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999312889));
		ImageHelpers.SetLabelLinks(lSendInvoiceHeader, new[] { StringResolver.GetString(1999432527) });

		epMain.Icon = ImageResources.GetIcon054();

		// With null settings the tax-group list and ID list stay empty, so saving writes an empty
		// tax group.
		if (settings != null)
		{
			// Tax groups only matter when the cart applies VAT, so the field is disabled when
			// VATStyle is None.
			tbTaxGroup.Enabled = settings.VATStyle != ShoppingCartVATStyle.None;

			// Drop-down index 0 is labelled "undefined" but pairs with the first configuration
			// group's ID, added just below.
			tbTaxGroup.DropDownItems.Add(ControlLocalizer.Translate("ShoppingCart.InfoAdv.TaxConfigurationGroupUndefined"));
			var defaultTaxGroup = settings.TaxConfigurationGroups[0];
			taxConfigurationGroupIDs.Add(defaultTaxGroup.ID);

			// Starts at 1 because the first group already sits at index 0. For example, three
			// groups give entries "undefined", group 1 and group 2, with IDs in the same order.
			for (var i = 1; i < settings.TaxConfigurationGroups.Count; i++)
			{
				var defaultIndex = "" + i;
				var taxConfigurationGroup = string.Format(
					ControlLocalizer.Translate("ShoppingCart.InfoAdv.TaxConfigurationGroup", 
						"ShoppingCart.InfoAdv#TaxConfigurationGroup",
						false),
					defaultIndex);

				tbTaxGroup.DropDownItems.Add(taxConfigurationGroup);
				taxConfigurationGroupIDs.Add(settings.TaxConfigurationGroups[i].ID);
			}
		}
	}

	public ShipmentData GetShipmentData()
	{
		return editedShipment;
	}

	/// <summary>
	/// Call this before showing the form, because the Load handler reads this object without a null
	/// check.
	/// </summary>
	public void SetShipmentData(ShipmentData value)
	{
		editedShipment = value;
		tbImage.PictureKey = "ShoppingCart.InfoAdv.ShipmentEditor.Source_Icon";
	}

	private void ShipmentSettingsForm_Load(object sender, EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(Handle, 16382457);

		Text = ControlLocalizer.Translate("ShoppingCart.InfoAdv.ShipmentEditor.FormCaption");
		lDefEmailHeader.Text = string.Format(ControlLocalizer.Translate("Common.Parameters"), ControlLocalizer.Translate("ShoppingCart.InfoAdv.ShipmentEditor.FormCaption"));

		// Everything from here until loaded is cleared copies the shipment into the controls.
		tbName.RawText = editedShipment.Name;
		tbDescription.RawText = editedShipment.Description;
		tbImage.SelectedSource = ProjectProvider.Project.Sources.GetSourceByRef(editedShipment.Image.SourceId);
		tbDefEmail.RawText = editedShipment.EmailMessage;

		cbPriceType.DropDownItems.Add(ControlLocalizer.Translate("ShoppingCart.InfoAdv.ShipmentEditor.tbPriceFixed"));
		cbPriceType.DropDownItems.Add(ControlLocalizer.Translate("ShoppingCart.InfoAdv.ShipmentEditor.tbPriceDependOnAmount"));
		cbPriceType.DropDownItems.Add(ControlLocalizer.Translate("ShoppingCart.InfoAdv.ShipmentEditor.tbPriceDependOnWeight"));

		// Price-type order in the drop-down is Fixed=0, DependOnAmount=1, DependOnWeight=2.
		// buttonOk_Click and cbPriceType_SelectedIndexChanged use the same mapping.
		if (editedShipment.PriceType == PriceTypes.Fixed) cbPriceType.DropDownIndex = 0;
		if (editedShipment.PriceType == PriceTypes.DependOnAmount) cbPriceType.DropDownIndex = 1;
		if (editedShipment.PriceType == PriceTypes.DependOnWeight) cbPriceType.DropDownIndex = 2;

		tbPrice.NumericValue = editedShipment.Price;

		// An empty tier list gets a starting pair of minimum 0 and value 5.00. This changes the
		// passed-in shipment's Amounts list directly.
		if (editedShipment.Amounts.Count == 0)
		{
			editedShipment.Amounts.Add(new MinimumValuePair(0, 5.00m));
		}

		for (var i = 0; i < editedShipment.Amounts.Count; i++)
		{
			var itemMinimumAmount = lvMinimum.Items.Add("ShoppingCart.InfoAdv.ShipmentEditor.From" + editedShipment.Amounts[i].Minimum.ToString("0.00"));
			itemMinimumAmount.SubItems.Add(editedShipment.Amounts[i].Value.ToString());
			// The Tag array {minimum, value} is the real data. buttonOk_Click reads it back and
			// NewPriceRange sorts by element 0, while the row text only serves display and the
			// duplicate check.
			itemMinimumAmount.Tag = new[] { editedShipment.Amounts[i].Minimum, editedShipment.Amounts[i].Value };
		}

		if (editedShipment.Weights.Count == 0)
		{
			editedShipment.Weights.Add(new MinimumValuePair(0, 5.00m));
		}

		for (var i = 0; i < editedShipment.Weights.Count; i++)
		{
			var item = lvWeight.Items.Add("ShoppingCart.InfoAdv.ShipmentEditor.From" + editedShipment.Weights[i].Minimum.ToString("0.00"));
			item.SubItems.Add(editedShipment.Weights[i].Value.ToString());
			item.Tag = new[] { editedShipment.Weights[i].Minimum, editedShipment.Weights[i].Value };
		}

		// If the stored ID matches no group, or matches the first one, FindIndex gives -1 or 0 and
		// the drop-down falls back to index 0.
		var index = taxConfigurationGroupIDs.FindIndex(x => Equals(x, editedShipment.TaxConfigurationGroup));
		if (index > 0 && index < tbTaxGroup.DropDownItems.Count)
		{
			tbTaxGroup.DropDownIndex = index;
		}
		else
		{
			//	Укажем нeопределенную группу
			tbTaxGroup.DropDownIndex = 0;
		}

		var availCountriesOrdered = _allCountries.FindAll(IsCountryAvailable);
		cbCountries.Checked = editedShipment.EnableAvailableCountries;
		// The selected countries live in tbCountries.Tag. The selection dialog replaces them and
		// buttonOk_Click reads them.
		tbCountries.Tag = availCountriesOrdered;
		tbCountries.CustomDialogText = string.Join(", ", availCountriesOrdered.Select(x => x.Name));
	
		cbEnableAdditionalCountryPrices.Visible = panel.Visible = true;
		cbEnableAdditionalCountryPrices.Checked = editedShipment.EnableAdditionalCountryPrices;
		// The list works on a clone, so surcharge edits change the live shipment only when OK
		// copies them back with Update. Cancel leaves the shipment as it was.
		lvAdditionalCountryPrices.Tag = editedShipment.AdditionalCountryPrices.Clone();
		LoadCountryPrices(0);

		// Tracking type maps to the controls as follows. None clears the enable box. Gel selects
		// the Gel radio. Any other type selects the URL option.
		checkSendInvoiceEnable.Checked = editedShipment.TrackingType != ShipmentTrackingType.None;
		cbTrackingByUrl.Checked = editedShipment.TrackingType != ShipmentTrackingType.Gel;
		rbGelTracking.Checked = editedShipment.TrackingType == ShipmentTrackingType.Gel;
		// Only the matching subclass carries these fields. For any other type the fields are set
		// to empty strings.
		tbTrackingUrl.RawText = (editedShipment as TrackingShipmentData)?.TrackingUrl ?? string.Empty;

		var gelShipmentData = editedShipment as GelShipmentData;
		cbSandboxMode.Checked = gelShipmentData?.IsSandbox ?? false;
		tbMerchantCode.RawText = gelShipmentData?.MerchantCode ?? string.Empty;
		tbClientKey.RawText = gelShipmentData?.ClientKey ?? string.Empty;
		tbServerKey.RawText = gelShipmentData?.ServerKey ?? string.Empty;

		loaded = false;
	}

	/// <summary>
	/// Rebuilds the surcharge rows from the cloned prices in Tag. It selects the row whose
	/// surcharge equals price, so after an edit the affected group stays highlighted.
	/// </summary>
	private void LoadCountryPrices(decimal price = 0)
	{
		lvAdditionalCountryPrices.BeginUpdate();
		lvAdditionalCountryPrices.Items.Clear();

		foreach (var kvp in ((AdditionalCountryPrices)lvAdditionalCountryPrices.Tag).GetOrderedPrices())
		{
			var countriesOfOneGroup = new System.Text.StringBuilder();
			// Each row lists the group's countries as comma-separated names, the first one added
			// without a separator.
			countriesOfOneGroup.Append(kvp.Value[0].Name);
			for (var j = 1; j < kvp.Value.Count; j++)
			{
				countriesOfOneGroup.Append(", " + kvp.Value[j].Name);
			}

			var item = lvAdditionalCountryPrices.Items.Add(countriesOfOneGroup.ToString());
			// Positive surcharges get a leading plus. For example 2.5 shows "+2.5", -1 shows "-1"
			// and 0 shows "0".
			item.SubItems.Add((kvp.Key > 0 ? "+" : string.Empty) + kvp.Key);
			// Stores the whole price/countries pair so the edit and delete handlers can read it
			// back from the selection.
			item.Tag = kvp;
			item.Selected = kvp.Key == price;
		}

		lvAdditionalCountryPrices.EndUpdate();
	}

	/// <summary>
	/// Runs before the form closes with the OK result set on the button. Each failed check below
	/// sets Abort, which ShipmentSettingsForm_FormClosing uses to cancel the close.
	/// </summary>
	void buttonOk_Click(object sender, EventArgs e)
	{
		// Clears error icons from an earlier failed attempt, so only the current problems are
		// shown.
		epMain.Clear();

		if (string.IsNullOrEmpty(tbName.RawText))
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate("Common.FillForSave"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			tcShipment.SelectedIndex = 0;
			epMain.SetError(tbName, ControlLocalizer.Translate("Common.NotifyWrong"));
			tbName.Focus();
			DialogResult = DialogResult.Abort;
			return;
		}

		//	Проверим, есть ли в списке цен данные
		Button adderButton = null;
		// Only the tier list for the selected price type must be non-empty. If both lists were
		// empty, only the check that matches the chosen type can apply.
		if (cbPriceType.DropDownIndex == 1 && lvMinimum.Items.Count == 0)
			adderButton = butAddAmount;

		if (cbPriceType.DropDownIndex == 2 && lvWeight.Items.Count == 0)
			adderButton = butAddWeight;

		if (adderButton != null)
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate("Common.FillForSave"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			tcShipment.SelectedIndex = 1;
			epMain.SetError(adderButton, ControlLocalizer.Translate("Common.NotifyWrong"));
			adderButton.Focus();
			DialogResult = DialogResult.Abort;
			return;
		}

		// Контроль на дубликат
		if (cbPriceType.DropDownIndex == 1)
		{

			// Compares row text, which holds the minimum rounded to two decimals. So minima 1.001
			// and 1.004 both read "1.00" and count as duplicates.
			for (int i = 0; i < lvMinimum.Items.Count; i++)
			{
				for (int j = i + 1; j < lvMinimum.Items.Count; j++)

					if (lvMinimum.Items[i].Text == lvMinimum.Items[j].Text)
					{
						ImageHelpers.ShowMessage(ControlLocalizer.Translate("ShoppingCart.InfoAdv.ShipmentEditor.MinimumDublicate"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						tcShipment.SelectedIndex = 1;
						epMain.SetError(butEditAmount, ControlLocalizer.Translate("ShoppingCart.InfoAdv.ShipmentEditor.MinimumDublicate"));
						// Selects the first row of the duplicate pair so the user sees which tier
						// to fix.
						lvMinimum.Items[i].Selected = true;
						lvMinimum.Select();
						DialogResult = DialogResult.Abort;
						return;
					}
			}
		}
		else
		{
			if (cbPriceType.DropDownIndex == 2)
			{
				for (int i = 0; i < lvWeight.Items.Count; i++)
				{
					for (int j = i + 1; j < lvWeight.Items.Count; j++)

						if (lvWeight.Items[i].Text == lvWeight.Items[j].Text)
						{
							ImageHelpers.ShowMessage(ControlLocalizer.Translate("ShoppingCart.InfoAdv.ShipmentEditor.WeightDublicate"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							tcShipment.SelectedIndex = 1;
							epMain.SetError(butEditWeight, ControlLocalizer.Translate("ShoppingCart.InfoAdv.ShipmentEditor.WeightDublicate"));
							lvWeight.Items[i].Selected = true;
							lvWeight.Select();
							DialogResult = DialogResult.Abort;
							return;
						}
				}
			}
		}

		if (checkSendInvoiceEnable.Checked)
		{
			// Invoice sending is refused unless the cart's send mode is Input; null settings also
			// fail this test. The same check runs when the box is ticked after loading.
			if (settings?.SendMode != InfoAdvShoppingCart.CartDataSendMode.Input)
			{
				ImageHelpers.ShowChoiceDialog(ParentForm,
					ControlLocalizer.Translate("ShoppingCart.InfoAdv.Shipment.SendInvoiceDeprecated.Caption"),
					new List<string> {ControlLocalizer.Translate("ShoppingCart.InfoAdv.Shipment.SendInvoiceDeprecated.Description")},
					null,
					null,
					ImageHelpers.SelectionStyle.Default,
					MessageBoxIcon.Asterisk);

				tcShipment.SelectedTab = tpSendInvoice;
				epMain.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
				epMain.SetError(checkSendInvoiceEnable, ControlLocalizer.Translate("ShoppingCart.InfoAdv.Shipment.SendInvoiceDeprecated.WrongValue"));
				checkSendInvoiceEnable.Focus();
				DialogResult = DialogResult.Abort;
				return;
			}

			// Collects every empty required field first, so all of them get error icons in one
			// pass instead of one per click.
			var controlsErrors = new List<Control>();
			if (cbTrackingByUrl.Checked)
			{
				if (string.IsNullOrEmpty(tbTrackingUrl.RawText))
				{
					controlsErrors.Add(tbTrackingUrl);
				}
			}
			else if (rbGelTracking.Checked)
			{
				if (string.IsNullOrEmpty(tbMerchantCode.RawText))
				{
					controlsErrors.Add(tbMerchantCode);
				}
				if (string.IsNullOrEmpty(tbClientKey.RawText))
				{
					controlsErrors.Add(tbClientKey);
				}
				if (string.IsNullOrEmpty(tbServerKey.RawText))
				{
					controlsErrors.Add(tbServerKey);
				}
			}

			if (controlsErrors.Count > 0)
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate("Common.FillForSave"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Blinking is used only when a single field is flagged; several icons are shown
				// without blinking.
				epMain.BlinkStyle = controlsErrors.Count == 1
					? ErrorBlinkStyle.BlinkIfDifferentError
					: ErrorBlinkStyle.NeverBlink;
				tcShipment.SelectedTab = tpSendInvoice;
				foreach (var control in controlsErrors)
				{
					epMain.SetError(control, ControlLocalizer.Translate("Common.NotifyWrong"));
				}

				controlsErrors[0].Focus();
				DialogResult = DialogResult.Abort;
				return;
			}
		}

		// The local copy keeps the object that was loaded, because the field is replaced by a new
		// instance just below.
		var editedShipment = this.editedShipment;
		var id = editedShipment.ID;

		// The object's type follows the tracking choice: plain when sending is off, Gel when that
		// radio is selected, and URL tracking otherwise.
		if (!checkSendInvoiceEnable.Checked)
		{
			this.editedShipment = new ShipmentData();
		}
		else if (rbGelTracking.Checked)
		{
			this.editedShipment = new GelShipmentData
			{
				IsSandbox = cbSandboxMode.Checked,
				MerchantCode = tbMerchantCode.RawText,
				ClientKey = tbClientKey.RawText,
				ServerKey = tbServerKey.RawText
			};
		}
		else
		{
			this.editedShipment = new TrackingShipmentData
			{
				TrackingUrl = tbTrackingUrl.RawText
			};
		}

		// Copying the ID makes the new object stand for the same shipment as the one it replaces.
		this.editedShipment.ID = id;

		// Newlines are turned into spaces, so the stored name is always a single line.
		this.editedShipment.Name = tbName.RawText.Replace('\n', ' ');
		this.editedShipment.Description = tbDescription.RawText;
		this.editedShipment.Image.Update(tbImage.SelectedSource);
		editedShipment.RemoveSources();
		this.editedShipment.EmailMessage = tbDefEmail.RawText;
		if (cbPriceType.DropDownIndex == 0) this.editedShipment.PriceType = PriceTypes.Fixed;
		if (cbPriceType.DropDownIndex == 1) this.editedShipment.PriceType = PriceTypes.DependOnAmount;
		if (cbPriceType.DropDownIndex == 2) this.editedShipment.PriceType = PriceTypes.DependOnWeight;
		this.editedShipment.Price = tbPrice.NumericValue;

		this.editedShipment.Amounts.Clear();
		// Values come from each row's Tag array, not from the displayed text, so full precision is
		// kept.
		for (var i = 0; i < lvMinimum.Items.Count; i++)
		{
			var pair = new MinimumValuePair();
			pair.Minimum = ((decimal[])lvMinimum.Items[i].Tag)[0];
			pair.Value = ((decimal[])lvMinimum.Items[i].Tag)[1];
			this.editedShipment.Amounts.Add(pair);
		}

		this.editedShipment.Weights.Clear();
		for (var i = 0; i < lvWeight.Items.Count; i++)
		{
			var pair = new MinimumValuePair();
			pair.Minimum = ((decimal[])lvWeight.Items[i].Tag)[0];
			pair.Value = ((decimal[])lvWeight.Items[i].Tag)[1];
			this.editedShipment.Weights.Add(pair);
		}

		// Maps the drop-down index back to a group ID through the parallel list. If the list is
		// too short, as with null settings, the group is an empty string.
		this.editedShipment.TaxConfigurationGroup = taxConfigurationGroupIDs.Count > tbTaxGroup.DropDownIndex ? taxConfigurationGroupIDs[tbTaxGroup.DropDownIndex] : string.Empty;
		var availCountries = tbCountries.Tag as List<LocalizedCountry> ?? new List<LocalizedCountry>();
		// The country restriction is stored as enabled only when the box is ticked and at least
		// one country is selected.
		this.editedShipment.EnableAvailableCountries = cbCountries.Checked && availCountries.Count > 0;
		this.editedShipment.AvailableCountries = availCountries.Select(x => x.Code).ToList();
		this.editedShipment.EnableAdditionalCountryPrices = cbEnableAdditionalCountryPrices.Checked;
		this.editedShipment.AdditionalCountryPrices.Update((AdditionalCountryPrices)lvAdditionalCountryPrices.Tag);
	}

	/// <summary>
	/// The country field can only be edited while its checkbox is ticked.
	/// </summary>
	private void cbCountries_CheckedChanged(object sender, EventArgs e)
	{
		tbCountries.Enabled = cbCountries.Checked;
	}

	/// <summary>
	/// Tag is replaced only when the dialog returns OK, so closing it any other way keeps the
	/// previous selection.
	/// </summary>
	private void tbCountries_SelectionChanged(object sender, EventArgs e)
	{
		var form = new CountrySelectionForm(tbCountries.Tag as List<LocalizedCountry>);

		if (form.ShowDialog() == DialogResult.OK)
		{
			tbCountries.Tag = form.GetSelectedCountries();
			tbCountries.CustomDialogText = string.Join(", ", form.GetSelectedCountries().Select(x => x.Name));
		}
	}

	/// <summary>
	/// Inserts before the first row with a larger minimum, so the list stays sorted by minimum. For
	/// example, with minima 0 and 100, a new 50 goes to position 1. A minimum equal to an existing
	/// one lands after it, which the duplicate check in buttonOk_Click then reports.
	/// </summary>
	private void NewPriceRange(ListView listView, decimal[] value)
	{
		var item = new ListViewItem("ShoppingCart.InfoAdv.ShipmentEditor.From" + value[0].ToString("0.00"));
		item.SubItems.Add(value[1].ToString());
		item.Tag = value;
		var i = 0;
		for (; i < listView.Items.Count; i++)
		{
			if (value[0] < ((decimal[])listView.Items[i].Tag)[0]) break;
		}
		listView.Items.Insert(i, item).Selected = true;
	}

	private void butAddAmount_Click(object sender, EventArgs e)
	{
		var minFrom = new OptionsForm();
		minFrom.SetMode(OptionsForm.OptionMode.Amount);
		// Preset values for a new tier, written as {minimum, value}, the same layout as the row
		// Tags.
		minFrom.SetValues(new[] { 100.00m, 10.00m });
		if (minFrom.ShowDialog(this) == DialogResult.OK)
		{
			NewPriceRange(lvMinimum, minFrom.GetValues());
		}

		lvMinimum.Select();
		minFrom.Dispose();
	}

	private void butEditAmount_Click(object sender, EventArgs e)
	{
		if (lvMinimum.SelectedItems.Count == 0) return;

		var minFrom = new OptionsForm();
		minFrom.SetMode(OptionsForm.OptionMode.Amount);
		minFrom.SetValues(lvMinimum.SelectedItems[0].Tag as decimal[]);
		if (minFrom.ShowDialog(this) == DialogResult.OK)
		{
			// An edit removes the old row and re-inserts the result, so a changed minimum moves
			// the row to its sorted place.
			lvMinimum.Items.RemoveAt(lvMinimum.SelectedItems[0].Index);
			NewPriceRange(lvMinimum, minFrom.GetValues());
		}

		lvMinimum.Select();
		minFrom.Dispose();
	}

	private void butRemoveAmount_Click(object sender, EventArgs e)
	{
		if (lvMinimum.SelectedItems.Count == 0) return;

		lvMinimum.Items.RemoveAt(lvMinimum.SelectedItems[0].Index);
	}

	/// <summary>
	/// The edit and remove buttons work only on a selected row, so they are enabled only while one
	/// exists.
	/// </summary>
	private void lvMinimum_SelectedIndexChanged(object sender, EventArgs e)
	{
		butRemoveAmount.Enabled = lvMinimum.SelectedItems.Count > 0;
		butEditAmount.Enabled = lvMinimum.SelectedItems.Count > 0;
	}

	private void butAddWeight_Click(object sender, EventArgs e)
	{
		var minFrom = new OptionsForm();
		minFrom.SetMode(OptionsForm.OptionMode.Weight);
		// Same preset pair as for amount tiers, in the same {minimum, value} layout.
		minFrom.SetValues(new[] { 100m, 10.00m });
		if (minFrom.ShowDialog(this) == DialogResult.OK)
		{
			NewPriceRange(lvWeight, minFrom.GetValues());
		}

		lvWeight.Select();
		minFrom.Dispose();
	}

	private void butRemoveWeight_Click(object sender, EventArgs e)
	{
		if (lvWeight.SelectedItems.Count == 0) return;

		lvWeight.Items.RemoveAt(lvWeight.SelectedItems[0].Index);
	}

	private void butEditWeight_Click(object sender, EventArgs e)
	{
		if (lvWeight.SelectedItems.Count == 0) return;

		var minFrom = new OptionsForm();
		minFrom.SetMode(OptionsForm.OptionMode.Weight);
		minFrom.SetValues(lvWeight.SelectedItems[0].Tag as decimal[]);
		if (minFrom.ShowDialog(this) == DialogResult.OK)
		{
			// Same remove-then-insert step as the amount edit, keeping the weight list sorted.
			lvWeight.Items.RemoveAt(lvWeight.SelectedItems[0].Index);
			NewPriceRange(lvWeight, minFrom.GetValues());
		}

		lvWeight.Select();
		minFrom.Dispose();
	}

	private void lvWeight_SelectedIndexChanged(object sender, EventArgs e)
	{
		butRemoveWeight.Enabled = lvWeight.SelectedItems.Count > 0;
		butEditWeight.Enabled = lvWeight.SelectedItems.Count > 0;
	}

	private void btnNewCountryPrice_Click(object sender, EventArgs e)
	{
		EditCountryPrice(0, null);
	}

	/// <summary>
	/// Also wired to the list's ItemActivate. It edits only when exactly one group is selected.
	/// </summary>
	private void btnEditCountryPrice_Click(object sender, EventArgs e)
	{
		var selectedPrices = GetSelectedCountryPrices();
		if (selectedPrices.Count == 1)
		{
			EditCountryPrice(selectedPrices[0].Key, selectedPrices[0].Value);
		}
	}

	/// <summary>
	/// Passing price 0 with null countries opens the dialog for a new group. The form changes the
	/// shared cloned prices, and the list is then reloaded with the group at the form's resulting
	/// price selected, whatever the dialog returned.
	/// </summary>
	private void EditCountryPrice(decimal price, List<LocalizedCountry> countries)
	{
		using (var form = new CountryPriceForm((AdditionalCountryPrices)lvAdditionalCountryPrices.Tag, price, countries))
		{
			form.ShowDialog(this);
			LoadCountryPrices(form.GetPrice());
			lvAdditionalCountryPrices.Select();
		}
	}

	private void btnDeleteCountryPrice_Click(object sender, EventArgs e)
	{
		var prices = (AdditionalCountryPrices)lvAdditionalCountryPrices.Tag;
		foreach (var kvp in GetSelectedCountryPrices())
		{
			foreach (var country in kvp.Value)
			{
				// Unsets each country of every selected group one code at a time. The list is then
				// rebuilt and only a zero-surcharge group, if any, ends up selected.
				prices.Unset(new[] { country.Code });
			}
		}

		LoadCountryPrices(0);
		lvAdditionalCountryPrices.Select();
	}

	private List<KeyValuePair<decimal, List<LocalizedCountry>>> GetSelectedCountryPrices()
	{
		var result = new List<KeyValuePair<decimal, List<LocalizedCountry>>>();
		for (var i = 0; i < lvAdditionalCountryPrices.SelectedItems.Count; i++)
		{
			// Each selected row's Tag holds the price group that LoadCountryPrices stored there.
			result.Add((KeyValuePair<decimal, List<LocalizedCountry>>)lvAdditionalCountryPrices.SelectedItems[i].Tag);
		}
		return result;
	}

	/// <summary>
	/// Delete works on any number of selected groups; edit needs exactly one.
	/// </summary>
	private void lvAdditionalCountryPrices_SelectedIndexChanged(object sender, EventArgs e)
	{
		btnDeleteCountryPrice.Enabled = lvAdditionalCountryPrices.SelectedItems.Count > 0;
		btnEditCountryPrice.Enabled = lvAdditionalCountryPrices.SelectedItems.Count == 1;
	}

	/// <summary>
	/// Turning the feature off also clears the selection, so disabled edit and delete buttons can't
	/// act on stale rows.
	/// </summary>
	private void cbEnableAdditionalCountryPrices_CheckedChanged(object sender, EventArgs e)
	{
		panel.Enabled = cbEnableAdditionalCountryPrices.Checked;
		if (panel.Enabled)
		{
			lvAdditionalCountryPrices.Select();
			return;
		}

		lvAdditionalCountryPrices.SelectedIndices.Clear();
	}

	/// <summary>
	/// The three price editors share one spot on the page, so exactly one set is visible for a
	/// given index between 0 and 2.
	/// </summary>
	private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
	{
		tbPrice.Visible = cbPriceType.DropDownIndex == 0;
		lvMinimum.Visible = butAddAmount.Visible = butRemoveAmount.Visible = butEditAmount.Visible = cbPriceType.DropDownIndex == 1;
		lvWeight.Visible = butAddWeight.Visible = butRemoveWeight.Visible = butEditWeight.Visible = cbPriceType.DropDownIndex == 2;
	}

	/// <summary>
	/// Shared by the enable box and both tracking options. It checks whether sending is allowed,
	/// then sets which controls on the tab can be used.
	/// </summary>
	private void cbTrackingByUrl_CheckedChanged(object sender, EventArgs e)
	{
		if (!loaded && checkSendInvoiceEnable.Checked)
		{
			if (settings?.SendMode != InfoAdvShoppingCart.CartDataSendMode.Input)
			{
				// Unticks the box before showing the dialog, so the code below disables the tab's
				// controls.
				checkSendInvoiceEnable.Checked = false;
				ImageHelpers.ShowChoiceDialog(ParentForm,
					ControlLocalizer.Translate("ShoppingCart.InfoAdv.Shipment.SendInvoiceDeprecated.Caption"),
					new List<string> {ControlLocalizer.Translate("ShoppingCart.InfoAdv.Shipment.SendInvoiceDeprecated.Description")},
					null,
					null,
					ImageHelpers.SelectionStyle.Default,
					MessageBoxIcon.Asterisk);

				checkSendInvoiceEnable.Focus();
				return;
			}
		}

		// Every control on the tab follows the enable box, except the box itself and its
		// description, which always stay usable.
		foreach (Control control in tpSendInvoice.Controls)
		{
			if (control.Equals(checkSendInvoiceEnable) || control.Equals(lSendInvoiceDescription))
			{
				continue;
			}

			control.Enabled = checkSendInvoiceEnable.Checked;
		}

		// Narrows the blanket enable from above, so only the fields of the selected tracking
		// option remain editable.
		if (checkSendInvoiceEnable.Checked)
		{
			tbTrackingUrl.Enabled = cbTrackingByUrl.Checked;

			cbSandboxMode.Enabled = tbMerchantCode.Enabled = tbClientKey.Enabled = tbServerKey.Enabled = rbGelTracking.Checked;
		}
	}

	private void tableParent_SizeChanged(object sender, EventArgs e)
	{
		// Keeps the rounded panel wrapped around the auto-sized table. For example, a 61-pixel
		// table with 4-pixel top and bottom padding gives a panel 69 pixels high.
		pnlSendInvoiceInfo.Height = tableParent.Height + pnlSendInvoiceInfo.Padding.Top + pnlSendInvoiceInfo.Padding.Bottom;
	}

	private void ShipmentSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Abort comes only from a failed check in buttonOk_Click. Cancelling here keeps the dialog
		// and its error icons visible.
		if (DialogResult == DialogResult.Abort)
		{
			e.Cancel = true;
		}
	}

	/// <summary>
	/// Predicate for the country list: a country counts as available when its code is in the
	/// shipment's stored list.
	/// </summary>
	private bool IsCountryAvailable(LocalizedCountry country)
	{
		return editedShipment.AvailableCountries.Contains(country.Code);
	}
}
