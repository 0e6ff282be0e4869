using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using NorroTor.BL;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Analysis.Positions;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.Responsive.Interfaces;
using NorroTor.BL.Project.Common.Responsive.Rendering;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SectionFormats;
using NorroTor.BL.Project.SectionFormats.Backgrounds;
using NorroTor.BL.Project.SectionFormats.Backgrounds.Animations;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core.Helpers;
using NorroTor.UI;

public sealed partial class ImageListBackgroundEditor : PaneHostControl, IRenderElementVisitor, IGridItemOperations<ImageListSectionFormatBackgroundItem>
{
	/// <summary>
	/// Shared by every editor instance. While it is null, each new editor starts a background
	/// thread that runs the serializer initializer.
	/// </summary>
	private static XmlSerializer xmlSerializer = null;
	/// <summary>
	/// Keeps the gallery thumbnail size from one editor instance to the next. ValidateRequest
	/// stores it and the constructor restores it. Size.Empty means the gallery's small size is
	/// used.
	/// </summary>
	private static Size savedImageSize = Size.Empty;

	private Boolean isRenderSuspended;
	/// <summary>
	/// When true, the next UpdateImageBackground clears the stored image focus point even if the
	/// image path has not changed. LoadImageBackground sets it back to false.
	/// </summary>
	private Boolean resetImageFocus;
	private Boolean layoutPending;
	private Boolean selectionChanged;
	/// <summary>
	/// Format name used to ask the clipboard store whether pasteable data exists.
	/// </summary>
	private readonly String clipboardFormat = StringResolver.GetString(1999235744);
	private readonly ClipboardStore permissions;
	/// <summary>
	/// facade is the working copy the transaction starts from originalFacade. CanClose commits it.
	/// ApplyChangesAsync rolls it back if it is still open.
	/// </summary>
	private Transaction<GridPageSectionFormatFacade> transaction;
	private GridPageSectionFormatFacade originalFacade;
	private GridPageSectionFormatFacade facade;
	private GridPage gridPage;
	private Boolean suspendRefresh;
	/// <summary>
	/// First section index of the section format being edited. It is set from the selected object
	/// or from a selected report position, and reused by Activate.
	/// </summary>
	private Int32 selectedSectionStart;
	private SectionFormat sectionFormat;
	/// <summary>
	/// -1 means no index is highlighted.
	/// </summary>
	private Int32 highlightedIndex = -1;
	private RenderElement rootRenderElement;

	/// <summary>
	/// Keyed by RectangleF, so two identical rectangles cannot map to different indices in the same
	/// dictionary.
	/// </summary>
	private Dictionary<RectangleF, Int32> sectionRectangles = new Dictionary<RectangleF, Int32>();
	private Dictionary<RectangleF, Int32> rowRectangles = new Dictionary<RectangleF, Int32>();
	private Dictionary<RectangleF, Int32> buttonRectangles = new Dictionary<RectangleF, Int32>();

	private RectangleF hitRectangleFirst = RectangleF.Empty;
	private RectangleF hitRectangleSecond = RectangleF.Empty;
	private RectangleF hitRectangleThird = RectangleF.Empty;

	private ThumbnailGallery<ImageListSectionFormatBackgroundItem> imageListEditor;
	private Boolean contentRightToLeft;

