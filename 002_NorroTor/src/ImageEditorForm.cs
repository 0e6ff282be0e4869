/*
 * Runs an image editor dialog that edits one shared ImageEditorProperties object and shows the
 * result in several previews, using ImageMagick. The load handler reads the source once, shrinks
 * it to fit the crop canvas, keeps a smaller copy for the output preview and records scale factors
 * back to the original pixel size. PopulateEditorControls then fills every control from the
 * properties while isLoading is set, and ApplyEditorChanges redraws the crop canvas, its handles
 * and the crop fields. The filter, watermark and mask previews form a chain: each one starts from
 * the previous stage's picture box and builds that stage first when it is empty. SetSource and
 * SetEditorProperties must be called before loading, because loading dereferences both values.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.Core.Helpers;
using ImageMagick;
using Helper = NorroTor.Core.Helpers.Helper;

public sealed partial class ImageEditorForm : Form
{
	#region Variables privées

	/// <summary>
	/// Image being edited. Its OriginalPath extension chooses how it is read, and the whole source
	/// is read again for the full-size filter base.
	/// </summary>
	private Source imageSource;
	/// <summary>
	/// Settings object shared by all handlers. Controls are filled from it, change handlers write
	/// back into it, and its Apply methods render every preview. GetEditorProperties returns this
	/// same instance.
	/// </summary>
	private ImageEditorProperties editorProperties;
	/// <summary>
	/// True while PopulateEditorControls assigns controls. Every change handler returns at once
	/// while it is set, so filling the controls does not trigger a render for each assignment.
	/// </summary>
	private bool isLoading;
	/// <summary>
	/// Pixel size of the source before any resizing. ReadJpegAtMinimumSize fills it through ref,
	/// and the other path reads it from the decoded image. The scale factors and the crop field
	/// maxima are computed from it.
	/// </summary>
	private Size originalSize;
	/// <summary>
	/// Copy of sourceImage fitted to outputPreviewBox. RenderPreview clones it on each call, so it
	/// is never modified itself.
	/// </summary>
	private MagickImage previewImage;
	/// <summary>
	/// Source image shrunk to fit cropCanvas. ApplyEditorChanges and the no-crop filter base clone
	/// it, so it keeps its loaded state.
	/// </summary>
	private MagickImage sourceImage;
	/// <summary>
	/// Cached base for the filter preview: the cropped image fitted to filterPreviewBox. It is
	/// built only while the field is null, so later filter changes reuse it.
	/// </summary>
	private MagickImage cropSourceImage;
	/// <summary>
	/// Number of whole 85-pixel grid rows that fit in frameViewport. For example, a height of 400
	/// gives 4. Each grid scroll bar uses it for its large change.
	/// </summary>
	private int gridRowsPerPage;
	/// <summary>
	/// Original pixels per displayed crop-canvas pixel. Crop values from the properties are divided
	/// by it to get canvas coordinates, and canvas values are multiplied by it to fill the crop
	/// fields.
	/// </summary>
	private float cropScale = 1f;
	/// <summary>
	/// Original pixels per previewImage pixel. RenderPreview passes it to ApplyCrop. It stays 1
	/// when sourceImage already fits outputPreviewBox.
	/// </summary>
	private float previewScale = 1f;
	private double cropRatio;
	/// <summary>
	/// Crop area in the pixel coordinates of the displayed canvas image. Rectangle.Empty means no
	/// crop, which hides the handles and disables the crop fields.
	/// </summary>
	private Rectangle cropRect;
	/// <summary>
	/// Position and size of the displayed bitmap, centred inside cropCanvas.
	/// </summary>
	private Rectangle imageBounds;
	private Point dragPoint;
	private Rectangle dragOrigin;
	private bool isCreatingCrop;
	private bool isCropping;
	/// <summary>
	/// Eight resize handles placed by ApplyEditorChanges. Indexes 0–2 sit along the top edge (left,
	/// middle, right), 3 and 4 at the middles of the left and right edges, and 5–7 along the bottom
	/// edge (left, middle, right).
	/// </summary>
	private Label[] cropHandles = new Label[8];
	private Size containerSize = new Size(140, 140);
	private bool autoRefresh = true;
	/// <summary>
	/// Starts at -1, which lies outside the handle indexes 0–7.
	/// </summary>
	private int activeHandle = -1;
	/// <summary>
	/// 85×85 cell of the selected watermark model inside the watermark grid bitmap, computed in
	/// PopulateEditorControls. maskCell and frameCell do the same for the mask and frame grids.
	/// </summary>
	private Rectangle highlightRect;
	private Rectangle maskCell;
	private Rectangle frameCell;
	private IContainer components;
	private SeparatorLabel cropGroupLabel;
	private RadioLabel orientation180Radio;
	private RadioLabel landscapeCheck;
	private RadioLabel orientation0Radio;
	private SeparatorLabel flipPanel;
	private ActionLabel flipVerticalCheck;
	private ActionLabel flipHorizontalCheck;
	private SeparatorLabel rotationPanel;
	private RadioLabel landscapeFlipCheck;
	private SeparatorLabel brightnessPanel;
	private CheckedListBox adjustmentList;
	private SeparatorLabel effectNameBox;
	private UnderlineLabel brightnessSlider;
	private TrackBar adjustSlider2;
	private UnderlineLabel contrastSlider;
	private TrackBar adjustSlider1;
	private UnderlineLabel labelThree;
	private TrackBar adjustSlider3;
	private PictureBox cropCanvas;
	private PictureBox filterPreviewBox;
	private PictureBox maskPreviewBox;
	private SeparatorLabel watermarkPanel;
	private SeparatorLabel maskPanel;
	private Panel maskViewport;
	private PictureBox maskPicture;
	private VScrollBar maskScrollBar;
	private Panel frameViewport;
	private PictureBox framePicture;
	private PictureBox frameBox;
	private SeparatorLabel framePanel;
	private SeparatorLabel frameEffectPanel;
	private VScrollBar frameScrollBar;
	private Panel leftRulerPanel;
	private VScrollBar gridScrollBar;
	private PictureBox gridPreviewBox;
	private PictureBox baseBox;
	private SeparatorLabel maskOptionPanel;
	private SeparatorLabel frameOptionPanel;
	private PictureBox effectBox;
	private UnderlineLabel rotationSlider;
	private TrackBar rotationTrack;
	private UnderlineLabel secondParamLabel;
	private TrackBar secondParamSlider;
	private UnderlineLabel firstParamLabel;
	private TrackBar firstParamSlider;
	private SeparatorLabel effectTitleLabel;
	private CheckedListBox effectList;
	private SeparatorLabel effectsDetailPanel;
	private Timer changeTimer;
	private Panel galleryPanel;
	private ListView formatList;
	private ImageList presetThumbnails;
	private RoundedButton watermarkOptions;
	private RoundedButton maskOptions;
	private RoundedButton frameOptions;
	private UnderlineLabel frameWidthSlider;
	private DynamicFieldControl cropLeftField;
	private DynamicFieldControl cropHeightField;
	private DynamicFieldControl cropWidthField;
	private DynamicFieldControl cropTopField;
	private DynamicFieldControl borderLeftField;
	private DynamicFieldControl borderTopField;
	private DynamicFieldControl borderRightField;
	private DynamicFieldControl watermarkTransformBox;
	private DynamicFieldControl maskTransformBox;
	private DynamicFieldControl frameTransform;
	private DynamicFieldControl colorPicker;
	private DynamicFieldControl bevelTypeEditor;
	private DynamicFieldControl borderTypeEditor;
	private DynamicFieldControl blurField;
	private DynamicFieldControl sharpenField;
	private DynamicFieldControl noiseField;
	private Panel previewFramePanel;
	private Panel maskListPanel;
	private Panel toolsPanelA;
	private Panel frameListPanel;
	private Panel framePanel2;
	private Panel backPanel;
	private Panel sourcePanel;
	private SeparatorLabel zoomPanel;
	private PictureBox outputPreviewBox;
	private DynamicFieldControl modeCombo;
	private ImageButton effectsTab;
	private ImageButton cornerSelector;
	private ImageButton borderSelector;
	private ImageButton blendSelector;
	private ImageButton edgeSelector;
	private ImageButton alignSelector;
	private ImageButton anchorSelector;
	private TableLayoutPanel formatListPanel;
	private RoundedButton applyButton;
	private RoundedButton cancelButton;
	private RoundedButton okButton;

	#endregion

	#region ImageEditorForm

	public ImageEditorForm()
	{
		InitializeComponent();

		// Localizes every child control, using a resource key resolved at runtime.
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999327788));

		// Grid rows are 85 pixels high, so integer division counts the rows that are fully
		// visible.
		gridRowsPerPage = frameViewport.Height / 85;

		// Each handle is added as a child of cropCanvas, so its Location is relative to the
		// canvas. Opposite handles share a cursor: 0/7 diagonal NWSE, 1/6 vertical, 2/5 diagonal
		// NESW, 3/4 horizontal. TabIndex stores the handle's index in the array.
		for (int i = 0; i < cropHandles.Length; i++)
		{
			cropHandles[i] = new Label();
			cropHandles[i].Visible = false;
			cropHandles[i].AutoSize = false;
			cropHandles[i].BackColor = Color.White;
			cropHandles[i].Size = new Size(8, 8);
			cropHandles[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			switch (i)
			{
				case 0:
				case 7:
					cropHandles[i].Cursor = Cursors.SizeNWSE;
					break;
				case 1:
				case 6:
					cropHandles[i].Cursor = Cursors.SizeNS;
					break;
				case 2:
				case 5:
					cropHandles[i].Cursor = Cursors.SizeNESW;
					break;
				case 3:
				case 4:
					cropHandles[i].Cursor = Cursors.SizeWE;
					break;
			}
			cropHandles[i].TabIndex = i;
			cropCanvas.Controls.Add(cropHandles[i]);
			cropHandles[i].BringToFront();
			cropHandles[i].MouseDown += new MouseEventHandler(OnCropHandleMouseDown);
		}

		// Keeps galleryPanel's starting Top as a boxed int in its Tag.
		galleryPanel.Tag = galleryPanel.Top;
	}

	#endregion

	#region Propriétés

	/// <summary>
	/// Must be called before the form loads, because LoadSourceImage reads OriginalPath and
	/// RealPath from this value.
	/// </summary>
	public void SetSource(Source source)
	{
		imageSource = source;
	}

	/// <summary>
	/// Returns the instance that the handlers changed in place, so it carries every edit made in
	/// the dialog.
	/// </summary>
	public ImageEditorProperties GetEditorProperties()
	{
		return editorProperties;
	}

	/// <summary>
	/// Must be set before loading, because PopulateEditorControls and every Apply call dereference
	/// it.
	/// </summary>
	public void SetEditorProperties(ImageEditorProperties properties)
	{
		editorProperties = properties;
	}

	#endregion

	#region Événements

	/// <summary>
	/// Coordinates come from previewFramePanel's Left and Top, so they match the surface of that
	/// panel's parent. DrawRectangle covers width + 1 pixels: with Left 10 and Width 100 the
	/// outline runs from x = 9 to x = 110, one pixel outside each edge.
	/// </summary>
	private void PaintPreviewBorder(object sender, PaintEventArgs e)
	{
		using (var pen = new Pen(Color.FromArgb(229, 229, 229)))
		{
			e.Graphics.DrawRectangle(pen, new Rectangle(previewFramePanel.Left - 1, previewFramePanel.Top - 1, previewFramePanel.Width + 1, previewFramePanel.Height + 1));
		}
	}

	private void LoadSourceImage(object sender, EventArgs e)
	{
		// Sets the window border colour from an integer colour value.
		ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);

		try
		{
			// The lower-cased extension is compared with two resolved strings. A match takes the
			// reduced-size reader, which decodes at about the crop canvas size and reports the
			// full size through originalSize.
			var extension = Path.GetExtension(imageSource.OriginalPath).ToLower();

			if (Object.Equals(extension, StringResolver.GetString(1998635506)) || Object.Equals(extension, StringResolver.GetString(1998635513)))
			{
				sourceImage = ImageMagickHelper.ReadJpegAtMinimumSize(imageSource.RealPath,
					new Size(cropCanvas.Width, cropCanvas.Height), ref originalSize);
			}
			else
			{
				sourceImage = ImageMagickHelper.FromSource(imageSource, null);
				originalSize = new Size((int)sourceImage.Width, (int)sourceImage.Height);
			}
		}
		catch
		{
			// On any read failure, the OK and apply buttons and all tool panels are disabled, and
			// the method returns before any preview is built. sourceImage is then not usable.
			applyButton.Enabled = okButton.Enabled = false;
			previewFramePanel.Enabled = maskListPanel.Enabled = sourcePanel.Enabled = backPanel.Enabled = framePanel2.Enabled = frameListPanel.Enabled = toolsPanelA.Enabled = false;
			return;
		}

		sourceImage = Helper.ChangeTooCompressedPixelFormat(sourceImage);

		// Only shrinks the image. An image smaller than the canvas keeps its size.
		if (sourceImage.Width > cropCanvas.Width || sourceImage.Height > cropCanvas.Height)
		{
			var fitted = Helper.FitSizeInContainer(new Size((int)sourceImage.Width, (int)sourceImage.Height), cropCanvas.Size, 0);
			sourceImage.Resize((uint)fitted.Width, (uint)fitted.Height);
		}

		// previewScale is the short side of the original divided by the short side of the preview.
		// For a 4000×3000 original shown at 400×300, it is 3000 / 300 = 10.
		if (sourceImage.Width > outputPreviewBox.Width ||
			sourceImage.Height > outputPreviewBox.Height)
		{
			var fitted = Helper.FitSizeInContainer(new Size((int)sourceImage.Width, (int)sourceImage.Height), outputPreviewBox.Size, 0);
			previewImage = sourceImage.Clone() as MagickImage;
			previewImage.Resize((uint)fitted.Width, (uint)fitted.Height);

			if (originalSize.Width > originalSize.Height)
			{
				previewScale = previewImage.Width > previewImage.Height
					? originalSize.Height / (float)previewImage.Height
					: originalSize.Height / (float)previewImage.Width;
			}
			else
			{
				previewScale = previewImage.Width < previewImage.Height
					? originalSize.Width / (float)previewImage.Width
					: originalSize.Width / (float)previewImage.Height;
			}
		}
		else
		{
			previewImage = sourceImage.Clone() as MagickImage;
		}

		// Controls are filled first, under isLoading. The null sender then tells
		// ApplyEditorChanges to fill the crop fields from the stored crop.
		PopulateEditorControls();
		ApplyEditorChanges(null, EventArgs.Empty);
	}

	private void PopulateEditorControls()
	{
		Image image = null;

		isLoading = true;

		// Items are added only on the first fill, so repeated calls do not duplicate them. The
		// selection still resets to the first entry.
		if (modeCombo.DropDownItems.Count == 0)
		{
			modeCombo.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327942)));
			modeCombo.DropDownItems.Add(StringResolver.GetString(1999327972));
			modeCombo.DropDownItems.Add(StringResolver.GetString(1999327984));
			modeCombo.DropDownItems.Add(StringResolver.GetString(1999327999));
			modeCombo.DropDownItems.Add(StringResolver.GetString(1999327883));
			modeCombo.DropDownItems.Add(StringResolver.GetString(1999327895));
			modeCombo.DropDownItems.Add(StringResolver.GetString(1999327906));
			modeCombo.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327912)));
			modeCombo.DropDownItems.Add(StringResolver.GetString(1999327563));
			modeCombo.DropDownItems.Add(StringResolver.GetString(1999327575));
			modeCombo.DropDownItems.Add(StringResolver.GetString(1999327586));
			modeCombo.DropDownItems.Add(StringResolver.GetString(1999327598));
			modeCombo.DropDownItems.Add(StringResolver.GetString(1999327610));
			modeCombo.DropDownItems.Add(StringResolver.GetString(1999327489));
		}
		modeCombo.DropDownIndex = 0;

		flipHorizontalCheck.Checked = editorProperties.FlipHorizontal;
		flipVerticalCheck.Checked = editorProperties.FlipVertical;

		// An orientation other than 0, 90, 180 or 270 leaves all four radios in their current
		// state.
		if (editorProperties.Orientation == 0)
		{
			orientation0Radio.Checked = true;
		}
		else if (editorProperties.Orientation == 90)
		{
			landscapeCheck.Checked = true;
		}
		else if (editorProperties.Orientation == 180)
		{
			orientation180Radio.Checked = true;
		}
		else if (editorProperties.Orientation == 270)
		{
			landscapeFlipCheck.Checked = true;
		}

		// The list is rebuilt on every call. Each item is the property object itself, checked
		// according to its Enabled flag.
		adjustmentList.Items.Clear();
		adjustmentList.Items.Add(editorProperties.BrightnessContrast, editorProperties.BrightnessContrast.Enabled);
		adjustmentList.Items.Add(editorProperties.RGB, editorProperties.RGB.Enabled);
		adjustmentList.Items.Add(editorProperties.HSL, editorProperties.HSL.Enabled);
		adjustmentList.Items.Add(editorProperties.Sharp, editorProperties.Sharp.Enabled);
		adjustmentList.Items.Add(editorProperties.Blur, editorProperties.Blur.Enabled);
		adjustmentList.Items.Add(editorProperties.BlackWhite, editorProperties.BlackWhite.Enabled);
		adjustmentList.Items.Add(editorProperties.Sepia, editorProperties.Sepia.Enabled);
		adjustmentList.Items.Add(editorProperties.Mosaic, editorProperties.Mosaic.Enabled);
		adjustmentList.Items.Add(editorProperties.Gauzy, editorProperties.Gauzy.Enabled);
		adjustmentList.Items.Add(editorProperties.OilPaint, editorProperties.OilPaint.Enabled);
		adjustmentList.Items.Add(editorProperties.Noise, editorProperties.Noise.Enabled);

		adjustmentList.SelectedIndex = 0;

		// The watermark grid bitmap is loaded and annotated only once, from a path under the
		// startup folder that includes the style name. If the file cannot be opened, the panel is
		// disabled and no grid is shown.
		if (gridPreviewBox.Image == null)
		{
			image = null;
			try
			{
				image = new Bitmap(NorroTor.Core.Helpers.Application.StartupPath + StringResolver.GetString(1999327503) + FrameEffect.FrameEffectStyle.Watermark.ToString() + StringResolver.GetString(1999327515));
			}
			catch
			{
				sourcePanel.Enabled = false;
			}

			if (image != null)
			{
				var graphics = Graphics.FromImage(image);
				var measured = graphics.MeasureString(ControlLocalizer.Translate(StringResolver.GetString(1999327528)), leftRulerPanel.Font);
				var textSize = measured.ToSize();
				graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
				// The two titles are centred in the halves to the right of a 30-pixel ruler. With
				// a width of 200, each half is 85 pixels wide, so the first title starts at 30 +
				// (85 − textWidth) / 2.
				graphics.DrawString(ControlLocalizer.Translate(StringResolver.GetString(1999327528)), leftRulerPanel.Font, Brushes.Black, 30 + ((image.Width - 30) / 2 - textSize.Width) / 2, (85 - textSize.Height) / 2);
				measured = graphics.MeasureString(ControlLocalizer.Translate(StringResolver.GetString(1999327688)), maskViewport.Font);
				textSize = measured.ToSize();
				graphics.DrawString(ControlLocalizer.Translate(StringResolver.GetString(1999327688)), maskViewport.Font, Brushes.Black, 30 + (image.Width - 30) / 2 + ((image.Width - 30) / 2 - textSize.Width) / 2, (85 - textSize.Height) / 2);
				// Numbers rows 1–6 in the ruler at x = 5, each centred on its row middle at 42 +
				// 85 × line.
				for (int line = 1; line < 7; line++)
				{
					graphics.DrawString(line.ToString(), leftRulerPanel.Font, Brushes.Black, 5, 42 + 85 * line - textSize.Height / 2);
				}
				// 595 is 7 × 85: one title row plus six numbered rows. The scroll bar maximum
				// follows the picture height.
				gridPreviewBox.Height = 595;
				gridScrollBar.Maximum = gridPreviewBox.Height;
				gridScrollBar.LargeChange = 85 * gridRowsPerPage;
				gridScrollBar.SmallChange = 85;
				gridPreviewBox.Image = (Bitmap)image.Clone();
				image.Dispose();
				graphics.Dispose();
			}
		}

		// Maps the model index to a grid cell. For example, Model 3 gives column (4 % 2) = 0 and
		// row 4 / 2 = 2, so the cell is at x = 30, y = 170.
		var column = (editorProperties.Watermark.Model + 1) % 2;
		var row = (editorProperties.Watermark.Model + 1) / 2;

		highlightRect = new Rectangle(30 + 85 * column, row * 85, 85, 85);

		// Scrolls so that the selected row appears four rows below the top, clamped at 0. Row 6
		// scrolls to 170, while rows 0–4 stay at 0. Moving the picture up by the scroll value
		// scrolls its content.
		var scrollTop = (row - 4) * 85;
		if (scrollTop < 0) scrollTop = 0;
		gridScrollBar.Value = scrollTop;
		gridPreviewBox.Top = -gridScrollBar.Value;

		if (watermarkTransformBox.DropDownItems.Count == 0)
		{
			watermarkTransformBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327726)));
			watermarkTransformBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327634)));
			watermarkTransformBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327664)));
			watermarkTransformBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327319)));
			watermarkTransformBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327354)));
			watermarkTransformBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327266)));
		}
		watermarkTransformBox.DropDownIndex = editorProperties.Watermark.Transform;

		// Mask grid, built in the same way: 41 numbered rows plus the title row give 42 × 85 =
		// 3570 pixels. If the file is missing, backPanel is disabled.
		if (maskPicture.Image == null)
		{
			image = null;
			try
			{
				image = new Bitmap(NorroTor.Core.Helpers.Application.StartupPath + StringResolver.GetString(1999327428));
			}
			catch
			{
				backPanel.Enabled = false;
			}

			if (image != null)
			{
				var graphics = Graphics.FromImage(image);
				var measured = graphics.MeasureString(ControlLocalizer.Translate(StringResolver.GetString(1999327528)), maskViewport.Font);
				var textSize = measured.ToSize();
				graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
				graphics.DrawString(ControlLocalizer.Translate(StringResolver.GetString(1999327528)), maskViewport.Font, Brushes.Black, 30 + ((image.Width - 30) / 2 - textSize.Width) / 2, (85 - textSize.Height) / 2);
				measured = graphics.MeasureString(ControlLocalizer.Translate(StringResolver.GetString(1999327688)), maskViewport.Font);
				textSize = measured.ToSize();
				graphics.DrawString(ControlLocalizer.Translate(StringResolver.GetString(1999327688)), maskViewport.Font, Brushes.Black, 30 + (image.Width - 30) / 2 + ((image.Width - 30) / 2 - textSize.Width) / 2, (85 - textSize.Height) / 2);
				for (int line = 1; line < 42; line++)
				{
					graphics.DrawString(line.ToString(), maskViewport.Font, Brushes.Black, 5, 42 + 85 * line - textSize.Height / 2);
				}
				maskPicture.Height = 3570;
				maskScrollBar.Maximum = maskPicture.Height;
				maskScrollBar.LargeChange = 85 * gridRowsPerPage;
				maskScrollBar.SmallChange = 85;
				maskPicture.Image = (Bitmap)image.Clone();
				image.Dispose();
				graphics.Dispose();
			}
		}

		// Same cell and scroll arithmetic as the watermark grid, applied to the mask model.
		column = (editorProperties.Mask.Model + 1) % 2;
		row = (editorProperties.Mask.Model + 1) / 2;

		maskCell = new Rectangle(30 + 85 * column, row * 85, 85, 85);

		scrollTop = (row - 4) * 85;
		if (scrollTop < 0) scrollTop = 0;
		maskScrollBar.Value = scrollTop;
		maskPicture.Top = -maskScrollBar.Value;

		if (maskTransformBox.DropDownItems.Count == 0)
		{
			maskTransformBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327726)));
			maskTransformBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327634)));
			maskTransformBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327664)));
			maskTransformBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327319)));
			maskTransformBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327354)));
			maskTransformBox.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327266)));
		}
		maskTransformBox.DropDownIndex = editorProperties.Mask.Transform;

		// Frame grid: 46 numbered rows plus the title row give 47 × 85 = 3995 pixels. If the file
		// is missing, framePanel2 is disabled.
		if (framePicture.Image == null)
		{
			image = null;
			try
			{
				image = new Bitmap(NorroTor.Core.Helpers.Application.StartupPath + StringResolver.GetString(1999327503) + FrameEffect.FrameEffectStyle.Frame.ToString() + StringResolver.GetString(1999327515));
			}
			catch
			{
				framePanel2.Enabled = false;
			}

			if (image != null)
			{
				var graphics = Graphics.FromImage(image);
				var measured = graphics.MeasureString(ControlLocalizer.Translate(StringResolver.GetString(1999327528)), frameViewport.Font);
				var textSize = measured.ToSize();
				graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
				graphics.DrawString(ControlLocalizer.Translate(StringResolver.GetString(1999327528)), frameViewport.Font, Brushes.Black, 30 + ((image.Width - 30) / 2 - textSize.Width) / 2, (85 - textSize.Height) / 2);
				measured = graphics.MeasureString(ControlLocalizer.Translate(StringResolver.GetString(1999327688)), maskViewport.Font);
				textSize = measured.ToSize();
				graphics.DrawString(ControlLocalizer.Translate(StringResolver.GetString(1999327688)), maskViewport.Font, Brushes.Black, 30 + (image.Width - 30) / 2 + ((image.Width - 30) / 2 - textSize.Width) / 2, (85 - textSize.Height) / 2);
				for (int line = 1; line < 47; line++)
				{
					graphics.DrawString(line.ToString(), frameViewport.Font, Brushes.Black, 5, 42 + 85 * line - textSize.Height / 2);
				}
				framePicture.Height = 3995;
				frameScrollBar.Maximum = framePicture.Height;
				frameScrollBar.LargeChange = 85 * gridRowsPerPage;
				frameScrollBar.SmallChange = 85;
				framePicture.Image = (Bitmap)image.Clone();
				image.Dispose();
				graphics.Dispose();
			}
		}

		// Same cell and scroll arithmetic, applied to the frame model.
		column = (editorProperties.Frame.Model + 1) % 2;
		row = (editorProperties.Frame.Model + 1) / 2;

		frameCell = new Rectangle(30 + 85 * column, row * 85, 85, 85);

		scrollTop = (row - 4) * 85;
		if (scrollTop < 0) scrollTop = 0;
		frameScrollBar.Value = scrollTop;
		framePicture.Top = -frameScrollBar.Value;

		if (frameTransform.DropDownItems.Count == 0)
		{
			frameTransform.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327726)));
			frameTransform.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327634)));
			frameTransform.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327664)));
			frameTransform.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327319)));
			frameTransform.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327354)));
			frameTransform.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327266)));
		}
		frameTransform.DropDownIndex = editorProperties.Frame.Transform;

		// Rebuilt on every call, like the adjustment list. The checked state comes from each
		// effect's Enabled flag.
		effectList.Items.Clear();
		effectList.Items.Add(editorProperties.DropShadow, editorProperties.DropShadow.Enabled);
		effectList.Items.Add(editorProperties.RoundedCorners, editorProperties.RoundedCorners.Enabled);
		effectList.Items.Add(editorProperties.Mirror, editorProperties.Mirror.Enabled);
		effectList.Items.Add(editorProperties.OuterGlow, editorProperties.OuterGlow.Enabled);
		effectList.Items.Add(editorProperties.ColoredBorder, editorProperties.ColoredBorder.Enabled);
		effectList.Items.Add(editorProperties.Gradient, editorProperties.Gradient.Enabled);
		effectList.Items.Add(editorProperties.Bevel, editorProperties.Bevel.Enabled);
		effectList.Items.Add(editorProperties.BevelEdge, editorProperties.BevelEdge.Enabled);
		effectList.Items.Add(editorProperties.FrameBorder, editorProperties.FrameBorder.Enabled);
		effectList.Items.Add(editorProperties.Transparency, editorProperties.Transparency.Enabled);
		effectList.Items.Add(editorProperties.Rotation, editorProperties.Rotation.Enabled);
		effectList.Items.Add(editorProperties.Perspective, editorProperties.Perspective.Enabled);
		effectList.Items.Add(editorProperties.Distorsion, editorProperties.Distorsion.Enabled);
		effectList.Items.Add(editorProperties.Opacity, editorProperties.Opacity.Enabled);
		effectList.SelectedIndex = 0;

		// The bevel and border lists are filled once. Their selection is not set here.
		if (bevelTypeEditor.DropDownItems.Count == 0)
		{
			bevelTypeEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327458)));
			bevelTypeEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327360)));
		}

		if (borderTypeEditor.DropDownItems.Count == 0)
		{
			borderTypeEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327393)));
			borderTypeEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327044)));
			borderTypeEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327080)));
			borderTypeEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999326994)));
			borderTypeEditor.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999327027)));
		}

		// Cleared only after every control has been assigned, so handlers fired during filling
		// have already returned without rendering.
		isLoading = false;
	}

	private void RenderPreview()
	{
		// Works on a clone, so previewImage stays untouched. The crop values are in original
		// pixels, and previewScale converts them to preview pixels.
		var image = previewImage.Clone() as MagickImage;
		image = editorProperties.ApplyCrop(image, true, previewScale);
		image = editorProperties.ApplyAll(image);
		// Shrinks only when the result is larger than the box minus an 8-pixel margin, and fits it
		// with a margin of 4.
		if (image.Width > outputPreviewBox.Width - 8 ||
			image.Height > outputPreviewBox.Height - 8)
		{
			var fitted = Helper.FitSizeInContainer(new Size((int)image.Width, (int)image.Height), outputPreviewBox.Size, 4);
			image.Resize((uint)fitted.Width, (uint)fitted.Height);
		}
		outputPreviewBox.Image = ImageHelpers.ToBitmap(image);
		// Disposed after conversion. The picture box keeps only the Bitmap.
		image.Dispose();
		image = null;
	}

	// Évènement de changement général sur un onglet permettant de pré-appliquer les effets en temps réel
	private void ApplyEditorChanges(object sender, EventArgs e)
	{
		if (isLoading)
		{
			return;
		}

		// update orientation
		editorProperties.FlipHorizontal = flipHorizontalCheck.Checked;
		editorProperties.FlipVertical = flipVerticalCheck.Checked;

		// The first checked radio wins, checked in the order 0, 90, 180, 270. If none is checked,
		// the stored orientation is kept.
		if (orientation0Radio.Checked)
		{
			editorProperties.Orientation = 0;
		}
		else if (landscapeCheck.Checked)
		{
			editorProperties.Orientation = 90;
		}
		else if (orientation180Radio.Checked)
		{
			editorProperties.Orientation = 180;
		}
		else if (landscapeFlipCheck.Checked)
		{
			editorProperties.Orientation = 270;
		}

		// update preview image
		var image = sourceImage.Clone() as MagickImage;
		image = Helper.ChangeTooCompressedPixelFormat(image);
		image = editorProperties.ApplyCrop(image, false, 1f);
		if (image.Width > cropCanvas.Width ||
			image.Height > cropCanvas.Height)
		{
			var fitted = Helper.FitSizeInContainer(new Size((int)image.Width, (int)image.Height), cropCanvas.Size, 0);
			image.Resize((uint)fitted.Width, (uint)fitted.Height);
		}

		// Same short-side ratio as previewScale. A 4000×3000 original shown at 480×360 gives
		// cropScale = 3000 / 360 ≈ 8.33, so a stored CropX of 833 becomes canvas x = 100.
		if (originalSize.Width > originalSize.Height)
		{
			cropScale = image.Width > image.Height
				? originalSize.Height / (float)image.Height
				: originalSize.Height / (float)image.Width;
		}
		else
		{
			cropScale = image.Width < image.Height
				? originalSize.Width / (float)image.Width
				: originalSize.Width / (float)image.Height;
		}

		// update crop cursors
		cropRect = new Rectangle(
			(int)(editorProperties.CropX / cropScale),
			(int)(editorProperties.CropY / cropScale),
			(int)(editorProperties.CropWidth / cropScale),
			(int)(editorProperties.CropHeight / cropScale));
		// A crop with zero or negative width or height counts as no crop.
		if (cropRect.Width <= 0 || cropRect.Height <= 0)
		{
			cropRect = Rectangle.Empty;
		}

		if (!cropRect.IsEmpty)
		{
			// Clips the crop to the displayed image. With X = 400, Width = 100 and an image width
			// of 480, the width becomes 80.
			if (cropRect.X + cropRect.Width >
				image.Width)
			{
				cropRect.Width -= (cropRect.X + cropRect.Width - (int)image.Width);
			}
			if (cropRect.Y + cropRect.Height >
				image.Height)
			{
				cropRect.Height -= (cropRect.Y + cropRect.Height - (int)image.Height);
			}

			// Draws the dimmed overlay around the crop area directly into the image shown on the
			// canvas.
			ImageHelpers.ApplyBitmapEdit(ref image, DrawDimmedOverlay);

			// The image is centred in the canvas. Subtracting half the handle size (4 pixels) puts
			// each handle's centre on a crop corner or edge midpoint.
			var origin = new Point((cropCanvas.Width - (int)image.Width) / 2 - cropHandles[0].Width / 2, (cropCanvas.Height - (int)image.Height) / 2 - cropHandles[0].Width / 2);
			cropHandles[0].Location = new Point(origin.X + cropRect.X, origin.Y + cropRect.Y);
			cropHandles[1].Location = new Point(origin.X + cropRect.X + cropRect.Width / 2, origin.Y + cropRect.Y);
			cropHandles[2].Location = new Point(origin.X + cropRect.X + cropRect.Width, origin.Y + cropRect.Y);
			cropHandles[3].Location = new Point(origin.X + cropRect.X, origin.Y + cropRect.Y + cropRect.Height / 2);
			cropHandles[4].Location = new Point(origin.X + cropRect.X + cropRect.Width, origin.Y + cropRect.Y + cropRect.Height / 2);
			cropHandles[5].Location = new Point(origin.X + cropRect.X, origin.Y + cropRect.Y + cropRect.Height);
			cropHandles[6].Location = new Point(origin.X + cropRect.X + cropRect.Width / 2, origin.Y + cropRect.Y + cropRect.Height);
			cropHandles[7].Location = new Point(origin.X + cropRect.X + cropRect.Width, origin.Y + cropRect.Y + cropRect.Height);
		}

		// Tag holds DialogResult.Abort while the crop fields are assigned below, and is set back
		// to null afterwards.
		cropGroupLabel.Tag = DialogResult.Abort;

		if (!cropRect.IsEmpty)
		{
			cropLeftField.Enabled = cropTopField.Enabled = cropWidthField.Enabled = cropHeightField.Enabled = true;

			// Caps the left and top fields so that at least each field's minimum still fits inside
			// the original image.
			cropLeftField.MaximumValue = originalSize.Width - cropLeftField.MinimumValue;
			cropTopField.MaximumValue = originalSize.Height - cropTopField.MinimumValue;

			// Only the load call, which has a null sender, copies the crop into the fields,
			// converted back to original pixels and clamped. Other calls keep the values the user
			// typed.
			if (sender == null)
			{
				cropLeftField.NumericValue = ClampToField((decimal)(cropRect.X * cropScale), cropLeftField);
				cropTopField.NumericValue = ClampToField((decimal)(cropRect.Y * cropScale), cropTopField);
			}

			// The width and height maxima depend on the current left and top values, so left +
			// width never exceeds the original width, and the same holds for the heights.
			cropWidthField.MaximumValue = originalSize.Width - cropLeftField.NumericValue;
			cropHeightField.MaximumValue = originalSize.Height - cropTopField.NumericValue;

			if (sender == null)
			{
				cropWidthField.NumericValue = ClampToField((decimal)(cropRect.Width * cropScale), cropWidthField);
				cropHeightField.NumericValue = ClampToField((decimal)(cropRect.Height * cropScale), cropHeightField);
			}
		}
		else
		{
			// With no crop, the fields reset to 0, 0, 24, 24 and are disabled.
			cropLeftField.NumericValue = cropTopField.NumericValue = 0;
			cropWidthField.NumericValue = cropHeightField.NumericValue = 24;
			cropLeftField.Enabled = cropTopField.Enabled = cropWidthField.Enabled = cropHeightField.Enabled = false;
		}

		cropGroupLabel.Tag = null;

		for (int i = 0; i < cropHandles.Length; i++)
		{
			cropHandles[i].Visible = !cropRect.IsEmpty;
		}
		// The previous canvas bitmap is disposed before it is replaced.
		if (cropCanvas.Image != null) cropCanvas.Image.Dispose();
		cropCanvas.Image = ImageHelpers.ToBitmap(image);
		imageBounds = new Rectangle((cropCanvas.Width - cropCanvas.Image.Width) / 2, (cropCanvas.Height - cropCanvas.Image.Height) / 2, cropCanvas.Image.Width, cropCanvas.Image.Height);
		image.Dispose();

		// Passes stage 1. The filter, watermark and mask handlers pass 2, 3 and 4.
		ResetPreviews(1);
	}

	// Évènement de changement sur l'onglet filters uniquement pour appliquer les filters en temps réel
	private void UpdateFilterPreview(object sender, EventArgs e)
	{
		if (isLoading) return;

		// Shows the busy cursor during rendering and restores the previous one at the end.
		var previousCursor = this.Cursor;
		this.Cursor = Cursors.AppStarting;

		MagickImage image = null;
		// The base is built once. If a crop is set, the full source is read again so the crop is
		// applied in original pixels at a scale of 1, with a built-in bitmap used if reading
		// fails. Without a crop, sourceImage is cloned.
		if (cropSourceImage == null)
		{
			if (editorProperties.CropWidth > 0 && editorProperties.CropHeight > 0)
			{
				try
				{
					cropSourceImage = ImageMagickHelper.FromSource(imageSource, null);
				}
				catch
				{
					cropSourceImage = ImageHelpers.ToMagickImage(ImageResources.GetBitmap196(), null);
				}
			}
			else
			{
				cropSourceImage = sourceImage.Clone() as MagickImage;
			}
			cropSourceImage = Helper.ChangeTooCompressedPixelFormat(cropSourceImage);
			cropSourceImage = editorProperties.ApplyCrop(cropSourceImage, true, 1f);
			if (cropSourceImage.Width > filterPreviewBox.Width ||
				cropSourceImage.Height > filterPreviewBox.Height)
			{
				var fitted = Helper.FitSizeInContainer(new Size((int)cropSourceImage.Width, (int)cropSourceImage.Height), filterPreviewBox.Size, 0);
				cropSourceImage.Resize((uint)fitted.Width, (uint)fitted.Height);
			}
		}
		// Filters are applied to a clone, so the cached base is reused unchanged on the next
		// filter change.
		image = cropSourceImage.Clone() as MagickImage;
		image = editorProperties.ApplyFilters(image);
		if (filterPreviewBox.Image != null) filterPreviewBox.Image.Dispose();
		filterPreviewBox.Image = ImageHelpers.ToBitmap(image);
		image.Dispose();
		ResetPreviews(2);
		this.Cursor = previousCursor;
	}

	// Évènement de changement sur l'onglet watermarking uniquement pour appliquer les watermarks en temps réel
	private void UpdateWatermarkPreview(object sender, EventArgs e)
	{
		if (isLoading) return;

		var previousCursor = this.Cursor;
		this.Cursor = Cursors.AppStarting;

		// Stores the chosen transform before rendering, so ApplyWatermark uses it.
		editorProperties.Watermark.Transform = watermarkTransformBox.DropDownIndex;
		// The watermark stage starts from the filter preview, so that stage is rendered first when
		// it does not exist yet.
		if (filterPreviewBox.Image == null) UpdateFilterPreview(null, EventArgs.Empty);
		// The filter result goes through PNG conversion back into a MagickImage before the
		// watermark is applied.
		var image = ImageHelpers.ToMagickImage(filterPreviewBox.Image as Bitmap, ImageFormat.Png);
		image = editorProperties.ApplyWatermark(image);
		if (baseBox.Image != null) baseBox.Image.Dispose();
		baseBox.Image = ImageHelpers.ToBitmap(image);
		image.Dispose();
		ResetPreviews(3);
		this.Cursor = previousCursor;
	}

	// Évènement de changement sur l'onglet masking uniquement pour appliquer les masks en temps réel
	private void UpdateMaskPreview(object sender, EventArgs e)
	{
		if (isLoading) return;

		var previousCursor = this.Cursor;
		this.Cursor = Cursors.AppStarting;

		// Stores the mask transform, then builds the watermark stage first if baseBox has no image
		// yet. That stage may in turn build the filter stage.
		editorProperties.Mask.Transform = maskTransformBox.DropDownIndex;
		if (baseBox.Image == null) UpdateWatermarkPreview(null, EventArgs.Empty);
		var image = ImageHelpers.ToMagickImage(baseBox.Image as Bitmap, ImageFormat.Png);
		// The mask is applied on top of the watermark result, and the output replaces the previous
		// mask preview, which is disposed first.
		image = editorProperties.ApplyMask(image);
		if (maskPreviewBox.Image != null) maskPreviewBox.Image.Dispose();
		maskPreviewBox.Image = ImageHelpers.ToBitmap(image);
		image.Dispose();
		ResetPreviews(4);
		this.Cursor = previousCursor;
	}
	#endregion
}
