/*
 * Edits the per-break-point styles of a page template's areas: background, header background,
 * header, content, footer, footer background and, for layouts with a sidebar, the sidebar.
 * LoadAsync or MovePrevious opens a transaction on the template sections facade and takes the
 * properties of one break point. LoadBreakPoint fills the layout choice, LoadAreaValues copies the
 * selected area's values into one shared set of editor fields, and SaveAreaValues writes them back
 * into the area recorded in lastArea. Edits go through RefreshPreview, which saves and then
 * redraws at once or after a 300 ms timer; UpdatePreview computes scaled rectangles that
 * DrawGuides and the mouse hit test reuse. The updating flag silences handlers while fields are
 * filled, a context menu copies and pastes sections or whole templates through two static
 * clipboard serializers, and ApplyChangesAsync commits the transaction.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using NorroTor.UI;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers;
using NorroTor.Core.DataTypes;

/// <summary>
/// Hosted as the TemplateSectionsStyles pane. Its previous pane and its next pane are both
/// TemplateStyles, so leaving it in either direction returns to that pane.
/// </summary>
public sealed class TemplateStylesPanel : PaneHostControl
{
	/// <summary>
	/// The values double as indices into areaField's drop-down. FillAreaItems adds the items in
	/// this order, GetSelectedArea casts the index straight to this enum, and BuildAreaImages draws
	/// one icon per value in this order. Reordering values, or the items in FillAreaItems, breaks
	/// all three at once.
	/// </summary>
	private enum areas : int
	{
		Background = 0,
		HeaderBackground = 1,
		Header = 2,
		Content = 3,
		Footer = 4,
		FooterBackground = 5,
		SideBar = 6
	}

	/// <summary>
	/// Marks the pane busy, builds the controls, localizes them and starts creation of the shared
	/// clipboard serializers if no earlier instance has done so.
	/// </summary>
	public TemplateStylesPanel()
	{
		base.IsBusy = true;
		// Read once here. The layout icon order, the sidebar labels, the area icons and the
		// preview alignment all branch on this flag later.
		this.isRightToLeft = NorroTor.BL.Core.Providers.ProjectProvider.Project.WebsiteContentDirectionRTL;
		this.InitializeComponent();
		// Removing image 1 and appending it turns the order 0,1,2 into 0,2,1, so under
		// right-to-left the two sidebar layout icons trade places. This matches the swapped
		// sidebar labels built in MoveNext.
		if (this.isRightToLeft)
		{
			System.Drawing.Image leftImage = this.layoutImageList.Images[1];
			this.layoutImageList.Images.RemoveAt(1);
			this.layoutImageList.Images.Add(leftImage);
		}

		// Controls in the Controls tree are localized in one pass. The context menu items are then
		// translated one by one from their own resolved text pairs.
		ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999224104));
		this.copySectionMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999224258), StringResolver.GetString(1999224295), false);
		this.pasteSectionMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999224193), StringResolver.GetString(1999224235), false);
		this.copyTemplateMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999223882), StringResolver.GetString(1999223915), false);
		this.pasteTemplateMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999223819), StringResolver.GetString(1999223849), false);
		// The serializers are static, so every panel instance shares them. Each is built on a
		// thread-pool task and the field stays null until that task assigns it.
		// OnPreviewMenuOpening wraps its Exists calls in a catch-all, so a throw there leaves both
		// paste items disabled.
		if (TemplateStylesPanel.sectionClipboard == null)
		{
			System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				TemplateStylesPanel.sectionClipboard = new ClipboardSerializer<NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties>(null);
			});
		}

		// Same lazy, one-time creation for the whole-template serializer, keyed by
		// templateClipboardKey in the copy and paste handlers.
		if (TemplateStylesPanel.templateClipboard == null)
		{
			System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				TemplateStylesPanel.templateClipboard = new ClipboardSerializer<NorroTor.BL.Project.Templates.Properties.TemplateProperties>(null);
			});
		}
	}

	/// <summary>
	/// Identifies this panel to the pane manager as the template sections styles pane.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public override NorroTor.UI.PaneEnum GetActivePane()
	{
		return NorroTor.UI.PaneEnum.TemplateSectionsStyles;
	}

	/// <summary>
	/// Prepares the pane before it is shown. Break point choice, ruler visibility, the sidebar
	/// label lists and the repeat options all have to exist before LoadBreakPoint and
	/// LoadAreaValues read them.
	/// </summary>
	public override void MoveNext()
	{
		base.MoveNext();
		this.SetIsDraft(true);
		// The desktop break point is edited first; LoadAsync reads its properties before the
		// pane is shown.
		this.currentBreakPoint = this.GetBusinessManager().CurrentProject.BreakPoints.Desktop;
		// Without responsive mode the break point ruler is hidden and mainLayout takes its space.
		// For example, a ruler 100 wide moves mainLayout from X 137 to 37 and widens it from 911
		// to 1011.
		if (!this.GetBusinessManager().CurrentProject.ResponsiveEnabled)
		{
			int rulerWidth = this.breakPointRuler.Width;
			this.breakPointRuler.Visible = false;
			this.mainLayout.Location = new System.Drawing.Point(this.mainLayout.Location.X - rulerWidth, this.mainLayout.Location.Y);
			this.mainLayout.Width += rulerWidth;
		}

		// sideBarBaseItems holds the single no-sidebar entry. sideBarSideItems holds the two
		// sidebar entries that LoadBreakPoint appends for non-mobile break points, making
		// drop-down indices 0, 1 and 2.
		this.sideBarBaseItems = new System.Collections.Generic.List<string>();
		this.sideBarSideItems = new System.Collections.Generic.List<string>();
		this.sideBarBaseItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999224014)));
		// Under right-to-left the two sidebar labels are added in swapped order. OnLayoutChanged
		// still casts index 1 to SideBarPosition.Left and index 2 to Right, so only the visible
		// text changes, not the stored value.
		this.sideBarSideItems.Add(ControlLocalizer.Translate(this.isRightToLeft ? StringResolver.GetString(1999223948) : StringResolver.GetString(1999224046)));
		this.sideBarSideItems.Add(ControlLocalizer.Translate(this.isRightToLeft ? StringResolver.GetString(1999224046) : StringResolver.GetString(1999223948)));
		// Four repeat options are added here. LoadAreaValues appends a fifth only while Background
		// is selected and removes it again for the other areas.
		this.repeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689888)));
		this.repeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689919)));
		this.repeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689817)));
		this.repeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689851)));
		// Builds the area list and its icons for the layout index in effect now. LoadBreakPoint
		// rebuilds both once the real layout is known.
		this.FillAreaItems();
	}

	/// <summary>
	/// Both navigation directions lead to the TemplateStyles pane.
	/// </summary>
	public override NorroTor.UI.PaneEnum GetPreviousPane()
	{
		return NorroTor.UI.PaneEnum.TemplateStyles;
	}

	public override NorroTor.UI.PaneEnum GetNextPane()
	{
		return NorroTor.UI.PaneEnum.TemplateStyles;
	}

	/// <summary>
	/// Reopens the pane when it is returned to. A fresh transaction is started on the current
	/// project's template sections facade, and the desktop break point is selected again.
	/// </summary>
	public override void MovePrevious()
	{
		base.MovePrevious();
		// Stays set until LoadBreakPoint clears it at its end, so handlers fired while the
		// transaction, break points and properties are swapped return early.
		this.updating = true;
		this.transaction = NorroTor.BL.Core.Helpers.Transactions.TransactionFactory.Create<NorroTor.BL.Project.Templates.Properties.TemplateSectionsFacade>();
		this.facade = this.transaction.Start(NorroTor.BL.Core.Providers.ProjectProvider.Project.Model.GetTemplateSectionsFacade());
		// breakPoints is rebuilt from the facade's own keys. UpdatePreview uses each break point's
		// position in this collection to narrow the preview, so it has to list the same break
		// points the facade stores properties for.
		this.breakPoints.CopyFrom(System.Linq.Enumerable.ToList<NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint>(this.facade.DynamicProperties.Keys));
		this.currentBreakPoint = this.breakPoints.Desktop;
		this.properties = this.facade.DynamicProperties[this.currentBreakPoint];
		this.LoadBreakPoint();
	}

	/// <summary>
	/// Applies a pending selection from the project analysis. A report field that names a template
	/// area selects the matching area in the drop-down, and the field is then cleared so the
	/// selection is applied only once.
	/// </summary>
	public override void Refresh2()
	{
		base.Refresh2();
		NorroTor.BL.Project.Analysis.ReportField? reportField = NorroTor.BL.Core.Providers.ProjectProvider.Project.SelectedReportField;
		if (reportField.HasValue)
		{
			reportField = NorroTor.BL.Core.Providers.ProjectProvider.Project.SelectedReportField;
			if (reportField.HasValue)
			{
				// Each case sets the drop-down index equal to the matching areas enum value, 0 for
				// Background through 6 for SideBar. Any other report field leaves the area
				// unchanged but is still cleared below.
				switch (reportField.GetValueOrDefault())
				{
					case NorroTor.BL.Project.Analysis.ReportField.TemplateBackground:
					{
						this.areaField.DropDownIndex = 0;
						break;
					}

					case NorroTor.BL.Project.Analysis.ReportField.TemplateHeaderBackground:
					{
						this.areaField.DropDownIndex = 1;
						break;
					}

					case NorroTor.BL.Project.Analysis.ReportField.TemplateHeader:
					{
						this.areaField.DropDownIndex = 2;
						break;
					}

					case NorroTor.BL.Project.Analysis.ReportField.TemplateContent:
					{
						this.areaField.DropDownIndex = 3;
						break;
					}

					case NorroTor.BL.Project.Analysis.ReportField.TemplateFooter:
					{
						this.areaField.DropDownIndex = 4;
						break;
					}

					case NorroTor.BL.Project.Analysis.ReportField.TemplateFooterBackground:
					{
						this.areaField.DropDownIndex = 5;
						break;
					}

					case NorroTor.BL.Project.Analysis.ReportField.TemplateSideBar:
					{
						this.areaField.DropDownIndex = 6;
						break;
					}
				}
			}

			// Cleared whether or not the field matched a template area.
			NorroTor.BL.Core.Providers.ProjectProvider.Project.SelectedReportField = null;
		}
	}

	/// <summary>
	/// Rebuilds the editor for this.properties after the break point or the whole template changed.
	/// It refills the layout options, selects the stored sidebar position, resets to the Background
	/// area, reloads the fields and redraws the preview.
	/// </summary>
	private void LoadBreakPoint()
	{
		this.layoutField.DropDownItems.Clear();
		// Mobile break points are offered only the no-sidebar entry. Other break points get all
		// three entries, so index 1 and 2 are available only there.
		if (this.currentBreakPoint.Type == NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointType.Mobile)
		{
			this.layoutField.DropDownItems.AddRange(this.sideBarBaseItems);
		}
		else
		{
			this.layoutField.DropDownItems.AddRange(this.sideBarBaseItems);
			this.layoutField.DropDownItems.AddRange(this.sideBarSideItems);
		}

		// Maps the stored position to the drop-down index: None to 0, Left to 1, Right to 2. This
		// is the inverse of the cast in OnLayoutChanged.
		switch (this.properties.SideBarPosition)
		{
			case NorroTor.BL.Project.Templates.Properties.SideBarPosition.None:
			{
				this.layoutField.DropDownIndex = 0;
				break;
			}

			case NorroTor.BL.Project.Templates.Properties.SideBarPosition.Left:
			{
				this.layoutField.DropDownIndex = 1;
				break;
			}

			case NorroTor.BL.Project.Templates.Properties.SideBarPosition.Right:
			{
				this.layoutField.DropDownIndex = 2;
				break;
			}
		}

		// The image field shows its icon only for the desktop break point.
		if (this.currentBreakPoint.IsDesktop)
		{
			this.imageField.ShowIcon();
		}
		else
		{
			this.imageField.HideIcon();
		}

		// While updating is set, SaveAreaValues returns at once, so resetting the area to 0 cannot
		// write the old fields into the new properties. LoadAreaValues keeps the flag as it found
		// it, so it is still true here until the next line clears it.
		this.updating = true;
		this.areaField.DropDownIndex = 0;
		this.FillAreaItems();
		this.LoadAreaValues();
		this.updating = false;
		// Runs after updating is cleared; RefreshPreview does nothing while the flag is set.
		this.RefreshPreview(false, false, false);
	}

	/// <summary>
	/// Called when another break point is picked on the ruler. The order matters: the save runs
	/// while this.properties still points at the old break point, so the values in the fields land
	/// there before the switch.
	/// </summary>
	private void OnBreakPointChanged(object sender, System.EventArgs e)
	{
		// Without this save, the last edits shown in the fields would be lost; LoadBreakPoint
		// overwrites the fields from the new properties.
		this.SaveAreaValues(false);
		this.currentBreakPoint = this.breakPointRuler.GetSelectedBreakPoint();
		this.properties = this.facade.DynamicProperties[this.currentBreakPoint];
		this.LoadBreakPoint();
	}

	/// <summary>
	/// Only a transaction opened by LoadAsync or MovePrevious is committed. If neither ran,
	/// navigation goes straight to the base class.
	/// </summary>
	public override System.Threading.Tasks.Task ApplyChangesAsync(PaneManager.PaneNavigation navigation)
	{
		if (this.transaction != null)
		{
			// Commits the transaction, so the edits are kept, before the base class
			// applies navigation.
			this.transaction.Commit();
		}

		return base.ApplyChangesAsync(navigation);
	}

	/// <summary>
	/// Opens the transaction on first load only. currentBreakPoint must already be set by MoveNext,
	/// since it picks the properties from the facade's dictionary.
	/// </summary>
	public override async System.Threading.Tasks.Task LoadAsync()
	{
		await base.LoadAsync();
		// A second call keeps the existing transaction, facade and properties, so edits made since
		// the first load are not replaced.
		if (this.transaction == null)
		{
			this.transaction = NorroTor.BL.Core.Helpers.Transactions.TransactionFactory.Create<NorroTor.BL.Project.Templates.Properties.TemplateSectionsFacade>();
			this.facade = this.transaction.Start(this.GetBusinessManager().CurrentProject.Model.GetTemplateSectionsFacade());
			this.properties = this.facade.DynamicProperties[this.currentBreakPoint];
		}
	}

	/// <summary>
	/// Draws one 24 by 22 icon per area, in enum order, on a single scratch bitmap and stores a
	/// clone of each. Each icon sketches the page: a frame from (2,2), a header divider, a footer
	/// line at row 17, and a sidebar column whose side depends on the layout index and the reading
	/// direction. The selected area's part is filled in the highlight colour.
	/// </summary>
	private void BuildAreaImages()
	{
		System.Drawing.Image bitmap = new System.Drawing.Bitmap(24, 22);
		System.Drawing.Pen highlightPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(89, 109, 142));
		System.Drawing.SolidBrush highlightBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(89, 109, 142));
		// One Graphics object serves every icon. Each loop pass first repaints the whole bitmap
		// white, so nothing from the previous icon remains.
		System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
		graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
		foreach (System.Drawing.Image oldImage in this.areaImageList.Images)
		{
			oldImage.Dispose();
		}

		// The list is emptied before it is rebuilt, so repeated calls replace the icons instead of
		// adding more.
		this.areaImageList.Images.Clear();
		foreach (TemplateStylesPanel.areas area in System.Enum.GetValues(typeof(TemplateStylesPanel.areas)))
		{
			// Clears the scratch bitmap left over from the previous area's icon.
			graphics.FillRectangle(System.Drawing.Brushes.White, new System.Drawing.Rectangle(0, 0, 24, 22));
			if (area == TemplateStylesPanel.areas.Background)
			{
				graphics.FillRectangle(highlightBrush, new System.Drawing.Rectangle(0, 0, 24, 22));
			}
			else if (area == TemplateStylesPanel.areas.HeaderBackground)
			{
				graphics.FillRectangle(highlightBrush, new System.Drawing.Rectangle(0, 0, 24, 8));
			}
			else if (area == TemplateStylesPanel.areas.FooterBackground)
			{
				// Covers rows 17 down to the bottom edge. The 22-row height runs past the bitmap
				// and is clipped there.
				graphics.FillRectangle(highlightBrush, new System.Drawing.Rectangle(0, 17, 24, 22));
			}

			graphics.DrawRectangle(System.Drawing.Pens.DarkGray, new System.Drawing.Rectangle(2, 2, 19, 17));
			graphics.FillRectangle(System.Drawing.Brushes.White, new System.Drawing.Rectangle(3, 3, 18, 16));
			// Layout index 0 has no sidebar, so only a header divider at row 9 is drawn and no
			// sidebar column exists to highlight.
			if (this.layoutField.DropDownIndex == 0)
			{
				graphics.DrawLine(System.Drawing.Pens.DarkGray, new System.Drawing.Point(3, 9), new System.Drawing.Point(20, 9));
				if (area == TemplateStylesPanel.areas.Header)
				{
					graphics.FillRectangle(highlightBrush, new System.Drawing.Rectangle(3, 3, 18, 6));
				}
				else if (area == TemplateStylesPanel.areas.Content)
				{
					graphics.FillRectangle(highlightBrush, new System.Drawing.Rectangle(3, 9, 18, 8));
				}
			}
			else if (!this.isRightToLeft && this.layoutField.DropDownIndex == 1 || this.isRightToLeft && this.layoutField.DropDownIndex == 2)
			{
				// Sidebar on the left: the header divider moves up to row 7 and a vertical line at
				// column 8 separates a five-pixel sidebar from the content. Under right-to-left
				// this shape belongs to index 2, mirroring the icon swap in the constructor.
				graphics.DrawLine(System.Drawing.Pens.DarkGray, new System.Drawing.Point(3, 7), new System.Drawing.Point(20, 7));
				graphics.DrawLine(System.Drawing.Pens.DarkGray, new System.Drawing.Point(8, 8), new System.Drawing.Point(8, 16));
				if (area == TemplateStylesPanel.areas.Header)
				{
					graphics.FillRectangle(highlightBrush, new System.Drawing.Rectangle(3, 3, 18, 4));
				}
				else if (area == TemplateStylesPanel.areas.Content)
				{
					graphics.FillRectangle(highlightBrush, new System.Drawing.Rectangle(9, 8, 12, 10));
				}
				else if (area == TemplateStylesPanel.areas.SideBar)
				{
					graphics.FillRectangle(highlightBrush, new System.Drawing.Rectangle(3, 8, 5, 10));
				}
			}
			else if (!this.isRightToLeft && this.layoutField.DropDownIndex == 2 || this.isRightToLeft && this.layoutField.DropDownIndex == 1)
			{
				// Sidebar on the right: the vertical line sits at column 15, and the content fills
				// the area left of it.
				graphics.DrawLine(System.Drawing.Pens.DarkGray, new System.Drawing.Point(3, 7), new System.Drawing.Point(20, 7));
				graphics.DrawLine(System.Drawing.Pens.DarkGray, new System.Drawing.Point(15, 8), new System.Drawing.Point(15, 16));
				if (area == TemplateStylesPanel.areas.Header)
				{
					graphics.FillRectangle(highlightBrush, new System.Drawing.Rectangle(3, 3, 18, 4));
				}
				else if (area == TemplateStylesPanel.areas.Content)
				{
					graphics.FillRectangle(highlightBrush, new System.Drawing.Rectangle(3, 8, 12, 10));
				}
				else if (area == TemplateStylesPanel.areas.SideBar)
				{
					graphics.FillRectangle(highlightBrush, new System.Drawing.Rectangle(16, 8, 5, 10));
				}
			}

			// The footer is drawn as a line, not a block; for the Footer area a second line in the
			// highlight colour sits one row below it.
			graphics.DrawLine(System.Drawing.Pens.DarkGray, new System.Drawing.Point(3, 17), new System.Drawing.Point(20, 17));
			if (area == TemplateStylesPanel.areas.Footer)
			{
				graphics.DrawLine(highlightPen, new System.Drawing.Point(3, 18), new System.Drawing.Point(20, 18));
			}

			// A clone is stored because the scratch bitmap is painted over in the next pass and
			// disposed after the loop.
			this.areaImageList.Images.Add((System.Drawing.Image)bitmap.Clone());
		}

		// The drawing objects created for this method are released here; only the clones in
		// areaImageList remain.
		graphics.Dispose();
		bitmap.Dispose();
		highlightPen.Dispose();
		highlightBrush.Dispose();
		// Reassigns the image list and repaints, so the drop-down shows the new icons at once.
		this.areaField.ImageList = this.areaImageList;
		this.areaField.Refresh();
	}

	/// <summary>
	/// Called when the user picks another area. The save runs first and goes to lastArea, which
	/// still names the area shown before the change; the load then fills the fields for the new
	/// one.
	/// </summary>
	private void OnAreaChanged(object sender, System.EventArgs e)
	{
		if (this.updating)
		{
			return;
		}

		this.SaveAreaValues(false);
		this.LoadAreaValues();
		this.RefreshPreview(false, false, false);
	}

	/// <summary>
	/// Copies the selected area's section of this.properties into the shared fields and shows only
	/// the fields that apply to it. It sets lastArea at the end, which tells SaveAreaValues which
	/// section the fields now hold.
	/// </summary>
	private void LoadAreaValues()
	{
		NorroTor.BL.Project.Templates.Properties.TemplateProperties props = this.properties;
		TemplateStylesPanel.areas area;
		// The previous flag is restored at the end instead of cleared. When LoadBreakPoint calls
		// this with updating already true, the flag stays true until LoadBreakPoint clears it.
		bool wasUpdating = this.updating;
		this.updating = true;
		area = this.GetSelectedArea();
		this.imageField.FileFilter = StringResolver.GetString(1998692624);
		// The height field's label uses a different resolved text for Content than for the other
		// areas.
		this.heightField.Text = ControlLocalizer.Translate(area == TemplateStylesPanel.areas.Content ? StringResolver.GetString(1999223635) : StringResolver.GetString(1999223987));
		this.contentAlignmentField.Visible = area == TemplateStylesPanel.areas.Background;
		// Content alignment is shown only for Background and is disabled on mobile break points;
		// the break point is read from the ruler, not from currentBreakPoint.
		this.contentAlignmentField.Enabled = !(this.breakPointRuler.GetSelectedBreakPoint().Type == NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointType.Mobile);
		this.backgroundFixedCheck.Visible = area == TemplateStylesPanel.areas.Background;
		this.stickyCheck.Visible = area == TemplateStylesPanel.areas.SideBar;
		this.sizeLabel.Visible = area != TemplateStylesPanel.areas.Background;
		// Moves sizePanel under sizeLabel. With the designer values, sizeLabel Top 316 and Height
		// 20 plus a top margin of 6 give a sizePanel Top of 342.
		this.sizePanel.Top = this.sizeLabel.Top + this.sizeLabel.Height + this.sizePanel.Margin.Top;
		// repeatField holds one entry per Repeat value only while Background is selected. Other
		// areas have the last entry removed, so it cannot be chosen from the list for them. The
		// count checks make repeated calls add or remove at most one entry.
		if (area == TemplateStylesPanel.areas.Background)
		{
			if (this.repeatField.DropDownItems.Count < System.Enum.GetValues(typeof(NorroTor.BL.Project.Helpers.Repeat)).Length)
			{
				this.repeatField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690010)));
			}
		}
		else if (this.repeatField.DropDownItems.Count == System.Enum.GetValues(typeof(NorroTor.BL.Project.Helpers.Repeat)).Length)
		{
			this.repeatField.DropDownItems.RemoveAt(this.repeatField.DropDownItems.Count - 1);
		}

		// Each case reads one section and sets the same colour, image, accessibility, repeat and
		// alignment fields, then decides which size, margin and extend fields are visible.
		switch (area)
		{
			case TemplateStylesPanel.areas.Background:
			{
				this.colorField.FillColor = props.Body.BackgroundColor;
				this.imageField.LoadSource(props.Body.BackgroundImage.SourceId, false);
				this.imageField.Accessibility = props.Body.BackgroundImageAccessibilityProps;
				this.repeatField.DropDownIndex = (int)props.Body.BackgroundDisposition;
				this.alignmentField.HvAlignment = props.Body.BackgroundAlignment;
				this.contentAlignmentField.HorizontalAlignment = props.Body.ContentAlignment;
				// The page background has no width or height of its own; it shows margins and the
				// fixed-background check instead.
				this.widthTextField.Visible = this.widthField.Visible = false;
				this.heightField.Visible = false;
				this.extendToBrowserCheck.Visible = false;
				this.marginsLabel.Visible = this.marginsField.Visible = true;
				this.marginsField.Spacing = new NorroTor.Core.DataTypes.Padding(props.Body.Margins.Left, props.Body.Margins.Top, props.Body.Margins.Right, props.Body.Margins.Bottom);
				this.backgroundFixedCheck.Checked = props.Body.BackgroundFixed;
				break;
			}

			case TemplateStylesPanel.areas.HeaderBackground:
			{
				this.colorField.FillColor = props.HeaderBackground.BackgroundColor;
				this.imageField.LoadSource(props.HeaderBackground.BackgroundImage.SourceId, false);
				this.imageField.Accessibility = props.HeaderBackground.BackgroundImageAccessibilityProps;
				this.repeatField.DropDownIndex = (int)props.HeaderBackground.BackgroundDisposition;
				this.alignmentField.HvAlignment = props.HeaderBackground.BackgroundAlignment;
				this.widthField.Visible = false;
				this.widthTextField.Visible = true;
				// Header and footer backgrounds show a fixed resolved text in the read-only width
				// box instead of a number.
				this.widthTextField.RawText = StringResolver.GetString(1998670853);
				this.heightField.Visible = true;
				this.heightField.Enabled = true;
				this.heightField.NumericValue = props.HeaderBackground.Height;
				this.marginsLabel.Visible = this.marginsField.Visible = false;
				this.extendToBrowserCheck.Visible = false;
				break;
			}

			case TemplateStylesPanel.areas.Header:
			{
				this.colorField.FillColor = props.Header.BackgroundColor;
				this.imageField.LoadSource(props.Header.BackgroundImage.SourceId, false);
				this.imageField.Accessibility = props.Header.BackgroundImageAccessibilityProps;
				this.repeatField.DropDownIndex = (int)props.Header.BackgroundDisposition;
				this.alignmentField.HvAlignment = props.Header.BackgroundAlignment;
				this.extendToBrowserCheck.Checked = props.Header.ExtendToBrowserWidth;
				this.widthField.Visible = false;
				this.widthTextField.Visible = true;
				// On non-mobile break points the header's width is shown as its number. On mobile
				// a fixed resolved text is shown instead.
				this.widthTextField.RawText = this.breakPointRuler.GetSelectedBreakPoint().Type != NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointType.Mobile ? props.Header.Width.ToString() : StringResolver.GetString(1999223674);
				this.heightField.Visible = true;
				this.heightField.Enabled = true;
				this.heightField.NumericValue = props.Header.Height;
				this.marginsLabel.Visible = this.marginsField.Visible = false;
				this.extendToBrowserCheck.Visible = true;
				break;
			}

			case TemplateStylesPanel.areas.SideBar:
			{
				this.colorField.FillColor = props.SideBar.BackgroundColor;
				this.imageField.LoadSource(props.SideBar.BackgroundImage.SourceId, false);
				this.imageField.Accessibility = props.SideBar.BackgroundImageAccessibilityProps;
				this.repeatField.DropDownIndex = (int)props.SideBar.BackgroundDisposition;
				this.alignmentField.HvAlignment = props.SideBar.BackgroundAlignment;
				this.widthTextField.Visible = false;
				// The sidebar is the only area with an editable width. Its minimum of 30 replaces
				// the designer's minimum of 480 for as long as the sidebar is shown.
				this.widthField.Visible = this.widthField.Enabled = true;
				this.widthField.MinimumValue = new decimal(30);
				this.widthField.NumericValue = props.SideBar.Width;
				this.heightField.Visible = true;
				this.heightField.Enabled = false;
				// Shown disabled: the sidebar height is not typed here but copied from the content
				// height whenever Content is saved.
				this.heightField.NumericValue = props.SideBar.Height;
				this.stickyCheck.Checked = props.SideBar.StickyOnScroll;
				this.marginsLabel.Visible = this.marginsField.Visible = this.widthTextField.Visible = false;
				this.extendToBrowserCheck.Visible = false;
				break;
			}

			case TemplateStylesPanel.areas.Content:
			{
				this.colorField.FillColor = props.Content.BackgroundColor;
				this.imageField.LoadSource(props.Content.BackgroundImage.SourceId, false);
				this.imageField.Accessibility = props.Content.BackgroundImageAccessibilityProps;
				this.repeatField.DropDownIndex = (int)props.Content.BackgroundDisposition;
				this.alignmentField.HvAlignment = props.Content.BackgroundAlignment;
				// The read-only content width is derived, not stored. The page is 320 wide on
				// mobile and the header width otherwise.
				int pageWidth = (this.breakPointRuler.GetSelectedBreakPoint().Type == NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointType.Mobile) ? 320 : props.Header.Width;
				this.widthField.Visible = false;
				this.widthTextField.Visible = true;
				// With a sidebar layout the sidebar's width is subtracted. For example, a header
				// width of 960 and a sidebar of 240 show 720; with layout index 0 the content
				// shows 960.
				this.widthTextField.RawText = (this.layoutField.DropDownIndex == 0 ? pageWidth : pageWidth - props.SideBar.Width).ToString();
				this.heightField.Visible = true;
				this.heightField.Enabled = true;
				this.heightField.NumericValue = props.Content.MinHeight;
				this.marginsLabel.Visible = this.marginsField.Visible = true;
				this.marginsField.Spacing = new NorroTor.Core.DataTypes.Padding(props.Content.Margins.Left, props.Content.Margins.Top, props.Content.Margins.Right, props.Content.Margins.Bottom);
				this.extendToBrowserCheck.Visible = false;
				break;
			}

			case TemplateStylesPanel.areas.Footer:
			{
				this.colorField.FillColor = props.Footer.BackgroundColor;
				this.imageField.LoadSource(props.Footer.BackgroundImage.SourceId, false);
				this.imageField.Accessibility = props.Footer.BackgroundImageAccessibilityProps;
				this.repeatField.DropDownIndex = (int)props.Footer.BackgroundDisposition;
				this.alignmentField.HvAlignment = props.Footer.BackgroundAlignment;
				this.extendToBrowserCheck.Checked = props.Footer.ExtendToBrowserWidth;
				this.widthField.Visible = false;
				this.widthTextField.Visible = true;
				// The footer's width text uses the header's width, so header and footer always
				// show the same number.
				this.widthTextField.RawText = this.breakPointRuler.GetSelectedBreakPoint().Type != NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointType.Mobile ? props.Header.Width.ToString() : StringResolver.GetString(1999223674);
				this.heightField.Visible = true;
				this.heightField.Enabled = true;
				this.heightField.NumericValue = props.Footer.Height;
				this.marginsLabel.Visible = this.marginsField.Visible = false;
				this.extendToBrowserCheck.Visible = true;
				break;
			}

			case TemplateStylesPanel.areas.FooterBackground:
			{
				this.colorField.FillColor = props.FooterBackground.BackgroundColor;
				this.imageField.LoadSource(props.FooterBackground.BackgroundImage.SourceId, false);
				this.imageField.Accessibility = props.FooterBackground.BackgroundImageAccessibilityProps;
				this.repeatField.DropDownIndex = (int)props.FooterBackground.BackgroundDisposition;
				this.alignmentField.HvAlignment = props.FooterBackground.BackgroundAlignment;
				this.widthField.Visible = false;
				this.widthTextField.Visible = true;
				this.widthTextField.RawText = StringResolver.GetString(1998670853);
				this.heightField.Visible = true;
				this.heightField.Enabled = true;
				this.heightField.NumericValue = props.FooterBackground.Height;
				this.marginsLabel.Visible = this.marginsField.Visible = false;
				this.extendToBrowserCheck.Visible = false;
				break;
			}
		}

		// While the fifth repeat option is selected, background alignment and the fixed-background
		// check are disabled. OnFieldChanged repeats this rule when the repeat choice changes.
		this.alignmentField.Enabled = !(this.repeatField.DropDownIndex == 4);
		this.backgroundFixedCheck.Enabled = !(this.repeatField.DropDownIndex == 4);
		// From here on, SaveAreaValues writes the fields into this area, even if areaField changes
		// before the next save.
		this.lastArea = this.areaField.DropDownIndex;
		this.updating = wasUpdating;
	}

	/// <summary>
	/// Writes the shared fields back into the section named by lastArea, not the one now selected,
	/// so it can run after the area drop-down has already moved. It returns early before the first
	/// LoadAreaValues (lastArea is -1) and while updating is set. Only image-change events pass
	/// updateImage as true.
	/// </summary>
	private void SaveAreaValues(bool updateImage)
	{
		// Both guards protect against writing fields that do not yet belong to any section, or
		// that are half filled.
		if (this.lastArea == -1 || this.updating)
		{
			return;
		}

		NorroTor.BL.Project.Templates.Properties.TemplateProperties props = this.properties;
		NorroTor.BL.Core.FileCreation.Sources.Source source = this.imageField.SelectedSource;
		// lastArea was taken from areaField's index, so the cast relies on the drop-down order
		// matching the enum.
		switch ((TemplateStylesPanel.areas)this.lastArea)
		{
			case TemplateStylesPanel.areas.Background:
			{
				props.Body.BackgroundColor = this.colorField.FillColor;
				// The image source is only stored when the image itself changed. The field is then
				// reloaded from the stored source id so that it shows what the section now refers
				// to.
				if (updateImage)
				{
					props.Body.BackgroundImage.Update(source);
					this.imageField.LoadSource(props.Body.BackgroundImage.SourceId, false);
				}

				props.Body.BackgroundImageAccessibilityProps = this.imageField.Accessibility;
				props.Body.BackgroundDisposition = (NorroTor.BL.Project.Helpers.Repeat)this.repeatField.DropDownIndex;
				props.Body.BackgroundAlignment = this.alignmentField.HvAlignment;
				props.Body.ContentAlignment = this.contentAlignmentField.HorizontalAlignment;
				// A new Padding is built from the four sides of the margins field rather than
				// storing the field's own value.
				props.Body.Margins = new NorroTor.Core.DataTypes.Padding(this.marginsField.Spacing.Left, this.marginsField.Spacing.Top, this.marginsField.Spacing.Right, this.marginsField.Spacing.Bottom);
				props.Body.BackgroundFixed = this.backgroundFixedCheck.Checked;
				break;
			}

			case TemplateStylesPanel.areas.HeaderBackground:
			{
				props.HeaderBackground.BackgroundColor = this.colorField.FillColor;
				if (updateImage)
				{
					props.HeaderBackground.BackgroundImage.Update(source);
					this.imageField.LoadSource(props.HeaderBackground.BackgroundImage.SourceId, false);
				}

				props.HeaderBackground.BackgroundImageAccessibilityProps = this.imageField.Accessibility;
				props.HeaderBackground.BackgroundDisposition = (NorroTor.BL.Project.Helpers.Repeat)this.repeatField.DropDownIndex;
				props.HeaderBackground.BackgroundAlignment = this.alignmentField.HvAlignment;
				props.HeaderBackground.Height = (int)this.heightField.NumericValue;
				break;
			}

			case TemplateStylesPanel.areas.Header:
			{
				props.Header.ExtendToBrowserWidth = this.extendToBrowserCheck.Checked;
				props.Header.BackgroundColor = this.colorField.FillColor;
				if (updateImage)
				{
					props.Header.BackgroundImage.Update(source);
					this.imageField.LoadSource(props.Header.BackgroundImage.SourceId, false);
				}

				props.Header.BackgroundImageAccessibilityProps = this.imageField.Accessibility;
				props.Header.BackgroundDisposition = (NorroTor.BL.Project.Helpers.Repeat)this.repeatField.DropDownIndex;
				props.Header.BackgroundAlignment = this.alignmentField.HvAlignment;
				props.Header.Height = (int)this.heightField.NumericValue;
				break;
			}

			case TemplateStylesPanel.areas.SideBar:
			{
				props.SideBar.BackgroundColor = this.colorField.FillColor;
				if (updateImage)
				{
					props.SideBar.BackgroundImage.Update(source);
					this.imageField.LoadSource(props.SideBar.BackgroundImage.SourceId, false);
				}

				props.SideBar.BackgroundImageAccessibilityProps = this.imageField.Accessibility;
				props.SideBar.BackgroundDisposition = (NorroTor.BL.Project.Helpers.Repeat)this.repeatField.DropDownIndex;
				props.SideBar.BackgroundAlignment = this.alignmentField.HvAlignment;
				// The decimal field value is truncated to int by the cast, so 240.9 is stored as
				// 240.
				props.SideBar.Width = (int)this.widthField.NumericValue;
				props.SideBar.StickyOnScroll = this.stickyCheck.Checked;
				break;
			}

			case TemplateStylesPanel.areas.Content:
			{
				props.Content.BackgroundColor = this.colorField.FillColor;
				if (updateImage)
				{
					props.Content.BackgroundImage.Update(source);
					this.imageField.LoadSource(props.Content.BackgroundImage.SourceId, false);
				}

				props.Content.BackgroundImageAccessibilityProps = this.imageField.Accessibility;
				props.Content.BackgroundDisposition = (NorroTor.BL.Project.Helpers.Repeat)this.repeatField.DropDownIndex;
				props.Content.BackgroundAlignment = this.alignmentField.HvAlignment;
				props.Content.MinHeight = (int)this.heightField.NumericValue;
				// Content's minimum height is also written to the sidebar's height, keeping the
				// two equal; the sidebar's own height field is disabled in LoadAreaValues.
				props.SideBar.Height = (int)this.heightField.NumericValue;
				props.Content.Margins = new NorroTor.Core.DataTypes.Padding(this.marginsField.Spacing.Left, this.marginsField.Spacing.Top, this.marginsField.Spacing.Right, this.marginsField.Spacing.Bottom);
				break;
			}

			case TemplateStylesPanel.areas.Footer:
			{
				props.Footer.ExtendToBrowserWidth = this.extendToBrowserCheck.Checked;
				props.Footer.BackgroundColor = this.colorField.FillColor;
				if (updateImage)
				{
					props.Footer.BackgroundImage.Update(source);
					this.imageField.LoadSource(props.Footer.BackgroundImage.SourceId, false);
				}

				props.Footer.BackgroundImageAccessibilityProps = this.imageField.Accessibility;
				props.Footer.BackgroundDisposition = (NorroTor.BL.Project.Helpers.Repeat)this.repeatField.DropDownIndex;
				props.Footer.BackgroundAlignment = this.alignmentField.HvAlignment;
				props.Footer.Height = (int)this.heightField.NumericValue;
				break;
			}

			case TemplateStylesPanel.areas.FooterBackground:
			{
				props.FooterBackground.BackgroundColor = this.colorField.FillColor;
				if (updateImage)
				{
					props.FooterBackground.BackgroundImage.Update(source);
					this.imageField.LoadSource(props.FooterBackground.BackgroundImage.SourceId, false);
				}

				props.FooterBackground.BackgroundImageAccessibilityProps = this.imageField.Accessibility;
				props.FooterBackground.BackgroundDisposition = (NorroTor.BL.Project.Helpers.Repeat)this.repeatField.DropDownIndex;
				props.FooterBackground.BackgroundAlignment = this.alignmentField.HvAlignment;
				props.FooterBackground.Height = (int)this.heightField.NumericValue;
				break;
			}
		}
	}

	/// <summary>
	/// Renders the preview for the current break point and overlays guides and the selected area.
	/// It also keeps the scaled area rectangles in fields for DrawGuides and the mouse hit test. It
	/// runs directly from RefreshPreview or from a previewTimer tick.
	/// </summary>
	private void UpdatePreview(object sender, System.EventArgs e)
	{
		// Nothing is drawn while the frame or panel has no usable size, for example before layout
		// has run.
		if ((this.previewFrame.Width == 0) || (this.previewFrame.Height == 0) || (this.previewPanel.Width <= 1) || (this.previewPanel.Height <= 1))
		{
			return;
		}

		// Page width in design pixels: 320 on mobile, otherwise the header width.
		int pageWidth = (this.breakPointRuler.GetSelectedBreakPoint().Type == NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointType.Mobile) ? 320 : this.properties.Header.Width;
		// The frame is square, as wide as the panel. If that is taller than the room below its
		// top, the height is limited and the width follows it, centred. For example, a panel 700
		// wide with 529 rows free gives a 529 by 529 frame at X 85.
		System.Drawing.Rectangle frameBounds = new System.Drawing.Rectangle(0, this.previewFrame.Top, this.previewPanel.Width, (int)(this.previewPanel.Width / (float)1));
		if (frameBounds.Height > (this.previewPanel.Height - this.previewFrame.Top))
		{
			frameBounds.Height = this.previewPanel.Height - this.previewFrame.Top;
			frameBounds.Width = (int)(frameBounds.Height / (float)1);
			frameBounds.X = (this.previewPanel.Width - frameBounds.Width) / 2;
		}

		this.previewFrame.Bounds = frameBounds;
		// Later break points get a narrower picture. shrink is (frame width - 320) times the break
		// point's index divided by (count - 1). With a frame 496 wide and three break points,
		// index 1 gives 88, a picture 408 wide at Left 44; the last gives 176, a picture 320 wide.
		// Index 0, or a break point not found, gets no shrink.
		int shrink = (int)0;
		int breakPointIndex = this.breakPoints.IndexOf(this.currentBreakPoint);
		if (breakPointIndex > 0)
		{
			shrink = ((this.previewFrame.Width - 320) * breakPointIndex) / (this.breakPoints.Count - 1);
		}

		this.previewPicture.Left = shrink / 2;
		this.previewPicture.Width = this.previewFrame.Width - shrink;
		// The page is drawn at 80 percent of the picture width, never enlarged. For example, a
		// picture 496 wide and a page 960 wide give 396.8 / 960 ≈ 0.413; a 320 picture with a 320
		// page gives 0.8.
		float scale = (this.previewPicture.Width * 0.8f) / pageWidth;
		if (scale > 1f)
		{
			scale = 1f;
		}

		// The base image comes from the break point's properties in the facade, which is the same
		// object as this.properties.
		System.Drawing.Bitmap preview = ImageHelpers.ToBitmap(this.facade.DynamicProperties[this.currentBreakPoint].GetPreview(this.previewPicture.Width, this.previewPicture.Height, System.Drawing.Color.Transparent, null));
		// GDI+ cannot create a Graphics object on an image with an indexed pixel format, so such
		// previews are first redrawn into a 32-bit ARGB bitmap.
		if ((preview.PixelFormat & System.Drawing.Imaging.PixelFormat.Indexed) > 0)
		{
			System.Drawing.Bitmap converted = new System.Drawing.Bitmap(preview.Width, preview.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			System.Drawing.Graphics convertGraphics = System.Drawing.Graphics.FromImage(converted);
			try
			{
				convertGraphics.DrawImage(preview, new System.Drawing.Point(0, 0));
			}
			finally
			{
				if (null != convertGraphics) ((System.IDisposable)convertGraphics).Dispose();
			}

			preview.Dispose();
			preview = converted;
		}

		System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(preview);
		graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
		// All rectangles below are in picture coordinates, with the page filling the picture from
		// (0,0).
		this.pageRect = new System.Drawing.Rectangle(0, 0, this.previewPicture.Width, this.previewPicture.Height);
		int contentHeight = 0;
		// The header's place follows the body's content alignment, and right-to-left swaps the
		// Left and Right cases. For Center, the unscaled free width is halved: a picture width 496
		// at scale 0.4133 is 1200 page pixels, (1200 - 960) / 2 = 120, scaled 49.6, rounded to 50.
		// Any other alignment value leaves headerRect as it was after the previous call.
		if (this.properties.Body.ContentAlignment == NorroTor.BL.Project.Helpers.Alignment.Center)
		{
			this.headerRect = new System.Drawing.Rectangle((int)System.Math.Round((decimal)((this.pageRect.Width / scale - pageWidth) / 2f * scale), 0), (int)System.Math.Round((decimal)(this.properties.Body.Margins.Top * scale), 0), (int)System.Math.Round((decimal)(pageWidth * scale), 0), (int)System.Math.Round((decimal)(this.properties.Header.Height * scale), 0));
		}
		else if ((!this.isRightToLeft && this.properties.Body.ContentAlignment == NorroTor.BL.Project.Helpers.Alignment.Left) || (this.isRightToLeft && this.properties.Body.ContentAlignment == NorroTor.BL.Project.Helpers.Alignment.Right))
		{
			// Left aligned: the header starts at the body's left margin, scaled.
			this.headerRect = new System.Drawing.Rectangle((int)System.Math.Round((decimal)(this.properties.Body.Margins.Left * scale), 0), (int)System.Math.Round((decimal)(this.properties.Body.Margins.Top * scale), 0), (int)System.Math.Round((decimal)(pageWidth * scale), 0), (int)System.Math.Round((decimal)(this.properties.Header.Height * scale), 0));
		}
		else if ((!this.isRightToLeft && this.properties.Body.ContentAlignment == NorroTor.BL.Project.Helpers.Alignment.Right) || (this.isRightToLeft && this.properties.Body.ContentAlignment == NorroTor.BL.Project.Helpers.Alignment.Left))
		{
			// Right aligned: the header ends the body's right margin before the page's right edge.
			// Math.Round on decimal rounds halves to even, so 48.5 becomes 48.
			this.headerRect = new System.Drawing.Rectangle((int)System.Math.Round((decimal)(((this.pageRect.Width / scale - pageWidth) - this.properties.Body.Margins.Right) * scale), 0), (int)System.Math.Round((decimal)(this.properties.Body.Margins.Top * scale), 0), (int)System.Math.Round((decimal)(pageWidth * scale), 0), (int)System.Math.Round((decimal)(this.properties.Header.Height * scale), 0));
		}

		// Content and sidebar sit directly under the header. Their height is what remains above
		// the scaled footer height plus bottom margin. For example, a page 400 high, header top 8
		// and height 41, and a footer plus margin of 41 leave 310.
		switch (this.properties.PhysicalSideBarPosition)
		{
			case NorroTor.BL.Project.Templates.Properties.SideBarPosition.None:
			{
				contentHeight = (this.pageRect.Height - this.headerRect.Top) - this.headerRect.Height - (int)System.Math.Round((decimal)((this.properties.Footer.Height + this.properties.Body.Margins.Bottom) * scale), 0);
				// Only this no-sidebar case turns a negative height into 1. The sidebar cases keep
				// their raw value, which the minimum-height step below raises to 20.
				contentHeight = contentHeight < 0 ? 1 : contentHeight;
				this.contentRect = new System.Drawing.Rectangle(this.headerRect.Left, this.headerRect.Top + this.headerRect.Height, this.headerRect.Width, contentHeight);
				this.sideBarRect = default(System.Drawing.Rectangle);
				break;
			}

			case NorroTor.BL.Project.Templates.Properties.SideBarPosition.Left:
			{
				// Left sidebar: it starts at the header's left edge with its scaled width, and the
				// content takes the rest of the header width to its right.
				this.sideBarRect = new System.Drawing.Rectangle(this.headerRect.Left, this.headerRect.Top + this.headerRect.Height, (int)System.Math.Round((decimal)(this.properties.SideBar.Width * scale), 0), (this.pageRect.Height - this.headerRect.Top) - this.headerRect.Height - (int)System.Math.Round((decimal)((this.properties.Footer.Height + this.properties.Body.Margins.Bottom) * scale), 0));
				this.contentRect = new System.Drawing.Rectangle(this.headerRect.Left + this.sideBarRect.Width, this.sideBarRect.Top, this.headerRect.Width - this.sideBarRect.Width, this.sideBarRect.Height);
				break;
			}

			case NorroTor.BL.Project.Templates.Properties.SideBarPosition.Right:
			{
				// Right sidebar: it ends at the header's right edge, and the content spans from
				// the header's left edge up to it.
				this.sideBarRect = new System.Drawing.Rectangle(this.headerRect.Left + this.headerRect.Width - (int)System.Math.Round((decimal)(this.properties.SideBar.Width * scale), 0), this.headerRect.Top + this.headerRect.Height, (int)System.Math.Round((decimal)(this.properties.SideBar.Width * scale), 0), (this.pageRect.Height - this.headerRect.Top) - this.headerRect.Height - (int)System.Math.Round((decimal)((this.properties.Footer.Height + this.properties.Body.Margins.Bottom) * scale), 0));
				this.contentRect = new System.Drawing.Rectangle(this.headerRect.Left, this.sideBarRect.Top, this.headerRect.Width - this.sideBarRect.Width, this.sideBarRect.Height);
				break;
			}
		}

		// The header background spans the full page width from the top. The footer follows the
		// content directly. The footer background is anchored to the bottom of the page.
		this.headerBackgroundRect = new System.Drawing.Rectangle(0, 0, this.pageRect.Width, (int)System.Math.Round((decimal)(this.properties.HeaderBackground.Height * scale), 0));
		this.footerRect = new System.Drawing.Rectangle(this.headerRect.Left, this.contentRect.Top + this.contentRect.Height, this.headerRect.Width, (int)System.Math.Round((decimal)(this.properties.Footer.Height * scale), 0));
		this.footerBackgroundRect = new System.Drawing.Rectangle(0, this.pageRect.Height - (int)System.Math.Round((decimal)(this.properties.FooterBackground.Height * scale), 0), this.pageRect.Width, (int)System.Math.Round((decimal)(this.properties.FooterBackground.Height * scale), 0));
		// Content is never drawn lower than 20 pixels. The missing height pushes the footer down
		// and shrinks it by the same amount, and the footer background is then aligned to the
		// footer instead of the page bottom. For example, content 12 high gives 8: the footer
		// moves down 8 and loses 8 rows.
		if (this.contentRect.Height < 20)
		{
			int missingHeight = 20 - this.contentRect.Height;
			this.contentRect.Height = 20;
			if (this.properties.PhysicalSideBarPosition != NorroTor.BL.Project.Templates.Properties.SideBarPosition.None)
			{
				this.sideBarRect.Height = 20;
			}

			this.footerRect.Y += missingHeight;
			this.footerRect.Height -= missingHeight;
			this.footerBackgroundRect.Y = this.footerRect.Y;
			this.footerBackgroundRect.Height = this.footerRect.Height;
		}

		// A footer that ends below the page is cut at the page's bottom edge, and the footer
		// background takes the same height.
		if ((this.footerRect.Y + this.footerRect.Height) > this.pageRect.Height)
		{
			int overflow = (this.footerRect.Y + this.footerRect.Height) - this.pageRect.Height;
			this.footerRect.Height -= overflow;
			this.footerBackgroundRect.Height = this.footerRect.Height;
		}

		// The selection outline is one pixel narrower because DrawRectangle covers width + 1
		// pixels, which would otherwise put the right edge outside the image. An empty selection
		// draws nothing.
		System.Drawing.Rectangle selection = System.Drawing.Rectangle.Empty;
		TemplateStylesPanel.areas area = this.GetSelectedArea();
		switch (area)
		{
			case TemplateStylesPanel.areas.Background:
			{
				selection = new System.Drawing.Rectangle(this.pageRect.X, this.pageRect.Y, this.pageRect.Width - 1, this.pageRect.Height - 1);
				break;
			}

			case TemplateStylesPanel.areas.HeaderBackground:
			{
				selection = new System.Drawing.Rectangle(this.headerBackgroundRect.X, this.headerBackgroundRect.Y, this.headerBackgroundRect.Width - 1, this.headerBackgroundRect.Height - 1);
				break;
			}

			case TemplateStylesPanel.areas.Header:
			{
				if (this.extendToBrowserCheck.Checked)
				{
					// With extend to browser width checked, the header selection spans the whole
					// page width. The checkbox state shown in the fields decides this, not the
					// stored property.
					selection = new System.Drawing.Rectangle(this.pageRect.X, this.headerRect.Y, this.pageRect.Width - 1, this.headerRect.Height);
				}
				else
				{
					selection = new System.Drawing.Rectangle(this.headerRect.X, this.headerRect.Y, this.headerRect.Width - 1, this.headerRect.Height);
				}

				break;
			}

			case TemplateStylesPanel.areas.SideBar:
			{
				// Without a sidebar there is nothing to select; the default rectangle equals
				// Rectangle.Empty, so no outline is drawn.
				if (this.properties.PhysicalSideBarPosition == NorroTor.BL.Project.Templates.Properties.SideBarPosition.None)
				{
					selection = default(System.Drawing.Rectangle);
					break;
				}

				if (this.properties.PhysicalSideBarPosition == NorroTor.BL.Project.Templates.Properties.SideBarPosition.Left)
				{
					selection = new System.Drawing.Rectangle(this.sideBarRect.X, this.sideBarRect.Y, this.sideBarRect.Width, this.sideBarRect.Height);
				}
				else if (this.properties.PhysicalSideBarPosition == NorroTor.BL.Project.Templates.Properties.SideBarPosition.Right)
				{
					selection = new System.Drawing.Rectangle(this.sideBarRect.X - 1, this.sideBarRect.Y, this.sideBarRect.Width, this.sideBarRect.Height);
				}

				break;
			}

			case TemplateStylesPanel.areas.Content:
			{
				selection = new System.Drawing.Rectangle(this.contentRect.X, this.contentRect.Y, this.contentRect.Width - 1, this.contentRect.Height);
				break;
			}

			case TemplateStylesPanel.areas.Footer:
			{
				if (this.extendToBrowserCheck.Checked)
				{
					selection = new System.Drawing.Rectangle(this.pageRect.X, this.footerRect.Y, this.pageRect.Width - 1, this.footerRect.Height - 1);
				}
				else
				{
					selection = new System.Drawing.Rectangle(this.footerRect.X, this.footerRect.Y, this.footerRect.Width - 1, this.footerRect.Height - 1);
				}

				break;
			}

			case TemplateStylesPanel.areas.FooterBackground:
			{
				selection = new System.Drawing.Rectangle(this.footerBackgroundRect.X, this.footerBackgroundRect.Y, this.footerBackgroundRect.Width - 1, this.footerBackgroundRect.Height - 1);
				break;
			}
		}

		// The guides are drawn twice on the same lines: first solid gray, then white with a
		// one-on, three-off dash pattern over it.
		System.Drawing.Pen guidePen = new System.Drawing.Pen(System.Drawing.Color.Gray);
		System.Drawing.Pen dashPen = new System.Drawing.Pen(System.Drawing.Color.White);
		dashPen.DashPattern = new float[]{1, 3};
		this.DrawGuides(graphics, guidePen);
		this.DrawGuides(graphics, dashPen);
		if ((selection != System.Drawing.Rectangle.Empty))
		{
			System.Drawing.Pen selectionPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(114, 146, 169));
			System.Drawing.Pen selectionDotPen = new System.Drawing.Pen(System.Drawing.Color.White);
			selectionDotPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			selectionPen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
			// The outline is pulled 5 pixels in on each side, or 2 for sides of 10 pixels or less,
			// so it stays inside the area. For example, 397 by 41 becomes 387 by 31, shifted 5
			// right and down.
			selection.Inflate(selection.Width > 10 ? -5 : -2, selection.Height > 10 ? -5 : -2);
			graphics.DrawRectangle(selectionPen, selection);
			graphics.DrawRectangle(selectionDotPen, selection);
		}

		// The previous image is disposed before being replaced. The box gets a clone, and the
		// working bitmap is then disposed with its Graphics.
		if (this.previewPicture.Image != null)
		{
			this.previewPicture.Image.Dispose();
		}

		this.previewPicture.Image = (System.Drawing.Image)preview.Clone();
		preview.Dispose();
		graphics.Dispose();
		// Stopping the timer makes a delayed refresh one-shot and drops any refresh still pending
		// after a direct call.
		this.previewTimer.Stop();
	}

	/// <summary>
	/// Draws the outlines of the page, header, sidebar, content and footer, plus the background
	/// edges, using the rectangles computed by the last UpdatePreview.
	/// </summary>
	private void DrawGuides(System.Drawing.Graphics graphics, System.Drawing.Pen pen)
	{
		graphics.DrawRectangle(pen, new System.Drawing.Rectangle(this.pageRect.Left, this.pageRect.Top, this.pageRect.Width - 1, this.pageRect.Height - 1));
		// The header background's bottom edge is drawn only outside the header's columns, on both
		// sides, so it does not cross the header.
		graphics.DrawLine(pen, new System.Drawing.Point(this.headerBackgroundRect.Left, this.headerBackgroundRect.Top + this.headerBackgroundRect.Height - 1), new System.Drawing.Point(this.headerRect.Left, this.headerBackgroundRect.Top + this.headerBackgroundRect.Height - 1));
		graphics.DrawLine(pen, new System.Drawing.Point(this.headerRect.Left + this.headerRect.Width, this.headerBackgroundRect.Top + this.headerBackgroundRect.Height - 1), new System.Drawing.Point(this.pageRect.Width, this.headerBackgroundRect.Top + this.headerBackgroundRect.Height - 1));
		graphics.DrawLine(pen, new System.Drawing.Point(this.headerRect.Left, this.headerRect.Top), new System.Drawing.Point(this.headerRect.Left + this.headerRect.Width - 1, this.headerRect.Top));
		graphics.DrawLine(pen, new System.Drawing.Point(this.headerRect.Left, this.headerRect.Top), new System.Drawing.Point(this.headerRect.Left, this.headerRect.Top + this.headerRect.Height));
		graphics.DrawLine(pen, new System.Drawing.Point(this.headerRect.Left + this.headerRect.Width - 1, this.headerRect.Top), new System.Drawing.Point(this.headerRect.Left + this.headerRect.Width - 1, this.headerRect.Top + this.headerRect.Height));
		if (this.properties.PhysicalSideBarPosition == NorroTor.BL.Project.Templates.Properties.SideBarPosition.Left)
		{
			graphics.DrawLine(pen, new System.Drawing.Point(this.headerRect.Left, this.headerRect.Top + this.headerRect.Height), new System.Drawing.Point(this.headerRect.Left + this.sideBarRect.Width - 1, this.headerRect.Top + this.headerRect.Height));
			graphics.DrawLine(pen, new System.Drawing.Point(this.headerRect.Left, this.sideBarRect.Top), new System.Drawing.Point(this.headerRect.Left, this.sideBarRect.Top + this.sideBarRect.Height));
		}
		else if (this.properties.PhysicalSideBarPosition == NorroTor.BL.Project.Templates.Properties.SideBarPosition.Right)
		{
			graphics.DrawLine(pen, new System.Drawing.Point(this.headerRect.Left + this.headerRect.Width - this.sideBarRect.Width, this.headerRect.Top + this.headerRect.Height), new System.Drawing.Point(this.headerRect.Left + this.headerRect.Width - 1, this.headerRect.Top + this.headerRect.Height));
			graphics.DrawLine(pen, new System.Drawing.Point(this.headerRect.Left + this.headerRect.Width - 1, this.sideBarRect.Top), new System.Drawing.Point(this.headerRect.Left + this.headerRect.Width - 1, this.sideBarRect.Top + this.sideBarRect.Height));
		}

		graphics.DrawLine(pen, new System.Drawing.Point(this.contentRect.Left, this.contentRect.Top), new System.Drawing.Point(this.contentRect.Left + this.contentRect.Width - 1, this.contentRect.Top));
		graphics.DrawLine(pen, new System.Drawing.Point(this.contentRect.Left, this.contentRect.Top), new System.Drawing.Point(this.contentRect.Left, this.contentRect.Top + this.contentRect.Height));
		graphics.DrawLine(pen, new System.Drawing.Point(this.contentRect.Left + this.contentRect.Width - 1, this.contentRect.Top), new System.Drawing.Point(this.contentRect.Left + this.contentRect.Width - 1, this.contentRect.Top + this.contentRect.Height));
		// Same idea for the footer background's top edge: drawn only left and right of the
		// header's column.
		graphics.DrawLine(pen, new System.Drawing.Point(0, this.pageRect.Height - this.footerBackgroundRect.Height), new System.Drawing.Point(this.headerRect.Left, this.pageRect.Height - this.footerBackgroundRect.Height));
		graphics.DrawLine(pen, new System.Drawing.Point(this.headerRect.Left + this.headerRect.Width, this.pageRect.Height - this.footerBackgroundRect.Height), new System.Drawing.Point(this.previewPicture.Width, this.pageRect.Height - this.footerBackgroundRect.Height));
		graphics.DrawRectangle(pen, new System.Drawing.Rectangle(this.footerRect.Left, this.footerRect.Top, this.footerRect.Width - 1, this.footerRect.Height - 1));
	}

	/// <summary>
	/// Central entry for edits. While updating is set, or when no project is open, it neither saves
	/// nor redraws. save writes the fields into lastArea's section first; delayed restarts the 300
	/// ms timer so that quick successive edits lead to a single redraw.
	/// </summary>
	private void RefreshPreview(bool save, bool delayed, bool updateImage)
	{
		// Because this guard covers the save too, handlers that call this without their own
		// updating check, such as the colour and image handlers, are still silenced during loads.
		if ((!this.updating) && (this.GetBusinessManager().CurrentProject != null))
		{
			if (save)
			{
				this.SaveAreaValues(updateImage);
			}

			// Stopping a running timer before starting it restarts the countdown, so the redraw
			// happens 300 ms after the last edit.
			if (delayed)
			{
				if (this.previewTimer.Enabled)
				{
					this.previewTimer.Stop();
				}

				this.previewTimer.Start();
			}
			else
			{
				this.UpdatePreview(null, System.EventArgs.Empty);
			}
		}
	}

	/// <summary>
	/// Called when the user picks a layout. The index is stored as the sidebar position, the area
	/// list and icons are rebuilt, and the fields are reloaded so that the content width follows
	/// the new layout.
	/// </summary>
	private void OnLayoutChanged(object sender, System.EventArgs e)
	{
		if (this.updating)
		{
			return;
		}

		// Drop-down index 0, 1 and 2 map directly to SideBarPosition None, Left and Right, the
		// inverse of the switch in LoadBreakPoint.
		this.properties.SideBarPosition = (NorroTor.BL.Project.Templates.Properties.SideBarPosition)this.layoutField.DropDownIndex;
		int previousArea = this.areaField.DropDownIndex;
		this.FillAreaItems();
		// If the sidebar was selected and the new layout has none, item 6 no longer exists, so
		// Background is selected instead.
		if ((previousArea == 6) && (this.layoutField.DropDownIndex == 0))
		{
			this.areaField.DropDownIndex = 0;
		}

		// The preview is redrawn before the fields are reloaded.
		this.RefreshPreview(false, false, false);
		this.LoadAreaValues();
	}

	/// <summary>
	/// Rebuilds the area drop-down. The six fixed areas are added in enum order, and the sidebar
	/// item is added as index 6 only for layouts with a sidebar.
	/// </summary>
	private void FillAreaItems()
	{
		this.areaField.DropDownItems.Clear();
		this.areaField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999223552)));
		this.areaField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999223594)));
		this.areaField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999223766)));
		this.areaField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999223796)));
		this.areaField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999223707)));
		this.areaField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999223737)));
		// Layout index 0 means no sidebar, so the drop-down then has six items.
		if (this.layoutField.DropDownIndex != 0)
		{
			this.areaField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999223397)));
		}

		// Icons are rebuilt each time because their shapes depend on the layout index.
		this.BuildAreaImages();
	}

	/// <summary>
	/// Called when the image changes. It saves with updateImage set, so the new source is stored,
	/// and redraws at once. With Ctrl alone held and the Header, Content or Footer area selected,
	/// it also copies the picture's pixel size into the width and height fields.
	/// </summary>
	private void OnImageChanged(object sender, System.EventArgs e)
	{
		this.RefreshPreview(true, false, true);
		TemplateStylesPanel.areas area = this.GetSelectedArea();
		// Compares for equality, so Ctrl combined with Shift or Alt does not trigger the size
		// copy.
		if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control)
		{
			if ((area == TemplateStylesPanel.areas.Header) || (area == TemplateStylesPanel.areas.Content) || (area == TemplateStylesPanel.areas.Footer))
			{
				System.Drawing.Image image = null;
				try
				{
					// A file that cannot be opened as a bitmap is ignored, and the fields keep
					// their values.
					image = new System.Drawing.Bitmap(this.imageField.FilePath);
				}
				catch
				{
				}

				if (image != null)
				{
					this.widthField.NumericValue = image.Width;
					this.heightField.NumericValue = image.Height;
					image.Dispose();
					image = null;
				}
			}
		}
	}

	/// <summary>
	/// Saves the colour into lastArea's section and redraws at once; RefreshPreview's guard covers
	/// loads.
	/// </summary>
	private void OnColorChanged(object sender, System.EventArgs e)
	{
		this.RefreshPreview(true, false, false);
	}

	/// <summary>
	/// Routes field edits to a save and a redraw: delayed for margins, width and height, at once
	/// for the other fields.
	/// </summary>
	private void OnFieldChanged(object sender, System.EventArgs e)
	{
		if (this.updating)
		{
			return;
		}

		TemplateStylesPanel.areas area = this.GetSelectedArea();
		// Margin edits are saved and redrawn only while Background is selected. With another area
		// selected, this handler does nothing for them.
		if (sender.Equals(this.marginsField))
		{
			if (area == TemplateStylesPanel.areas.Background)
			{
				this.RefreshPreview(true, true, false);
			}
		}
		else if (sender.Equals(this.widthField) || sender.Equals(this.heightField))
		{
			// Width and height edits use the delayed refresh. A height change while Content is
			// selected saves without refreshing here.
			if ((!sender.Equals(this.heightField)) || (area != TemplateStylesPanel.areas.Content))
			{
				this.RefreshPreview(true, true, false);
			}
			else
			{
				this.SaveAreaValues(false);
			}
		}
		else
		{
			this.RefreshPreview(true, false, false);
		}

		// Applies the same enabling rule as LoadAreaValues for the fifth repeat option, since the
		// choice just changed.
		if (sender.Equals(this.repeatField))
		{
			this.alignmentField.Enabled = !(this.repeatField.DropDownIndex == 4);
			this.backgroundFixedCheck.Enabled = !(this.repeatField.DropDownIndex == 4);
		}
	}

	/// <summary>
	/// Picks the area under the mouse in the preview. e.Location is in the picture's coordinates,
	/// the same space UpdatePreview built the rectangles in.
	/// </summary>
	private void OnPreviewMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		// The order decides overlaps: header and footer are tested before their backgrounds, which
		// contain them. The sidebar rectangle is empty when there is no sidebar, so it never
		// matches then.
		if (this.sideBarRect.Contains(e.Location))
		{
			this.areaField.DropDownIndex = 6;
		}
		else if (this.headerRect.Contains(e.Location))
		{
			this.areaField.DropDownIndex = 2;
		}
		else if (this.contentRect.Contains(e.Location))
		{
			this.areaField.DropDownIndex = 3;
		}
		else if (this.footerRect.Contains(e.Location))
		{
			this.areaField.DropDownIndex = 4;
		}
		else if (this.headerBackgroundRect.Contains(e.Location))
		{
			this.areaField.DropDownIndex = 1;
		}
		else if (this.footerBackgroundRect.Contains(e.Location))
		{
			this.areaField.DropDownIndex = 5;
		}
		else
		{
			// A click outside every area rectangle selects the page background.
			this.areaField.DropDownIndex = 0;
		}
	}

	/// <summary>
	/// Returns the clipboard key for the selected area, one distinct key per area, so sections are
	/// stored per area. An index outside the enum gives an empty string.
	/// </summary>
	private string GetClipboardKey()
	{
		TemplateStylesPanel.areas area = this.GetSelectedArea();
		switch (area)
		{
			case TemplateStylesPanel.areas.Background:
			{
				return this.backgroundClipboardKey;
			}

			case TemplateStylesPanel.areas.HeaderBackground:
			{
				return this.headerBackgroundClipboardKey;
			}

			case TemplateStylesPanel.areas.Header:
			{
				return this.headerClipboardKey;
			}

			case TemplateStylesPanel.areas.SideBar:
			{
				return this.sideBarClipboardKey;
			}

			case TemplateStylesPanel.areas.Content:
			{
				return this.contentClipboardKey;
			}

			case TemplateStylesPanel.areas.Footer:
			{
				return this.footerClipboardKey;
			}

			case TemplateStylesPanel.areas.FooterBackground:
			{
				return this.footerBackgroundClipboardKey;
			}

			default:
			{
				return string.Empty;
			}
		}
	}

	/// <summary>
	/// Prepares the preview's context menu. It cancels the menu when no area key applies, and
	/// otherwise enables each paste item only if the matching clipboard entry exists.
	/// </summary>
	private void OnPreviewMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
	{
		// An empty key means no area is selected, so the menu is not shown at all.
		if (string.IsNullOrEmpty(this.GetClipboardKey()))
		{
			e.Cancel = true;
			return;
		}

		bool sectionAvailable = false;
		bool templateAvailable = false;
		try
		{
			// Any exception here, including from a serializer that is not yet created, leaves both
			// paste items disabled.
			sectionAvailable = TemplateStylesPanel.sectionClipboard.Exists(this.GetClipboardKey());
			templateAvailable = TemplateStylesPanel.templateClipboard.Exists(this.templateClipboardKey);
		}
		catch
		{
		}

		this.pasteSectionMenuItem.Enabled = sectionAvailable;
		this.pasteTemplateMenuItem.Enabled = templateAvailable;
	}

	/// <summary>
	/// Copies the selected area's section to the shared clipboard under that area's key. Any
	/// failure shows a warning message.
	/// </summary>
	private void OnCopySection(object sender, System.EventArgs e)
	{
		// Saves first so the clipboard gets the values currently shown in the fields, not the last
		// saved ones.
		this.SaveAreaValues(false);
		string key = this.GetClipboardKey();
		try
		{
			NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties section = null;
			switch (this.GetSelectedArea())
			{
				case TemplateStylesPanel.areas.Background:
				{
					section = this.properties.Body;
					break;
				}

				case TemplateStylesPanel.areas.HeaderBackground:
				{
					section = this.properties.HeaderBackground;
					break;
				}

				case TemplateStylesPanel.areas.Header:
				{
					section = this.properties.Header;
					break;
				}

				case TemplateStylesPanel.areas.SideBar:
				{
					section = this.properties.SideBar;
					break;
				}

				case TemplateStylesPanel.areas.Content:
				{
					section = this.properties.Content;
					break;
				}

				case TemplateStylesPanel.areas.Footer:
				{
					section = this.properties.Footer;
					break;
				}

				case TemplateStylesPanel.areas.FooterBackground:
				{
					section = this.properties.FooterBackground;
					break;
				}
			}

			if (section != null)
			{
				// The sources manager is passed along with the section.
				TemplateStylesPanel.sectionClipboard.Save(key, section, NorroTor.BL.Core.Providers.SourcesManagerProvider.SourcesManager);
			}
		}
		catch
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
		}
	}

	/// <summary>
	/// Replaces the selected area's section with one loaded from the clipboard under that area's
	/// key. The target keeps its own width, its old sources are removed, and the new section is put
	/// in its place. Any failure shows a warning; an empty clipboard entry does nothing.
	/// </summary>
	private void OnPasteSection(object sender, System.EventArgs e)
	{
		string key = this.GetClipboardKey();
		try
		{
			NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties section = TemplateStylesPanel.sectionClipboard.Load(key, NorroTor.BL.Core.Providers.SourcesManagerProvider.SourcesManager);
			if ((section == null))
			{
				return;
			}

			switch (this.GetSelectedArea())
			{
				case TemplateStylesPanel.areas.Background:
				{
					// The width is copied from the section being replaced before the swap, so
					// pasting never changes an area's width.
					section.Width = this.properties.Body.Width;
					this.properties.Body.RemoveSources();
					this.properties.Body = section;
					break;
				}

				case TemplateStylesPanel.areas.HeaderBackground:
				{
					section.Width = this.properties.HeaderBackground.Width;
					this.properties.HeaderBackground.RemoveSources();
					this.properties.HeaderBackground = section;
					break;
				}

				case TemplateStylesPanel.areas.Header:
				{
					section.Width = this.properties.Header.Width;
					this.properties.Header.RemoveSources();
					this.properties.Header = section;
					break;
				}

				case TemplateStylesPanel.areas.SideBar:
				{
					section.Width = this.properties.SideBar.Width;
					this.properties.SideBar.RemoveSources();
					// The sidebar property needs its own section type; if the loaded object is not
					// of that type, the cast throws and the catch shows the warning.
					this.properties.SideBar = (NorroTor.BL.Project.Templates.Properties.TemplateSideBarSectionProperties)section;
					break;
				}

				case TemplateStylesPanel.areas.Content:
				{
					section.Width = this.properties.Content.Width;
					this.properties.Content.RemoveSources();
					this.properties.Content = section;
					break;
				}

				case TemplateStylesPanel.areas.Footer:
				{
					section.Width = this.properties.Footer.Width;
					this.properties.Footer.RemoveSources();
					this.properties.Footer = section;
					break;
				}

				case TemplateStylesPanel.areas.FooterBackground:
				{
					section.Width = this.properties.FooterBackground.Width;
					this.properties.FooterBackground.RemoveSources();
					this.properties.FooterBackground = section;
					break;
				}
			}

			// The fields are reloaded from the pasted section before the preview is redrawn.
			this.LoadAreaValues();
			this.RefreshPreview(false, false, false);
		}
		catch
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
		}
	}

	/// <summary>
	/// Stores the whole properties of the current break point under the template key. Any failure
	/// shows a warning message.
	/// </summary>
	private void OnCopyTemplate(object sender, System.EventArgs e)
	{
		try
		{
			TemplateStylesPanel.templateClipboard.Save(this.templateClipboardKey, this.properties, NorroTor.BL.Core.Providers.SourcesManagerProvider.SourcesManager);
		}
		catch
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
		}
	}

	/// <summary>
	/// Replaces all properties of the current break point with a template from the clipboard. Every
	/// section keeps its current width, the old sources are removed, the pasted object is put into
	/// the facade, and LoadBreakPoint reloads layout, areas and preview from it.
	/// </summary>
	private void OnPasteTemplate(object sender, System.EventArgs e)
	{
		try
		{
			NorroTor.BL.Project.Templates.Properties.TemplateProperties pasted = TemplateStylesPanel.templateClipboard.Load(this.templateClipboardKey, NorroTor.BL.Core.Providers.SourcesManagerProvider.SourcesManager);
			if ((pasted == null))
			{
				return;
			}

			// Widths are carried over section by section, so a pasted template changes styles but
			// no widths.
			pasted.Body.Width = this.properties.Body.Width;
			pasted.HeaderBackground.Width = this.properties.HeaderBackground.Width;
			pasted.Header.Width = this.properties.Header.Width;
			pasted.SideBar.Width = this.properties.SideBar.Width;
			pasted.Content.Width = this.properties.Content.Width;
			pasted.Footer.Width = this.properties.Footer.Width;
			pasted.FooterBackground.Width = this.properties.FooterBackground.Width;
			// The old properties release their sources before the dictionary entry is replaced.
			this.facade.DynamicProperties[this.currentBreakPoint].RemoveSources();
			this.facade.DynamicProperties[this.currentBreakPoint] = pasted;
			this.properties = this.facade.DynamicProperties[this.currentBreakPoint];
			// this.properties was re-read from the facade just before, so the reload and all later
			// edits go to the pasted object.
			this.LoadBreakPoint();
		}
		catch
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
		}
	}

	/// <summary>
	/// Casts the drop-down index straight to the enum; see the order rule on areas.
	/// </summary>
	private TemplateStylesPanel.areas GetSelectedArea()
	{
		return (TemplateStylesPanel.areas)this.areaField.DropDownIndex;
	}

	/// <summary>
	/// The components container owns the image lists, timer, context menu and ruler created with it
	/// in InitializeComponent.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and places the controls and wires the handlers. The area, layout, image and colour
	/// fields go to their own handlers, the other fields to OnFieldChanged, timer ticks to
	/// UpdatePreview and ruler changes to OnBreakPointChanged. Resizing redraws the preview unless
	/// the parent form is minimized.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateStylesPanel));
		this.backgroundFixedCheck = new ActionLabel();
		this.layoutLabel = new SeparatorLabel();
		this.areaLabel = new SeparatorLabel();
		this.styleLabel = new SeparatorLabel();
		this.marginsLabel = new SeparatorLabel();
		this.sizeLabel = new SeparatorLabel();
		this.previewLabel = new SeparatorLabel();
		this.layoutImageList = new System.Windows.Forms.ImageList(this.components);
		this.areaImageList = new System.Windows.Forms.ImageList(this.components);
		this.settingsPanel = new System.Windows.Forms.Panel();
		this.areaField = new DynamicFieldControl();
		this.layoutField = new DynamicFieldControl();
		this.sizePanel = new System.Windows.Forms.Panel();
		this.marginsField = new DynamicFieldControl();
		this.contentAlignmentField = new DynamicFieldControl();
		this.extendToBrowserCheck = new ActionLabel();
		this.stickyCheck = new ActionLabel();
		this.widthTextField = new DynamicFieldControl();
		this.widthField = new DynamicFieldControl();
		this.heightField = new DynamicFieldControl();
		this.alignmentField = new DynamicFieldControl();
		this.repeatField = new DynamicFieldControl();
		this.imageField = new DynamicFieldControl();
		this.colorField = new DynamicFieldControl();
		this.previewPanel = new System.Windows.Forms.Panel();
		this.previewFrame = new System.Windows.Forms.Panel();
		this.previewPicture = new System.Windows.Forms.PictureBox();
		this.previewMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.copySectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.pasteSectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.copyTemplateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.pasteTemplateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
		this.previewTimer = new System.Windows.Forms.Timer(this.components);
		this.breakPointRuler = new BreakPointRuler(this.components);
		this.settingsPanel.SuspendLayout();
		this.sizePanel.SuspendLayout();
		this.previewPanel.SuspendLayout();
		this.previewFrame.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.previewPicture).BeginInit();
		this.previewMenu.SuspendLayout();
		this.mainLayout.SuspendLayout();
		this.SuspendLayout();
		this.Caption.Location = new System.Drawing.Point(958, 12);
		this.StatusLabel.Location = new System.Drawing.Point(958, 29);
		this.backgroundFixedCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.backgroundFixedCheck.AutoSize = true;
		this.backgroundFixedCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.backgroundFixedCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.backgroundFixedCheck.Location = new System.Drawing.Point(2, 314);
		this.backgroundFixedCheck.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
		this.backgroundFixedCheck.Name = StringResolver.GetString(1999223304);
		this.backgroundFixedCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.backgroundFixedCheck.Size = new System.Drawing.Size(215, 21);
		this.backgroundFixedCheck.TabIndex = 9;
		this.backgroundFixedCheck.Text = StringResolver.GetString(1999223304);
		this.layoutLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
		this.layoutLabel.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.layoutLabel.Location = new System.Drawing.Point(0, 0);
		this.layoutLabel.Name = StringResolver.GetString(1999223338);
		this.layoutLabel.Size = new System.Drawing.Size(383, 20);
		this.layoutLabel.TabIndex = 0;
		this.layoutLabel.Text = StringResolver.GetString(1999223338);
		this.layoutLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.areaLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
		this.areaLabel.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.areaLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.areaLabel.Location = new System.Drawing.Point(0, 72);
		this.areaLabel.Name = StringResolver.GetString(1999223357);
		this.areaLabel.Size = new System.Drawing.Size(374, 20);
		this.areaLabel.TabIndex = 2;
		this.areaLabel.Text = StringResolver.GetString(1999223357);
		this.areaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.styleLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
		this.styleLabel.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.styleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.styleLabel.Location = new System.Drawing.Point(0, 142);
		this.styleLabel.Name = StringResolver.GetString(1998768878);
		this.styleLabel.Size = new System.Drawing.Size(383, 20);
		this.styleLabel.TabIndex = 4;
		this.styleLabel.Text = StringResolver.GetString(1998768878);
		this.styleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.marginsLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
		this.marginsLabel.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.marginsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.marginsLabel.Location = new System.Drawing.Point(0, 40);
		this.marginsLabel.Name = StringResolver.GetString(1999223503);
		this.marginsLabel.Size = new System.Drawing.Size(383, 20);
		this.marginsLabel.TabIndex = 13;
		this.marginsLabel.Text = StringResolver.GetString(1999223503);
		this.marginsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.sizeLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
		this.sizeLabel.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.sizeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.sizeLabel.Location = new System.Drawing.Point(0, 316);
		this.sizeLabel.Name = StringResolver.GetString(1999223520);
		this.sizeLabel.Size = new System.Drawing.Size(383, 20);
		this.sizeLabel.TabIndex = 10;
		this.sizeLabel.Text = StringResolver.GetString(1999223520);
		this.sizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.previewLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
		this.previewLabel.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.previewLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.previewLabel.Location = new System.Drawing.Point(0, 0);
		this.previewLabel.Name = StringResolver.GetString(1998689765);
		this.previewLabel.Size = new System.Drawing.Size(496, 20);
		this.previewLabel.TabIndex = 0;
		this.previewLabel.Text = StringResolver.GetString(1998689765);
		this.previewLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.layoutImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(StringResolver.GetString(1999223538));
		this.layoutImageList.TransparentColor = System.Drawing.Color.Fuchsia;
		this.layoutImageList.Images.SetKeyName(0, StringResolver.GetString(1999223441));
		this.layoutImageList.Images.SetKeyName(1, StringResolver.GetString(1999223457));
		this.layoutImageList.Images.SetKeyName(2, StringResolver.GetString(1999223479));
		this.areaImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
		this.areaImageList.ImageSize = new System.Drawing.Size(24, 22);
		this.areaImageList.TransparentColor = System.Drawing.Color.Fuchsia;
		this.settingsPanel.Controls.Add(this.areaField);
		this.settingsPanel.Controls.Add(this.layoutField);
		this.settingsPanel.Controls.Add(this.styleLabel);
		this.settingsPanel.Controls.Add(this.areaLabel);
		this.settingsPanel.Controls.Add(this.backgroundFixedCheck);
		this.settingsPanel.Controls.Add(this.layoutLabel);
		this.settingsPanel.Controls.Add(this.sizeLabel);
		this.settingsPanel.Controls.Add(this.sizePanel);
		this.settingsPanel.Controls.Add(this.alignmentField);
		this.settingsPanel.Controls.Add(this.repeatField);
		this.settingsPanel.Controls.Add(this.imageField);
		this.settingsPanel.Controls.Add(this.colorField);
		this.settingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.settingsPanel.Location = new System.Drawing.Point(0, 0);
		this.settingsPanel.Margin = new System.Windows.Forms.Padding(0);
		this.settingsPanel.Name = StringResolver.GetString(1998639152);
		this.settingsPanel.Size = new System.Drawing.Size(405, 557);
		this.settingsPanel.TabIndex = 2;
		this.areaField.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
		this.areaField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.areaField.IconSide = DynamicFieldControl.FieldState.TextImage;
		this.areaField.DefaultWidth = 105;
		this.areaField.FontLabelText = null;
		this.areaField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.areaField.ImageList = this.areaImageList;
		this.areaField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		this.areaField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999223114));
		this.areaField.Location = new System.Drawing.Point(3, 98);
		this.areaField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.areaField.Name = StringResolver.GetString(1999223134);
		this.areaField.Size = new System.Drawing.Size(380, 34);
		this.areaField.TabIndex = 3;
		this.areaField.AddClickListener(this.OnAreaChanged);
		this.layoutField.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
		this.layoutField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.layoutField.IconSide = DynamicFieldControl.FieldState.TextImage;
		this.layoutField.DefaultWidth = 105;
		this.layoutField.FontLabelText = null;
		this.layoutField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.layoutField.ImageList = this.layoutImageList;
		this.layoutField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		this.layoutField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999223144));
		this.layoutField.Location = new System.Drawing.Point(3, 28);
		this.layoutField.Name = StringResolver.GetString(1999223044);
		this.layoutField.Size = new System.Drawing.Size(380, 34);
		this.layoutField.TabIndex = 1;
		this.layoutField.AddClickListener(this.OnLayoutChanged);
		this.sizePanel.Controls.Add(this.marginsField);
		this.sizePanel.Controls.Add(this.contentAlignmentField);
		this.sizePanel.Controls.Add(this.extendToBrowserCheck);
		this.sizePanel.Controls.Add(this.stickyCheck);
		this.sizePanel.Controls.Add(this.marginsLabel);
		this.sizePanel.Controls.Add(this.widthTextField);
		this.sizePanel.Controls.Add(this.widthField);
		this.sizePanel.Controls.Add(this.heightField);
		this.sizePanel.Location = new System.Drawing.Point(0, 345);
		this.sizePanel.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.sizePanel.Name = StringResolver.GetString(1999223070);
		this.sizePanel.Size = new System.Drawing.Size(405, 173);
		this.sizePanel.TabIndex = 16;
		this.marginsField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.marginsField.DefaultWidth = 120;
		this.marginsField.FontLabelText = null;
		this.marginsField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.marginsField.InputKind = DynamicFieldControl.EditorKind.MarginControl;
		this.marginsField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999224744));
		this.marginsField.Location = new System.Drawing.Point(3, 66);
		this.marginsField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.marginsField.MaximumValue = new decimal(new int[] {250, 0, 0, 0});
		this.marginsField.Name = StringResolver.GetString(1999224387);
		this.marginsField.Size = new System.Drawing.Size(270, 30);
		this.marginsField.TabIndex = 14;
		this.marginsField.Text = StringResolver.GetString(1998687909);
		this.marginsField.AddClickListener(this.OnFieldChanged);
		this.contentAlignmentField.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
		this.contentAlignmentField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.contentAlignmentField.DefaultWidth = 120;
		this.contentAlignmentField.FontLabelText = null;
		this.contentAlignmentField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.contentAlignmentField.InputKind = DynamicFieldControl.EditorKind.AlignButtons;
		this.contentAlignmentField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999223090));
		this.contentAlignmentField.Location = new System.Drawing.Point(3, 102);
		this.contentAlignmentField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.contentAlignmentField.Name = StringResolver.GetString(1999223246);
		this.contentAlignmentField.PositionScope = DynamicFieldControl.AlignmentGroup.Right;
		this.contentAlignmentField.DropDownEditable = true;
		this.contentAlignmentField.Size = new System.Drawing.Size(170, 30);
		this.contentAlignmentField.TabIndex = 15;
		this.contentAlignmentField.Text = StringResolver.GetString(1998688287);
		this.contentAlignmentField.AddClickListener(this.OnFieldChanged);
		this.extendToBrowserCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.extendToBrowserCheck.AutoSize = true;
		this.extendToBrowserCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.extendToBrowserCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.extendToBrowserCheck.Location = new System.Drawing.Point(2, 39);
		this.extendToBrowserCheck.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
		this.extendToBrowserCheck.Name = StringResolver.GetString(1999223264);
		this.extendToBrowserCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.extendToBrowserCheck.Size = new System.Drawing.Size(122, 21);
		this.extendToBrowserCheck.TabIndex = 17;
		this.extendToBrowserCheck.Text = StringResolver.GetString(1999223264);
		this.extendToBrowserCheck.AddClickListener(this.OnFieldChanged);
		this.stickyCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.stickyCheck.AutoSize = true;
		this.stickyCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.stickyCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.stickyCheck.Location = new System.Drawing.Point(2, 39);
		this.stickyCheck.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
		this.stickyCheck.Name = StringResolver.GetString(1999223287);
		this.stickyCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.stickyCheck.Size = new System.Drawing.Size(148, 21);
		this.stickyCheck.TabIndex = 17;
		this.stickyCheck.Text = StringResolver.GetString(1999223287);
		this.widthTextField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.widthTextField.DefaultWidth = 120;
		this.widthTextField.FontLabelText = null;
		this.widthTextField.Enabled = false;
		this.widthTextField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.widthTextField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999223182));
		this.widthTextField.Location = new System.Drawing.Point(3, 0);
		this.widthTextField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.widthTextField.Name = StringResolver.GetString(1999223201);
		this.widthTextField.Size = new System.Drawing.Size(180, 30);
		this.widthTextField.TabIndex = 11;
		this.widthTextField.Text = StringResolver.GetString(1998688094);
		this.widthTextField.Visible = false;
		this.widthTextField.AddClickListener(this.OnFieldChanged);
		this.widthField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.widthField.DefaultWidth = 120;
		this.widthField.FontLabelText = null;
		this.widthField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.widthField.InputKind = DynamicFieldControl.EditorKind.Number;
		this.widthField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998688442));
		this.widthField.Location = new System.Drawing.Point(3, 0);
		this.widthField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.widthField.MaximumValue = new decimal(new int[] {1920, 0, 0, 0});
		this.widthField.MinimumValue = new decimal(new int[] {480, 0, 0, 0});
		this.widthField.Name = StringResolver.GetString(1998688079);
		this.widthField.Size = new System.Drawing.Size(190, 30);
		this.widthField.TabIndex = 11;
		this.widthField.Text = StringResolver.GetString(1998688094);
		this.widthField.AddClickListener(this.OnFieldChanged);
		this.heightField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.heightField.DefaultWidth = 120;
		this.heightField.FontLabelText = null;
		this.heightField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.heightField.InputKind = DynamicFieldControl.EditorKind.Number;
		this.heightField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998667099));
		this.heightField.Location = new System.Drawing.Point(193, 0);
		this.heightField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.heightField.MaximumValue = new decimal(new int[] {1920, 0, 0, 0});
		this.heightField.Name = StringResolver.GetString(1998667117);
		this.heightField.Size = new System.Drawing.Size(190, 30);
		this.heightField.TabIndex = 12;
		this.heightField.Text = StringResolver.GetString(1998667133);
		this.heightField.AddClickListener(this.OnFieldChanged);
		this.alignmentField.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
		this.alignmentField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.alignmentField.DefaultWidth = 120;
		this.alignmentField.FontLabelText = null;
		this.alignmentField.PositionVisible = true;
		this.alignmentField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.alignmentField.InputKind = DynamicFieldControl.EditorKind.AlignButtons;
		this.alignmentField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998688379));
		this.alignmentField.Location = new System.Drawing.Point(3, 276);
		this.alignmentField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.alignmentField.Name = StringResolver.GetString(1998688268);
		this.alignmentField.DropDownEditable = true;
		this.alignmentField.Size = new System.Drawing.Size(170, 30);
		this.alignmentField.TabIndex = 8;
		this.alignmentField.Text = StringResolver.GetString(1998688287);
		this.alignmentField.AddClickListener(this.OnFieldChanged);
		this.repeatField.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
		this.repeatField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.repeatField.DefaultWidth = 120;
		this.repeatField.FontLabelText = null;
		this.repeatField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.repeatField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		this.repeatField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998688302));
		this.repeatField.Location = new System.Drawing.Point(3, 240);
		this.repeatField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.repeatField.Name = StringResolver.GetString(1998688453);
		this.repeatField.DropDownEditable = true;
		this.repeatField.Size = new System.Drawing.Size(380, 30);
		this.repeatField.TabIndex = 7;
		this.repeatField.Text = StringResolver.GetString(1998688478);
		this.repeatField.AddClickListener(this.OnFieldChanged);
		this.imageField.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
		this.imageField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.imageField.DefaultWidth = 120;
		this.imageField.FontLabelText = null;
		this.imageField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.imageField.InputKind = DynamicFieldControl.EditorKind.Image;
		this.imageField.DefaultDecorative = true;
		this.imageField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998675698));
		this.imageField.Location = new System.Drawing.Point(3, 204);
		this.imageField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.imageField.Name = StringResolver.GetString(1998675595);
		this.imageField.UseAccessibility = true;
		this.imageField.ShowThumbnails = true;
		this.imageField.Size = new System.Drawing.Size(380, 30);
		this.imageField.TabIndex = 6;
		this.imageField.Text = StringResolver.GetString(1998675614);
		this.imageField.AddClickListener(this.OnImageChanged);
		this.colorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.colorField.DefaultWidth = 120;
		this.colorField.FontLabelText = null;
		this.colorField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.colorField.InputKind = DynamicFieldControl.EditorKind.Color;
		this.colorField.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998690662));
		this.colorField.Location = new System.Drawing.Point(3, 168);
		this.colorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.colorField.Name = StringResolver.GetString(1998690687);
		this.colorField.Size = new System.Drawing.Size(190, 30);
		this.colorField.TabIndex = 5;
		this.colorField.Text = StringResolver.GetString(1998690578);
		this.colorField.AddClickListener(this.OnColorChanged);
		this.previewPanel.Controls.Add(this.previewFrame);
		this.previewPanel.Controls.Add(this.previewLabel);
		this.previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.previewPanel.Location = new System.Drawing.Point(415, 0);
		this.previewPanel.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
		this.previewPanel.Name = StringResolver.GetString(1998689735);
		this.previewPanel.Size = new System.Drawing.Size(496, 557);
		this.previewPanel.TabIndex = 3;
		this.previewFrame.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
		this.previewFrame.Controls.Add(this.previewPicture);
		this.previewFrame.Location = new System.Drawing.Point(0, 28);
		this.previewFrame.Margin = new System.Windows.Forms.Padding(0);
		this.previewFrame.Name = StringResolver.GetString(1999223222);
		this.previewFrame.Size = new System.Drawing.Size(380, 419);
		this.previewFrame.TabIndex = 4;
		this.previewPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.previewPicture.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
		this.previewPicture.ContextMenuStrip = this.previewMenu;
		this.previewPicture.ErrorImage = null;
		this.previewPicture.InitialImage = null;
		this.previewPicture.Location = new System.Drawing.Point(0, 0);
		this.previewPicture.Name = StringResolver.GetString(1998689748);
		this.previewPicture.Size = new System.Drawing.Size(485, 419);
		this.previewPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		this.previewPicture.TabIndex = 59;
		this.previewPicture.TabStop = false;
		this.previewPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPreviewMouseDown);
		this.previewMenu.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.previewMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.copySectionMenuItem, this.pasteSectionMenuItem, this.menuSeparator, this.copyTemplateMenuItem, this.pasteTemplateMenuItem});
		this.previewMenu.Name = StringResolver.GetString(1999215700);
		this.previewMenu.Size = new System.Drawing.Size(171, 98);
		this.previewMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnPreviewMenuOpening);
		this.copySectionMenuItem.Image = ((System.Drawing.Image)(ImageResources.GetBitmap309()));
		this.copySectionMenuItem.Name = StringResolver.GetString(1999222861);
		this.copySectionMenuItem.Size = new System.Drawing.Size(170, 22);
		this.copySectionMenuItem.Text = StringResolver.GetString(1999222861);
		this.copySectionMenuItem.Click += new System.EventHandler(this.OnCopySection);
		this.pasteSectionMenuItem.Image = ((System.Drawing.Image)(ImageResources.GetBitmap390()));
		this.pasteSectionMenuItem.Name = StringResolver.GetString(1999222886);
		this.pasteSectionMenuItem.Size = new System.Drawing.Size(170, 22);
		this.pasteSectionMenuItem.Text = StringResolver.GetString(1999222886);
		this.pasteSectionMenuItem.Click += new System.EventHandler(this.OnPasteSection);
		this.menuSeparator.Name = StringResolver.GetString(1998630401);
		this.menuSeparator.Size = new System.Drawing.Size(167, 6);
		this.copyTemplateMenuItem.Image = ((System.Drawing.Image)(ImageResources.GetBitmap309()));
		this.copyTemplateMenuItem.Name = StringResolver.GetString(1999222904);
		this.copyTemplateMenuItem.Size = new System.Drawing.Size(170, 22);
		this.copyTemplateMenuItem.Text = StringResolver.GetString(1999222904);
		this.copyTemplateMenuItem.Click += new System.EventHandler(this.OnCopyTemplate);
		this.pasteTemplateMenuItem.Image = ((System.Drawing.Image)(ImageResources.GetBitmap390()));
		this.pasteTemplateMenuItem.Name = StringResolver.GetString(1999222793);
		this.pasteTemplateMenuItem.Size = new System.Drawing.Size(170, 22);
		this.pasteTemplateMenuItem.Text = StringResolver.GetString(1999222793);
		this.pasteTemplateMenuItem.Click += new System.EventHandler(this.OnPasteTemplate);
		this.mainLayout.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
		this.mainLayout.ColumnCount = 2;
		this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.mainLayout.Controls.Add(this.settingsPanel, 0, 0);
		this.mainLayout.Controls.Add(this.previewPanel, 1, 0);
		this.mainLayout.Location = new System.Drawing.Point(137, 20);
		this.mainLayout.Margin = new System.Windows.Forms.Padding(20);
		this.mainLayout.Name = StringResolver.GetString(1998642618);
		this.mainLayout.RowCount = 1;
		this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.mainLayout.Size = new System.Drawing.Size(911, 557);
		this.mainLayout.TabIndex = 35;
		this.previewTimer.Interval = 300;
		this.previewTimer.Tick += new System.EventHandler(this.UpdatePreview);
		this.breakPointRuler.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left));
		this.breakPointRuler.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
		this.breakPointRuler.SetMinimumGap(2);
		this.breakPointRuler.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.breakPointRuler.SetLabelX(40);
		this.breakPointRuler.Location = new System.Drawing.Point(17, 20);
		this.breakPointRuler.Margin = new System.Windows.Forms.Padding(0);
		this.breakPointRuler.SetMinimumSegment(30);
		this.breakPointRuler.MinimumSize = new System.Drawing.Size(79, 406);
		this.breakPointRuler.Name = StringResolver.GetString(1999055849);
		this.breakPointRuler.SetLeftPadding(20);
		this.breakPointRuler.SetBarWidth(10);
		this.breakPointRuler.SelectBreakPoint(null);
		this.breakPointRuler.Size = new System.Drawing.Size(100, 557);
		this.breakPointRuler.TabIndex = 36;
		this.breakPointRuler.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
		this.breakPointRuler.SetTopPadding(30);
		this.breakPointRuler.AddBreakPointChanged(new BreakPointRuler.BreakPointChangedHandler(this.OnBreakPointChanged));
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.AutoScroll = true;
		this.AutoScrollMinSize = new System.Drawing.Size(0, 580);
		this.Controls.Add(this.breakPointRuler);
		this.Controls.Add(this.mainLayout);
		this.Margin = new System.Windows.Forms.Padding(4);
		this.Name = StringResolver.GetString(1999222815);
		this.Size = new System.Drawing.Size(1068, 597);
		this.Resize += new System.EventHandler((object sender, System.EventArgs e) => 
		{
			if ((this.ParentForm != null) && (this.ParentForm.WindowState == System.Windows.Forms.FormWindowState.Minimized))
			{
				return;
			}

			if (sender != null)
			{
				this.RefreshPreview(false, false, false);
			}
		});
		this.Controls.SetChildIndex(this.StatusLabel, 0);
		this.Controls.SetChildIndex(this.Caption, 0);
		this.Controls.SetChildIndex(this.mainLayout, 0);
		this.Controls.SetChildIndex(this.breakPointRuler, 0);
		this.settingsPanel.ResumeLayout(false);
		this.settingsPanel.PerformLayout();
		this.sizePanel.ResumeLayout(false);
		this.sizePanel.PerformLayout();
		this.previewPanel.ResumeLayout(false);
		this.previewFrame.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.previewPicture).EndInit();
		this.previewMenu.ResumeLayout(false);
		this.mainLayout.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	/// <summary>
	/// Mirrors the facade's break points after MovePrevious; UpdatePreview uses the current break
	/// point's position in it to narrow the preview.
	/// </summary>
	private NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection breakPoints = new NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointCollection();
	/// <summary>
	/// Opened by LoadAsync or MovePrevious and committed in ApplyChangesAsync.
	/// </summary>
	private NorroTor.BL.Core.Helpers.Transactions.Transaction<NorroTor.BL.Project.Templates.Properties.TemplateSectionsFacade> transaction;
	private NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint currentBreakPoint;
	/// <summary>
	/// The facade returned by the transaction; its dictionary holds one properties object per break
	/// point.
	/// </summary>
	private NorroTor.BL.Project.Templates.Properties.TemplateSectionsFacade facade;
	/// <summary>
	/// The same object as the facade's entry for currentBreakPoint. Edits are written straight into
	/// it, and it has to be re-read whenever the break point or the dictionary entry changes.
	/// </summary>
	private NorroTor.BL.Project.Templates.Properties.TemplateProperties properties;
	/// <summary>
	/// Area whose values the fields currently hold. It stays -1 until the first LoadAreaValues,
	/// which makes SaveAreaValues return early.
	/// </summary>
	private int lastArea = -1;
	private System.Collections.Generic.List<string> sideBarBaseItems;
	private System.Collections.Generic.List<string> sideBarSideItems;
	/// <summary>
	/// Set while fields are filled in code. Handlers, SaveAreaValues and RefreshPreview check it
	/// and do nothing while it is true.
	/// </summary>
	private bool updating;
	/// <summary>
	/// Rectangles from the last UpdatePreview in picture coordinates, read by DrawGuides and
	/// OnPreviewMouseDown.
	/// </summary>
	private System.Drawing.Rectangle pageRect;
	private System.Drawing.Rectangle headerBackgroundRect;
	private System.Drawing.Rectangle headerRect;
	private System.Drawing.Rectangle sideBarRect;
	private System.Drawing.Rectangle contentRect;
	private System.Drawing.Rectangle footerRect;
	private System.Drawing.Rectangle footerBackgroundRect;
	/// <summary>
	/// Resolved once per instance; one key for the whole template and one per area, returned by
	/// GetClipboardKey.
	/// </summary>
	private readonly  string templateClipboardKey = StringResolver.GetString(1999224523);
	private readonly  string backgroundClipboardKey = StringResolver.GetString(1999224544);
	private readonly  string headerBackgroundClipboardKey = StringResolver.GetString(1999224574);
	private readonly  string headerClipboardKey = StringResolver.GetString(1999224472);
	private readonly  string sideBarClipboardKey = StringResolver.GetString(1999224500);
	private readonly  string contentClipboardKey = StringResolver.GetString(1999224145);
	private readonly  string footerClipboardKey = StringResolver.GetString(1999224178);
	private readonly  string footerBackgroundClipboardKey = StringResolver.GetString(1999224078);
	private bool isRightToLeft;
	/// <summary>
	/// Shared by all instances and created once on background tasks in the constructor; they stay
	/// null until those tasks finish.
	/// </summary>
	private static ClipboardSerializer<NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties> sectionClipboard;
	private static ClipboardSerializer<NorroTor.BL.Project.Templates.Properties.TemplateProperties> templateClipboard;
	private System.ComponentModel.IContainer components;
	private ActionLabel backgroundFixedCheck;
	private SeparatorLabel layoutLabel;
	private SeparatorLabel areaLabel;
	private SeparatorLabel styleLabel;
	private SeparatorLabel marginsLabel;
	private SeparatorLabel sizeLabel;
	private SeparatorLabel previewLabel;
	private System.Windows.Forms.ImageList layoutImageList;
	private System.Windows.Forms.ImageList areaImageList;
	private System.Windows.Forms.Panel settingsPanel;
	private System.Windows.Forms.Panel previewPanel;
	private System.Windows.Forms.Panel previewFrame;
	private DynamicFieldControl layoutField;
	private DynamicFieldControl areaField;
	private DynamicFieldControl colorField;
	private DynamicFieldControl imageField;
	private DynamicFieldControl repeatField;
	private DynamicFieldControl alignmentField;
	private DynamicFieldControl widthField;
	private DynamicFieldControl widthTextField;
	private DynamicFieldControl heightField;
	private DynamicFieldControl marginsField;
	private DynamicFieldControl contentAlignmentField;
	private System.Windows.Forms.Panel sizePanel;
	private System.Windows.Forms.TableLayoutPanel mainLayout;
	private System.Windows.Forms.PictureBox previewPicture;
	private System.Windows.Forms.Timer previewTimer;
	private BreakPointRuler breakPointRuler;
	private System.Windows.Forms.ContextMenuStrip previewMenu;
	private System.Windows.Forms.ToolStripMenuItem copySectionMenuItem;
	private System.Windows.Forms.ToolStripMenuItem pasteSectionMenuItem;
	private System.Windows.Forms.ToolStripSeparator menuSeparator;
	private System.Windows.Forms.ToolStripMenuItem copyTemplateMenuItem;
	private System.Windows.Forms.ToolStripMenuItem pasteTemplateMenuItem;
	private ActionLabel stickyCheck;
	private ActionLabel extendToBrowserCheck;
}