	private Brush fillBrush = new SolidBrush(Color.FromArgb(249, 249, 249));
	private Pen framePen = new Pen(Color.FromArgb(175, 175, 175), 1);
	private Pen dividerPen = new Pen(Color.FromArgb(128, 128, 128), 1);
	private Brush emptyBrush = new SolidBrush(Color.White);
	private Brush numberBrush = new SolidBrush(Color.FromArgb(69, 69, 69));
	private Pen gridPen = new Pen(Color.FromArgb(66, 51, 40), 1) { DashPattern = new Single[] { 3, 1 } };
	private Brush transparentBrush = new SolidBrush(Color.Transparent);
	private Brush filledBrush = new SolidBrush(Color.FromArgb(224, 231, 236));
	private Font regularFont = new Font(StringResolver.GetString(1998642436), 9);
	private Font boldFont = new Font(StringResolver.GetString(1999235764), 9, FontStyle.Bold);
	private Pen emptyMarkerPen = new Pen(Color.FromArgb(71, 115, 153), 2);
	private Brush filledMarkerBrush = new SolidBrush(Color.FromArgb(71, 115, 153));
	private Pen selectionPen = new Pen(Color.FromArgb(71, 115, 153), 1);
	private Pen focusPen = new Pen(Color.FromArgb(71, 115, 153), 1) { DashPattern = new Single[] { 4, 2 } };
	private Pen outlinePen = new Pen(Color.FromArgb(170, 190, 203), 1);
	private Brush rectangleBrush = new SolidBrush(Color.FromArgb(243, 246, 248));

	private Single columnSpanTotal;
	private Single columnWidth;
	private Single rowHeight;
	private Graphics previewGraphics;
	private Image previewBitmap;
	/// <summary>
	/// Keyed by the object's id string. Values are 133x133 thumbnails that the constructor's
	/// factory builds and ApplyChangesAsync disposes.
	/// </summary>
	private IdentifiableTupleCache<String, InfoObject, Image> thumbnailCache;
	private Single offsetX;
	private Single offsetY;

	private System.ComponentModel.IContainer components;
	private TableLayoutPanel mainLayout;
	private Panel headerPanel;
	private SeparatorLabel headerSeparator;
	private Panel bordersPanel;
	private DynamicFieldControl borderColors;
	private DynamicFieldControl shadowControl;
	private DynamicFieldControl borderRadius;
	private DynamicFieldControl borderWidths;
	private SeparatorLabel backgroundSeparator;
	private DynamicFieldControl backgroundTypeControl;
	private ImageList iconImages;
	private TableLayoutPanel colorLayout;
	private DynamicFieldControl solidColorControl;
	private TableLayoutPanel gradientLayout;
	private DynamicFieldControl gradientEndColorControl;
	private DynamicFieldControl gradientStartColorControl;
	private DynamicFieldControl gradientStopControl;
	private DynamicFieldControl gradientAngleControl;
	private TableLayoutPanel imageLayout;
	private DynamicFieldControl imageFallbackColorControl;
	private DynamicFieldControl imageSourceControl;
	private DynamicFieldControl imageRepeatControl;
	private TableLayoutPanel imageOptionsLayout;
	private DynamicFieldControl imageFocusControl;
	private DynamicFieldControl imageOpacityControl;
	private DynamicFieldControl imageAlignmentControl;
	private Panel previewPanel2;
	private ToolTip previewToolTip;
	private PictureBox previewPictureBox;
	private DynamicFieldControl videoSourceControl;
	private DynamicFieldControl videoColorControl;
	private ContextMenuStrip contextMenu;
	private ToolStripMenuItem copyMenuItem;
	private ToolStripMenuItem pasteMenuItem;
	private TableLayoutPanel mapLayout;
	private DynamicFieldControl mapAddressControl;
	private DynamicFieldControl mapZoomControl;
	private DynamicFieldControl mapTypeControl;
	private DynamicFieldControl mapColorControl;
	private TableLayoutPanel imageListLayout;
	private GalleryControl itemsKey;
	private ToolTip toolTip;
	private DynamicFieldControl overlayOpacityControl;
	private DynamicFieldControl overlayColorControl;
	private DynamicFieldControl displayTypeControl;
	private ImageButton scrollTabButton;
	private ImageButton rowsTabButton;
	private TableLayoutPanel controlsPanel;
	private SeparatorLabel toggleButton;
	private Panel scrollPanel;
	private SeparatorLabel scrollSeparator;
	private ActionLabel autoScrollToggle;
	private UnderlineLabel browseButton;
	private ActionLabel enableToggle;
	private DynamicFieldControl scrollEffectControl;
	private DynamicFieldControl gradientFirstControl;
	private DynamicFieldControl gradientSecondControl;
	private ActionLabel gradientEnableToggle;
	private SeparatorLabel scrollButtonSeparator;
	private DynamicFieldControl animationFirstControl;
	private DynamicFieldControl animationSecondControl;
	private ActionLabel animationEnableToggle;
	private ErrorProvider errorProvider;
	private TableLayoutPanel toolbarLayout;
	private ToolStrip pasteToolStrip;
	private ToolStripButton pasteButton;
	private ToolStrip editToolStrip;
	private ToolStripButton moveUpButton;
	private ToolStripButton moveDownButton;
	private ToolStrip optionsToolStrip;
	private ToolStripButton fullWidthCheckBox;
	private ToolStripButton rowHeightButton;
	private ToolStrip effectsToolStrip;
	private ToolStripSeparator effectsSeparator;
	private ToolStripButton overlayCheckBox;
	private ToolStripButton parallaxCheckBox;
	private ToolStripButton shapeCheckBox;
	private ToolStrip menuToolStrip;
	private ToolStripSeparator menuSeparator;
	private ToolStripMenuItem moreMenuItem;
	private DynamicFieldControl transitionDurationControl;
	private DynamicFieldControl transitionEffectControl;
	private Panel animationPanel;
	private DynamicFieldControl animationSpeedControl;
	private TableLayoutPanel animationLayout;
	private DynamicFieldControl animationTypeControl;
	private DynamicFieldControl animationBackColorControl;
	private Panel previewPanel;
	private SeparatorLabel animationSeparator;
	private PictureBox previewBox;
	private DynamicFieldControl particleColorControl;
	private DynamicFieldControl particleShapeControl;
	private DynamicFieldControl lineColorControl;
	private DynamicFieldControl particleCountControl;
	private TableLayoutPanel rowsLayout;

