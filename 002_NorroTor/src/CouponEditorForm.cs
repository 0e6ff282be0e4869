/*
 * A modal dialog for editing a list of shopping-cart coupons in a sortable list view with a detail
 * editor below it. The caller passes a list in through SetCoupons before the form loads. On the
 * first refresh, rows are built from that list, and each row's Tag holds its CouponData. From then
 * on, the list view's tags are the working set. Selecting a row copies its coupon into the editor
 * controls, and each editor change writes every control back into that coupon and redraws its row.
 * OK rewrites the caller's list from the rows, unless a coupon has an empty code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Project.Settings.ShoppingCart;

public sealed class CouponEditorForm : Form
{
	// Fields
	private List<CouponData> coupons;

	/// <summary>
	/// True while OnCouponSelectionChanged fills the editors. OnFieldChanged ignores events during
	/// that time, so half-loaded control values are never written back into the coupon.
	/// </summary>
	private bool isUpdatingFields;

	/// <summary>
	/// False until the first RefreshCouponList has copied coupons into rows.
	/// </summary>
	private bool couponsLoaded;

	/// <summary>
	/// Numbers the codes of added coupons. It is reset to 0 on each load.
	/// </summary>
	private int newCouponCounter;

	/// <summary>
	/// Holds the sort key and direction used by RefreshCouponList. The sort menu changes it.
	/// </summary>
	private CouponDataComparer comparer = new CouponDataComparer();

	private IContainer components = null;

	private Panel mainPanel;

	private RoundedButton removeButton;

	private RoundedButton addButton;

	private UnderlineLabel couponsLabel;

	private DynamicFieldControl codeField;

	private SeparatorLabel detailsSeparator;

	private ListView couponListView;

	private ColumnHeader codeColumn;

	private ColumnHeader discountColumn;

	private ColumnHeader startDateColumn;

	private RadioLabel relativeDiscountRadio;

	private RadioLabel absoluteDiscountRadio;

	private ActionLabel endDateCheck;

	private ActionLabel startDateCheck;

	private DynamicFieldControl relativeDiscountField;

	private DynamicFieldControl absoluteDiscountField;

	private ActionLabel applyOnShippingCheck;

	private ColumnHeader endDateColumn;

	private ErrorProvider errorProvider;

	private RoundedButton sortButton;

	private ContextMenuStrip sortMenu;

	private ToolStripMenuItem sortByCodeItem;

	private ToolStripMenuItem sortByDiscountItem;

	private ToolStripMenuItem sortByStartDateItem;

	private ToolStripSeparator sortSeparator;

	private ToolStripMenuItem ascendingItem;

	private ToolStripMenuItem descendingItem;

	private ToolStripMenuItem sortByEndDateItem;

	private RoundedButton okButton;

	private RoundedButton cancelButton;

	private UnderlineLabel conditionLabel;

	private DynamicFieldControl amountField;

	private RadioLabel codeConditionRadio;

	private RadioLabel amountConditionRadio;

	private Panel conditionPanel;

	private DynamicFieldControl endDateField;

	private DynamicFieldControl startDateField;

	// Methods
	public CouponEditorForm()
	{
		this.InitializeComponent();
		ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999314548));
		this.codeColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1999314452));
		this.discountColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1999314492));
		this.startDateColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1999314664));
		this.endDateColumn.Text = ControlLocalizer.Translate(StringResolver.GetString(1999314581));
		this.sortByCodeItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999314452));
		this.sortByDiscountItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999314492));
		this.sortByStartDateItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999314664));
		this.sortByEndDateItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999314581));
		this.ascendingItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998964245));
		this.descendingItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998964276));
		// The radios auto-size to their localized text, so the fields are placed after
		// localization. They start at the wider radio's width plus 5 pixels. For example, radio
		// widths of 105 and 104 give 110, so the fields start at the radio's Left plus 110.
		int left = Math.Max(this.amountConditionRadio.Width, this.codeConditionRadio.Width) + 5;
		this.amountField.Left = (this.codeField.Left = this.amountConditionRadio.Left + left);
		left = Math.Max(this.absoluteDiscountRadio.Width, this.relativeDiscountRadio.Width) + 5;
		this.absoluteDiscountField.Left = (this.relativeDiscountField.Left = this.absoluteDiscountRadio.Left + left);
		this.errorProvider.Icon = ImageResources.GetIcon054();
	}

	/// <summary>
	/// Returns the list that was set, and that list is rewritten in place when OK succeeds.
	/// </summary>
	public List<CouponData> GetCoupons() => this.coupons;

	/// <summary>
	/// Must be called before the form loads. The first refresh reads this list, and a null list
	/// would make AddRange throw.
	/// </summary>
	public void SetCoupons(List<CouponData> value)
	{
		this.coupons = value;
	}

	/// <summary>
	/// Mirrors the comparer state: one key item is checked and one of the two direction items is
	/// checked.
	/// </summary>
	private void UpdateSortMenuChecks()
	{
		this.sortByCodeItem.Checked = (this.comparer.Order == CouponListOrder.Caption);
		this.sortByDiscountItem.Checked = (this.comparer.Order == CouponListOrder.Discount);
		this.sortByStartDateItem.Checked = (this.comparer.Order == CouponListOrder.EffectiveFromDate);
		this.sortByEndDateItem.Checked = (this.comparer.Order == CouponListOrder.EffectiveUntilDate);
		this.ascendingItem.Checked = !this.comparer.Descending;
		this.descendingItem.Checked = this.comparer.Descending;
	}

	private void RefreshCouponList()
	{
		List<CouponData> list = new List<CouponData>();
		// On the first call rows are built from the coupon list passed
		// in; afterwards the list view itself holds the working copy, and coupons is only
		// rewritten when OK succeeds.
		if (!this.couponsLoaded)
		{
			list.AddRange((IEnumerable<CouponData>)this.coupons);
			this.couponsLoaded = true;
		}
		else
		{
			foreach (ListViewItem item in this.couponListView.Items)
			{
				list.Add((CouponData)item.Tag);
			}
		}
		// The rows are rebuilt in sorted order. The previous selection is restored by comparing
		// each new row's tag, with Equals, to the tag that was selected before.
		list.Sort(this.comparer);
		this.couponListView.SuspendLayout();
		this.couponListView.BeginUpdate();
		try
		{
			object tag;
			if (this.couponListView.SelectedItems.Count > 0)
			{
				tag = this.couponListView.SelectedItems[0].Tag;
			}
			else
			{
				tag = null;
			}
			this.couponListView.Items.Clear();
			ListViewItem item2 = null;
			for (int i = 0; i < list.Count; i++)
			{
				ListViewItem listViewItem;
				// Coupons with the FinalAmount condition show a prefix plus the formatted amount
				// in the first column. Other coupons show their code.
				if (list[i].DiscountCondition != DiscountConditions.FinalAmount)
				{
					listViewItem = this.couponListView.Items.Add(list[i].Code);
				}
				else
				{
					string text = StringResolver.GetString(1998697403);
					decimal amount = list[i].Amount;
					listViewItem = this.couponListView.Items.Add(text + amount.ToString(StringResolver.GetString(1998696139)));
				}
				if (list[i].DiscountType == FixedDiscountType.Absolute)
				{
					ListViewItem.ListViewSubItemCollection subItems = listViewItem.SubItems;
					decimal discountAbsolute = list[i].DiscountAbsolute;
					subItems.Add(discountAbsolute.ToString());
				}
				else if (list[i].DiscountType == FixedDiscountType.Relative)
				{
					ListViewItem.ListViewSubItemCollection subItems2 = listViewItem.SubItems;
					decimal discountRelative = list[i].DiscountRelative;
					subItems2.Add(discountRelative.ToString() + StringResolver.GetString(1998642735));
				}
				// The date columns stay empty when the matching date is not active.
				listViewItem.SubItems.Add(list[i].StartDateActive ? list[i].StartDate.ToString(StringResolver.GetString(1999314240)) : string.Empty);
				listViewItem.SubItems.Add(list[i].EndDateActive ? list[i].EndDate.ToString(StringResolver.GetString(1999314240)) : string.Empty);
				listViewItem.Tag = list[i];
				// If nothing was selected, tag is null, this comparison is false, and no row ends
				// up selected.
				if (listViewItem.Tag.Equals(tag))
				{
					listViewItem.Selected = true;
					item2 = listViewItem;
				}
			}
			// Scrolls the re-selected row into view, because sorting may have moved it.
			if (item2 != null)
			{
				item2.EnsureVisible();
			}
		}
		finally
		{
			this.couponListView.EndUpdate();
			this.couponListView.ResumeLayout();
		}
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		// Colours the window border through a native handle, so this runs on Load, after the
		// handle exists.
		ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
		this.newCouponCounter = 0;
		this.UpdateSortMenuChecks();
		this.RefreshCouponList();
	}

	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		// OnOkClick sets Abort when validation fails. Cancelling here keeps the dialog open so the
		// user can fix the highlighted coupon.
		if (base.DialogResult == DialogResult.Abort)
		{
			e.Cancel = true;
		}
	}

	private void OnOkClick(object sender, EventArgs e)
	{
		this.errorProvider.Clear();
		// Every row is checked, whatever its condition. The first row with an empty code is
		// selected and focused, its code field is marked with an error, and the method stops
		// before coupons is touched.
		foreach (ListViewItem listViewItem in this.couponListView.Items)
		{
			if (string.IsNullOrEmpty(((CouponData)listViewItem.Tag).Code))
			{
				listViewItem.EnsureVisible();
				listViewItem.Selected = true;
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.errorProvider.SetError(this.codeField, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
				this.codeField.Focus();
				base.DialogResult = DialogResult.Abort;
				return;
			}
		}
		// Only reached when all codes are non-empty. The caller's list is cleared and refilled in
		// the current sorted row order.
		this.coupons.Clear();
		foreach (ListViewItem listViewItem2 in this.couponListView.Items)
		{
			this.coupons.Add((CouponData)listViewItem2.Tag);
		}
	}

	private void OnAddClick(object sender, EventArgs e)
	{
		// A new coupon starts with the FinalAmount condition, an amount of 100, a relative
		// discount of 10, an absolute discount of 10 and no active dates.
		CouponData couponData = new CouponData
		{
			DiscountCondition = DiscountConditions.FinalAmount,
			Amount = 100m
		};
		CouponData couponData2 = couponData;
		// The code is a fixed prefix plus the counter. After a load, the first added coupon gets
		// suffix 0 and the next gets suffix 1.
		string text = StringResolver.GetString(1999314257);
		int num = this.newCouponCounter;
		this.newCouponCounter = num + 1;
		couponData2.Code = text + num.ToString();
		couponData.DiscountType = FixedDiscountType.Relative;
		couponData.DiscountRelative = 10m;
		couponData.DiscountAbsolute = 10m;
		ListViewItem listViewItem = this.couponListView.Items.Add((couponData.DiscountCondition == DiscountConditions.FinalAmount) ? (StringResolver.GetString(1998697403) + couponData.Amount.ToString()) : couponData.Code);
		listViewItem.SubItems.Add(couponData.DiscountRelative.ToString() + StringResolver.GetString(1998642735));
		listViewItem.SubItems.Add(string.Empty);
		listViewItem.SubItems.Add(string.Empty);
		listViewItem.Tag = couponData;
		listViewItem.EnsureVisible();
		listViewItem.Selected = true;
		// The row added above is selected, so the refresh puts it in its sorted place and keeps it
		// selected. The selection change then fills the editors, and focus moves to the amount
		// field.
		this.RefreshCouponList();
		this.amountField.Select();
	}

	private void OnRemoveClick(object sender, EventArgs e)
	{
		if (this.couponListView.SelectedItems.Count == 0)
		{
			return;
		}
		// After a removal, the row that moved into the removed index is selected. If the last row
		// was removed, the new last row is selected instead. For example, with 3 rows, removing
		// index 2 leaves 2 rows, so index 1 is selected.
		int index = this.couponListView.SelectedItems[0].Index;
		this.couponListView.Items.RemoveAt(this.couponListView.SelectedItems[0].Index);
		if (this.couponListView.Items.Count > 0)
		{
			if (index < this.couponListView.Items.Count)
			{
				this.couponListView.Items[index].Selected = true;
			}
			else if (this.couponListView.Items.Count > 0)
			{
				this.couponListView.Items[this.couponListView.Items.Count - 1].Selected = true;
			}
		}
	}

	private void OnCouponSelectionChanged(object sender, EventArgs e)
	{
		// With no selection, every editor is disabled. With a selection, each value editor is
		// enabled only when its radio or check is set.
		this.removeButton.Enabled = (this.couponListView.SelectedItems.Count > 0);
		bool enabled = this.couponListView.SelectedItems.Count > 0;
		this.endDateCheck.Enabled = enabled;
		this.relativeDiscountRadio.Enabled = enabled;
		this.startDateCheck.Enabled = enabled;
		this.absoluteDiscountRadio.Enabled = enabled;
		this.conditionPanel.Enabled = enabled;
		this.conditionLabel.Enabled = enabled;
		if (this.couponListView.SelectedItems.Count > 0)
		{
			CouponData couponData = this.couponListView.SelectedItems[0].Tag as CouponData;
			this.isUpdatingFields = true;
			// A condition other than FinalAmount or NetAmount leaves both condition radios as they
			// were.
			if (couponData.DiscountCondition == DiscountConditions.FinalAmount)
			{
				this.amountConditionRadio.Checked = true;
			}
			else if (couponData.DiscountCondition == DiscountConditions.NetAmount)
			{
				this.codeConditionRadio.Checked = true;
			}
			this.amountField.NumericValue = couponData.Amount;
			this.codeField.RawText = couponData.Code;
			this.absoluteDiscountRadio.Checked = (couponData.DiscountType == FixedDiscountType.Absolute);
			this.absoluteDiscountField.NumericValue = couponData.DiscountAbsolute;
			// The two discount radios are kept mutually exclusive: relative is whatever absolute
			// is not.
			this.relativeDiscountRadio.Checked = !this.absoluteDiscountRadio.Checked;
			this.relativeDiscountField.NumericValue = couponData.DiscountRelative;
			this.startDateCheck.Checked = couponData.StartDateActive;
			this.startDateField.DateTime = couponData.StartDate;
			this.endDateCheck.Checked = couponData.EndDateActive;
			this.endDateField.DateTime = couponData.EndDate;
			this.applyOnShippingCheck.Checked = couponData.ApplyDiscountOnShippingAndPayment;
			this.isUpdatingFields = false;
		}
		if (this.couponListView.SelectedItems.Count == 0)
		{
			this.applyOnShippingCheck.Enabled = false;
			this.endDateField.Enabled = false;
			this.startDateField.Enabled = false;
			this.relativeDiscountField.Enabled = false;
			this.absoluteDiscountField.Enabled = false;
		}
		else
		{
			this.absoluteDiscountField.Enabled = this.absoluteDiscountRadio.Checked;
			this.relativeDiscountField.Enabled = this.relativeDiscountRadio.Checked;
			this.startDateField.Enabled = this.startDateCheck.Checked;
			this.endDateField.Enabled = this.endDateCheck.Checked;
			// Applying the discount on shipping and payment can only be edited for relative
			// discounts.
			this.applyOnShippingCheck.Enabled = !this.absoluteDiscountRadio.Checked;
		}
	}

	private void OnFieldChanged(object sender, EventArgs e)
	{
		// Edits are ignored while fields are being loaded or when no row is selected. Otherwise
		// every control is copied into the selected coupon, not just the sender.
		if (!this.isUpdatingFields && this.couponListView.SelectedItems.Count != 0)
		{
			this.absoluteDiscountField.Enabled = this.absoluteDiscountRadio.Checked;
			this.relativeDiscountField.Enabled = this.relativeDiscountRadio.Checked;
			this.startDateField.Enabled = this.startDateCheck.Checked;
			this.endDateField.Enabled = this.endDateCheck.Checked;
			this.applyOnShippingCheck.Enabled = !this.absoluteDiscountRadio.Checked;
			CouponData couponData = this.couponListView.SelectedItems[0].Tag as CouponData;
			couponData.DiscountCondition = (this.amountConditionRadio.Checked ? DiscountConditions.FinalAmount : DiscountConditions.NetAmount);
			couponData.Amount = this.amountField.NumericValue;
			couponData.Code = this.codeField.RawText;
			couponData.DiscountType = (this.absoluteDiscountRadio.Checked ? FixedDiscountType.Absolute : FixedDiscountType.Relative);
			couponData.DiscountAbsolute = this.absoluteDiscountField.NumericValue;
			couponData.DiscountRelative = this.relativeDiscountField.NumericValue;
			couponData.StartDateActive = this.startDateCheck.Checked;
			couponData.StartDate = this.startDateField.DateTime;
			couponData.EndDateActive = this.endDateCheck.Checked;
			couponData.EndDate = this.endDateField.DateTime;
			couponData.ApplyDiscountOnShippingAndPayment = this.applyOnShippingCheck.Checked;
			// This repeats the row formatting from RefreshCouponList so the visible row matches
			// the coupon without a full rebuild.
			this.couponListView.SelectedItems[0].Text = ((couponData.DiscountCondition == DiscountConditions.FinalAmount) ? (StringResolver.GetString(1998697403) + couponData.Amount.ToString(StringResolver.GetString(1998696139))) : couponData.Code);
			if (couponData.DiscountType == FixedDiscountType.Absolute)
			{
				this.couponListView.SelectedItems[0].SubItems[1].Text = couponData.DiscountAbsolute.ToString();
			}
			else if (couponData.DiscountType == FixedDiscountType.Relative)
			{
				this.couponListView.SelectedItems[0].SubItems[1].Text = couponData.DiscountRelative.ToString() + StringResolver.GetString(1998642735);
			}
			this.couponListView.SelectedItems[0].SubItems[2].Text = (couponData.StartDateActive ? couponData.StartDate.ToString(StringResolver.GetString(1999314240)) : string.Empty);
			this.couponListView.SelectedItems[0].SubItems[3].Text = (couponData.EndDateActive ? couponData.EndDate.ToString(StringResolver.GetString(1999314240)) : string.Empty);
			// The list is re-sorted only when the changed control feeds the active sort key. For
			// example, editing the code while sorted by discount only updates the row text, and
			// editing a discount control does re-sort.
			if ((sender.Equals(this.codeField) && this.comparer.Order == CouponListOrder.Caption) || ((sender.Equals(this.absoluteDiscountField) || sender.Equals(this.relativeDiscountField) || sender.Equals(this.absoluteDiscountRadio) || sender.Equals(this.relativeDiscountRadio)) && this.comparer.Order == CouponListOrder.Discount) || ((sender.Equals(this.startDateField) || sender.Equals(this.startDateCheck)) && this.comparer.Order == CouponListOrder.EffectiveFromDate) || ((sender.Equals(this.endDateField) || sender.Equals(this.endDateCheck)) && this.comparer.Order == CouponListOrder.EffectiveUntilDate))
			{
				this.RefreshCouponList();
			}
		}
	}

	private void OnSortItemClick(object sender, EventArgs e)
	{
		// Each menu item sets either the sort key or the direction, leaving the other unchanged.
		// The checks and rows are then refreshed to match.
		if (sender.Equals(this.sortByCodeItem))
		{
			this.comparer.Order = CouponListOrder.Caption;
		}
		else if (sender.Equals(this.sortByDiscountItem))
		{
			this.comparer.Order = CouponListOrder.Discount;
		}
		else if (sender.Equals(this.sortByStartDateItem))
		{
			this.comparer.Order = CouponListOrder.EffectiveFromDate;
		}
		else if (sender.Equals(this.sortByEndDateItem))
		{
			this.comparer.Order = CouponListOrder.EffectiveUntilDate;
		}
		else if (sender.Equals(this.ascendingItem))
		{
			this.comparer.Descending = false;
		}
		else if (sender.Equals(this.descendingItem))
		{
			this.comparer.Descending = true;
		}
		this.UpdateSortMenuChecks();
		this.RefreshCouponList();
	}

	private void OnConditionChanged(object sender, EventArgs e)
	{
		// Only the editor belonging to the chosen condition can be typed into. The event is then
		// handled as an ordinary field edit.
		this.amountField.Enabled = this.amountConditionRadio.Checked;
		this.codeField.Enabled = this.codeConditionRadio.Checked;
		this.OnFieldChanged(sender, e);
	}

	/// <summary>
	/// Disposes the components container, which owns the error provider, the sort menu and the
	/// underline labels.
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
	/// Builds and wires the controls. Row selection goes to OnCouponSelectionChanged, and each
	/// editor goes to OnFieldChanged, except the amount condition radio, which goes to
	/// OnConditionChanged. The sort button opens its menu just below itself. The OK button carries
	/// DialogResult.OK and runs OnOkClick. The amount and absolute discount fields are capped at
	/// 1,000,000,000 and the relative discount at 100. Every editor starts disabled until a row is
	/// selected.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CouponEditorForm));
		this.mainPanel = new Panel();
		this.endDateField = new DynamicFieldControl();
		this.startDateField = new DynamicFieldControl();
		this.conditionPanel = new Panel();
		this.codeConditionRadio = new RadioLabel();
		this.amountConditionRadio = new RadioLabel();
		this.amountField = new DynamicFieldControl();
		this.codeField = new DynamicFieldControl();
		this.conditionLabel = new UnderlineLabel(this.components);
		this.sortButton = new RoundedButton();
		this.applyOnShippingCheck = new ActionLabel();
		this.relativeDiscountRadio = new RadioLabel();
		this.absoluteDiscountRadio = new RadioLabel();
		this.endDateCheck = new ActionLabel();
		this.startDateCheck = new ActionLabel();
		this.relativeDiscountField = new DynamicFieldControl();
		this.absoluteDiscountField = new DynamicFieldControl();
		this.removeButton = new RoundedButton();
		this.addButton = new RoundedButton();
		this.couponsLabel = new UnderlineLabel(this.components);
		this.detailsSeparator = new SeparatorLabel();
		this.couponListView = new ListView();
		this.codeColumn = new ColumnHeader();
		this.discountColumn = new ColumnHeader();
		this.startDateColumn = new ColumnHeader();
		this.endDateColumn = new ColumnHeader();
		this.errorProvider = new ErrorProvider(this.components);
		this.sortMenu = new ContextMenuStrip(this.components);
		this.sortByCodeItem = new ToolStripMenuItem();
		this.sortByDiscountItem = new ToolStripMenuItem();
		this.sortByStartDateItem = new ToolStripMenuItem();
		this.sortByEndDateItem = new ToolStripMenuItem();
		this.sortSeparator = new ToolStripSeparator();
		this.ascendingItem = new ToolStripMenuItem();
		this.descendingItem = new ToolStripMenuItem();
		this.okButton = new RoundedButton();
		this.cancelButton = new RoundedButton();
		this.mainPanel.SuspendLayout();
		this.conditionPanel.SuspendLayout();
		((ISupportInitialize)this.errorProvider).BeginInit();
		this.sortMenu.SuspendLayout();
		this.SuspendLayout();
		this.mainPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.mainPanel.BackColor = Color.White;
		this.mainPanel.Controls.Add(this.endDateField);
		this.mainPanel.Controls.Add(this.startDateField);
		this.mainPanel.Controls.Add(this.conditionPanel);
		this.mainPanel.Controls.Add(this.conditionLabel);
		this.mainPanel.Controls.Add(this.sortButton);
		this.mainPanel.Controls.Add(this.applyOnShippingCheck);
		this.mainPanel.Controls.Add(this.relativeDiscountRadio);
		this.mainPanel.Controls.Add(this.absoluteDiscountRadio);
		this.mainPanel.Controls.Add(this.endDateCheck);
		this.mainPanel.Controls.Add(this.startDateCheck);
		this.mainPanel.Controls.Add(this.relativeDiscountField);
		this.mainPanel.Controls.Add(this.absoluteDiscountField);
		this.mainPanel.Controls.Add(this.removeButton);
		this.mainPanel.Controls.Add(this.addButton);
		this.mainPanel.Controls.Add(this.couponsLabel);
		this.mainPanel.Controls.Add(this.detailsSeparator);
		this.mainPanel.Controls.Add(this.couponListView);
		this.mainPanel.Font = new Font(StringResolver.GetString(1998642436), 9f);
		this.mainPanel.Location = new Point(13, 4);
		this.mainPanel.Margin = new Padding(4, 4, 4, 8);
		this.mainPanel.Name = StringResolver.GetString(1998638208);
		this.mainPanel.Size = new Size(603, 587);
		this.mainPanel.TabIndex = 0;
		this.mainPanel.Paint += delegate(object sender, PaintEventArgs e)
		{
			ImageHelpers.DrawBorder(e.Graphics, this.mainPanel);
		};
		this.endDateField.AutoValidate = AutoValidate.Disable;
		this.endDateField.IconSide = DynamicFieldControl.FieldState.Right;
		this.endDateField.DefaultWidth = 170;
		this.endDateField.FontLabelText = null;
		this.endDateField.Enabled = false;
		this.endDateField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.endDateField.InputKind = DynamicFieldControl.EditorKind.Date;
		this.endDateField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999314274));
		this.endDateField.Location = new Point(173, 481);
		this.endDateField.Margin = new Padding(0, 6, 0, 0);
		this.endDateField.Name = StringResolver.GetString(1999314301);
		this.endDateField.Size = new Size(252, 30);
		this.endDateField.TabIndex = 22;
		this.endDateField.AddClickListener(new EventHandler(this.OnFieldChanged));
		this.startDateField.AutoValidate = AutoValidate.Disable;
		this.startDateField.IconSide = DynamicFieldControl.FieldState.Right;
		this.startDateField.DefaultWidth = 170;
		this.startDateField.FontLabelText = null;
		this.startDateField.Enabled = false;
		this.startDateField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.startDateField.InputKind = DynamicFieldControl.EditorKind.Date;
		this.startDateField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999314202));
		this.startDateField.Location = new Point(173, 444);
		this.startDateField.Margin = new Padding(0, 6, 0, 0);
		this.startDateField.Name = StringResolver.GetString(1999314235);
		this.startDateField.Size = new Size(252, 30);
		this.startDateField.TabIndex = 21;
		this.startDateField.AddClickListener(new EventHandler(this.OnFieldChanged));
		this.conditionPanel.Controls.Add(this.codeConditionRadio);
		this.conditionPanel.Controls.Add(this.amountConditionRadio);
		this.conditionPanel.Controls.Add(this.amountField);
		this.conditionPanel.Controls.Add(this.codeField);
		this.conditionPanel.Enabled = false;
		this.conditionPanel.Location = new Point(25, 292);
		this.conditionPanel.Name = StringResolver.GetString(1999314390);
		this.conditionPanel.Size = new Size(558, 69);
		this.conditionPanel.TabIndex = 20;
		this.codeConditionRadio.SetAutoScaleMode(AutoScaleMode.Inherit);
		this.codeConditionRadio.AutoSize = true;
		this.codeConditionRadio.BackgroundImageLayout = ImageLayout.None;
		this.codeConditionRadio.Location = new Point(16, 40);
		this.codeConditionRadio.OuterMargin = new Padding(3, 8, 3, 3);
		this.codeConditionRadio.Name = StringResolver.GetString(1999314408);
		this.codeConditionRadio.Size = new Size(104, 20);
		this.codeConditionRadio.TabIndex = 9;
		this.codeConditionRadio.Text = StringResolver.GetString(1999314408);
		this.amountConditionRadio.SetAutoScaleMode(AutoScaleMode.Inherit);
		this.amountConditionRadio.AutoSize = true;
		this.amountConditionRadio.BackgroundImageLayout = ImageLayout.None;
		this.amountConditionRadio.Location = new Point(15, 4);
		this.amountConditionRadio.OuterMargin = new Padding(3, 8, 3, 3);
		this.amountConditionRadio.Name = StringResolver.GetString(1999314424);
		this.amountConditionRadio.Size = new Size(105, 20);
		this.amountConditionRadio.TabIndex = 7;
		this.amountConditionRadio.Text = StringResolver.GetString(1999314424);
		this.amountConditionRadio.AddClickListener(new EventHandler(this.OnConditionChanged));
		this.amountField.AutoValidate = AutoValidate.Disable;
		this.amountField.IsHidden = true;
		this.amountField.IconSide = DynamicFieldControl.FieldState.Right;
		this.amountField.FontLabelText = null;
		this.amountField.Enabled = false;
		this.amountField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.amountField.InputKind = DynamicFieldControl.EditorKind.Decimal;
		this.amountField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999314312));
		this.amountField.Location = new Point(148, 0);
		this.amountField.Margin = new Padding(0, 6, 0, 0);
		this.amountField.MaximumValue = new decimal(new int[]
		{
			1000000000,
			0,
			0,
			0
		});
		this.amountField.Name = StringResolver.GetString(1999314338);
		this.amountField.AllowNegative = true;
		this.amountField.Size = new Size(90, 30);
		this.amountField.TabIndex = 8;
		this.amountField.AddClickListener(new EventHandler(this.OnFieldChanged));
		this.codeField.AutoValidate = AutoValidate.Disable;
		this.codeField.IsHidden = true;
		this.codeField.IconSide = DynamicFieldControl.FieldState.Right;
		this.codeField.FontLabelText = null;
		this.codeField.Enabled = false;
		this.codeField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.codeField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999314354));
		this.codeField.Location = new Point(148, 37);
		this.codeField.Margin = new Padding(0, 12, 0, 0);
		this.codeField.Name = StringResolver.GetString(1999313992);
		this.codeField.Size = new Size(263, 30);
		this.codeField.TabIndex = 10;
		this.codeField.AddClickListener(new EventHandler(this.OnFieldChanged));
		this.conditionLabel.AutoSize = true;
		this.conditionLabel.Enabled = false;
		this.conditionLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.conditionLabel.ImeMode = ImeMode.NoControl;
		this.conditionLabel.Location = new Point(22, 261);
		this.conditionLabel.Margin = new Padding(20, 20, 20, 0);
		this.conditionLabel.Name = StringResolver.GetString(1999314012);
		this.conditionLabel.Size = new Size(123, 20);
		this.conditionLabel.TabIndex = 6;
		this.conditionLabel.Text = StringResolver.GetString(1999314012);
		this.sortButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.sortButton.BackColor = Color.FromArgb(239, 241, 245);
		this.sortButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.sortButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.sortButton.FlatStyle = FlatStyle.Flat;
		this.sortButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.sortButton.ButtonImage = ImageResources.GetBitmap027();
		this.sortButton.ImageAlign = ContentAlignment.MiddleRight;
		this.sortButton.ImeMode = ImeMode.NoControl;
		this.sortButton.Location = new Point(454, 129);
		this.sortButton.Margin = new Padding(0, 10, 3, 3);
		this.sortButton.Name = StringResolver.GetString(1998680637);
		this.sortButton.Size = new Size(130, 30);
		this.sortButton.TabIndex = 4;
		this.sortButton.Text = StringResolver.GetString(1998680637);
		this.sortButton.UseVisualStyleBackColor = false;
		this.sortButton.Click += delegate(object sender, EventArgs e)
		{
			this.sortMenu.Show(this.sortButton, 0, this.sortButton.Height);
		};
		this.applyOnShippingCheck.SetScaleMode(AutoScaleMode.Inherit);
		this.applyOnShippingCheck.AutoSize = true;
		this.applyOnShippingCheck.BackgroundImageLayout = ImageLayout.None;
		this.applyOnShippingCheck.Enabled = false;
		this.applyOnShippingCheck.ImeMode = ImeMode.NoControl;
		this.applyOnShippingCheck.Location = new Point(26, 521);
		this.applyOnShippingCheck.OuterMargin = new Padding(3, 11, 3, 3);
		this.applyOnShippingCheck.Name = StringResolver.GetString(1999314038);
		this.applyOnShippingCheck.ContentPadding = new Padding(22, 1, 6, 0);
		this.applyOnShippingCheck.Size = new Size(278, 21);
		this.applyOnShippingCheck.TabIndex = 19;
		this.applyOnShippingCheck.Text = StringResolver.GetString(1999314038);
		this.applyOnShippingCheck.AddClickListener(new EventHandler(this.OnFieldChanged));
		this.relativeDiscountRadio.SetAutoScaleMode(AutoScaleMode.Inherit);
		this.relativeDiscountRadio.AutoSize = true;
		this.relativeDiscountRadio.BackgroundImageLayout = ImageLayout.None;
		this.relativeDiscountRadio.Enabled = false;
		this.relativeDiscountRadio.Location = new Point(27, 409);
		this.relativeDiscountRadio.OuterMargin = new Padding(3, 8, 3, 3);
		this.relativeDiscountRadio.Name = StringResolver.GetString(1999313945);
		this.relativeDiscountRadio.Size = new Size(137, 20);
		this.relativeDiscountRadio.TabIndex = 13;
		this.relativeDiscountRadio.Text = StringResolver.GetString(1999313945);
		this.relativeDiscountRadio.AddClickListener(new EventHandler(this.OnFieldChanged));
		this.absoluteDiscountRadio.SetAutoScaleMode(AutoScaleMode.Inherit);
		this.absoluteDiscountRadio.AutoSize = true;
		this.absoluteDiscountRadio.BackgroundImageLayout = ImageLayout.None;
		this.absoluteDiscountRadio.Enabled = false;
		this.absoluteDiscountRadio.Location = new Point(26, 372);
		this.absoluteDiscountRadio.OuterMargin = new Padding(3, 8, 3, 3);
		this.absoluteDiscountRadio.Name = StringResolver.GetString(1999313971);
		this.absoluteDiscountRadio.Size = new Size(145, 20);
		this.absoluteDiscountRadio.TabIndex = 11;
		this.absoluteDiscountRadio.Text = StringResolver.GetString(1999313971);
		this.absoluteDiscountRadio.AddClickListener(new EventHandler(this.OnFieldChanged));
		this.endDateCheck.SetScaleMode(AutoScaleMode.Inherit);
		this.endDateCheck.AutoSize = true;
		this.endDateCheck.BackgroundImageLayout = ImageLayout.None;
		this.endDateCheck.Enabled = false;
		this.endDateCheck.ImeMode = ImeMode.NoControl;
		this.endDateCheck.Location = new Point(26, 484);
		this.endDateCheck.OuterMargin = new Padding(3, 11, 3, 3);
		this.endDateCheck.Name = StringResolver.GetString(1999314122);
		this.endDateCheck.ContentPadding = new Padding(22, 1, 6, 0);
		this.endDateCheck.Size = new Size(174, 21);
		this.endDateCheck.TabIndex = 17;
		this.endDateCheck.Text = StringResolver.GetString(1999314122);
		this.endDateCheck.AddClickListener(new EventHandler(this.OnFieldChanged));
		this.startDateCheck.SetScaleMode(AutoScaleMode.Inherit);
		this.startDateCheck.AutoSize = true;
		this.startDateCheck.BackgroundImageLayout = ImageLayout.None;
		this.startDateCheck.Enabled = false;
		this.startDateCheck.ImeMode = ImeMode.NoControl;
		this.startDateCheck.Location = new Point(26, 447);
		this.startDateCheck.OuterMargin = new Padding(3, 11, 3, 3);
		this.startDateCheck.Name = StringResolver.GetString(1999314147);
		this.startDateCheck.ContentPadding = new Padding(22, 1, 6, 0);
		this.startDateCheck.Size = new Size(180, 21);
		this.startDateCheck.TabIndex = 15;
		this.startDateCheck.Text = StringResolver.GetString(1999314147);
		this.startDateCheck.AddClickListener(new EventHandler(this.OnFieldChanged));
		this.relativeDiscountField.AutoValidate = AutoValidate.Disable;
		this.relativeDiscountField.IconSide = DynamicFieldControl.FieldState.Right;
		this.relativeDiscountField.FontLabelText = null;
		this.relativeDiscountField.Enabled = false;
		this.relativeDiscountField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.relativeDiscountField.InputKind = DynamicFieldControl.EditorKind.Decimal;
		this.relativeDiscountField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999314174));
		this.relativeDiscountField.Location = new Point(215, 407);
		this.relativeDiscountField.Margin = new Padding(0, 6, 0, 0);
		this.relativeDiscountField.MaximumValue = new decimal(new int[]
		{
			100,
			0,
			0,
			0
		});
		this.relativeDiscountField.Name = StringResolver.GetString(1999314074);
		this.relativeDiscountField.AllowNegative = true;
		this.relativeDiscountField.Size = new Size(90, 30);
		this.relativeDiscountField.TabIndex = 14;
		this.relativeDiscountField.AddClickListener(new EventHandler(this.OnFieldChanged));
		this.absoluteDiscountField.AutoValidate = AutoValidate.Disable;
		this.absoluteDiscountField.IconSide = DynamicFieldControl.FieldState.Right;
		this.absoluteDiscountField.FontLabelText = null;
		this.absoluteDiscountField.Enabled = false;
		this.absoluteDiscountField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.absoluteDiscountField.InputKind = DynamicFieldControl.EditorKind.Decimal;
		this.absoluteDiscountField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1999314092));
		this.absoluteDiscountField.Location = new Point(215, 370);
		this.absoluteDiscountField.Margin = new Padding(0, 6, 0, 0);
		this.absoluteDiscountField.MaximumValue = new decimal(new int[]
		{
			1000000000,
			0,
			0,
			0
		});
		this.absoluteDiscountField.Name = StringResolver.GetString(1999313737);
		this.absoluteDiscountField.AllowNegative = true;
		this.absoluteDiscountField.Size = new Size(90, 30);
		this.absoluteDiscountField.TabIndex = 12;
		this.absoluteDiscountField.AddClickListener(new EventHandler(this.OnFieldChanged));
		this.removeButton.BackColor = Color.FromArgb(239, 241, 245);
		this.removeButton.Enabled = false;
		this.removeButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.removeButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.removeButton.FlatStyle = FlatStyle.Flat;
		this.removeButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.removeButton.ImeMode = ImeMode.NoControl;
		this.removeButton.Location = new Point(454, 86);
		this.removeButton.Margin = new Padding(3, 5, 3, 3);
		this.removeButton.Name = StringResolver.GetString(1998600869);
		this.removeButton.Size = new Size(130, 30);
		this.removeButton.TabIndex = 3;
		this.removeButton.Text = StringResolver.GetString(1998600869);
		this.removeButton.UseVisualStyleBackColor = false;
		this.removeButton.Click += new EventHandler(this.OnRemoveClick);
		this.addButton.BackColor = Color.FromArgb(239, 241, 245);
		this.addButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.addButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.addButton.FlatStyle = FlatStyle.Flat;
		this.addButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.addButton.ImeMode = ImeMode.NoControl;
		this.addButton.Location = new Point(454, 48);
		this.addButton.Margin = new Padding(8, 3, 3, 3);
		this.addButton.Name = StringResolver.GetString(1998634312);
		this.addButton.Size = new Size(130, 30);
		this.addButton.TabIndex = 2;
		this.addButton.Text = StringResolver.GetString(1998634312);
		this.addButton.UseVisualStyleBackColor = false;
		this.addButton.Click += new EventHandler(this.OnAddClick);
		this.couponsLabel.AutoSize = true;
		this.couponsLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.couponsLabel.ImeMode = ImeMode.NoControl;
		this.couponsLabel.Location = new Point(20, 20);
		this.couponsLabel.Margin = new Padding(20, 20, 20, 0);
		this.couponsLabel.Name = StringResolver.GetString(1999313760);
		this.couponsLabel.Size = new Size(78, 20);
		this.couponsLabel.TabIndex = 0;
		this.couponsLabel.Text = StringResolver.GetString(1999313760);
		this.detailsSeparator.TextColor = Color.FromArgb(68, 68, 68);
		this.detailsSeparator.ImeMode = ImeMode.NoControl;
		this.detailsSeparator.Location = new Point(22, 231);
		this.detailsSeparator.LineMargin = new Padding(20, 12, 20, 0);
		this.detailsSeparator.Name = StringResolver.GetString(1999313777);
		this.detailsSeparator.Size = new Size(563, 20);
		this.detailsSeparator.TabIndex = 5;
		this.detailsSeparator.Text = StringResolver.GetString(1999313777);
		this.detailsSeparator.TextAlign = ContentAlignment.MiddleLeft;
		this.couponListView.Columns.AddRange(new ColumnHeader[]
		{
			this.codeColumn,
			this.discountColumn,
			this.startDateColumn,
			this.endDateColumn
		});
		this.couponListView.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.couponListView.FullRowSelect = true;
		this.couponListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		this.couponListView.HideSelection = false;
		this.couponListView.Location = new Point(24, 48);
		this.couponListView.Margin = new Padding(20, 3, 15, 0);
		this.couponListView.MultiSelect = false;
		this.couponListView.Name = StringResolver.GetString(1999313675);
		this.couponListView.Size = new Size(412, 171);
		this.couponListView.TabIndex = 1;
		this.couponListView.TileSize = new Size(168, 15);
		this.couponListView.UseCompatibleStateImageBehavior = false;
		this.couponListView.View = View.Details;
		this.couponListView.SelectedIndexChanged += new EventHandler(this.OnCouponSelectionChanged);
		this.codeColumn.Text = StringResolver.GetString(1998600462);
		this.codeColumn.Width = 137;
		this.discountColumn.Text = StringResolver.GetString(1999313689);
		this.discountColumn.TextAlign = HorizontalAlignment.Right;
		this.discountColumn.Width = 85;
		this.startDateColumn.Text = StringResolver.GetString(1999313711);
		this.startDateColumn.TextAlign = HorizontalAlignment.Right;
		this.startDateColumn.Width = 85;
		this.endDateColumn.Text = StringResolver.GetString(1999313858);
		this.endDateColumn.TextAlign = HorizontalAlignment.Right;
		this.endDateColumn.Width = 85;
		this.errorProvider.ContainerControl = this;
		this.sortMenu.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.sortMenu.Items.AddRange(new ToolStripItem[]
		{
			this.sortByCodeItem,
			this.sortByDiscountItem,
			this.sortByStartDateItem,
			this.sortByEndDateItem,
			this.sortSeparator,
			this.ascendingItem,
			this.descendingItem
		});
		this.sortMenu.Name = StringResolver.GetString(1998634353);
		this.sortMenu.Size = new Size(170, 142);
		this.sortByCodeItem.Name = StringResolver.GetString(1998978668);
		this.sortByCodeItem.Size = new Size(169, 22);
		this.sortByCodeItem.Text = StringResolver.GetString(1998978668);
		this.sortByCodeItem.Click += new EventHandler(this.OnSortItemClick);
		this.sortByDiscountItem.Name = StringResolver.GetString(1999313875);
		this.sortByDiscountItem.Size = new Size(169, 22);
		this.sortByDiscountItem.Text = StringResolver.GetString(1999313889);
		this.sortByDiscountItem.Click += new EventHandler(this.OnSortItemClick);
		this.sortByStartDateItem.Name = StringResolver.GetString(1999313915);
		this.sortByStartDateItem.Size = new Size(169, 22);
		this.sortByStartDateItem.Text = StringResolver.GetString(1999313915);
		this.sortByStartDateItem.Click += new EventHandler(this.OnSortItemClick);
		this.sortByEndDateItem.Name = StringResolver.GetString(1999313806);
		this.sortByEndDateItem.Size = new Size(169, 22);
		this.sortByEndDateItem.Text = StringResolver.GetString(1999313806);
		this.sortByEndDateItem.Click += new EventHandler(this.OnSortItemClick);
		this.sortSeparator.Name = StringResolver.GetString(1998678259);
		this.sortSeparator.Size = new Size(166, 6);
		this.ascendingItem.Image = ImageResources.GetBitmap292();
		this.ascendingItem.Name = StringResolver.GetString(1998678268);
		this.ascendingItem.Size = new Size(169, 22);
		this.ascendingItem.Text = StringResolver.GetString(1998678268);
		this.ascendingItem.Click += new EventHandler(this.OnSortItemClick);
		this.descendingItem.Image = ImageResources.GetBitmap315();
		this.descendingItem.Name = StringResolver.GetString(1998678153);
		this.descendingItem.Size = new Size(169, 22);
		this.descendingItem.Text = StringResolver.GetString(1998678153);
		this.descendingItem.Click += new EventHandler(this.OnSortItemClick);
		this.okButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.okButton.BackColor = Color.White;
		this.okButton.DialogResult = DialogResult.OK;
		this.okButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.okButton.FlatStyle = FlatStyle.Flat;
		this.okButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.okButton.ImeMode = ImeMode.NoControl;
		this.okButton.Location = new Point(348, 603);
		this.okButton.Margin = new Padding(4);
		this.okButton.Name = StringResolver.GetString(1998642455);
		this.okButton.Size = new Size(130, 30);
		this.okButton.TabIndex = 1;
		this.okButton.Text = StringResolver.GetString(1998642455);
		this.okButton.UseVisualStyleBackColor = false;
		this.okButton.Click += new EventHandler(this.OnOkClick);
		this.cancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.cancelButton.BackColor = Color.White;
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		this.cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		this.cancelButton.FlatStyle = FlatStyle.Flat;
		this.cancelButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.cancelButton.ImeMode = ImeMode.NoControl;
		this.cancelButton.Location = new Point(486, 603);
		this.cancelButton.Margin = new Padding(4);
		this.cancelButton.Name = StringResolver.GetString(1998642467);
		this.cancelButton.Size = new Size(130, 30);
		this.cancelButton.TabIndex = 2;
		this.cancelButton.Text = StringResolver.GetString(1998642467);
		this.cancelButton.UseVisualStyleBackColor = false;
		this.AcceptButton = this.okButton;
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.FromArgb(249, 249, 249);
		this.CancelButton = this.cancelButton;
		this.ClientSize = new Size(629, 646);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.mainPanel);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringResolver.GetString(1999313823);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringResolver.GetString(1998643055);
		base.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
		base.Load += new EventHandler(this.OnFormLoad);
		this.mainPanel.ResumeLayout(false);
		this.mainPanel.PerformLayout();
		this.conditionPanel.ResumeLayout(false);
		this.conditionPanel.PerformLayout();
		((ISupportInitialize)this.errorProvider).EndInit();
		this.sortMenu.ResumeLayout(false);
		base.ResumeLayout(false);
	}
}
