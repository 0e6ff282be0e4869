/*
 * Edits one section format of a page grid and draws a scaled preview of the page's sections and
 * objects into a bitmap. LoadSectionFormat copies the format's border, shadow and background into
 * the controls, and SaveSectionFormat writes them back, swapping the background object when the
 * chosen type changes. RebuildPreview builds a render tree once, sizes columns and rows from the
 * panel, then draws section frames and visits every render object to paint its thumbnail. The
 * shared fields rowHeight, columnWidth, columnSpanTotal, previewGraphics and the offsetX/offsetY
 * pair are set during a rebuild, and the geometry helpers and Visit methods read them. Vertical
 * layout adds a 6-pixel gap per preceding section on top of whole rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Threading.Tasks;
using System.Drawing.Drawing2D;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common.Responsive.Groups;
using NorroTor.BL.Project.Common.Responsive.Rendering;
using NorroTor.BL.Project.Common.Responsive.Interfaces;
using NorroTor.Core;
using Image = System.Drawing.Image;
using Padding = NorroTor.Core.DataTypes.Padding;
using NorroTor.Core.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SectionFormats;
using NorroTor.BL.Project.SectionFormats.Backgrounds;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.SiteElements;

//background style
public sealed partial class ImageListBackgroundEditor : PaneHostControl, IRenderElementVisitor, IGridItemOperations<ImageListSectionFormatBackgroundItem>
{
	/// <summary>
	/// A null background means another background type is active, so the controls show the values
	/// of a fresh default instance instead. The item list is cleared rather than filled from the
	/// background.
	/// </summary>
	void LoadImageListBackground(ImageListSectionFormatBackground background)
	{
		if (background == null)
		{
			background = new ImageListSectionFormatBackground();
		}

		itemsKey.ClearItems();
		transitionEffectControl.DropDownIndex = FromTransitionEffect(background.TransitionEffect);
		staySecondsControl.NumericValue = background.StaySeconds;
		transitionSecondsControl.NumericValue = background.TransitionSeconds;
		displayTypeControl.DropDownIndex = FromImageListDisplayType(background.DisplayType);
		overlayColorControl.FillColor = background.Color;
		overlayOpacityControl.NumericValue = (decimal)background.Opacity;
	}

	/// <summary>
	/// Fills the given background, or a new one when it is null, and returns it. Images gets a new
	/// list, so previously stored images are replaced by the editor's current selection rather than
	/// merged. The opacity is truncated by the int cast, so 37.9 becomes 37.
	/// </summary>
	ImageListSectionFormatBackground SaveImageListBackground(ImageListSectionFormatBackground background)
	{
		if (background == null)
		{
			background = new ImageListSectionFormatBackground();
		}

		background.Color = overlayColorControl.FillColor;
		background.Images = new List<ImageListSectionFormatBackgroundItem>();
		background.Images.AddRange(imageListEditor.GetSelectedItems());
		background.TransitionEffect = ToTransitionEffect(transitionEffectControl.DropDownIndex);
		background.StaySeconds = staySecondsControl.NumericValue;
		background.TransitionSeconds = transitionSecondsControl.NumericValue;
		background.DisplayType = ToImageListDisplayType(displayTypeControl.DropDownIndex);
		background.Opacity = (int)overlayOpacityControl.NumericValue;
		return background;
	}
	/// <summary>
	/// A null background resets the video controls to the defaults of a new instance. Both change
	/// flags are cleared after loading, so a later save clears derived fields only if the user
	/// picked a new file.
	/// </summary>
	void LoadVideoBackground(VideoSectionFormatBackground background)
	{
		if (background == null)
		{
			background = new VideoSectionFormatBackground();
		}
		// Any video type other than Local or Internet is shown as YouTube.
		videoSourceControl.FileSelection = background.VideoType == VideoSourceEnum.Local ? DynamicFieldControl.SourceKind.Local :
			background.VideoType == VideoSourceEnum.Internet ? DynamicFieldControl.SourceKind.Internet : DynamicFieldControl.SourceKind.YouTube;
		videoSourceControl.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(background.LocalFile.SourceId);
		videoSourceControl.UrlPath = background.InternetFile;
		videoSourceControl.RelativePath = background.YoutubeUrl;
		videoSourceControl.Accessibility = background.VideoAccessibilityProps;
		videoSourceChanged = false;
		videoFallbackControl.LoadSource(background.PosterImage.SourceId, false);
		videoFallbackControl.Accessibility = background.PosterImageAccessibilityProps;
		posterImageChanged = false;
		videoOpacityControl.NumericValue = (decimal)background.Opacity;
	}

	VideoSectionFormatBackground SaveVideoBackground(VideoSectionFormatBackground background)
	{
		if (background == null)
		{
			background = new VideoSectionFormatBackground();
		}
		// The resolved path before the update is kept so a change of file can be detected
		// afterwards.
		string old = background.LocalFile.RealPath;
		background.LocalFile.Update(videoSourceControl.SelectedSource);
		// When the file changed, LocalFileFG is emptied so it no longer belongs to the previous
		// video. The flag is reset so the next save does not clear it again.
		if (!Equals(background.LocalFile.RealPath, old) || videoSourceChanged)
		{
			background.LocalFileFG = string.Empty;
			videoSourceChanged = false;
		}
		// Reloads the control from the stored source id, so it shows the source as saved.
		videoSourceControl.LoadSource(background.LocalFile.SourceId, false);
		background.InternetFile = videoSourceControl.UrlPath;
		background.YoutubeUrl = videoSourceControl.RelativePath;
		// Reverse of the load mapping: any selection other than Local or Internet is stored as
		// YouTube.
		background.VideoType = videoSourceControl.FileSelection == DynamicFieldControl.SourceKind.Local ? VideoSourceEnum.Local :
			videoSourceControl.FileSelection == DynamicFieldControl.SourceKind.Internet ? VideoSourceEnum.Internet : VideoSourceEnum.YouTube;
		background.VideoAccessibilityProps = videoSourceControl.Accessibility;
		// Same change check as for the video file, applied to the poster image and its
		// PosterImageFG.
		old = background.PosterImage.RealPath;
		background.PosterImage.Update(videoFallbackControl.SelectedSource);
		background.PosterImageAccessibilityProps = videoFallbackControl.Accessibility;
		if (!Equals(background.PosterImage.RealPath, old) || posterImageChanged)
		{
			background.PosterImageFG = string.Empty;
			posterImageChanged = false;
		}
		background.Opacity = (int)videoOpacityControl.NumericValue;
		return background;
	}
	/// <summary>
	/// A null background shows the defaults of a new map background. Zoom and opacity are cast to
	/// decimal for the numeric controls.
	/// </summary>
	void LoadMapBackground(MapSectionFormatBackground background)
	{
		if (background == null)
		{
			background = new MapSectionFormatBackground();
		}

		addressControl.RawText = background.Address;
		zoomControl.NumericValue = (decimal)background.Zoom;
		mapTypeControl.DropDownIndex = FromGoogleStaticMapType(background.MapType);
		mapOpacityControl.NumericValue = (decimal)background.Opacity;
	}

	/// <summary>
	/// A new map image is fetched only when the address, zoom or map type differs from the stored
	/// values. An empty address clears the file path. An empty URL from BuildStaticMapUrl leaves
	/// the old file path in place. A download failure is logged and clears the path. The address,
	/// zoom, type and opacity are stored in every case, so the next save compares against them.
	/// </summary>
	MapSectionFormatBackground SaveMapBackground(MapSectionFormatBackground background)
	{
		// The dialog scope is owned by this control, and the progress dialog opened below is shown
		// through it.
		DialogScope scope = new DialogScope();
		scope.Owner = this;
		if (background == null)
		{
			background = new MapSectionFormatBackground();
		}
		String filePath;
		GoogleStaticMapType type = ToGoogleStaticMapType(mapTypeControl.DropDownIndex);
		if (!background.Address.Equals(addressControl.RawText) ||
			(decimal)background.Zoom != zoomControl.NumericValue ||
			background.MapType != type)
		{
			if (string.IsNullOrEmpty(addressControl.RawText))
			{
				background.Source.FilePath = String.Empty;
			}
			else
			{
				string marker = BuildStaticMapUrl(addressControl.RawText, (int)zoomControl.NumericValue, type);
				filePath = string.Empty;
				if (!string.IsNullOrEmpty(marker))
				{
					// Form is cleared first so the finally block closes a dialog only when
					// ShowForm created one.
					scope.Form = null;
					ImageHelpers.InvokeSafely(this, scope.ShowForm);
					try
					{
						String cachePath = Path.Combine(Path.GetTempPath(), StringResolver.GetString(1999235315), StringResolver.GetString(1999235203));
						if (!Directory.Exists(cachePath))
						{
							Directory.CreateDirectory(cachePath);
						}

						// Random 8-character names are generated until one does not exist in the
						// cache folder, so an earlier download is never overwritten.
						do
						{
							filePath = Path.Combine(cachePath, StringResolver.GetString(1999235226) + Helper.RandomString(8) + StringResolver.GetString(1998597949));
						}
						while (File.Exists(filePath));

						// Wait(50) returns false while the download runs. DoEvents keeps the
						// window processing messages so the progress dialog stays responsive. A
						// faulted task makes Wait throw, and the catch below handles it.
						Task task = DownloadHelper.DownloadAsync(filePath, marker, scope.ApplyIndex, 100 * 1000);
						while (!task.Wait(50))
						{
							System.Windows.Forms.Application.DoEvents();
						}

						background.Source.FilePath = filePath;
					}
					catch (Exception ex)
					{
						Log.Add(ex, Log.LogLevel.Error);
						background.Source.FilePath = string.Empty;
					}
					finally
					{
						if (scope.Form != null)
						{
							ImageHelpers.InvokeSafely(this, scope.CloseForm);
						}
					}
				}
			}
		}
		background.Address = addressControl.RawText;
		background.Zoom = (int)zoomControl.NumericValue;
		background.MapType = type;
		background.Opacity = (int)mapOpacityControl.NumericValue;
		return background;
	}

	/// <summary>
	/// Stores the format that covers the section and the first section of its range.
	/// DrawSectionFrames uses selectedSectionStart to bold that format's row numbers.
	/// </summary>
	void LoadSectionFormat(int index)
	{
		sectionFormat = facade.SectionFormats.GetSectionFormatBySection(index);
		Range<int> sectionFormatRange = facade.SectionFormats.GetSectionFormatRange(index);
		selectedSectionStart = sectionFormatRange.Start;
		LoadSectionFormat(sectionFormat);
	}

	/// <summary>
	/// suspendRefresh stays true while controls are filled, so change handlers that reach
	/// SaveSectionFormat return early instead of writing half-loaded values. The preview is
	/// refreshed once at the end.
	/// </summary>
	void LoadSectionFormat(SectionFormat format)
	{
		suspendRefresh = true;
		QuadBorderColors colors = format.BorderStyle.Colors;
		// Color order Left, Right, Top, Bottom matches indexes 0 to 3 read back in
		// SaveSectionFormat.
		borderColors.BorderColors = new XMLColor[] {colors.Left,colors.Right,
						colors.Top,colors.Bottom};
		QuadBorderWidths widths = format.BorderStyle.Width;
		borderWidths.Spacing = new Padding(widths.Left, widths.Top,
			widths.Right, widths.Bottom);
		QuadBorderRadius radius = format.BorderStyle.Radius;
		// The radius reuses a Padding: Left holds TopLeft, Top holds BottomLeft, Right holds
		// TopRight and Bottom holds BottomRight. SaveSectionFormat reads them back with the same
		// mapping.
		borderRadius.Spacing = new Padding(radius.TopLeft, radius.BottomLeft,
			radius.TopRight, radius.BottomRight);
		shadowControl.Shadow = format.Shadow;
		backgroundTypeControl.DropDownIndex = FromBackgroundType(format.Background.Type);
		// Each background editor gets the matching instance or null, so editors for the inactive
		// types are reset to defaults. Switching type in the UI then starts from clean values.
		if (format.Background.Type == SectionFormatBackgroundType.Color)
		{
			LoadColorBackground(format.Background as ColorSectionFormatBackground);
		}
		else
		{
			LoadColorBackground(null);
		}
		if (format.Background.Type == SectionFormatBackgroundType.Gradient)
		{
			LoadGradientBackground(format.Background as GradientSectionFormatBackground);
		}
		else
		{
			LoadGradientBackground(null);
		}
		if (format.Background.Type == SectionFormatBackgroundType.Image)
		{
			LoadImageBackground(format.Background as ImageSectionFormatBackground);
		}
		else
		{
			LoadImageBackground(null);
		}
		if (format.Background.Type == SectionFormatBackgroundType.ImageList)
		{
			LoadImageListBackground(format.Background as ImageListSectionFormatBackground);
		}
		else
		{
			LoadImageListBackground(null);
		}
		if (format.Background.Type == SectionFormatBackgroundType.Animation)
		{
			LoadAnimationBackground(format.Background as AnimationSectionFormatBackground);
		}
		else
		{
			LoadAnimationBackground(null);
		}
		if (format.Background.Type == SectionFormatBackgroundType.Video)
		{
			LoadVideoBackground(format.Background as VideoSectionFormatBackground);
		}
		else
		{
			LoadVideoBackground(null);
		}
		if (format.Background.Type == SectionFormatBackgroundType.Map)
		{
			LoadMapBackground(format.Background as MapSectionFormatBackground);
		}
		else
		{
			LoadMapBackground(null);
		}
		fullWidthCheckBox.Checked = format.FullWidth;
		suspendRefresh = false;
		RefreshPreview();
	}

	void SaveSectionFormat()
	{
		// Nothing is written before a format is loaded or while LoadSectionFormat is still filling
		// the controls.
		if (sectionFormat == null || suspendRefresh)
		{
			return;
		}
		sectionFormat.BorderStyle.Colors.Left = borderColors.BorderColors[0];
		sectionFormat.BorderStyle.Colors.Right = borderColors.BorderColors[1];
		sectionFormat.BorderStyle.Colors.Top = borderColors.BorderColors[2];
		sectionFormat.BorderStyle.Colors.Bottom = borderColors.BorderColors[3];
		sectionFormat.BorderStyle.Width.Left = borderWidths.Spacing.Left;
		sectionFormat.BorderStyle.Width.Right = borderWidths.Spacing.Right;
		sectionFormat.BorderStyle.Width.Top = borderWidths.Spacing.Top;
		sectionFormat.BorderStyle.Width.Bottom = borderWidths.Spacing.Bottom;
		sectionFormat.BorderStyle.Radius.TopLeft = borderRadius.Spacing.Left;
		sectionFormat.BorderStyle.Radius.TopRight = borderRadius.Spacing.Right;
		sectionFormat.BorderStyle.Radius.BottomLeft = borderRadius.Spacing.Top;
		sectionFormat.BorderStyle.Radius.BottomRight = borderRadius.Spacing.Bottom;
		sectionFormat.Shadow = shadowControl.Shadow;
		// The overlay is captured before the background object is replaced, and is reassigned at
		// the end, so it survives a change of background type.
		SectionFormatBackgroundOverlay overlay =
			sectionFormat.Background.Overlay;
		SectionFormatBackgroundType type = ToBackgroundType(backgroundTypeControl.DropDownIndex);
		// The old background's sources are released only when the type actually changes.
		if (sectionFormat.Background.Type != type)
		{
			sectionFormat.Background.RemoveSources();
		}
		// Gradient and Color always build new objects. The other types update the existing
		// instance, and the cast gives null when the previous type differed, so the Save method
		// creates a new one. Any index that does not map to a listed type falls to Color.
		switch (type)
		{
			case SectionFormatBackgroundType.Gradient:
				sectionFormat.Background = CreateGradientBackground();
				break;
			case SectionFormatBackgroundType.Image:
				sectionFormat.Background = UpdateImageBackground(sectionFormat.Background as ImageSectionFormatBackground);
				break;
			case SectionFormatBackgroundType.ImageList:
				sectionFormat.Background = SaveImageListBackground(sectionFormat.Background as ImageListSectionFormatBackground);
				break;
			case SectionFormatBackgroundType.Animation:
				sectionFormat.Background = SaveAnimationBackground(sectionFormat.Background as AnimationSectionFormatBackground);
				break;
			case SectionFormatBackgroundType.Video:
				sectionFormat.Background = SaveVideoBackground(sectionFormat.Background as VideoSectionFormatBackground);
				break;
			case SectionFormatBackgroundType.Map:
				sectionFormat.Background = SaveMapBackground(sectionFormat.Background as MapSectionFormatBackground);
				break;
			default:
				sectionFormat.Background = CreateColorBackground();
				break;
		}
		sectionFormat.FullWidth = fullWidthCheckBox.Checked;
		sectionFormat.Background.Overlay = overlay;
	}

	/// <summary>
	/// Inset alignment keeps each stroke inside the rectangle it outlines, so adjacent frames and
	/// cells do not overlap by half a pen width.
	/// </summary>
	void ApplyPenAlignment()
	{
		framePen.Alignment = PenAlignment.Inset;
		selectionPen.Alignment = PenAlignment.Inset;
		focusPen.Alignment = PenAlignment.Inset;
		outlinePen.Alignment = PenAlignment.Inset;
		gridPen.Alignment = PenAlignment.Inset;
	}

	/// <summary>
	/// An empty page yields a 1 by 1 blank element. Sections are stacked vertically: each starts at
	/// the accumulated row count and spans at least one row. Every element is then widened to the
	/// widest section, with a minimum of one column. Example: sections of 12 and 6 columns with 2
	/// and 0 rows occupy rows 0 to 2 and 2 to 3, giving a 12 by 3 group.
	/// </summary>
	RenderElement BuildRenderTree()
	{
		if (gridPage == null || gridPage.Sections == null || gridPage.Sections.Count == 0)
		{
			return new RenderBlankSpace(0f, 0f, 1f, 1f);
		}
		List<RenderElement> elements = new List<RenderElement>();
		float colSpan = 1f;
		float rowSpan = 0f;
		foreach (PageSection section in gridPage.Sections)
		{
			RenderElementBuilder builder = new RenderElementBuilder(NorroTor.BL.Core
				.Providers.ProjectProvider.Project.BreakPoints.Desktop);
			section.Accept(builder);
			// A section the builder cannot render becomes blank space of its column count and at
			// least one row.
			RenderElement element = builder.Element ?? new RenderBlankSpace(0f, 0f,
				section.NumColumns, Math.Max(1, section.NumRows));
			element.StartCol = 0f;
			element.StartRow = rowSpan;
			element.SetRowSpan(GetSectionRows(section));
			elements.Add(element);
			colSpan = Math.Max(colSpan, element.ColSpan);
			rowSpan += element.RowSpan;
		}
		RenderGroup group = new RenderGroup(0f, 0f, colSpan, rowSpan,
			GroupType.Column, null, false);
		foreach (RenderElement element in elements)
		{
			element.SetColSpan(colSpan);
			group.Childs.Add(element);
		}
		return group;
	}

	/// <summary>
	/// The render tree is built only when rootRenderElement is null; otherwise the cached tree is
	/// reused.
	/// </summary>
	void RebuildPreview()
	{
		if (isRenderSuspended || facade == null || facade.SectionFormats == null)
		{
			return;
		}
		if (rootRenderElement == null)
		{
			rootRenderElement = BuildRenderTree();
		}
		columnSpanTotal = rootRenderElement.ColSpan;
		// Three 30-pixel margins and the scroll bar width are removed before dividing by the
		// column count. Example: a panel 800 wide with a 17-pixel scroll bar and 12 columns gives
		// floor(693 / 12) = 57.
		columnWidth = (float)System.Math.Floor((previewPanel2.Width - 30f - 30f - 30f -
			SystemInformation.VerticalScrollBarWidth) / columnSpanTotal);
		// 6 pixels for each gap between consecutive sections; 3 sections give 12.
		float gapsHeight = Math.Max(0, (gridPage?.Sections?.Count ?? 0) - 1) * 3f * 2f;
		rowHeight = (float)Math.Floor((previewPanel2.Height - 10f - gapsHeight) / rootRenderElement.RowSpan);
		// Rows never shrink below 78 pixels. The bitmap can then be taller than the panel, and the
		// picture box is sized to the full bitmap.
		if (rowHeight < 78f)
		{
			rowHeight = 78f;
		}

		previewBitmap = new Bitmap(previewPanel2.Width - SystemInformation.VerticalScrollBarWidth,
			Convert.ToInt32(Math.Ceiling(rowHeight * rootRenderElement.RowSpan + gapsHeight)));
		previewGraphics = Graphics.FromImage(previewBitmap);
		previewGraphics.SmoothingMode = SmoothingMode.HighQuality;
		previewGraphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		previewGraphics.FillRectangle(fillBrush, 0, 0, previewBitmap.Width, previewBitmap.Height);
		// Hit rectangles and section rectangles are reset here; DrawSectionFrames refills
		// sectionRectangles during this rebuild.
		hitRectangleFirst = RectangleF.Empty;
		hitRectangleSecond = RectangleF.Empty;
		hitRectangleThird = RectangleF.Empty;
		sectionRectangles.Clear();
		// With columns 10 pixels wide or less, only the background fill is drawn.
		if (columnWidth > 10)
		{
			DrawSectionFrames();
			rootRenderElement.Accept(this);
			DrawSelectionFrame();
			DrawSectionDividers();
		}
		previewPictureBox.Size = new Size(previewBitmap.Width, previewBitmap.Height);
		previewPictureBox.Image = previewBitmap;
		if (sectionFormat != null)
		{
			// Parallax is offered only for non-empty backgrounds other than Color and Animation.
			// Every checkbox is forced unchecked while it is disabled.
			parallaxCheckBox.Enabled = sectionFormat.Background.Type != SectionFormatBackgroundType.Color &&
				sectionFormat.Background.Type != SectionFormatBackgroundType.Animation &&
				!sectionFormat.Background.Empty;
			parallaxCheckBox.Checked = sectionFormat.Parallax && parallaxCheckBox.Enabled;
			overlayCheckBox.Enabled = !sectionFormat.Background.Empty;
			overlayCheckBox.Checked = !sectionFormat.Background.Overlay.Empty && overlayCheckBox.Enabled;
			shapeCheckBox.Enabled = !sectionFormat.Empty;
			shapeCheckBox.Checked = !sectionFormat.ShapeEmpty && shapeCheckBox.Enabled;
		}
	}

	/// <summary>
	/// Returns the left edge of each column of a section as a percentage of the section width.
	/// Widths {1, 2, 1} total 4 and give {0, 25, 75}. A total of zero or less spreads the columns
	/// evenly, so 3 columns give {0, 33.3, 66.7}. The section must have at least one column.
	/// </summary>
	float[] GetColumnOffsets(int index)
	{
		float[] percents;
		int i;
		int[] columnsWidth = gridPage.Sections[index].ColumnsWidth;
		percents = new float[columnsWidth.Length];
		int totalColumnWidth = 0;
		foreach (int colW in columnsWidth)
		{
			totalColumnWidth += colW;
		}
		percents[0] = 0;
		if (totalColumnWidth <= 0)
		{
			for (i = 0; i < percents.Length; i++)
			{
				percents[i] = i * 100f / percents.Length;
			}
			return percents;
		}
		for (i = 0; i < (columnsWidth.Length - 1); i++)
		{
			percents[i + 1] = percents[i] + columnsWidth[i] * 100f / totalColumnWidth;
		}
		return percents;
	}

	/// <summary>
	/// Places an object by adding the accumulated group offsets to its start cell. It picks the
	/// section from the floored row, then maps grid columns onto the section's columns by dividing
	/// columnSpanTotal evenly among them. Example: 12 grid columns over 3 section columns gives 4
	/// per column, so an object at x 4 spanning 4 maps to columns 1 to 2. With offsets {0, 25, 75}
	/// it spans 25% to 75%. The result is inset by a 6-pixel margin and clipped to the section's
	/// content area, and it never has negative size.
	/// </summary>
	RectangleF GetObjectBounds(RenderObject obj)
	{
		float m = 6f;
		float x = offsetX + obj.StartCol;
		float y = offsetY + obj.StartRow;
		int sectionIndex = GetSectionIndexForRow((int)Math.Floor(y));
		float[] percents = GetColumnOffsets(sectionIndex);
		float percentWidth = (columnSpanTotal / percents.Length);
		int columnIndex = Math.Min((int)Math.Round(x / percentWidth), percents.Length - 1);
		int columnEnd = Math.Min(
			(int)Math.Round((x + obj.ColSpan) / percentWidth), percents.Length);

		float start = percents[columnIndex];
		// An end index equal to the column count stands for the right edge at 100%.
		float end = columnEnd < percents.Length ? percents[columnEnd] : 100;

		float totalWidth = columnWidth * columnSpanTotal;
		// Right-to-left content mirrors the span by measuring from 100 - end. The 60 pixels are
		// the two 30-pixel left margins.
		float left = totalWidth * (contentRightToLeft ? 100 - end : start) / 100 + m + 30 + 30;
		float top = rowHeight * y + GetGapBefore(sectionIndex) + m;
		float width = totalWidth * (end - start) / 100 - m * 2;
		float itemHeight = rowHeight * obj.RowSpan - m * 2;

		float leftLimit = 60;
		float topLimit = GetSectionTop(sectionIndex);
		float rightLimit = leftLimit + columnWidth * columnSpanTotal - 1;
		float bottomLimit = sectionIndex == gridPage.Sections.Count - 1 ?
			previewBitmap.Height - 1 : GetSectionBottom(sectionIndex);
		float clipFromLeft = Math.Max(left, leftLimit + m);
		float clipFromTop = Math.Max(top, topLimit + m);
		float clipToRight = Math.Min(left + width, rightLimit - m);
		float clipToBotton = Math.Min(top + itemHeight, bottomLimit - m);
		return new RectangleF(clipFromLeft, clipFromTop, Math.Max(0, clipToRight - clipFromLeft),
			Math.Max(0, clipToBotton - clipFromTop));
	}

	/// <summary>
	/// Fills and outlines the object's cell, then clips drawing to the area 1 pixel inside the
	/// outline. Thumbnails are 133 pixels when the cell is at least 145 pixels in both directions,
	/// and 54 otherwise. Without a cached thumbnail, or in a cell narrower than 54, only the 32 by
	/// 32 type icon is drawn centred.
	/// </summary>
	public void Visit(RenderObject obj)
	{
		float width;
		float height;
		int index;
		float left;
		float top;
		Image image;
		Rectangle imageRect;
		int borderWidth;
		Brush background;
		var itemRect = GetObjectBounds(obj);
		left = itemRect.X;
		top = itemRect.Y;
		width = itemRect.Width;
		height = itemRect.Height;
		background = rectangleBrush;
		previewGraphics.FillRectangle(background, left, top, width, height);
		previewGraphics.DrawRectangle(outlinePen, left, top, width, height);
		previewGraphics.SetClip(new RectangleF(left + (float)1, top + (float)1, width - ((float)2),
			height - ((float)2)));
		image = PreviewExtensions.GetObjectPreview(obj.Object);
		index = (height >= 145f && width >= 145 ? 133 : 54);
		imageRect = new Rectangle((int)(left + ((width - 32) / 2)), (int)(top + ((height - 32) / 2)), 32, 32);
		if (width >= 54)
		{
			Image im = thumbnailCache.Get(obj.Object);
			if (im != null)
			{
				imageRect = new Rectangle((int)(left + ((width - index) / 2)),
					(int)(top + ((height - index) / 2)), index, index);

				// Takes a centred square crop of the thumbnail using its height as the side; a 200
				// by 100 image is cropped from x 50 to 150.
				previewGraphics.DrawImage(im, imageRect,
					(im.Width - im.Height) / 2, 0, im.Height, im.Height, GraphicsUnit.Pixel);
				borderWidth = height >= 133f && width >= 133 ? 3 : 1;
				// The 32-pixel type icon is drawn over the thumbnail's bottom-right corner and
				// moved out by 3 pixels in large cells or 1 pixel in small ones.
				previewGraphics.DrawImage(image, new Rectangle((int)(left + ((width - index) / 2) + index - 32 + borderWidth),
					(int)(top + ((height - index) / 2) + index - 32 + borderWidth), 32, 32),
						0, 0, 32, 32, GraphicsUnit.Pixel);
			}
			else
			{
				previewGraphics.DrawImage(image, imageRect, 0, 0, 32, 32, GraphicsUnit.Pixel);
			}
		}
		else
		{
			previewGraphics.DrawImage(image, imageRect, 0, 0, 32, 32, GraphicsUnit.Pixel);
		}
		// Clearing the clip keeps later frame and marker drawing unrestricted.
		previewGraphics.ResetClip();
	}

	/// <summary>
	/// BeginVisit and EndVisit add and remove a group's start cell, so objects inside nested groups
	/// are placed at absolute grid positions. Every BeginVisit must be paired with an EndVisit.
	/// </summary>
	public void BeginVisit(RenderGroup obj)
	{
		offsetX += obj.StartCol;
		offsetY += obj.StartRow;
	}

	public void EndVisit(RenderGroup obj)
	{
		offsetX -= obj.StartCol;
		offsetY -= obj.StartRow;
	}

	/// <summary>
	/// Blank space draws nothing; its cells keep the section background.
	/// </summary>
	public void Visit(RenderBlankSpace obj)
	{
	}

	/// <summary>
	/// Every section, including a null one, counts as at least one row.
	/// </summary>
	int GetSectionRows(PageSection section)
	{
		return Math.Max(1, section?.NumRows ?? 0);
	}

	/// <summary>
	/// Sums the rows of the sections before sectionIndex. Without sections, each index counts as
	/// one row.
	/// </summary>
	int GetRowsBefore(int sectionIndex)
	{
		if (gridPage == null || gridPage.Sections == null)
		{
			return sectionIndex;
		}
		int rowIndex = 0;
		for (int i = 0; i < sectionIndex && i < gridPage.Sections.Count; i++)
		{
			rowIndex += GetSectionRows(gridPage.Sections[i]);
		}
		return rowIndex;
	}

	/// <summary>
	/// An index out of range gets a one-row range starting at that index.
	/// </summary>
	Range<int> GetSectionRowRange(int sectionIndex)
	{
		if (gridPage == null || gridPage.Sections == null || sectionIndex < 0 ||
			sectionIndex >= gridPage.Sections.Count)
		{
			return new Range<int>(sectionIndex, sectionIndex + 1);
		}
		int start = GetRowsBefore(sectionIndex);
		return new Range<int>(start, start + GetSectionRows(gridPage.Sections[sectionIndex]));
	}

	float GetSectionCenterY(int sectionIndex)
	{
		Range<int> range = GetSectionRowRange(sectionIndex);
		return GetSectionTop(sectionIndex) + rowHeight * (range.End - range.Start) / 2f;
	}

	float GetGapBefore(int rowIndex)
	{
		return rowIndex * 3f * 2f;
	}

	/// <summary>
	/// Example: with 80-pixel rows and sections of 2 and 1 rows, section 1 starts at 2 * 80 + 6 =
	/// 166.
	/// </summary>
	float GetSectionTop(int sectionIndex)
	{
		return rowHeight * GetRowsBefore(sectionIndex) + GetGapBefore(sectionIndex);
	}

	float GetSectionBottom(int sectionIndex)
	{
		Range<int> range = GetSectionRowRange(sectionIndex);
		return GetSectionTop(sectionIndex) + rowHeight * (range.End - range.Start);
	}

	/// <summary>
	/// 3 pixels above the section top, which is the middle of the 6-pixel gap.
	/// </summary>
	float GetSeparatorY(int sectionIndex)
	{
		return GetSectionTop(sectionIndex) - 3f;
	}

	/// <summary>
	/// Without a sections list, falls back to the render tree's row span rounded up. The result is
	/// at least 1.
	/// </summary>
	int GetTotalRows()
	{
		if (gridPage == null || gridPage.Sections == null)
		{
			return Math.Max(1, (int)Math.Ceiling((double)(rootRenderElement?.RowSpan ?? 1f)));
		}

		int rowCount = 0;
		foreach (PageSection uq in gridPage.Sections)
		{
			rowCount += GetSectionRows(uq);
		}
		return Math.Max(1, rowCount);
	}

	/// <summary>
	/// A linear scan over the section row ranges. A row past the last section maps to the last
	/// section, or to 0 when there are none. Without a sections list, the row index is returned
	/// unchanged.
	/// </summary>
	int GetSectionIndexForRow(int index)
	{
		if (gridPage == null || gridPage.Sections == null)
		{
			return index;
		}
		int rowIndex = 0;
		for (int i = 0; i < gridPage.Sections.Count; i++)
		{
			int next = rowIndex + GetSectionRows(gridPage.Sections[i]);
			if (index >= rowIndex && index < next)
			{
				return i;
			}
			rowIndex = next;
		}
		return Math.Max(0, gridPage.Sections.Count - 1);
	}
	/// <summary>
	/// Draws one frame per section format, then row numbers, section separators and a status dot
	/// per format range. The right gutter holds the dots.
	/// </summary>
	void DrawSectionFrames()
	{
		float height;
		int borderWidth = 0;
		float offset = 30;
		float drawWidth = (columnWidth * columnSpanTotal + 30 + 30);
		Brush background;
		int index;
		Font font;
		float y;
		Range<int> range;
		int r;
		float rectOffset = drawWidth - 9.5f - 11 - 2.5f + 30;
		// borderWidth serves as a section cursor here. Each format's range is looked up from the
		// first section not yet covered and the cursor jumps to range.End, so frames follow the
		// enumeration order of the formats.
		foreach (SectionFormat format in facade.SectionFormats)
		{
			range = facade.SectionFormats.GetSectionFormatRange(borderWidth);
			// Frames after the first start 3 pixels higher, on the separator line. The last frame
			// runs to the bitmap bottom.
			height = GetSectionTop(range.Start) - (range.Start > 0 ? 3 : 0);
			float maxHeight = (range.End >= gridPage.Sections.Count ? previewBitmap.Height :
				GetSeparatorY(range.End)) - height;
			// Records each frame rectangle with the first section it covers.
			sectionRectangles.Add(new RectangleF(offset, height, drawWidth, maxHeight), borderWidth);
			if (!format.Empty)
			{
				background = filledBrush;
			}
			else
			{
				background = emptyBrush;
			}
			// Full-width formats also fill the 30-pixel side margins. Other formats get divider
			// lines at the inner margins.
			if (format.FullWidth)
			{
				previewGraphics.FillRectangle(background, offset, height, drawWidth, maxHeight);
			}
			else
			{
				previewGraphics.FillRectangle(background, offset + 30, height, drawWidth - 30 - 30, maxHeight);
			}
			previewGraphics.DrawLine(framePen, 30, height, drawWidth - 1 + 30, height);
			previewGraphics.DrawLine(framePen, 30, height, 30, height + maxHeight);
			previewGraphics.DrawLine(framePen, drawWidth - 1 + 30, height, drawWidth - 1 + 30, height + maxHeight);
			if (!format.FullWidth)
			{
				previewGraphics.DrawLine(dividerPen, 60, height, 60, height + maxHeight);
				previewGraphics.DrawLine(dividerPen, drawWidth - 1 - (float)30 + 30, height, drawWidth - 1 - 30 + 30, height + maxHeight);
			}
			borderWidth = range.End;
		}
		int rowCount = GetTotalRows();
		for (int row = 1; row <= rowCount; row++)
		{
			index = 0;
			try
			{
				// A failed range lookup is ignored and leaves index 0. Rows of the format starting
				// at selectedSectionStart are drawn bold.
				index = facade.SectionFormats.GetSectionFormatRange(GetSectionIndexForRow(row - 1)).Start;
			}
			catch { }

			font = selectedSectionStart == index ? boldFont : regularFont;
			SizeF size = previewGraphics.MeasureString(row.ToString(), font);
			int s = GetSectionIndexForRow(row - 1);
			// The row number is centred in the left 30-pixel gutter and within its row, shifted
			// down by its section's gap.
			PointF location = new PointF(((float)30 - size.Width) / 2,
				rowHeight * ((float)row - 1) + GetGapBefore(s) + (rowHeight - size.Height) / 2);
			previewGraphics.DrawString(row.ToString(), font, numberBrush, location);
		}
		using (Pen separatorPen = new Pen(Color.FromArgb(8, 133, 174), 3))
		{
			// One 3-pixel separator per boundary between consecutive sections, starting at section
			// 1.
			for (borderWidth = 1; borderWidth < gridPage.Sections.Count; borderWidth++)
			{
				y = GetSeparatorY(borderWidth);
				previewGraphics.DrawLine(separatorPen, 60, y, drawWidth - 1 - 30 + 30, y);
			}
		}
		for (r = 0; r < gridPage.Sections.Count; r++)
		{
			range = facade.SectionFormats.GetSectionFormatRange(r);
			// Dots mark only the first and last section of each format range, placed at that
			// section's vertical centre.
			if (r != range.Start && r != range.End - 1)
			{
				continue;
			}

			SectionFormat format = facade.SectionFormats.GetSectionFormatBySection(r);
			y = GetSectionCenterY(r) - 11 / 2f;
			RectangleF rect = new RectangleF(rectOffset, y, 11, 11);
			// Empty formats get a hollow dot; filled formats get a solid one.
			if (format.Empty)
			{
				previewGraphics.FillEllipse(fillBrush, rect);
				previewGraphics.DrawEllipse(emptyMarkerPen, rect);
			}
			else
			{
				previewGraphics.FillEllipse(filledMarkerBrush, rect);
			}
		}
		// Closes the frame with a line on the bitmap's last pixel row.
		previewGraphics.DrawLine(framePen, 30, previewBitmap.Height - 1, drawWidth - 1 + 30, previewBitmap.Height - 1);
	}
}