	public ImageListBackgroundEditor()
	{
		IsBusy = true;
		permissions = new ClipboardStore();
		// The factory returns null when there is no object or no preview, so such an entry holds
		// no image.
		thumbnailCache = new IdentifiableTupleCache<String, InfoObject, Image>(LambdaCache.Instance.GetObjectIdString, infoObject =>
		{
			Image source = infoObject != null ? PreviewExtensions.RenderSourcePreview(infoObject, new Size(133, 133)) : null;
			if (source == null)
			{
				return null;
			}

			Bitmap thumbnail = new Bitmap(133, 133);
			Graphics graphics = Graphics.FromImage(thumbnail);
			// Centre-crops the preview to a square before scaling. For example, a 200x120 source
			// gives the rectangle (40, 0, 120, 120), which is drawn into the 133x133 bitmap.
			Rectangle sourceRectangle;
			if (source.Width > source.Height)
			{
				sourceRectangle = new Rectangle((source.Width - source.Height) / 2, 0, source.Height, source.Height);
			}
			else
			{
				sourceRectangle = new Rectangle(0, (source.Height - source.Width) / 2, source.Width, source.Width);
			}

			graphics.DrawImage(source, new Rectangle(0, 0, 133, 133), sourceRectangle, GraphicsUnit.Pixel);
			// Only the cropped thumbnail is kept, so the full-size preview is disposed once it has
			// been drawn.
			source.Dispose();
			return thumbnail;
		});

		// Must run before any of the following lines, which all use fields that it creates
		// (errorProvider, the tool strips, iconImages, itemsKey).
		InitializeComponent();
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999235401));

		errorProvider.Icon = ImageResources.GetIcon054();
		pasteToolStrip.Renderer = new CompactToolStripRenderer();
		editToolStrip.Renderer = new CompactToolStripRenderer();
		menuToolStrip.Renderer = new CompactToolStripRenderer();
		optionsToolStrip.Renderer = new CompactToolStripRenderer();
		effectsToolStrip.Renderer = new CompactToolStripRenderer();

		// Each image's index in the list follows the order it is added here, 0 to 6. Reordering
		// these lines changes which icon each index shows.
		iconImages.Images.Add(ImageResources.GetBitmap267());
		iconImages.Images.Add(ImageResources.GetBitmap270());
		iconImages.Images.Add(ImageResources.GetBitmap272());
		iconImages.Images.Add(ImageResources.GetBitmap273());
		iconImages.Images.Add(ImageResources.GetBitmap266());
		iconImages.Images.Add(ImageResources.GetBitmap274());
		iconImages.Images.Add(ImageResources.GetBitmap269());

		if (xmlSerializer == null)
		{
			// The thread is a background thread, so it does not keep the process alive. It runs at
			// AboveNormal priority so the serializer is ready sooner.
			new Thread(LambdaCache.Instance.InitializeSerializer) { Priority = ThreadPriority.AboveNormal, IsBackground = true }.Start();
		}

		ApplyPenAlignment();

		// The editor itself is passed as the gallery's item-operations handler. The gallery is
		// bound to itemsKey later, in MovePrevious.
		imageListEditor = new ThumbnailGallery<ImageListSectionFormatBackgroundItem>(itemsKey, this, ParentForm);
		imageListEditor.SetCustomSize(savedImageSize.IsEmpty ? imageListEditor.GetSmallSize() : savedImageSize);
		imageListEditor.SetIsDecorative(true);

		// The content text direction is read once here, not each time a page is loaded.
		contentRightToLeft = ProjectProvider.Project.WebsiteContentDirectionRTL;
	}

	public override PaneEnum GetActivePane()
	{
		return PaneEnum.PageSectionFormatSettings;
	}

	public override void MoveNext()
	{
		base.MoveNext();
		SetIsDraft(true);

		// The scroll-effect row is hidden, and each listed control moves up 39 pixels to close the
		// gap. For example, a control at Y=120 moves to Y=81.
		scrollEffectControl.Visible = false;
		foreach (Control control in new Control[] { autoScrollToggle, scrollButtonSeparator, animationEnableToggle, animationFirstControl, animationSecondControl, gradientEnableToggle, gradientSecondControl, gradientFirstControl })
		{
			control.Location = new Point(control.Location.X, control.Location.Y - 39);
		}

		// The order of this array sets each dropdown index: Color 0, Gradient 1, Image 2, Video 3,
		// Animation 4, ImageList 5, Map 6.
		SectionFormatBackgroundType[] backgroundTypes =
		{
			SectionFormatBackgroundType.Color,
			SectionFormatBackgroundType.Gradient,
			SectionFormatBackgroundType.Image,
			SectionFormatBackgroundType.Video,
			SectionFormatBackgroundType.Animation,
			SectionFormatBackgroundType.ImageList,
			SectionFormatBackgroundType.Map
		};
		foreach (SectionFormatBackgroundType backgroundType in backgroundTypes)
		{
			backgroundTypeControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999235420) + backgroundType.ToString()));
		}

		// Sized from the item count, so it must follow the loop above. Disabling 1, 3, 4, 5 and 6
		// leaves only Color (0) and Image (2) selectable.
		backgroundTypeControl.DropDownDisabled = new Boolean[backgroundTypeControl.DropDownItems.Count];
		backgroundTypeControl.DropDownDisabled[1] = true;
		backgroundTypeControl.DropDownDisabled[3] = true;
		backgroundTypeControl.DropDownDisabled[4] = true;
		backgroundTypeControl.DropDownDisabled[5] = true;
		backgroundTypeControl.DropDownDisabled[6] = true;

		enableToggle.PopupMode = true;

		// LoadImageBackground sets these five entries through FromRepeat and UpdateImageBackground
		// reads them back through ToRepeat, so their order is tied to those mappings.
		imageRepeatControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689888)));
		imageRepeatControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689919)));
		imageRepeatControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689817)));
		imageRepeatControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998689851)));
		imageRepeatControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998690010)));

		// The display types take indices 0 to 2 in the order Slideshow, Fixed, Random.
		displayTypeControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999235445) + SectionFormatImageListDisplayType.Slideshow.ToString()));
		displayTypeControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999235445) + SectionFormatImageListDisplayType.Fixed.ToString()));
		displayTypeControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999235445) + SectionFormatImageListDisplayType.Random.ToString()));

		SectionFormatTransitionEffect[] transitionEffects =
		{
			SectionFormatTransitionEffect.None,
			SectionFormatTransitionEffect.Fade,
			SectionFormatTransitionEffect.SlideHorizontal,
			SectionFormatTransitionEffect.SlideVertical,
			SectionFormatTransitionEffect.Zoom,
			SectionFormatTransitionEffect.Blur
		};
		foreach (SectionFormatTransitionEffect transitionEffect in transitionEffects)
		{
			transitionEffectControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999235362) + transitionEffect.ToString()));
		}

		// Items follow the order Enum.GetValues returns, which is the enum's value order. Adding a
		// member to the enum adds an entry here.
		foreach (Object animationType in Enum.GetValues(typeof(SectionFormatBackgroundAnimationType)))
		{
			animationTypeControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999235532) + animationType.ToString(), animationType.ToString(), false));
		}

		foreach (Object shapeType in Enum.GetValues(typeof(SectionFormatParticleShapeType)))
		{
			particleShapeControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999235570) + shapeType.ToString(), shapeType.ToString(), false));
		}

		// Defaults: a black animation background, white particles and lines, and the first
		// particle shape.
		animationBackColorControl.FillColor = new XMLColor(Color.Black);
		particleColorControl.FillColor = lineColorControl.FillColor = new XMLColor(Color.White);
		particleShapeControl.DropDownIndex = 0;

		GoogleStaticMapType[] mapTypes =
		{
			GoogleStaticMapType.Roadmap,
			GoogleStaticMapType.Satellite,
			GoogleStaticMapType.Terrain,
			GoogleStaticMapType.Hybrid
		};
		foreach (GoogleStaticMapType mapType in mapTypes)
		{
			mapTypeControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999235468) + mapType.ToString()));
		}

		// Any exception while querying the clipboard store leaves both paste commands disabled
		// rather than failing the pane.
		try
		{
			pasteButton.Enabled = pasteMenuItem.Enabled = permissions.HasData(clipboardFormat);
		}
		catch
		{
			pasteButton.Enabled = pasteMenuItem.Enabled = false;
		}

		// Width is padding plus image width plus the measured text width, so the button fits its
		// localized text.
		rowHeightButton.Width = rowHeightButton.Padding.Left + rowHeightButton.Image.Width + TextRenderer.MeasureText(rowHeightButton.Text, rowHeightButton.Font).Width + rowHeightButton.Padding.Right;

		moreMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999235496));
		copyMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999235142));
		pasteMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999235165));

		// A greyed copy of the base icon gets a badge drawn on top. The Graphics is disposed after
		// drawing, and the composed image stays with the checkbox.
		Image overlayImage = ToolStripRenderer.CreateDisabledImage(ImageResources.GetBitmap308());
		Graphics overlayGraphics = Graphics.FromImage(overlayImage);
		overlayGraphics.DrawImage(ImageResources.GetBitmap133(), 0, 0);
		overlayCheckBox.Image = overlayImage;
		overlayGraphics.Dispose();
		overlayCheckBox.ForeColor = Color.DarkSlateGray;

		Image shapeImage = ToolStripRenderer.CreateDisabledImage(ImageResources.GetBitmap410());
		Graphics shapeGraphics = Graphics.FromImage(shapeImage);
		shapeGraphics.DrawImage(ImageResources.GetBitmap133(), 0, 0);
		shapeCheckBox.Image = shapeImage;
		shapeGraphics.Dispose();
		shapeCheckBox.ForeColor = Color.DarkSlateGray;

		// CanClose casts these indices to GridPage.ScrollEffectType, and MovePrevious loads them
		// from the page, so their order must match that enum.
		scrollEffectControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999235193)));
		scrollEffectControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999235103)));
		scrollEffectControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999235272)));

		// These two entries map by index to GridPage.ScrollBtnType in MovePrevious and CanClose.
		animationFirstControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660707)));
		animationFirstControl.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660664)));
	}

	public override PaneEnum GetPreviousPane()
	{
		return PaneEnum.CreatePages;
	}

	public override PaneEnum GetNextPane()
	{
		return PaneEnum.CreatePages;
	}

	public override void MovePrevious()
	{
		base.MovePrevious();

		InfoProject project = GetBusinessManager().CurrentProject;
		// The cast throws if the selected page is not a GridPage.
		GridPage page = (GridPage)project.SiteElements.GetByID(project.SelectedPageID);
		gridPage = page;
		rootRenderElement = null;
		page.ObjectsOrderToCheck = false;

		// From here on, edits go to facade. originalFacade stays as the base that Activate
		// restarts from.
		originalFacade = page.GetSectionFormatFacade();
		transaction = TransactionFactory.Create<GridPageSectionFormatFacade>();
		facade = transaction.Start(originalFacade);

		RebuildPreview();

		InfoObject selectedObject = project.SelectedObject;
		// Preselects the section that holds the selected object, but only when the object belongs
		// to this page. Any exception in the lookup is swallowed, so the previous
		// selectedSectionStart stays.
		if (selectedObject != null && selectedObject.HasParentPage && selectedObject.ParentPageID == ((ISiteElement)page).NodeID)
		{
			try
			{
				Int32 sectionIndex = FindSectionIndex(page, selectedObject);
				if (sectionIndex != -1)
				{
					// The range start is used so the whole section format is edited. For example,
					// with a range of 3..5 and the object in section 4, selectedSectionStart
					// becomes 3.
					Range<Int32> range = facade.SectionFormats.GetSectionFormatRange(sectionIndex);
					selectedSectionStart = range.Start;
				}
			}
			catch
			{
			}
		}

		// The gallery is attached to itemsKey before the section is loaded.
		itemsKey.Attach(imageListEditor);
		LoadSectionFormat(selectedSectionStart);

		// Control names do not match their settings: animation* controls hold the scroll-button
		// settings and gradient* controls hold the bullet settings. CanClose writes the same pairs
		// back to the facade.
		enableToggle.Checked = page.FullHeightRows;
		scrollEffectControl.DropDownIndex = (Int32)page.ScrollEffect;
		autoScrollToggle.Checked = page.AutoScrolling;
		animationEnableToggle.Checked = page.ShowScrollButton;
		animationFirstControl.DropDownIndex = (Int32)page.ScrollButtonType;
		animationSecondControl.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(page.ScrollButtonStyle.SourceId);
		gradientEnableToggle.Checked = page.ShowBullets;
		gradientSecondControl.DropDownIndex = page.BulletsStyle;
		gradientFirstControl.HorizontalPairAlignment = ToHorizontalAlignment(page.BulletsPosition);
	}

	public override void Refresh2()
	{
		base.Refresh2();

		if (ProjectProvider.Project.SelectedReportPosition != null)
		{
			// A pending row report position moves the selection. StartPos minus one is used as the
			// section index, so StartPos 4 selects the format range that contains index 3.
			RowReportPosition position = ProjectProvider.Project.SelectedReportPosition as RowReportPosition;
			if (position != null)
			{
				try
				{
					selectedSectionStart = facade.SectionFormats.GetSectionFormatRange(position.StartPos - 1).Start;
					LoadSectionFormat(selectedSectionStart);
				}
				finally
				{
					// Runs in finally, so the report position is cleared once it has been seen,
					// even if the range lookup throws.
					ProjectProvider.Project.SelectedReportPosition = null;
				}
			}
		}

		ScrollToSelection();
	}

	public override Boolean CanClose()
	{
		// Errors from an earlier attempt are cleared before validating again.
		errorProvider.Clear();

		// Showing a scroll button requires a source. Without one, the scroll tab is shown, the
		// control is marked and focused, and nothing is saved.
		if (animationEnableToggle.Checked && animationSecondControl.SelectedSource == null)
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			if (!scrollTabButton.Checked)
			{
				rowsTabButton.Checked = false;
				scrollTabButton.Checked = true;
			}

			errorProvider.SetError(animationSecondControl, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
			animationSecondControl.Focus();
			return false;
		}

		// The current section is saved into the facade before the preview is rebuilt and before
		// the page-level settings are written.
		SaveSectionFormat();
		RebuildPreview();

		facade.FullHeightRows = enableToggle.Checked;
		facade.ScrollEffect = (GridPage.ScrollEffectType)scrollEffectControl.DropDownIndex;
		facade.AutoScrolling = autoScrollToggle.Checked;
		facade.ShowScrollButton = animationEnableToggle.Checked;
		facade.ScrollButtonType = (GridPage.ScrollBtnType)animationFirstControl.DropDownIndex;
		// The style is replaced only when the control reports its source flag. The control is then
		// reloaded from the stored id.
		if (animationSecondControl.GetSourceFlag())
		{
			facade.ScrollButtonStyle.Update(animationSecondControl.SelectedSource);
			animationSecondControl.LoadSource(facade.ScrollButtonStyle.SourceId, false);
		}

		facade.ShowBullets = gradientEnableToggle.Checked;
		facade.BulletsStyle = gradientSecondControl.DropDownIndex;
		facade.BulletsPosition = ToPosition(gradientFirstControl.HorizontalPairAlignment);

		// The transaction is committed only if the base class allows closing. Clearing transaction
		// afterwards makes ApplyChangesAsync skip its rollback.
		if (base.CanClose())
		{
			transaction.Commit();
			transaction = null;
			facade = null;
			return true;
		}

		return false;
	}

	/// <summary>
	/// Every value other than Left maps to Right.
	/// </summary>
	private Position ToPosition(HorizontalTwoAlignment alignment)
	{
		if (alignment == HorizontalTwoAlignment.Left)
		{
			return Position.Left;
		}

		return Position.Right;
	}

	/// <summary>
	/// Every position other than Left maps to Right.
	/// </summary>
	private HorizontalTwoAlignment ToHorizontalAlignment(Position position)
	{
		if (position == Position.Left)
		{
			return HorizontalTwoAlignment.Left;
		}

		return HorizontalTwoAlignment.Right;
	}

	public override void Activate()
	{
		base.Activate();

		// Each activation starts a new transaction from originalFacade, so edits from an earlier
		// rolled-back session are not carried over.
		transaction = TransactionFactory.Create<GridPageSectionFormatFacade>();
		facade = transaction.Start(originalFacade);
		LoadSectionFormat(selectedSectionStart);
	}

	public override Task ApplyChangesAsync(PaneManager.PaneNavigation navigation)
	{
		// The cached thumbnails are disposed here and the cache is emptied.
		thumbnailCache.Clear((Action<InfoObject>)null, image => image.Dispose());

		// Null after a commit in CanClose. Otherwise uncommitted edits are discarded.
		if (transaction != null)
		{
			transaction.Rollback();
		}

		return base.ApplyChangesAsync(navigation);
	}

	public override Boolean ValidateRequest(PaneManager.PaneNavigation navigation)
	{
		// Stores the gallery size so the next editor instance opens with it.
		savedImageSize = imageListEditor.GetCustomSize();
		return base.ValidateRequest(navigation);
	}

	#region Do

	private void LoadColorBackground(ColorSectionFormatBackground background)
	{
		// A null background loads the defaults of a new ColorSectionFormatBackground.
		if (background == null)
		{
			background = new ColorSectionFormatBackground();
		}

		solidColorControl.FillColor = background.Color;
	}

	/// <summary>
	/// Obtiene la configuración elegida como fondo semitransparente para sección.
	/// </summary>
	/// <returns>Fondo semitransparente para la sección</returns>
	private ColorSectionFormatBackground CreateColorBackground()
	{
		// Each call returns a new object built from the control's current colour.
		return new ColorSectionFormatBackground { Color = solidColorControl.FillColor };
	}

	#endregion

	#region Degradado

	/// <summary>
	/// Carga en la interfaz los valores de fondo de degradado para sección
	/// </summary>
	/// <param name="background">Fondo de degradado para la sección</param>
	private void LoadGradientBackground(GradientSectionFormatBackground background)
	{
		// A null background loads the defaults of a new GradientSectionFormatBackground.
		if (background == null)
		{
			background = new GradientSectionFormatBackground();
		}

		gradientStartColorControl.FillColor = background.StartColor;
		gradientEndColorControl.FillColor = background.EndColor;
		gradientStopControl.NumericValue = background.Diffusion;
		gradientAngleControl.NumericValue = background.Direction;
	}

	/// <summary>
	/// Obtiene la configuración elegida como fondo de degradado para sección.
	/// </summary>
	/// <returns>Fondo de degradado para la sección</returns>
	private GradientSectionFormatBackground CreateGradientBackground()
	{
		// The numeric controls are cast to Int32, which drops any fraction.
		return new GradientSectionFormatBackground
		{
			StartColor = gradientStartColorControl.FillColor,
			EndColor = gradientEndColorControl.FillColor,
			Direction = (Int32)gradientAngleControl.NumericValue,
			Diffusion = (Int32)gradientStopControl.NumericValue
		};
	}

	#endregion

	#region Image
	/// <summary>
	/// Carga en la interfaz los valores de fondo de imagen para sección
	/// </summary>
	/// <param name="background">Fondo de imagen para la sección</param>
	private void LoadImageBackground(ImageSectionFormatBackground background)
	{
		// A null background loads the defaults of a new ImageSectionFormatBackground.
		if (background == null)
		{
			background = new ImageSectionFormatBackground();
		}

		imageFallbackColorControl.FillColor = background.Color;

		// The image is loaded by source id together with its accessibility properties.
		imageSourceControl.LoadSource(background.Image.Source.SourceId, false);
		imageSourceControl.Accessibility = background.Image.AccessibilityProps;

		// A freshly loaded image starts with no pending focus reset.
		resetImageFocus = false;

		imageRepeatControl.DropDownIndex = this.FromRepeat(background.Disposition);
		imageAlignmentControl.HvAlignment = background.Alignment;
		// The cast reads the Opacity declared on SectionFormatBackground.
		imageOpacityControl.NumericValue = ((SectionFormatBackground)background).Opacity;
	}

	/// <summary>
	/// Obtiene la configuración elegida como fondo de imagen para sección.
	/// </summary>
	/// <returns>Fondo de imagen para la sección</returns>
	private ImageSectionFormatBackground UpdateImageBackground(ImageSectionFormatBackground background)
	{
		// The given background is changed in place and returned. A new one is created only when
		// null is passed.
		if (background == null)
		{
			background = new ImageSectionFormatBackground();
		}

		background.Color = imageFallbackColorControl.FillColor;

		// The path is captured before the update so a change of image can be detected.
		String oldImageSourcePath = background.Image.Source.RealPath;
		background.Image.Source.Update(imageSourceControl.SelectedSource);
		background.Image.AccessibilityProps = imageSourceControl.Accessibility;

		// Object.Equals accepts null paths. Changing the path, for example from a.jpg to b.jpg, or
		// a pending reset flag empties the stored focus point FG.
		if (!Object.Equals(oldImageSourcePath, background.Image.Source.RealPath) || resetImageFocus)
		{
			background.Image.FG = String.Empty;
			resetImageFocus = false;
		}

		// The dropdown index is turned back into a disposition through ToRepeat, the counterpart
		// of the FromRepeat used when loading.
		background.Disposition = this.ToRepeat(imageRepeatControl.DropDownIndex);
		background.Alignment = imageAlignmentControl.HvAlignment;
		((SectionFormatBackground)background).Opacity = (Int32)imageOpacityControl.NumericValue;

		return background;
	}

	#endregion
}
