/*
 * Edits the cell format of the selected grid object in a wizard pane that has Style, Content and
 * Library tabs beside a live preview. MovePrevious opens a transaction on the object's cell format
 * facade and works on the copy it returns, held in _facade. CanClose writes the control values
 * into that copy and commits, and ApplyChanges rolls back any transaction that is still open.
 * Control handlers write into _facade.Format and call RenderImage, which rebuilds the preview
 * through GetCellFormatImage; the same renderer also draws the library thumbnails. While code
 * pushes values into controls, _skipChangeDetect must be raised so that the change handlers
 * neither write back nor re-render.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using ImageMagick;

using NorroTor.BL;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Objects.Facades;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Helpers.FileBrowser;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.Analysis;
using NorroTor.Core.Helpers;
using NorroTor.UI;
using DataPadding = NorroTor.Core.DataTypes.Padding;

public sealed class CellFormatEditor : PaneHostControl
{
	/// <summary>
	/// Raised while SetControlValues or the subpane loader fill controls from the facade.
	/// RenderImage, flt_TextChanged, the alignment and margin handlers and the subpane loader
	/// return early while it is set, so loaded values are not written back half-done.
	/// </summary>
	private bool _skipChangeDetect;

	/// <summary>
	/// Opened in MovePrevious and Activate. It is set to null after a commit in CanClose, so a
	/// non-null value in ApplyChanges means the edits were never committed and must be rolled back.
	/// </summary>
	private Transaction<InfoObjectCellFormatFacade> _transaction;

	/// <summary>
	/// The facade taken from the selected object, kept so that Activate can start a new transaction
	/// on the same target.
	/// </summary>
	private InfoObjectCellFormatFacade _sourceFacade;
	/// <summary>
	/// Working copy returned by _transaction.Start. Every handler edits this object, and it becomes
	/// null after a commit, which is why several methods check it for null first.
	/// </summary>
	private InfoObjectCellFormatFacade _facade;

	/// <summary>
	/// Background image path handed to the renderer. It is seeded from the format and then
	/// refreshed from the source control in GetControlValues, so the preview can show a newly
	/// picked file before it is stored in the format.
	/// </summary>
	private string _bgImagePath;
	/// <summary>
	/// Top image path for the renderer. GetControlValues changes it only when the source control
	/// reports a new pick or when an update is forced.
	/// </summary>
	private string _topImagePath;

	private IContainer components;
	private ImageButton tsb_Content;
	private ImageButton tsb_Style;
	private Panel pnl_Style;
	private Panel pnl_Preview;
	private SeparatorLabel sep_Preview;
	private SeparatorLabel sep_BgOptions;
	private SeparatorLabel sep_BgStyle;
	private Panel pnl_Bg;
	private Panel pnl_Gradient;
	private Panel pnl_Image;
	private ImageList iml_BgStyle;
	private SeparatorLabel sep_Border;
	private Panel pnl_Border;
	private PictureBox pb_Preview;
	private Panel pnl_Content;
	private SeparatorLabel sep_ElementOptions;
	private SeparatorLabel sep_Element;
	private Panel pnl_TextStyle;
	private Panel pnl_Layout;
	private ImageList iml_Subpane;
	private ImageButton tsb_Library;
	private Panel pnl_Library;
	private RoundedButton btn_RemoveCellFormat;
	private RoundedButton btn_AddCellFormat;
	private RoundedButton btn_UseAsDefault;
	private ListView lv_CellFormats;
	private ImageList iml_CellFormats;
	private DynamicFieldControl cb_BgStyle;
	private DynamicFieldControl set_cc_BgColor;
	private DynamicFieldControl set_cc_EndColor;
	private DynamicFieldControl set_cc_StartColor;
	private DynamicFieldControl set_nud_GradientHeight;
	private DynamicFieldControl set_lcs_Image;
	private DynamicFieldControl set_nud_TileHeight;
	private DynamicFieldControl set_nud_TileWidth;
	private DynamicFieldControl set_cc_ImgColor;
	private DynamicFieldControl cb_Repeat;
	private DynamicFieldControl set_hva_Alignment;
	private DynamicFieldControl nud_Opacity;
	private DynamicFieldControl set_sbc_BorderColor;
	private DynamicFieldControl sc_Shadow;
	private DynamicFieldControl set_sNUD_Radius;
	private DynamicFieldControl set_sNUD_BorderWidth;
	private DynamicFieldControl tscb_Subpane;
	private DynamicFieldControl set_lcs_TopImage;
	private DynamicFieldControl set_flt_Title;
	private DynamicFieldControl set_flt_Description;
	private DynamicFieldControl set_cc_TitleBgColor;
	private DynamicFieldControl set_cc_TitleFontColor;
	private DynamicFieldControl cb_TitleTextAlignment;
	private DynamicFieldControl set_sNUD_TitleDistance;
	private DynamicFieldControl set_sNUD_TitleMargin;
	private DynamicFieldControl set_tps_Title;
	private DynamicFieldControl cb_DescriptionBehavior;
	private SeparatorLabel sep_Behavior;
	private RoundedButton btn_ExportCellFormat;
	private RoundedButton btn_ImportCellFormat;
	private DynamicFieldControl set_nud_GradientDirection;
	private DynamicFieldControl set_lcs_Link;
	private Panel pnl_Main;

	/// <summary>
	/// Preview hit areas in image coordinates: 0 is the title band, 1 is the top image and 2 is the
	/// description band. GetCellFormatImage sets them only for the preview render and not for
	/// thumbnails, and pb_Preview_MouseDown maps them to subpane indexes 0, 1 and 2.
	/// </summary>
	private Rectangle[] _clickableAreas = new Rectangle[3];

	private List<CellFormat> _cellFormatsEmpty = new List<CellFormat>();

	#region Initialization

	/// <summary>
	/// Localizes the designer controls and fills the icon lists. Dropdown items and library entries
	/// are added later, in MoveNext.
	/// </summary>
	public CellFormatEditor()
	{
		InitializeComponent();

		ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999219484));
		StatusLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1999219507));

		// Four icons for cb_BgStyle, matching the four background style items that MoveNext adds.
		iml_BgStyle.Images.Add(ImageResources.GetBitmap267());
		iml_BgStyle.Images.Add(ImageResources.GetBitmap270());
		iml_BgStyle.Images.Add(ImageResources.GetBitmap272());
		iml_BgStyle.Images.Add(ImageResources.GetBitmap268());

		// Three icons for tscb_Subpane, matching its three items (title, top image, description)
		// added in MoveNext.
		iml_Subpane.Images.Add(ImageResources.GetBitmap474());
		iml_Subpane.Images.Add(ImageResources.GetBitmap463());
		iml_Subpane.Images.Add(ImageResources.GetBitmap461());
	}

	#endregion

	#region Custom events

	public override PaneEnum GetActivePane()
	{
		return PaneEnum.PageCellFormat;
	}

	/// <summary>
	/// Fills the dropdowns and the library list after the base navigation. Because other methods
	/// cast DropDownIndex straight to BackGroundStyle, Repeat and DescriptionPositioningBehavior,
	/// the items must be added in enum order.
	/// </summary>
	public override void MoveNext()
	{
		base.MoveNext();

		SetIsDraft(true);

		// Four entries whose indexes SetControlValues and GetControlValues cast to and from
		// BackGroundStyle.
		cb_BgStyle.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999219674)));
		cb_BgStyle.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999219701)));
		cb_BgStyle.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999219611)));
		cb_BgStyle.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999219642)));

		// Five entries whose indexes are cast to and from Repeat.
		cb_Repeat.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689888)));
		cb_Repeat.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689919)));
		cb_Repeat.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689817)));
		cb_Repeat.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689851)));
		cb_Repeat.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690010)));

		pnl_Preview.SendToBack();

		tscb_Subpane.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999219298)));
		tscb_Subpane.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999219205)));
		tscb_Subpane.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999219244)));

		// Indexes are cast to DescriptionPositioningBehavior in
		// cb_DescriptionBehavior_SelectedIndexChanged.
		cb_DescriptionBehavior.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999219417)));
		cb_DescriptionBehavior.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999219334)));
		cb_DescriptionBehavior.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999219376)));

		lv_CellFormats.BeginUpdate();
		// Each tile is 10 pixels larger than the thumbnail size in both directions; with the
		// designer's 145×145 image list that gives 155×155 tiles.
		lv_CellFormats.TileSize = new Size(iml_CellFormats.ImageSize.Width + 10, iml_CellFormats.ImageSize.Height + 10);
		// Each stored format gets a thumbnail keyed by its ID. The list item uses the same ID as
		// its key, its image key and its Tag, so the later handlers can look items up by ID.
		foreach (ICellFormatState cellFormat in BLManager.GetInstance().CellFormats.CellFormats)
		{
			Image img = GetCellFormatImage(cellFormat, true);
			// A clone goes into the image list so the rendered bitmap can be disposed at the end
			// of the loop.
			iml_CellFormats.Images.Add(cellFormat.ID, (Image)img.Clone());
			ListViewItem lvi = lv_CellFormats.Items.Add(cellFormat.ID, String.Empty, cellFormat.ID);
			lvi.Tag = cellFormat.ID;
			// Predefined formats and user formats go into separate groups.
			// lv_CellFormats_SelectedIndexChanged relies on the user group to decide whether
			// export and remove are allowed.
			if (cellFormat.Predefined)
				lvi.Group = lv_CellFormats.Groups[StringResolver.GetString(1999219043)];
			else
				lvi.Group = lv_CellFormats.Groups[StringResolver.GetString(1998696166)];
			img.Dispose();
		}
		lv_CellFormats.EndUpdate();

		// Both tab buttons show the content tab's normal image as their checked image.
		tsb_Library.Mode = tsb_Content.Mode = ImageButton.ButtonState.Normal;
		tsb_Library.CheckedImage = tsb_Content.CheckedImage = tsb_Content.NormalImage;
	}

	public override PaneEnum GetPreviousPane()
	{
		return PaneEnum.CreatePages;
	}

	public override PaneEnum GetNextPane()
	{
		return PaneEnum.CreatePages;
	}

	/// <summary>
	/// Opens the edit session. It starts a transaction on the format facade of the selected object,
	/// or, when nothing is selected at project level, on the selected object of the selected page
	/// (that page is cast to GridPage). Then it loads the controls and draws the first preview.
	/// </summary>
	public override void MovePrevious()
	{
		base.MovePrevious();

		InfoProject project = GetBusinessManager().CurrentProject;

		_transaction = TransactionFactory.Create<InfoObjectCellFormatFacade>();
		InfoObject obj = project.SelectedObject;
		if (obj == null)
			obj = ((GridPage)project.SiteElements.GetByID(project.SelectedPageID)).SelectedObject;
		_sourceFacade = obj.GetCellFormatFacade();

		// From here on every edit goes to _facade, the transaction's working copy; _sourceFacade
		// is only kept for Activate.
		_facade = _transaction.Start(_sourceFacade);

		// The image paths are cached so that RenderImage(false), which skips GetControlValues, can
		// still draw the stored images.
		_bgImagePath = _facade.Format.Image.RealPath;
		_topImagePath = _facade.Format.TopImage.RealPath;

		// Must run before any render. It fills the controls while _skipChangeDetect is set, then
		// loads the subpane controls.
		SetControlValues();

		// Selecting the first library item enables its buttons through
		// lv_CellFormats_SelectedIndexChanged.
		if (lv_CellFormats.Items.Count > 0)
		{
			lv_CellFormats.Items[0].Selected = true;
			lv_CellFormats.Items[0].EnsureVisible();
		}

		// Passes false so the facade is drawn as loaded, without first pulling control values back
		// into it.
		RenderImage(false);
	}

	/// <summary>
	/// Handles a jump from a report entry. When the selected report field is a cell format link or
	/// top image link, it clears the selection and opens the Content tab on the matching subpane: 2
	/// (description, where the link control is visible) for the link and 1 for the top image link.
	/// </summary>
	public override void Refresh2()
	{
		base.Refresh2();

		ReportField? selectedReportFieldType = ProjectProvider.Project.SelectedReportField;

		if (selectedReportFieldType == ReportField.CellFormatTopImageLink || selectedReportFieldType == ReportField.CellFormatLink)
		{
			ProjectProvider.Project.SelectedReportField = null;
			ProjectProvider.Project.SelectedReportPosition = null;

			tscb_Subpane.DropDownIndex = selectedReportFieldType == ReportField.CellFormatLink ? 2 : 1;
			tsb_Content.Checked = true;
			tsb_Style.Checked = false;
		}
	}

	/// <summary>
	/// Copies every style value from _facade.Format into the controls. The padding slots used here
	/// must match the ones GetControlValues reads, or the values would be swapped on the next save.
	/// </summary>
	private void SetControlValues()
	{
		// Stops the control change handlers from re-rendering or writing back while they are being
		// filled.
		_skipChangeDetect = true;

		cb_BgStyle.DropDownIndex = (int)_facade.Format.BackgroundStyle;
		nud_Opacity.NumericValue = (Decimal)_facade.Format.Opacity;
		// The colour array order is left, right, top, bottom, and GetControlValues reads indexes 0
		// to 3 in that same order.
		set_sbc_BorderColor.BorderColors = new XMLColor[] { _facade.Format.BorderColorLeft, _facade.Format.BorderColorRight, _facade.Format.BorderColorTop, _facade.Format.BorderColorBottom };
		// Border widths use the DataPadding constructor order (left, top, right, bottom) and are
		// read back through the matching properties.
		set_sNUD_BorderWidth.Spacing = new DataPadding(_facade.Format.BorderWidthLeft, _facade.Format.BorderWidthTop, _facade.Format.BorderWidthRight, _facade.Format.BorderWidthBottom);
		// The radius control has no corner slots, so corners are stored in padding sides: Left
		// holds top-left, Top holds bottom-left, Right holds top-right and Bottom holds
		// bottom-right. GetControlValues reverses this mapping.
		set_sNUD_Radius.Spacing = new DataPadding(_facade.Format.BorderRadiusTopLeft, _facade.Format.BorderRadiusBottomLeft, _facade.Format.BorderRadiusTopRight, _facade.Format.BorderRadiusBottomRight);
		sc_Shadow.Shadow = _facade.Format.Shadow;
		set_cc_BgColor.FillColor = _facade.Format.BackgroundColor;
		set_cc_StartColor.FillColor = _facade.Format.GradientStartColor;
		set_cc_EndColor.FillColor = _facade.Format.GradientEndColor;
		set_nud_GradientHeight.NumericValue = (Decimal)_facade.Format.GradientHeight;
		set_nud_GradientDirection.NumericValue = (Decimal)_facade.Format.GradientDirection;
		set_lcs_Image.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(_facade.Format.Image.SourceId);
		set_lcs_Image.Accessibility = _facade.Format.ImageAccessibilityProps;
		cb_Repeat.DropDownIndex = (int)_facade.Format.ImageRepeat;
		set_hva_Alignment.HvAlignment = _facade.Format.ImageAlignment;
		set_nud_TileWidth.NumericValue = (Decimal)_facade.Format.TileWidth;
		set_nud_TileHeight.NumericValue = (Decimal)_facade.Format.TileHeight;
		set_cc_ImgColor.FillColor = _facade.Format.ImageColor;
		set_flt_Title.RawText = _facade.Format.Title;
		set_flt_Description.RawText = _facade.Format.Description;
		set_lcs_TopImage.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(_facade.Format.TopImage.SourceId);
		set_lcs_TopImage.Accessibility = _facade.Format.TopImageAccessibilityProps;
		// Always reopens on the title subpane.
		tscb_Subpane.DropDownIndex = 0;
		// Tag records whether the text is blank after trimming. flt_TextChanged compares against
		// it to re-render only when the text switches between blank and non-blank.
		set_flt_Title.Tag = String.IsNullOrEmpty(set_flt_Title.RawText.Trim());
		set_flt_Description.Tag = String.IsNullOrEmpty(set_flt_Description.RawText.Trim());
		set_lcs_Link.LinkTarget = _facade.Format.Link;

		// Cleared before the next call so that tscb_Subpane_SelectedIndexChanged actually loads
		// the subpane controls and does not stop at its own guard.
		_skipChangeDetect = false;

		tscb_Subpane_SelectedIndexChanged(null, EventArgs.Empty);
	}

	/// <summary>
	/// Stores the control values in the facade and commits when the base pane allows closing. It
	/// returns false without doing anything when no session is open.
	/// </summary>
	public override Boolean CanClose()
	{
		if (_facade == null || _facade.Format == null)
			return false;

		// False means the background image is only updated from its control when the control
		// reports a new pick.
		GetControlValues(false);

		// The background and top image sources are written only when their controls report a
		// change. LoadSource then reloads the control from the updated source ID.
		if (set_lcs_Image.GetSourceFlag())
		{
			_facade.Format.Image.Update(set_lcs_Image.SelectedSource);
			set_lcs_Image.LoadSource(_facade.Format.Image.SourceId, false);
		}
		_facade.Format.ImageAccessibilityProps = set_lcs_Image.Accessibility;

		if (set_lcs_TopImage.GetSourceFlag())
		{
			_facade.Format.TopImage.Update(set_lcs_TopImage.SelectedSource);
			set_lcs_TopImage.LoadSource(_facade.Format.TopImage.SourceId, false);
		}
		_facade.Format.TopImageAccessibilityProps = set_lcs_TopImage.Accessibility;

		// The link is taken from the control only here, so it is stored only when the pane closes.
		_facade.Format.Link = set_lcs_Link.LinkTarget;

		// Execute default methods
		if (base.CanClose())
		{
			// Clearing the transaction and facade marks the session as committed, so ApplyChanges
			// will not roll it back and later guards treat the editor as closed.
			_transaction.Commit();
			_transaction = null;
			_facade = null;

			return true;
		}

		return false;
	}

	/// <summary>
	/// Starts a new transaction on the same source facade, for example when the pane is shown again
	/// after a commit. The controls are not reloaded here.
	/// </summary>
	public override void Activate()
	{
		base.Activate();

		_transaction = TransactionFactory.Create<InfoObjectCellFormatFacade>();
		_facade = _transaction.Start(_sourceFacade);
	}

	/// <summary>
	/// Releases the preview bitmap and rolls back the transaction if it was not committed, then
	/// hands control to the base navigation.
	/// </summary>
	public override void ApplyChanges(PaneManager.PaneNavigation handlerType)
	{
		if (pb_Preview.Image != null)
		{
			pb_Preview.Image.Dispose();
			pb_Preview.Image = null;
		}

		if (_transaction != null)
		{
			_transaction.Rollback();
		}

		base.ApplyChanges(handlerType);
	}

	#endregion


	#region Methods

	/// <summary>
	/// Thumbnail helper for library entries. It builds a temporary CellFormat from the stored
	/// state, renders it with the list's background colour and then removes the sources the
	/// temporary object holds.
	/// </summary>
	private Image GetCellFormatImage(ICellFormatState cellFormatState, Boolean useTransparentBg)
	{
		CellFormat cellFormat = cellFormatState.CreateObject();
		Image img = GetCellFormatImage(cellFormat, cellFormat.Image.RealPath, cellFormat.TopImage.RealPath, useTransparentBg, Path.GetExtension(cellFormat.Image.FileName), Path.GetExtension(cellFormat.TopImage.FileName));
		cellFormat.RemoveSources();

		return img;
	}

	/// <summary>
	/// Renders a cell format onto a 330×320 bitmap in layers: shadow, background (plain colour,
	/// gradient or image), border, top image, title band and description band. With
	/// useTransparentBg it draws for the library, filling unset colours with the list's background
	/// colour and scaling the result down to the thumbnail size. Without it, it draws the preview
	/// and records the click areas in _clickableAreas.
	/// </summary>
	private Image GetCellFormatImage(CellFormat cellFormat, String bgImagePath, String topImagePath, Boolean useTransparentBg, String bgImageExtension, String topImageExtension)
	{
		// Fallback colour used wherever the format's colour is Transparent, so empty areas match
		// whichever control will show the image.
		Color bgColor = useTransparentBg ? lv_CellFormats.BackColor : pb_Preview.BackColor;
		Size finalSize = new Size(330, 320);

		Image img = new Bitmap(finalSize.Width, finalSize.Height);
		Graphics ig = Graphics.FromImage(img);
		ig.SmoothingMode = SmoothingMode.Default;
		ig.InterpolationMode = InterpolationMode.Default;

		ShadowFormat shadow = cellFormat.Shadow;
		// The box is shrunk by the absolute shadow offsets (the horizontal one only when the
		// shadow is enabled) so the shadow fits inside the 330×320 canvas. For example, offsets 5
		// and -4 give a 325×316 box.
		Rectangle totalPanel = new Rectangle(0, 0, finalSize.Width - Math.Abs(shadow.Enabled ? shadow.OffsetX : 0), finalSize.Height - Math.Abs(shadow.OffsetY));
		// Widths are ordered top, right, bottom, left, the order DrawRoundedBorder receives them
		// in.
		int[] borderWidths = new int[] { cellFormat.BorderWidthTop, cellFormat.BorderWidthRight, cellFormat.BorderWidthBottom, cellFormat.BorderWidthLeft };
		Color[] borderColors = new Color[] { cellFormat.BorderColorTop.ToColor(), cellFormat.BorderColorRight.ToColor(), cellFormat.BorderColorBottom.ToColor(), cellFormat.BorderColorLeft.ToColor() };
		// The radii are ordered top-left, bottom-left, top-right, bottom-right, so the
		// rounded-path calls below pass indexes 0, 2, 1, 3 to give top-left, top-right,
		// bottom-left, bottom-right.
		Int32[] borderRadii = new Int32[] { cellFormat.BorderRadiusTopLeft, cellFormat.BorderRadiusBottomLeft, cellFormat.BorderRadiusTopRight, cellFormat.BorderRadiusBottomRight };
		// Draws the shadow and returns the box that remains for the cell itself. Everything after
		// this is clipped to that box's rounded outline.
		totalPanel = ImageHelpers.DrawShadowAndGetInnerBounds(ig, totalPanel, borderRadii, shadow, false);
		ig.SetClip(ImageHelpers.CreateRoundedPath(totalPanel, borderRadii[0], borderRadii[2], borderRadii[1], borderRadii[3], false));

		// A white base first, so a semi-transparent background colour is blended over white and
		// not over the canvas's empty pixels.
		using (SolidBrush brush = new SolidBrush(Color.White))
			ig.FillRectangle(brush, totalPanel);
		if (cellFormat.BackgroundStyle == BackGroundStyle.None)
		{
			using (SolidBrush brush = new SolidBrush(cellFormat.BackgroundColor.ToColor() != Color.Transparent ? cellFormat.BackgroundColor.ToColor() : bgColor))
				ig.FillRectangle(brush, totalPanel);
		}
		else if (cellFormat.BackgroundStyle == BackGroundStyle.Gradient)
		{
			// The direction is negated before it is passed as the brush angle; a direction of 90
			// gives -90.
			Single angle = -cellFormat.GradientDirection;
			using (LinearGradientBrush brush = new LinearGradientBrush(totalPanel,
				cellFormat.GradientStartColor.ToColor() == Color.Transparent ? bgColor : cellFormat.GradientStartColor.ToColor(),
				cellFormat.GradientEndColor.ToColor() == Color.Transparent ? bgColor : cellFormat.GradientEndColor.ToColor(),
				angle))
			{
				// For any height other than 100 a blend is used: the colour moves from start to
				// end over the first GradientHeight percent of the span and stays at the end
				// colour after that. For example, 40 puts position 0.4 at full end colour.
				if (cellFormat.GradientHeight != 100)
				{
					Blend blend = new Blend();
					blend.Factors = new Single[] { 0.0f, 1.0f, 1.0F };
					blend.Positions = new Single[] { 0.0f, cellFormat.GradientHeight / 100f, 1.0f };
					brush.Blend = blend;
				}
				ig.FillRectangle(brush, totalPanel);
			}
			// For some angles a line in the end colour is drawn: along the top edge for -90 or
			// 270, a short diagonal at the origin for angles between -90 and -180 or between 180
			// and 270, and along the left edge for ±180.
			if (angle == -90 || angle == 270)
				ig.DrawLine(new Pen(cellFormat.GradientEndColor.ToColor()), 0, 0, totalPanel.Width, 0);
			else if (angle < -90 && angle > -180 || angle < 270 && angle > 180)
				ig.DrawLine(new Pen(cellFormat.GradientEndColor.ToColor()), 0, 0, 1, 1);
			else if (angle == 180 || angle == -180)
				ig.DrawLine(new Pen(cellFormat.GradientEndColor.ToColor()), 0, 0, 0, totalPanel.Height);
		}
		else if (cellFormat.BackgroundStyle == BackGroundStyle.Image || cellFormat.BackgroundStyle == BackGroundStyle.ImageAndTiles)
		{
			// Image styles first fill with the background colour, or the fallback when it is
			// transparent, so any part the image does not cover still shows a colour.
			using (SolidBrush brush = new SolidBrush(cellFormat.BackgroundColor.ToColor() != Color.Transparent ? cellFormat.BackgroundColor.ToColor() : bgColor))
				ig.FillRectangle(brush, totalPanel);

			Image i = null;
			// An empty path leaves i null, and then only the fill above, the opacity pass and the
			// border are drawn.
			if (!String.IsNullOrEmpty(bgImagePath))
			{
				if (String.IsNullOrEmpty(bgImageExtension))
					bgImageExtension = Path.GetExtension(bgImagePath);
				bgImageExtension = bgImageExtension.ToLower();

				try
				{
					// Three resolved extensions are loaded through ImageMagick with a transparent
					// background; any other file goes through Bitmap. A missing file, or any
					// exception while loading, gives the placeholder bitmap from ImageResources.
					if (StringResolver.GetString(1998635291).Equals(bgImageExtension) || StringResolver.GetString(1998643091).Equals(bgImageExtension) || StringResolver.GetString(1998635475).Equals(bgImageExtension))
					{
						i = ImageHelpers.ToBitmap(new MagickImage(bgImagePath, new MagickReadSettings { BackgroundColor = MagickColors.Transparent }));
					}
					else
					{
						i = File.Exists(bgImagePath) ? new Bitmap(bgImagePath) : ImageResources.GetBitmap196();
					}
				}
				catch
				{
					i = ImageResources.GetBitmap196();
				}
			}

			// Apply image color
			if (i != null)
			{
				// A non-transparent image colour tints the bitmap through ImageMagick. The
				// original bitmap is disposed only once the conversion has produced an image.
				if (cellFormat.ImageColor.ToColor() != Color.Transparent)
				{
					using (MagickImage mi = ImageHelpers.ToMagickImage((Bitmap)i, null))
					{
						if (mi != null)
						{
							i.Dispose();
							ImageMagickHelper.Colorize(mi, cellFormat.ImageColor.ToColor());
							i = ImageHelpers.ToBitmap(mi);
						}
					}
				}

				// By image position
				if (cellFormat.BackgroundStyle == BackGroundStyle.ImageAndTiles)
				{
					// The corner tile is a percentage of the image size; an image 200×120 with
					// TileWidth 25 and TileHeight 30 gives a 50×36 tile. A dimension that rounds
					// down to 0 is raised to 1 so the texture rectangles stay valid.
					Size tileSize = new Size(i.Width * cellFormat.TileWidth / 100, i.Height * cellFormat.TileHeight / 100);
					if (tileSize.Width == 0)
						tileSize.Width = 1;
					if (tileSize.Height == 0)
						tileSize.Height = 1;

					// The four corners are cut from the matching image corners and drawn at the
					// box corners. Each brush is translated to its target position so the texture
					// starts at the cut and not at the canvas origin.
					using (TextureBrush brush = new TextureBrush(i, new Rectangle(0, 0, tileSize.Width, tileSize.Height)))
					{
						brush.TranslateTransform(totalPanel.X, totalPanel.Y);
						ig.FillRectangle(brush, totalPanel.X, totalPanel.Y, tileSize.Width, tileSize.Height);
					}
					using (TextureBrush brush = new TextureBrush(i, new Rectangle(i.Width - tileSize.Width, 0, tileSize.Width, tileSize.Height)))
					{
						brush.TranslateTransform(totalPanel.X + totalPanel.Width - tileSize.Width, totalPanel.Y);
						ig.FillRectangle(brush, totalPanel.X + totalPanel.Width - tileSize.Width, totalPanel.Y, tileSize.Width, tileSize.Height);
					}
					using (TextureBrush brush = new TextureBrush(i, new Rectangle(0, i.Height - tileSize.Height, tileSize.Width, tileSize.Height)))
					{
						brush.TranslateTransform(totalPanel.X, totalPanel.Y + totalPanel.Height - tileSize.Height);
						ig.FillRectangle(brush, totalPanel.X, totalPanel.Y + totalPanel.Height - tileSize.Height, tileSize.Width, tileSize.Height);
					}
					using (TextureBrush brush = new TextureBrush(i, new Rectangle(i.Width - tileSize.Width, i.Height - tileSize.Height, tileSize.Width, tileSize.Height)))
					{
						brush.TranslateTransform(totalPanel.X + totalPanel.Width - tileSize.Width, totalPanel.Y + totalPanel.Height - tileSize.Height);
						ig.FillRectangle(brush, totalPanel.X + totalPanel.Width - tileSize.Width, totalPanel.Y + totalPanel.Height - tileSize.Height, tileSize.Width, tileSize.Height);
					}
					// The four edges and the centre come from the middle strips of the image
					// through CalculateTextureBrush and are tiled across the space between the
					// corners. The brushes are translated so that the tiling is centred on each
					// strip.
					using (TextureBrush brush = CalculateTextureBrush(i, tileSize.Width, 0, i.Width - tileSize.Width * 2, tileSize.Height))
					{
						brush.TranslateTransform(totalPanel.X + (totalPanel.Width - tileSize.Width) / 2, totalPanel.Y);
						ig.FillRectangle(brush, totalPanel.X + tileSize.Width, totalPanel.Y, totalPanel.Width - tileSize.Width * 2, tileSize.Height);
					}
					using (TextureBrush brush = CalculateTextureBrush(i, i.Width - tileSize.Width, tileSize.Height, tileSize.Width, i.Height - tileSize.Height * 2))
					{
						brush.TranslateTransform(totalPanel.X + totalPanel.Width - tileSize.Width, totalPanel.Y + (totalPanel.Height - tileSize.Height) / 2);
						ig.FillRectangle(brush, totalPanel.X + totalPanel.Width - tileSize.Width, totalPanel.Y + tileSize.Height, tileSize.Width, totalPanel.Height - tileSize.Height * 2);
					}
					using (TextureBrush brush = CalculateTextureBrush(i, tileSize.Width, i.Height - tileSize.Height, i.Width - tileSize.Width * 2, tileSize.Height))
					{
						brush.TranslateTransform(totalPanel.X + (totalPanel.Width - tileSize.Width) / 2, totalPanel.Y + totalPanel.Height - tileSize.Height);
						ig.FillRectangle(brush, totalPanel.X + tileSize.Width, totalPanel.Y + totalPanel.Height - tileSize.Height, totalPanel.Width - tileSize.Width * 2, tileSize.Height);
					}
					using (TextureBrush brush = CalculateTextureBrush(i, 0, tileSize.Height, tileSize.Width, i.Height - tileSize.Height * 2))
					{
						brush.TranslateTransform(totalPanel.X, totalPanel.Y + (totalPanel.Height - tileSize.Height) / 2);
						ig.FillRectangle(brush, totalPanel.X, totalPanel.Y + tileSize.Height, tileSize.Width, totalPanel.Height - tileSize.Height * 2);
					}
					// The centre piece fills the box area that remains inside the corner and edge
					// tiles.
					using (TextureBrush brush = CalculateTextureBrush(i, tileSize.Width, tileSize.Height, i.Width - tileSize.Width * 2, i.Height - tileSize.Height * 2))
					{
						brush.TranslateTransform(totalPanel.X + (totalPanel.Width - tileSize.Width) / 2, totalPanel.Y + (totalPanel.Height - tileSize.Height) / 2);
						ig.FillRectangle(brush, totalPanel.X + tileSize.Width, totalPanel.Y + tileSize.Height, totalPanel.Width - tileSize.Width * 2, totalPanel.Height - tileSize.Height * 2);
					}

					// The tile branch is the last use of i, so it is disposed here.
					i.Dispose();
				}
				// By repeat
				else
				{
					Image image = null;
					// Each mode produces a bitmap named image that the alignment code below
					// positions. NoRepeat copies the image at its own size, and FitBgImage scales
					// it to the box size.
					if (cellFormat.ImageRepeat == Repeat.NoRepeat)
					{
						image = new Bitmap(i, i.Size);
						i.Dispose();
					}
					else if (cellFormat.ImageRepeat == Repeat.FitBgImage)
					{
						image = new Bitmap(i, totalPanel.Size);
						i.Dispose();
					}
					else
					{
						// The repeat modes paint a texture of the image into a bitmap just large
						// enough to cover the box along the repeated axis or axes.
						TextureBrush brushImg = new TextureBrush(i);
						i.Dispose();
						if (cellFormat.ImageRepeat == Repeat.XRepeated)
						{
							int w = brushImg.Image.Width;
							// Rounds the width up to a whole number of image widths. For a
							// 300-pixel box and a 70-pixel image, 300/70 = 4 gives 280, and the
							// remainder 20 adds one more width, making 350. An image at least as
							// wide as the box keeps its own width.
							if (brushImg.Image.Width < totalPanel.Width)
								w = (totalPanel.Width / brushImg.Image.Width) * brushImg.Image.Width + (totalPanel.Width % brushImg.Image.Width > 0 ? brushImg.Image.Width : 0);
							image = new Bitmap(w, brushImg.Image.Height);
						}
						else if (cellFormat.ImageRepeat == Repeat.YRepeated)
						{
							int h = brushImg.Image.Height;
							if (brushImg.Image.Height < totalPanel.Height)
								h = (totalPanel.Height / brushImg.Image.Height) * brushImg.Image.Height + (totalPanel.Height % brushImg.Image.Height > 0 ? brushImg.Image.Height : 0);
							image = new Bitmap(brushImg.Image.Width, h);
						}
						else if (cellFormat.ImageRepeat == Repeat.XYRepeated)
						{
							int w = brushImg.Image.Width;
							if (brushImg.Image.Width < totalPanel.Width)
								w = (totalPanel.Width / brushImg.Image.Width) * brushImg.Image.Width + (totalPanel.Width % brushImg.Image.Width > 0 ? brushImg.Image.Width : 0);
							int h = brushImg.Image.Height;
							if (brushImg.Image.Height < totalPanel.Height)
								h = (totalPanel.Height / brushImg.Image.Height) * brushImg.Image.Height + (totalPanel.Height % brushImg.Image.Height > 0 ? brushImg.Image.Height : 0);
							image = new Bitmap(w, h);
						}
						else if (cellFormat.ImageRepeat == Repeat.FitBgImage)
						{
							image = new Bitmap(totalPanel.Width, totalPanel.Height);
						}
						Graphics g = Graphics.FromImage(image);
						g.FillRectangle(brushImg, new Rectangle(0, 0, image.Width, image.Height));
						brushImg.Dispose();
						g.Dispose();
					}

					// Starts top-left in the box. Middle and bottom alignments move Y, and centre
					// and right alignments move X, each measured inside the box and then offset by
					// its position.
					Point imgContainer = new Point(totalPanel.Left, totalPanel.Top);
					if (cellFormat.ImageAlignment == HVAlignment.LeftMiddle ||
						cellFormat.ImageAlignment == HVAlignment.CenterMiddle ||
						cellFormat.ImageAlignment == HVAlignment.RightMiddle)
					{
						// Centres vertically: a box 316 high and an image 100 high give
						// (316-100)/2 = 108 below the box top.
						imgContainer.Y = (totalPanel.Height - image.Height) / 2;
						imgContainer.Y += totalPanel.Top;
					}
					else if (cellFormat.ImageAlignment == HVAlignment.LeftBottom ||
						cellFormat.ImageAlignment == HVAlignment.CenterBottom ||
						cellFormat.ImageAlignment == HVAlignment.RightBottom)
					{
						imgContainer.Y = totalPanel.Height - image.Height;
						imgContainer.Y += totalPanel.Top;
					}

					// Same rule horizontally. A repeated bitmap wider than the box gives a
					// negative offset, and the clip trims the overflow.
					if (cellFormat.ImageAlignment == HVAlignment.CenterTop || cellFormat.ImageAlignment == HVAlignment.CenterMiddle || cellFormat.ImageAlignment == HVAlignment.CenterBottom)
					{
						imgContainer.X = (totalPanel.Width - image.Width) / 2;
						imgContainer.X += totalPanel.Left;
					}
					else if (cellFormat.ImageAlignment == HVAlignment.RightTop ||
						cellFormat.ImageAlignment == HVAlignment.RightMiddle ||
						cellFormat.ImageAlignment == HVAlignment.RightBottom)
					{
						imgContainer.X = totalPanel.Width - image.Width;
						imgContainer.X += totalPanel.Left;
					}
					ig.DrawImage(image, imgContainer.X, imgContainer.Y, image.Width, image.Height);
					image.Dispose();
				}
			}

			// Apply opacity to this image
			if (cellFormat.Opacity < 100)
			{
				// Opacity applies only to the image styles. It snapshots the canvas, clears it to
				// the fallback colour and draws the snapshot again with alpha scaled by
				// Opacity/100; 60 gives 0.6.
				Image clonedImage = (Image)img.Clone();
				ig.Clear(bgColor);

				ColorMatrix colorMatrix = new ColorMatrix();
				colorMatrix.Matrix33 = cellFormat.Opacity / 100f;
				ImageAttributes imageAttributes = new ImageAttributes();
				imageAttributes.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

				// The shadow drawn earlier is part of the snapshot, so it is faded together with
				// the background.
				ig.DrawImage(clonedImage,
					new Rectangle(0, 0, clonedImage.Width, clonedImage.Height),
					totalPanel.X, totalPanel.Y, totalPanel.Width, totalPanel.Height, GraphicsUnit.Pixel, imageAttributes);
			}
		}

		// The border is drawn after the background and its opacity pass, so it is never faded.
		ImageHelpers.DrawRoundedBorder(ig, totalPanel, borderWidths, borderColors, borderRadii, true, false);

		Image topImage = null;
		// The top image loads like the background image but without the File.Exists check. A
		// missing file throws and is caught, which gives the placeholder bitmap.
		if (!String.IsNullOrEmpty(topImagePath))
		{
			if (String.IsNullOrEmpty(topImageExtension))
				topImageExtension = Path.GetExtension(topImagePath);
			topImageExtension = topImageExtension.ToLower();

			try
			{
				if (StringResolver.GetString(1998635291).Equals(topImageExtension) || StringResolver.GetString(1998643091).Equals(topImageExtension) || StringResolver.GetString(1998635475).Equals(topImageExtension))
				{
					topImage = ImageHelpers.ToBitmap(new MagickImage(topImagePath, new MagickReadSettings { BackgroundColor = MagickColors.Transparent }));
				}
				else
				{
					topImage = new Bitmap(topImagePath);
				}
			}
			catch
			{
				topImage = ImageResources.GetBitmap196();
			}
		}

		Rectangle dimTopImg = new Rectangle();
		if (topImage != null)
		{
			Point point = new Point(
				cellFormat.Shadow.DimensionLeft + cellFormat.TopImageMargin.Left,
				cellFormat.Shadow.DimensionTop + cellFormat.TopImageMargin.Top
			);
			// The band starts inside the shadow dimensions plus the top-image margin, spans the
			// canvas width less those on both sides, and is as tall as the image.
			dimTopImg = new Rectangle(point.X, point.Y, finalSize.Width - cellFormat.Shadow.DimensionLeft - cellFormat.Shadow.DimensionRight - cellFormat.TopImageMargin.Left - cellFormat.TopImageMargin.Right, topImage.Height);
			Int32 x = dimTopImg.Left + cellFormat.TopImageMargin.Left;
			// Near alignment keeps the initial x. Center puts the image in the middle of the band,
			// and Far puts it against the band's right side less the right margin.
			if (cellFormat.TopImageAlignment == Alignment.Center)
				x = dimTopImg.Left + (dimTopImg.Width - topImage.Width) / 2;
			else if (cellFormat.TopImageAlignment == Alignment.Far)
				x = dimTopImg.Left + dimTopImg.Width - topImage.Width - cellFormat.TopImageMargin.Right;
			ig.DrawImageUnscaled(topImage, x, dimTopImg.Top);
			topImage.Dispose();
		}
		// The top image area is kept as a hit area only for the preview. Without a top image the
		// empty rectangle is stored, so no click matches it.
		if (!useTransparentBg)
			_clickableAreas[1] = dimTopImg;

		// The content area is the box inset by the border widths, plus one pixel in each
		// dimension.
		Rectangle dimRealContainer = new Rectangle(totalPanel.Left + cellFormat.BorderWidthLeft, totalPanel.Top + cellFormat.BorderWidthTop, totalPanel.Width - cellFormat.BorderWidthLeft - cellFormat.BorderWidthRight + 1, totalPanel.Height - cellFormat.BorderWidthTop - cellFormat.BorderWidthBottom + 1);
		// Title and description are clipped to the inner rounded shape. Each radius is reduced by
		// the larger of the two borders that meet at that corner, so text does not cover the
		// border curve.
		ig.SetClip(ImageHelpers.CreateRoundedPath(dimRealContainer, borderRadii[0] - Math.Max(cellFormat.BorderWidthLeft, cellFormat.BorderWidthTop), borderRadii[2] - Math.Max(cellFormat.BorderWidthTop, cellFormat.BorderWidthRight), borderRadii[1] - Math.Max(cellFormat.BorderWidthBottom, cellFormat.BorderWidthLeft), borderRadii[3] - Math.Max(cellFormat.BorderWidthBottom, cellFormat.BorderWidthRight), false));

		dimTopImg = new Rectangle();
		// A title band is drawn only when the format has a title. The band shows a fixed localized
		// sample string and not the title itself, which is why flt_TextChanged re-renders only
		// when the title changes between empty and non-empty.
		if (!String.IsNullOrEmpty(cellFormat.Title))
		{
			Size textSize = SystemFontHelper.MeasureText(ControlLocalizer.Translate(StringResolver.GetString(1999219298)), cellFormat.TitleStyle.TextFont);
			Point point = new Point(
				cellFormat.Shadow.DimensionLeft + cellFormat.TitleOuterMargin.Left,
				cellFormat.Shadow.DimensionTop + cellFormat.TitleOuterMargin.Top
			);
			// Band size: with zero shadow dimensions, outer margins of 10, inner margins of 5 and
			// a text height of 20, the band is (10,10) with size 310×30.
			Int32 width = finalSize.Width - cellFormat.Shadow.DimensionLeft - cellFormat.Shadow.DimensionRight - cellFormat.TitleOuterMargin.Left - cellFormat.TitleOuterMargin.Right;
			Int32 height = textSize.Height + cellFormat.TitleInnerMargin.Top + cellFormat.TitleInnerMargin.Bottom;
			dimTopImg = new Rectangle(point.X, point.Y, width, height);

			// Text is always centred vertically in the band; the horizontal alignment follows the
			// title style, and Near leaves the default.
			StringFormat sf = new StringFormat();
			sf.LineAlignment = StringAlignment.Center;
			if (cellFormat.TitleStyle.TextAlignment == Alignment.Center)
				sf.Alignment = StringAlignment.Center;
			else if (cellFormat.TitleStyle.TextAlignment == Alignment.Far)
				sf.Alignment = StringAlignment.Far;

			using (var brush = new SolidBrush(cellFormat.TitleStyle.BackgroundColor.ToColor()))
			{
				ig.FillRectangle(brush, dimTopImg);
			}
			// The text rectangle is the band minus the inner margins: it starts at the inner left
			// and top margins, and its height is the measured text height.
			ImageHelpers.RenderText(ig,
				ControlLocalizer.Translate(StringResolver.GetString(1999219298)),
				cellFormat.TitleStyle.TextFont.GetFont(),
				cellFormat.TitleStyle.TextColor,
				new Rectangle(
					dimTopImg.Left + cellFormat.TitleInnerMargin.Left,
					point.Y + cellFormat.TitleInnerMargin.Top,
					dimTopImg.Width - cellFormat.TitleInnerMargin.Horizontal,
					textSize.Height
					),
				sf
				);
		}
		// Stored as the title hit area for the preview. With no title, this is an empty rectangle.
		if (!useTransparentBg)
			_clickableAreas[0] = dimTopImg;

		dimTopImg = new Rectangle();
		if (!String.IsNullOrEmpty(cellFormat.Description))
		{
			// The height is measured on the sample text plus one more resolved string, but only
			// the sample text is drawn.
			Size textSize = SystemFontHelper.MeasureText(ControlLocalizer.Translate(StringResolver.GetString(1999219244)) + StringResolver.GetString(1998640923), cellFormat.DescriptionStyle.TextFont);
			// The description band sits at the bottom of the canvas. Its top is the canvas height
			// less the bottom shadow, the bottom outer margin, both inner margins and the text
			// height; with 0, 10, 5, 5 and 20 it is 320-40 = 280.
			Point point = new Point(
				cellFormat.Shadow.DimensionLeft + cellFormat.DescriptionOuterMargin.Left,
				finalSize.Height - cellFormat.Shadow.DimensionBottom - cellFormat.DescriptionOuterMargin.Bottom - cellFormat.DescriptionInnerMargin.Top - cellFormat.DescriptionInnerMargin.Bottom - textSize.Height
			);
			Int32 width = finalSize.Width - cellFormat.Shadow.DimensionLeft - cellFormat.Shadow.DimensionRight - cellFormat.DescriptionOuterMargin.Left - cellFormat.DescriptionOuterMargin.Right;
			Int32 height = textSize.Height + cellFormat.DescriptionInnerMargin.Top + cellFormat.DescriptionInnerMargin.Bottom;
			dimTopImg = new Rectangle(point.X, point.Y, width, height);

			StringFormat sf = new StringFormat();
			sf.LineAlignment = StringAlignment.Center;
			if (cellFormat.DescriptionStyle.TextAlignment == Alignment.Center)
				sf.Alignment = StringAlignment.Center;
			else if (cellFormat.DescriptionStyle.TextAlignment == Alignment.Far)
				sf.Alignment = StringAlignment.Far;

			using (var brush = new SolidBrush(cellFormat.DescriptionStyle.BackgroundColor.ToColor()))
			{
				ig.FillRectangle(brush, dimTopImg);
			}
			// The text rectangle's top is computed from the canvas bottom and not from the band
			// top, so that the bottom inner margin is kept.
			ImageHelpers.RenderText(ig,
				ControlLocalizer.Translate(StringResolver.GetString(1999219244)),
				cellFormat.DescriptionStyle.TextFont.GetFont(),
				cellFormat.DescriptionStyle.TextColor,
				new Rectangle(
					dimTopImg.Left + cellFormat.DescriptionInnerMargin.Left,
					finalSize.Height - textSize.Height - cellFormat.Shadow.DimensionBottom - cellFormat.DescriptionOuterMargin.Bottom - cellFormat.DescriptionInnerMargin.Bottom,
					dimTopImg.Width - cellFormat.DescriptionInnerMargin.Horizontal,
					textSize.Height
					),
				sf
				);
		}
		if (!useTransparentBg)
			_clickableAreas[2] = dimTopImg;
		// The preview bitmap is now complete. The thumbnail path below draws a scaled copy and
		// releases this one.
		ig.Dispose();

		// Thumbnails are scaled with bicubic interpolation to the image list size (145×145 in the
		// designer). The full-size bitmap is disposed and the smaller copy returned, and the
		// caller owns whichever image it gets.
		if (useTransparentBg)
		{
			Size i = iml_CellFormats.ImageSize;
			Image transparentImage = new Bitmap(i.Width, i.Height);
			ig = Graphics.FromImage(transparentImage);
			ig.InterpolationMode = InterpolationMode.HighQualityBicubic;
			ig.DrawImage(img, 0, 0, transparentImage.Width, transparentImage.Height);
			ig.Dispose();
			img.Dispose();
			return transparentImage;
		}

		return img;
	}

	/// <summary>
	/// Builds a texture brush from a sub-rectangle of img, adjusting the rectangle so GDI+ accepts
	/// it. Width and height are raised to at least 1, and negative offsets are set to 0.
	/// </summary>
	private TextureBrush CalculateTextureBrush(Image img, Int32 x, Int32 y, Int32 width, Int32 height)
	{
		// With small images the middle-strip sizes in the tile code, such as i.Width - 2 × tile
		// width, can be 0 or negative, so the size is raised to at least 1.
		if (width < 1)
			width = 1;
		if (height < 1)
			height = 1;
		if (x + width > img.Width)
			x = width - img.Width;
		if (x < 0)
			x = 0;
		if (y + height > img.Height)
			y = height - img.Height;
		if (y < 0)
			y = 0;

		return new TextureBrush(img, new Rectangle(x, y, width, height));
	}

	/// <summary>
	/// Copies the style controls back into _facade.Format. Border widths and radii are read through
	/// the same padding slots SetControlValues filled. With skipPreviewCreationCheck set, the
	/// background source is written and the top image path refreshed even when their controls
	/// report no new pick.
	/// </summary>
	private void GetControlValues(Boolean skipPreviewCreationCheck)
	{
		// The dropdown index maps directly to the BackGroundStyle enum value.
		_facade.Format.BackgroundStyle = (BackGroundStyle)cb_BgStyle.DropDownIndex;
		_facade.Format.Opacity = (Int32)nud_Opacity.NumericValue;
		_facade.Format.BorderColorLeft = set_sbc_BorderColor.BorderColors[0];
		_facade.Format.BorderColorRight = set_sbc_BorderColor.BorderColors[1];
		_facade.Format.BorderColorTop = set_sbc_BorderColor.BorderColors[2];
		_facade.Format.BorderColorBottom = set_sbc_BorderColor.BorderColors[3];
		_facade.Format.BorderWidthLeft = set_sNUD_BorderWidth.Spacing.Left;
		_facade.Format.BorderWidthRight = set_sNUD_BorderWidth.Spacing.Right;
		_facade.Format.BorderWidthTop = set_sNUD_BorderWidth.Spacing.Top;
		_facade.Format.BorderWidthBottom = set_sNUD_BorderWidth.Spacing.Bottom;
		// Reverses the radius slot mapping used in SetControlValues: Left is top-left, Right is
		// top-right, Top is bottom-left and Bottom is bottom-right.
		_facade.Format.BorderRadiusTopLeft = set_sNUD_Radius.Spacing.Left;
		_facade.Format.BorderRadiusTopRight = set_sNUD_Radius.Spacing.Right;
		_facade.Format.BorderRadiusBottomLeft = set_sNUD_Radius.Spacing.Top;
		_facade.Format.BorderRadiusBottomRight = set_sNUD_Radius.Spacing.Bottom;
		_facade.Format.Shadow = sc_Shadow.Shadow;
		_facade.Format.BackgroundColor = set_cc_BgColor.FillColor;
		_facade.Format.GradientStartColor = set_cc_StartColor.FillColor;
		_facade.Format.GradientEndColor = set_cc_EndColor.FillColor;
		_facade.Format.GradientHeight = (Int32)set_nud_GradientHeight.NumericValue;
		_facade.Format.GradientDirection = (Int32)set_nud_GradientDirection.NumericValue;
		// The background source is written only on a new pick or a forced update, which keeps an
		// unchanged source from being rewritten on every render.
		if (set_lcs_Image.GetSourceFlag() || skipPreviewCreationCheck)
			_facade.Format.Image.Update(set_lcs_Image.SelectedSource);
		_facade.Format.ImageAccessibilityProps = set_lcs_Image.Accessibility;
		_facade.Format.ImageRepeat = (Repeat)cb_Repeat.DropDownIndex;
		_facade.Format.ImageAlignment = set_hva_Alignment.HvAlignment;
		_facade.Format.TileWidth = (Int32)set_nud_TileWidth.NumericValue;
		_facade.Format.TileHeight = (Int32)set_nud_TileHeight.NumericValue;
		_facade.Format.ImageColor = set_cc_ImgColor.FillColor;
		// The background path follows the control on every call, and becomes null when nothing is
		// selected, so the preview hides a removed image even before the format is updated.
		_bgImagePath = set_lcs_Image.SelectedSource != null ? set_lcs_Image.SelectedSource.RealPath : null;
		_facade.Format.ImageRepeat = (Repeat)cb_Repeat.DropDownIndex;
		_facade.Format.ImageAlignment = set_hva_Alignment.HvAlignment;
		_facade.Format.TileWidth = (Int32)set_nud_TileWidth.NumericValue;
		_facade.Format.TileHeight = (Int32)set_nud_TileHeight.NumericValue;
		_facade.Format.ImageColor = set_cc_ImgColor.FillColor;
		_facade.Format.Title = set_flt_Title.RawText;
		_facade.Format.Description = set_flt_Description.RawText;
		// Only the cached top-image path changes here. The top image source itself is written in
		// CanClose.
		if (set_lcs_TopImage.GetSourceFlag() || skipPreviewCreationCheck)
			_topImagePath = set_lcs_TopImage.SelectedSource != null ? set_lcs_TopImage.SelectedSource.RealPath : null;
		// Accessibility properties are stored from the controls on every call.
		_facade.Format.TopImageAccessibilityProps = set_lcs_TopImage.Accessibility;
	}

	private void SetImages(Object sender, EventArgs e)
	{
		RenderImage(true);
	}

	/// <summary>
	/// Redraws the preview from _facade. It does nothing while the controls are being filled or
	/// when no session is open. With true it first pulls every control value into the format; with
	/// false it draws the format as it stands.
	/// </summary>
	private void RenderImage(Boolean skipPreviewCreationCheck)
	{
		if (_skipChangeDetect)
			return;
		if (_facade == null || _facade.Format == null)
			return;

		// The preview is drawn with the cached image paths, which GetControlValues has just
		// refreshed when true is passed.
		if (skipPreviewCreationCheck)
			GetControlValues(skipPreviewCreationCheck);
		Image i = GetCellFormatImage(_facade.Format, _bgImagePath, _topImagePath, false, Path.GetExtension(_facade.Format.Image.FileName), Path.GetExtension(_facade.Format.TopImage.FileName));
		// The picture box gets a clone, and the old image is disposed only after it has been
		// replaced, so the control never holds a disposed bitmap.
		Image previous = pb_Preview.Image;
		pb_Preview.Image = (Image)i.Clone();
		if (previous != null)
			previous.Dispose();
		i.Dispose();
	}

	#endregion


	#region Event handling

	/// <summary>
	/// Clicking the title, top image or description area of the preview opens the Content tab on
	/// the matching subpane. A click anywhere else opens the Style tab. The areas are tested in
	/// order 0, 1, 2, and the first match wins.
	/// </summary>
	private void pb_Preview_MouseDown(Object sender, MouseEventArgs e)
	{
		if (_clickableAreas[0].Contains(e.Location))
		{
			tsb_Style.Checked = false;
			tsb_Content.Checked = true;
			tscb_Subpane.DropDownIndex = 0;
			return;
		}
		if (_clickableAreas[1].Contains(e.Location))
		{
			tsb_Style.Checked = false;
			tsb_Content.Checked = true;
			tscb_Subpane.DropDownIndex = 1;
			return;
		}
		if (_clickableAreas[2].Contains(e.Location))
		{
			tsb_Style.Checked = false;
			tsb_Content.Checked = true;
			tscb_Subpane.DropDownIndex = 2;
			return;
		}
		tsb_Style.Checked = true;
		tsb_Content.Checked = false;
	}

	/// <summary>
	/// Shows the option panels for the chosen background style, moves the border panel to sit under
	/// whichever panel is visible, and re-renders with the values pulled from the controls.
	/// </summary>
	private void cb_BgStyle_SelectedIndexChanged(Object sender, EventArgs e)
	{
		// The custom colour option is available only for the None style.
		set_cc_BgColor.UseCustomColor = cb_BgStyle.DropDownIndex == (Int32)BackGroundStyle.None;
		if (cb_BgStyle.DropDownIndex == (Int32)BackGroundStyle.Image || cb_BgStyle.DropDownIndex == (Int32)BackGroundStyle.ImageAndTiles)
		{
			// The image styles keep the background colour's RGB but force alpha to 255, so the
			// fill behind the image is opaque.
			set_cc_BgColor.FillColor = new XMLColor(set_cc_BgColor.FillColor.R, set_cc_BgColor.FillColor.G, set_cc_BgColor.FillColor.B, 255);
		}
		// The colour panel is shared by None and both image styles; the gradient panel is shown
		// only for Gradient. Repeat and alignment apply only to Image, and tile sizes only to
		// ImageAndTiles.
		pnl_Bg.Visible = cb_BgStyle.DropDownIndex == (Int32)BackGroundStyle.None || cb_BgStyle.DropDownIndex == (Int32)BackGroundStyle.Image || cb_BgStyle.DropDownIndex == (Int32)BackGroundStyle.ImageAndTiles;
		pnl_Gradient.Visible = cb_BgStyle.DropDownIndex == (Int32)BackGroundStyle.Gradient;
		pnl_Image.Visible = cb_BgStyle.DropDownIndex == (Int32)BackGroundStyle.Image || cb_BgStyle.DropDownIndex == (Int32)BackGroundStyle.ImageAndTiles;
		cb_Repeat.Visible = cb_BgStyle.DropDownIndex == (Int32)BackGroundStyle.Image;
		set_hva_Alignment.Visible = cb_BgStyle.DropDownIndex == (Int32)BackGroundStyle.Image;
		set_nud_TileWidth.Visible = set_nud_TileHeight.Visible = cb_BgStyle.DropDownIndex == (Int32)BackGroundStyle.ImageAndTiles;

		// pnl_Bg and pnl_Gradient share a location, so the border panel is placed below the lowest
		// visible option panel plus its top margin.
		switch (cb_BgStyle.DropDownIndex)
		{
			case (Int32)BackGroundStyle.None:
				pnl_Border.Top = pnl_Bg.Top + pnl_Bg.Height + pnl_Border.Margin.Top;
				break;
			case (Int32)BackGroundStyle.Gradient:
				pnl_Border.Top = pnl_Gradient.Top + pnl_Gradient.Height + pnl_Border.Margin.Top;
				break;
			case (Int32)BackGroundStyle.Image:
			case (Int32)BackGroundStyle.ImageAndTiles:
				pnl_Border.Top = pnl_Image.Top + pnl_Image.Height + pnl_Border.Margin.Top;
				break;
		}
		RenderImage(true);
	}

	/// <summary>
	/// Clicking a tab button shows a tip popup under its centre. It then sets the status text to a
	/// resolved prefix followed by the tab number (1 Style, 2 Content, 3 Library) and passes that
	/// text to the main form's info panel.
	/// </summary>
	private void tsb_MouseClick(Object sender, MouseEventArgs e)
	{
		Control control = sender as Control;
		Point location = control.PointToScreen(new Point(control.Width / 2, control.Height));
		TipPopup popup = new TipPopup(false, location, null);
		popup.Show(this);
		// Any sender other than the Style and Content buttons counts as the Library button, number
		// 3.
		int index = sender == tsb_Style ? 1 : sender == tsb_Content ? 2 : 3;
		StatusLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1999219063) + index.ToString());
		MainForm.GetCurrentInstance().SetInfoPanelContent(StatusLabel.Text, MainForm.GetViewState().CurrentPane().ToString(), null);
	}

	/// <summary>
	/// Switches the shared Content controls between title (0), top image (1) and description (2).
	/// Layout and visibility always update; the controls are loaded from the format only when the
	/// change is not already suppressed.
	/// </summary>
	private void tscb_Subpane_SelectedIndexChanged(Object sender, EventArgs e)
	{
		set_flt_Title.Visible = tscb_Subpane.DropDownIndex == 0;
		set_flt_Description.Visible = tscb_Subpane.DropDownIndex == 2;
		pnl_TextStyle.Visible = tscb_Subpane.DropDownIndex == 0 || tscb_Subpane.DropDownIndex == 2;
		set_lcs_TopImage.Visible = tscb_Subpane.DropDownIndex == 1;
		// The text-style panel sits under the visible text field, and the layout panel under the
		// text-style panel or, for the top image, under the image source control.
		if (tscb_Subpane.DropDownIndex == 0)
			pnl_TextStyle.Top = set_flt_Title.Top + set_flt_Title.Height + set_flt_Title.Margin.Top;
		else if (tscb_Subpane.DropDownIndex == 2)
			pnl_TextStyle.Top = set_flt_Description.Top + set_flt_Description.Height + set_flt_Description.Margin.Top;
		if (tscb_Subpane.DropDownIndex == 0 || tscb_Subpane.DropDownIndex == 2)
			pnl_Layout.Top = pnl_TextStyle.Top + pnl_TextStyle.Height + pnl_Layout.Margin.Top;
		else if (tscb_Subpane.DropDownIndex == 1)
			pnl_Layout.Top = set_lcs_TopImage.Top + set_lcs_TopImage.Height + pnl_Layout.Margin.Top;

		// The distance control is relabelled for the top image and the inner margin control is
		// hidden, because the top image has only one margin.
		set_sNUD_TitleDistance.Text = ControlLocalizer.Translate(tscb_Subpane.DropDownIndex == 1 ? StringResolver.GetString(1999219001) : StringResolver.GetString(1999218969));
		set_sNUD_TitleMargin.Visible = !(tscb_Subpane.DropDownIndex == 1);
		cb_DescriptionBehavior.Visible = sep_Behavior.Visible = set_lcs_Link.Visible = tscb_Subpane.DropDownIndex == 2;
		// When called while values are already being pushed, it stops here. Otherwise it raises
		// the flag itself so that setting the shared controls does not fire the write-back
		// handlers.
		if (_skipChangeDetect)
			return;
		_skipChangeDetect = true;

		// The shared controls read from the style, alignment and margins of the selected element.
		// Index 1 loads only alignment and the top-image margin, so the colour and font controls
		// keep their previous values, hidden.
		if (tscb_Subpane.DropDownIndex == 0)
		{
			set_cc_TitleBgColor.FillColor = _facade.Format.TitleStyle.BackgroundColor;
			set_cc_TitleFontColor.FillColor = _facade.Format.TitleStyle.TextColor;
			set_tps_Title.Font = _facade.Format.TitleStyle.TextFont;
			cb_TitleTextAlignment.Alignment = _facade.Format.TitleStyle.TextAlignment;
			set_sNUD_TitleMargin.Spacing = new DataPadding(_facade.Format.TitleInnerMargin.Left, _facade.Format.TitleInnerMargin.Top, _facade.Format.TitleInnerMargin.Right, _facade.Format.TitleInnerMargin.Bottom);
			set_sNUD_TitleDistance.Spacing = new DataPadding(_facade.Format.TitleOuterMargin.Left, _facade.Format.TitleOuterMargin.Top, _facade.Format.TitleOuterMargin.Right, _facade.Format.TitleOuterMargin.Bottom);
		}
		else if (tscb_Subpane.DropDownIndex == 1)
		{
			cb_TitleTextAlignment.Alignment = _facade.Format.TopImageAlignment;
			set_sNUD_TitleDistance.Spacing = new DataPadding(_facade.Format.TopImageMargin.Left, _facade.Format.TopImageMargin.Top, _facade.Format.TopImageMargin.Right, _facade.Format.TopImageMargin.Bottom);
		}
		else if (tscb_Subpane.DropDownIndex == 2)
		{
			set_cc_TitleBgColor.FillColor = _facade.Format.DescriptionStyle.BackgroundColor;
			set_cc_TitleFontColor.FillColor = _facade.Format.DescriptionStyle.TextColor;
			set_tps_Title.Font = _facade.Format.DescriptionStyle.TextFont;
			cb_TitleTextAlignment.Alignment = _facade.Format.DescriptionStyle.TextAlignment;
			set_sNUD_TitleMargin.Spacing = new DataPadding(_facade.Format.DescriptionInnerMargin.Left, _facade.Format.DescriptionInnerMargin.Top, _facade.Format.DescriptionInnerMargin.Right, _facade.Format.DescriptionInnerMargin.Bottom);
			set_sNUD_TitleDistance.Spacing = new DataPadding(_facade.Format.DescriptionOuterMargin.Left, _facade.Format.DescriptionOuterMargin.Top, _facade.Format.DescriptionOuterMargin.Right, _facade.Format.DescriptionOuterMargin.Bottom);
			cb_DescriptionBehavior.DropDownIndex = (int)_facade.Format.DescriptionBehavior;
		}

		_skipChangeDetect = false;
	}

	/// <summary>
	/// Stores the title and description on every edit. It re-renders only when either text switches
	/// between blank and non-blank, because the preview draws sample text and only the presence of
	/// a title or description changes the image.
	/// </summary>
	private void flt_TextChanged(Object sender, EventArgs e)
	{
		if (_skipChangeDetect)
			return;

		// Blank means empty after trimming. Tag still holds the previous state set by
		// SetControlValues or the last call.
		Boolean textChanged = String.IsNullOrEmpty(set_flt_Title.RawText.Trim());
		if ((Boolean)set_flt_Title.Tag != textChanged)
			RenderImage(true);
		set_flt_Title.Tag = textChanged;
		_facade.Format.Title = set_flt_Title.RawText;
		textChanged = String.IsNullOrEmpty(set_flt_Description.RawText.Trim());
		if ((Boolean)set_flt_Description.Tag != textChanged)
			RenderImage(true);
		set_flt_Description.Tag = textChanged;
		_facade.Format.Description = set_flt_Description.RawText;
	}

	/// <summary>
	/// Routes the shared colour controls to the title style on subpane 0 or the description style
	/// on subpane 2. On subpane 1 nothing is stored, but the preview is still redrawn.
	/// </summary>
	private void cc_TitleDescColorChanged(Object sender, EventArgs e)
	{
		if (tscb_Subpane.DropDownIndex == 0)
		{
			if (sender.Equals(set_cc_TitleBgColor))
				_facade.Format.TitleStyle.BackgroundColor = (sender as DynamicFieldControl).FillColor;
			else if (sender.Equals(set_cc_TitleFontColor))
				_facade.Format.TitleStyle.TextColor = (sender as DynamicFieldControl).FillColor;
		}
		else if (tscb_Subpane.DropDownIndex == 2)
		{
			if (sender.Equals(set_cc_TitleBgColor))
				_facade.Format.DescriptionStyle.BackgroundColor = (sender as DynamicFieldControl).FillColor;
			else if (sender.Equals(set_cc_TitleFontColor))
				_facade.Format.DescriptionStyle.TextColor = (sender as DynamicFieldControl).FillColor;
		}

		RenderImage(true);
	}

	/// <summary>
	/// Stores the shared font control into the title or description style, depending on the
	/// subpane, and redraws. It returns early when no session is open.
	/// </summary>
	private void tps_TitleFontParams_TextFontParamsChanged(Object sender, EventArgs e)
	{
		if (_facade == null)
			return;

		if (tscb_Subpane.DropDownIndex == 0)
			_facade.Format.TitleStyle.TextFont = set_tps_Title.Font;
		else if (tscb_Subpane.DropDownIndex == 2)
			_facade.Format.DescriptionStyle.TextFont = set_tps_Title.Font;

		RenderImage(true);
	}

	/// <summary>
	/// Alignment goes to the title style, the top image alignment or the description style,
	/// depending on the subpane.
	/// </summary>
	private void cb_TitleTextAlignment_SelectedIndexChanged(Object sender, EventArgs e)
	{
		if (_skipChangeDetect)
			return;

		if (tscb_Subpane.DropDownIndex == 0)
			_facade.Format.TitleStyle.TextAlignment = cb_TitleTextAlignment.Alignment;
		else if (tscb_Subpane.DropDownIndex == 1)
			_facade.Format.TopImageAlignment = cb_TitleTextAlignment.Alignment;
		else if (tscb_Subpane.DropDownIndex == 2)
			_facade.Format.DescriptionStyle.TextAlignment = cb_TitleTextAlignment.Alignment;

		RenderImage(true);
	}

	/// <summary>
	/// The dropdown index is cast straight to DescriptionPositioningBehavior. No preview redraw
	/// follows, because the renderer does not use this value.
	/// </summary>
	private void cb_DescriptionBehavior_SelectedIndexChanged(Object sender, EventArgs e)
	{
		_facade.Format.DescriptionBehavior = (DescriptionPositioningBehavior)cb_DescriptionBehavior.DropDownIndex;
	}

	/// <summary>
	/// Handles both spacing controls. The inner margin control feeds the title or description inner
	/// margin. The distance control feeds the outer margin of the title or description, or the top
	/// image margin on subpane 1.
	/// </summary>
	private void set_sNUD_TitleMargin_ValuesChanged(Object sender, EventArgs e)
	{
		if (_skipChangeDetect)
			return;

		if (sender.Equals(set_sNUD_TitleMargin))
		{
			if (tscb_Subpane.DropDownIndex == 0)
				_facade.Format.TitleInnerMargin = new DataPadding(set_sNUD_TitleMargin.Spacing.Left, set_sNUD_TitleMargin.Spacing.Top, set_sNUD_TitleMargin.Spacing.Right, set_sNUD_TitleMargin.Spacing.Bottom);
			else if (tscb_Subpane.DropDownIndex == 2)
				_facade.Format.DescriptionInnerMargin = new DataPadding(set_sNUD_TitleMargin.Spacing.Left, set_sNUD_TitleMargin.Spacing.Top, set_sNUD_TitleMargin.Spacing.Right, set_sNUD_TitleMargin.Spacing.Bottom);
		}
		else if (sender.Equals(set_sNUD_TitleDistance))
		{
			if (tscb_Subpane.DropDownIndex == 0)
				_facade.Format.TitleOuterMargin = new DataPadding(set_sNUD_TitleDistance.Spacing.Left, set_sNUD_TitleDistance.Spacing.Top, set_sNUD_TitleDistance.Spacing.Right, set_sNUD_TitleDistance.Spacing.Bottom);
			else if (tscb_Subpane.DropDownIndex == 1)
				_facade.Format.TopImageMargin = new DataPadding(set_sNUD_TitleDistance.Spacing.Left, set_sNUD_TitleDistance.Spacing.Top, set_sNUD_TitleDistance.Spacing.Right, set_sNUD_TitleDistance.Spacing.Bottom);
			else if (tscb_Subpane.DropDownIndex == 2)
				_facade.Format.DescriptionOuterMargin = new DataPadding(set_sNUD_TitleDistance.Spacing.Left, set_sNUD_TitleDistance.Spacing.Top, set_sNUD_TitleDistance.Spacing.Right, set_sNUD_TitleDistance.Spacing.Bottom);
		}

		RenderImage(true);
	}

	/// <summary>
	/// Use as default needs a selection. Export and remove also need the item to be in the user
	/// group, so predefined formats cannot be exported or removed from here.
	/// </summary>
	private void lv_CellFormats_SelectedIndexChanged(Object sender, EventArgs e)
	{
		btn_UseAsDefault.Enabled = lv_CellFormats.SelectedItems.Count > 0;
		Boolean isUserFormat = lv_CellFormats.SelectedItems.Count > 0 && lv_CellFormats.SelectedItems[0].Group != null && lv_CellFormats.SelectedItems[0].Group.Equals(lv_CellFormats.Groups[StringResolver.GetString(1998696166)]);
		btn_ExportCellFormat.Enabled = btn_RemoveCellFormat.Enabled = isUserFormat;
	}

	/// <summary>
	/// Replaces the working format with a clone of the selected library format, keeping the current
	/// title and description, then reloads every control and redraws. Double-clicking the list also
	/// comes here.
	/// </summary>
	private void tsb_UseAsDefault_Click(Object sender, EventArgs e)
	{
		if (lv_CellFormats.SelectedItems.Count == 0)
			return;

		CellFormat cellFormat = GetBusinessManager().CellFormats.Get((String)lv_CellFormats.SelectedItems[0].Tag);
		// If it's not found, then return
		if (cellFormat == null)
			return;

		// A font that is not available on this machine is replaced with a new FontContainer built
		// from it, with the flag set to true, before the format is cloned.
		if (!cellFormat.TitleStyle.TextFont.IsAvailable)
			cellFormat.TitleStyle.TextFont = new FontContainer(cellFormat.TitleStyle.TextFont, true);

		if (!cellFormat.DescriptionStyle.TextFont.IsAvailable)
			cellFormat.DescriptionStyle.TextFont = new FontContainer(cellFormat.DescriptionStyle.TextFont, true);

		// Title and description are object content, not style, so they are saved before the swap
		// and put back afterwards.
		String title = _facade.Format.Title;
		String description = _facade.Format.Description;
		// Releases what the old format holds before the reference is replaced.
		_facade.Format.RemoveFGs();
		_facade.Format.RemoveSources();
		_facade.Format = cellFormat.Clone() as CellFormat;
		_facade.Format.Title = title;
		_facade.Format.Description = description;

		SetControlValues();
		RenderImage(true);

		ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999219162)), MessageBoxButtons.OK, MessageBoxIcon.Information);
	}

	/// <summary>
	/// Saves a clone of the working format into the user library with placeholder title and
	/// description, no link, and not predefined, then adds a thumbnail tile for it and selects it.
	/// </summary>
	private void tsb_AddCellFormat_Click(Object sender, EventArgs e)
	{
		CellFormatsLibrary cellFormats = BLManager.GetInstance().CellFormats;

		CellFormat cellFormat = (CellFormat)_facade.Format.Clone();
		cellFormat.RemoveFGs(true);
		cellFormat.Title = StringResolver.GetString(1998650990);
		cellFormat.Description = StringResolver.GetString(1998650990);
		cellFormat.Link = new InfoLinkNone();
		cellFormat.Predefined = false;

		// The format returned by the library is used from here on; its ID decides whether a tile
		// already exists.
		CellFormat newCf = cellFormats.Add(cellFormat);
		Image image = GetCellFormatImage(newCf, newCf.Image.RealPath, newCf.TopImage.RealPath, true, Path.GetExtension(newCf.Image.FileName), Path.GetExtension(newCf.TopImage.FileName));
		cellFormat.RemoveSources();
		newCf.RemoveSources();
		// When the list already holds that ID, the user is told, the existing tile is selected,
		// and no new tile is added.
		if (lv_CellFormats.Items.ContainsKey(newCf.ID))
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999219196)), MessageBoxButtons.OK, MessageBoxIcon.Information);
			lv_CellFormats.Items[newCf.ID].Selected = true;
			lv_CellFormats.Items[newCf.ID].EnsureVisible();
			return;
		}
		iml_CellFormats.Images.Add(newCf.ID, (Image)image.Clone());

		ListViewItem lvi = lv_CellFormats.Items.Add(newCf.ID, String.Empty, newCf.ID);
		lvi.Tag = newCf.ID;
		lvi.Group = lv_CellFormats.Groups[StringResolver.GetString(1998696166)];
		lvi.EnsureVisible();
		lvi.Selected = true;
		image.Dispose();
		newCf.RemoveSources();
	}

	/// <summary>
	/// Removes the selected format from the library and then its thumbnail and list item. Any
	/// exception is caught without a message; because the library call comes first, a failure there
	/// leaves the list unchanged.
	/// </summary>
	private void tsb_RemoveCellFormat_Click(Object sender, EventArgs e)
	{
		if (lv_CellFormats.SelectedItems.Count == 0)
			return;

		CellFormatsLibrary cellFormats = BLManager.GetInstance().CellFormats;
		try
		{
			cellFormats.Remove((String)lv_CellFormats.SelectedItems[0].Tag);
			iml_CellFormats.Images.RemoveByKey(lv_CellFormats.SelectedItems[0].ImageKey);
			lv_CellFormats.Items.Remove(lv_CellFormats.SelectedItems[0]);
		}
		catch { }
	}

	/// <summary>
	/// Lets the user pick a file in the user directory section and imports it into the library. A
	/// successful import adds a thumbnail tile in the user group and selects it; any failure shows
	/// the file path with a warning.
	/// </summary>
	private void tsb_ImportCellFormat_Click(Object sender, EventArgs e)
	{
		List<String> initDirectories = new List<String>();
		initDirectories.Add(StringResolver.GetString(1998649601));
		List<FileBrowserSection> sections = new List<FileBrowserSection>() { FileBrowserSection.UserDir };

		FileBrowserForm fb = FileBrowserForm.CreateDialog(initDirectories, sections, false, null);
		CellFormat cellFormat = null;
		// Cancelling, or confirming with no file chosen, does nothing.
		if (fb.ShowDialog() == DialogResult.OK && !String.IsNullOrEmpty(fb.GetFirstResult()))
		{
			try
			{
				// A null result from Import adds nothing and shows no message.
				cellFormat = GetBusinessManager().CellFormats.Import(fb.GetFirstResult());
				if (cellFormat != null)
				{
					Image image = GetCellFormatImage(cellFormat, cellFormat.Image.RealPath, cellFormat.TopImage.RealPath, true, Path.GetExtension(cellFormat.Image.FileName), Path.GetExtension(cellFormat.TopImage.FileName));
					iml_CellFormats.Images.Add(cellFormat.ID, (Image)image.Clone());

					ListViewItem lvi = lv_CellFormats.Items.Add(cellFormat.ID, String.Empty, cellFormat.ID);
					lvi.Tag = cellFormat.ID;
					lvi.Group = lv_CellFormats.Groups[StringResolver.GetString(1998696166)];
					lvi.EnsureVisible();
					lvi.Selected = true;
					image.Dispose();
					cellFormat.RemoveSources();
				}
			}
			catch (Exception)
			{
				// The message starts with the file path, then a blank line, then the translated
				// warning.
				ImageHelpers.ShowMessage(fb.GetFirstResult() + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998634917)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}

	/// <summary>
	/// Exports the selected format to a file chosen in a save dialog. A missing format gets a
	/// longer message; any other error is logged before the warning is shown.
	/// </summary>
	private void tsb_ExportCellFormat_Click(Object sender, EventArgs e)
	{
		if (lv_CellFormats.SelectedItems.Count == 0)
			return;

		// A null result means the dialog was cancelled, and nothing is exported.
		String file = ImageHelpers.ShowSaveFileDialog(String.Empty, StringResolver.GetString(1999219113), false, true);
		if (file != null)
		{
			try
			{
				GetBusinessManager().CellFormats.Export((String)lv_CellFormats.SelectedItems[0].Tag, file);
			}
			catch (CellFormatNotFoundException)
			{
				// The not-found case adds one more resolved line after the standard failure text.
				ImageHelpers.ShowMessage(file + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998634917)) + Environment.NewLine + StringResolver.GetString(1999219124), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch (Exception ex)
			{
				// Only this branch logs, at error level.
				Log.Add(ex, Log.LogLevel.Error);
				ImageHelpers.ShowMessage(file + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998634917)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
	#endregion

	#region Designer

	/// <summary>
	/// Disposes the designer component container, which owns the three image lists, before the base
	/// disposal.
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
	/// Builds the control tree and wires the handlers. Most editors report changes through
	/// AddClickListener into SetImages, which re-renders with the control values pulled in. Numeric
	/// limits are set here: tile sizes 5 to 45 percent, opacity 1 to 100, gradient height 5 to
	/// 1024, and spacing values up to 50. The Content and Library panels start hidden and the Style
	/// tab starts checked.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(CellFormatEditor));
		ListViewGroup listViewGroup1 = new ListViewGroup(StringResolver.GetString(1998696166), HorizontalAlignment.Left);
		ListViewGroup listViewGroup2 = new ListViewGroup(StringResolver.GetString(1999219043), HorizontalAlignment.Left);
		tsb_Content = new ImageButton();
		pnl_Content = new Panel();
		tscb_Subpane = new DynamicFieldControl();
		iml_Subpane = new ImageList(components);
		sep_ElementOptions = new SeparatorLabel();
		sep_Element = new SeparatorLabel();
		set_flt_Description = new DynamicFieldControl();
		pnl_Layout = new Panel();
		set_lcs_Link = new DynamicFieldControl();
		cb_DescriptionBehavior = new DynamicFieldControl();
		sep_Behavior = new SeparatorLabel();
		set_sNUD_TitleMargin = new DynamicFieldControl();
		set_sNUD_TitleDistance = new DynamicFieldControl();
		cb_TitleTextAlignment = new DynamicFieldControl();
		pnl_TextStyle = new Panel();
		set_tps_Title = new DynamicFieldControl();
		set_cc_TitleFontColor = new DynamicFieldControl();
		set_cc_TitleBgColor = new DynamicFieldControl();
		set_lcs_TopImage = new DynamicFieldControl();
		set_flt_Title = new DynamicFieldControl();
		iml_BgStyle = new ImageList(components);
		tsb_Style = new ImageButton();
		pnl_Style = new Panel();
		pnl_Image = new Panel();
		set_cc_ImgColor = new DynamicFieldControl();
		set_lcs_Image = new DynamicFieldControl();
		set_nud_TileWidth = new DynamicFieldControl();
		set_nud_TileHeight = new DynamicFieldControl();
		nud_Opacity = new DynamicFieldControl();
		set_hva_Alignment = new DynamicFieldControl();
		cb_Repeat = new DynamicFieldControl();
		cb_BgStyle = new DynamicFieldControl();
		sep_BgOptions = new SeparatorLabel();
		sep_BgStyle = new SeparatorLabel();
		pnl_Border = new Panel();
		sc_Shadow = new DynamicFieldControl();
		set_sNUD_Radius = new DynamicFieldControl();
		set_sNUD_BorderWidth = new DynamicFieldControl();
		set_sbc_BorderColor = new DynamicFieldControl();
		sep_Border = new SeparatorLabel();
		pnl_Bg = new Panel();
		set_cc_BgColor = new DynamicFieldControl();
		pnl_Gradient = new Panel();
		set_nud_GradientDirection = new DynamicFieldControl();
		set_nud_GradientHeight = new DynamicFieldControl();
		set_cc_EndColor = new DynamicFieldControl();
		set_cc_StartColor = new DynamicFieldControl();
		pnl_Preview = new Panel();
		pb_Preview = new PictureBox();
		sep_Preview = new SeparatorLabel();
		tsb_Library = new ImageButton();
		pnl_Library = new Panel();
		btn_ExportCellFormat = new RoundedButton();
		btn_ImportCellFormat = new RoundedButton();
		btn_RemoveCellFormat = new RoundedButton();
		btn_AddCellFormat = new RoundedButton();
		btn_UseAsDefault = new RoundedButton();
		lv_CellFormats = new ListView();
		iml_CellFormats = new ImageList(components);
		pnl_Main = new Panel();
		pnl_Content.SuspendLayout();
		pnl_Layout.SuspendLayout();
		pnl_TextStyle.SuspendLayout();
		pnl_Style.SuspendLayout();
		pnl_Image.SuspendLayout();
		pnl_Border.SuspendLayout();
		pnl_Bg.SuspendLayout();
		pnl_Gradient.SuspendLayout();
		pnl_Preview.SuspendLayout();
		((ISupportInitialize)pb_Preview).BeginInit();
		pnl_Library.SuspendLayout();
		pnl_Main.SuspendLayout();
		this.SuspendLayout();
		// 
		// Caption
		// 
		Caption.Location = new Point(958, 12);
		// 
		// StatusLabel
		// 
		StatusLabel.Location = new Point(958, 29);
		StatusLabel.Size = new Size(0, 13);
		StatusLabel.Text = string.Empty;
		// 
		// tsb_Content
		// 
		tsb_Content.BackColor = Color.White;
		tsb_Content.BackgroundImage = ImageResources.GetBitmap025();
		tsb_Content.BackgroundImageLayout = ImageLayout.Stretch;
		tsb_Content.BoldWhenChecked = true;
		tsb_Content.CausesValidation = false;
		tsb_Content.Cursor = Cursors.Hand;
		tsb_Content.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		tsb_Content.ForeColor = Color.FromArgb(55, 71, 79);
		tsb_Content.NormalForeColor = Color.FromArgb(55, 71, 79);
		tsb_Content.NormalImage = ImageResources.GetBitmap025();
		tsb_Content.CheckedImage = ImageResources.GetBitmap026();
		tsb_Content.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		tsb_Content.LinkedPanel = pnl_Content;
		tsb_Content.Location = new Point(174, 0);
		tsb_Content.Margin = new Padding(0, 6, 6, 0);
		tsb_Content.Name = StringResolver.GetString(1998692025);
		tsb_Content.Size = new Size(156, 36);
		tsb_Content.TabIndex = 3;
		tsb_Content.Text = StringResolver.GetString(1998692025);
		tsb_Content.ToolTipText = null;
		tsb_Content.AddClickListener(new MouseEventHandler(tsb_MouseClick));
		// 
		// pnl_Content
		// 
		pnl_Content.AutoSize = true;
		pnl_Content.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		pnl_Content.Controls.Add(tscb_Subpane);
		pnl_Content.Controls.Add(sep_ElementOptions);
		pnl_Content.Controls.Add(sep_Element);
		pnl_Content.Controls.Add(set_flt_Description);
		pnl_Content.Controls.Add(pnl_Layout);
		pnl_Content.Controls.Add(pnl_TextStyle);
		pnl_Content.Controls.Add(set_lcs_TopImage);
		pnl_Content.Controls.Add(set_flt_Title);
		pnl_Content.Location = new Point(0, 0);
		pnl_Content.Margin = new Padding(20);
		pnl_Content.Name = StringResolver.GetString(1998685005);
		pnl_Content.Size = new Size(509, 453);
		pnl_Content.TabIndex = 85;
		pnl_Content.Visible = false;
		// 
		// tscb_Subpane
		// 
		tscb_Subpane.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		tscb_Subpane.AutoValidate = AutoValidate.Disable;
		tscb_Subpane.IconSide = DynamicFieldControl.FieldState.Left;
		tscb_Subpane.FontLabelText = null;
		((Control)tscb_Subpane).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		tscb_Subpane.ImageList = iml_Subpane;
		tscb_Subpane.InputKind = DynamicFieldControl.EditorKind.DropDown;
		tscb_Subpane.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999218771));
		tscb_Subpane.Location = new Point(3, 26);
		tscb_Subpane.Margin = new Padding(0, 6, 0, 0);
		tscb_Subpane.Name = StringResolver.GetString(1999218796);
		tscb_Subpane.Size = new Size(506, 34);
		tscb_Subpane.TabIndex = 1;
		tscb_Subpane.AddClickListener(new EventHandler(tscb_Subpane_SelectedIndexChanged));
		// 
		// iml_Subpane
		// 
		iml_Subpane.ColorDepth = ColorDepth.Depth16Bit;
		iml_Subpane.ImageSize = new Size(22, 22);
		iml_Subpane.TransparentColor = Color.Empty;
		// 
		// sep_ElementOptions
		// 
		sep_ElementOptions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		sep_ElementOptions.TextColor = Color.FromArgb(68, 68, 68);
		sep_ElementOptions.ImeMode = ImeMode.NoControl;
		sep_ElementOptions.Location = new Point(0, 70);
		sep_ElementOptions.Name = StringResolver.GetString(1999218695);
		sep_ElementOptions.Size = new Size(509, 20);
		sep_ElementOptions.TabIndex = 2;
		sep_ElementOptions.Text = StringResolver.GetString(1998690757);
		sep_ElementOptions.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// sep_Element
		// 
		sep_Element.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		sep_Element.TextColor = Color.FromArgb(68, 68, 68);
		sep_Element.ImeMode = ImeMode.NoControl;
		sep_Element.Location = new Point(0, 0);
		sep_Element.Name = StringResolver.GetString(1999218713);
		sep_Element.Size = new Size(509, 20);
		sep_Element.TabIndex = 0;
		sep_Element.Text = StringResolver.GetString(1999218713);
		sep_Element.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// set_flt_Description
		// 
		set_flt_Description.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		set_flt_Description.AutoValidate = AutoValidate.Disable;
		set_flt_Description.IconSide = DynamicFieldControl.FieldState.None;
		set_flt_Description.FontLabelText = null;
		((Control)set_flt_Description).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_flt_Description.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998684251));
		set_flt_Description.Location = new Point(3, 98);
		set_flt_Description.Margin = new Padding(0, 6, 0, 0);
		set_flt_Description.IsEscaped = true;
		set_flt_Description.Name = StringResolver.GetString(1998684278);
		set_flt_Description.Size = new Size(506, 82);
		set_flt_Description.TabIndex = 3;
		set_flt_Description.Text = StringResolver.GetString(1998642033);
		set_flt_Description.AddClickListener(new EventHandler(flt_TextChanged));
		// 
		// pnl_Layout
		// 
		pnl_Layout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		pnl_Layout.Controls.Add(set_lcs_Link);
		pnl_Layout.Controls.Add(cb_DescriptionBehavior);
		pnl_Layout.Controls.Add(sep_Behavior);
		pnl_Layout.Controls.Add(set_sNUD_TitleMargin);
		pnl_Layout.Controls.Add(set_sNUD_TitleDistance);
		pnl_Layout.Controls.Add(cb_TitleTextAlignment);
		pnl_Layout.Location = new Point(0, 248);
		pnl_Layout.Margin = new Padding(0, 6, 0, 0);
		pnl_Layout.Name = StringResolver.GetString(1999218736);
		pnl_Layout.Size = new Size(509, 205);
		pnl_Layout.TabIndex = 87;
		// 
		// set_lcs_Link
		// 
		set_lcs_Link.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		set_lcs_Link.AutoValidate = AutoValidate.Disable;
		set_lcs_Link.DefaultWidth = 135;
		set_lcs_Link.FontLabelText = null;
		((Control)set_lcs_Link).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_lcs_Link.InputKind = DynamicFieldControl.EditorKind.Link;
		set_lcs_Link.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998690970));
		set_lcs_Link.Location = new Point(5, 173);
		set_lcs_Link.Margin = new Padding(0, 6, 0, 0);
		set_lcs_Link.Name = StringResolver.GetString(1998690990);
		set_lcs_Link.Size = new Size(504, 30);
		set_lcs_Link.TabIndex = 5;
		set_lcs_Link.Text = StringResolver.GetString(1998638800);
		// 
		// cb_DescriptionBehavior
		// 
		cb_DescriptionBehavior.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		cb_DescriptionBehavior.AutoValidate = AutoValidate.Disable;
		cb_DescriptionBehavior.DefaultWidth = 135;
		cb_DescriptionBehavior.FontLabelText = null;
		((Control)cb_DescriptionBehavior).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		cb_DescriptionBehavior.InputKind = DynamicFieldControl.EditorKind.DropDown;
		cb_DescriptionBehavior.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999218883));
		cb_DescriptionBehavior.Location = new Point(5, 137);
		cb_DescriptionBehavior.Margin = new Padding(0, 6, 0, 0);
		cb_DescriptionBehavior.Name = StringResolver.GetString(1999218914);
		cb_DescriptionBehavior.DropDownEditable = true;
		cb_DescriptionBehavior.Size = new Size(504, 30);
		cb_DescriptionBehavior.TabIndex = 4;
		cb_DescriptionBehavior.Text = StringResolver.GetString(1999218939);
		cb_DescriptionBehavior.AddClickListener(new EventHandler(cb_DescriptionBehavior_SelectedIndexChanged));
		// 
		// sep_Behavior
		// 
		sep_Behavior.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		sep_Behavior.TextColor = Color.FromArgb(68, 68, 68);
		sep_Behavior.ImeMode = ImeMode.NoControl;
		sep_Behavior.Location = new Point(12, 111);
		sep_Behavior.Name = StringResolver.GetString(1998693156);
		sep_Behavior.Size = new Size(497, 20);
		sep_Behavior.TabIndex = 3;
		sep_Behavior.Text = StringResolver.GetString(1998693156);
		sep_Behavior.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// set_sNUD_TitleMargin
		// 
		set_sNUD_TitleMargin.AutoValidate = AutoValidate.Disable;
		set_sNUD_TitleMargin.DefaultWidth = 135;
		set_sNUD_TitleMargin.FontLabelText = null;
		((Control)set_sNUD_TitleMargin).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_sNUD_TitleMargin.InputKind = DynamicFieldControl.EditorKind.Spacing;
		set_sNUD_TitleMargin.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999218832));
		set_sNUD_TitleMargin.Location = new Point(5, 71);
		set_sNUD_TitleMargin.Margin = new Padding(0, 6, 0, 0);
		set_sNUD_TitleMargin.MaximumValue = new decimal(new int[] { 50, 0, 0, 0 });
		set_sNUD_TitleMargin.Name = StringResolver.GetString(1999218863);
		set_sNUD_TitleMargin.Size = new Size(285, 30);
		set_sNUD_TitleMargin.TabIndex = 2;
		set_sNUD_TitleMargin.Text = StringResolver.GetString(1999218496);
		set_sNUD_TitleMargin.AddClickListener(new EventHandler(set_sNUD_TitleMargin_ValuesChanged));
		// 
		// set_sNUD_TitleDistance
		// 
		set_sNUD_TitleDistance.AutoValidate = AutoValidate.Disable;
		set_sNUD_TitleDistance.DefaultWidth = 135;
		set_sNUD_TitleDistance.FontLabelText = null;
		((Control)set_sNUD_TitleDistance).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_sNUD_TitleDistance.InputKind = DynamicFieldControl.EditorKind.Spacing;
		set_sNUD_TitleDistance.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999218518));
		set_sNUD_TitleDistance.Location = new Point(5, 36);
		set_sNUD_TitleDistance.Margin = new Padding(0, 6, 0, 0);
		set_sNUD_TitleDistance.MaximumValue = new decimal(new int[] { 50, 0, 0, 0 });
		set_sNUD_TitleDistance.Name = StringResolver.GetString(1999218541);
		set_sNUD_TitleDistance.Size = new Size(285, 30);
		set_sNUD_TitleDistance.TabIndex = 1;
		set_sNUD_TitleDistance.Text = StringResolver.GetString(1999218438);
		set_sNUD_TitleDistance.AddClickListener(new EventHandler(set_sNUD_TitleMargin_ValuesChanged));
		// 
		// cb_TitleTextAlignment
		// 
		cb_TitleTextAlignment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		cb_TitleTextAlignment.AutoValidate = AutoValidate.Disable;
		cb_TitleTextAlignment.DefaultWidth = 135;
		cb_TitleTextAlignment.FontLabelText = null;
		((Control)cb_TitleTextAlignment).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		cb_TitleTextAlignment.InputKind = DynamicFieldControl.EditorKind.Alignment;
		cb_TitleTextAlignment.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999224423));
		cb_TitleTextAlignment.Location = new Point(5, 0);
		cb_TitleTextAlignment.Margin = new Padding(0, 6, 0, 0);
		cb_TitleTextAlignment.Name = StringResolver.GetString(1999224444);
		cb_TitleTextAlignment.DropDownEditable = true;
		cb_TitleTextAlignment.Size = new Size(231, 30);
		cb_TitleTextAlignment.TabIndex = 0;
		cb_TitleTextAlignment.Text = StringResolver.GetString(1999210246);
		cb_TitleTextAlignment.AddClickListener(new EventHandler(cb_TitleTextAlignment_SelectedIndexChanged));
		// 
		// pnl_TextStyle
		// 
		pnl_TextStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		pnl_TextStyle.Controls.Add(set_tps_Title);
		pnl_TextStyle.Controls.Add(set_cc_TitleFontColor);
		pnl_TextStyle.Controls.Add(set_cc_TitleBgColor);
		pnl_TextStyle.Location = new Point(0, 190);
		pnl_TextStyle.Margin = new Padding(0, 6, 0, 0);
		pnl_TextStyle.Name = StringResolver.GetString(1999218453);
		pnl_TextStyle.Size = new Size(509, 104);
		pnl_TextStyle.TabIndex = 86;
		// 
		// set_tps_Title
		// 
		set_tps_Title.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		set_tps_Title.AutoValidate = AutoValidate.Disable;
		set_tps_Title.DefaultWidth = 135;
		set_tps_Title.FontLabelText = null;
		((Control)set_tps_Title).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_tps_Title.InputKind = DynamicFieldControl.EditorKind.Font;
		set_tps_Title.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998597359));
		set_tps_Title.Location = new Point(5, 72);
		set_tps_Title.Margin = new Padding(0, 6, 0, 0);
		set_tps_Title.Name = StringResolver.GetString(1998597251);
		set_tps_Title.Size = new Size(504, 30);
		set_tps_Title.TabIndex = 2;
		set_tps_Title.Text = StringResolver.GetString(1998689201);
		set_tps_Title.AddClickListener(new EventHandler(tps_TitleFontParams_TextFontParamsChanged));
		// 
		// set_cc_TitleFontColor
		// 
		set_cc_TitleFontColor.AutoValidate = AutoValidate.Disable;
		set_cc_TitleFontColor.DefaultWidth = 135;
		set_cc_TitleFontColor.FontLabelText = null;
		((Control)set_cc_TitleFontColor).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_cc_TitleFontColor.InputKind = DynamicFieldControl.EditorKind.Color;
		set_cc_TitleFontColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998685330));
		set_cc_TitleFontColor.Location = new Point(5, 36);
		set_cc_TitleFontColor.Margin = new Padding(0, 6, 0, 0);
		set_cc_TitleFontColor.Name = StringResolver.GetString(1998685355);
		set_cc_TitleFontColor.ShowAlpha = false;
		set_cc_TitleFontColor.Size = new Size(205, 30);
		set_cc_TitleFontColor.TabIndex = 1;
		set_cc_TitleFontColor.Text = StringResolver.GetString(1998685215);
		set_cc_TitleFontColor.AddClickListener(new EventHandler(cc_TitleDescColorChanged));
		// 
		// set_cc_TitleBgColor
		// 
		set_cc_TitleBgColor.AutoValidate = AutoValidate.Disable;
		set_cc_TitleBgColor.DefaultWidth = 135;
		set_cc_TitleBgColor.FontLabelText = null;
		((Control)set_cc_TitleBgColor).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_cc_TitleBgColor.InputKind = DynamicFieldControl.EditorKind.Color;
		set_cc_TitleBgColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999218471));
		set_cc_TitleBgColor.Location = new Point(5, 0);
		set_cc_TitleBgColor.Margin = new Padding(0, 6, 0, 0);
		set_cc_TitleBgColor.Name = StringResolver.GetString(1999218624);
		set_cc_TitleBgColor.UseCustomColor = true;
		set_cc_TitleBgColor.Size = new Size(205, 30);
		set_cc_TitleBgColor.TabIndex = 0;
		set_cc_TitleBgColor.Text = StringResolver.GetString(1998690578);
		set_cc_TitleBgColor.AddClickListener(new EventHandler(cc_TitleDescColorChanged));
		// 
		// set_lcs_TopImage
		// 
		set_lcs_TopImage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		set_lcs_TopImage.AutoValidate = AutoValidate.Disable;
		set_lcs_TopImage.DefaultWidth = 135;
		set_lcs_TopImage.FontLabelText = null;
		set_lcs_TopImage.FileFilter = StringResolver.GetString(1998684195);
		((Control)set_lcs_TopImage).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_lcs_TopImage.InputKind = DynamicFieldControl.EditorKind.Source;
		set_lcs_TopImage.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999218651));
		set_lcs_TopImage.Location = new Point(5, 98);
		set_lcs_TopImage.Margin = new Padding(0, 6, 0, 0);
		set_lcs_TopImage.Name = StringResolver.GetString(1999218675);
		set_lcs_TopImage.UseAccessibility = true;
		set_lcs_TopImage.Size = new Size(504, 30);
		set_lcs_TopImage.TabIndex = 5;
		set_lcs_TopImage.Text = StringResolver.GetString(1998768859);
		set_lcs_TopImage.AddClickListener(new EventHandler(SetImages));
		// 
		// set_flt_Title
		// 
		set_flt_Title.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		set_flt_Title.AutoValidate = AutoValidate.Disable;
		set_flt_Title.IconSide = DynamicFieldControl.FieldState.None;
		set_flt_Title.FontLabelText = null;
		((Control)set_flt_Title).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_flt_Title.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998684369));
		set_flt_Title.Location = new Point(3, 98);
		set_flt_Title.Margin = new Padding(0, 6, 0, 0);
		set_flt_Title.Name = StringResolver.GetString(1998684394);
		set_flt_Title.Size = new Size(506, 56);
		set_flt_Title.TabIndex = 4;
		set_flt_Title.Text = StringResolver.GetString(1998642033);
		set_flt_Title.AddClickListener(new EventHandler(flt_TextChanged));
		// 
		// iml_BgStyle
		// 
		iml_BgStyle.ColorDepth = ColorDepth.Depth16Bit;
		iml_BgStyle.ImageSize = new Size(22, 22);
		iml_BgStyle.TransparentColor = Color.Empty;
		// 
		// tsb_Style
		// 
		tsb_Style.BackColor = Color.White;
		tsb_Style.BackgroundImage = ImageResources.GetBitmap026();
		tsb_Style.BackgroundImageLayout = ImageLayout.Stretch;
		tsb_Style.BoldWhenChecked = true;
		tsb_Style.CausesValidation = false;
		tsb_Style.Cursor = Cursors.Hand;
		tsb_Style.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		tsb_Style.ForeColor = Color.FromArgb(55, 71, 79);
		tsb_Style.NormalForeColor = Color.FromArgb(55, 71, 79);
		tsb_Style.NormalImage = ImageResources.GetBitmap025();
		tsb_Style.CheckedImage = ImageResources.GetBitmap026();
		tsb_Style.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		tsb_Style.LinkedPanel = pnl_Style;
		tsb_Style.Checked = true;
		tsb_Style.Location = new Point(18, 0);
		tsb_Style.Margin = new Padding(0, 6, 6, 0);
		tsb_Style.Name = StringResolver.GetString(1998691675);
		tsb_Style.Size = new Size(156, 36);
		tsb_Style.TabIndex = 2;
		tsb_Style.Text = StringResolver.GetString(1998691675);
		tsb_Style.ToolTipText = null;
		tsb_Style.AddClickListener(new MouseEventHandler(tsb_MouseClick));
		// 
		// pnl_Style
		// 
		pnl_Style.Controls.Add(pnl_Image);
		pnl_Style.Controls.Add(cb_BgStyle);
		pnl_Style.Controls.Add(sep_BgOptions);
		pnl_Style.Controls.Add(sep_BgStyle);
		pnl_Style.Controls.Add(pnl_Border);
		pnl_Style.Controls.Add(pnl_Bg);
		pnl_Style.Controls.Add(pnl_Gradient);
		pnl_Style.Location = new Point(0, 0);
		pnl_Style.Margin = new Padding(20);
		pnl_Style.Name = StringResolver.GetString(1998709194);
		pnl_Style.Size = new Size(509, 478);
		pnl_Style.TabIndex = 5;
		// 
		// pnl_Image
		// 
		pnl_Image.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		pnl_Image.Controls.Add(set_cc_ImgColor);
		pnl_Image.Controls.Add(set_lcs_Image);
		pnl_Image.Controls.Add(set_nud_TileWidth);
		pnl_Image.Controls.Add(set_nud_TileHeight);
		pnl_Image.Controls.Add(nud_Opacity);
		pnl_Image.Controls.Add(set_hva_Alignment);
		pnl_Image.Controls.Add(cb_Repeat);
		pnl_Image.Location = new Point(0, 134);
		pnl_Image.Margin = new Padding(0, 6, 0, 0);
		pnl_Image.Name = StringResolver.GetString(1999218561);
		pnl_Image.Size = new Size(509, 180);
		pnl_Image.TabIndex = 5;
		// 
		// set_cc_ImgColor
		// 
		set_cc_ImgColor.AutoValidate = AutoValidate.Disable;
		set_cc_ImgColor.DefaultWidth = 135;
		set_cc_ImgColor.FontLabelText = null;
		((Control)set_cc_ImgColor).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_cc_ImgColor.InputKind = DynamicFieldControl.EditorKind.Color;
		set_cc_ImgColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999218581));
		set_cc_ImgColor.Location = new Point(5, 108);
		set_cc_ImgColor.Margin = new Padding(0, 6, 0, 0);
		set_cc_ImgColor.Name = StringResolver.GetString(1999218608);
		set_cc_ImgColor.Size = new Size(205, 30);
		set_cc_ImgColor.TabIndex = 5;
		set_cc_ImgColor.Text = StringResolver.GetString(1999218245);
		set_cc_ImgColor.AddClickListener(new EventHandler(SetImages));
		// 
		// set_lcs_Image
		// 
		set_lcs_Image.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		set_lcs_Image.AutoValidate = AutoValidate.Disable;
		set_lcs_Image.DefaultWidth = 135;
		set_lcs_Image.FontLabelText = null;
		set_lcs_Image.FileFilter = StringResolver.GetString(1998684195);
		((Control)set_lcs_Image).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_lcs_Image.InputKind = DynamicFieldControl.EditorKind.Source;
		set_lcs_Image.DefaultDecorative = true;
		set_lcs_Image.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998688398));
		set_lcs_Image.Location = new Point(5, 0);
		set_lcs_Image.Margin = new Padding(0, 6, 0, 0);
		set_lcs_Image.Name = StringResolver.GetString(1998688423);
		set_lcs_Image.UseAccessibility = true;
		set_lcs_Image.ShowThumbnails = true;
		set_lcs_Image.Size = new Size(479, 30);
		set_lcs_Image.TabIndex = 0;
		set_lcs_Image.Text = StringResolver.GetString(1998768859);
		set_lcs_Image.AddClickListener(new EventHandler(SetImages));
		// 
		// set_nud_TileWidth
		// 
		set_nud_TileWidth.AutoValidate = AutoValidate.Disable;
		set_nud_TileWidth.DefaultWidth = 135;
		set_nud_TileWidth.FontLabelText = null;
		((Control)set_nud_TileWidth).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_nud_TileWidth.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
		set_nud_TileWidth.InputKind = DynamicFieldControl.EditorKind.Numeric;
		set_nud_TileWidth.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999218270));
		set_nud_TileWidth.Location = new Point(5, 36);
		set_nud_TileWidth.Margin = new Padding(0, 6, 0, 0);
		set_nud_TileWidth.MaximumValue = new decimal(new int[] { 45, 0, 0, 0 });
		set_nud_TileWidth.MinimumValue = new decimal(new int[] { 5, 0, 0, 0 });
		set_nud_TileWidth.Name = StringResolver.GetString(1999218295);
		set_nud_TileWidth.Size = new Size(205, 30);
		set_nud_TileWidth.TabIndex = 1;
		set_nud_TileWidth.Text = StringResolver.GetString(1999218186);
		set_nud_TileWidth.AddClickListener(new EventHandler(SetImages));
		// 
		// set_nud_TileHeight
		// 
		set_nud_TileHeight.AutoValidate = AutoValidate.Disable;
		set_nud_TileHeight.DefaultWidth = 135;
		set_nud_TileHeight.FontLabelText = null;
		((Control)set_nud_TileHeight).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_nud_TileHeight.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
		set_nud_TileHeight.InputKind = DynamicFieldControl.EditorKind.Numeric;
		set_nud_TileHeight.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999218201));
		set_nud_TileHeight.Location = new Point(5, 72);
		set_nud_TileHeight.Margin = new Padding(0, 6, 0, 0);
		set_nud_TileHeight.MaximumValue = new decimal(new int[] { 45, 0, 0, 0 });
		set_nud_TileHeight.MinimumValue = new decimal(new int[] { 5, 0, 0, 0 });
		set_nud_TileHeight.Name = StringResolver.GetString(1999218231);
		set_nud_TileHeight.Size = new Size(205, 30);
		set_nud_TileHeight.TabIndex = 3;
		set_nud_TileHeight.Text = StringResolver.GetString(1999218379);
		set_nud_TileHeight.AddClickListener(new EventHandler(SetImages));
		// 
		// nud_Opacity
		// 
		nud_Opacity.AutoValidate = AutoValidate.Disable;
		nud_Opacity.DefaultWidth = 135;
		nud_Opacity.FontLabelText = null;
		((Control)nud_Opacity).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		nud_Opacity.StepValue = new decimal(new int[] { 10, 0, 0, 0 });
		nud_Opacity.InputKind = DynamicFieldControl.EditorKind.Numeric;
		nud_Opacity.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999218399));
		nud_Opacity.Location = new Point(5, 144);
		nud_Opacity.Margin = new Padding(0, 6, 0, 0);
		nud_Opacity.MaximumValue = new decimal(new int[] { 100, 0, 0, 0 });
		nud_Opacity.MinimumValue = new decimal(new int[] { 1, 0, 0, 0 });
		nud_Opacity.Name = StringResolver.GetString(1999218422);
		nud_Opacity.Size = new Size(205, 30);
		nud_Opacity.TabIndex = 0;
		nud_Opacity.Text = StringResolver.GetString(1999233932);
		nud_Opacity.AddClickListener(new EventHandler(SetImages));
		// 
		// set_hva_Alignment
		// 
		set_hva_Alignment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		set_hva_Alignment.AutoValidate = AutoValidate.Disable;
		set_hva_Alignment.DefaultWidth = 135;
		set_hva_Alignment.FontLabelText = null;
		((Control)set_hva_Alignment).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_hva_Alignment.InputKind = DynamicFieldControl.EditorKind.HvAlignment;
		set_hva_Alignment.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999233781));
		set_hva_Alignment.Location = new Point(5, 72);
		set_hva_Alignment.Margin = new Padding(0, 6, 0, 0);
		set_hva_Alignment.Name = StringResolver.GetString(1999233683);
		set_hva_Alignment.Size = new Size(185, 30);
		set_hva_Alignment.TabIndex = 4;
		set_hva_Alignment.Text = StringResolver.GetString(1999233703);
		set_hva_Alignment.AddClickListener(new EventHandler(SetImages));
		// 
		// cb_Repeat
		// 
		cb_Repeat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		cb_Repeat.AutoValidate = AutoValidate.Disable;
		cb_Repeat.DefaultWidth = 135;
		cb_Repeat.FontLabelText = null;
		((Control)cb_Repeat).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		cb_Repeat.InputKind = DynamicFieldControl.EditorKind.DropDown;
		cb_Repeat.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998688302));
		cb_Repeat.Location = new Point(5, 36);
		cb_Repeat.Margin = new Padding(0, 6, 0, 0);
		cb_Repeat.Name = StringResolver.GetString(1998688453);
		cb_Repeat.DropDownEditable = true;
		cb_Repeat.Size = new Size(479, 30);
		cb_Repeat.TabIndex = 2;
		cb_Repeat.Text = StringResolver.GetString(1998688478);
		cb_Repeat.AddClickListener(new EventHandler(SetImages));
		// 
		// cb_BgStyle
		// 
		cb_BgStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		cb_BgStyle.AutoValidate = AutoValidate.Disable;
		cb_BgStyle.IconSide = DynamicFieldControl.FieldState.Left;
		cb_BgStyle.DefaultWidth = 105;
		cb_BgStyle.FontLabelText = null;
		((Control)cb_BgStyle).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		cb_BgStyle.ImageList = iml_BgStyle;
		cb_BgStyle.InputKind = DynamicFieldControl.EditorKind.DropDown;
		cb_BgStyle.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999218311));
		cb_BgStyle.Location = new Point(3, 26);
		cb_BgStyle.Margin = new Padding(0, 6, 0, 0);
		cb_BgStyle.Name = StringResolver.GetString(1999218332);
		cb_BgStyle.Size = new Size(506, 34);
		cb_BgStyle.TabIndex = 1;
		cb_BgStyle.AddClickListener(new EventHandler(cb_BgStyle_SelectedIndexChanged));
		// 
		// sep_BgOptions
		// 
		sep_BgOptions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		sep_BgOptions.TextColor = Color.FromArgb(68, 68, 68);
		sep_BgOptions.ImeMode = ImeMode.NoControl;
		sep_BgOptions.Location = new Point(2, 70);
		sep_BgOptions.Name = StringResolver.GetString(1998690757);
		sep_BgOptions.Size = new Size(507, 20);
		sep_BgOptions.TabIndex = 2;
		sep_BgOptions.Text = StringResolver.GetString(1998690757);
		sep_BgOptions.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// sep_BgStyle
		// 
		sep_BgStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		sep_BgStyle.TextColor = Color.FromArgb(68, 68, 68);
		sep_BgStyle.ImeMode = ImeMode.NoControl;
		sep_BgStyle.Location = new Point(0, 0);
		sep_BgStyle.Name = StringResolver.GetString(1999218355);
		sep_BgStyle.Size = new Size(509, 20);
		sep_BgStyle.TabIndex = 0;
		sep_BgStyle.Text = StringResolver.GetString(1999218355);
		sep_BgStyle.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// pnl_Border
		// 
		pnl_Border.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		pnl_Border.Controls.Add(sc_Shadow);
		pnl_Border.Controls.Add(set_sNUD_Radius);
		pnl_Border.Controls.Add(set_sNUD_BorderWidth);
		pnl_Border.Controls.Add(set_sbc_BorderColor);
		pnl_Border.Controls.Add(sep_Border);
		pnl_Border.Location = new Point(0, 320);
		pnl_Border.Margin = new Padding(0, 6, 0, 0);
		pnl_Border.Name = StringResolver.GetString(1999216006);
		pnl_Border.Size = new Size(509, 71);
		pnl_Border.TabIndex = 6;
		// 
		// sc_Shadow
		// 
		sc_Shadow.AutoValidate = AutoValidate.Disable;
		sc_Shadow.DefaultWidth = 0;
		sc_Shadow.FontLabelText = null;
		((Control)sc_Shadow).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		sc_Shadow.InputKind = DynamicFieldControl.EditorKind.Shadow;
		sc_Shadow.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999216022));
		sc_Shadow.Location = new Point(300, 27);
		sc_Shadow.Margin = new Padding(5, 6, 0, 0);
		sc_Shadow.Name = StringResolver.GetString(1999216050);
		sc_Shadow.Size = new Size(50, 30);
		sc_Shadow.TabIndex = 5;
		sc_Shadow.Text = StringResolver.GetString(1998688133);
		sc_Shadow.AddClickListener(new EventHandler(SetImages));
		// 
		// set_sNUD_Radius
		// 
		set_sNUD_Radius.AutoValidate = AutoValidate.Disable;
		set_sNUD_Radius.DefaultWidth = 0;
		set_sNUD_Radius.FontLabelText = null;
		((Control)set_sNUD_Radius).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_sNUD_Radius.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
		set_sNUD_Radius.InputKind = DynamicFieldControl.EditorKind.Radius;
		set_sNUD_Radius.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998677513));
		set_sNUD_Radius.Location = new Point(245, 27);
		set_sNUD_Radius.Margin = new Padding(5, 8, 0, 0);
		set_sNUD_Radius.MaximumValue = new decimal(new int[] { 50, 0, 0, 0 });
		set_sNUD_Radius.Name = StringResolver.GetString(1998677546);
		set_sNUD_Radius.Size = new Size(50, 30);
		set_sNUD_Radius.TabIndex = 4;
		set_sNUD_Radius.Text = StringResolver.GetString(1998677565);
		set_sNUD_Radius.AddClickListener(new EventHandler(SetImages));
		// 
		// set_sNUD_BorderWidth
		// 
		set_sNUD_BorderWidth.AutoValidate = AutoValidate.Disable;
		set_sNUD_BorderWidth.DefaultWidth = 0;
		set_sNUD_BorderWidth.FontLabelText = null;
		((Control)set_sNUD_BorderWidth).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_sNUD_BorderWidth.InputKind = DynamicFieldControl.EditorKind.BorderWidth;
		set_sNUD_BorderWidth.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998677716));
		set_sNUD_BorderWidth.Location = new Point(190, 27);
		set_sNUD_BorderWidth.Margin = new Padding(5, 6, 0, 0);
		set_sNUD_BorderWidth.MaximumValue = new decimal(new int[] { 50, 0, 0, 0 });
		set_sNUD_BorderWidth.Name = StringResolver.GetString(1998677747);
		set_sNUD_BorderWidth.Size = new Size(50, 30);
		set_sNUD_BorderWidth.TabIndex = 2;
		set_sNUD_BorderWidth.Text = StringResolver.GetString(1998688058);
		set_sNUD_BorderWidth.AddClickListener(new EventHandler(SetImages));
		// 
		// set_sbc_BorderColor
		// 
		set_sbc_BorderColor.AutoValidate = AutoValidate.Disable;
		set_sbc_BorderColor.DefaultWidth = 135;
		set_sbc_BorderColor.FontLabelText = null;
		((Control)set_sbc_BorderColor).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_sbc_BorderColor.InputKind = DynamicFieldControl.EditorKind.BorderColors;
		set_sbc_BorderColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998677636));
		set_sbc_BorderColor.Location = new Point(0, 27);
		set_sbc_BorderColor.Margin = new Padding(0, 6, 0, 0);
		set_sbc_BorderColor.Name = StringResolver.GetString(1998677667);
		set_sbc_BorderColor.Size = new Size(185, 30);
		set_sbc_BorderColor.TabIndex = 3;
		set_sbc_BorderColor.Text = StringResolver.GetString(1998687783);
		set_sbc_BorderColor.AddClickListener(new EventHandler(SetImages));
		// 
		// sep_Border
		// 
		sep_Border.TextColor = Color.FromArgb(68, 68, 68);
		sep_Border.ImeMode = ImeMode.NoControl;
		sep_Border.Location = new Point(0, 3);
		sep_Border.Name = StringResolver.GetString(1999215684);
		sep_Border.Size = new Size(410, 20);
		sep_Border.TabIndex = 1;
		sep_Border.Text = StringResolver.GetString(1999215684);
		sep_Border.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// pnl_Bg
		// 
		pnl_Bg.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		pnl_Bg.Controls.Add(set_cc_BgColor);
		pnl_Bg.Location = new Point(0, 98);
		pnl_Bg.Name = StringResolver.GetString(1999217990);
		pnl_Bg.Size = new Size(509, 31);
		pnl_Bg.TabIndex = 3;
		// 
		// set_cc_BgColor
		// 
		set_cc_BgColor.AutoValidate = AutoValidate.Disable;
		set_cc_BgColor.DefaultWidth = 135;
		set_cc_BgColor.FontLabelText = null;
		((Control)set_cc_BgColor).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_cc_BgColor.InputKind = DynamicFieldControl.EditorKind.Color;
		set_cc_BgColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998690662));
		set_cc_BgColor.Location = new Point(5, 0);
		set_cc_BgColor.Margin = new Padding(0, 6, 0, 0);
		set_cc_BgColor.Name = StringResolver.GetString(1998690687);
		set_cc_BgColor.UseCustomColor = true;
		set_cc_BgColor.Size = new Size(205, 30);
		set_cc_BgColor.TabIndex = 0;
		set_cc_BgColor.Text = StringResolver.GetString(1998690578);
		set_cc_BgColor.AddClickListener(new EventHandler(SetImages));
		// 
		// pnl_Gradient
		// 
		pnl_Gradient.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		pnl_Gradient.Controls.Add(set_nud_GradientDirection);
		pnl_Gradient.Controls.Add(set_nud_GradientHeight);
		pnl_Gradient.Controls.Add(set_cc_EndColor);
		pnl_Gradient.Controls.Add(set_cc_StartColor);
		pnl_Gradient.Location = new Point(0, 98);
		pnl_Gradient.Margin = new Padding(0, 8, 0, 0);
		pnl_Gradient.Name = StringResolver.GetString(1999218008);
		pnl_Gradient.Size = new Size(509, 139);
		pnl_Gradient.TabIndex = 4;
		// 
		// set_nud_GradientDirection
		// 
		set_nud_GradientDirection.AutoValidate = AutoValidate.Disable;
		set_nud_GradientDirection.DefaultWidth = 135;
		set_nud_GradientDirection.FontLabelText = null;
		((Control)set_nud_GradientDirection).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_nud_GradientDirection.StepValue = new decimal(new int[] { 15, 0, 0, 0 });
		set_nud_GradientDirection.InputKind = DynamicFieldControl.EditorKind.Numeric;
		set_nud_GradientDirection.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999233281));
		set_nud_GradientDirection.Location = new Point(5, 108);
		set_nud_GradientDirection.Margin = new Padding(0, 6, 0, 0);
		set_nud_GradientDirection.MaximumValue = new decimal(new int[] { 360, 0, 0, 0 });
		set_nud_GradientDirection.MinimumValue = new decimal(new int[] { 360, 0, 0, int.MinValue });
		set_nud_GradientDirection.Name = StringResolver.GetString(1999233318);
		set_nud_GradientDirection.Size = new Size(205, 30);
		set_nud_GradientDirection.TabIndex = 3;
		set_nud_GradientDirection.Text = StringResolver.GetString(1999233341);
		set_nud_GradientDirection.AddClickListener(new EventHandler(SetImages));
		// 
		// set_nud_GradientHeight
		// 
		set_nud_GradientHeight.AutoValidate = AutoValidate.Disable;
		set_nud_GradientHeight.DefaultWidth = 135;
		set_nud_GradientHeight.FontLabelText = null;
		((Control)set_nud_GradientHeight).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_nud_GradientHeight.StepValue = new decimal(new int[] { 10, 0, 0, 0 });
		set_nud_GradientHeight.InputKind = DynamicFieldControl.EditorKind.Numeric;
		set_nud_GradientHeight.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999233146));
		set_nud_GradientHeight.Location = new Point(5, 72);
		set_nud_GradientHeight.Margin = new Padding(0, 6, 0, 0);
		set_nud_GradientHeight.MaximumValue = new decimal(new int[] { 1024, 0, 0, 0 });
		set_nud_GradientHeight.MinimumValue = new decimal(new int[] { 5, 0, 0, 0 });
		set_nud_GradientHeight.Name = StringResolver.GetString(1999233051);
		set_nud_GradientHeight.Size = new Size(205, 30);
		set_nud_GradientHeight.TabIndex = 2;
		set_nud_GradientHeight.Text = StringResolver.GetString(1999218035);
		set_nud_GradientHeight.AddClickListener(new EventHandler(SetImages));
		// 
		// set_cc_EndColor
		// 
		set_cc_EndColor.AutoValidate = AutoValidate.Disable;
		set_cc_EndColor.DefaultWidth = 135;
		set_cc_EndColor.FontLabelText = null;
		((Control)set_cc_EndColor).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_cc_EndColor.InputKind = DynamicFieldControl.EditorKind.Color;
		set_cc_EndColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999233496));
		set_cc_EndColor.Location = new Point(5, 36);
		set_cc_EndColor.Margin = new Padding(0, 6, 0, 0);
		set_cc_EndColor.Name = StringResolver.GetString(1999233528);
		set_cc_EndColor.UseCustomColor = true;
		set_cc_EndColor.Size = new Size(205, 30);
		set_cc_EndColor.TabIndex = 1;
		set_cc_EndColor.Text = StringResolver.GetString(1999217934);
		set_cc_EndColor.AddClickListener(new EventHandler(SetImages));
		// 
		// set_cc_StartColor
		// 
		set_cc_StartColor.AutoValidate = AutoValidate.Disable;
		set_cc_StartColor.DefaultWidth = 135;
		set_cc_StartColor.FontLabelText = null;
		((Control)set_cc_StartColor).Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		set_cc_StartColor.InputKind = DynamicFieldControl.EditorKind.Color;
		set_cc_StartColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1999233444));
		set_cc_StartColor.Location = new Point(5, 0);
		set_cc_StartColor.Margin = new Padding(0, 6, 0, 0);
		set_cc_StartColor.Name = StringResolver.GetString(1999233098);
		set_cc_StartColor.UseCustomColor = true;
		set_cc_StartColor.ShowAlpha = false;
		set_cc_StartColor.Size = new Size(205, 30);
		set_cc_StartColor.TabIndex = 0;
		set_cc_StartColor.Text = StringResolver.GetString(1999217956);
		set_cc_StartColor.AddClickListener(new EventHandler(SetImages));
		// 
		// pnl_Preview
		// 
		pnl_Preview.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		pnl_Preview.Controls.Add(pb_Preview);
		pnl_Preview.Controls.Add(sep_Preview);
		pnl_Preview.Location = new Point(532, 0);
		pnl_Preview.MaximumSize = new Size(580, 346);
		pnl_Preview.Name = StringResolver.GetString(1998689735);
		pnl_Preview.Size = new Size(497, 346);
		pnl_Preview.TabIndex = 80;
		// 
		// pb_Preview
		// 
		pb_Preview.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		pb_Preview.BackColor = Color.FromArgb(249, 249, 249);
		pb_Preview.ErrorImage = null;
		pb_Preview.InitialImage = null;
		pb_Preview.Location = new Point(0, 24);
		pb_Preview.Name = StringResolver.GetString(1998689748);
		pb_Preview.Size = new Size(497, 322);
		pb_Preview.SizeMode = PictureBoxSizeMode.CenterImage;
		pb_Preview.TabIndex = 59;
		pb_Preview.TabStop = false;
		pb_Preview.MouseDown += new MouseEventHandler(pb_Preview_MouseDown);
		// 
		// sep_Preview
		// 
		sep_Preview.Dock = DockStyle.Top;
		sep_Preview.TextColor = Color.FromArgb(68, 68, 68);
		sep_Preview.ImeMode = ImeMode.NoControl;
		sep_Preview.Location = new Point(0, 0);
		sep_Preview.Name = StringResolver.GetString(1998689765);
		sep_Preview.Size = new Size(497, 20);
		sep_Preview.TabIndex = 54;
		sep_Preview.Text = StringResolver.GetString(1998689765);
		sep_Preview.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// tsb_Library
		// 
		tsb_Library.BackColor = Color.White;
		tsb_Library.BackgroundImage = ImageResources.GetBitmap025();
		tsb_Library.BackgroundImageLayout = ImageLayout.Stretch;
		tsb_Library.BoldWhenChecked = true;
		tsb_Library.CausesValidation = false;
		tsb_Library.Cursor = Cursors.Hand;
		tsb_Library.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		tsb_Library.ForeColor = Color.FromArgb(55, 71, 79);
		tsb_Library.NormalForeColor = Color.FromArgb(55, 71, 79);
		tsb_Library.NormalImage = ImageResources.GetBitmap025();
		tsb_Library.CheckedImage = ImageResources.GetBitmap026();
		tsb_Library.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		tsb_Library.LinkedPanel = pnl_Library;
		tsb_Library.Location = new Point(330, 0);
		tsb_Library.Margin = new Padding(0);
		tsb_Library.Name = StringResolver.GetString(1998687556);
		tsb_Library.Size = new Size(156, 36);
		tsb_Library.TabIndex = 4;
		tsb_Library.Text = StringResolver.GetString(1998687556);
		tsb_Library.ToolTipText = null;
		tsb_Library.AddClickListener(new MouseEventHandler(tsb_MouseClick));
		// 
		// pnl_Library
		// 
		pnl_Library.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		pnl_Library.Controls.Add(btn_ExportCellFormat);
		pnl_Library.Controls.Add(btn_ImportCellFormat);
		pnl_Library.Controls.Add(btn_RemoveCellFormat);
		pnl_Library.Controls.Add(btn_AddCellFormat);
		pnl_Library.Controls.Add(btn_UseAsDefault);
		pnl_Library.Controls.Add(lv_CellFormats);
		pnl_Library.Location = new Point(1, 0);
		pnl_Library.Margin = new Padding(20);
		pnl_Library.Name = StringResolver.GetString(1998773602);
		pnl_Library.Size = new Size(1028, 512);
		pnl_Library.TabIndex = 0;
		pnl_Library.Visible = false;
		// 
		// btn_ExportCellFormat
		// 
		btn_ExportCellFormat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btn_ExportCellFormat.BackColor = Color.FromArgb(239, 241, 245);
		btn_ExportCellFormat.Enabled = false;
		btn_ExportCellFormat.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		btn_ExportCellFormat.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		btn_ExportCellFormat.FlatStyle = FlatStyle.Flat;
		btn_ExportCellFormat.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		btn_ExportCellFormat.ImeMode = ImeMode.NoControl;
		btn_ExportCellFormat.Location = new Point(898, 150);
		btn_ExportCellFormat.Margin = new Padding(3, 5, 3, 0);
		btn_ExportCellFormat.Name = StringResolver.GetString(1998709242);
		btn_ExportCellFormat.Size = new Size(130, 30);
		btn_ExportCellFormat.TabIndex = 7;
		btn_ExportCellFormat.Text = StringResolver.GetString(1998709242);
		btn_ExportCellFormat.UseVisualStyleBackColor = false;
		btn_ExportCellFormat.Click += new EventHandler(tsb_ExportCellFormat_Click);
		// 
		// btn_ImportCellFormat
		// 
		btn_ImportCellFormat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btn_ImportCellFormat.BackColor = Color.FromArgb(239, 241, 245);
		btn_ImportCellFormat.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		btn_ImportCellFormat.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		btn_ImportCellFormat.FlatStyle = FlatStyle.Flat;
		btn_ImportCellFormat.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		btn_ImportCellFormat.ImeMode = ImeMode.NoControl;
		btn_ImportCellFormat.Location = new Point(898, 115);
		btn_ImportCellFormat.Margin = new Padding(3, 10, 3, 0);
		btn_ImportCellFormat.Name = StringResolver.GetString(1998695847);
		btn_ImportCellFormat.Size = new Size(130, 30);
		btn_ImportCellFormat.TabIndex = 6;
		btn_ImportCellFormat.Text = StringResolver.GetString(1998695847);
		btn_ImportCellFormat.UseVisualStyleBackColor = false;
		btn_ImportCellFormat.Click += new EventHandler(tsb_ImportCellFormat_Click);
		// 
		// btn_RemoveCellFormat
		// 
		btn_RemoveCellFormat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btn_RemoveCellFormat.BackColor = Color.FromArgb(239, 241, 245);
		btn_RemoveCellFormat.Enabled = false;
		btn_RemoveCellFormat.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		btn_RemoveCellFormat.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		btn_RemoveCellFormat.FlatStyle = FlatStyle.Flat;
		btn_RemoveCellFormat.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		btn_RemoveCellFormat.ImeMode = ImeMode.NoControl;
		btn_RemoveCellFormat.Location = new Point(898, 75);
		btn_RemoveCellFormat.Margin = new Padding(0, 5, 0, 0);
		btn_RemoveCellFormat.Name = StringResolver.GetString(1999218112);
		btn_RemoveCellFormat.Size = new Size(130, 30);
		btn_RemoveCellFormat.TabIndex = 2;
		btn_RemoveCellFormat.Text = StringResolver.GetString(1999218112);
		btn_RemoveCellFormat.UseVisualStyleBackColor = false;
		btn_RemoveCellFormat.Click += new EventHandler(tsb_RemoveCellFormat_Click);
		// 
		// btn_AddCellFormat
		// 
		btn_AddCellFormat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btn_AddCellFormat.BackColor = Color.FromArgb(239, 241, 245);
		btn_AddCellFormat.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		btn_AddCellFormat.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		btn_AddCellFormat.FlatStyle = FlatStyle.Flat;
		btn_AddCellFormat.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		btn_AddCellFormat.ImeMode = ImeMode.NoControl;
		btn_AddCellFormat.Location = new Point(898, 40);
		btn_AddCellFormat.Margin = new Padding(3, 10, 3, 0);
		btn_AddCellFormat.Name = StringResolver.GetString(1999218132);
		btn_AddCellFormat.Size = new Size(130, 30);
		btn_AddCellFormat.TabIndex = 1;
		btn_AddCellFormat.Text = StringResolver.GetString(1999218132);
		btn_AddCellFormat.UseVisualStyleBackColor = false;
		btn_AddCellFormat.Click += new EventHandler(tsb_AddCellFormat_Click);
		// 
		// btn_UseAsDefault
		// 
		btn_UseAsDefault.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btn_UseAsDefault.BackColor = Color.FromArgb(239, 241, 245);
		btn_UseAsDefault.Enabled = false;
		btn_UseAsDefault.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
		btn_UseAsDefault.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
		btn_UseAsDefault.FlatStyle = FlatStyle.Flat;
		btn_UseAsDefault.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		btn_UseAsDefault.ImeMode = ImeMode.NoControl;
		btn_UseAsDefault.Location = new Point(897, 0);
		btn_UseAsDefault.Margin = new Padding(0, 0, 5, 0);
		btn_UseAsDefault.Name = StringResolver.GetString(1999218152);
		btn_UseAsDefault.Size = new Size(130, 30);
		btn_UseAsDefault.TabIndex = 0;
		btn_UseAsDefault.Text = StringResolver.GetString(1999218050);
		btn_UseAsDefault.UseVisualStyleBackColor = false;
		btn_UseAsDefault.Click += new EventHandler(tsb_UseAsDefault_Click);
		// 
		// lv_CellFormats
		// 
		lv_CellFormats.Alignment = ListViewAlignment.Default;
		lv_CellFormats.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		lv_CellFormats.BackColor = Color.FromArgb(252, 252, 252);
		listViewGroup1.Header = StringResolver.GetString(1998696166);
		listViewGroup1.Name = StringResolver.GetString(1998696166);
		listViewGroup2.Header = StringResolver.GetString(1999219043);
		listViewGroup2.Name = StringResolver.GetString(1999219043);
		lv_CellFormats.Groups.AddRange(new ListViewGroup[] { listViewGroup1, listViewGroup2 });
		lv_CellFormats.HideSelection = false;
		lv_CellFormats.LargeImageList = iml_CellFormats;
		lv_CellFormats.Location = new Point(0, 0);
		lv_CellFormats.Margin = new Padding(3, 3, 15, 10);
		lv_CellFormats.MultiSelect = false;
		lv_CellFormats.Name = StringResolver.GetString(1999218061);
		lv_CellFormats.Size = new Size(881, 512);
		lv_CellFormats.TabIndex = 3;
		lv_CellFormats.TileSize = new Size(150, 150);
		lv_CellFormats.UseCompatibleStateImageBehavior = false;
		lv_CellFormats.View = System.Windows.Forms.View.Tile;
		lv_CellFormats.SelectedIndexChanged += new EventHandler(lv_CellFormats_SelectedIndexChanged);
		lv_CellFormats.DoubleClick += new EventHandler(tsb_UseAsDefault_Click);
		// 
		// iml_CellFormats
		// 
		iml_CellFormats.ColorDepth = ColorDepth.Depth32Bit;
		iml_CellFormats.ImageSize = new Size(145, 145);
		iml_CellFormats.TransparentColor = Color.Transparent;
		// 
		// pnl_Main
		// 
		pnl_Main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		pnl_Main.AutoScroll = true;
		pnl_Main.Controls.Add(pnl_Preview);
		pnl_Main.Controls.Add(pnl_Content);
		pnl_Main.Controls.Add(pnl_Style);
		pnl_Main.Controls.Add(pnl_Library);
		pnl_Main.Location = new Point(19, 46);
		pnl_Main.Name = StringResolver.GetString(1998686080);
		pnl_Main.Size = new Size(1049, 551);
		pnl_Main.TabIndex = 86;
		// 
		// CellFormatEditor
		// 
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(pnl_Main);
		this.Controls.Add(tsb_Content);
		this.Controls.Add(tsb_Style);
		this.Controls.Add(tsb_Library);
		SetStatus(string.Empty);
		this.Name = StringResolver.GetString(1999218082);
		this.Size = new Size(1068, 597);
		this.Controls.SetChildIndex(StatusLabel, 0);
		this.Controls.SetChildIndex(Caption, 0);
		this.Controls.SetChildIndex(tsb_Library, 0);
		this.Controls.SetChildIndex(tsb_Style, 0);
		this.Controls.SetChildIndex(tsb_Content, 0);
		this.Controls.SetChildIndex(pnl_Main, 0);
		pnl_Content.ResumeLayout(false);
		pnl_Layout.ResumeLayout(false);
		pnl_TextStyle.ResumeLayout(false);
		pnl_Style.ResumeLayout(false);
		pnl_Image.ResumeLayout(false);
		pnl_Border.ResumeLayout(false);
		pnl_Bg.ResumeLayout(false);
		pnl_Gradient.ResumeLayout(false);
		pnl_Preview.ResumeLayout(false);
		((ISupportInitialize)pb_Preview).EndInit();
		pnl_Library.ResumeLayout(false);
		pnl_Main.ResumeLayout(false);
		pnl_Main.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	#endregion
}
