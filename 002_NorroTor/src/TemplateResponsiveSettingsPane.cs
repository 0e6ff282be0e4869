/*
 * A pane that edits a template's responsive settings: either a list of breakpoints or one fixed
 * desktop width, plus options for shrinking text. MovePrevious, Activate and LoadAsync each open a
 * transaction on the project's template responsive facade. The breakpoint handlers edit both the
 * held collection and the facade, and CanClose copies the controls into the facade and commits.
 * ApplyChangesAsync rolls back any transaction still open, so edits survive only after a
 * successful CanClose. Each completed add, edit or delete ends in RefreshBreakPointsList, which
 * rebuilds the list view and redraws the breakpoint ruler bitmap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Common.Responsive.Exceptions;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.UI;

public sealed class TemplateResponsiveSettingsPane : PaneHostControl
{
	/// <summary>
	/// The open edit session. It is set to null right after a successful commit, so
	/// ApplyChangesAsync has nothing left to roll back.
	/// </summary>
	private Transaction<TemplateResponsiveFacade> transaction;

	/// <summary>
	/// The facade returned by transaction.Start. All edits in this pane go through it until commit
	/// or rollback.
	/// </summary>
	private TemplateResponsiveFacade facade;

	/// <summary>
	/// The facade's breakpoint collection. The list view, both rulers and the add, edit and delete
	/// handlers read it; the handlers mutate it directly.
	/// </summary>
	private BreakPointCollection currentBreakPoints;

	/// <summary>
	/// Set at the end of MovePrevious. Until then OnPaneResize skips redrawing the rulers.
	/// </summary>
	private bool isLoaded;

	private IContainer components = null;

	private ErrorProvider errorProvider;

	private UnderlineLabel deviceRulerLabel;

	private UnderlineLabel breakPointsListLabel;

	private RoundedButton newBreakPointButton;

	private RoundedButton deleteBreakPointButton;

	private RoundedButton editBreakPointButton;

	private ListView breakPointsListView;

	private ColumnHeader nameColumnHeader;

	private ColumnHeader rangeColumnHeader;

	private UnderlineLabel breakPointsRulerLabel;

	private UnderlineLabel widthLabel;

	private UnderlineLabel desktopLabel;

	private ColumnHeader typeColumnHeader;

	private ImageList breakPointsImageList;

	private ToolTip toolTip;

	private UnderlineLabel breakPointsDescriptionLabel;

	private UnderlineLabel fixedDescriptionLabel;

	private RadioLabel breakPointsModeRadio;

	private RadioLabel fixedModeRadio;

	private DynamicFieldControl desktopWidthField;

	private SeparatorLabel breakPointsSeparator;

	private SeparatorLabel fixedSeparator;

	private Panel breakPointsSettingsPanel;

	private Panel breakPointsPanel;

	private Panel fixedSettingsPanel;

	private TableLayoutPanel mainTableLayoutPanel;

	private ImageButton responsiveSettingsTabButton;

	private UnderlineLabel responsiveSettingsTabLabel;

	private ImageButton breakPointsTabButton;

	private UnderlineLabel breakPointsTabLabel;

	private TableLayoutPanel responsiveSettingsTableLayoutPanel;

	private UnderlineLabel smallerContentLabel;

	private ActionLabel changeTextSizeLabel;

	private DynamicFieldControl minTextSizeField;

	private DynamicFieldControl maxReductionField;

	public TemplateResponsiveSettingsPane()
	{
		InitializeComponent();
		SetIsDraft(true);
		ControlLocalizer.LocalizeControls(base.Controls, StringResolver.GetString(1999196228));
		errorProvider.Icon = ImageResources.GetIcon054();
		Caption.Text = ControlLocalizer.Translate(StringResolver.GetString(1999199711));
		breakPointsListView.HideSelection = true;
		// Both text-reduction fields are flagged at construction. Their Enabled state is toggled
		// later by the click listener on changeTextSizeLabel.
		maxReductionField.IsFlagged = (minTextSizeField.IsFlagged = true);
	}

	public override PaneEnum GetActivePane()
	{
		return PaneEnum.TemplateResponsiveSettings;
	}

	public override PaneEnum GetPreviousPane()
	{
		return PaneEnum.TemplateStyles;
	}

	public override PaneEnum GetNextPane()
	{
		return PaneEnum.TemplateStyles;
	}

	public override void MovePrevious()
	{
		base.MovePrevious();
		// A new transaction replaces any earlier one without rolling it back. The breakpoint
		// collection is taken from the freshly started facade.
		transaction = TransactionFactory.Create<TemplateResponsiveFacade>();
		facade = transaction.Start(ProjectProvider.Project.Model.GetTemplateResponsiveFacade());
		currentBreakPoints = facade.BreakPoints;
		// MustSetResponsive is a one-shot request: the error marker is shown on the breakpoints
		// radio once, then the flag is cleared.
		if (GetBusinessManager().CurrentProject.MustSetResponsive)
		{
			errorProvider.Clear();
			errorProvider.SetError(breakPointsModeRadio, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
			GetBusinessManager().CurrentProject.MustSetResponsive = false;
		}
		DrawDeviceRuler();
		if (GetBusinessManager().CurrentProject.ResponsiveEnabled)
		{
			breakPointsModeRadio.Checked = true;
		}
		else
		{
			fixedModeRadio.Checked = true;
		}
		// The desktop width field is filled even in breakpoints mode. CanClose writes it back only
		// when fixed mode is chosen.
		desktopWidthField.NumericValue = currentBreakPoints.Desktop.Width;
		RefreshBreakPointsList();
		UpdateModeControls();
		changeTextSizeLabel.Checked = facade.ResponsiveTextMargin;
		maxReductionField.NumericValue = facade.ResponsiveMaxReduction;
		minTextSizeField.NumericValue = facade.ResponsiveMinTextSize;
		// Marking the pane loaded last lets resize events redraw the rulers only after the
		// breakpoint collection is set.
		isLoaded = true;
	}

	public override bool CanClose()
	{
		errorProvider.Clear();
		// The control values are copied into the facade before base.CanClose runs. In breakpoints
		// mode the desktop width field is ignored and the breakpoint list is kept as edited.
		facade.ResponsiveEnabled = breakPointsModeRadio.Checked;
		if (!facade.ResponsiveEnabled)
		{
			facade.BreakPoints.Desktop.Width = (int)desktopWidthField.NumericValue;
		}
		facade.ResponsiveTextMargin = changeTextSizeLabel.Checked;
		facade.ResponsiveMaxReduction = (int)maxReductionField.NumericValue;
		facade.ResponsiveMinTextSize = (int)minTextSizeField.NumericValue;
		if (base.CanClose())
		{
			try
			{
				transaction.Commit();
				transaction = null;
				return true;
			}
			catch (NeedBreakPointsRemovalException ex)
			{
				// The commit can refuse with a list of breakpoints that the new settings would
				// remove. The message shows the causing width and the widths to be removed, joined
				// by a separator string. For example, widths 768 and 480 become the first value,
				// the separator, then the second value, each followed by the unit suffix.
				string text = ex.Cause.Width + StringResolver.GetString(1998707536);
				string text2 = string.Empty;
				for (int i = 0; i < ex.ToBeRemovedBreakPoints.Count; i++)
				{
					if (i > 0)
					{
						text2 += StringResolver.GetString(1998642160);
					}
					text2 = text2 + ex.ToBeRemovedBreakPoints[i].Width + StringResolver.GetString(1998707536);
				}
				if (ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999196245)), text, text2), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
				{
					// Confirming sets the acceptance flag and commits a second time. Cancel
					// returns false and leaves the transaction open for further edits.
					facade.AcceptBreakpointsRemoval = true;
					transaction.Commit();
					transaction = null;
					return true;
				}
				return false;
			}
		}
		return false;
	}

	public override void Activate()
	{
		base.Activate();
		transaction = TransactionFactory.Create<TemplateResponsiveFacade>();
		facade = transaction.Start(GetBusinessManager().CurrentProject.Model.GetTemplateResponsiveFacade());
		currentBreakPoints = facade.BreakPoints;
		RefreshBreakPointsList();
	}

	public override Task ApplyChangesAsync(PaneManager.PaneNavigation navigation)
	{
		// After a successful CanClose the transaction is null, so only edits that were never
		// committed are rolled back here.
		transaction?.Rollback();
		return base.ApplyChangesAsync(navigation);
	}

	public override async Task LoadAsync()
	{
		await base.LoadAsync();
		// A transaction is opened here only when neither MovePrevious nor Activate has already
		// opened one.
		if (transaction == null)
		{
			transaction = TransactionFactory.Create<TemplateResponsiveFacade>();
			facade = transaction.Start(GetBusinessManager().CurrentProject.Model.GetTemplateResponsiveFacade());
		}
	}

	private void OnModeChanged(object sender, EventArgs e)
	{
		GetBusinessManager().CurrentProject.IsModified = true;
		UpdateModeControls();
	}

	private void UpdateModeControls()
	{
		// The desktop width is editable only in fixed mode. The new and delete buttons are always
		// hidden, and the edit button takes the new button's place.
		desktopWidthField.Enabled = fixedModeRadio.Checked;
		newBreakPointButton.Visible = (deleteBreakPointButton.Visible = false);
		editBreakPointButton.Location = newBreakPointButton.Location;
		breakPointsListView.Enabled = breakPointsModeRadio.Checked;
		if (breakPointsModeRadio.Checked)
		{
			// The selection handler is called directly, with no event, so that the edit button's
			// enabled state matches the current selection.
			OnBreakPointSelectionChanged(null, null);
		}
	}

	private void OnBreakPointSelectionChanged(object sender, EventArgs e)
	{
		bool flag = true;
		// The last row stands for the smallest range and is never editable, so selecting it
		// disables editing even when it is the only selection.
		foreach (object selectedIndex in breakPointsListView.SelectedIndices)
		{
			if ((int)selectedIndex == breakPointsListView.Items.Count - 1)
			{
				flag = false;
			}
		}
		editBreakPointButton.Enabled = breakPointsListView.SelectedItems.Count == 1 & flag;
	}

	private void OnBreakPointsDoubleClick(object sender, EventArgs e)
	{
		if (editBreakPointButton.Enabled)
		{
			OnEditBreakPointClick(sender, e);
		}
	}

	/// <summary>
	/// The first selected index is remembered before the items are cleared, so the selection can be
	/// restored after the rebuild.
	/// </summary>
	private void RefreshBreakPointsList()
	{
		int num = ((breakPointsListView.SelectedIndices.Count > 0) ? breakPointsListView.SelectedIndices[0] : (-1));
		BreakPointCollection breakPoints = currentBreakPoints;
		breakPointsListView.BeginUpdate();
		breakPointsListView.Items.Clear();
		int num2 = 0;
		for (int i = 0; i < breakPoints.Count; i++)
		{
			// The image list grows only when it has fewer images than rows. Each new image is a
			// dot filled with that breakpoint's color and inset 3 pixels (10×10 inside the 16×16
			// cell). OnDrawBreakPointSubItem indexes these images by row.
			if (i > breakPointsImageList.Images.Count - 1)
			{
				Image image = new Bitmap(breakPointsImageList.ImageSize.Width, breakPointsImageList.ImageSize.Height);
				Graphics graphics = Graphics.FromImage(image);
				graphics.SmoothingMode = SmoothingMode.HighQuality;
				graphics.FillEllipse(new SolidBrush(breakPoints.GetBreakPointColor(breakPoints[i])), 3, 3, image.Width - 6, image.Height - 6);
				breakPointsImageList.Images.Add(image);
				graphics.Dispose();
			}
			Range<decimal> actualRange = breakPoints.GetBreakPointActualRange(breakPoints[i]);
			// The decimal range is truncated to ints for display. For example, 767.9 is shown as
			// 767.
			Range<int> range = new Range<int>((int)actualRange.Start, (int)actualRange.End);
			ListViewItem listViewItem = null;
			// Three row kinds are built. The first shows its range end, the last is grayed and
			// shows its range start plus one, and each middle row gets a running number (1, 2,
			// ...) and both range ends.
			if (i == 0)
			{
				listViewItem = breakPointsListView.Items.Add(breakPoints[i].Width + StringResolver.GetString(1998707536));
				listViewItem.UseItemStyleForSubItems = false;
				listViewItem.SubItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999196169)));
				listViewItem.SubItems[1].ForeColor = breakPoints.GetBreakPointColor(breakPoints[i]);
				listViewItem.SubItems.Add(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998692782)), range.End));
			}
			else if (i == breakPoints.Count - 1)
			{
				listViewItem = breakPointsListView.Items.Add(breakPoints[i].Width + StringResolver.GetString(1998707536));
				listViewItem.UseItemStyleForSubItems = false;
				listViewItem.ForeColor = Color.Gray;
				listViewItem.SubItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998692432)));
				listViewItem.SubItems[1].ForeColor = breakPoints.GetBreakPointColor(breakPoints[i]);
				listViewItem.SubItems.Add(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998692464)), range.Start + 1));
			}
			else
			{
				listViewItem = breakPointsListView.Items.Add(breakPoints[i].Width + StringResolver.GetString(1998707536));
				listViewItem.SubItems.Add(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998692746)), ++num2));
				listViewItem.SubItems.Add(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998692373)), range.Start, range.End));
			}
			// The Tag holds the BreakPoint itself; the edit and delete handlers cast it back from
			// the selected item.
			listViewItem.Tag = breakPoints[i];
		}
		breakPointsListView.EndUpdate();
		// The selection is restored only for an index above zero that still exists after the
		// rebuild.
		if (num > 0 && num < breakPointsListView.Items.Count)
		{
			breakPointsListView.Items[num].Selected = true;
			breakPointsListView.Select();
		}
		DrawBreakPointsRuler();
	}

	private void OnDrawBreakPointSubItem(object sender, DrawListViewSubItemEventArgs e)
	{
		e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		// Only the type column is custom-drawn: the row's dot image, then the text vertically
		// centered beside it. The text is white when the row is selected, to contrast with the
		// highlight fill from the DrawItem handler.
		if (e.ColumnIndex == 1)
		{
			e.Graphics.DrawImageUnscaled(breakPointsImageList.Images[e.ItemIndex], e.Bounds.Left, e.Bounds.Top + (e.Bounds.Height - breakPointsImageList.ImageSize.Height) / 2);
			SizeF sizeF = e.Graphics.MeasureString(e.SubItem.Text, breakPointsListView.Font);
			e.Graphics.DrawString(e.SubItem.Text, breakPointsListView.Font, ((e.ItemState & ListViewItemStates.Selected) != 0) ? Brushes.White : Brushes.Black, e.Bounds.Left + breakPointsImageList.ImageSize.Width + 2, e.Bounds.Top + (int)((e.Bounds.Height - sizeF.Height) / 2f));
		}
		else
		{
			e.DrawDefault = true;
		}
	}

	private void OnNewBreakPointClick(object sender, EventArgs e)
	{
		BreakPointCollection breakPointCollection = currentBreakPoints;
		// Adding stops silently once the collection holds 4 breakpoints.
		if (breakPointCollection.Count == 4)
		{
			return;
		}
		// The suggested width is the midpoint of the first two widths, or of the first width and
		// 320 when only one exists. For example, 1200 and 768 give 984. GetBestBreakPointWidth
		// replaces the midpoint unless it returns -1.
		int num = breakPointCollection[0].Width;
		int num2 = ((breakPointCollection.Count <= 1) ? 320 : breakPointCollection[1].Width);
		int num3 = (num + num2) / 2;
		int bestBreakPointWidth = BreakPoint.GetBestBreakPointWidth(num3, num2, num);
		if (bestBreakPointWidth != -1)
		{
			num3 = bestBreakPointWidth;
		}
		bool flag = false;
		int num4 = -1;
		BreakPoint breakPoint = null;
		while (!flag)
		{
			int num5 = 320;
			int num6 = ImageHelpers.ShowNumberInput(ControlLocalizer.Translate(StringResolver.GetString(1999196206)), num3, num5, num - 1);
			// A result below 320 ends the handler with no change.
			if (num6 < num5)
			{
				return;
			}
			breakPoint = new BreakPoint(currentBreakPoints.GetBreakPointUniqueName(), num6, BreakPointType.Intermediate);
			try
			{
				currentBreakPoints.Add(breakPoint);
				facade.AddBreakPoint(breakPoint);
				flag = true;
			}
			catch (DuplicateBreakPointWidthException)
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999196369)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		// The position of the new breakpoint in the collection is found by Equals and selected
		// before the list is rebuilt.
		for (int i = 0; i < breakPointCollection.Count && num4 == -1; i++)
		{
			if (breakPointCollection[i].Equals(breakPoint))
			{
				num4 = i;
			}
		}
		breakPointsListView.Items[num4].Selected = true;
		RefreshBreakPointsList();
	}

	private void OnEditBreakPointClick(object sender, EventArgs e)
	{
		if (breakPointsListView.SelectedItems.Count != 1)
		{
			return;
		}
		BreakPoint breakPoint = (BreakPoint)breakPointsListView.SelectedItems[0].Tag;
		Range<int> breakPointAvailableRange = currentBreakPoints.GetBreakPointAvailableRange(breakPoint);
		bool flag = false;
		int num = -1;
		BreakPoint breakPoint2 = null;
		while (!flag)
		{
			// The desktop breakpoint gets 1939 as its last prompt argument; every other breakpoint
			// gets the start of its available range.
			int max = Math.Max(breakPointAvailableRange.End, 320);
			int num2 = ImageHelpers.ShowNumberInput(ControlLocalizer.Translate(StringResolver.GetString(1999196206)), breakPoint.Width, max, currentBreakPoints.Desktop.Equals(breakPoint) ? 1939 : breakPointAvailableRange.Start);
			if (num2 < max)
			{
				return;
			}
			// The edit swaps the original for a clone carrying the new width. The swapped flag
			// records whether the clone made it into the collection, so the catch removes it only
			// then and always puts the original back before re-prompting.
			bool swapped = false;
			try
			{
				breakPoint2 = (BreakPoint)breakPoint.Clone();
				breakPoint2.Width = num2;
				currentBreakPoints.Remove(breakPoint);
				currentBreakPoints.Add(breakPoint2);
				swapped = true;
				// The facade receives the clone and the original, in that order.
				facade.UpdateBreakPoint(breakPoint2, breakPoint);
				flag = true;
			}
			catch (DuplicateBreakPointWidthException)
			{
				if (swapped)
				{
					currentBreakPoints.Remove(breakPoint2);
				}
				currentBreakPoints.Add(breakPoint);
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999196369)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		for (int i = 0; i < currentBreakPoints.Count && num == -1; i++)
		{
			if (currentBreakPoints[i].Equals(breakPoint2))
			{
				num = i;
			}
		}
		breakPointsListView.Items[num].Selected = true;
		RefreshBreakPointsList();
	}

	private void OnDeleteBreakPointClick(object sender, EventArgs e)
	{
		if (breakPointsListView.SelectedItems.Count == 0)
		{
			return;
		}
		if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999196412)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
		{
			return;
		}
		// The lowest selected index is kept so that a row at that position can be selected after
		// the deletions.
		int num = breakPointsListView.Items.Count;
		foreach (ListViewItem selectedItem in breakPointsListView.SelectedItems)
		{
			BreakPoint breakPoint = (BreakPoint)selectedItem.Tag;
			num = Math.Min(num, selectedItem.Index);
			try
			{
				currentBreakPoints.Remove(breakPoint);
				facade.DeleteBreakPoint(breakPoint);
			}
			catch
			{
			}
		}
		breakPointsListView.Items[num].Selected = true;
		RefreshBreakPointsList();
	}

	private void OnModeRadioClick(object sender, EventArgs e)
	{
		// The two radios sit in different panels, so this handler keeps them exclusive. Clicking
		// the unchecked one clears the other.
		if (sender.Equals(fixedModeRadio) && !fixedModeRadio.Checked)
		{
			breakPointsModeRadio.Checked = false;
		}
		if (sender.Equals(breakPointsModeRadio) && !breakPointsModeRadio.Checked)
		{
			fixedModeRadio.Checked = false;
		}
	}

	private void DrawDeviceRuler()
	{
		// Creating a bitmap with a zero width or height throws, so drawing is skipped while the
		// label has no size.
		if (deviceRulerLabel.Width == 0 || deviceRulerLabel.Height == 0)
		{
			return;
		}
		SolidBrush solidBrush = new SolidBrush(Color.FromArgb(190, 190, 190));
		// The scale comes from the first breakpoint's width, or from the header width when there
		// are no breakpoints. The span becomes that width + (label width − 640) + 200, set to 1660
		// when width + 480 exceeds 1940, and raised to at least 920. For example, width 1200 with
		// an 862-pixel label gives 1622.
		int num = ((!(currentBreakPoints != null) || currentBreakPoints.Count <= 0) ? GetBusinessManager().CurrentProject.Model.Header.Width : currentBreakPoints[0].Width);
		int num2 = num + (deviceRulerLabel.Width - 640) + 480 - 280;
		if (num + 480 > 1940)
		{
			num2 = 1660;
		}
		if (num2 < 920)
		{
			num2 = 920;
		}
		// The first entry, span + 280, always maps to the right edge, because x = image width ×
		// (value − 280) / span. With span 1622 and width 862, the value 960 lands at x = 862 × 680
		// / 1622 = 361.
		List<int> list = new List<int> { num2 + 280, 960, 720, 600, 480, 280 };
		Image image = new Bitmap(deviceRulerLabel.Width, deviceRulerLabel.Height);
		Graphics graphics = Graphics.FromImage(image);
		graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		graphics.FillRectangle(new SolidBrush(deviceRulerLabel.BackColor), 0, 0, image.Width, image.Height);
		graphics.FillRectangle(solidBrush, 0, image.Height - 3, image.Width, 3);
		// Ticks are drawn from right to left. Index 0 gets only a tick. Labels are drawn for every
		// entry except the first and last. Each index from 1 to 5 centers its own bitmap between
		// its tick and the tick to its right.
		for (int num3 = list.Count - 1; num3 >= 0; num3--)
		{
			int num4 = image.Width * (list[num3] - 280) / num2;
			graphics.FillRectangle(solidBrush, num4 - 1 - 3, image.Height - 8, 3, 8);
			graphics.FillRectangle(solidBrush, num4, image.Height - 8, 3, 8);
			graphics.FillRectangle(new SolidBrush(deviceRulerLabel.BackColor), num4 - 1, image.Height - 8, 1, 8);
			if (num3 <= 0)
			{
				continue;
			}
			Size size = graphics.MeasureString(list[num3] + StringResolver.GetString(1998707536), deviceRulerLabel.Font).ToSize();
			if (num3 < list.Count - 1)
			{
				graphics.DrawString(list[num3] + StringResolver.GetString(1998707536), deviceRulerLabel.Font, solidBrush, num4 - size.Width / 2, deviceRulerLabel.Height - 8 - size.Height - 4);
			}
			int num5 = image.Width * (list[num3 - 1] - 280) / num2;
			Image image2 = null;
			switch (num3)
			{
			case 1:
				image2 = ImageResources.GetBitmap235();
				break;
			case 2:
				image2 = ImageResources.GetBitmap240();
				break;
			case 3:
				image2 = ImageResources.GetBitmap241();
				break;
			case 4:
				image2 = ImageResources.GetBitmap237();
				break;
			case 5:
				image2 = ImageResources.GetBitmap238();
				break;
			}
			if (image2 != null)
			{
				graphics.DrawImageUnscaled(image2, (num4 - num5 - image2.Width) / 2 + num5, (deviceRulerLabel.Height - 8 - size.Height - 4 - image2.Height) / 2);
				image2.Dispose();
			}
		}
		deviceRulerLabel.Image = image;
		graphics.Dispose();
	}

	private void DrawBreakPointsRuler()
	{
		if (deviceRulerLabel.Width == 0 || deviceRulerLabel.Height == 0)
		{
			return;
		}
		// The scale uses the same span arithmetic as DrawDeviceRuler, so the two rulers line up.
		SolidBrush solidBrush = new SolidBrush(Color.FromArgb(203, 203, 203));
		BreakPointCollection breakPointCollection = currentBreakPoints;
		int num = ((!(breakPointCollection != null) || breakPointCollection.Count <= 0) ? GetBusinessManager().CurrentProject.Model.Header.Width : breakPointCollection[0].Width);
		int num2 = num + (deviceRulerLabel.Width - 640) + 480 - 280;
		if (num + 480 > 1940)
		{
			num2 = 1660;
		}
		if (num2 < 920)
		{
			num2 = 920;
		}
		// Entries run from span + 280, through every breakpoint width, down to 280. The brush list
		// runs parallel: gray first, then each breakpoint's color, then the last breakpoint's
		// color again for the span down to 280.
		List<int> list = new List<int>();
		list.Add(num2 + 280);
		List<SolidBrush> list2 = new List<SolidBrush>();
		list2.Add(solidBrush);
		if (breakPointCollection != null)
		{
			for (int i = 0; i < breakPointCollection.Count; i++)
			{
				list.Add(breakPointCollection[i].Width);
				list2.Add(new SolidBrush(breakPointCollection.GetBreakPointColor(breakPointCollection[i])));
			}
		}
		list.Add(280);
		list2.Add(new SolidBrush(breakPointCollection.GetBreakPointColor(breakPointCollection[breakPointCollection.Count - 1])));
		Image image = new Bitmap(breakPointsRulerLabel.Width, breakPointsRulerLabel.Height);
		Graphics graphics = Graphics.FromImage(image);
		graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		graphics.FillRectangle(new SolidBrush(breakPointsRulerLabel.BackColor), 0, 0, image.Width, image.Height);
		for (int num3 = list.Count - 1; num3 >= 0; num3--)
		{
			int num4 = image.Width * (list[num3] - 280) / num2;
			Size size = graphics.MeasureString(list[num3] + StringResolver.GetString(1998707536), breakPointsRulerLabel.Font).ToSize();
			if (num3 > 0 && num3 < list.Count - 1)
			{
				graphics.FillRectangle(new SolidBrush(breakPointsRulerLabel.BackColor), num4 - size.Width / 2, breakPointsRulerLabel.Height - size.Height, size.Width, size.Height);
				graphics.DrawString(list[num3] + StringResolver.GetString(1998707536), breakPointsRulerLabel.Font, new SolidBrush(Color.Black), num4 - size.Width / 2, breakPointsRulerLabel.Height - size.Height);
			}
			if (num3 > 0)
			{
				int num5 = image.Width * (list[num3 - 1] - 280) / num2;
				// Each segment runs from this entry's tick to the previous entry's tick in this
				// entry's color. Its width, num5 − num4 − 2, is positive only when the widths are
				// stored largest first.
				graphics.FillRectangle(list2[num3], num4 + 1, image.Height - 8 - size.Height - 4, num5 - num4 - 2, 3);
				graphics.FillRectangle(list2[num3], num4, image.Height - 8 - size.Height - 4, 3, 8);
			}
			if (num3 < list.Count - 1)
			{
				// The left stub of each tick uses the color of the segment to its left, so every
				// boundary shows both neighboring colors.
				graphics.FillRectangle(list2[num3 + 1], num4 - 4, image.Height - 8 - size.Height - 4, 3, 8);
			}
		}
		breakPointsRulerLabel.Image = image;
		graphics.Dispose();
	}

	private void OnPaneResize(object sender, EventArgs e)
	{
		// Both rulers are bitmaps sized to their labels, so they are redrawn on resize, but only
		// once MovePrevious has loaded the breakpoints.
		if (isLoaded)
		{
			DrawDeviceRuler();
			DrawBreakPointsRuler();
		}
	}

	/// <summary>
	/// Disposing the container also disposes the error provider, image list, tooltip and labels
	/// that were created with it.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the control tree, wires the handlers and sets the layout. Both tab buttons link to
	/// panels, and the responsive text panel starts hidden. Child indexes are set so the newest
	/// panels are brought to the front.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateResponsiveSettingsPane));
		errorProvider = new System.Windows.Forms.ErrorProvider(components);
		breakPointsSeparator = new SeparatorLabel();
		fixedSeparator = new SeparatorLabel();
		desktopWidthField = new DynamicFieldControl();
		breakPointsDescriptionLabel = new UnderlineLabel(components);
		fixedDescriptionLabel = new UnderlineLabel(components);
		breakPointsModeRadio = new RadioLabel();
		fixedModeRadio = new RadioLabel();
		desktopLabel = new UnderlineLabel(components);
		widthLabel = new UnderlineLabel(components);
		breakPointsRulerLabel = new UnderlineLabel(components);
		breakPointsListLabel = new UnderlineLabel(components);
		newBreakPointButton = new RoundedButton();
		deleteBreakPointButton = new RoundedButton();
		editBreakPointButton = new RoundedButton();
		breakPointsListView = new System.Windows.Forms.ListView();
		nameColumnHeader = new System.Windows.Forms.ColumnHeader();
		typeColumnHeader = new System.Windows.Forms.ColumnHeader();
		rangeColumnHeader = new System.Windows.Forms.ColumnHeader();
		deviceRulerLabel = new UnderlineLabel(components);
		breakPointsImageList = new System.Windows.Forms.ImageList(components);
		toolTip = new System.Windows.Forms.ToolTip(components);
		breakPointsSettingsPanel = new System.Windows.Forms.Panel();
		breakPointsPanel = new System.Windows.Forms.Panel();
		fixedSettingsPanel = new System.Windows.Forms.Panel();
		mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		responsiveSettingsTabButton = new ImageButton();
		responsiveSettingsTabLabel = new UnderlineLabel(components);
		responsiveSettingsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		minTextSizeField = new DynamicFieldControl();
		maxReductionField = new DynamicFieldControl();
		smallerContentLabel = new UnderlineLabel(components);
		changeTextSizeLabel = new ActionLabel();
		breakPointsTabButton = new ImageButton();
		breakPointsTabLabel = new UnderlineLabel(components);
		((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
		breakPointsSettingsPanel.SuspendLayout();
		breakPointsPanel.SuspendLayout();
		fixedSettingsPanel.SuspendLayout();
		mainTableLayoutPanel.SuspendLayout();
		responsiveSettingsTabButton.SuspendLayout();
		responsiveSettingsTableLayoutPanel.SuspendLayout();
		breakPointsTabButton.SuspendLayout();
		SuspendLayout();
		errorProvider.ContainerControl = this;
		breakPointsSeparator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		breakPointsSeparator.BackColor = System.Drawing.Color.Transparent;
		breakPointsSeparator.LineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
		breakPointsSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		breakPointsSeparator.Location = new System.Drawing.Point(32, 32);
		breakPointsSeparator.Name = StringResolver.GetString(1998639599);
		breakPointsSeparator.Size = new System.Drawing.Size(996, 6);
		breakPointsSeparator.TabIndex = 23;
		breakPointsSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		fixedSeparator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		fixedSeparator.BackColor = System.Drawing.Color.Transparent;
		fixedSeparator.LineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
		fixedSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		fixedSeparator.Location = new System.Drawing.Point(32, 32);
		fixedSeparator.Name = StringResolver.GetString(1998639781);
		fixedSeparator.Size = new System.Drawing.Size(996, 6);
		fixedSeparator.TabIndex = 22;
		fixedSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		desktopWidthField.Accessibility = null;
		desktopWidthField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		desktopWidthField.IsHidden = true;
		desktopWidthField.DefaultWidth = 220;
		desktopWidthField.FontLabelText = null;
		desktopWidthField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		desktopWidthField.StepValue = 10m;
		desktopWidthField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		desktopWidthField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999196324));
		desktopWidthField.Location = new System.Drawing.Point(33, 67);
		desktopWidthField.MaximumValue = 1940m;
		desktopWidthField.DropDownDefaultIndex = null;
		desktopWidthField.MinimumValue = 320m;
		desktopWidthField.Name = StringResolver.GetString(1999195973);
		desktopWidthField.Size = new System.Drawing.Size(233, 30);
		desktopWidthField.TabIndex = 19;
		desktopWidthField.Text = StringResolver.GetString(1999195973);
		breakPointsDescriptionLabel.AutoSize = true;
		breakPointsDescriptionLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		breakPointsDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		breakPointsDescriptionLabel.Location = new System.Drawing.Point(32, 39);
		breakPointsDescriptionLabel.Name = StringResolver.GetString(1999196000);
		breakPointsDescriptionLabel.Size = new System.Drawing.Size(88, 17);
		breakPointsDescriptionLabel.TabIndex = 18;
		breakPointsDescriptionLabel.Text = StringResolver.GetString(1999196000);
		fixedDescriptionLabel.AutoSize = true;
		fixedDescriptionLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		fixedDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		fixedDescriptionLabel.Location = new System.Drawing.Point(32, 39);
		fixedDescriptionLabel.Name = StringResolver.GetString(1999196020);
		fixedDescriptionLabel.Size = new System.Drawing.Size(70, 17);
		fixedDescriptionLabel.TabIndex = 17;
		fixedDescriptionLabel.Text = StringResolver.GetString(1999196020);
		breakPointsModeRadio.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		breakPointsModeRadio.AutoSize = true;
		breakPointsModeRadio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		breakPointsModeRadio.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		breakPointsModeRadio.Location = new System.Drawing.Point(5, 5);
		breakPointsModeRadio.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		breakPointsModeRadio.Name = StringResolver.GetString(1999195909);
		breakPointsModeRadio.Size = new System.Drawing.Size(140, 23);
		breakPointsModeRadio.TabIndex = 16;
		breakPointsModeRadio.TabStop = true;
		breakPointsModeRadio.Text = StringResolver.GetString(1999195909);
		breakPointsModeRadio.AddClickListener(new System.EventHandler(OnModeChanged));
		breakPointsModeRadio.Click += new System.EventHandler(OnModeRadioClick);
		fixedModeRadio.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		fixedModeRadio.AutoSize = true;
		fixedModeRadio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		fixedModeRadio.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		fixedModeRadio.Location = new System.Drawing.Point(5, 5);
		fixedModeRadio.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		fixedModeRadio.Name = StringResolver.GetString(1999195929);
		fixedModeRadio.Size = new System.Drawing.Size(118, 23);
		fixedModeRadio.TabIndex = 15;
		fixedModeRadio.TabStop = true;
		fixedModeRadio.Text = StringResolver.GetString(1999195929);
		fixedModeRadio.AddClickListener(new System.EventHandler(OnModeChanged));
		fixedModeRadio.Click += new System.EventHandler(OnModeRadioClick);
		desktopLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		desktopLabel.Location = new System.Drawing.Point(53, 228);
		desktopLabel.Name = StringResolver.GetString(1999195950);
		desktopLabel.Size = new System.Drawing.Size(103, 17);
		desktopLabel.TabIndex = 14;
		desktopLabel.Text = StringResolver.GetString(1999195950);
		desktopLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
		widthLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		widthLabel.ForeColor = System.Drawing.Color.FromArgb(190, 190, 190);
		widthLabel.Location = new System.Drawing.Point(50, 199);
		widthLabel.Name = StringResolver.GetString(1999195965);
		widthLabel.Size = new System.Drawing.Size(106, 18);
		widthLabel.TabIndex = 13;
		widthLabel.Text = StringResolver.GetString(1999195965);
		widthLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
		breakPointsRulerLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		breakPointsRulerLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		breakPointsRulerLabel.Location = new System.Drawing.Point(166, 228);
		breakPointsRulerLabel.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
		breakPointsRulerLabel.Name = StringResolver.GetString(1999196118);
		breakPointsRulerLabel.Size = new System.Drawing.Size(862, 33);
		breakPointsRulerLabel.TabIndex = 11;
		breakPointsListLabel.AutoSize = true;
		breakPointsListLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		breakPointsListLabel.Location = new System.Drawing.Point(0, 0);
		breakPointsListLabel.Name = StringResolver.GetString(1999196140);
		breakPointsListLabel.Size = new System.Drawing.Size(104, 20);
		breakPointsListLabel.TabIndex = 10;
		breakPointsListLabel.Text = StringResolver.GetString(1999196140);
		newBreakPointButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
		newBreakPointButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
		newBreakPointButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
		newBreakPointButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		newBreakPointButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		newBreakPointButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		newBreakPointButton.Location = new System.Drawing.Point(511, 27);
		newBreakPointButton.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
		newBreakPointButton.Name = StringResolver.GetString(1998634312);
		newBreakPointButton.Size = new System.Drawing.Size(130, 30);
		newBreakPointButton.TabIndex = 7;
		newBreakPointButton.Text = StringResolver.GetString(1998634312);
		newBreakPointButton.UseVisualStyleBackColor = false;
		newBreakPointButton.Click += new System.EventHandler(OnNewBreakPointClick);
		deleteBreakPointButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
		deleteBreakPointButton.Enabled = false;
		deleteBreakPointButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
		deleteBreakPointButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
		deleteBreakPointButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		deleteBreakPointButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		deleteBreakPointButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		deleteBreakPointButton.Location = new System.Drawing.Point(511, 65);
		deleteBreakPointButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
		deleteBreakPointButton.Name = StringResolver.GetString(1998600869);
		deleteBreakPointButton.Size = new System.Drawing.Size(130, 30);
		deleteBreakPointButton.TabIndex = 9;
		deleteBreakPointButton.Text = StringResolver.GetString(1998600869);
		deleteBreakPointButton.UseVisualStyleBackColor = false;
		deleteBreakPointButton.Click += new System.EventHandler(OnDeleteBreakPointClick);
		editBreakPointButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
		editBreakPointButton.Enabled = false;
		editBreakPointButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
		editBreakPointButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
		editBreakPointButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		editBreakPointButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		editBreakPointButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		editBreakPointButton.Location = new System.Drawing.Point(511, 108);
		editBreakPointButton.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
		editBreakPointButton.Name = StringResolver.GetString(1998641805);
		editBreakPointButton.Size = new System.Drawing.Size(130, 30);
		editBreakPointButton.TabIndex = 8;
		editBreakPointButton.Text = StringResolver.GetString(1998641805);
		editBreakPointButton.UseVisualStyleBackColor = false;
		editBreakPointButton.Click += new System.EventHandler(OnEditBreakPointClick);
		breakPointsListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		breakPointsListView.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
		breakPointsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		breakPointsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[3] { nameColumnHeader, typeColumnHeader, rangeColumnHeader });
		breakPointsListView.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		breakPointsListView.FullRowSelect = true;
		breakPointsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		breakPointsListView.HideSelection = false;
		breakPointsListView.Location = new System.Drawing.Point(0, 27);
		breakPointsListView.Margin = new System.Windows.Forms.Padding(3, 3, 0, 20);
		breakPointsListView.MinimumSize = new System.Drawing.Size(493, 84);
		breakPointsListView.MultiSelect = false;
		breakPointsListView.Name = StringResolver.GetString(1998689655);
		breakPointsListView.OwnerDraw = true;
		breakPointsListView.Size = new System.Drawing.Size(496, 110);
		breakPointsListView.TabIndex = 6;
		breakPointsListView.UseCompatibleStateImageBehavior = false;
		breakPointsListView.View = System.Windows.Forms.View.Details;
		breakPointsListView.DrawColumnHeader += delegate(object sender, DrawListViewColumnHeaderEventArgs e)
		{
			e.DrawDefault = true;
		};
		breakPointsListView.DrawItem += delegate(object sender, DrawListViewItemEventArgs e)
		{
			if ((e.State & ListViewItemStates.Selected) != 0)
			{
				e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
			}
		};
		breakPointsListView.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(OnDrawBreakPointSubItem);
		breakPointsListView.SelectedIndexChanged += new System.EventHandler(OnBreakPointSelectionChanged);
		breakPointsListView.DoubleClick += new System.EventHandler(OnBreakPointsDoubleClick);
		nameColumnHeader.Text = StringResolver.GetString(1998675062);
		nameColumnHeader.Width = 79;
		typeColumnHeader.Text = StringResolver.GetString(1998674954);
		typeColumnHeader.Width = 135;
		rangeColumnHeader.Text = StringResolver.GetString(1998674964);
		rangeColumnHeader.Width = 195;
		deviceRulerLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		deviceRulerLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		deviceRulerLabel.Location = new System.Drawing.Point(166, 67);
		deviceRulerLabel.Margin = new System.Windows.Forms.Padding(0);
		deviceRulerLabel.Name = StringResolver.GetString(1999196033);
		deviceRulerLabel.Size = new System.Drawing.Size(862, 149);
		deviceRulerLabel.TabIndex = 1;
		breakPointsImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
		breakPointsImageList.ImageSize = new System.Drawing.Size(16, 16);
		breakPointsImageList.TransparentColor = System.Drawing.Color.Transparent;
		breakPointsSettingsPanel.Controls.Add(breakPointsModeRadio);
		breakPointsSettingsPanel.Controls.Add(breakPointsDescriptionLabel);
		breakPointsSettingsPanel.Controls.Add(deviceRulerLabel);
		breakPointsSettingsPanel.Controls.Add(desktopLabel);
		breakPointsSettingsPanel.Controls.Add(widthLabel);
		breakPointsSettingsPanel.Controls.Add(breakPointsRulerLabel);
		breakPointsSettingsPanel.Controls.Add(breakPointsSeparator);
		breakPointsSettingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		breakPointsSettingsPanel.Location = new System.Drawing.Point(0, 0);
		breakPointsSettingsPanel.Margin = new System.Windows.Forms.Padding(0);
		breakPointsSettingsPanel.Name = StringResolver.GetString(1999196063);
		breakPointsSettingsPanel.Size = new System.Drawing.Size(1028, 270);
		breakPointsSettingsPanel.TabIndex = 25;
		breakPointsPanel.Controls.Add(breakPointsListView);
		breakPointsPanel.Controls.Add(editBreakPointButton);
		breakPointsPanel.Controls.Add(deleteBreakPointButton);
		breakPointsPanel.Controls.Add(newBreakPointButton);
		breakPointsPanel.Controls.Add(breakPointsListLabel);
		breakPointsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		breakPointsPanel.Location = new System.Drawing.Point(166, 270);
		breakPointsPanel.Margin = new System.Windows.Forms.Padding(166, 0, 0, 11);
		breakPointsPanel.Name = StringResolver.GetString(1999196083);
		breakPointsPanel.Size = new System.Drawing.Size(862, 138);
		breakPointsPanel.TabIndex = 26;
		fixedSettingsPanel.Controls.Add(fixedModeRadio);
		fixedSettingsPanel.Controls.Add(fixedDescriptionLabel);
		fixedSettingsPanel.Controls.Add(desktopWidthField);
		fixedSettingsPanel.Controls.Add(fixedSeparator);
		fixedSettingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		fixedSettingsPanel.Location = new System.Drawing.Point(0, 419);
		fixedSettingsPanel.Margin = new System.Windows.Forms.Padding(0);
		fixedSettingsPanel.Name = StringResolver.GetString(1999195715);
		fixedSettingsPanel.Size = new System.Drawing.Size(1028, 99);
		fixedSettingsPanel.TabIndex = 27;
		mainTableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		mainTableLayoutPanel.ColumnCount = 1;
		mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		mainTableLayoutPanel.Controls.Add(breakPointsSettingsPanel, 0, 0);
		mainTableLayoutPanel.Controls.Add(breakPointsPanel, 0, 1);
		mainTableLayoutPanel.Controls.Add(fixedSettingsPanel, 0, 2);
		mainTableLayoutPanel.Location = new System.Drawing.Point(20, 46);
		mainTableLayoutPanel.Margin = new System.Windows.Forms.Padding(20);
		mainTableLayoutPanel.MaximumSize = new System.Drawing.Size(1068, 600);
		mainTableLayoutPanel.Name = StringResolver.GetString(1998687444);
		mainTableLayoutPanel.RowCount = 3;
		mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
		mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		mainTableLayoutPanel.Size = new System.Drawing.Size(1028, 518);
		mainTableLayoutPanel.TabIndex = 28;
		responsiveSettingsTabButton.BackColor = System.Drawing.Color.White;
		responsiveSettingsTabButton.BackgroundImage = ImageResources.GetBitmap025();
		responsiveSettingsTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		responsiveSettingsTabButton.BoldWhenChecked = true;
		responsiveSettingsTabButton.CausesValidation = false;
		responsiveSettingsTabButton.Controls.Add(responsiveSettingsTabLabel);
		responsiveSettingsTabButton.Cursor = System.Windows.Forms.Cursors.Hand;
		responsiveSettingsTabButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
		responsiveSettingsTabButton.ForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
		responsiveSettingsTabButton.NormalForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
		responsiveSettingsTabButton.NormalImage = ImageResources.GetBitmap025();
		responsiveSettingsTabButton.CheckedImage = ImageResources.GetBitmap026();
		responsiveSettingsTabButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		responsiveSettingsTabButton.LinkedPanel = responsiveSettingsTableLayoutPanel;
		responsiveSettingsTabButton.Location = new System.Drawing.Point(174, 0);
		responsiveSettingsTabButton.Margin = new System.Windows.Forms.Padding(0, 6, 15, 0);
		responsiveSettingsTabButton.Name = StringResolver.GetString(1998692025);
		responsiveSettingsTabButton.Size = new System.Drawing.Size(156, 36);
		responsiveSettingsTabButton.TabIndex = 30;
		responsiveSettingsTabButton.Text = StringResolver.GetString(1998692025);
		responsiveSettingsTabButton.ToolTipText = null;
		responsiveSettingsTabLabel.AutoEllipsis = true;
		responsiveSettingsTabLabel.BackColor = System.Drawing.Color.Transparent;
		responsiveSettingsTabLabel.CausesValidation = false;
		responsiveSettingsTabLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		responsiveSettingsTabLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f);
		responsiveSettingsTabLabel.ForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
		responsiveSettingsTabLabel.Location = new System.Drawing.Point(0, 0);
		responsiveSettingsTabLabel.Margin = new System.Windows.Forms.Padding(0);
		responsiveSettingsTabLabel.Name = StringResolver.GetString(1998639238);
		responsiveSettingsTabLabel.Size = new System.Drawing.Size(156, 36);
		responsiveSettingsTabLabel.TabIndex = 0;
		responsiveSettingsTabLabel.Text = StringResolver.GetString(1998692025);
		responsiveSettingsTabLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		responsiveSettingsTableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		responsiveSettingsTableLayoutPanel.ColumnCount = 1;
		responsiveSettingsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		responsiveSettingsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		responsiveSettingsTableLayoutPanel.Controls.Add(minTextSizeField, 0, 3);
		responsiveSettingsTableLayoutPanel.Controls.Add(maxReductionField, 0, 2);
		responsiveSettingsTableLayoutPanel.Controls.Add(smallerContentLabel, 0, 1);
		responsiveSettingsTableLayoutPanel.Controls.Add(changeTextSizeLabel, 0, 0);
		responsiveSettingsTableLayoutPanel.Location = new System.Drawing.Point(20, 46);
		responsiveSettingsTableLayoutPanel.Margin = new System.Windows.Forms.Padding(20);
		responsiveSettingsTableLayoutPanel.MaximumSize = new System.Drawing.Size(1068, 800);
		responsiveSettingsTableLayoutPanel.Name = StringResolver.GetString(1999195728);
		responsiveSettingsTableLayoutPanel.RowCount = 4;
		responsiveSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		responsiveSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		responsiveSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		responsiveSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		responsiveSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		responsiveSettingsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		responsiveSettingsTableLayoutPanel.Size = new System.Drawing.Size(1028, 198);
		responsiveSettingsTableLayoutPanel.TabIndex = 36;
		responsiveSettingsTableLayoutPanel.Visible = false;
		minTextSizeField.Accessibility = null;
		minTextSizeField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		minTextSizeField.DefaultWidth = 350;
		minTextSizeField.FontLabelText = null;
		minTextSizeField.Enabled = false;
		minTextSizeField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		minTextSizeField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		minTextSizeField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999195758));
		minTextSizeField.Location = new System.Drawing.Point(15, 109);
		minTextSizeField.Margin = new System.Windows.Forms.Padding(15, 8, 0, 0);
		minTextSizeField.MaximumValue = 300m;
		minTextSizeField.DropDownDefaultIndex = null;
		minTextSizeField.MinimumValue = 5m;
		minTextSizeField.Name = StringResolver.GetString(1999195649);
		minTextSizeField.Size = new System.Drawing.Size(370, 30);
		minTextSizeField.TabIndex = 21;
		minTextSizeField.Text = StringResolver.GetString(1999195670);
		minTextSizeField.ThemeName = StringResolver.GetString(1998635716);
		maxReductionField.Accessibility = null;
		maxReductionField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		maxReductionField.DefaultWidth = 350;
		maxReductionField.FontLabelText = null;
		maxReductionField.Enabled = false;
		maxReductionField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		maxReductionField.InputKind = DynamicFieldControl.EditorKind.Numeric;
		maxReductionField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999195687));
		maxReductionField.Location = new System.Drawing.Point(15, 71);
		maxReductionField.Margin = new System.Windows.Forms.Padding(15, 8, 0, 0);
		maxReductionField.MaximumValue = 100m;
		maxReductionField.DropDownDefaultIndex = null;
		maxReductionField.MinimumValue = 1m;
		maxReductionField.Name = StringResolver.GetString(1999195705);
		maxReductionField.Size = new System.Drawing.Size(370, 30);
		maxReductionField.TabIndex = 20;
		maxReductionField.Text = StringResolver.GetString(1999195849);
		maxReductionField.ThemeName = StringResolver.GetString(1998635716);
		smallerContentLabel.AutoSize = true;
		smallerContentLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		smallerContentLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		smallerContentLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		smallerContentLabel.Location = new System.Drawing.Point(12, 38);
		smallerContentLabel.Margin = new System.Windows.Forms.Padding(12, 12, 3, 8);
		smallerContentLabel.Name = StringResolver.GetString(1999195865);
		smallerContentLabel.Size = new System.Drawing.Size(1013, 17);
		smallerContentLabel.TabIndex = 2;
		smallerContentLabel.Text = StringResolver.GetString(1999195865);
		changeTextSizeLabel.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		changeTextSizeLabel.AutoSize = true;
		changeTextSizeLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		changeTextSizeLabel.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		changeTextSizeLabel.Location = new System.Drawing.Point(0, 3);
		changeTextSizeLabel.OuterMargin = new System.Windows.Forms.Padding(0, 3, 3, 0);
		changeTextSizeLabel.Name = StringResolver.GetString(1999195895);
		changeTextSizeLabel.ContentPadding = new System.Windows.Forms.Padding(42, 0, 6, 0);
		changeTextSizeLabel.Size = new System.Drawing.Size(264, 23);
		changeTextSizeLabel.Compact = true;
		changeTextSizeLabel.TabIndex = 0;
		changeTextSizeLabel.Text = StringResolver.GetString(1999195895);
		changeTextSizeLabel.AddClickListener(new System.EventHandler(delegate(object sender, EventArgs e)
		{
			maxReductionField.Enabled = (minTextSizeField.Enabled = changeTextSizeLabel.Checked);
		}));
		breakPointsTabButton.BackColor = System.Drawing.Color.White;
		breakPointsTabButton.BackgroundImage = ImageResources.GetBitmap026();
		breakPointsTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		breakPointsTabButton.BoldWhenChecked = true;
		breakPointsTabButton.CausesValidation = false;
		breakPointsTabButton.Controls.Add(breakPointsTabLabel);
		breakPointsTabButton.Cursor = System.Windows.Forms.Cursors.Hand;
		breakPointsTabButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
		breakPointsTabButton.ForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
		breakPointsTabButton.NormalForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
		breakPointsTabButton.NormalImage = ImageResources.GetBitmap025();
		breakPointsTabButton.CheckedImage = ImageResources.GetBitmap026();
		breakPointsTabButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		breakPointsTabButton.LinkedPanel = mainTableLayoutPanel;
		breakPointsTabButton.Checked = true;
		breakPointsTabButton.Location = new System.Drawing.Point(18, 0);
		breakPointsTabButton.Margin = new System.Windows.Forms.Padding(0, 6, 6, 0);
		breakPointsTabButton.Name = StringResolver.GetString(1998691675);
		breakPointsTabButton.Size = new System.Drawing.Size(156, 36);
		breakPointsTabButton.TabIndex = 29;
		breakPointsTabButton.Text = StringResolver.GetString(1998691675);
		breakPointsTabButton.ToolTipText = null;
		breakPointsTabLabel.AutoEllipsis = true;
		breakPointsTabLabel.BackColor = System.Drawing.Color.Transparent;
		breakPointsTabLabel.CausesValidation = false;
		breakPointsTabLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		breakPointsTabLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25f);
		breakPointsTabLabel.ForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
		breakPointsTabLabel.Location = new System.Drawing.Point(0, 0);
		breakPointsTabLabel.Margin = new System.Windows.Forms.Padding(0);
		breakPointsTabLabel.Name = StringResolver.GetString(1999195799);
		breakPointsTabLabel.Size = new System.Drawing.Size(156, 36);
		breakPointsTabLabel.TabIndex = 0;
		breakPointsTabLabel.Text = StringResolver.GetString(1998691675);
		breakPointsTabLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
		Controls.Add(responsiveSettingsTableLayoutPanel);
		Controls.Add(responsiveSettingsTabButton);
		Controls.Add(breakPointsTabButton);
		Controls.Add(mainTableLayoutPanel);
		Name = StringResolver.GetString(1999195461);
		Resize += new System.EventHandler(OnPaneResize);
		Controls.SetChildIndex(StatusLabel, 0);
		Controls.SetChildIndex(Caption, 0);
		Controls.SetChildIndex(mainTableLayoutPanel, 0);
		Controls.SetChildIndex(breakPointsTabButton, 0);
		Controls.SetChildIndex(responsiveSettingsTabButton, 0);
		Controls.SetChildIndex(responsiveSettingsTableLayoutPanel, 0);
		((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
		breakPointsSettingsPanel.ResumeLayout(false);
		breakPointsSettingsPanel.PerformLayout();
		breakPointsPanel.ResumeLayout(false);
		breakPointsPanel.PerformLayout();
		fixedSettingsPanel.ResumeLayout(false);
		fixedSettingsPanel.PerformLayout();
		mainTableLayoutPanel.ResumeLayout(false);
		responsiveSettingsTabButton.ResumeLayout(false);
		responsiveSettingsTableLayoutPanel.ResumeLayout(false);
		responsiveSettingsTableLayoutPanel.PerformLayout();
		breakPointsTabButton.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}
