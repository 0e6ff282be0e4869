/*
 * Lets the user edit the card style of the blog home post list and shows a live preview of it.
 * MoveNext fills the image lists and dropdowns, and the order of those entries fixes the indexes
 * that the rest of the class reads. MovePrevious copies GetValue().HomePostsCardStyle into the
 * controls and then asks for a preview. _touchViz hands the controls to CardRenderer, whose timer
 * callback draws the preview and writes back the click rectangles. vizUpdate_Click turns a click
 * on the preview into a cb_sel index, and _guiSizeOption shows the matching panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class HomePostsPane : AdvBlogProvider2 {
	#region private magement

	/// <summary>
	/// Raised while MovePrevious copies model values into controls and lowered before the preview
	/// refresh; passed by ref to LayoutCardPreview.
	/// </summary>
	private bool f_isLoading;
	/// <summary>
	/// Project content direction read once at construction; MoveNext swaps the first two type icons
	/// and labels when it is true.
	/// </summary>
	private bool f_rtlDirBackup;
	/// <summary>
	/// Kept across calls so UpdateCardControls always receives this same field by ref.
	/// </summary>
	private System.Timers.Timer f_vizUpdateTimer;
	/// <summary>
	/// These five rectangles are written by LayoutCardPreview through ref and read by
	/// vizUpdate_Click; until then they are empty and contain no point.
	/// </summary>
	private Rectangle f_titleHitArea;
	private Rectangle f_detailsHitArea;
	private Rectangle f_descriptionHitArea;
	private Rectangle f_buttonHitArea;
	private Rectangle f_imageHitArea;
	#endregion

	public HomePostsPane() {
		InitializeComponent();
		// The same resolved string is passed to LayoutCardPreview in _touchViz.
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999215177));
		ErrorProvider.Icon = ImageResources.GetIcon054();
		f_rtlDirBackup = NorroTor.BL.Core.Providers.ProjectProvider.Project.WebsiteContentDirectionRTL;
	}

	#region hitTesting

	/// <summary>
	/// Tests title, details, description, button and image in that order, so where areas overlap
	/// the first match wins: a point inside both title and image selects 3. A point outside all of
	/// them, including every click before the first layout, selects 2.
	/// </summary>
	private void vizUpdate_Click(object sender, MouseEventArgs e) {
		if (f_titleHitArea.Contains(e.Location)) {
			cb_sel.DropDownIndex = 3;
		} else if (f_detailsHitArea.Contains(e.Location)) {
			cb_sel.DropDownIndex = 5;
		} else if (f_descriptionHitArea.Contains(e.Location)) {
			cb_sel.DropDownIndex = 4;
		} else if (f_buttonHitArea.Contains(e.Location)) {
			cb_sel.DropDownIndex = 6;
		} else if (f_imageHitArea.Contains(e.Location)) {
			cb_sel.DropDownIndex = 1;
		} else {
			cb_sel.DropDownIndex = 2;
		}
	}
	#endregion

	#region pane_imp
	public override NorroTor.UI.PaneEnum GetActivePane() {
		return NorroTor.UI.PaneEnum.SpecialPageBlogHome;
	}

	/// <summary>
	/// Entry order matters: cb_sel items 0 to 6 match the panels in _guiSizeOption, cb_imgEffect 0
	/// to 3 match FromImageEffect, tb_autoHighlight 0 to 2 match FromHighlightMode, and cb_layout
	/// and cb_type are cast to and from enums.
	/// </summary>
	public override void MoveNext() {
		base.MoveNext();
		SetIsDraft(true);

		m_layoutImageList.Images.Add(ImageResources.GetBitmap031());
		m_layoutImageList.Images.Add(ImageResources.GetBitmap039());
		m_layoutImageList.Images.Add(ImageResources.GetBitmap032());

		// With RTL true, slot 0 gets Bitmap035 and slot 1 Bitmap037; otherwise the reverse. The
		// labels added to cb_type below swap the same way, so each icon stays paired with its
		// text.
		m_typeImageList.Images.Add(f_rtlDirBackup ? ImageResources.GetBitmap035() : ImageResources.GetBitmap037());
		m_typeImageList.Images.Add(f_rtlDirBackup ? ImageResources.GetBitmap037() : ImageResources.GetBitmap035());
		m_typeImageList.Images.Add(ImageResources.GetBitmap034());
		m_typeImageList.Images.Add(ImageResources.GetBitmap038());
		m_typeImageList.Images.Add(ImageResources.GetBitmap030());

		m_sectionImageList.Images.Add(ImageResources.GetBitmap468());
		m_sectionImageList.Images.Add(ImageResources.GetBitmap463());
		m_sectionImageList.Images.Add(ImageResources.GetBitmap457());
		m_sectionImageList.Images.Add(ImageResources.GetBitmap474());
		m_sectionImageList.Images.Add(ImageResources.GetBitmap473());
		m_sectionImageList.Images.Add(ImageResources.GetBitmap459());
		m_sectionImageList.Images.Add(ImageResources.GetBitmap456());

		m_btnTypeImageList.Images.Add(ImageResources.GetBitmap464());
		m_btnTypeImageList.Images.Add(ImageResources.GetBitmap463());

		cb_layout.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681120)));
		cb_layout.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681286)));
		cb_layout.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681323)));

		cb_type.DropDownItems.Add(ControlLocalizer.Translate(f_rtlDirBackup ? StringResolver.GetString(1998681573) : StringResolver.GetString(1998681397)));
		cb_type.DropDownItems.Add(ControlLocalizer.Translate(f_rtlDirBackup ? StringResolver.GetString(1998681397) : StringResolver.GetString(1998681573)));
		cb_type.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681493)));
		cb_type.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681157)));
		cb_type.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681205)));

		tb_autoHighlight.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999215210)));
		tb_autoHighlight.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999215134)));
		tb_autoHighlight.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999215314)));

		cb_sel.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690252)));
		cb_sel.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681253)));
		cb_sel.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690197)));
		cb_sel.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690295)));
		cb_sel.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680907)));
		cb_sel.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680947)));
		cb_sel.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680855)));

		cb_typeBtn.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680890)));
		cb_typeBtn.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681049)));

		cb_imgEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998681085)));
		cb_imgEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680994)));
		cb_imgEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680643)));
		cb_imgEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998680678)));
	}

	/// <summary>
	/// Previous and next navigation both lead to PlanWebsite.
	/// </summary>
	public override NorroTor.UI.PaneEnum GetPreviousPane() {
		return NorroTor.UI.PaneEnum.PlanWebsite;
	}

	public override NorroTor.UI.PaneEnum GetNextPane() {
		return NorroTor.UI.PaneEnum.PlanWebsite;
	}

	/// <summary>
	/// Every control assignment below runs with f_isLoading set to true.
	/// </summary>
	public override void MovePrevious() {
		base.MovePrevious();
		f_isLoading = true;

		// Relies on the enum's underlying values matching the item order added in MoveNext.
		cb_layout.DropDownIndex = (int)GetValue().HomePostsCardStyle.Layout;
		cb_type.DropDownIndex = (int)GetValue().HomePostsCardStyle.Type;

		// The numeric controls take decimal, so each model value is cast.
		tb_colNum.NumericValue = (decimal)GetValue().HomePostsCardStyle.CardsPerRow;
		UC_CardLayoutSettings1_Gap.NumericValue = (decimal)GetValue().HomePostsCardStyle.Gap;

		tb_rowNum.NumericValue = (decimal)GetValue().HomePostsCardStyle.RowsPerPage;
		tb_height.NumericValue = (decimal)GetValue().HomePostsCardStyle.Height;

		tb_contWidth.NumericValue = (decimal)GetValue().HomePostsCardStyle.ContentWidthPerc;
		tb_contheight.NumericValue = (decimal)GetValue().HomePostsCardStyle.ContentHeightPx;

		UC_CardLayoutSettings1_ImgMargin.Spacing = GetValue().HomePostsCardStyle.ImageMargin;
		UC_CardLayoutSettings1_TxtBlockMargin.Spacing = GetValue().HomePostsCardStyle.TxtBlockMargin;

		cb_position.Alignment = GetValue().HomePostsCardStyle.ContentsAlign;
		TxtStyleDefBg.FillColor = GetValue().HomePostsCardStyle.BackgroundColor;

		tb_borderWidth.SetBorderWidths(GetValue().HomePostsCardStyle.BorderStyle.Width);
		txtBorder.SetBorderColors(GetValue().HomePostsCardStyle.BorderStyle.Colors);
		txtBorderR.SetBorderRadius(GetValue().HomePostsCardStyle.BorderStyle.Radius);
		TxtShadow.Shadow = GetValue().HomePostsCardStyle.Shadow;

		TxtEffectImgBg.Checked = GetValue().HomePostsCardStyle.ImageBackgroundSize == NorroTor.BL.Project.Helpers.ImageBackgroundSize.COVER;

		cb_imgEffect.DropDownIndex = FromImageEffect(GetValue().HomePostsCardStyle.ImageMouseOverEffect);

		ChBox_Title.Checked = GetValue().HomePostsCardStyle.ShowTitle;
		TxtStyleTitle.FillColor = GetValue().HomePostsCardStyle.TitleTxtStyle.TextColor;
		TxtFontTitle.Font = GetValue().HomePostsCardStyle.TitleTxtStyle.TextFont;

		ChBox_Subtitle.Checked = GetValue().HomePostsCardStyle.ShowDescription;
		TxtStyleSubtitle.FillColor = GetValue().HomePostsCardStyle.DescriptionTxtStyle.TextColor;
		TxtFontSubtitle.Font = GetValue().HomePostsCardStyle.DescriptionTxtStyle.TextFont;

		ChBox_Category.Checked = GetValue().HomePostsCardStyle.ShowCategory;
		ChBox_Auth.Checked = GetValue().HomePostsCardStyle.ShowAuthor;
		ChBox_Date.Checked = GetValue().HomePostsCardStyle.ShowDate;
		ChBox_ReadTime.Checked = GetValue().HomePostsCardStyle.ShowReadTime;
		TxtOtherTxtColor.FillColor = GetValue().HomePostsCardStyle.DetailsTxtStyle.TextColor;
		TxtFontOtherTxt.Font = GetValue().HomePostsCardStyle.DetailsTxtStyle.TextFont;

		ChBox_Btn.Checked = GetValue().HomePostsCardStyle.ShowButton;
		cb_typeBtn.DropDownIndex = (int)GetValue().HomePostsCardStyle.ButtonType;
		// When the button has no image source and its type isn't CUSTOM, the default path is
		// written into the model itself, not only into a control.
		if (GetValue().HomePostsCardStyle.ButtonImage.Source.IsEmpty && GetValue().HomePostsCardStyle.ButtonType != NorroTor.BL.Project.Helpers.CardButtonType.CUSTOM)
			GetValue().HomePostsCardStyle.ButtonImage.Source.FilePath = NorroTor.BL.Project.Settings.Blog.BlogPostCardStyle.DefaultButtonImagePath;
		TxtStyleBtnBg.FillColor = GetValue().HomePostsCardStyle.ButtonTxtStyle.BackgroundColor;
		TxtStyleBtnFg.FillColor = GetValue().HomePostsCardStyle.ButtonTxtStyle.TextColor;
		tb_borderBtnW.SetBorderWidths(GetValue().HomePostsCardStyle.ButtonBorderStyle.Width);
		tb_borderBtnCol.SetBorderColors(GetValue().HomePostsCardStyle.ButtonBorderStyle.Colors);
		tb_borderBtnRadius.SetBorderRadius(GetValue().HomePostsCardStyle.ButtonBorderStyle.Radius);
		tb_btnFont.Font = GetValue().HomePostsCardStyle.ButtonTxtStyle.TextFont;
		tb_btnMargin.MarginLocation = new Point(GetValue().HomePostsCardStyle.ButtonMargin.Left, GetValue().HomePostsCardStyle.ButtonMargin.Top);
		// Resolves the stored source id against the current project's sources.
		TxtCustomBtn.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetValue().HomePostsCardStyle.ButtonImage.Source.SourceId);
		UC_CardLayoutSettings1_ButtonPosition.HorizontalAlignment = GetValue().HomePostsCardStyle.ButtonPosition;
		// Always opens on the card panel, index 0.
		cb_sel.DropDownIndex = 0;
		ChBox_showSidePage.Checked = GetValue().ShowHomeSideBlocks;
		tb_autoHighlight.DropDownIndex = FromHighlightMode(GetValue().HomePostsCardStyle.HighlightMode);
		numRows.NumericValue = (decimal)GetValue().HomePostsCardStyle.HighlightedCount;
		numHeight.NumericValue = (decimal)GetValue().HomePostsCardStyle.HighlightedCardHeight;
		// Cleared before _touchViz so the preview refresh runs after loading has finished.
		f_isLoading = false;

		_touchViz(null, null);
	}

	/// <summary>
	/// Returns base's verdict and applies changes only on Next when base accepts; a Previous
	/// request returns true without applying anything.
	/// </summary>
	public override bool ValidateRequest(PaneManager.PaneNavigation navigation) {
		if (base.ValidateRequest(navigation)) {
			if (navigation == PaneManager.PaneNavigation.Next) {
				base.ApplyChanges(navigation);
			}
			return true;
		}
		return false;
	}
	#endregion

	//controlla le varie visibilità
	private void _guiSizeOption(object sender, EventArgs e) {
		// Shows exactly one panel for an index from 0 to 6 and hides all seven for any other
		// index, such as -1.
		pnl_card.Visible = cb_sel.DropDownIndex == 0;
		pnl_image.Visible = cb_sel.DropDownIndex == 1;
		pnl_content.Visible = cb_sel.DropDownIndex == 2;
		pnl_title.Visible = cb_sel.DropDownIndex == 3;
		pnl_description.Visible = cb_sel.DropDownIndex == 4;
		pnl_details.Visible = cb_sel.DropDownIndex == 5;
		pnl_button.Visible = cb_sel.DropDownIndex == 6;

		// While the content panel is visible, cb_type 0 or 1 shows the width field and any other
		// type shows the height field; for example, type 3 shows only tb_contheight.
		if (pnl_content.Visible) {
			tb_contWidth.Visible = cb_type.DropDownIndex == 1 || cb_type.DropDownIndex == 0;
			tb_contheight.Visible = !tb_contWidth.Visible;
		}
	}

	private void _guiCustomBtnToggled(object sender, EventArgs e) {
		// Index 0 shows the styled-button controls, index 1 shows only the custom image picker,
		// and any other index hides both groups.
		tb_btnFont.Visible = TxtStyleBtnBg.Visible = TxtStyleBtnFg.Visible
			= pnl_btnBorder.Visible = tb_btnMargin.Visible
			= cb_typeBtn.DropDownIndex == 0;

		TxtCustomBtn.Visible = cb_typeBtn.DropDownIndex == 1;

		_touchViz(null, null);
	}

	private void _guiLayoutToggled(object sender, EventArgs e) {
		// The dropdown index is cast directly to CardsLayout; the height field and the
		// image-background toggle are enabled only for PAGINATE.
		NorroTor.BL.Project.Helpers.CardsLayout idx = (NorroTor.BL.Project.Helpers.CardsLayout)cb_layout.DropDownIndex;
		tb_height.Enabled = TxtEffectImgBg.Enabled = idx == NorroTor.BL.Project.Helpers.CardsLayout.PAGINATE;

		_touchViz(null, null);
	}

	private void _touchViz(object sender, EventArgs e) {
		// Without a value there is no style to preview, so nothing is scheduled.
		if (GetValue() == null) return;
		// UpdateCardControls receives the sender, a few sizing controls, the timer by ref and a
		// handler; that handler runs when the timer elapses.
		CardRenderer.UpdateCardControls(sender, cb_type, UC_CardLayoutSettings1_ImgMargin, tb_contWidth, tb_contheight, ref f_vizUpdateTimer,
			new System.Timers.ElapsedEventHandler((timer, args) => {
				// Reads the current control states, draws into umg_imgPreview, and stores the hit
				// rectangles back into the fields through ref.
				CardRenderer.LayoutCardPreview(ref f_isLoading,
				    ref f_titleHitArea, ref f_detailsHitArea, ref f_descriptionHitArea, ref f_buttonHitArea, ref f_imageHitArea,
				    StringResolver.GetString(1999215177), umg_imgPreview, pl_imgConter, tb_height, cb_layout, cb_type,
				    UC_CardLayoutSettings1_ImgMargin, tb_contWidth, tb_contheight, tb_borderWidth, txtBorder, txtBorderR, TxtShadow,
				    TxtStyleDefBg, UC_CardLayoutSettings1_TxtBlockMargin, TxtEffectImgBg, ChBox_Title, TxtFontTitle, cb_position,
				    TxtStyleTitle, ChBox_Category, ChBox_Auth, ChBox_Date, ChBox_ReadTime, TxtFontOtherTxt, TxtOtherTxtColor,
				    ChBox_Btn, cb_typeBtn, tb_btnFont, tb_btnMargin, tb_borderBtnW, tb_borderBtnRadius, tb_borderBtnCol,
				    TxtStyleBtnFg, TxtStyleBtnBg, TxtCustomBtn, UC_CardLayoutSettings1_ButtonPosition,
				    ChBox_Subtitle, TxtFontSubtitle, TxtStyleSubtitle);
			}));
	}

	/// <summary>
	/// 1 gives GRID and 2 gives MOSAIC; 0, negative and any other index give NONE.
	/// </summary>
	public NorroTor.BL.Project.Settings.Blog.HighlightMode ToHighlightMode(int idx) {
		switch (idx) {
			case 1:
				return NorroTor.BL.Project.Settings.Blog.HighlightMode.GRID;
			case 2:
				return NorroTor.BL.Project.Settings.Blog.HighlightMode.MOSAIC;
		}
		return NorroTor.BL.Project.Settings.Blog.HighlightMode.NONE;
	}

	/// <summary>
	/// The inverse of ToHighlightMode; NONE and any unlisted mode give 0.
	/// </summary>
	public int FromHighlightMode(NorroTor.BL.Project.Settings.Blog.HighlightMode mode) {
		switch(mode) {
			case NorroTor.BL.Project.Settings.Blog.HighlightMode.GRID:
				return 1;
			case NorroTor.BL.Project.Settings.Blog.HighlightMode.MOSAIC:
				return 2;
		}

		return 0;
	}

	/// <summary>
	/// 1 to 3 map to MONOCHROME, SEPIA and INVERSE; every other index, including -1, gives NONE.
	/// </summary>
	public NorroTor.BL.Project.Common.ImageEffectType ToImageEffect(int idx) {
		switch(idx) {
			case 1:
				return NorroTor.BL.Project.Common.ImageEffectType.MONOCHROME;
			case 2:
				return NorroTor.BL.Project.Common.ImageEffectType.SEPIA;
			case 3:
				return NorroTor.BL.Project.Common.ImageEffectType.INVERSE;
		}
		return NorroTor.BL.Project.Common.ImageEffectType.NONE;
	}

	/// <summary>
	/// The inverse of ToImageEffect; NONE and any unlisted effect give index 0.
	/// </summary>
	public int FromImageEffect(NorroTor.BL.Project.Common.ImageEffectType type) {
		switch(type) {
			case NorroTor.BL.Project.Common.ImageEffectType.MONOCHROME:
				return 1;
			case NorroTor.BL.Project.Common.ImageEffectType.SEPIA:
				return 2;
			case NorroTor.BL.Project.Common.ImageEffectType.INVERSE:
				return 3;
		}

		return 0;
	}
}
