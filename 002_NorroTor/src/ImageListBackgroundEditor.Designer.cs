using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using NorroTor.BL.Project.Common.Responsive.Interfaces;
using NorroTor.BL.Project.SectionFormats.Backgrounds;

public sealed partial class ImageListBackgroundEditor : PaneHostControl, IRenderElementVisitor, IGridItemOperations<ImageListSectionFormatBackgroundItem>
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageListBackgroundEditor));
        this.styleLayout = new System.Windows.Forms.TableLayoutPanel();
        this.toolbarLayout = new System.Windows.Forms.TableLayoutPanel();
        this.effectsToolStrip = new System.Windows.Forms.ToolStrip();
        this.effectsSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.overlayCheckBox = new System.Windows.Forms.ToolStripButton();
        this.parallaxCheckBox = new System.Windows.Forms.ToolStripButton();
        this.shapeCheckBox = new System.Windows.Forms.ToolStripButton();
        this.selectToolStrip = new System.Windows.Forms.ToolStrip();
        this.selectButton = new System.Windows.Forms.ToolStripButton();
        this.editToolStrip = new System.Windows.Forms.ToolStrip();
        this.addButton = new System.Windows.Forms.ToolStripButton();
        this.removeButton = new System.Windows.Forms.ToolStripButton();
        this.dividerToolStrip = new System.Windows.Forms.ToolStrip();
        this.dividerSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.formatToolStrip = new System.Windows.Forms.ToolStrip();
        this.marginsButton = new System.Windows.Forms.ToolStripButton();
        this.fullWidthCheckBox = new System.Windows.Forms.ToolStripButton();
        this.previewPanel2 = new System.Windows.Forms.Panel();
        this.previewPictureBox = new System.Windows.Forms.PictureBox();
        this.rowsLayout = new System.Windows.Forms.TableLayoutPanel();
        this.optionsPanel = new System.Windows.Forms.Panel();
        this.backgroundTypeControl = new DynamicFieldControl();
        this.iconImages = new System.Windows.Forms.ImageList(this.components);
        this.backgroundTypeLabel = new SeparatorLabel();
        this.imageListLayout = new System.Windows.Forms.TableLayoutPanel();
        this.itemsKey = new GalleryControl();
        this.imageListDisplayControl = new DynamicFieldControl();
        this.transitionEffectControl = new DynamicFieldControl();
        this.sizePanel = new System.Windows.Forms.Panel();
        this.secondSizeControl = new DynamicFieldControl();
        this.firstSizeControl = new DynamicFieldControl();
        this.overlayColorControl = new DynamicFieldControl();
        this.overlayOpacityControl = new DynamicFieldControl();
        this.solidColorLayout = new System.Windows.Forms.TableLayoutPanel();
        this.solidColorControl = new DynamicFieldControl();
        this.imageLayout = new System.Windows.Forms.TableLayoutPanel();
        this.imageOpacityControl = new DynamicFieldControl();
        this.imageSourceControl = new DynamicFieldControl();
        this.imageRepeatControl = new DynamicFieldControl();
        this.imageAlignmentControl = new DynamicFieldControl();
        this.imageFallbackColorControl = new DynamicFieldControl();
        this.gradientLayout = new System.Windows.Forms.TableLayoutPanel();
        this.gradientAngleControl = new DynamicFieldControl();
        this.gradientEndColorControl = new DynamicFieldControl();
        this.gradientStartColorControl = new DynamicFieldControl();
        this.gradientStopControl = new DynamicFieldControl();
        this.patternLayout = new System.Windows.Forms.TableLayoutPanel();
        this.patternOpacityControl = new DynamicFieldControl();
        this.patternSourceControl = new DynamicFieldControl();
        this.patternScaleControl = new DynamicFieldControl();
        this.patternTypeControl = new DynamicFieldControl();
        this.videoLayout = new System.Windows.Forms.TableLayoutPanel();
        this.videoOpacityControl = new DynamicFieldControl();
        this.videoSourceControl = new DynamicFieldControl();
        this.videoFallbackControl = new DynamicFieldControl();
        this.animationLayout = new System.Windows.Forms.TableLayoutPanel();
        this.animationImageControl = new DynamicFieldControl();
        this.animationSecondColorControl = new DynamicFieldControl();
        this.animationSpeedControl = new DynamicFieldControl();
        this.animationFirstColorControl = new DynamicFieldControl();
        this.animationTypeControl = new DynamicFieldControl();
        this.animationColorControl = new DynamicFieldControl();
        this.textStylePanel = new System.Windows.Forms.Panel();
        this.fontStyleControl = new DynamicFieldControl();
        this.fontSizeControl = new DynamicFieldControl();
        this.fontColorControl = new DynamicFieldControl();
        this.fontControl = new DynamicFieldControl();
        this.textStyleLabel = new SeparatorLabel();
        this.previewPanel = new System.Windows.Forms.Panel();
        this.previewBox = new System.Windows.Forms.PictureBox();
        this.previewLabel = new SeparatorLabel();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.disabledToolTip = new System.Windows.Forms.ToolTip(this.components);
        this.itemsContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.addMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.removeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.selectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.advancedTabButton = new ImageButton();
        this.controlsPanel = new System.Windows.Forms.TableLayoutPanel();
        this.toggleButton = new SeparatorLabel();
        this.advancedOptionsPanel = new System.Windows.Forms.Panel();
        this.animationEnableToggle = new ActionLabel();
        this.animationSecondControl = new DynamicFieldControl();
        this.gradientFirstControl = new DynamicFieldControl();
        this.gradientSecondControl = new DynamicFieldControl();
        this.gradientEnableToggle = new ActionLabel();
        this.animationHeaderLabel = new SeparatorLabel();
        this.animationFirstControl = new DynamicFieldControl();
        this.defaultColorControl = new DynamicFieldControl();
        this.colorHeaderLabel = new SeparatorLabel();
        this.colorStatesLabel = new ActionLabel();
        this.browseButton = new UnderlineLabel(this.components);
        this.enableToggle = new ActionLabel();
        this.styleTabButton = new ImageButton();
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.particleShapeControl = new DynamicFieldControl();
        this.animationDensityControl = new DynamicFieldControl();
        this.animationSizeControl = new DynamicFieldControl();
        this.moreMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        // The code names these controls as another version of the pane did; they are the
        // controls of the same role built here.
        this.pnlImage = this.solidColorLayout;
        this.pnlVideo = this.gradientLayout;
        this.pnlMap = this.imageLayout;
        this.pnlHtml = this.imageListLayout;
        this.pnlShape = this.patternLayout;
        this.pnlGoogleStaticMap = this.videoLayout;
        this.pnlSectionFormatBackgroundAnimations = this.animationLayout;
        this.mapLayout = this.patternLayout;
        this.addressControl = this.patternTypeControl;
        this.mapTypeControl = this.patternSourceControl;
        this.zoomControl = this.patternScaleControl;
        this.mapOpacityControl = this.patternOpacityControl;
        this.displayTypeControl = this.imageListDisplayControl;
        this.cbImageListDisplayType = this.imageListDisplayControl;
        this.plImageList = this.transitionEffectControl;
        this.pnlImageListDisplayType = this.sizePanel;
        this.staySecondsControl = this.firstSizeControl;
        this.transitionSecondsControl = this.secondSizeControl;
        this.plImageEffectSpeed = this.secondSizeControl;
        this.animationBackColorControl = this.animationFirstColorControl;
        this.particleColorControl = this.animationSecondColorControl;
        this.lineColorControl = this.animationSecondColorControl;
        this.bordersPanel = this.textStylePanel;
        this.headerSeparator = this.textStyleLabel;
        this.borderColors = this.fontControl;
        this.borderWidths = this.fontColorControl;
        this.borderRadius = this.fontSizeControl;
        this.shadowControl = this.fontStyleControl;
        this.pasteToolStrip = this.selectToolStrip;
        this.menuToolStrip = this.dividerToolStrip;
        this.optionsToolStrip = this.formatToolStrip;
        this.rowHeightButton = this.marginsButton;
        this.tsbtCopy = this.removeButton;
        this.tsbtPaste = this.selectButton;
        this.pasteButton = this.selectButton;
        this.cmSectionIcons = this.itemsContextMenu;
        this.copyMenuItem = this.removeMenuItem;
        this.pasteMenuItem = this.selectMenuItem;
        this.scrollTabButton = this.advancedTabButton;
        this.rowsTabButton = this.styleTabButton;
        this.scrollEffectControl = this.defaultColorControl;
        this.autoScrollToggle = this.colorStatesLabel;
        this.scrollButtonSeparator = this.animationHeaderLabel;
        this.styleLayout.SuspendLayout();
        this.toolbarLayout.SuspendLayout();
        this.effectsToolStrip.SuspendLayout();
        this.selectToolStrip.SuspendLayout();
        this.editToolStrip.SuspendLayout();
        this.dividerToolStrip.SuspendLayout();
        this.formatToolStrip.SuspendLayout();
        this.previewPanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
        this.rowsLayout.SuspendLayout();
        this.optionsPanel.SuspendLayout();
        this.imageListLayout.SuspendLayout();
        this.sizePanel.SuspendLayout();
        this.solidColorLayout.SuspendLayout();
        this.imageLayout.SuspendLayout();
        this.gradientLayout.SuspendLayout();
        this.patternLayout.SuspendLayout();
        this.videoLayout.SuspendLayout();
        this.animationLayout.SuspendLayout();
        this.textStylePanel.SuspendLayout();
        this.previewPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.previewBox)).BeginInit();
        this.itemsContextMenu.SuspendLayout();
        this.controlsPanel.SuspendLayout();
        this.advancedOptionsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        // 
        // styleLayout
        // 
        this.styleLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.styleLayout.ColumnCount = 2;
        this.styleLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.styleLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.styleLayout.Controls.Add(this.toolbarLayout, 0, 0);
        this.styleLayout.Controls.Add(this.previewPanel2, 0, 1);
        this.styleLayout.Controls.Add(this.rowsLayout, 1, 1);
        this.styleLayout.Location = new System.Drawing.Point(20, 46);
        this.styleLayout.Margin = new System.Windows.Forms.Padding(20, 20, 0, 20);
        this.styleLayout.Name = StringResolver.GetString(1998642618);
        this.styleLayout.RowCount = 2;
        this.styleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.styleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.styleLayout.Size = new System.Drawing.Size(1048, 840);
        this.styleLayout.TabIndex = 35;
        // 
        // toolbarLayout
        // 
        this.toolbarLayout.BackColor = System.Drawing.Color.Transparent;
        this.toolbarLayout.ColumnCount = 7;
        this.styleLayout.SetColumnSpan(this.toolbarLayout, 2);
        this.toolbarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.toolbarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.toolbarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.toolbarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.toolbarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.toolbarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.toolbarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.toolbarLayout.Controls.Add(this.effectsToolStrip, 5, 0);
        this.toolbarLayout.Controls.Add(this.selectToolStrip, 0, 0);
        this.toolbarLayout.Controls.Add(this.editToolStrip, 2, 0);
        this.toolbarLayout.Controls.Add(this.dividerToolStrip, 3, 0);
        this.toolbarLayout.Controls.Add(this.formatToolStrip, 4, 0);
        this.toolbarLayout.Dock = System.Windows.Forms.DockStyle.Top;
        this.toolbarLayout.Location = new System.Drawing.Point(0, 0);
        this.toolbarLayout.Margin = new System.Windows.Forms.Padding(0);
        this.toolbarLayout.Name = StringResolver.GetString(1998631107);
        this.toolbarLayout.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
        this.toolbarLayout.RowCount = 1;
        this.toolbarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.toolbarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
        this.toolbarLayout.Size = new System.Drawing.Size(1048, 62);
        this.toolbarLayout.TabIndex = 41;
        // 
        // effectsToolStrip
        // 
        this.effectsToolStrip.AllowMerge = false;
        this.effectsToolStrip.BackColor = System.Drawing.Color.Transparent;
        this.effectsToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.effectsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.effectsSeparator,
        this.overlayCheckBox,
        this.parallaxCheckBox,
        this.shapeCheckBox});
        this.effectsToolStrip.Location = new System.Drawing.Point(311, 0);
        this.effectsToolStrip.Name = StringResolver.GetString(1999234667);
        this.effectsToolStrip.Padding = new System.Windows.Forms.Padding(0, 0, 1, 2);
        this.effectsToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.effectsToolStrip.Size = new System.Drawing.Size(173, 58);
        this.effectsToolStrip.TabIndex = 7;
        // 
        // effectsSeparator
        // 
        this.effectsSeparator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
        this.effectsSeparator.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.effectsSeparator.Name = StringResolver.GetString(1999234680);
        this.effectsSeparator.Size = new System.Drawing.Size(6, 56);
        // 
        // overlayCheckBox
        // 
        this.overlayCheckBox.Image = ImageResources.GetBitmap308();
        this.overlayCheckBox.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.overlayCheckBox.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.overlayCheckBox.Margin = new System.Windows.Forms.Padding(0);
        this.overlayCheckBox.Name = StringResolver.GetString(1999234570);
        this.overlayCheckBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
        this.overlayCheckBox.Size = new System.Drawing.Size(79, 56);
        this.overlayCheckBox.Text = StringResolver.GetString(1999234570);
        this.overlayCheckBox.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.overlayCheckBox.ToolTipText = StringResolver.GetString(1999234570);
        this.overlayCheckBox.Click += new System.EventHandler(this.OpenEffectsPopup);
        // 
        // parallaxCheckBox
        // 
        this.parallaxCheckBox.Image = ImageResources.GetBitmap389();
        this.parallaxCheckBox.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.parallaxCheckBox.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.parallaxCheckBox.Margin = new System.Windows.Forms.Padding(0);
        this.parallaxCheckBox.Name = StringResolver.GetString(1999234587);
        this.parallaxCheckBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
        this.parallaxCheckBox.Size = new System.Drawing.Size(79, 56);
        this.parallaxCheckBox.Text = StringResolver.GetString(1999234587);
        this.parallaxCheckBox.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.parallaxCheckBox.ToolTipText = StringResolver.GetString(1999234587);
        this.parallaxCheckBox.Click += new System.EventHandler(this.EditFormatDialog);
        // 
        // shapeCheckBox
        // 
        this.shapeCheckBox.Image = ImageResources.GetBitmap410();
        this.shapeCheckBox.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.shapeCheckBox.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.shapeCheckBox.Margin = new System.Windows.Forms.Padding(0);
        this.shapeCheckBox.Name = StringResolver.GetString(1999234601);
        this.shapeCheckBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
        this.shapeCheckBox.Size = new System.Drawing.Size(79, 56);
        this.shapeCheckBox.Text = StringResolver.GetString(1999234601);
        this.shapeCheckBox.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.shapeCheckBox.ToolTipText = StringResolver.GetString(1999234601);
        this.shapeCheckBox.Click += new System.EventHandler(this.OpenTransitionPopup);
        // 
        // selectToolStrip
        // 
        this.selectToolStrip.AllowMerge = false;
        this.selectToolStrip.BackColor = System.Drawing.Color.Transparent;
        this.selectToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.selectToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.selectButton});
        this.selectToolStrip.Location = new System.Drawing.Point(0, 0);
        this.selectToolStrip.Name = StringResolver.GetString(1998631084);
        this.selectToolStrip.Padding = new System.Windows.Forms.Padding(0, 0, 1, 2);
        this.selectToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.selectToolStrip.Size = new System.Drawing.Size(70, 58);
        this.selectToolStrip.TabIndex = 0;
        // 
        // selectButton
        // 
        this.selectButton.BackColor = System.Drawing.Color.Transparent;
        this.selectButton.Image = ImageResources.GetBitmap391();
        this.selectButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.selectButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.selectButton.Margin = new System.Windows.Forms.Padding(0);
        this.selectButton.Name = StringResolver.GetString(1998619226);
        this.selectButton.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
        this.selectButton.Size = new System.Drawing.Size(67, 56);
        this.selectButton.Text = StringResolver.GetString(1998619226);
        this.selectButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.selectButton.ToolTipText = StringResolver.GetString(1998619226);
        this.selectButton.Click += new System.EventHandler(this.OnPasteClicked);
        // 
        // editToolStrip
        // 
        this.editToolStrip.AllowMerge = false;
        this.editToolStrip.BackColor = System.Drawing.Color.Transparent;
        this.editToolStrip.Dock = System.Windows.Forms.DockStyle.None;
        this.editToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.editToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.addButton,
        this.removeButton});
        this.editToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
        this.editToolStrip.Location = new System.Drawing.Point(70, 0);
        this.editToolStrip.Name = StringResolver.GetString(1998695439);
        this.editToolStrip.Padding = new System.Windows.Forms.Padding(0);
        this.editToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.editToolStrip.Size = new System.Drawing.Size(85, 54);
        this.editToolStrip.TabIndex = 1;
        // 
        // addButton
        // 
        this.addButton.Image = ImageResources.GetBitmap310();
        this.addButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.addButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.addButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.addButton.Name = StringResolver.GetString(1998619637);
        this.addButton.Padding = new System.Windows.Forms.Padding(3);
        this.addButton.Size = new System.Drawing.Size(78, 26);
        this.addButton.Text = StringResolver.GetString(1998619637);
        this.addButton.ToolTipText = StringResolver.GetString(1998619637);
        this.addButton.Click += new System.EventHandler(this.OnResetToDefault);
        // 
        // removeButton
        // 
        this.removeButton.Image = ImageResources.GetBitmap309();
        this.removeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.removeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.removeButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.removeButton.Name = StringResolver.GetString(1998619556);
        this.removeButton.Padding = new System.Windows.Forms.Padding(3);
        this.removeButton.Size = new System.Drawing.Size(78, 26);
        this.removeButton.Text = StringResolver.GetString(1998619556);
        this.removeButton.ToolTipText = StringResolver.GetString(1998619556);
        this.removeButton.Click += new System.EventHandler(this.OnCopyClicked);
        // 
        // dividerToolStrip
        // 
        this.dividerToolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left)));
        this.dividerToolStrip.BackColor = System.Drawing.Color.Transparent;
        this.dividerToolStrip.Dock = System.Windows.Forms.DockStyle.None;
        this.dividerToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.dividerToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.dividerSeparator});
        this.dividerToolStrip.Location = new System.Drawing.Point(155, 0);
        this.dividerToolStrip.Name = StringResolver.GetString(1998695452);
        this.dividerToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.dividerToolStrip.Size = new System.Drawing.Size(15, 59);
        this.dividerToolStrip.TabIndex = 2;
        // 
        // dividerSeparator
        // 
        this.dividerSeparator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
        this.dividerSeparator.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.dividerSeparator.Name = StringResolver.GetString(1999234616);
        this.dividerSeparator.Size = new System.Drawing.Size(6, 59);
        // 
        // formatToolStrip
        // 
        this.formatToolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left)));
        this.formatToolStrip.BackColor = System.Drawing.Color.Transparent;
        this.formatToolStrip.Dock = System.Windows.Forms.DockStyle.None;
        this.formatToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.formatToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.marginsButton,
        this.fullWidthCheckBox});
        this.formatToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
        this.formatToolStrip.Location = new System.Drawing.Point(170, 0);
        this.formatToolStrip.Name = StringResolver.GetString(1999234762);
        this.formatToolStrip.Padding = new System.Windows.Forms.Padding(0);
        this.formatToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.formatToolStrip.Size = new System.Drawing.Size(141, 59);
        this.formatToolStrip.TabIndex = 5;
        this.formatToolStrip.Text = StringResolver.GetString(1998631151);
        // 
        // marginsButton
        // 
        this.marginsButton.AutoSize = false;
        this.marginsButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.marginsButton.Image = ImageResources.GetBitmap395();
        this.marginsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.marginsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.marginsButton.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
        this.marginsButton.Name = StringResolver.GetString(1999234782);
        this.marginsButton.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
        this.marginsButton.Size = new System.Drawing.Size(138, 26);
        this.marginsButton.Text = StringResolver.GetString(1999234798);
        this.marginsButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.marginsButton.Click += new System.EventHandler(this.EditMargins);
        // 
        // fullWidthCheckBox
        // 
        this.fullWidthCheckBox.CheckOnClick = true;
        this.fullWidthCheckBox.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999234690))));
        this.fullWidthCheckBox.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.fullWidthCheckBox.Margin = new System.Windows.Forms.Padding(0);
        this.fullWidthCheckBox.Name = StringResolver.GetString(1999234715);
        this.fullWidthCheckBox.Padding = new System.Windows.Forms.Padding(3);
        this.fullWidthCheckBox.Size = new System.Drawing.Size(102, 26);
        this.fullWidthCheckBox.Text = StringResolver.GetString(1999234715);
        this.fullWidthCheckBox.ToolTipText = StringResolver.GetString(1999234734);
        this.fullWidthCheckBox.CheckedChanged += new System.EventHandler(this.RefreshPreview);
        // 
        // previewPanel2
        // 
        this.previewPanel2.AutoScroll = true;
        this.previewPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.previewPanel2.Controls.Add(this.previewPictureBox);
        this.previewPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.previewPanel2.Location = new System.Drawing.Point(0, 62);
        this.previewPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
        this.previewPanel2.Name = StringResolver.GetString(1999234369);
        this.previewPanel2.Size = new System.Drawing.Size(575, 778);
        this.previewPanel2.TabIndex = 2;
        this.previewPanel2.Resize += new System.EventHandler(this.OnParentResized);
        // 
        // previewPictureBox
        // 
        this.previewPictureBox.Location = new System.Drawing.Point(0, 0);
        this.previewPictureBox.Name = StringResolver.GetString(1999234392);
        this.previewPictureBox.Size = new System.Drawing.Size(100, 50);
        this.previewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.previewPictureBox.TabIndex = 1;
        this.previewPictureBox.TabStop = false;
        this.previewPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
        this.previewPictureBox.MouseLeave += new System.EventHandler((sender, e) => {
                if (this.mouseMovingOverSplitIconIndex != -1)
                {
                    this.mouseMovingOverSplitIconIndex = -1;
                    this.RebuildPreview();
                }
                this.previewPictureBox.Cursor = Cursors.Arrow;
            }
        );
        this.previewPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMoved);
        // 
        // rowsLayout
        // 
        this.rowsLayout.ColumnCount = 1;
        this.rowsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.rowsLayout.Controls.Add(this.optionsPanel, 0, 0);
        this.rowsLayout.Controls.Add(this.textStylePanel, 0, 1);
        this.rowsLayout.Controls.Add(this.previewPanel, 0, 2);
        this.rowsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.rowsLayout.Location = new System.Drawing.Point(588, 62);
        this.rowsLayout.Margin = new System.Windows.Forms.Padding(10, 0, 20, 0);
        this.rowsLayout.Name = StringResolver.GetString(1999234410);
        this.rowsLayout.RowCount = 3;
        this.rowsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.rowsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.rowsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.rowsLayout.Size = new System.Drawing.Size(440, 778);
        this.rowsLayout.TabIndex = 42;
        // 
        // optionsPanel
        // 
        this.optionsPanel.AutoSize = true;
        this.optionsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.optionsPanel.Controls.Add(this.backgroundTypeControl);
        this.optionsPanel.Controls.Add(this.backgroundTypeLabel);
        this.optionsPanel.Controls.Add(this.imageLayout);
        this.optionsPanel.Controls.Add(this.solidColorLayout);
        this.optionsPanel.Controls.Add(this.gradientLayout);
        this.optionsPanel.Controls.Add(this.patternLayout);
        this.optionsPanel.Controls.Add(this.videoLayout);
        this.optionsPanel.Controls.Add(this.animationLayout);
        this.optionsPanel.Controls.Add(this.imageListLayout);
        this.optionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.optionsPanel.Location = new System.Drawing.Point(0, 0);
        this.optionsPanel.Margin = new System.Windows.Forms.Padding(0);
        this.optionsPanel.Name = StringResolver.GetString(1999234430);
        this.optionsPanel.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
        this.optionsPanel.Size = new System.Drawing.Size(440, 422);
        this.optionsPanel.TabIndex = 1;
        // 
        // backgroundTypeControl
        // 
        this.backgroundTypeControl.Accessibility = null;
        this.backgroundTypeControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.backgroundTypeControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.backgroundTypeControl.IconSide = DynamicFieldControl.FieldState.Right;
        this.backgroundTypeControl.FontLabelText = null;
        this.backgroundTypeControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.backgroundTypeControl.ImageList = this.iconImages;
        this.backgroundTypeControl.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.backgroundTypeControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999234322))));
        this.backgroundTypeControl.Location = new System.Drawing.Point(0, 21);
        this.backgroundTypeControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.backgroundTypeControl.DropDownDefaultIndex = null;
        this.backgroundTypeControl.Name = StringResolver.GetString(1999234348);
        this.backgroundTypeControl.Size = new System.Drawing.Size(440, 34);
        this.backgroundTypeControl.TabIndex = 2;
        this.backgroundTypeControl.Text = StringResolver.GetString(1999234500);
        this.backgroundTypeControl.AddClickListener(new System.EventHandler(this.OnBackgroundTypeChanged));
        // 
        // iconImages
        // 
        this.iconImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.iconImages.ImageSize = new System.Drawing.Size(22, 22);
        this.iconImages.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // backgroundTypeLabel
        // 
        this.backgroundTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.backgroundTypeLabel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.backgroundTypeLabel.Location = new System.Drawing.Point(0, -5);
        this.backgroundTypeLabel.LineMargin = new System.Windows.Forms.Padding(0, 8, 0, 0);
        this.backgroundTypeLabel.Name = StringResolver.GetString(1999234524);
        this.backgroundTypeLabel.Size = new System.Drawing.Size(440, 20);
        this.backgroundTypeLabel.TabIndex = 0;
        this.backgroundTypeLabel.Text = StringResolver.GetString(1999234524);
        this.backgroundTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // imageListLayout
        // 
        this.imageListLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.imageListLayout.AutoSize = true;
        this.imageListLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.imageListLayout.ColumnCount = 1;
        this.imageListLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.imageListLayout.Controls.Add(this.itemsKey, 0, 0);
        this.imageListLayout.Controls.Add(this.imageListDisplayControl, 0, 1);
        this.imageListLayout.Controls.Add(this.transitionEffectControl, 0, 2);
        this.imageListLayout.Controls.Add(this.sizePanel, 0, 3);
        this.imageListLayout.Controls.Add(this.overlayColorControl, 0, 4);
        this.imageListLayout.Controls.Add(this.overlayOpacityControl, 0, 5);
        this.imageListLayout.Location = new System.Drawing.Point(0, 64);
        this.imageListLayout.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.imageListLayout.Name = StringResolver.GetString(1999234544);
        this.imageListLayout.RowCount = 6;
        this.imageListLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.imageListLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.imageListLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.imageListLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.imageListLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.imageListLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
        this.imageListLayout.Size = new System.Drawing.Size(440, 358);
        this.imageListLayout.TabIndex = 48;
        // 
        // itemsKey
        // 
        this.itemsKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.itemsKey.BackColor = System.Drawing.Color.Transparent;
        this.itemsKey.AllowItemDrag = true;
        this.itemsKey.BackgroundColor = System.Drawing.Color.Transparent;
        this.itemsKey.Location = new System.Drawing.Point(0, 3);
        this.itemsKey.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
        this.itemsKey.MultiSelect = true;
        this.itemsKey.Name = StringResolver.GetString(1998698220);
        this.itemsKey.SelectionColor = System.Drawing.SystemColors.Highlight;
        this.itemsKey.ShowLargeSizeOption = false;
        this.itemsKey.UseSplitAddButton = true;
        this.itemsKey.Size = new System.Drawing.Size(440, 171);
        this.itemsKey.TabIndex = 0;
        // 
        // imageListDisplayControl
        // 
        this.imageListDisplayControl.Accessibility = null;
        this.imageListDisplayControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.imageListDisplayControl.DefaultWidth = ((byte)(125));
        this.imageListDisplayControl.FontLabelText = null;
        this.imageListDisplayControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.imageListDisplayControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.imageListDisplayControl.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.imageListDisplayControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999234445))));
        this.imageListDisplayControl.Location = new System.Drawing.Point(0, 182);
        this.imageListDisplayControl.Margin = new System.Windows.Forms.Padding(0, 8, 3, 0);
        this.imageListDisplayControl.DropDownDefaultIndex = null;
        this.imageListDisplayControl.Name = StringResolver.GetString(1999234481);
        this.imageListDisplayControl.DropDownEditable = true;
        this.imageListDisplayControl.Size = new System.Drawing.Size(437, 30);
        this.imageListDisplayControl.TabIndex = 1;
        this.imageListDisplayControl.Text = StringResolver.GetString(1999234131);
        this.imageListDisplayControl.AddClickListener(new System.EventHandler(this.OnImageListDisplayChanged));
        // 
        // transitionEffectControl
        // 
        this.transitionEffectControl.Accessibility = null;
        this.transitionEffectControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.transitionEffectControl.DefaultWidth = ((byte)(125));
        this.transitionEffectControl.FontLabelText = null;
        this.transitionEffectControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.transitionEffectControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.transitionEffectControl.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.transitionEffectControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999234154))));
        this.transitionEffectControl.Location = new System.Drawing.Point(0, 218);
        this.transitionEffectControl.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
        this.transitionEffectControl.DropDownDefaultIndex = null;
        this.transitionEffectControl.Name = StringResolver.GetString(1999234067);
        this.transitionEffectControl.DropDownEditable = true;
        this.transitionEffectControl.Size = new System.Drawing.Size(437, 30);
        this.transitionEffectControl.TabIndex = 2;
        this.transitionEffectControl.Text = StringResolver.GetString(1999234102);
        this.transitionEffectControl.AddClickListener(new System.EventHandler(this.OnTransitionEffectChanged));
        // 
        // sizePanel
        // 
        this.sizePanel.AutoSize = true;
        this.sizePanel.Controls.Add(this.secondSizeControl);
        this.sizePanel.Controls.Add(this.firstSizeControl);
        this.sizePanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.sizePanel.Location = new System.Drawing.Point(0, 248);
        this.sizePanel.Margin = new System.Windows.Forms.Padding(0);
        this.sizePanel.Name = StringResolver.GetString(1999234250);
        this.sizePanel.Size = new System.Drawing.Size(440, 36);
        this.sizePanel.TabIndex = 2;
        // 
        // secondSizeControl
        // 
        this.secondSizeControl.Accessibility = null;
        this.secondSizeControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.secondSizeControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.secondSizeControl.DefaultWidth = ((byte)(105));
        this.secondSizeControl.FontLabelText = null;
        this.secondSizeControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.secondSizeControl.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.secondSizeControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999234279))));
        this.secondSizeControl.Location = new System.Drawing.Point(244, 6);
        this.secondSizeControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.secondSizeControl.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.secondSizeControl.DropDownDefaultIndex = null;
        this.secondSizeControl.MinimumValue = new decimal(new int[] {
        5,
        0,
        0,
        65536});
        this.secondSizeControl.Name = StringResolver.GetString(1999234184);
        this.secondSizeControl.AllowNegative = true;
        this.secondSizeControl.Size = new System.Drawing.Size(195, 30);
        this.secondSizeControl.TabIndex = 4;
        this.secondSizeControl.Text = StringResolver.GetString(1999234219);
        // 
        // firstSizeControl
        // 
        this.firstSizeControl.Accessibility = null;
        this.firstSizeControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.firstSizeControl.DefaultWidth = ((byte)(125));
        this.firstSizeControl.FontLabelText = null;
        this.firstSizeControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.firstSizeControl.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.firstSizeControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999234238))));
        this.firstSizeControl.Location = new System.Drawing.Point(0, 6);
        this.firstSizeControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.firstSizeControl.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.firstSizeControl.DropDownDefaultIndex = null;
        this.firstSizeControl.MinimumValue = new decimal(new int[] {
        5,
        0,
        0,
        65536});
        this.firstSizeControl.Name = StringResolver.GetString(1999233892);
        this.firstSizeControl.AllowNegative = true;
        this.firstSizeControl.Size = new System.Drawing.Size(215, 30);
        this.firstSizeControl.TabIndex = 3;
        this.firstSizeControl.Text = StringResolver.GetString(1999233800);
        // 
        // overlayColorControl
        // 
        this.overlayColorControl.Accessibility = null;
        this.overlayColorControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.overlayColorControl.DefaultWidth = ((byte)(125));
        this.overlayColorControl.FontLabelText = null;
        this.overlayColorControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.overlayColorControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.overlayColorControl.InputKind = DynamicFieldControl.EditorKind.Color;
        this.overlayColorControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999233820))));
        this.overlayColorControl.Location = new System.Drawing.Point(0, 290);
        this.overlayColorControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.overlayColorControl.DropDownDefaultIndex = null;
        this.overlayColorControl.Name = StringResolver.GetString(1999233854);
        this.overlayColorControl.Size = new System.Drawing.Size(195, 30);
        this.overlayColorControl.TabIndex = 5;
        this.overlayColorControl.Text = StringResolver.GetString(1998662920);
        this.overlayColorControl.AddClickListener(new System.EventHandler(this.OnRefreshRequested));
        // 
        // overlayOpacityControl
        // 
        this.overlayOpacityControl.Accessibility = null;
        this.overlayOpacityControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.overlayOpacityControl.DefaultWidth = ((byte)(125));
        this.overlayOpacityControl.FontLabelText = null;
        this.overlayOpacityControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.overlayOpacityControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.overlayOpacityControl.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.overlayOpacityControl.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.overlayOpacityControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999234006))));
        this.overlayOpacityControl.Location = new System.Drawing.Point(0, 326);
        this.overlayOpacityControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.overlayOpacityControl.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.overlayOpacityControl.DropDownDefaultIndex = null;
        this.overlayOpacityControl.Name = StringResolver.GetString(1999234038);
        this.overlayOpacityControl.Size = new System.Drawing.Size(195, 30);
        this.overlayOpacityControl.TabIndex = 6;
        this.overlayOpacityControl.Text = StringResolver.GetString(1999233932);
        this.overlayOpacityControl.AddClickListener(new System.EventHandler(this.OnRefreshRequested));
        // 
        // solidColorLayout
        // 
        this.solidColorLayout.AutoSize = true;
        this.solidColorLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.solidColorLayout.ColumnCount = 1;
        this.solidColorLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.solidColorLayout.Controls.Add(this.solidColorControl, 0, 0);
        this.solidColorLayout.Location = new System.Drawing.Point(0, 64);
        this.solidColorLayout.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.solidColorLayout.Name = StringResolver.GetString(1999233949);
        this.solidColorLayout.RowCount = 1;
        this.solidColorLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.solidColorLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.solidColorLayout.Size = new System.Drawing.Size(205, 36);
        this.solidColorLayout.TabIndex = 3;
        this.solidColorLayout.Visible = false;
        // 
        // solidColorControl
        // 
        this.solidColorControl.Accessibility = null;
        this.solidColorControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.solidColorControl.DefaultWidth = ((byte)(135));
        this.solidColorControl.FontLabelText = null;
        this.solidColorControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.solidColorControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.solidColorControl.InputKind = DynamicFieldControl.EditorKind.Color;
        this.solidColorControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999233978))));
        this.solidColorControl.Location = new System.Drawing.Point(0, 6);
        this.solidColorControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.solidColorControl.DropDownDefaultIndex = null;
        this.solidColorControl.Name = StringResolver.GetString(1999233616);
        this.solidColorControl.UseCustomColor = true;
        this.solidColorControl.Size = new System.Drawing.Size(205, 30);
        this.solidColorControl.TabIndex = 0;
        this.solidColorControl.Text = StringResolver.GetString(1998662920);
        this.solidColorControl.AddClickListener(new System.EventHandler(this.RefreshPreview));
        // 
        // imageLayout
        // 
        this.imageLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.imageLayout.AutoSize = true;
        this.imageLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.imageLayout.ColumnCount = 1;
        this.imageLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.imageLayout.Controls.Add(this.imageOpacityControl, 0, 4);
        this.imageLayout.Controls.Add(this.imageSourceControl, 0, 1);
        this.imageLayout.Controls.Add(this.imageRepeatControl, 0, 2);
        this.imageLayout.Controls.Add(this.imageAlignmentControl, 0, 3);
        this.imageLayout.Controls.Add(this.imageFallbackColorControl, 0, 0);
        this.imageLayout.Location = new System.Drawing.Point(0, 64);
        this.imageLayout.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.imageLayout.Name = StringResolver.GetString(1999233636);
        this.imageLayout.RowCount = 5;
        this.imageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.imageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.imageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.imageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.imageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.imageLayout.Size = new System.Drawing.Size(440, 180);
        this.imageLayout.TabIndex = 6;
        this.imageLayout.Visible = false;
        // 
        // imageOpacityControl
        // 
        this.imageOpacityControl.Accessibility = null;
        this.imageOpacityControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.imageOpacityControl.DefaultWidth = ((byte)(135));
        this.imageOpacityControl.FontLabelText = null;
        this.imageOpacityControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.imageOpacityControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.imageOpacityControl.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.imageOpacityControl.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.imageOpacityControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999233661))));
        this.imageOpacityControl.Location = new System.Drawing.Point(0, 150);
        this.imageOpacityControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.imageOpacityControl.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.imageOpacityControl.DropDownDefaultIndex = null;
        this.imageOpacityControl.Name = StringResolver.GetString(1999233561);
        this.imageOpacityControl.Size = new System.Drawing.Size(205, 30);
        this.imageOpacityControl.TabIndex = 4;
        this.imageOpacityControl.Text = StringResolver.GetString(1999233932);
        this.imageOpacityControl.AddClickListener(new System.EventHandler(this.OnRefreshRequested));
        // 
        // imageSourceControl
        // 
        this.imageSourceControl.Accessibility = null;
        this.imageSourceControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.imageSourceControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.imageSourceControl.DefaultWidth = ((byte)(135));
        this.imageSourceControl.FontLabelText = null;
        this.imageSourceControl.FileFilter = StringResolver.GetString(1998773323);
        this.imageSourceControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.imageSourceControl.InputKind = DynamicFieldControl.EditorKind.ImageFile;
        this.imageSourceControl.DefaultDecorative = true;
        this.imageSourceControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999233587))));
        this.imageSourceControl.Location = new System.Drawing.Point(0, 42);
        this.imageSourceControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.imageSourceControl.DropDownDefaultIndex = null;
        this.imageSourceControl.Name = StringResolver.GetString(1999233740);
        this.imageSourceControl.UseAccessibility = true;
        this.imageSourceControl.ShowThumbnails = true;
        this.imageSourceControl.Size = new System.Drawing.Size(440, 30);
        this.imageSourceControl.TabIndex = 1;
        this.imageSourceControl.Text = StringResolver.GetString(1999233767);
        this.imageSourceControl.AddClickListener(new System.EventHandler(this.OnTopMarginEdited));
        // 
        // imageRepeatControl
        // 
        this.imageRepeatControl.Accessibility = null;
        this.imageRepeatControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.imageRepeatControl.DefaultWidth = ((byte)(135));
        this.imageRepeatControl.FontLabelText = null;
        this.imageRepeatControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.imageRepeatControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.imageRepeatControl.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.imageRepeatControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998688302))));
        this.imageRepeatControl.Location = new System.Drawing.Point(0, 78);
        this.imageRepeatControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.imageRepeatControl.DropDownDefaultIndex = null;
        this.imageRepeatControl.Name = StringResolver.GetString(1998688453);
        this.imageRepeatControl.DropDownEditable = true;
        this.imageRepeatControl.Size = new System.Drawing.Size(440, 30);
        this.imageRepeatControl.TabIndex = 2;
        this.imageRepeatControl.Text = StringResolver.GetString(1998688478);
        this.imageRepeatControl.AddClickListener(new System.EventHandler(this.OnRefreshRequested));
        // 
        // imageAlignmentControl
        // 
        this.imageAlignmentControl.Accessibility = null;
        this.imageAlignmentControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.imageAlignmentControl.DefaultWidth = ((byte)(135));
        this.imageAlignmentControl.FontLabelText = null;
        this.imageAlignmentControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.imageAlignmentControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.imageAlignmentControl.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.imageAlignmentControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999233781))));
        this.imageAlignmentControl.Location = new System.Drawing.Point(0, 114);
        this.imageAlignmentControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.imageAlignmentControl.DropDownDefaultIndex = null;
        this.imageAlignmentControl.Name = StringResolver.GetString(1999233683);
        this.imageAlignmentControl.Size = new System.Drawing.Size(185, 30);
        this.imageAlignmentControl.TabIndex = 3;
        this.imageAlignmentControl.Text = StringResolver.GetString(1999233703);
        this.imageAlignmentControl.AddClickListener(new System.EventHandler(this.OnRefreshRequested));
        // 
        // imageFallbackColorControl
        // 
        this.imageFallbackColorControl.Accessibility = null;
        this.imageFallbackColorControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.imageFallbackColorControl.DefaultWidth = ((byte)(135));
        this.imageFallbackColorControl.FontLabelText = null;
        this.imageFallbackColorControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.imageFallbackColorControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.imageFallbackColorControl.InputKind = DynamicFieldControl.EditorKind.Color;
        this.imageFallbackColorControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999233723))));
        this.imageFallbackColorControl.Location = new System.Drawing.Point(0, 6);
        this.imageFallbackColorControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.imageFallbackColorControl.DropDownDefaultIndex = null;
        this.imageFallbackColorControl.Name = StringResolver.GetString(1999233361);
        this.imageFallbackColorControl.Size = new System.Drawing.Size(205, 30);
        this.imageFallbackColorControl.TabIndex = 0;
        this.imageFallbackColorControl.Text = StringResolver.GetString(1998662920);
        this.imageFallbackColorControl.AddClickListener(new System.EventHandler(this.RefreshPreview));
        // 
        // gradientLayout
        // 
        this.gradientLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gradientLayout.AutoSize = true;
        this.gradientLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.gradientLayout.ColumnCount = 1;
        this.gradientLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.gradientLayout.Controls.Add(this.gradientAngleControl, 0, 3);
        this.gradientLayout.Controls.Add(this.gradientEndColorControl, 0, 1);
        this.gradientLayout.Controls.Add(this.gradientStartColorControl, 0, 0);
        this.gradientLayout.Controls.Add(this.gradientStopControl, 0, 2);
        this.gradientLayout.Location = new System.Drawing.Point(0, 64);
        this.gradientLayout.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.gradientLayout.Name = StringResolver.GetString(1999233381);
        this.gradientLayout.RowCount = 4;
        this.gradientLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.gradientLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.gradientLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.gradientLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.gradientLayout.Size = new System.Drawing.Size(440, 144);
        this.gradientLayout.TabIndex = 5;
        this.gradientLayout.Visible = false;
        // 
        // gradientAngleControl
        // 
        this.gradientAngleControl.Accessibility = null;
        this.gradientAngleControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.gradientAngleControl.DefaultWidth = ((byte)(150));
        this.gradientAngleControl.FontLabelText = null;
        this.gradientAngleControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gradientAngleControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gradientAngleControl.StepValue = new decimal(new int[] {
        15,
        0,
        0,
        0});
        this.gradientAngleControl.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.gradientAngleControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999233281))));
        this.gradientAngleControl.Location = new System.Drawing.Point(0, 114);
        this.gradientAngleControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.gradientAngleControl.MaximumValue = new decimal(new int[] {
        360,
        0,
        0,
        0});
        this.gradientAngleControl.DropDownDefaultIndex = null;
        this.gradientAngleControl.MinimumValue = new decimal(new int[] {
        360,
        0,
        0,
        -2147483648});
        this.gradientAngleControl.Name = StringResolver.GetString(1999233318);
        this.gradientAngleControl.Size = new System.Drawing.Size(220, 30);
        this.gradientAngleControl.TabIndex = 3;
        this.gradientAngleControl.Text = StringResolver.GetString(1999233341);
        this.gradientAngleControl.AddClickListener(new System.EventHandler(this.OnRefreshRequested));
        // 
        // gradientEndColorControl
        // 
        this.gradientEndColorControl.Accessibility = null;
        this.gradientEndColorControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.gradientEndColorControl.DefaultWidth = ((byte)(150));
        this.gradientEndColorControl.FontLabelText = null;
        this.gradientEndColorControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gradientEndColorControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gradientEndColorControl.InputKind = DynamicFieldControl.EditorKind.Color;
        this.gradientEndColorControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999233496))));
        this.gradientEndColorControl.Location = new System.Drawing.Point(0, 42);
        this.gradientEndColorControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.gradientEndColorControl.DropDownDefaultIndex = null;
        this.gradientEndColorControl.Name = StringResolver.GetString(1999233528);
        this.gradientEndColorControl.UseCustomColor = true;
        this.gradientEndColorControl.Size = new System.Drawing.Size(220, 30);
        this.gradientEndColorControl.TabIndex = 1;
        this.gradientEndColorControl.Text = StringResolver.GetString(1999233430);
        this.gradientEndColorControl.AddClickListener(new System.EventHandler(this.RefreshPreview));
        // 
        // gradientStartColorControl
        // 
        this.gradientStartColorControl.Accessibility = null;
        this.gradientStartColorControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.gradientStartColorControl.DefaultWidth = ((byte)(150));
        this.gradientStartColorControl.FontLabelText = null;
        this.gradientStartColorControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gradientStartColorControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gradientStartColorControl.InputKind = DynamicFieldControl.EditorKind.Color;
        this.gradientStartColorControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999233444))));
        this.gradientStartColorControl.Location = new System.Drawing.Point(0, 6);
        this.gradientStartColorControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.gradientStartColorControl.DropDownDefaultIndex = null;
        this.gradientStartColorControl.Name = StringResolver.GetString(1999233098);
        this.gradientStartColorControl.UseCustomColor = true;
        this.gradientStartColorControl.Size = new System.Drawing.Size(220, 30);
        this.gradientStartColorControl.TabIndex = 0;
        this.gradientStartColorControl.Text = StringResolver.GetString(1999233126);
        this.gradientStartColorControl.AddClickListener(new System.EventHandler(this.RefreshPreview));
        // 
        // gradientStopControl
        // 
        this.gradientStopControl.Accessibility = null;
        this.gradientStopControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.gradientStopControl.DefaultWidth = ((byte)(150));
        this.gradientStopControl.FontLabelText = null;
        this.gradientStopControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gradientStopControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gradientStopControl.StepValue = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.gradientStopControl.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.gradientStopControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999233146))));
        this.gradientStopControl.Location = new System.Drawing.Point(0, 78);
        this.gradientStopControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.gradientStopControl.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.gradientStopControl.DropDownDefaultIndex = null;
        this.gradientStopControl.Name = StringResolver.GetString(1999233051);
        this.gradientStopControl.Size = new System.Drawing.Size(220, 30);
        this.gradientStopControl.TabIndex = 2;
        this.gradientStopControl.Text = StringResolver.GetString(1999233078);
        this.gradientStopControl.AddClickListener(new System.EventHandler(this.OnRefreshRequested));
        // 
        // patternLayout
        // 
        this.patternLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.patternLayout.AutoSize = true;
        this.patternLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.patternLayout.ColumnCount = 1;
        this.patternLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.patternLayout.Controls.Add(this.patternOpacityControl, 0, 3);
        this.patternLayout.Controls.Add(this.patternSourceControl, 0, 1);
        this.patternLayout.Controls.Add(this.patternScaleControl, 0, 2);
        this.patternLayout.Controls.Add(this.patternTypeControl, 0, 0);
        this.patternLayout.Location = new System.Drawing.Point(0, 64);
        this.patternLayout.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.patternLayout.Name = StringResolver.GetString(1999233221);
        this.patternLayout.RowCount = 4;
        this.patternLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.patternLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.patternLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.patternLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.patternLayout.Size = new System.Drawing.Size(440, 144);
        this.patternLayout.TabIndex = 47;
        // 
        // patternOpacityControl
        // 
        this.patternOpacityControl.Accessibility = null;
        this.patternOpacityControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.patternOpacityControl.DefaultWidth = ((byte)(135));
        this.patternOpacityControl.FontLabelText = null;
        this.patternOpacityControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.patternOpacityControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.patternOpacityControl.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.patternOpacityControl.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.patternOpacityControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999233244))));
        this.patternOpacityControl.Location = new System.Drawing.Point(0, 114);
        this.patternOpacityControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.patternOpacityControl.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.patternOpacityControl.DropDownDefaultIndex = null;
        this.patternOpacityControl.Name = StringResolver.GetString(1999233274);
        this.patternOpacityControl.Size = new System.Drawing.Size(205, 30);
        this.patternOpacityControl.TabIndex = 3;
        this.patternOpacityControl.Text = StringResolver.GetString(1999233932);
        // 
        // patternSourceControl
        // 
        this.patternSourceControl.Accessibility = null;
        this.patternSourceControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.patternSourceControl.DefaultWidth = ((byte)(135));
        this.patternSourceControl.FontLabelText = null;
        this.patternSourceControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.patternSourceControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.patternSourceControl.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.patternSourceControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999233166))));
        this.patternSourceControl.Location = new System.Drawing.Point(0, 42);
        this.patternSourceControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.patternSourceControl.DropDownDefaultIndex = null;
        this.patternSourceControl.Name = StringResolver.GetString(1999233185);
        this.patternSourceControl.DropDownEditable = true;
        this.patternSourceControl.Size = new System.Drawing.Size(440, 30);
        this.patternSourceControl.TabIndex = 1;
        this.patternSourceControl.Text = StringResolver.GetString(1998667477);
        // 
        // patternScaleControl
        // 
        this.patternScaleControl.Accessibility = null;
        this.patternScaleControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.patternScaleControl.DefaultWidth = ((byte)(135));
        this.patternScaleControl.FontLabelText = null;
        this.patternScaleControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.patternScaleControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.patternScaleControl.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.patternScaleControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999233206))));
        this.patternScaleControl.Location = new System.Drawing.Point(0, 78);
        this.patternScaleControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.patternScaleControl.MaximumValue = new decimal(new int[] {
        30,
        0,
        0,
        0});
        this.patternScaleControl.DropDownDefaultIndex = null;
        this.patternScaleControl.Name = StringResolver.GetString(1999216457);
        this.patternScaleControl.Size = new System.Drawing.Size(205, 30);
        this.patternScaleControl.TabIndex = 2;
        this.patternScaleControl.Text = StringResolver.GetString(1999216478);
        // 
        // patternTypeControl
        // 
        this.patternTypeControl.Accessibility = null;
        this.patternTypeControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.patternTypeControl.DefaultWidth = ((byte)(135));
        this.patternTypeControl.FontLabelText = null;
        this.patternTypeControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.patternTypeControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.patternTypeControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999216488))));
        this.patternTypeControl.Location = new System.Drawing.Point(0, 6);
        this.patternTypeControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.patternTypeControl.DropDownDefaultIndex = null;
        this.patternTypeControl.Name = StringResolver.GetString(1999216390);
        this.patternTypeControl.Size = new System.Drawing.Size(440, 30);
        this.patternTypeControl.TabIndex = 0;
        this.patternTypeControl.Text = StringResolver.GetString(1999216410);
        // 
        // videoLayout
        // 
        this.videoLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.videoLayout.AutoSize = true;
        this.videoLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.videoLayout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        this.videoLayout.ColumnCount = 1;
        this.videoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.videoLayout.Controls.Add(this.videoOpacityControl, 0, 6);
        this.videoLayout.Controls.Add(this.videoSourceControl, 0, 1);
        this.videoLayout.Controls.Add(this.videoFallbackControl, 0, 4);
        this.videoLayout.Location = new System.Drawing.Point(0, 64);
        this.videoLayout.Margin = new System.Windows.Forms.Padding(0);
        this.videoLayout.Name = StringResolver.GetString(1999216430);
        this.videoLayout.RowCount = 7;
        this.videoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.videoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.videoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.videoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.videoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.videoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.videoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.videoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.videoLayout.Size = new System.Drawing.Size(440, 108);
        this.videoLayout.TabIndex = 7;
        this.videoLayout.Visible = false;
        // 
        // videoOpacityControl
        // 
        this.videoOpacityControl.Accessibility = null;
        this.videoOpacityControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.videoOpacityControl.DefaultWidth = ((byte)(135));
        this.videoOpacityControl.FontLabelText = null;
        this.videoOpacityControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.videoOpacityControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.videoOpacityControl.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.videoOpacityControl.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.videoOpacityControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999216583))));
        this.videoOpacityControl.Location = new System.Drawing.Point(0, 78);
        this.videoOpacityControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.videoOpacityControl.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.videoOpacityControl.DropDownDefaultIndex = null;
        this.videoOpacityControl.Name = StringResolver.GetString(1999216611);
        this.videoOpacityControl.Size = new System.Drawing.Size(205, 30);
        this.videoOpacityControl.TabIndex = 2;
        this.videoOpacityControl.Text = StringResolver.GetString(1999233932);
        // 
        // videoSourceControl
        // 
        this.videoSourceControl.Accessibility = null;
        this.videoSourceControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.videoSourceControl.DefaultWidth = ((byte)(135));
        this.videoSourceControl.FontLabelText = null;
        this.videoSourceControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.videoSourceControl.FileFilter = StringResolver.GetString(1999216629);
        this.videoSourceControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.videoSourceControl.InputKind = DynamicFieldControl.EditorKind.ImageFile;
        this.videoSourceControl.DefaultDecorative = true;
        this.videoSourceControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999216516))));
        this.videoSourceControl.Location = new System.Drawing.Point(0, 6);
        this.videoSourceControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.videoSourceControl.DropDownDefaultIndex = null;
        this.videoSourceControl.Name = StringResolver.GetString(1999216550);
        this.videoSourceControl.UseAccessibility = true;
        this.videoSourceControl.ShowFolders = true;
        this.videoSourceControl.AllowAbsolutePath = true;
        this.videoSourceControl.AllowRelativePath = true;
        this.videoSourceControl.Size = new System.Drawing.Size(440, 30);
        this.videoSourceControl.TabIndex = 0;
        this.videoSourceControl.Text = StringResolver.GetString(1998973321);
        this.videoSourceControl.AddClickListener(new System.EventHandler(this.OnTopMarginEdited));
        // 
        // videoFallbackControl
        // 
        this.videoFallbackControl.Accessibility = null;
        this.videoFallbackControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.videoFallbackControl.DefaultWidth = ((byte)(135));
        this.videoFallbackControl.FontLabelText = null;
        this.videoFallbackControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.videoFallbackControl.FileFilter = StringResolver.GetString(1998773323);
        this.videoFallbackControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.videoFallbackControl.InputKind = DynamicFieldControl.EditorKind.ImageFile;
        this.videoFallbackControl.DefaultDecorative = true;
        this.videoFallbackControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999216574))));
        this.videoFallbackControl.Location = new System.Drawing.Point(0, 42);
        this.videoFallbackControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.videoFallbackControl.DropDownDefaultIndex = null;
        this.videoFallbackControl.Name = StringResolver.GetString(1999216222);
        this.videoFallbackControl.UseAccessibility = true;
        this.videoFallbackControl.ShowThumbnails = true;
        this.videoFallbackControl.Size = new System.Drawing.Size(440, 30);
        this.videoFallbackControl.TabIndex = 1;
        this.videoFallbackControl.Text = StringResolver.GetString(1998973217);
        this.videoFallbackControl.AddClickListener(new System.EventHandler(this.OnBottomMarginEdited));
        // 
        // animationLayout
        // 
        this.animationLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.animationLayout.AutoSize = true;
        this.animationLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.animationLayout.ColumnCount = 1;
        this.animationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.animationLayout.Controls.Add(this.animationImageControl, 0, 6);
        this.animationLayout.Controls.Add(this.animationSecondColorControl, 0, 4);
        this.animationLayout.Controls.Add(this.animationSpeedControl, 0, 5);
        this.animationLayout.Controls.Add(this.animationFirstColorControl, 0, 3);
        this.animationLayout.Controls.Add(this.animationTypeControl, 0, 0);
        this.animationLayout.Controls.Add(this.animationColorControl, 0, 1);
        this.animationLayout.Controls.Add(this.particleShapeControl, 0, 2);
        this.animationLayout.Controls.Add(this.animationDensityControl, 0, 7);
        this.animationLayout.Controls.Add(this.animationSizeControl, 0, 8);
        this.animationLayout.Location = new System.Drawing.Point(0, 64);
        this.animationLayout.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.animationLayout.Name = StringResolver.GetString(1999216244);
        this.animationLayout.RowCount = 9;
        this.animationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.animationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.animationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.animationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.animationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.animationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.animationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.animationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.animationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.animationLayout.Size = new System.Drawing.Size(440, 216);
        this.animationLayout.TabIndex = 51;
        this.animationLayout.Visible = false;
        // 
        // animationImageControl
        // 
        this.animationImageControl.Accessibility = null;
        this.animationImageControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.animationImageControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.animationImageControl.DefaultWidth = ((byte)(135));
        this.animationImageControl.FontLabelText = null;
        this.animationImageControl.FileFilter = StringResolver.GetString(1998684195);
        this.animationImageControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.animationImageControl.InputKind = DynamicFieldControl.EditorKind.ImageFile;
        this.animationImageControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999216139))));
        this.animationImageControl.Location = new System.Drawing.Point(0, 186);
        this.animationImageControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.animationImageControl.DropDownDefaultIndex = null;
        this.animationImageControl.Name = StringResolver.GetString(1999216168);
        this.animationImageControl.ShowThumbnails = true;
        this.animationImageControl.Size = new System.Drawing.Size(440, 30);
        this.animationImageControl.TabIndex = 5;
        this.animationImageControl.Text = StringResolver.GetString(1999233767);
        this.animationImageControl.AddClickListener(new System.EventHandler(this.OnMiddleMarginEdited));
        // 
        // animationSecondColorControl
        // 
        this.animationSecondColorControl.Accessibility = null;
        this.animationSecondColorControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.animationSecondColorControl.DefaultWidth = ((byte)(135));
        this.animationSecondColorControl.FontLabelText = null;
        this.animationSecondColorControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.animationSecondColorControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.animationSecondColorControl.InputKind = DynamicFieldControl.EditorKind.Color;
        this.animationSecondColorControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999216327))));
        this.animationSecondColorControl.Location = new System.Drawing.Point(0, 114);
        this.animationSecondColorControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.animationSecondColorControl.DropDownDefaultIndex = null;
        this.animationSecondColorControl.Name = StringResolver.GetString(1999216349);
        this.animationSecondColorControl.ShowAlpha = false;
        this.animationSecondColorControl.Size = new System.Drawing.Size(205, 30);
        this.animationSecondColorControl.TabIndex = 3;
        this.animationSecondColorControl.Text = StringResolver.GetString(1999216369);
        this.animationSecondColorControl.Visible = false;
        // 
        // animationSpeedControl
        // 
        this.animationSpeedControl.Accessibility = null;
        this.animationSpeedControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.animationSpeedControl.DefaultWidth = ((byte)(135));
        this.animationLayout.SetColumnSpan(this.animationSpeedControl, 3);
        this.animationSpeedControl.FontLabelText = null;
        this.animationSpeedControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.animationSpeedControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.animationSpeedControl.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.animationSpeedControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999216261))));
        this.animationSpeedControl.Location = new System.Drawing.Point(0, 150);
        this.animationSpeedControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.animationSpeedControl.DropDownDefaultIndex = null;
        this.animationSpeedControl.Name = StringResolver.GetString(1999216290);
        this.animationSpeedControl.DropDownEditable = true;
        this.animationSpeedControl.Size = new System.Drawing.Size(440, 30);
        this.animationSpeedControl.TabIndex = 4;
        this.animationSpeedControl.Text = StringResolver.GetString(1999216305);
        // 
        // animationFirstColorControl
        // 
        this.animationFirstColorControl.Accessibility = null;
        this.animationFirstColorControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.animationFirstColorControl.DefaultWidth = ((byte)(135));
        this.animationFirstColorControl.FontLabelText = null;
        this.animationFirstColorControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.animationFirstColorControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.animationFirstColorControl.InputKind = DynamicFieldControl.EditorKind.Color;
        this.animationFirstColorControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999215940))));
        this.animationFirstColorControl.Location = new System.Drawing.Point(0, 78);
        this.animationFirstColorControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.animationFirstColorControl.DropDownDefaultIndex = null;
        this.animationFirstColorControl.Name = StringResolver.GetString(1999215970);
        this.animationFirstColorControl.ShowAlpha = false;
        this.animationFirstColorControl.Size = new System.Drawing.Size(205, 30);
        this.animationFirstColorControl.TabIndex = 2;
        this.animationFirstColorControl.Text = StringResolver.GetString(1999215990);
        this.animationFirstColorControl.Visible = false;
        // 
        // animationTypeControl
        // 
        this.animationTypeControl.Accessibility = null;
        this.animationTypeControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.animationTypeControl.DefaultWidth = ((byte)(135));
        this.animationLayout.SetColumnSpan(this.animationTypeControl, 3);
        this.animationTypeControl.FontLabelText = null;
        this.animationTypeControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.animationTypeControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.animationTypeControl.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.animationTypeControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999215883))));
        this.animationTypeControl.Location = new System.Drawing.Point(0, 6);
        this.animationTypeControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.animationTypeControl.DropDownDefaultIndex = null;
        this.animationTypeControl.Name = StringResolver.GetString(1999215908);
        this.animationTypeControl.DropDownEditable = true;
        this.animationTypeControl.Size = new System.Drawing.Size(440, 30);
        this.animationTypeControl.TabIndex = 0;
        this.animationTypeControl.Text = StringResolver.GetString(1998667477);
        this.animationTypeControl.AddClickListener(new System.EventHandler(this.UpdateAnimationControls));
        // 
        // animationColorControl
        // 
        this.animationColorControl.Accessibility = null;
        this.animationColorControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.animationColorControl.DefaultWidth = ((byte)(135));
        this.animationColorControl.FontLabelText = null;
        this.animationColorControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.animationColorControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.animationColorControl.InputKind = DynamicFieldControl.EditorKind.Color;
        this.animationColorControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999215935))));
        this.animationColorControl.Location = new System.Drawing.Point(0, 42);
        this.animationColorControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.animationColorControl.DropDownDefaultIndex = null;
        this.animationColorControl.Name = StringResolver.GetString(1999216085);
        this.animationColorControl.Size = new System.Drawing.Size(205, 30);
        this.animationColorControl.TabIndex = 1;
        this.animationColorControl.Text = StringResolver.GetString(1999216105);
        this.animationColorControl.Visible = false;
        // 
        // particleShapeControl
        // 
        this.particleShapeControl.Accessibility = null;
        this.particleShapeControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.particleShapeControl.DefaultWidth = ((byte)(135));
        this.animationLayout.SetColumnSpan(this.particleShapeControl, 3);
        this.particleShapeControl.FontLabelText = null;
        this.particleShapeControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.particleShapeControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.particleShapeControl.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.particleShapeControl.DropDownItems = new System.Collections.Generic.List<string>();
        this.particleShapeControl.Location = new System.Drawing.Point(0, 222);
        this.particleShapeControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.particleShapeControl.DropDownDefaultIndex = null;
        this.particleShapeControl.Name = "particleShapeControl";
        this.particleShapeControl.DropDownEditable = true;
        this.particleShapeControl.Size = new System.Drawing.Size(440, 30);
        this.particleShapeControl.TabIndex = 7;
        this.particleShapeControl.Text = "particleShapeControl";
        this.particleShapeControl.Visible = false;
        this.particleShapeControl.AddClickListener(new System.EventHandler(this.OnRefreshRequested));
        // 
        // animationDensityControl
        // 
        this.animationDensityControl.Accessibility = null;
        this.animationDensityControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.animationDensityControl.DefaultWidth = ((byte)(135));
        this.animationDensityControl.FontLabelText = null;
        this.animationDensityControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.animationDensityControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.animationDensityControl.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.animationDensityControl.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.animationDensityControl.Location = new System.Drawing.Point(0, 258);
        this.animationDensityControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.animationDensityControl.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.animationDensityControl.DropDownDefaultIndex = null;
        this.animationDensityControl.Name = "animationDensityControl";
        this.animationDensityControl.Size = new System.Drawing.Size(205, 30);
        this.animationDensityControl.TabIndex = 8;
        this.animationDensityControl.Text = "animationDensityControl";
        this.animationDensityControl.Visible = false;
        this.animationDensityControl.AddClickListener(new System.EventHandler(this.OnRefreshRequested));
        // 
        // animationSizeControl
        // 
        this.animationSizeControl.Accessibility = null;
        this.animationSizeControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.animationSizeControl.DefaultWidth = ((byte)(135));
        this.animationSizeControl.FontLabelText = null;
        this.animationSizeControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.animationSizeControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.animationSizeControl.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.animationSizeControl.InputKind = DynamicFieldControl.EditorKind.Numeric;
        this.animationSizeControl.Location = new System.Drawing.Point(0, 294);
        this.animationSizeControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.animationSizeControl.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.animationSizeControl.DropDownDefaultIndex = null;
        this.animationSizeControl.Name = "animationSizeControl";
        this.animationSizeControl.Size = new System.Drawing.Size(205, 30);
        this.animationSizeControl.TabIndex = 9;
        this.animationSizeControl.Text = "animationSizeControl";
        this.animationSizeControl.Visible = false;
        this.animationSizeControl.AddClickListener(new System.EventHandler(this.OnRefreshRequested));
        // 
        // moreMenuItem
        // 
        this.moreMenuItem.Name = "moreMenuItem";
        this.moreMenuItem.Size = new System.Drawing.Size(128, 22);
        this.moreMenuItem.Text = "moreMenuItem";
        // 
        // textStylePanel
        // 
        this.textStylePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.textStylePanel.Controls.Add(this.fontStyleControl);
        this.textStylePanel.Controls.Add(this.fontSizeControl);
        this.textStylePanel.Controls.Add(this.fontColorControl);
        this.textStylePanel.Controls.Add(this.fontControl);
        this.textStylePanel.Controls.Add(this.textStyleLabel);
        this.textStylePanel.Location = new System.Drawing.Point(0, 422);
        this.textStylePanel.Margin = new System.Windows.Forms.Padding(0);
        this.textStylePanel.Name = StringResolver.GetString(1999216006);
        this.textStylePanel.Size = new System.Drawing.Size(440, 71);
        this.textStylePanel.TabIndex = 6;
        // 
        // fontStyleControl
        // 
        this.fontStyleControl.Accessibility = null;
        this.fontStyleControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fontStyleControl.DefaultWidth = ((byte)(0));
        this.fontStyleControl.FontLabelText = null;
        this.fontStyleControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fontStyleControl.InputKind = DynamicFieldControl.EditorKind.Shadow;
        this.fontStyleControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999216022))));
        this.fontStyleControl.Location = new System.Drawing.Point(300, 27);
        this.fontStyleControl.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.fontStyleControl.DropDownDefaultIndex = null;
        this.fontStyleControl.Name = StringResolver.GetString(1999216050);
        this.fontStyleControl.Size = new System.Drawing.Size(50, 30);
        this.fontStyleControl.TabIndex = 5;
        this.fontStyleControl.Text = StringResolver.GetString(1998688133);
        this.fontStyleControl.AddClickListener(new System.EventHandler(this.RefreshPreview));
        // 
        // fontSizeControl
        // 
        this.fontSizeControl.Accessibility = null;
        this.fontSizeControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fontSizeControl.DefaultWidth = ((byte)(0));
        this.fontSizeControl.FontLabelText = null;
        this.fontSizeControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fontSizeControl.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.fontSizeControl.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.fontSizeControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998677513))));
        this.fontSizeControl.Location = new System.Drawing.Point(245, 27);
        this.fontSizeControl.Margin = new System.Windows.Forms.Padding(5, 8, 0, 0);
        this.fontSizeControl.MaximumValue = new decimal(new int[] {
        50,
        0,
        0,
        0});
        this.fontSizeControl.DropDownDefaultIndex = null;
        this.fontSizeControl.Name = StringResolver.GetString(1998677546);
        this.fontSizeControl.Size = new System.Drawing.Size(50, 30);
        this.fontSizeControl.TabIndex = 4;
        this.fontSizeControl.Text = StringResolver.GetString(1998677565);
        this.fontSizeControl.AddClickListener(new System.EventHandler(this.RefreshPreview));
        // 
        // fontColorControl
        // 
        this.fontColorControl.Accessibility = null;
        this.fontColorControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fontColorControl.DefaultWidth = ((byte)(0));
        this.fontColorControl.FontLabelText = null;
        this.fontColorControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fontColorControl.InputKind = DynamicFieldControl.EditorKind.BorderWidths;
        this.fontColorControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998677716))));
        this.fontColorControl.Location = new System.Drawing.Point(190, 27);
        this.fontColorControl.Margin = new System.Windows.Forms.Padding(5, 6, 0, 0);
        this.fontColorControl.MaximumValue = new decimal(new int[] {
        50,
        0,
        0,
        0});
        this.fontColorControl.DropDownDefaultIndex = null;
        this.fontColorControl.Name = StringResolver.GetString(1998677747);
        this.fontColorControl.Size = new System.Drawing.Size(50, 30);
        this.fontColorControl.TabIndex = 2;
        this.fontColorControl.Text = StringResolver.GetString(1998688058);
        this.fontColorControl.AddClickListener(new System.EventHandler(this.RefreshPreview));
        // 
        // fontControl
        // 
        this.fontControl.Accessibility = null;
        this.fontControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.fontControl.DefaultWidth = ((byte)(135));
        this.fontControl.FontLabelText = null;
        this.fontControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fontControl.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.fontControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998677636))));
        this.fontControl.Location = new System.Drawing.Point(0, 27);
        this.fontControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.fontControl.DropDownDefaultIndex = null;
        this.fontControl.Name = StringResolver.GetString(1998677667);
        this.fontControl.Size = new System.Drawing.Size(185, 30);
        this.fontControl.TabIndex = 3;
        this.fontControl.Text = StringResolver.GetString(1998687783);
        this.fontControl.AddClickListener(new System.EventHandler(this.RefreshPreview));
        // 
        // textStyleLabel
        // 
        this.textStyleLabel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.textStyleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.textStyleLabel.Location = new System.Drawing.Point(0, 3);
        this.textStyleLabel.Name = StringResolver.GetString(1999215684);
        this.textStyleLabel.Size = new System.Drawing.Size(440, 20);
        this.textStyleLabel.TabIndex = 1;
        this.textStyleLabel.Text = StringResolver.GetString(1999215684);
        this.textStyleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // previewPanel
        // 
        this.previewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.previewPanel.Controls.Add(this.previewBox);
        this.previewPanel.Controls.Add(this.previewLabel);
        this.previewPanel.Location = new System.Drawing.Point(0, 619);
        this.previewPanel.Margin = new System.Windows.Forms.Padding(0);
        this.previewPanel.Name = StringResolver.GetString(1998689735);
        this.previewPanel.Size = new System.Drawing.Size(440, 159);
        this.previewPanel.TabIndex = 52;
        // 
        // previewBox
        // 
        this.previewBox.Location = new System.Drawing.Point(3, 25);
        this.previewBox.Name = StringResolver.GetString(1998689748);
        this.previewBox.Size = new System.Drawing.Size(437, 124);
        this.previewBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.previewBox.TabIndex = 6;
        this.previewBox.TabStop = false;
        // 
        // previewLabel
        // 
        this.previewLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.previewLabel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.previewLabel.Location = new System.Drawing.Point(0, 0);
        this.previewLabel.Name = StringResolver.GetString(1998689765);
        this.previewLabel.Size = new System.Drawing.Size(440, 20);
        this.previewLabel.TabIndex = 5;
        this.previewLabel.Text = StringResolver.GetString(1998689765);
        this.previewLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // disabledToolTip
        // 
        this.disabledToolTip.Active = false;
        // 
        // itemsContextMenu
        // 
        this.itemsContextMenu.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.itemsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.addMenuItem,
        this.removeMenuItem,
        this.selectMenuItem});
        this.itemsContextMenu.Name = StringResolver.GetString(1999215700);
        this.itemsContextMenu.Size = new System.Drawing.Size(129, 70);
        // 
        // addMenuItem
        // 
        this.addMenuItem.Image = ImageResources.GetBitmap310();
        this.addMenuItem.Name = StringResolver.GetString(1999215717);
        this.addMenuItem.Size = new System.Drawing.Size(128, 22);
        this.addMenuItem.Text = StringResolver.GetString(1999215717);
        this.addMenuItem.Click += new System.EventHandler(this.OnResetToDefault);
        // 
        // removeMenuItem
        // 
        this.removeMenuItem.Image = ImageResources.GetBitmap309();
        this.removeMenuItem.Name = StringResolver.GetString(1999215734);
        this.removeMenuItem.Size = new System.Drawing.Size(128, 22);
        this.removeMenuItem.Text = StringResolver.GetString(1999215734);
        this.removeMenuItem.Click += new System.EventHandler(this.OnCopyClicked);
        // 
        // selectMenuItem
        // 
        this.selectMenuItem.Image = ImageResources.GetBitmap390();
        this.selectMenuItem.Name = StringResolver.GetString(1999215616);
        this.selectMenuItem.Size = new System.Drawing.Size(128, 22);
        this.selectMenuItem.Text = StringResolver.GetString(1999215616);
        this.selectMenuItem.Click += new System.EventHandler(this.OnPasteClicked);
        // 
        // advancedTabButton
        // 
        this.advancedTabButton.BackColor = System.Drawing.Color.White;
        this.advancedTabButton.BackgroundImage = ImageResources.GetBitmap025();
        this.advancedTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.advancedTabButton.BoldWhenChecked = true;
        this.advancedTabButton.CausesValidation = false;
        this.advancedTabButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.advancedTabButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.advancedTabButton.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.advancedTabButton.NormalImage = ImageResources.GetBitmap025();
        this.advancedTabButton.CheckedImage = ImageResources.GetBitmap026();
        this.advancedTabButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.advancedTabButton.LinkedPanel = this.controlsPanel;
        this.advancedTabButton.Location = new System.Drawing.Point(174, 0);
        this.advancedTabButton.Margin = new System.Windows.Forms.Padding(0, 6, 15, 0);
        this.advancedTabButton.Name = StringResolver.GetString(1998692025);
        this.advancedTabButton.Size = new System.Drawing.Size(156, 36);
        this.advancedTabButton.TabIndex = 39;
        this.advancedTabButton.Text = StringResolver.GetString(1998692025);
        this.advancedTabButton.ToolTipText = null;
        // 
        // controlsPanel
        // 
        this.controlsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.controlsPanel.ColumnCount = 2;
        this.controlsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58F));
        this.controlsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
        this.controlsPanel.Controls.Add(this.toggleButton, 0, 1);
        this.controlsPanel.Controls.Add(this.advancedOptionsPanel, 0, 3);
        this.controlsPanel.Controls.Add(this.browseButton, 0, 2);
        this.controlsPanel.Controls.Add(this.enableToggle, 0, 0);
        this.controlsPanel.Location = new System.Drawing.Point(20, 46);
        this.controlsPanel.Margin = new System.Windows.Forms.Padding(20);
        this.controlsPanel.MaximumSize = new System.Drawing.Size(1068, 800);
        this.controlsPanel.Name = StringResolver.GetString(1999215635);
        this.controlsPanel.RowCount = 4;
        this.controlsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.controlsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.controlsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.controlsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.controlsPanel.Size = new System.Drawing.Size(1028, 448);
        this.controlsPanel.TabIndex = 40;
        this.controlsPanel.Visible = false;
        // 
        // toggleButton
        // 
        this.controlsPanel.SetColumnSpan(this.toggleButton, 2);
        this.toggleButton.LineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        this.toggleButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.toggleButton.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
        this.toggleButton.Location = new System.Drawing.Point(12, 36);
        this.toggleButton.LineMargin = new System.Windows.Forms.Padding(12, 10, 0, 0);
        this.toggleButton.Name = StringResolver.GetString(1999215655);
        this.toggleButton.Size = new System.Drawing.Size(1016, 10);
        this.toggleButton.TabIndex = 205;
        this.toggleButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // advancedOptionsPanel
        // 
        this.advancedOptionsPanel.Controls.Add(this.animationEnableToggle);
        this.advancedOptionsPanel.Controls.Add(this.animationSecondControl);
        this.advancedOptionsPanel.Controls.Add(this.gradientFirstControl);
        this.advancedOptionsPanel.Controls.Add(this.gradientSecondControl);
        this.advancedOptionsPanel.Controls.Add(this.gradientEnableToggle);
        this.advancedOptionsPanel.Controls.Add(this.animationHeaderLabel);
        this.advancedOptionsPanel.Controls.Add(this.animationFirstControl);
        this.advancedOptionsPanel.Controls.Add(this.defaultColorControl);
        this.advancedOptionsPanel.Controls.Add(this.colorHeaderLabel);
        this.advancedOptionsPanel.Controls.Add(this.colorStatesLabel);
        this.advancedOptionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.advancedOptionsPanel.Enabled = false;
        this.advancedOptionsPanel.Location = new System.Drawing.Point(12, 81);
        this.advancedOptionsPanel.Margin = new System.Windows.Forms.Padding(12, 10, 0, 0);
        this.advancedOptionsPanel.Name = StringResolver.GetString(1998687462);
        this.advancedOptionsPanel.Size = new System.Drawing.Size(584, 359);
        this.advancedOptionsPanel.TabIndex = 1;
        // 
        // animationEnableToggle
        // 
        this.animationEnableToggle.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.animationEnableToggle.AutoSize = true;
        this.animationEnableToggle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.animationEnableToggle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.animationEnableToggle.Location = new System.Drawing.Point(3, 142);
        this.animationEnableToggle.OuterMargin = new System.Windows.Forms.Padding(3, 13, 3, 3);
        this.animationEnableToggle.Name = StringResolver.GetString(1999215665);
        this.animationEnableToggle.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.animationEnableToggle.Size = new System.Drawing.Size(221, 21);
        this.animationEnableToggle.TabIndex = 19;
        this.animationEnableToggle.Text = StringResolver.GetString(1999215665);
        this.animationEnableToggle.AddClickListener(new System.EventHandler(this.OnAnimationToggled));
        // 
        // animationSecondControl
        // 
        this.animationSecondControl.Accessibility = null;
        this.animationSecondControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.animationSecondControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.animationSecondControl.DefaultWidth = ((byte)(200));
        this.animationSecondControl.FontLabelText = null;
        this.animationSecondControl.Enabled = false;
        this.animationSecondControl.FileFilter = StringResolver.GetString(1999215824);
        this.animationSecondControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.animationSecondControl.InputKind = DynamicFieldControl.EditorKind.ImageFile;
        this.animationSecondControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999215838))));
        this.animationSecondControl.PictureKey = StringResolver.GetString(1999215865);
        this.animationSecondControl.IconSize = new System.Drawing.Size(30, 30);
        this.animationSecondControl.Location = new System.Drawing.Point(22, 172);
        this.animationSecondControl.DropDownDefaultIndex = null;
        this.animationSecondControl.Name = StringResolver.GetString(1999215765);
        this.animationSecondControl.Size = new System.Drawing.Size(541, 30);
        this.animationSecondControl.TabIndex = 14;
        this.animationSecondControl.Text = StringResolver.GetString(1998659811);
        // 
        // gradientFirstControl
        // 
        this.gradientFirstControl.Accessibility = null;
        this.gradientFirstControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gradientFirstControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.gradientFirstControl.DefaultWidth = ((byte)(200));
        this.gradientFirstControl.FontLabelText = null;
        this.gradientFirstControl.Enabled = false;
        this.gradientFirstControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gradientFirstControl.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.gradientFirstControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998659597))));
        this.gradientFirstControl.Location = new System.Drawing.Point(26, 316);
        this.gradientFirstControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.gradientFirstControl.DropDownDefaultIndex = null;
        this.gradientFirstControl.Name = StringResolver.GetString(1998659634);
        this.gradientFirstControl.PositionScope = DynamicFieldControl.AlignmentGroup.Horizontal;
        this.gradientFirstControl.Centered = false;
        this.gradientFirstControl.Size = new System.Drawing.Size(250, 30);
        this.gradientFirstControl.TabIndex = 17;
        this.gradientFirstControl.Text = StringResolver.GetString(1998659785);
        // 
        // gradientSecondControl
        // 
        this.gradientSecondControl.Accessibility = null;
        this.gradientSecondControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gradientSecondControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.gradientSecondControl.DefaultWidth = ((byte)(200));
        this.gradientSecondControl.FontLabelText = null;
        this.gradientSecondControl.Enabled = false;
        this.gradientSecondControl.FileFilter = StringResolver.GetString(1998667383);
        this.gradientSecondControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gradientSecondControl.InputKind = DynamicFieldControl.EditorKind.MediaFile;
        this.gradientSecondControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998667275))));
        this.gradientSecondControl.PictureKey = StringResolver.GetString(1998667304);
        this.gradientSecondControl.IconSize = new System.Drawing.Size(44, 22);
        this.gradientSecondControl.Location = new System.Drawing.Point(26, 281);
        this.gradientSecondControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.gradientSecondControl.DropDownDefaultIndex = null;
        this.gradientSecondControl.Name = StringResolver.GetString(1998667326);
        this.gradientSecondControl.Size = new System.Drawing.Size(537, 30);
        this.gradientSecondControl.TabIndex = 16;
        this.gradientSecondControl.Text = StringResolver.GetString(1998659811);
        // 
        // gradientEnableToggle
        // 
        this.gradientEnableToggle.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.gradientEnableToggle.AutoSize = true;
        this.gradientEnableToggle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.gradientEnableToggle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.gradientEnableToggle.Location = new System.Drawing.Point(3, 252);
        this.gradientEnableToggle.OuterMargin = new System.Windows.Forms.Padding(3, 13, 3, 3);
        this.gradientEnableToggle.Name = StringResolver.GetString(1998667353);
        this.gradientEnableToggle.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.gradientEnableToggle.Size = new System.Drawing.Size(183, 21);
        this.gradientEnableToggle.TabIndex = 15;
        this.gradientEnableToggle.Text = StringResolver.GetString(1998667353);
        this.gradientEnableToggle.AddClickListener(new System.EventHandler(this.OnGradientToggled));
        // 
        // animationHeaderLabel
        // 
        this.animationHeaderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.animationHeaderLabel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.animationHeaderLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.animationHeaderLabel.Location = new System.Drawing.Point(0, 109);
        this.animationHeaderLabel.Name = StringResolver.GetString(1998774140);
        this.animationHeaderLabel.Size = new System.Drawing.Size(563, 20);
        this.animationHeaderLabel.TabIndex = 13;
        this.animationHeaderLabel.Text = StringResolver.GetString(1998774140);
        this.animationHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // animationFirstControl
        // 
        this.animationFirstControl.Accessibility = null;
        this.animationFirstControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.animationFirstControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.animationFirstControl.DefaultWidth = ((byte)(200));
        this.animationFirstControl.FontLabelText = null;
        this.animationFirstControl.Enabled = false;
        this.animationFirstControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.animationFirstControl.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.animationFirstControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999215794))));
        this.animationFirstControl.Location = new System.Drawing.Point(22, 209);
        this.animationFirstControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.animationFirstControl.DropDownDefaultIndex = null;
        this.animationFirstControl.Name = StringResolver.GetString(1999215436);
        this.animationFirstControl.DropDownEditable = true;
        this.animationFirstControl.Size = new System.Drawing.Size(541, 30);
        this.animationFirstControl.TabIndex = 18;
        this.animationFirstControl.Text = StringResolver.GetString(1999215460);
        // 
        // defaultColorControl
        // 
        this.defaultColorControl.Accessibility = null;
        this.defaultColorControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.defaultColorControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.defaultColorControl.IsHidden = true;
        this.defaultColorControl.DefaultWidth = ((byte)(150));
        this.defaultColorControl.FontLabelText = null;
        this.defaultColorControl.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.defaultColorControl.InputKind = DynamicFieldControl.EditorKind.ComboBox;
        this.defaultColorControl.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999215484))));
        this.defaultColorControl.Location = new System.Drawing.Point(0, 30);
        this.defaultColorControl.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.defaultColorControl.DropDownDefaultIndex = null;
        this.defaultColorControl.Name = StringResolver.GetString(1999215381);
        this.defaultColorControl.DropDownEditable = true;
        this.defaultColorControl.Size = new System.Drawing.Size(563, 30);
        this.defaultColorControl.TabIndex = 9;
        this.defaultColorControl.Text = StringResolver.GetString(1999215400);
        // 
        // colorHeaderLabel
        // 
        this.colorHeaderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.colorHeaderLabel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.colorHeaderLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.colorHeaderLabel.Location = new System.Drawing.Point(0, 0);
        this.colorHeaderLabel.Name = StringResolver.GetString(1999215423);
        this.colorHeaderLabel.Size = new System.Drawing.Size(563, 20);
        this.colorHeaderLabel.TabIndex = 1;
        this.colorHeaderLabel.Text = StringResolver.GetString(1999215423);
        this.colorHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // colorStatesLabel
        // 
        this.colorStatesLabel.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.colorStatesLabel.AutoSize = true;
        this.colorStatesLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.colorStatesLabel.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.colorStatesLabel.Location = new System.Drawing.Point(3, 69);
        this.colorStatesLabel.OuterMargin = new System.Windows.Forms.Padding(3, 9, 3, 3);
        this.colorStatesLabel.Name = StringResolver.GetString(1999215571);
        this.colorStatesLabel.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.colorStatesLabel.Size = new System.Drawing.Size(149, 21);
        this.colorStatesLabel.TabIndex = 2;
        this.colorStatesLabel.Text = StringResolver.GetString(1999215571);
        // 
        // browseButton
        // 
        this.browseButton.AutoSize = true;
        this.controlsPanel.SetColumnSpan(this.browseButton, 2);
        this.browseButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.browseButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.browseButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.browseButton.Location = new System.Drawing.Point(12, 46);
        this.browseButton.Margin = new System.Windows.Forms.Padding(12, 0, 3, 8);
        this.browseButton.Name = StringResolver.GetString(1999215594);
        this.browseButton.Size = new System.Drawing.Size(1013, 17);
        this.browseButton.TabIndex = 2;
        this.browseButton.Text = StringResolver.GetString(1998690708);
        // 
        // enableToggle
        // 
        this.enableToggle.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.enableToggle.AutoSize = true;
        this.enableToggle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.controlsPanel.SetColumnSpan(this.enableToggle, 2);
        this.enableToggle.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.enableToggle.Location = new System.Drawing.Point(0, 3);
        this.enableToggle.OuterMargin = new System.Windows.Forms.Padding(0, 3, 3, 0);
        this.enableToggle.Name = StringResolver.GetString(1999215493);
        this.enableToggle.ContentPadding = new System.Windows.Forms.Padding(42, 0, 6, 0);
        this.enableToggle.Size = new System.Drawing.Size(166, 23);
        this.enableToggle.Compact = true;
        this.enableToggle.TabIndex = 0;
        this.enableToggle.Text = StringResolver.GetString(1999215523);
        this.enableToggle.AddClickListener(new System.EventHandler(this.OnEnableStateChanged));
        // 
        // styleTabButton
        // 
        this.styleTabButton.BackColor = System.Drawing.Color.White;
        this.styleTabButton.BackgroundImage = ImageResources.GetBitmap026();
        this.styleTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.styleTabButton.BoldWhenChecked = true;
        this.styleTabButton.CausesValidation = false;
        this.styleTabButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.styleTabButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F);
        this.styleTabButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.styleTabButton.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.styleTabButton.NormalImage = ImageResources.GetBitmap025();
        this.styleTabButton.CheckedImage = ImageResources.GetBitmap026();
        this.styleTabButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.styleTabButton.LinkedPanel = this.styleLayout;
        this.styleTabButton.Checked = true;
        this.styleTabButton.Location = new System.Drawing.Point(18, 0);
        this.styleTabButton.Margin = new System.Windows.Forms.Padding(18, 4, 0, 0);
        this.styleTabButton.Name = StringResolver.GetString(1998691675);
        this.styleTabButton.Size = new System.Drawing.Size(156, 36);
        this.styleTabButton.TabIndex = 38;
        this.styleTabButton.Text = StringResolver.GetString(1998691675);
        this.styleTabButton.ToolTipText = null;
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        // 
        // ImageListBackgroundEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.Controls.Add(this.styleLayout);
        this.Controls.Add(this.advancedTabButton);
        this.Controls.Add(this.styleTabButton);
        this.Controls.Add(this.controlsPanel);
        this.Name = StringResolver.GetString(1999215542);
        this.Size = new System.Drawing.Size(1068, 899);
        this.Resize += new System.EventHandler(this.OnRowHeightChanged);
        this.Controls.SetChildIndex(this.controlsPanel, 0);
        this.Controls.SetChildIndex(this.styleTabButton, 0);
        this.Controls.SetChildIndex(this.advancedTabButton, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.styleLayout, 0);
        this.styleLayout.ResumeLayout(false);
        this.toolbarLayout.ResumeLayout(false);
        this.toolbarLayout.PerformLayout();
        this.effectsToolStrip.ResumeLayout(false);
        this.effectsToolStrip.PerformLayout();
        this.selectToolStrip.ResumeLayout(false);
        this.selectToolStrip.PerformLayout();
        this.editToolStrip.ResumeLayout(false);
        this.editToolStrip.PerformLayout();
        this.dividerToolStrip.ResumeLayout(false);
        this.dividerToolStrip.PerformLayout();
        this.formatToolStrip.ResumeLayout(false);
        this.formatToolStrip.PerformLayout();
        this.previewPanel2.ResumeLayout(false);
        this.previewPanel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
        this.rowsLayout.ResumeLayout(false);
        this.rowsLayout.PerformLayout();
        this.optionsPanel.ResumeLayout(false);
        this.optionsPanel.PerformLayout();
        this.imageListLayout.ResumeLayout(false);
        this.imageListLayout.PerformLayout();
        this.sizePanel.ResumeLayout(false);
        this.solidColorLayout.ResumeLayout(false);
        this.imageLayout.ResumeLayout(false);
        this.gradientLayout.ResumeLayout(false);
        this.patternLayout.ResumeLayout(false);
        this.videoLayout.ResumeLayout(false);
        this.animationLayout.ResumeLayout(false);
        this.textStylePanel.ResumeLayout(false);
        this.previewPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.previewBox)).EndInit();
        this.itemsContextMenu.ResumeLayout(false);
        this.controlsPanel.ResumeLayout(false);
        this.controlsPanel.PerformLayout();
        this.advancedOptionsPanel.ResumeLayout(false);
        this.advancedOptionsPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
