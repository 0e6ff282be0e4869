using System;
using System.Collections.Generic;
using System.Windows.Forms;

public partial class MenuStyleEditor
{
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuStyleEditor));
        this.levelMenuBehavior = new ImageButton();
        this.mainMenuChanged = new ImageButton();
        this.contentPanel = new System.Windows.Forms.Panel();
        this.mainMenuLayoutBox = new SeparatorLabel();
        this.menuLayoutEditor = new DynamicFieldControl();
        this.mainMenuImages = new System.Windows.Forms.ImageList(this.components);
        this.defaultPanel = new System.Windows.Forms.Panel();
        this.hoverTextColorEditor = new DynamicFieldControl();
        this.hoverTextStyleVariationEditor = new DynamicFieldControl();
        this.hoverEffectEditor = new DynamicFieldControl();
        this.hoverBackgroundImageEditor = new DynamicFieldControl();
        this.hoverBackgroundColorEditor = new DynamicFieldControl();
        this.hoverBorderColorsEditor = new DynamicFieldControl();
        this.hoverPanel = new System.Windows.Forms.Panel();
        this.boxBackgroundEditor = new DynamicFieldControl();
        this.boxPaddingEditor = new DynamicFieldControl();
        this.boxBorderWidthEditor = new DynamicFieldControl();
        this.boxBorderColorsEditor = new DynamicFieldControl();
        this.boxBorderRadiusEditor = new DynamicFieldControl();
        this.currentPanel = new System.Windows.Forms.Panel();
        this.defaultBackgroundColorEditor = new DynamicFieldControl();
        this.defaultBackgroundImageEditor = new DynamicFieldControl();
        this.defaultTextColorEditor = new DynamicFieldControl();
        this.defaultBorderColorsEditor = new DynamicFieldControl();
        this.hamburgerTogglePanel = new System.Windows.Forms.Panel();
        this.hamburgerAsDefaultToggle = new ActionLabel();
        this.hamburgerBackgroundImageEditor2 = new DynamicFieldControl();
        this.hamburgerTextColorEditor2 = new DynamicFieldControl();
        this.hamburgerBackgroundColorEditor2 = new DynamicFieldControl();
        this.hamburgerBorderColorsEditor2 = new DynamicFieldControl();
        this.hoverButtonPanel = new System.Windows.Forms.Panel();
        this.currentAsHoverToggle = new ActionLabel();
        this.currentTextStyleVariationEditor = new DynamicFieldControl();
        this.currentBackgroundImageEditor = new DynamicFieldControl();
        this.currentTextColorEditor = new DynamicFieldControl();
        this.currentBackgroundColorEditor = new DynamicFieldControl();
        this.currentBorderColorsEditor = new DynamicFieldControl();
        this.logPanel4 = new System.Windows.Forms.Panel();
        this.separatorTextStyleVariationEditor = new DynamicFieldControl();
        this.separatorBackgroundImageEditor = new DynamicFieldControl();
        this.separatorTextColorEditor = new DynamicFieldControl();
        this.separatorBackgroundColorEditor = new DynamicFieldControl();
        this.separatorBorderColorsEditor = new DynamicFieldControl();
        this.mainMenuEditorPanel = new System.Windows.Forms.Panel();
        this.hamburgerAlwaysVisibleToggle = new ActionLabel();
        this.hamburgerAlignmentEditor = new DynamicFieldControl();
        this.buttonPaddingEditor = new DynamicFieldControl();
        this.textAlignmentEditor = new DynamicFieldControl();
        this.textFontEditor = new DynamicFieldControl();
        this.mainMenuStyleBox = new SeparatorLabel();
        this.buttonBorderRadiusEditor = new DynamicFieldControl();
        this.buttonBorderWidthEditor = new DynamicFieldControl();
        this.buttonDistanceEditor = new DynamicFieldControl();
        this.buttonWidthEditor = new DynamicFieldControl();
        this.alignmentBox = new SeparatorLabel();
        this.alignmentEditor = new DynamicFieldControl();
        this.orientationBox = new SeparatorLabel();
        this.rootNodeEditor = new DynamicFieldControl();
        this.mainMenuDetailsPanel = new System.Windows.Forms.Panel();
        this.buttonTypeBox = new DynamicFieldControl();
        this.hamburgerImages = new System.Windows.Forms.ImageList(this.components);
        this.hoverTextBox = new SeparatorLabel();
        this.keyPanel4 = new System.Windows.Forms.Panel();
        this.levelCurrentStyleEditor = new DynamicFieldControl();
        this.levelCurrentTextEditor = new DynamicFieldControl();
        this.levelCurrentBackgroundEditor = new DynamicFieldControl();
        this.keyPanel1 = new System.Windows.Forms.Panel();
        this.levelCurrentBorderEditor = new DynamicFieldControl();
        this.levelCurrentTextColorEditor = new DynamicFieldControl();
        this.hamburgerDetailsPanel = new System.Windows.Forms.Panel();
        this.hamburgerBackgroundImageEditor = new DynamicFieldControl();
        this.hamburgerTextColorEditor = new DynamicFieldControl();
        this.hamburgerSeparatorEditor = new DynamicFieldControl();
        this.hamburgerMenuStyleEditor = new DynamicFieldControl();
        this.hamburgerAlignmentPanel = new System.Windows.Forms.Panel();
        this.hamburgerAutoToggle = new ActionLabel();
        this.levelHamburgerStyleEditor = new DynamicFieldControl();
        this.hamburgerHoverEditor = new DynamicFieldControl();
        this.hamburgerCurrentEditor = new DynamicFieldControl();
        this.hamburgerDefaultEditor = new DynamicFieldControl();
        this.hamburgerPanel = new System.Windows.Forms.Panel();
        this.hamburgerTextStyleVariationEditor = new DynamicFieldControl();
        this.hamburgerBackgroundColorEditor = new DynamicFieldControl();
        this.hamburgerBorderColorsEditor = new DynamicFieldControl();
        this.keyPanel5 = new System.Windows.Forms.Panel();
        this.lineStyleEditor = new DynamicFieldControl();
        this.levelHamburgerBackgroundEditor = new DynamicFieldControl();
        this.levelHamburgerTextEditor = new DynamicFieldControl();
        this.levelDetailsPanel = new System.Windows.Forms.Panel();
        this.levelSelection = new DynamicFieldControl();
        this.levelMenuImages = new System.Windows.Forms.ImageList(this.components);
        this.levelAlignmentBox = new SeparatorLabel();
        this.hamburgerImagePanel = new System.Windows.Forms.Panel();
        this.currentButtonAsHover = new ActionLabel();
        this.currentTextVariation = new DynamicFieldControl();
        this.currentBackgroundImage = new DynamicFieldControl();
        this.currentTextColor = new DynamicFieldControl();
        this.currentBackgroundColor = new DynamicFieldControl();
        this.levelSeparationPanel = new System.Windows.Forms.Panel();
        this.separationLineStyle = new DynamicFieldControl();
        this.separationLinePercentWidth = new DynamicFieldControl();
        this.separationLineColor = new DynamicFieldControl();
        this.levelHoverPanel = new System.Windows.Forms.Panel();
        this.boxShadowEditor = new DynamicFieldControl();
        this.boxBackgroundColor = new DynamicFieldControl();
        this.boxBorderWidth = new DynamicFieldControl();
        this.boxBorderColors = new DynamicFieldControl();
        this.boxBorderRadius = new DynamicFieldControl();
        this.levelHoverEditorPanel = new System.Windows.Forms.Panel();
        this.hoverTextVariation = new DynamicFieldControl();
        this.hoverBackgroundImage = new DynamicFieldControl();
        this.hoverTextColor = new DynamicFieldControl();
        this.hoverBackgroundColor = new DynamicFieldControl();
        this.levelSeparatorPanel = new System.Windows.Forms.Panel();
        this.defaultBackgroundImage = new DynamicFieldControl();
        this.defaultTextColor = new DynamicFieldControl();
        this.defaultBackgroundColor = new DynamicFieldControl();
        this.levelContentPanel = new System.Windows.Forms.Panel();
        this.levelSeparatorTextStyleVariationEditor = new DynamicFieldControl();
        this.levelSeparatorBackgroundImageEditor = new DynamicFieldControl();
        this.levelSeparatorTextColorEditor = new DynamicFieldControl();
        this.levelSeparatorBackgroundColorEditor = new DynamicFieldControl();
        this.levelMenuEditorPanel = new System.Windows.Forms.Panel();
        this.gateButton = new DynamicFieldControl();
        this.levelShowHideEffect = new DynamicFieldControl();
        this.levelOpeningDirection = new DynamicFieldControl();
        this.levelButtonAlignment = new DynamicFieldControl();
        this.levelButtonFont = new DynamicFieldControl();
        this.levelButtonBox = new SeparatorLabel();
        this.levelButtonsDistance = new DynamicFieldControl();
        this.levelButtonsPadding = new DynamicFieldControl();
        this.levelButtonsWidth = new DynamicFieldControl();
        this.levelTypeBox = new SeparatorLabel();
        this.gateState = new DynamicFieldControl();
        this.alignmentImages = new System.Windows.Forms.ImageList(this.components);
        this.levelHoverBox = new SeparatorLabel();
        this.levelMenuPanel = new System.Windows.Forms.Panel();
        this.hoverEnabledToggle = new ActionLabel();
        this.hamburgerImageEditor = new DynamicFieldControl();
        this.hamburgerTextEditor = new DynamicFieldControl();
        this.hamburgerBackgroundEditor = new DynamicFieldControl();
        this.currentBox = new SeparatorLabel();
        this.hoverEditor = new DynamicFieldControl();
        this.currentButtonEditor = new DynamicFieldControl();
        this.hoverEffectBox = new SeparatorLabel();
        this.buttonImageEditor = new DynamicFieldControl();
        this.separatorBox = new SeparatorLabel();
        this.hamburgerToggle = new ActionLabel();
        this.responsiveOpeningEffect = new DynamicFieldControl();
        this.openingDirectionEditor = new DynamicFieldControl();
        this.levelBox = new SeparatorLabel();
        this.responsiveButtonsPadding = new DynamicFieldControl();
        this.mainMenuPanel = new System.Windows.Forms.Panel();
        this.logoPictureBox = new System.Windows.Forms.PictureBox();
        this.menuStyleSelector = new SeparatorLabel();
        this.overlayBehavior = new ImageButton();
        this.hamburgerBottomPanel = new System.Windows.Forms.Panel();
        this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.layoutHostPanel = new System.Windows.Forms.Panel();
        this.previewPictureBox = new System.Windows.Forms.PictureBox();
        this.hamburgerAlignmentBox = new SeparatorLabel();
        this.headerPanel = new System.Windows.Forms.Panel();
        this.footerPanel = new System.Windows.Forms.Panel();
        this.levelLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.contentPanel.SuspendLayout();
        this.defaultPanel.SuspendLayout();
        this.hoverPanel.SuspendLayout();
        this.currentPanel.SuspendLayout();
        this.hamburgerTogglePanel.SuspendLayout();
        this.hoverButtonPanel.SuspendLayout();
        this.logPanel4.SuspendLayout();
        this.mainMenuEditorPanel.SuspendLayout();
        this.mainMenuDetailsPanel.SuspendLayout();
        this.keyPanel4.SuspendLayout();
        this.keyPanel1.SuspendLayout();
        this.hamburgerDetailsPanel.SuspendLayout();
        this.hamburgerAlignmentPanel.SuspendLayout();
        this.hamburgerPanel.SuspendLayout();
        this.keyPanel5.SuspendLayout();
        this.levelDetailsPanel.SuspendLayout();
        this.hamburgerImagePanel.SuspendLayout();
        this.levelSeparationPanel.SuspendLayout();
        this.levelHoverPanel.SuspendLayout();
        this.levelHoverEditorPanel.SuspendLayout();
        this.levelSeparatorPanel.SuspendLayout();
        this.levelContentPanel.SuspendLayout();
        this.levelMenuEditorPanel.SuspendLayout();
        this.levelMenuPanel.SuspendLayout();
        this.mainMenuPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
        this.hamburgerBottomPanel.SuspendLayout();
        this.layoutPanel.SuspendLayout();
        this.layoutHostPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
        this.headerPanel.SuspendLayout();
        this.footerPanel.SuspendLayout();
        this.levelLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // Caption
        // 
        this.Caption.Location = new System.Drawing.Point(958, 12);
        // 
        // StatusLabel
        // 
        this.StatusLabel.Location = new System.Drawing.Point(958, 29);
        this.StatusLabel.Size = new System.Drawing.Size(0, 13);
        this.StatusLabel.Text = string.Empty;
        // 
        // levelMenuBehavior
        // 
        this.levelMenuBehavior.BackColor = System.Drawing.Color.White;
        this.levelMenuBehavior.BackgroundImage = ImageResources.GetBitmap025();
        this.levelMenuBehavior.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.levelMenuBehavior.BoldWhenChecked = true;
        this.levelMenuBehavior.CausesValidation = false;
        this.levelMenuBehavior.Cursor = System.Windows.Forms.Cursors.Hand;
        this.levelMenuBehavior.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.levelMenuBehavior.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.levelMenuBehavior.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.levelMenuBehavior.NormalImage = ImageResources.GetBitmap025();
        this.levelMenuBehavior.CheckedImage = ImageResources.GetBitmap026();
        this.levelMenuBehavior.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelMenuBehavior.Location = new System.Drawing.Point(174, 0);
        this.levelMenuBehavior.Margin = new System.Windows.Forms.Padding(0);
        this.levelMenuBehavior.Name = StringResolver.GetString(1998692025);
        this.levelMenuBehavior.Size = new System.Drawing.Size(156, 36);
        this.levelMenuBehavior.TabIndex = 3;
        this.levelMenuBehavior.Text = StringResolver.GetString(1998767306);
        this.levelMenuBehavior.ToolTipText = null;
        this.levelMenuBehavior.AddClickListener(
            (sender, e) =>
            {
                if (GetValue() == null) return;

                if (this.mainMenuChanged.Checked)
                {
                    SaveMainMenuSettings();
                }

                if (this.overlayBehavior.Checked)
                {
                    ApplyResponsiveMenuStyle();
                }

                this.isRefreshing = false;

                LoadLevelMenuSettings();

                this.isRefreshing = true;

                HandleStyleChanged(null, null);

                this.layoutPanel.Refresh();
            });
        // 
        // mainMenuChanged
        // 
        this.mainMenuChanged.BackColor = System.Drawing.Color.White;
        this.mainMenuChanged.BackgroundImage = ImageResources.GetBitmap026();
        this.mainMenuChanged.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.mainMenuChanged.BoldWhenChecked = true;
        this.mainMenuChanged.CausesValidation = false;
        this.mainMenuChanged.Cursor = System.Windows.Forms.Cursors.Hand;
        this.mainMenuChanged.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.mainMenuChanged.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.mainMenuChanged.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.mainMenuChanged.NormalImage = ImageResources.GetBitmap025();
        this.mainMenuChanged.CheckedImage = ImageResources.GetBitmap026();
        this.mainMenuChanged.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mainMenuChanged.Checked = true;
        this.mainMenuChanged.Location = new System.Drawing.Point(18, 0);
        this.mainMenuChanged.Margin = new System.Windows.Forms.Padding(0);
        this.mainMenuChanged.Name = StringResolver.GetString(1998691675);
        this.mainMenuChanged.Size = new System.Drawing.Size(156, 36);
        this.mainMenuChanged.TabIndex = 2;
        this.mainMenuChanged.Text = StringResolver.GetString(1998767318);
        this.mainMenuChanged.ToolTipText = null;
        this.mainMenuChanged.AddClickListener(this.OnLevelMenuClick);
        // 
        // contentPanel
        // 
        this.contentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.contentPanel.AutoSize = true;
        this.contentPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.contentPanel.Controls.Add(this.mainMenuLayoutBox);
        this.contentPanel.Controls.Add(this.menuLayoutEditor);
        this.contentPanel.Controls.Add(this.defaultPanel);
        this.contentPanel.Controls.Add(this.hoverPanel);
        this.contentPanel.Controls.Add(this.currentPanel);
        this.contentPanel.Controls.Add(this.hamburgerTogglePanel);
        this.contentPanel.Controls.Add(this.hoverButtonPanel);
        this.contentPanel.Controls.Add(this.logPanel4);
        this.contentPanel.Location = new System.Drawing.Point(514, 135);
        this.contentPanel.Margin = new System.Windows.Forms.Padding(0);
        this.contentPanel.Name = StringResolver.GetString(1998767325);
        this.contentPanel.Size = new System.Drawing.Size(514, 308);
        this.contentPanel.TabIndex = 1;
        // 
        // mainMenuLayoutBox
        // 
        this.mainMenuLayoutBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.mainMenuLayoutBox.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.mainMenuLayoutBox.Location = new System.Drawing.Point(0, 0);
        this.mainMenuLayoutBox.Name = StringResolver.GetString(1998767348);
        this.mainMenuLayoutBox.Size = new System.Drawing.Size(514, 20);
        this.mainMenuLayoutBox.TabIndex = 12;
        this.mainMenuLayoutBox.Text = StringResolver.GetString(1998767241);
        this.mainMenuLayoutBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // menuLayoutEditor
        // 
        this.menuLayoutEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.menuLayoutEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.menuLayoutEditor.IconSide = DynamicFieldControl.FieldState.Right;
        this.menuLayoutEditor.FontLabelText = null;
        this.menuLayoutEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.menuLayoutEditor.ImageList = this.mainMenuImages;
        this.menuLayoutEditor.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.menuLayoutEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998767266));
        this.menuLayoutEditor.Location = new System.Drawing.Point(3, 28);
        this.menuLayoutEditor.Name = StringResolver.GetString(1998767289);
        this.menuLayoutEditor.Size = new System.Drawing.Size(511, 34);
        this.menuLayoutEditor.TabIndex = 13;
        this.menuLayoutEditor.Text = StringResolver.GetString(1998766930);
        this.menuLayoutEditor.AddClickListener(new System.EventHandler(this.OnMenuStyleChanged));
        // 
        // mainMenuImages
        // 
        this.mainMenuImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
        this.mainMenuImages.ImageSize = new System.Drawing.Size(22, 22);
        this.mainMenuImages.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // defaultPanel
        // 
        this.defaultPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.defaultPanel.Controls.Add(this.hoverTextColorEditor);
        this.defaultPanel.Controls.Add(this.hoverTextStyleVariationEditor);
        this.defaultPanel.Controls.Add(this.hoverEffectEditor);
        this.defaultPanel.Controls.Add(this.hoverBackgroundImageEditor);
        this.defaultPanel.Controls.Add(this.hoverBackgroundColorEditor);
        this.defaultPanel.Controls.Add(this.hoverBorderColorsEditor);
        this.defaultPanel.Location = new System.Drawing.Point(0, 76);
        this.defaultPanel.Name = StringResolver.GetString(1998766948);
        this.defaultPanel.Size = new System.Drawing.Size(514, 229);
        this.defaultPanel.TabIndex = 21;
        // 
        // hoverTextColorEditor
        // 
        this.hoverTextColorEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hoverTextColorEditor.DefaultWidth = 185;
        this.hoverTextColorEditor.FontLabelText = null;
        this.hoverTextColorEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hoverTextColorEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.hoverTextColorEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998766973));
        this.hoverTextColorEditor.Location = new System.Drawing.Point(3, 39);
        this.hoverTextColorEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hoverTextColorEditor.Name = StringResolver.GetString(1998766883);
        this.hoverTextColorEditor.Size = new System.Drawing.Size(255, 30);
        this.hoverTextColorEditor.TabIndex = 16;
        this.hoverTextColorEditor.Text = StringResolver.GetString(1998688877);
        this.hoverTextColorEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hoverTextStyleVariationEditor
        // 
        this.hoverTextStyleVariationEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hoverTextStyleVariationEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hoverTextStyleVariationEditor.DefaultWidth = 185;
        this.hoverTextStyleVariationEditor.FontLabelText = null;
        this.hoverTextStyleVariationEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hoverTextStyleVariationEditor.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.hoverTextStyleVariationEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998766911));
        this.hoverTextStyleVariationEditor.Location = new System.Drawing.Point(3, 183);
        this.hoverTextStyleVariationEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hoverTextStyleVariationEditor.Name = StringResolver.GetString(1998767069);
        this.hoverTextStyleVariationEditor.Size = new System.Drawing.Size(511, 30);
        this.hoverTextStyleVariationEditor.TabIndex = 19;
        this.hoverTextStyleVariationEditor.Text = StringResolver.GetString(1998767097);
        this.hoverTextStyleVariationEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hoverEffectEditor
        // 
        this.hoverEffectEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hoverEffectEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hoverEffectEditor.DefaultWidth = 185;
        this.hoverEffectEditor.FontLabelText = null;
        this.hoverEffectEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hoverEffectEditor.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.hoverEffectEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998766992));
        this.hoverEffectEditor.Location = new System.Drawing.Point(3, 147);
        this.hoverEffectEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hoverEffectEditor.Name = StringResolver.GetString(1998767027);
        this.hoverEffectEditor.DropDownEditable = true;
        this.hoverEffectEditor.Size = new System.Drawing.Size(511, 30);
        this.hoverEffectEditor.TabIndex = 18;
        this.hoverEffectEditor.Text = StringResolver.GetString(1998691150);
        // 
        // hoverBackgroundImageEditor
        // 
        this.hoverBackgroundImageEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hoverBackgroundImageEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hoverBackgroundImageEditor.DefaultWidth = 185;
        this.hoverBackgroundImageEditor.FontLabelText = null;
        this.hoverBackgroundImageEditor.FileFilter = StringResolver.GetString(1998766664);
        this.hoverBackgroundImageEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hoverBackgroundImageEditor.InputKind = DynamicFieldControl.EditorKind.Image;
        this.hoverBackgroundImageEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998766696));
        this.hoverBackgroundImageEditor.Location = new System.Drawing.Point(3, 111);
        this.hoverBackgroundImageEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hoverBackgroundImageEditor.Name = StringResolver.GetString(1998766608);
        this.hoverBackgroundImageEditor.Size = new System.Drawing.Size(511, 30);
        this.hoverBackgroundImageEditor.TabIndex = 17;
        this.hoverBackgroundImageEditor.Text = StringResolver.GetString(1998766646);
        this.hoverBackgroundImageEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hoverBackgroundColorEditor
        // 
        this.hoverBackgroundColorEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hoverBackgroundColorEditor.DefaultWidth = 185;
        this.hoverBackgroundColorEditor.FontLabelText = null;
        this.hoverBackgroundColorEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hoverBackgroundColorEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.hoverBackgroundColorEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998766799));
        this.hoverBackgroundColorEditor.Location = new System.Drawing.Point(3, 3);
        this.hoverBackgroundColorEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hoverBackgroundColorEditor.Name = StringResolver.GetString(1998766839);
        this.hoverBackgroundColorEditor.Size = new System.Drawing.Size(255, 30);
        this.hoverBackgroundColorEditor.TabIndex = 15;
        this.hoverBackgroundColorEditor.Text = StringResolver.GetString(1998637329);
        this.hoverBackgroundColorEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hoverBorderColorsEditor
        // 
        this.hoverBorderColorsEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hoverBorderColorsEditor.DefaultWidth = 185;
        this.hoverBorderColorsEditor.FontLabelText = null;
        this.hoverBorderColorsEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hoverBorderColorsEditor.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.hoverBorderColorsEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998766741));
        this.hoverBorderColorsEditor.Location = new System.Drawing.Point(3, 75);
        this.hoverBorderColorsEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hoverBorderColorsEditor.Name = StringResolver.GetString(1998766777);
        this.hoverBorderColorsEditor.Size = new System.Drawing.Size(235, 30);
        this.hoverBorderColorsEditor.TabIndex = 12;
        this.hoverBorderColorsEditor.Text = StringResolver.GetString(1998687783);
        this.hoverBorderColorsEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hoverPanel
        // 
        this.hoverPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hoverPanel.Controls.Add(this.boxBackgroundEditor);
        this.hoverPanel.Controls.Add(this.boxPaddingEditor);
        this.hoverPanel.Controls.Add(this.boxBorderWidthEditor);
        this.hoverPanel.Controls.Add(this.boxBorderColorsEditor);
        this.hoverPanel.Controls.Add(this.boxBorderRadiusEditor);
        this.hoverPanel.Location = new System.Drawing.Point(0, 76);
        this.hoverPanel.Name = StringResolver.GetString(1998766427);
        this.hoverPanel.Size = new System.Drawing.Size(514, 159);
        this.hoverPanel.TabIndex = 19;
        // 
        // boxBackgroundEditor
        // 
        this.boxBackgroundEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.boxBackgroundEditor.DefaultWidth = 185;
        this.boxBackgroundEditor.FontLabelText = null;
        this.boxBackgroundEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.boxBackgroundEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.boxBackgroundEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998766440));
        this.boxBackgroundEditor.Location = new System.Drawing.Point(3, 3);
        this.boxBackgroundEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.boxBackgroundEditor.Name = StringResolver.GetString(1998766350);
        this.boxBackgroundEditor.UseCustomColor = true;
        this.boxBackgroundEditor.Size = new System.Drawing.Size(255, 30);
        this.boxBackgroundEditor.TabIndex = 15;
        this.boxBackgroundEditor.Text = StringResolver.GetString(1998637329);
        this.boxBackgroundEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // boxPaddingEditor
        // 
        this.boxPaddingEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.boxPaddingEditor.DefaultWidth = 185;
        this.boxPaddingEditor.FontLabelText = null;
        this.boxPaddingEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.boxPaddingEditor.InputKind = DynamicFieldControl.EditorKind.BoxPadding;
        this.boxPaddingEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998766378));
        this.boxPaddingEditor.Location = new System.Drawing.Point(3, 75);
        this.boxPaddingEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.boxPaddingEditor.Name = StringResolver.GetString(1998766528);
        this.boxPaddingEditor.Size = new System.Drawing.Size(335, 30);
        this.boxPaddingEditor.TabIndex = 18;
        this.boxPaddingEditor.Text = StringResolver.GetString(1998688816);
        this.boxPaddingEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // boxBorderWidthEditor
        // 
        this.boxBorderWidthEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.boxBorderWidthEditor.IconSide = DynamicFieldControl.FieldState.Right;
        this.boxBorderWidthEditor.DefaultWidth = 140;
        this.boxBorderWidthEditor.FontLabelText = null;
        this.boxBorderWidthEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.boxBorderWidthEditor.InputKind = DynamicFieldControl.EditorKind.BorderWidth;
        this.boxBorderWidthEditor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998766548));
        this.boxBorderWidthEditor.Location = new System.Drawing.Point(243, 39);
        this.boxBorderWidthEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.boxBorderWidthEditor.Name = StringResolver.GetString(1998766582);
        this.boxBorderWidthEditor.Size = new System.Drawing.Size(50, 30);
        this.boxBorderWidthEditor.TabIndex = 17;
        this.boxBorderWidthEditor.Text = StringResolver.GetString(1998687783);
        this.boxBorderWidthEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // boxBorderColorsEditor
        // 
        this.boxBorderColorsEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.boxBorderColorsEditor.DefaultWidth = 185;
        this.boxBorderColorsEditor.FontLabelText = null;
        this.boxBorderColorsEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.boxBorderColorsEditor.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.boxBorderColorsEditor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998766478));
        this.boxBorderColorsEditor.Location = new System.Drawing.Point(3, 39);
        this.boxBorderColorsEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.boxBorderColorsEditor.Name = StringResolver.GetString(1998766504);
        this.boxBorderColorsEditor.Size = new System.Drawing.Size(235, 30);
        this.boxBorderColorsEditor.TabIndex = 12;
        this.boxBorderColorsEditor.Text = StringResolver.GetString(1998687783);
        this.boxBorderColorsEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // boxBorderRadiusEditor
        // 
        this.boxBorderRadiusEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.boxBorderRadiusEditor.IconSide = DynamicFieldControl.FieldState.Right;
        this.boxBorderRadiusEditor.DefaultWidth = 140;
        this.boxBorderRadiusEditor.FontLabelText = null;
        this.boxBorderRadiusEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.boxBorderRadiusEditor.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.boxBorderRadiusEditor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998766144));
        this.boxBorderRadiusEditor.Location = new System.Drawing.Point(298, 39);
        this.boxBorderRadiusEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.boxBorderRadiusEditor.Name = StringResolver.GetString(1998766179);
        this.boxBorderRadiusEditor.Size = new System.Drawing.Size(50, 30);
        this.boxBorderRadiusEditor.TabIndex = 12;
        this.boxBorderRadiusEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // currentPanel
        // 
        this.currentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.currentPanel.Controls.Add(this.defaultBackgroundColorEditor);
        this.currentPanel.Controls.Add(this.defaultBackgroundImageEditor);
        this.currentPanel.Controls.Add(this.defaultTextColorEditor);
        this.currentPanel.Controls.Add(this.defaultBorderColorsEditor);
        this.currentPanel.Location = new System.Drawing.Point(0, 76);
        this.currentPanel.Name = StringResolver.GetString(1998766200);
        this.currentPanel.Size = new System.Drawing.Size(514, 159);
        this.currentPanel.TabIndex = 20;
        // 
        // defaultBackgroundColorEditor
        // 
        this.defaultBackgroundColorEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.defaultBackgroundColorEditor.DefaultWidth = 185;
        this.defaultBackgroundColorEditor.FontLabelText = null;
        this.defaultBackgroundColorEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.defaultBackgroundColorEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.defaultBackgroundColorEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998766103));
        this.defaultBackgroundColorEditor.Location = new System.Drawing.Point(3, 3);
        this.defaultBackgroundColorEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.defaultBackgroundColorEditor.Name = StringResolver.GetString(1998766141);
        this.defaultBackgroundColorEditor.Size = new System.Drawing.Size(255, 30);
        this.defaultBackgroundColorEditor.TabIndex = 15;
        this.defaultBackgroundColorEditor.Text = StringResolver.GetString(1998637329);
        this.defaultBackgroundColorEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // defaultBackgroundImageEditor
        // 
        this.defaultBackgroundImageEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.defaultBackgroundImageEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.defaultBackgroundImageEditor.DefaultWidth = 185;
        this.defaultBackgroundImageEditor.FontLabelText = null;
        this.defaultBackgroundImageEditor.FileFilter = StringResolver.GetString(1998766664);
        this.defaultBackgroundImageEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.defaultBackgroundImageEditor.InputKind = DynamicFieldControl.EditorKind.Image;
        this.defaultBackgroundImageEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998766305));
        this.defaultBackgroundImageEditor.Location = new System.Drawing.Point(3, 111);
        this.defaultBackgroundImageEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.defaultBackgroundImageEditor.Name = StringResolver.GetString(1998766223);
        this.defaultBackgroundImageEditor.Size = new System.Drawing.Size(511, 30);
        this.defaultBackgroundImageEditor.TabIndex = 17;
        this.defaultBackgroundImageEditor.Text = StringResolver.GetString(1998766646);
        this.defaultBackgroundImageEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // defaultTextColorEditor
        // 
        this.defaultTextColorEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.defaultTextColorEditor.DefaultWidth = 185;
        this.defaultTextColorEditor.FontLabelText = null;
        this.defaultTextColorEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.defaultTextColorEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.defaultTextColorEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998766259));
        this.defaultTextColorEditor.Location = new System.Drawing.Point(3, 39);
        this.defaultTextColorEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.defaultTextColorEditor.Name = StringResolver.GetString(1998782295);
        this.defaultTextColorEditor.Size = new System.Drawing.Size(255, 30);
        this.defaultTextColorEditor.TabIndex = 16;
        this.defaultTextColorEditor.Text = StringResolver.GetString(1998688877);
        this.defaultTextColorEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // defaultBorderColorsEditor
        // 
        this.defaultBorderColorsEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.defaultBorderColorsEditor.DefaultWidth = 185;
        this.defaultBorderColorsEditor.FontLabelText = null;
        this.defaultBorderColorsEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.defaultBorderColorsEditor.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.defaultBorderColorsEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998782321));
        this.defaultBorderColorsEditor.Location = new System.Drawing.Point(3, 75);
        this.defaultBorderColorsEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.defaultBorderColorsEditor.Name = StringResolver.GetString(1998782235);
        this.defaultBorderColorsEditor.Size = new System.Drawing.Size(235, 30);
        this.defaultBorderColorsEditor.TabIndex = 12;
        this.defaultBorderColorsEditor.Text = StringResolver.GetString(1998687783);
        this.defaultBorderColorsEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerTogglePanel
        // 
        this.hamburgerTogglePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hamburgerTogglePanel.Controls.Add(this.hamburgerAsDefaultToggle);
        this.hamburgerTogglePanel.Controls.Add(this.hamburgerBackgroundImageEditor2);
        this.hamburgerTogglePanel.Controls.Add(this.hamburgerTextColorEditor2);
        this.hamburgerTogglePanel.Controls.Add(this.hamburgerBackgroundColorEditor2);
        this.hamburgerTogglePanel.Controls.Add(this.hamburgerBorderColorsEditor2);
        this.hamburgerTogglePanel.Location = new System.Drawing.Point(0, 76);
        this.hamburgerTogglePanel.Name = StringResolver.GetString(1998782267);
        this.hamburgerTogglePanel.Size = new System.Drawing.Size(514, 190);
        this.hamburgerTogglePanel.TabIndex = 23;
        // 
        // hamburgerAsDefaultToggle
        // 
        this.hamburgerAsDefaultToggle.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.hamburgerAsDefaultToggle.AutoSize = true;
        this.hamburgerAsDefaultToggle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.hamburgerAsDefaultToggle.Location = new System.Drawing.Point(3, 3);
        this.hamburgerAsDefaultToggle.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.hamburgerAsDefaultToggle.Name = StringResolver.GetString(1998782420);
        this.hamburgerAsDefaultToggle.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.hamburgerAsDefaultToggle.Size = new System.Drawing.Size(173, 21);
        this.hamburgerAsDefaultToggle.TabIndex = 19;
        this.hamburgerAsDefaultToggle.Text = StringResolver.GetString(1998782453);
        this.hamburgerAsDefaultToggle.AddClickListener(new System.EventHandler(this.OnResponsiveButtonsChanged));
        // 
        // hamburgerBackgroundImageEditor2
        // 
        this.hamburgerBackgroundImageEditor2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hamburgerBackgroundImageEditor2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerBackgroundImageEditor2.DefaultWidth = 185;
        this.hamburgerBackgroundImageEditor2.FontLabelText = null;
        this.hamburgerBackgroundImageEditor2.FileFilter = StringResolver.GetString(1998766664);
        this.hamburgerBackgroundImageEditor2.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerBackgroundImageEditor2.InputKind = DynamicFieldControl.EditorKind.Image;
        this.hamburgerBackgroundImageEditor2.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998782354));
        this.hamburgerBackgroundImageEditor2.Location = new System.Drawing.Point(3, 142);
        this.hamburgerBackgroundImageEditor2.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerBackgroundImageEditor2.Name = StringResolver.GetString(1998782398);
        this.hamburgerBackgroundImageEditor2.Size = new System.Drawing.Size(511, 30);
        this.hamburgerBackgroundImageEditor2.TabIndex = 17;
        this.hamburgerBackgroundImageEditor2.Text = StringResolver.GetString(1998766646);
        this.hamburgerBackgroundImageEditor2.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerTextColorEditor2
        // 
        this.hamburgerTextColorEditor2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerTextColorEditor2.DefaultWidth = 185;
        this.hamburgerTextColorEditor2.FontLabelText = null;
        this.hamburgerTextColorEditor2.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerTextColorEditor2.InputKind = DynamicFieldControl.EditorKind.Color;
        this.hamburgerTextColorEditor2.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998782048));
        this.hamburgerTextColorEditor2.Location = new System.Drawing.Point(3, 70);
        this.hamburgerTextColorEditor2.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerTextColorEditor2.Name = StringResolver.GetString(1998781962);
        this.hamburgerTextColorEditor2.Size = new System.Drawing.Size(255, 30);
        this.hamburgerTextColorEditor2.TabIndex = 16;
        this.hamburgerTextColorEditor2.Text = StringResolver.GetString(1998781994);
        this.hamburgerTextColorEditor2.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerBackgroundColorEditor2
        // 
        this.hamburgerBackgroundColorEditor2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerBackgroundColorEditor2.DefaultWidth = 185;
        this.hamburgerBackgroundColorEditor2.FontLabelText = null;
        this.hamburgerBackgroundColorEditor2.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerBackgroundColorEditor2.InputKind = DynamicFieldControl.EditorKind.Color;
        this.hamburgerBackgroundColorEditor2.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998782009));
        this.hamburgerBackgroundColorEditor2.Location = new System.Drawing.Point(3, 34);
        this.hamburgerBackgroundColorEditor2.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerBackgroundColorEditor2.Name = StringResolver.GetString(1998782181);
        this.hamburgerBackgroundColorEditor2.Size = new System.Drawing.Size(255, 30);
        this.hamburgerBackgroundColorEditor2.TabIndex = 15;
        this.hamburgerBackgroundColorEditor2.Text = StringResolver.GetString(1998637329);
        this.hamburgerBackgroundColorEditor2.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerBorderColorsEditor2
        // 
        this.hamburgerBorderColorsEditor2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerBorderColorsEditor2.DefaultWidth = 185;
        this.hamburgerBorderColorsEditor2.FontLabelText = null;
        this.hamburgerBorderColorsEditor2.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerBorderColorsEditor2.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.hamburgerBorderColorsEditor2.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998782095));
        this.hamburgerBorderColorsEditor2.Location = new System.Drawing.Point(3, 106);
        this.hamburgerBorderColorsEditor2.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerBorderColorsEditor2.Name = StringResolver.GetString(1998782135);
        this.hamburgerBorderColorsEditor2.Size = new System.Drawing.Size(235, 30);
        this.hamburgerBorderColorsEditor2.TabIndex = 12;
        this.hamburgerBorderColorsEditor2.Text = StringResolver.GetString(1998687783);
        this.hamburgerBorderColorsEditor2.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hoverButtonPanel
        // 
        this.hoverButtonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hoverButtonPanel.Controls.Add(this.currentAsHoverToggle);
        this.hoverButtonPanel.Controls.Add(this.currentTextStyleVariationEditor);
        this.hoverButtonPanel.Controls.Add(this.currentBackgroundImageEditor);
        this.hoverButtonPanel.Controls.Add(this.currentTextColorEditor);
        this.hoverButtonPanel.Controls.Add(this.currentBackgroundColorEditor);
        this.hoverButtonPanel.Controls.Add(this.currentBorderColorsEditor);
        this.hoverButtonPanel.Location = new System.Drawing.Point(0, 76);
        this.hoverButtonPanel.Name = StringResolver.GetString(1998781781);
        this.hoverButtonPanel.Size = new System.Drawing.Size(514, 224);
        this.hoverButtonPanel.TabIndex = 21;
        // 
        // currentAsHoverToggle
        // 
        this.currentAsHoverToggle.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.currentAsHoverToggle.AutoSize = true;
        this.currentAsHoverToggle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.currentAsHoverToggle.Location = new System.Drawing.Point(3, 3);
        this.currentAsHoverToggle.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.currentAsHoverToggle.Name = StringResolver.GetString(1998781808);
        this.currentAsHoverToggle.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.currentAsHoverToggle.Size = new System.Drawing.Size(198, 21);
        this.currentAsHoverToggle.TabIndex = 19;
        this.currentAsHoverToggle.Text = StringResolver.GetString(1998781712);
        this.currentAsHoverToggle.AddClickListener(new System.EventHandler(this.OnLevelOneButtonsChanged));
        // 
        // currentTextStyleVariationEditor
        // 
        this.currentTextStyleVariationEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.currentTextStyleVariationEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.currentTextStyleVariationEditor.DefaultWidth = 185;
        this.currentTextStyleVariationEditor.FontLabelText = null;
        this.currentTextStyleVariationEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currentTextStyleVariationEditor.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.currentTextStyleVariationEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998781740));
        this.currentTextStyleVariationEditor.Location = new System.Drawing.Point(3, 178);
        this.currentTextStyleVariationEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.currentTextStyleVariationEditor.Name = StringResolver.GetString(1998781904);
        this.currentTextStyleVariationEditor.Size = new System.Drawing.Size(511, 30);
        this.currentTextStyleVariationEditor.TabIndex = 18;
        this.currentTextStyleVariationEditor.Text = StringResolver.GetString(1998767097);
        this.currentTextStyleVariationEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // currentBackgroundImageEditor
        // 
        this.currentBackgroundImageEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.currentBackgroundImageEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.currentBackgroundImageEditor.DefaultWidth = 185;
        this.currentBackgroundImageEditor.FontLabelText = null;
        this.currentBackgroundImageEditor.FileFilter = StringResolver.GetString(1998766664);
        this.currentBackgroundImageEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currentBackgroundImageEditor.InputKind = DynamicFieldControl.EditorKind.Image;
        this.currentBackgroundImageEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998781938));
        this.currentBackgroundImageEditor.Location = new System.Drawing.Point(3, 142);
        this.currentBackgroundImageEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.currentBackgroundImageEditor.Name = StringResolver.GetString(1998781848);
        this.currentBackgroundImageEditor.Size = new System.Drawing.Size(511, 30);
        this.currentBackgroundImageEditor.TabIndex = 17;
        this.currentBackgroundImageEditor.Text = StringResolver.GetString(1998766646);
        this.currentBackgroundImageEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // currentTextColorEditor
        // 
        this.currentTextColorEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.currentTextColorEditor.DefaultWidth = 185;
        this.currentTextColorEditor.FontLabelText = null;
        this.currentTextColorEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currentTextColorEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.currentTextColorEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998781884));
        this.currentTextColorEditor.Location = new System.Drawing.Point(3, 70);
        this.currentTextColorEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.currentTextColorEditor.Name = StringResolver.GetString(1998781536);
        this.currentTextColorEditor.Size = new System.Drawing.Size(255, 30);
        this.currentTextColorEditor.TabIndex = 16;
        this.currentTextColorEditor.Text = StringResolver.GetString(1998688877);
        this.currentTextColorEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // currentBackgroundColorEditor
        // 
        this.currentBackgroundColorEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.currentBackgroundColorEditor.DefaultWidth = 185;
        this.currentBackgroundColorEditor.FontLabelText = null;
        this.currentBackgroundColorEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currentBackgroundColorEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.currentBackgroundColorEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998781442));
        this.currentBackgroundColorEditor.Location = new System.Drawing.Point(3, 34);
        this.currentBackgroundColorEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.currentBackgroundColorEditor.Name = StringResolver.GetString(1998781480);
        this.currentBackgroundColorEditor.Size = new System.Drawing.Size(255, 30);
        this.currentBackgroundColorEditor.TabIndex = 15;
        this.currentBackgroundColorEditor.Text = StringResolver.GetString(1998637329);
        this.currentBackgroundColorEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // currentBorderColorsEditor
        // 
        this.currentBorderColorsEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.currentBorderColorsEditor.DefaultWidth = 185;
        this.currentBorderColorsEditor.FontLabelText = null;
        this.currentBorderColorsEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currentBorderColorsEditor.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.currentBorderColorsEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998781644));
        this.currentBorderColorsEditor.Location = new System.Drawing.Point(3, 106);
        this.currentBorderColorsEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.currentBorderColorsEditor.Name = StringResolver.GetString(1998781686);
        this.currentBorderColorsEditor.Size = new System.Drawing.Size(235, 30);
        this.currentBorderColorsEditor.TabIndex = 12;
        this.currentBorderColorsEditor.Text = StringResolver.GetString(1998687783);
        this.currentBorderColorsEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // logPanel4
        // 
        this.logPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.logPanel4.Controls.Add(this.separatorTextStyleVariationEditor);
        this.logPanel4.Controls.Add(this.separatorBackgroundImageEditor);
        this.logPanel4.Controls.Add(this.separatorTextColorEditor);
        this.logPanel4.Controls.Add(this.separatorBackgroundColorEditor);
        this.logPanel4.Controls.Add(this.separatorBorderColorsEditor);
        this.logPanel4.Location = new System.Drawing.Point(0, 76);
        this.logPanel4.Name = StringResolver.GetString(1998781590);
        this.logPanel4.Size = new System.Drawing.Size(514, 193);
        this.logPanel4.TabIndex = 22;
        // 
        // separatorTextStyleVariationEditor
        // 
        this.separatorTextStyleVariationEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.separatorTextStyleVariationEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.separatorTextStyleVariationEditor.DefaultWidth = 185;
        this.separatorTextStyleVariationEditor.FontLabelText = null;
        this.separatorTextStyleVariationEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.separatorTextStyleVariationEditor.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.separatorTextStyleVariationEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998781609));
        this.separatorTextStyleVariationEditor.Location = new System.Drawing.Point(3, 147);
        this.separatorTextStyleVariationEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.separatorTextStyleVariationEditor.Name = StringResolver.GetString(1998781267);
        this.separatorTextStyleVariationEditor.Size = new System.Drawing.Size(511, 30);
        this.separatorTextStyleVariationEditor.TabIndex = 18;
        this.separatorTextStyleVariationEditor.Text = StringResolver.GetString(1998767097);
        this.separatorTextStyleVariationEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // separatorBackgroundImageEditor
        // 
        this.separatorBackgroundImageEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.separatorBackgroundImageEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.separatorBackgroundImageEditor.DefaultWidth = 185;
        this.separatorBackgroundImageEditor.FontLabelText = null;
        this.separatorBackgroundImageEditor.FileFilter = StringResolver.GetString(1998766664);
        this.separatorBackgroundImageEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.separatorBackgroundImageEditor.InputKind = DynamicFieldControl.EditorKind.Image;
        this.separatorBackgroundImageEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998781299));
        this.separatorBackgroundImageEditor.Location = new System.Drawing.Point(3, 111);
        this.separatorBackgroundImageEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.separatorBackgroundImageEditor.Name = StringResolver.GetString(1998781215);
        this.separatorBackgroundImageEditor.Size = new System.Drawing.Size(511, 30);
        this.separatorBackgroundImageEditor.TabIndex = 17;
        this.separatorBackgroundImageEditor.Text = StringResolver.GetString(1998766646);
        this.separatorBackgroundImageEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // separatorTextColorEditor
        // 
        this.separatorTextColorEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.separatorTextColorEditor.DefaultWidth = 185;
        this.separatorTextColorEditor.FontLabelText = null;
        this.separatorTextColorEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.separatorTextColorEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.separatorTextColorEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998781377));
        this.separatorTextColorEditor.Location = new System.Drawing.Point(3, 39);
        this.separatorTextColorEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.separatorTextColorEditor.Name = StringResolver.GetString(1998781419);
        this.separatorTextColorEditor.Size = new System.Drawing.Size(255, 30);
        this.separatorTextColorEditor.TabIndex = 16;
        this.separatorTextColorEditor.Text = StringResolver.GetString(1998688877);
        this.separatorTextColorEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // separatorBackgroundColorEditor
        // 
        this.separatorBackgroundColorEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.separatorBackgroundColorEditor.DefaultWidth = 185;
        this.separatorBackgroundColorEditor.FontLabelText = null;
        this.separatorBackgroundColorEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.separatorBackgroundColorEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.separatorBackgroundColorEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998781323));
        this.separatorBackgroundColorEditor.Location = new System.Drawing.Point(3, 3);
        this.separatorBackgroundColorEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.separatorBackgroundColorEditor.Name = StringResolver.GetString(1998781367);
        this.separatorBackgroundColorEditor.Size = new System.Drawing.Size(255, 30);
        this.separatorBackgroundColorEditor.TabIndex = 15;
        this.separatorBackgroundColorEditor.Text = StringResolver.GetString(1998637329);
        this.separatorBackgroundColorEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // separatorBorderColorsEditor
        // 
        this.separatorBorderColorsEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.separatorBorderColorsEditor.DefaultWidth = 185;
        this.separatorBorderColorsEditor.FontLabelText = null;
        this.separatorBorderColorsEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.separatorBorderColorsEditor.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.separatorBorderColorsEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998781017));
        this.separatorBorderColorsEditor.Location = new System.Drawing.Point(3, 75);
        this.separatorBorderColorsEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.separatorBorderColorsEditor.Name = StringResolver.GetString(1998780929);
        this.separatorBorderColorsEditor.Size = new System.Drawing.Size(235, 30);
        this.separatorBorderColorsEditor.TabIndex = 12;
        this.separatorBorderColorsEditor.Text = StringResolver.GetString(1998687783);
        this.separatorBorderColorsEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // mainMenuEditorPanel
        // 
        this.mainMenuEditorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.mainMenuEditorPanel.Controls.Add(this.hamburgerAlwaysVisibleToggle);
        this.mainMenuEditorPanel.Controls.Add(this.hamburgerAlignmentEditor);
        this.mainMenuEditorPanel.Controls.Add(this.buttonPaddingEditor);
        this.mainMenuEditorPanel.Controls.Add(this.textAlignmentEditor);
        this.mainMenuEditorPanel.Controls.Add(this.textFontEditor);
        this.mainMenuEditorPanel.Controls.Add(this.mainMenuStyleBox);
        this.mainMenuEditorPanel.Controls.Add(this.buttonBorderRadiusEditor);
        this.mainMenuEditorPanel.Controls.Add(this.buttonBorderWidthEditor);
        this.mainMenuEditorPanel.Controls.Add(this.buttonDistanceEditor);
        this.mainMenuEditorPanel.Controls.Add(this.buttonWidthEditor);
        this.mainMenuEditorPanel.Controls.Add(this.alignmentBox);
        this.mainMenuEditorPanel.Controls.Add(this.alignmentEditor);
        this.mainMenuEditorPanel.Controls.Add(this.orientationBox);
        this.mainMenuEditorPanel.Controls.Add(this.rootNodeEditor);
        this.mainMenuEditorPanel.Location = new System.Drawing.Point(0, 135);
        this.mainMenuEditorPanel.Margin = new System.Windows.Forms.Padding(0);
        this.mainMenuEditorPanel.Name = StringResolver.GetString(1998780967);
        this.mainMenuEditorPanel.Size = new System.Drawing.Size(514, 442);
        this.mainMenuEditorPanel.TabIndex = 0;
        // 
        // hamburgerAlwaysVisibleToggle
        // 
        this.hamburgerAlwaysVisibleToggle.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.hamburgerAlwaysVisibleToggle.AutoSize = true;
        this.hamburgerAlwaysVisibleToggle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.hamburgerAlwaysVisibleToggle.Location = new System.Drawing.Point(3, 159);
        this.hamburgerAlwaysVisibleToggle.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.hamburgerAlwaysVisibleToggle.Name = StringResolver.GetString(1998780985);
        this.hamburgerAlwaysVisibleToggle.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.hamburgerAlwaysVisibleToggle.Size = new System.Drawing.Size(269, 21);
        this.hamburgerAlwaysVisibleToggle.TabIndex = 20;
        this.hamburgerAlwaysVisibleToggle.Text = StringResolver.GetString(1998780985);
        // 
        // hamburgerAlignmentEditor
        // 
        this.hamburgerAlignmentEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hamburgerAlignmentEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerAlignmentEditor.DefaultWidth = 260;
        this.hamburgerAlignmentEditor.FontLabelText = null;
        this.hamburgerAlignmentEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerAlignmentEditor.InputKind = DynamicFieldControl.EditorKind.Position;
        this.hamburgerAlignmentEditor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998781155));
        this.hamburgerAlignmentEditor.Location = new System.Drawing.Point(3, 123);
        this.hamburgerAlignmentEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerAlignmentEditor.Name = StringResolver.GetString(1998781061);
        this.hamburgerAlignmentEditor.PositionScope = DynamicFieldControl.AlignmentGroup.Horizontal;
        this.hamburgerAlignmentEditor.Size = new System.Drawing.Size(310, 30);
        this.hamburgerAlignmentEditor.TabIndex = 12;
        this.hamburgerAlignmentEditor.Text = StringResolver.GetString(1998781093);
        this.hamburgerAlignmentEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // buttonPaddingEditor
        // 
        this.buttonPaddingEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonPaddingEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonPaddingEditor.DefaultWidth = 140;
        this.buttonPaddingEditor.FontLabelText = null;
        this.buttonPaddingEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonPaddingEditor.InputKind = DynamicFieldControl.EditorKind.Padding;
        this.buttonPaddingEditor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998679532));
        this.buttonPaddingEditor.Location = new System.Drawing.Point(3, 253);
        this.buttonPaddingEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.buttonPaddingEditor.MaximumValue = new decimal(new int[] {
        200,
        0,
        0,
        0});
        this.buttonPaddingEditor.Name = StringResolver.GetString(1998679433);
        this.buttonPaddingEditor.Size = new System.Drawing.Size(270, 30);
        this.buttonPaddingEditor.TabIndex = 5;
        this.buttonPaddingEditor.Text = StringResolver.GetString(1998688816);
        this.buttonPaddingEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // textAlignmentEditor
        // 
        this.textAlignmentEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.textAlignmentEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.textAlignmentEditor.DefaultWidth = 140;
        this.textAlignmentEditor.FontLabelText = null;
        this.textAlignmentEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textAlignmentEditor.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.textAlignmentEditor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998780741));
        this.textAlignmentEditor.Location = new System.Drawing.Point(3, 395);
        this.textAlignmentEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.textAlignmentEditor.Name = StringResolver.GetString(1998780774);
        this.textAlignmentEditor.DropDownEditable = true;
        this.textAlignmentEditor.Size = new System.Drawing.Size(236, 30);
        this.textAlignmentEditor.TabIndex = 11;
        this.textAlignmentEditor.Text = StringResolver.GetString(1998780793);
        this.textAlignmentEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // textFontEditor
        // 
        this.textFontEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.textFontEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.textFontEditor.DefaultWidth = 140;
        this.textFontEditor.FontLabelText = null;
        this.textFontEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textFontEditor.InputKind = DynamicFieldControl.EditorKind.Font;
        this.textFontEditor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998688935));
        this.textFontEditor.Location = new System.Drawing.Point(3, 359);
        this.textFontEditor.Name = StringResolver.GetString(1998688959);
        this.textFontEditor.Size = new System.Drawing.Size(490, 30);
        this.textFontEditor.TabIndex = 10;
        this.textFontEditor.Text = StringResolver.GetString(1998780688);
        this.textFontEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // mainMenuStyleBox
        // 
        this.mainMenuStyleBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.mainMenuStyleBox.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.mainMenuStyleBox.Location = new System.Drawing.Point(0, 331);
        this.mainMenuStyleBox.Name = StringResolver.GetString(1998780710);
        this.mainMenuStyleBox.Size = new System.Drawing.Size(493, 20);
        this.mainMenuStyleBox.TabIndex = 9;
        this.mainMenuStyleBox.Text = StringResolver.GetString(1998780730);
        this.mainMenuStyleBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // buttonBorderRadiusEditor
        // 
        this.buttonBorderRadiusEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonBorderRadiusEditor.IconSide = DynamicFieldControl.FieldState.Right;
        this.buttonBorderRadiusEditor.DefaultWidth = 100;
        this.buttonBorderRadiusEditor.FontLabelText = null;
        this.buttonBorderRadiusEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonBorderRadiusEditor.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.buttonBorderRadiusEditor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998678870));
        this.buttonBorderRadiusEditor.Location = new System.Drawing.Point(198, 289);
        this.buttonBorderRadiusEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.buttonBorderRadiusEditor.Name = StringResolver.GetString(1998678900);
        this.buttonBorderRadiusEditor.Size = new System.Drawing.Size(50, 30);
        this.buttonBorderRadiusEditor.TabIndex = 8;
        this.buttonBorderRadiusEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // buttonBorderWidthEditor
        // 
        this.buttonBorderWidthEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonBorderWidthEditor.DefaultWidth = 140;
        this.buttonBorderWidthEditor.FontLabelText = null;
        this.buttonBorderWidthEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonBorderWidthEditor.InputKind = DynamicFieldControl.EditorKind.BorderWidth;
        this.buttonBorderWidthEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998679194));
        this.buttonBorderWidthEditor.Location = new System.Drawing.Point(3, 289);
        this.buttonBorderWidthEditor.Margin = new System.Windows.Forms.Padding(0, 6, 5, 0);
        this.buttonBorderWidthEditor.Name = StringResolver.GetString(1998679227);
        this.buttonBorderWidthEditor.Size = new System.Drawing.Size(190, 30);
        this.buttonBorderWidthEditor.TabIndex = 7;
        this.buttonBorderWidthEditor.Text = StringResolver.GetString(1998687783);
        this.buttonBorderWidthEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // buttonDistanceEditor
        // 
        this.buttonDistanceEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonDistanceEditor.DefaultWidth = 140;
        this.buttonDistanceEditor.FontLabelText = null;
        this.buttonDistanceEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonDistanceEditor.InputKind = DynamicFieldControl.EditorKind.Number;
        this.buttonDistanceEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998780873));
        this.buttonDistanceEditor.Location = new System.Drawing.Point(225, 217);
        this.buttonDistanceEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.buttonDistanceEditor.Name = StringResolver.GetString(1998780906);
        this.buttonDistanceEditor.Size = new System.Drawing.Size(210, 30);
        this.buttonDistanceEditor.TabIndex = 6;
        this.buttonDistanceEditor.Text = StringResolver.GetString(1998780925);
        this.buttonDistanceEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // buttonWidthEditor
        // 
        this.buttonWidthEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonWidthEditor.DefaultWidth = 140;
        this.buttonWidthEditor.FontLabelText = null;
        this.buttonWidthEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonWidthEditor.InputKind = DynamicFieldControl.EditorKind.Number;
        this.buttonWidthEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998780818));
        this.buttonWidthEditor.Location = new System.Drawing.Point(3, 217);
        this.buttonWidthEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.buttonWidthEditor.MinimumValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.buttonWidthEditor.Name = StringResolver.GetString(1998780841);
        this.buttonWidthEditor.Size = new System.Drawing.Size(210, 30);
        this.buttonWidthEditor.TabIndex = 4;
        this.buttonWidthEditor.Text = StringResolver.GetString(1998688094);
        this.buttonWidthEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // alignmentBox
        // 
        this.alignmentBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.alignmentBox.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.alignmentBox.Location = new System.Drawing.Point(0, 189);
        this.alignmentBox.Name = StringResolver.GetString(1998780482);
        this.alignmentBox.Size = new System.Drawing.Size(493, 20);
        this.alignmentBox.TabIndex = 3;
        this.alignmentBox.Text = StringResolver.GetString(1998780500);
        this.alignmentBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // alignmentEditor
        // 
        this.alignmentEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.alignmentEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.alignmentEditor.DefaultWidth = 260;
        this.alignmentEditor.FontLabelText = null;
        this.alignmentEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.alignmentEditor.InputKind = DynamicFieldControl.EditorKind.Position;
        this.alignmentEditor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998780521));
        this.alignmentEditor.Location = new System.Drawing.Point(3, 87);
        this.alignmentEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.alignmentEditor.Name = StringResolver.GetString(1998780426);
        this.alignmentEditor.PositionScope = DynamicFieldControl.AlignmentGroup.Horizontal;
        this.alignmentEditor.Size = new System.Drawing.Size(310, 30);
        this.alignmentEditor.TabIndex = 2;
        this.alignmentEditor.Text = StringResolver.GetString(1998780445);
        this.alignmentEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // orientationBox
        // 
        this.orientationBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.orientationBox.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.orientationBox.Location = new System.Drawing.Point(0, 0);
        this.orientationBox.Name = StringResolver.GetString(1998691332);
        this.orientationBox.Size = new System.Drawing.Size(492, 20);
        this.orientationBox.TabIndex = 0;
        this.orientationBox.Text = StringResolver.GetString(1998780468);
        this.orientationBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // rootNodeEditor
        // 
        this.rootNodeEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.rootNodeEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.rootNodeEditor.IconSide = DynamicFieldControl.FieldState.None;
        this.rootNodeEditor.FontLabelText = null;
        this.rootNodeEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rootNodeEditor.InputKind = DynamicFieldControl.EditorKind.Page;
        this.rootNodeEditor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998780614));
        this.rootNodeEditor.Location = new System.Drawing.Point(3, 25);
        this.rootNodeEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.rootNodeEditor.Name = StringResolver.GetString(1998780638);
        this.rootNodeEditor.Size = new System.Drawing.Size(490, 56);
        this.rootNodeEditor.TabIndex = 1;
        this.rootNodeEditor.Text = StringResolver.GetString(1998780652);
        // 
        // mainMenuDetailsPanel
        // 
        this.mainMenuDetailsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.mainMenuDetailsPanel.Controls.Add(this.buttonTypeBox);
        this.mainMenuDetailsPanel.Controls.Add(this.hoverTextBox);
        this.mainMenuDetailsPanel.Controls.Add(this.keyPanel4);
        this.mainMenuDetailsPanel.Controls.Add(this.keyPanel1);
        this.mainMenuDetailsPanel.Controls.Add(this.hamburgerDetailsPanel);
        this.mainMenuDetailsPanel.Controls.Add(this.hamburgerAlignmentPanel);
        this.mainMenuDetailsPanel.Controls.Add(this.hamburgerPanel);
        this.mainMenuDetailsPanel.Controls.Add(this.keyPanel5);
        this.mainMenuDetailsPanel.Location = new System.Drawing.Point(0, 0);
        this.mainMenuDetailsPanel.Margin = new System.Windows.Forms.Padding(0);
        this.mainMenuDetailsPanel.Name = StringResolver.GetString(1998780546);
        this.mainMenuDetailsPanel.Size = new System.Drawing.Size(514, 323);
        this.mainMenuDetailsPanel.TabIndex = 2;
        // 
        // buttonTypeBox
        // 
        this.buttonTypeBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonTypeBox.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonTypeBox.IconSide = DynamicFieldControl.FieldState.Right;
        this.buttonTypeBox.FontLabelText = null;
        this.buttonTypeBox.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonTypeBox.ImageList = this.hamburgerImages;
        this.buttonTypeBox.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.buttonTypeBox.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998780575));
        this.buttonTypeBox.Location = new System.Drawing.Point(3, 28);
        this.buttonTypeBox.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.buttonTypeBox.Name = StringResolver.GetString(1998780606);
        this.buttonTypeBox.Size = new System.Drawing.Size(511, 34);
        this.buttonTypeBox.TabIndex = 13;
        this.buttonTypeBox.Text = StringResolver.GetString(1998766930);
        this.buttonTypeBox.AddClickListener(new System.EventHandler(this.OnMenuRefreshRequested));
        // 
        // hamburgerImages
        // 
        this.hamburgerImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
        this.hamburgerImages.ImageSize = new System.Drawing.Size(22, 22);
        this.hamburgerImages.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // hoverTextBox
        // 
        this.hoverTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hoverTextBox.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.hoverTextBox.Location = new System.Drawing.Point(0, 0);
        this.hoverTextBox.Name = StringResolver.GetString(1998780247);
        this.hoverTextBox.Size = new System.Drawing.Size(514, 20);
        this.hoverTextBox.TabIndex = 12;
        this.hoverTextBox.Text = StringResolver.GetString(1998767241);
        this.hoverTextBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // keyPanel4
        // 
        this.keyPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.keyPanel4.Controls.Add(this.levelCurrentStyleEditor);
        this.keyPanel4.Controls.Add(this.levelCurrentTextEditor);
        this.keyPanel4.Controls.Add(this.levelCurrentBackgroundEditor);
        this.keyPanel4.Location = new System.Drawing.Point(0, 76);
        this.keyPanel4.Name = StringResolver.GetString(1998780279);
        this.keyPanel4.Size = new System.Drawing.Size(514, 121);
        this.keyPanel4.TabIndex = 26;
        // 
        // levelCurrentStyleEditor
        // 
        this.levelCurrentStyleEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelCurrentStyleEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelCurrentStyleEditor.DefaultWidth = 185;
        this.levelCurrentStyleEditor.FontLabelText = null;
        this.levelCurrentStyleEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelCurrentStyleEditor.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.levelCurrentStyleEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998780178));
        this.levelCurrentStyleEditor.Location = new System.Drawing.Point(3, 75);
        this.levelCurrentStyleEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelCurrentStyleEditor.Name = StringResolver.GetString(1998780212);
        this.levelCurrentStyleEditor.Size = new System.Drawing.Size(511, 30);
        this.levelCurrentStyleEditor.TabIndex = 18;
        this.levelCurrentStyleEditor.Text = StringResolver.GetString(1998767097);
        this.levelCurrentStyleEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelCurrentTextEditor
        // 
        this.levelCurrentTextEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelCurrentTextEditor.DefaultWidth = 185;
        this.levelCurrentTextEditor.FontLabelText = null;
        this.levelCurrentTextEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelCurrentTextEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.levelCurrentTextEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998780372));
        this.levelCurrentTextEditor.Location = new System.Drawing.Point(3, 39);
        this.levelCurrentTextEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelCurrentTextEditor.Name = StringResolver.GetString(1998780414);
        this.levelCurrentTextEditor.Size = new System.Drawing.Size(255, 30);
        this.levelCurrentTextEditor.TabIndex = 16;
        this.levelCurrentTextEditor.Text = StringResolver.GetString(1998688877);
        this.levelCurrentTextEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelCurrentBackgroundEditor
        // 
        this.levelCurrentBackgroundEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelCurrentBackgroundEditor.DefaultWidth = 185;
        this.levelCurrentBackgroundEditor.FontLabelText = null;
        this.levelCurrentBackgroundEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelCurrentBackgroundEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.levelCurrentBackgroundEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998780318));
        this.levelCurrentBackgroundEditor.Location = new System.Drawing.Point(3, 3);
        this.levelCurrentBackgroundEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelCurrentBackgroundEditor.Name = StringResolver.GetString(1998779978);
        this.levelCurrentBackgroundEditor.Size = new System.Drawing.Size(255, 30);
        this.levelCurrentBackgroundEditor.TabIndex = 15;
        this.levelCurrentBackgroundEditor.Text = StringResolver.GetString(1998637329);
        this.levelCurrentBackgroundEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // keyPanel1
        // 
        this.keyPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.keyPanel1.Controls.Add(this.levelCurrentBorderEditor);
        this.keyPanel1.Controls.Add(this.levelCurrentTextColorEditor);
        this.keyPanel1.Location = new System.Drawing.Point(0, 76);
        this.keyPanel1.Name = StringResolver.GetString(1998780012);
        this.keyPanel1.Size = new System.Drawing.Size(514, 81);
        this.keyPanel1.TabIndex = 25;
        // 
        // levelCurrentBorderEditor
        // 
        this.levelCurrentBorderEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelCurrentBorderEditor.DefaultWidth = 185;
        this.levelCurrentBorderEditor.FontLabelText = null;
        this.levelCurrentBorderEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelCurrentBorderEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.levelCurrentBorderEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998779919));
        this.levelCurrentBorderEditor.Location = new System.Drawing.Point(3, 39);
        this.levelCurrentBorderEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelCurrentBorderEditor.Name = StringResolver.GetString(1998779955);
        this.levelCurrentBorderEditor.Size = new System.Drawing.Size(255, 30);
        this.levelCurrentBorderEditor.TabIndex = 16;
        this.levelCurrentBorderEditor.Text = StringResolver.GetString(1998688877);
        this.levelCurrentBorderEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelCurrentTextColorEditor
        // 
        this.levelCurrentTextColorEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelCurrentTextColorEditor.DefaultWidth = 185;
        this.levelCurrentTextColorEditor.FontLabelText = null;
        this.levelCurrentTextColorEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelCurrentTextColorEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.levelCurrentTextColorEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998780109));
        this.levelCurrentTextColorEditor.Location = new System.Drawing.Point(3, 3);
        this.levelCurrentTextColorEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelCurrentTextColorEditor.Name = StringResolver.GetString(1998780155);
        this.levelCurrentTextColorEditor.Size = new System.Drawing.Size(255, 30);
        this.levelCurrentTextColorEditor.TabIndex = 15;
        this.levelCurrentTextColorEditor.Text = StringResolver.GetString(1998637329);
        this.levelCurrentTextColorEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerDetailsPanel
        // 
        this.hamburgerDetailsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hamburgerDetailsPanel.Controls.Add(this.hamburgerBackgroundImageEditor);
        this.hamburgerDetailsPanel.Controls.Add(this.hamburgerTextColorEditor);
        this.hamburgerDetailsPanel.Controls.Add(this.hamburgerSeparatorEditor);
        this.hamburgerDetailsPanel.Controls.Add(this.hamburgerMenuStyleEditor);
        this.hamburgerDetailsPanel.Location = new System.Drawing.Point(0, 76);
        this.hamburgerDetailsPanel.Name = StringResolver.GetString(1998780063);
        this.hamburgerDetailsPanel.Size = new System.Drawing.Size(514, 86);
        this.hamburgerDetailsPanel.TabIndex = 27;
        // 
        // hamburgerBackgroundImageEditor
        // 
        this.hamburgerBackgroundImageEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerBackgroundImageEditor.DefaultWidth = 185;
        this.hamburgerBackgroundImageEditor.FontLabelText = null;
        this.hamburgerBackgroundImageEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerBackgroundImageEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.hamburgerBackgroundImageEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998780080));
        this.hamburgerBackgroundImageEditor.Location = new System.Drawing.Point(3, 3);
        this.hamburgerBackgroundImageEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerBackgroundImageEditor.Name = StringResolver.GetString(1998779738);
        this.hamburgerBackgroundImageEditor.Size = new System.Drawing.Size(255, 30);
        this.hamburgerBackgroundImageEditor.TabIndex = 15;
        this.hamburgerBackgroundImageEditor.Text = StringResolver.GetString(1998637329);
        this.hamburgerBackgroundImageEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerTextColorEditor
        // 
        this.hamburgerTextColorEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerTextColorEditor.IconSide = DynamicFieldControl.FieldState.Right;
        this.hamburgerTextColorEditor.DefaultWidth = 140;
        this.hamburgerTextColorEditor.FontLabelText = null;
        this.hamburgerTextColorEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerTextColorEditor.InputKind = DynamicFieldControl.EditorKind.BorderWidth;
        this.hamburgerTextColorEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998779770));
        this.hamburgerTextColorEditor.Location = new System.Drawing.Point(243, 39);
        this.hamburgerTextColorEditor.Margin = new System.Windows.Forms.Padding(6, 6, 0, 0);
        this.hamburgerTextColorEditor.Name = StringResolver.GetString(1998779672);
        this.hamburgerTextColorEditor.Size = new System.Drawing.Size(50, 30);
        this.hamburgerTextColorEditor.TabIndex = 17;
        this.hamburgerTextColorEditor.Text = StringResolver.GetString(1998687783);
        this.hamburgerTextColorEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerSeparatorEditor
        // 
        this.hamburgerSeparatorEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerSeparatorEditor.DefaultWidth = 185;
        this.hamburgerSeparatorEditor.FontLabelText = null;
        this.hamburgerSeparatorEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerSeparatorEditor.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.hamburgerSeparatorEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998779700));
        this.hamburgerSeparatorEditor.Location = new System.Drawing.Point(3, 39);
        this.hamburgerSeparatorEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerSeparatorEditor.Name = StringResolver.GetString(1998779866);
        this.hamburgerSeparatorEditor.Size = new System.Drawing.Size(235, 30);
        this.hamburgerSeparatorEditor.TabIndex = 12;
        this.hamburgerSeparatorEditor.Text = StringResolver.GetString(1998687783);
        this.hamburgerSeparatorEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerMenuStyleEditor
        // 
        this.hamburgerMenuStyleEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerMenuStyleEditor.IconSide = DynamicFieldControl.FieldState.Right;
        this.hamburgerMenuStyleEditor.DefaultWidth = 140;
        this.hamburgerMenuStyleEditor.FontLabelText = null;
        this.hamburgerMenuStyleEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerMenuStyleEditor.InputKind = DynamicFieldControl.EditorKind.Shadow;
        this.hamburgerMenuStyleEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998779894));
        this.hamburgerMenuStyleEditor.Location = new System.Drawing.Point(298, 39);
        this.hamburgerMenuStyleEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerMenuStyleEditor.Name = StringResolver.GetString(1998779797);
        this.hamburgerMenuStyleEditor.Size = new System.Drawing.Size(50, 30);
        this.hamburgerMenuStyleEditor.TabIndex = 12;
        this.hamburgerMenuStyleEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerAlignmentPanel
        // 
        this.hamburgerAlignmentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hamburgerAlignmentPanel.Controls.Add(this.hamburgerAutoToggle);
        this.hamburgerAlignmentPanel.Controls.Add(this.levelHamburgerStyleEditor);
        this.hamburgerAlignmentPanel.Controls.Add(this.hamburgerHoverEditor);
        this.hamburgerAlignmentPanel.Controls.Add(this.hamburgerCurrentEditor);
        this.hamburgerAlignmentPanel.Controls.Add(this.hamburgerDefaultEditor);
        this.hamburgerAlignmentPanel.Location = new System.Drawing.Point(0, 76);
        this.hamburgerAlignmentPanel.Name = StringResolver.GetString(1998779830);
        this.hamburgerAlignmentPanel.Size = new System.Drawing.Size(514, 223);
        this.hamburgerAlignmentPanel.TabIndex = 28;
        // 
        // hamburgerAutoToggle
        // 
        this.hamburgerAutoToggle.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.hamburgerAutoToggle.AutoSize = true;
        this.hamburgerAutoToggle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.hamburgerAutoToggle.Location = new System.Drawing.Point(3, 3);
        this.hamburgerAutoToggle.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.hamburgerAutoToggle.Name = StringResolver.GetString(1998779473);
        this.hamburgerAutoToggle.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.hamburgerAutoToggle.Size = new System.Drawing.Size(198, 21);
        this.hamburgerAutoToggle.TabIndex = 19;
        this.hamburgerAutoToggle.Text = StringResolver.GetString(1998781712);
        this.hamburgerAutoToggle.AddClickListener(new System.EventHandler(this.OnLevelTwoButtonsChanged));
        // 
        // levelHamburgerStyleEditor
        // 
        this.levelHamburgerStyleEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelHamburgerStyleEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelHamburgerStyleEditor.DefaultWidth = 185;
        this.levelHamburgerStyleEditor.FontLabelText = null;
        this.levelHamburgerStyleEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelHamburgerStyleEditor.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.levelHamburgerStyleEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998779505));
        this.levelHamburgerStyleEditor.Location = new System.Drawing.Point(3, 142);
        this.levelHamburgerStyleEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelHamburgerStyleEditor.Name = StringResolver.GetString(1998779413);
        this.levelHamburgerStyleEditor.Size = new System.Drawing.Size(511, 30);
        this.levelHamburgerStyleEditor.TabIndex = 16;
        this.levelHamburgerStyleEditor.Text = StringResolver.GetString(1998767097);
        this.levelHamburgerStyleEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerHoverEditor
        // 
        this.hamburgerHoverEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hamburgerHoverEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerHoverEditor.DefaultWidth = 185;
        this.hamburgerHoverEditor.FontLabelText = null;
        this.hamburgerHoverEditor.FileFilter = StringResolver.GetString(1998766664);
        this.hamburgerHoverEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerHoverEditor.InputKind = DynamicFieldControl.EditorKind.Image;
        this.hamburgerHoverEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998779447));
        this.hamburgerHoverEditor.Location = new System.Drawing.Point(3, 106);
        this.hamburgerHoverEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerHoverEditor.Name = StringResolver.GetString(1998779613);
        this.hamburgerHoverEditor.Size = new System.Drawing.Size(511, 30);
        this.hamburgerHoverEditor.TabIndex = 12;
        this.hamburgerHoverEditor.Text = StringResolver.GetString(1998766646);
        this.hamburgerHoverEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerCurrentEditor
        // 
        this.hamburgerCurrentEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerCurrentEditor.DefaultWidth = 185;
        this.hamburgerCurrentEditor.FontLabelText = null;
        this.hamburgerCurrentEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerCurrentEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.hamburgerCurrentEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998779521));
        this.hamburgerCurrentEditor.Location = new System.Drawing.Point(3, 70);
        this.hamburgerCurrentEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerCurrentEditor.Name = StringResolver.GetString(1998779557);
        this.hamburgerCurrentEditor.Size = new System.Drawing.Size(255, 30);
        this.hamburgerCurrentEditor.TabIndex = 16;
        this.hamburgerCurrentEditor.Text = StringResolver.GetString(1998688877);
        this.hamburgerCurrentEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerDefaultEditor
        // 
        this.hamburgerDefaultEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerDefaultEditor.DefaultWidth = 185;
        this.hamburgerDefaultEditor.FontLabelText = null;
        this.hamburgerDefaultEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerDefaultEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.hamburgerDefaultEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998779207));
        this.hamburgerDefaultEditor.Location = new System.Drawing.Point(3, 34);
        this.hamburgerDefaultEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerDefaultEditor.Name = StringResolver.GetString(1998779245);
        this.hamburgerDefaultEditor.Size = new System.Drawing.Size(255, 30);
        this.hamburgerDefaultEditor.TabIndex = 15;
        this.hamburgerDefaultEditor.Text = StringResolver.GetString(1998637329);
        this.hamburgerDefaultEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerPanel
        // 
        this.hamburgerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hamburgerPanel.Controls.Add(this.hamburgerTextStyleVariationEditor);
        this.hamburgerPanel.Controls.Add(this.hamburgerBackgroundColorEditor);
        this.hamburgerPanel.Controls.Add(this.hamburgerBorderColorsEditor);
        this.hamburgerPanel.Location = new System.Drawing.Point(0, 76);
        this.hamburgerPanel.Name = StringResolver.GetString(1998779153);
        this.hamburgerPanel.Size = new System.Drawing.Size(514, 119);
        this.hamburgerPanel.TabIndex = 22;
        // 
        // hamburgerTextStyleVariationEditor
        // 
        this.hamburgerTextStyleVariationEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerTextStyleVariationEditor.DefaultWidth = 185;
        this.hamburgerTextStyleVariationEditor.FontLabelText = null;
        this.hamburgerTextStyleVariationEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerTextStyleVariationEditor.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.hamburgerTextStyleVariationEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998779186));
        this.hamburgerTextStyleVariationEditor.Location = new System.Drawing.Point(3, 75);
        this.hamburgerTextStyleVariationEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerTextStyleVariationEditor.Name = StringResolver.GetString(1998779344);
        this.hamburgerTextStyleVariationEditor.DropDownEditable = true;
        this.hamburgerTextStyleVariationEditor.Size = new System.Drawing.Size(453, 30);
        this.hamburgerTextStyleVariationEditor.TabIndex = 18;
        this.hamburgerTextStyleVariationEditor.Text = StringResolver.GetString(1998767097);
        this.hamburgerTextStyleVariationEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerBackgroundColorEditor
        // 
        this.hamburgerBackgroundColorEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerBackgroundColorEditor.DefaultWidth = 185;
        this.hamburgerBackgroundColorEditor.FontLabelText = null;
        this.hamburgerBackgroundColorEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerBackgroundColorEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.hamburgerBackgroundColorEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998779372));
        this.hamburgerBackgroundColorEditor.Location = new System.Drawing.Point(3, 39);
        this.hamburgerBackgroundColorEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerBackgroundColorEditor.Name = StringResolver.GetString(1998779282);
        this.hamburgerBackgroundColorEditor.Size = new System.Drawing.Size(255, 30);
        this.hamburgerBackgroundColorEditor.TabIndex = 16;
        this.hamburgerBackgroundColorEditor.Text = StringResolver.GetString(1998688877);
        this.hamburgerBackgroundColorEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerBorderColorsEditor
        // 
        this.hamburgerBorderColorsEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerBorderColorsEditor.DefaultWidth = 185;
        this.hamburgerBorderColorsEditor.FontLabelText = null;
        this.hamburgerBorderColorsEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerBorderColorsEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.hamburgerBorderColorsEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998779310));
        this.hamburgerBorderColorsEditor.Location = new System.Drawing.Point(3, 3);
        this.hamburgerBorderColorsEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerBorderColorsEditor.Name = StringResolver.GetString(1998778966);
        this.hamburgerBorderColorsEditor.Size = new System.Drawing.Size(255, 30);
        this.hamburgerBorderColorsEditor.TabIndex = 15;
        this.hamburgerBorderColorsEditor.Text = StringResolver.GetString(1998637329);
        this.hamburgerBorderColorsEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // keyPanel5
        // 
        this.keyPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.keyPanel5.Controls.Add(this.lineStyleEditor);
        this.keyPanel5.Controls.Add(this.levelHamburgerBackgroundEditor);
        this.keyPanel5.Controls.Add(this.levelHamburgerTextEditor);
        this.keyPanel5.Location = new System.Drawing.Point(0, 76);
        this.keyPanel5.Name = StringResolver.GetString(1998778996);
        this.keyPanel5.Size = new System.Drawing.Size(514, 122);
        this.keyPanel5.TabIndex = 24;
        // 
        // lineStyleEditor
        // 
        this.lineStyleEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.lineStyleEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.lineStyleEditor.DefaultWidth = 185;
        this.lineStyleEditor.FontLabelText = null;
        this.lineStyleEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lineStyleEditor.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.lineStyleEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998778900));
        this.lineStyleEditor.Location = new System.Drawing.Point(3, 75);
        this.lineStyleEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.lineStyleEditor.Name = StringResolver.GetString(1998778943);
        this.lineStyleEditor.DropDownEditable = true;
        this.lineStyleEditor.Size = new System.Drawing.Size(511, 30);
        this.lineStyleEditor.TabIndex = 18;
        this.lineStyleEditor.Text = StringResolver.GetString(1998779100);
        this.lineStyleEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelHamburgerBackgroundEditor
        // 
        this.levelHamburgerBackgroundEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelHamburgerBackgroundEditor.DefaultWidth = 185;
        this.levelHamburgerBackgroundEditor.FontLabelText = null;
        this.levelHamburgerBackgroundEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelHamburgerBackgroundEditor.InputKind = DynamicFieldControl.EditorKind.Number;
        this.levelHamburgerBackgroundEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998779129));
        this.levelHamburgerBackgroundEditor.Location = new System.Drawing.Point(3, 39);
        this.levelHamburgerBackgroundEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelHamburgerBackgroundEditor.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.levelHamburgerBackgroundEditor.Name = StringResolver.GetString(1998779040);
        this.levelHamburgerBackgroundEditor.Size = new System.Drawing.Size(255, 30);
        this.levelHamburgerBackgroundEditor.TabIndex = 16;
        this.levelHamburgerBackgroundEditor.Text = StringResolver.GetString(1998688094);
        this.levelHamburgerBackgroundEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelHamburgerTextEditor
        // 
        this.levelHamburgerTextEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelHamburgerTextEditor.DefaultWidth = 185;
        this.levelHamburgerTextEditor.FontLabelText = null;
        this.levelHamburgerTextEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelHamburgerTextEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.levelHamburgerTextEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998778689));
        this.levelHamburgerTextEditor.Location = new System.Drawing.Point(3, 3);
        this.levelHamburgerTextEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelHamburgerTextEditor.Name = StringResolver.GetString(1998778728);
        this.levelHamburgerTextEditor.Size = new System.Drawing.Size(255, 30);
        this.levelHamburgerTextEditor.TabIndex = 15;
        this.levelHamburgerTextEditor.Text = StringResolver.GetString(1998637329);
        this.levelHamburgerTextEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelDetailsPanel
        // 
        this.levelDetailsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelDetailsPanel.Controls.Add(this.levelSelection);
        this.levelDetailsPanel.Controls.Add(this.levelAlignmentBox);
        this.levelDetailsPanel.Controls.Add(this.hamburgerImagePanel);
        this.levelDetailsPanel.Controls.Add(this.levelSeparationPanel);
        this.levelDetailsPanel.Controls.Add(this.levelHoverPanel);
        this.levelDetailsPanel.Controls.Add(this.levelHoverEditorPanel);
        this.levelDetailsPanel.Controls.Add(this.levelSeparatorPanel);
        this.levelDetailsPanel.Controls.Add(this.levelContentPanel);
        this.levelDetailsPanel.Location = new System.Drawing.Point(0, 0);
        this.levelDetailsPanel.Margin = new System.Windows.Forms.Padding(0);
        this.levelDetailsPanel.Name = StringResolver.GetString(1998778633);
        this.levelDetailsPanel.Size = new System.Drawing.Size(514, 281);
        this.levelDetailsPanel.TabIndex = 3;
        // 
        // levelSelection
        // 
        this.levelSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelSelection.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelSelection.IconSide = DynamicFieldControl.FieldState.Right;
        this.levelSelection.FontLabelText = null;
        this.levelSelection.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelSelection.ImageList = this.levelMenuImages;
        this.levelSelection.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.levelSelection.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998778657));
        this.levelSelection.Location = new System.Drawing.Point(3, 28);
        this.levelSelection.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelSelection.Name = StringResolver.GetString(1998778685);
        this.levelSelection.Size = new System.Drawing.Size(511, 34);
        this.levelSelection.TabIndex = 13;
        this.levelSelection.Text = StringResolver.GetString(1998766930);
        this.levelSelection.AddClickListener(new System.EventHandler(this.OnModeSelectionChanged));
        // 
        // levelMenuImages
        // 
        this.levelMenuImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
        this.levelMenuImages.ImageSize = new System.Drawing.Size(22, 22);
        this.levelMenuImages.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // levelAlignmentBox
        // 
        this.levelAlignmentBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelAlignmentBox.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.levelAlignmentBox.Location = new System.Drawing.Point(0, 0);
        this.levelAlignmentBox.Name = StringResolver.GetString(1998778839);
        this.levelAlignmentBox.Size = new System.Drawing.Size(524, 20);
        this.levelAlignmentBox.TabIndex = 12;
        this.levelAlignmentBox.Text = StringResolver.GetString(1998767241);
        this.levelAlignmentBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // hamburgerImagePanel
        // 
        this.hamburgerImagePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hamburgerImagePanel.Controls.Add(this.currentButtonAsHover);
        this.hamburgerImagePanel.Controls.Add(this.currentTextVariation);
        this.hamburgerImagePanel.Controls.Add(this.currentBackgroundImage);
        this.hamburgerImagePanel.Controls.Add(this.currentTextColor);
        this.hamburgerImagePanel.Controls.Add(this.currentBackgroundColor);
        this.hamburgerImagePanel.Location = new System.Drawing.Point(0, 76);
        this.hamburgerImagePanel.Name = StringResolver.GetString(1998778866);
        this.hamburgerImagePanel.Size = new System.Drawing.Size(514, 184);
        this.hamburgerImagePanel.TabIndex = 24;
        // 
        // currentButtonAsHover
        // 
        this.currentButtonAsHover.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.currentButtonAsHover.AutoSize = true;
        this.currentButtonAsHover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.currentButtonAsHover.Location = new System.Drawing.Point(3, 3);
        this.currentButtonAsHover.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.currentButtonAsHover.Name = StringResolver.GetString(1998778770);
        this.currentButtonAsHover.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.currentButtonAsHover.Size = new System.Drawing.Size(198, 21);
        this.currentButtonAsHover.TabIndex = 19;
        this.currentButtonAsHover.Text = StringResolver.GetString(1998781712);
        this.currentButtonAsHover.AddClickListener(new System.EventHandler((sender, e) => ImageHelpers.InvokeSafely(this, (() =>
        {
            this.currentTextColor.Enabled = this.currentBackgroundImage.Enabled = this.currentTextVariation.Enabled = !this.currentButtonAsHover.Checked;
            this.currentBackgroundColor.Enabled = this.currentTextVariation.Enabled;
            
            HandleStyleChanged(null, null);
        }))));
        // 
        // currentTextVariation
        // 
        this.currentTextVariation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.currentTextVariation.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.currentTextVariation.DefaultWidth = 185;
        this.currentTextVariation.FontLabelText = null;
        this.currentTextVariation.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currentTextVariation.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.currentTextVariation.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998778807));
        this.currentTextVariation.Location = new System.Drawing.Point(3, 142);
        this.currentTextVariation.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.currentTextVariation.Name = StringResolver.GetString(1998778460);
        this.currentTextVariation.Size = new System.Drawing.Size(511, 30);
        this.currentTextVariation.TabIndex = 18;
        this.currentTextVariation.Text = StringResolver.GetString(1998767097);
        this.currentTextVariation.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // currentBackgroundImage
        // 
        this.currentBackgroundImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.currentBackgroundImage.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.currentBackgroundImage.DefaultWidth = 185;
        this.currentBackgroundImage.FontLabelText = null;
        this.currentBackgroundImage.FileFilter = StringResolver.GetString(1998766664);
        this.currentBackgroundImage.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currentBackgroundImage.InputKind = DynamicFieldControl.EditorKind.Image;
        this.currentBackgroundImage.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998778371));
        this.currentBackgroundImage.Location = new System.Drawing.Point(3, 106);
        this.currentBackgroundImage.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.currentBackgroundImage.Name = StringResolver.GetString(1998778418);
        this.currentBackgroundImage.Size = new System.Drawing.Size(511, 30);
        this.currentBackgroundImage.TabIndex = 17;
        this.currentBackgroundImage.Text = StringResolver.GetString(1998766646);
        this.currentBackgroundImage.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // currentTextColor
        // 
        this.currentTextColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.currentTextColor.DefaultWidth = 185;
        this.currentTextColor.FontLabelText = null;
        this.currentTextColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currentTextColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.currentTextColor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998778587));
        this.currentTextColor.Location = new System.Drawing.Point(3, 70);
        this.currentTextColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.currentTextColor.Name = StringResolver.GetString(1998778496);
        this.currentTextColor.Size = new System.Drawing.Size(255, 30);
        this.currentTextColor.TabIndex = 16;
        this.currentTextColor.Text = StringResolver.GetString(1998688877);
        this.currentTextColor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // currentBackgroundColor
        // 
        this.currentBackgroundColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.currentBackgroundColor.DefaultWidth = 185;
        this.currentBackgroundColor.FontLabelText = null;
        this.currentBackgroundColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currentBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.currentBackgroundColor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998778535));
        this.currentBackgroundColor.Location = new System.Drawing.Point(3, 34);
        this.currentBackgroundColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.currentBackgroundColor.Name = StringResolver.GetString(1998778198);
        this.currentBackgroundColor.Size = new System.Drawing.Size(255, 30);
        this.currentBackgroundColor.TabIndex = 15;
        this.currentBackgroundColor.Text = StringResolver.GetString(1998637329);
        this.currentBackgroundColor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelSeparationPanel
        // 
        this.levelSeparationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelSeparationPanel.Controls.Add(this.separationLineStyle);
        this.levelSeparationPanel.Controls.Add(this.separationLinePercentWidth);
        this.levelSeparationPanel.Controls.Add(this.separationLineColor);
        this.levelSeparationPanel.Location = new System.Drawing.Point(0, 76);
        this.levelSeparationPanel.Name = StringResolver.GetString(1998778239);
        this.levelSeparationPanel.Size = new System.Drawing.Size(514, 119);
        this.levelSeparationPanel.TabIndex = 23;
        // 
        // separationLineStyle
        // 
        this.separationLineStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.separationLineStyle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.separationLineStyle.DefaultWidth = 185;
        this.separationLineStyle.FontLabelText = null;
        this.separationLineStyle.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.separationLineStyle.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.separationLineStyle.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998778140));
        this.separationLineStyle.Location = new System.Drawing.Point(3, 75);
        this.separationLineStyle.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.separationLineStyle.Name = StringResolver.GetString(1998778308);
        this.separationLineStyle.DropDownEditable = true;
        this.separationLineStyle.Size = new System.Drawing.Size(511, 30);
        this.separationLineStyle.TabIndex = 17;
        this.separationLineStyle.Text = StringResolver.GetString(1998779100);
        this.separationLineStyle.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // separationLinePercentWidth
        // 
        this.separationLinePercentWidth.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.separationLinePercentWidth.DefaultWidth = 185;
        this.separationLinePercentWidth.FontLabelText = null;
        this.separationLinePercentWidth.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.separationLinePercentWidth.InputKind = DynamicFieldControl.EditorKind.Number;
        this.separationLinePercentWidth.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998778346));
        this.separationLinePercentWidth.Location = new System.Drawing.Point(3, 39);
        this.separationLinePercentWidth.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.separationLinePercentWidth.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.separationLinePercentWidth.Name = StringResolver.GetString(1998778258);
        this.separationLinePercentWidth.Size = new System.Drawing.Size(255, 30);
        this.separationLinePercentWidth.TabIndex = 16;
        this.separationLinePercentWidth.Text = StringResolver.GetString(1998688094);
        this.separationLinePercentWidth.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // separationLineColor
        // 
        this.separationLineColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.separationLineColor.DefaultWidth = 185;
        this.separationLineColor.FontLabelText = null;
        this.separationLineColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.separationLineColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.separationLineColor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998778288));
        this.separationLineColor.Location = new System.Drawing.Point(3, 3);
        this.separationLineColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.separationLineColor.Name = StringResolver.GetString(1998777944);
        this.separationLineColor.Size = new System.Drawing.Size(255, 30);
        this.separationLineColor.TabIndex = 15;
        this.separationLineColor.Text = StringResolver.GetString(1998637329);
        this.separationLineColor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelHoverPanel
        // 
        this.levelHoverPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelHoverPanel.Controls.Add(this.boxShadowEditor);
        this.levelHoverPanel.Controls.Add(this.boxBackgroundColor);
        this.levelHoverPanel.Controls.Add(this.boxBorderWidth);
        this.levelHoverPanel.Controls.Add(this.boxBorderColors);
        this.levelHoverPanel.Controls.Add(this.boxBorderRadius);
        this.levelHoverPanel.Location = new System.Drawing.Point(0, 76);
        this.levelHoverPanel.Name = StringResolver.GetString(1998777982);
        this.levelHoverPanel.Size = new System.Drawing.Size(514, 122);
        this.levelHoverPanel.TabIndex = 19;
        // 
        // boxShadowEditor
        // 
        this.boxShadowEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.boxShadowEditor.IconSide = DynamicFieldControl.FieldState.Right;
        this.boxShadowEditor.DefaultWidth = 140;
        this.boxShadowEditor.FontLabelText = null;
        this.boxShadowEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.boxShadowEditor.InputKind = DynamicFieldControl.EditorKind.Shadow;
        this.boxShadowEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998777872));
        this.boxShadowEditor.Location = new System.Drawing.Point(352, 39);
        this.boxShadowEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.boxShadowEditor.Name = StringResolver.GetString(1998777906);
        this.boxShadowEditor.Size = new System.Drawing.Size(50, 30);
        this.boxShadowEditor.TabIndex = 18;
        this.boxShadowEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // boxBackgroundColor
        // 
        this.boxBackgroundColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.boxBackgroundColor.DefaultWidth = 185;
        this.boxBackgroundColor.FontLabelText = null;
        this.boxBackgroundColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.boxBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.boxBackgroundColor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998778058));
        this.boxBackgroundColor.Location = new System.Drawing.Point(3, 3);
        this.boxBackgroundColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.boxBackgroundColor.Name = StringResolver.GetString(1998778093);
        this.boxBackgroundColor.UseCustomColor = true;
        this.boxBackgroundColor.Size = new System.Drawing.Size(255, 30);
        this.boxBackgroundColor.TabIndex = 15;
        this.boxBackgroundColor.Text = StringResolver.GetString(1998637329);
        this.boxBackgroundColor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // boxBorderWidth
        // 
        this.boxBorderWidth.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.boxBorderWidth.IconSide = DynamicFieldControl.FieldState.Right;
        this.boxBorderWidth.DefaultWidth = 140;
        this.boxBorderWidth.FontLabelText = null;
        this.boxBorderWidth.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.boxBorderWidth.InputKind = DynamicFieldControl.EditorKind.BorderWidth;
        this.boxBorderWidth.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998778002));
        this.boxBorderWidth.Location = new System.Drawing.Point(243, 39);
        this.boxBorderWidth.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.boxBorderWidth.Name = StringResolver.GetString(1998778033);
        this.boxBorderWidth.Size = new System.Drawing.Size(50, 30);
        this.boxBorderWidth.TabIndex = 17;
        this.boxBorderWidth.Text = StringResolver.GetString(1998687783);
        this.boxBorderWidth.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // boxBorderColors
        // 
        this.boxBorderColors.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.boxBorderColors.DefaultWidth = 185;
        this.boxBorderColors.FontLabelText = null;
        this.boxBorderColors.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.boxBorderColors.InputKind = DynamicFieldControl.EditorKind.BorderColors;
        this.boxBorderColors.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998777682));
        this.boxBorderColors.Location = new System.Drawing.Point(3, 39);
        this.boxBorderColors.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.boxBorderColors.Name = StringResolver.GetString(1998777713);
        this.boxBorderColors.Size = new System.Drawing.Size(235, 30);
        this.boxBorderColors.TabIndex = 12;
        this.boxBorderColors.Text = StringResolver.GetString(1998687783);
        this.boxBorderColors.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // boxBorderRadius
        // 
        this.boxBorderRadius.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.boxBorderRadius.IconSide = DynamicFieldControl.FieldState.Right;
        this.boxBorderRadius.DefaultWidth = 140;
        this.boxBorderRadius.FontLabelText = null;
        this.boxBorderRadius.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.boxBorderRadius.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
        this.boxBorderRadius.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998777618));
        this.boxBorderRadius.Location = new System.Drawing.Point(298, 39);
        this.boxBorderRadius.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.boxBorderRadius.Name = StringResolver.GetString(1998777654);
        this.boxBorderRadius.Size = new System.Drawing.Size(50, 30);
        this.boxBorderRadius.TabIndex = 12;
        this.boxBorderRadius.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelHoverEditorPanel
        // 
        this.levelHoverEditorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelHoverEditorPanel.Controls.Add(this.hoverTextVariation);
        this.levelHoverEditorPanel.Controls.Add(this.hoverBackgroundImage);
        this.levelHoverEditorPanel.Controls.Add(this.hoverTextColor);
        this.levelHoverEditorPanel.Controls.Add(this.hoverBackgroundColor);
        this.levelHoverEditorPanel.Location = new System.Drawing.Point(0, 76);
        this.levelHoverEditorPanel.Name = StringResolver.GetString(1998777808);
        this.levelHoverEditorPanel.Size = new System.Drawing.Size(514, 162);
        this.levelHoverEditorPanel.TabIndex = 21;
        // 
        // hoverTextVariation
        // 
        this.hoverTextVariation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hoverTextVariation.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hoverTextVariation.DefaultWidth = 185;
        this.hoverTextVariation.FontLabelText = null;
        this.hoverTextVariation.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hoverTextVariation.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.hoverTextVariation.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998777842));
        this.hoverTextVariation.Location = new System.Drawing.Point(3, 111);
        this.hoverTextVariation.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hoverTextVariation.Name = StringResolver.GetString(1998777745);
        this.hoverTextVariation.DropDownEditable = true;
        this.hoverTextVariation.Size = new System.Drawing.Size(511, 30);
        this.hoverTextVariation.TabIndex = 18;
        this.hoverTextVariation.Text = StringResolver.GetString(1998767097);
        this.hoverTextVariation.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hoverBackgroundImage
        // 
        this.hoverBackgroundImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hoverBackgroundImage.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hoverBackgroundImage.DefaultWidth = 185;
        this.hoverBackgroundImage.FontLabelText = null;
        this.hoverBackgroundImage.FileFilter = StringResolver.GetString(1998766664);
        this.hoverBackgroundImage.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hoverBackgroundImage.InputKind = DynamicFieldControl.EditorKind.Image;
        this.hoverBackgroundImage.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998777778));
        this.hoverBackgroundImage.Location = new System.Drawing.Point(3, 75);
        this.hoverBackgroundImage.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hoverBackgroundImage.Name = StringResolver.GetString(1998777435);
        this.hoverBackgroundImage.Size = new System.Drawing.Size(511, 30);
        this.hoverBackgroundImage.TabIndex = 17;
        this.hoverBackgroundImage.Text = StringResolver.GetString(1998766646);
        this.hoverBackgroundImage.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hoverTextColor
        // 
        this.hoverTextColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hoverTextColor.DefaultWidth = 185;
        this.hoverTextColor.FontLabelText = null;
        this.hoverTextColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hoverTextColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.hoverTextColor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998777470));
        this.hoverTextColor.Location = new System.Drawing.Point(3, 39);
        this.hoverTextColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hoverTextColor.Name = StringResolver.GetString(1998777373);
        this.hoverTextColor.Size = new System.Drawing.Size(255, 30);
        this.hoverTextColor.TabIndex = 16;
        this.hoverTextColor.Text = StringResolver.GetString(1998688877);
        this.hoverTextColor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hoverBackgroundColor
        // 
        this.hoverBackgroundColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hoverBackgroundColor.DefaultWidth = 185;
        this.hoverBackgroundColor.FontLabelText = null;
        this.hoverBackgroundColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hoverBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.hoverBackgroundColor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998777406));
        this.hoverBackgroundColor.Location = new System.Drawing.Point(3, 3);
        this.hoverBackgroundColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hoverBackgroundColor.Name = StringResolver.GetString(1998777575);
        this.hoverBackgroundColor.Size = new System.Drawing.Size(255, 30);
        this.hoverBackgroundColor.TabIndex = 15;
        this.hoverBackgroundColor.Text = StringResolver.GetString(1998637329);
        this.hoverBackgroundColor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelSeparatorPanel
        // 
        this.levelSeparatorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelSeparatorPanel.Controls.Add(this.defaultBackgroundImage);
        this.levelSeparatorPanel.Controls.Add(this.defaultTextColor);
        this.levelSeparatorPanel.Controls.Add(this.defaultBackgroundColor);
        this.levelSeparatorPanel.Location = new System.Drawing.Point(0, 76);
        this.levelSeparatorPanel.Name = StringResolver.GetString(1998777482);
        this.levelSeparatorPanel.Size = new System.Drawing.Size(514, 122);
        this.levelSeparatorPanel.TabIndex = 20;
        // 
        // defaultBackgroundImage
        // 
        this.defaultBackgroundImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.defaultBackgroundImage.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.defaultBackgroundImage.DefaultWidth = 185;
        this.defaultBackgroundImage.FontLabelText = null;
        this.defaultBackgroundImage.FileFilter = StringResolver.GetString(1998766664);
        this.defaultBackgroundImage.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.defaultBackgroundImage.InputKind = DynamicFieldControl.EditorKind.Image;
        this.defaultBackgroundImage.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998777514));
        this.defaultBackgroundImage.Location = new System.Drawing.Point(3, 75);
        this.defaultBackgroundImage.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.defaultBackgroundImage.Name = StringResolver.GetString(1998777169);
        this.defaultBackgroundImage.Size = new System.Drawing.Size(511, 30);
        this.defaultBackgroundImage.TabIndex = 17;
        this.defaultBackgroundImage.Text = StringResolver.GetString(1998766646);
        this.defaultBackgroundImage.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // defaultTextColor
        // 
        this.defaultTextColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.defaultTextColor.DefaultWidth = 185;
        this.defaultTextColor.FontLabelText = null;
        this.defaultTextColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.defaultTextColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.defaultTextColor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998777210));
        this.defaultTextColor.Location = new System.Drawing.Point(3, 39);
        this.defaultTextColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.defaultTextColor.Name = StringResolver.GetString(1998777119);
        this.defaultTextColor.Size = new System.Drawing.Size(255, 30);
        this.defaultTextColor.TabIndex = 16;
        this.defaultTextColor.Text = StringResolver.GetString(1998688877);
        this.defaultTextColor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // defaultBackgroundColor
        // 
        this.defaultBackgroundColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.defaultBackgroundColor.DefaultWidth = 185;
        this.defaultBackgroundColor.FontLabelText = null;
        this.defaultBackgroundColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.defaultBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.defaultBackgroundColor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998777150));
        this.defaultBackgroundColor.Location = new System.Drawing.Point(3, 3);
        this.defaultBackgroundColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.defaultBackgroundColor.Name = StringResolver.GetString(1998777317);
        this.defaultBackgroundColor.Size = new System.Drawing.Size(255, 30);
        this.defaultBackgroundColor.TabIndex = 15;
        this.defaultBackgroundColor.Text = StringResolver.GetString(1998637329);
        this.defaultBackgroundColor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelContentPanel
        // 
        this.levelContentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelContentPanel.Controls.Add(this.levelSeparatorTextStyleVariationEditor);
        this.levelContentPanel.Controls.Add(this.levelSeparatorBackgroundImageEditor);
        this.levelContentPanel.Controls.Add(this.levelSeparatorTextColorEditor);
        this.levelContentPanel.Controls.Add(this.levelSeparatorBackgroundColorEditor);
        this.levelContentPanel.Location = new System.Drawing.Point(0, 76);
        this.levelContentPanel.Name = StringResolver.GetString(1998777230);
        this.levelContentPanel.Size = new System.Drawing.Size(514, 159);
        this.levelContentPanel.TabIndex = 22;
        // 
        // levelSeparatorTextStyleVariationEditor
        // 
        this.levelSeparatorTextStyleVariationEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelSeparatorTextStyleVariationEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelSeparatorTextStyleVariationEditor.DefaultWidth = 185;
        this.levelSeparatorTextStyleVariationEditor.FontLabelText = null;
        this.levelSeparatorTextStyleVariationEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelSeparatorTextStyleVariationEditor.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.levelSeparatorTextStyleVariationEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998777258));
        this.levelSeparatorTextStyleVariationEditor.Location = new System.Drawing.Point(3, 111);
        this.levelSeparatorTextStyleVariationEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelSeparatorTextStyleVariationEditor.Name = StringResolver.GetString(1998776909);
        this.levelSeparatorTextStyleVariationEditor.Size = new System.Drawing.Size(511, 30);
        this.levelSeparatorTextStyleVariationEditor.TabIndex = 18;
        this.levelSeparatorTextStyleVariationEditor.Text = StringResolver.GetString(1998767097);
        this.levelSeparatorTextStyleVariationEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelSeparatorBackgroundImageEditor
        // 
        this.levelSeparatorBackgroundImageEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelSeparatorBackgroundImageEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelSeparatorBackgroundImageEditor.DefaultWidth = 185;
        this.levelSeparatorBackgroundImageEditor.FontLabelText = null;
        this.levelSeparatorBackgroundImageEditor.FileFilter = StringResolver.GetString(1998766664);
        this.levelSeparatorBackgroundImageEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelSeparatorBackgroundImageEditor.InputKind = DynamicFieldControl.EditorKind.Image;
        this.levelSeparatorBackgroundImageEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998776946));
        this.levelSeparatorBackgroundImageEditor.Location = new System.Drawing.Point(3, 75);
        this.levelSeparatorBackgroundImageEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelSeparatorBackgroundImageEditor.Name = StringResolver.GetString(1998776863);
        this.levelSeparatorBackgroundImageEditor.Size = new System.Drawing.Size(511, 30);
        this.levelSeparatorBackgroundImageEditor.TabIndex = 17;
        this.levelSeparatorBackgroundImageEditor.Text = StringResolver.GetString(1998766646);
        this.levelSeparatorBackgroundImageEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelSeparatorTextColorEditor
        // 
        this.levelSeparatorTextColorEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelSeparatorTextColorEditor.DefaultWidth = 185;
        this.levelSeparatorTextColorEditor.FontLabelText = null;
        this.levelSeparatorTextColorEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelSeparatorTextColorEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.levelSeparatorTextColorEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998777030));
        this.levelSeparatorTextColorEditor.Location = new System.Drawing.Point(3, 39);
        this.levelSeparatorTextColorEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelSeparatorTextColorEditor.Name = StringResolver.GetString(1998777065);
        this.levelSeparatorTextColorEditor.Size = new System.Drawing.Size(255, 30);
        this.levelSeparatorTextColorEditor.TabIndex = 16;
        this.levelSeparatorTextColorEditor.Text = StringResolver.GetString(1998688877);
        this.levelSeparatorTextColorEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelSeparatorBackgroundColorEditor
        // 
        this.levelSeparatorBackgroundColorEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelSeparatorBackgroundColorEditor.DefaultWidth = 185;
        this.levelSeparatorBackgroundColorEditor.FontLabelText = null;
        this.levelSeparatorBackgroundColorEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelSeparatorBackgroundColorEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.levelSeparatorBackgroundColorEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998776974));
        this.levelSeparatorBackgroundColorEditor.Location = new System.Drawing.Point(3, 3);
        this.levelSeparatorBackgroundColorEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelSeparatorBackgroundColorEditor.Name = StringResolver.GetString(1998777019);
        this.levelSeparatorBackgroundColorEditor.Size = new System.Drawing.Size(255, 30);
        this.levelSeparatorBackgroundColorEditor.TabIndex = 15;
        this.levelSeparatorBackgroundColorEditor.Text = StringResolver.GetString(1998637329);
        this.levelSeparatorBackgroundColorEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelMenuEditorPanel
        // 
        this.levelMenuEditorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelMenuEditorPanel.Controls.Add(this.gateButton);
        this.levelMenuEditorPanel.Controls.Add(this.levelShowHideEffect);
        this.levelMenuEditorPanel.Controls.Add(this.levelOpeningDirection);
        this.levelMenuEditorPanel.Controls.Add(this.levelButtonAlignment);
        this.levelMenuEditorPanel.Controls.Add(this.levelButtonFont);
        this.levelMenuEditorPanel.Controls.Add(this.levelButtonBox);
        this.levelMenuEditorPanel.Controls.Add(this.levelButtonsDistance);
        this.levelMenuEditorPanel.Controls.Add(this.levelButtonsPadding);
        this.levelMenuEditorPanel.Controls.Add(this.levelButtonsWidth);
        this.levelMenuEditorPanel.Controls.Add(this.levelTypeBox);
        this.levelMenuEditorPanel.Controls.Add(this.gateState);
        this.levelMenuEditorPanel.Controls.Add(this.levelHoverBox);
        this.levelMenuEditorPanel.Location = new System.Drawing.Point(0, 0);
        this.levelMenuEditorPanel.Margin = new System.Windows.Forms.Padding(0);
        this.levelMenuEditorPanel.Name = StringResolver.GetString(1998776674);
        this.levelMenuEditorPanel.Size = new System.Drawing.Size(514, 400);
        this.levelMenuEditorPanel.TabIndex = 2;
        // 
        // gateButton
        // 
        this.gateButton.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.gateButton.IsHidden = true;
        this.gateButton.DefaultWidth = 272;
        this.gateButton.FontLabelText = null;
        this.gateButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gateButton.InputKind = DynamicFieldControl.EditorKind.Number;
        this.gateButton.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998776693));
        this.gateButton.Location = new System.Drawing.Point(3, 143);
        this.gateButton.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.gateButton.MinimumValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.gateButton.Name = StringResolver.GetString(1998776600);
        this.gateButton.Size = new System.Drawing.Size(159, 30);
        this.gateButton.TabIndex = 14;
        this.gateButton.Text = StringResolver.GetString(1998776629);
        // 
        // levelShowHideEffect
        // 
        this.levelShowHideEffect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelShowHideEffect.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelShowHideEffect.DefaultWidth = 140;
        this.levelShowHideEffect.FontLabelText = null;
        this.levelShowHideEffect.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelShowHideEffect.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.levelShowHideEffect.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998776779));
        this.levelShowHideEffect.Location = new System.Drawing.Point(3, 107);
        this.levelShowHideEffect.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelShowHideEffect.Name = StringResolver.GetString(1998776806);
        this.levelShowHideEffect.DropDownEditable = true;
        this.levelShowHideEffect.Size = new System.Drawing.Size(490, 30);
        this.levelShowHideEffect.TabIndex = 13;
        this.levelShowHideEffect.Text = StringResolver.GetString(1998776827);
        // 
        // levelOpeningDirection
        // 
        this.levelOpeningDirection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelOpeningDirection.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelOpeningDirection.DefaultWidth = 140;
        this.levelOpeningDirection.FontLabelText = null;
        this.levelOpeningDirection.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelOpeningDirection.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.levelOpeningDirection.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998776719));
        this.levelOpeningDirection.Location = new System.Drawing.Point(3, 71);
        this.levelOpeningDirection.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelOpeningDirection.Name = StringResolver.GetString(1998776752);
        this.levelOpeningDirection.DropDownEditable = true;
        this.levelOpeningDirection.Size = new System.Drawing.Size(490, 30);
        this.levelOpeningDirection.TabIndex = 12;
        this.levelOpeningDirection.Text = StringResolver.GetString(1998776403);
        // 
        // levelButtonAlignment
        // 
        this.levelButtonAlignment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelButtonAlignment.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelButtonAlignment.DefaultWidth = 140;
        this.levelButtonAlignment.FontLabelText = null;
        this.levelButtonAlignment.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelButtonAlignment.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.levelButtonAlignment.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998776429));
        this.levelButtonAlignment.Location = new System.Drawing.Point(3, 356);
        this.levelButtonAlignment.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelButtonAlignment.Name = StringResolver.GetString(1998776339);
        this.levelButtonAlignment.DropDownEditable = true;
        this.levelButtonAlignment.Size = new System.Drawing.Size(236, 30);
        this.levelButtonAlignment.TabIndex = 11;
        this.levelButtonAlignment.Text = StringResolver.GetString(1998780793);
        this.levelButtonAlignment.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelButtonFont
        // 
        this.levelButtonFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelButtonFont.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelButtonFont.DefaultWidth = 140;
        this.levelButtonFont.FontLabelText = null;
        this.levelButtonFont.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelButtonFont.InputKind = DynamicFieldControl.EditorKind.Font;
        this.levelButtonFont.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998776367));
        this.levelButtonFont.Location = new System.Drawing.Point(3, 320);
        this.levelButtonFont.Name = StringResolver.GetString(1998776520);
        this.levelButtonFont.Size = new System.Drawing.Size(490, 30);
        this.levelButtonFont.TabIndex = 10;
        this.levelButtonFont.Text = StringResolver.GetString(1998780688);
        this.levelButtonFont.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelButtonBox
        // 
        this.levelButtonBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelButtonBox.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.levelButtonBox.Location = new System.Drawing.Point(0, 291);
        this.levelButtonBox.Name = StringResolver.GetString(1998776547);
        this.levelButtonBox.Size = new System.Drawing.Size(492, 20);
        this.levelButtonBox.TabIndex = 9;
        this.levelButtonBox.Text = StringResolver.GetString(1998780730);
        this.levelButtonBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // levelButtonsDistance
        // 
        this.levelButtonsDistance.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelButtonsDistance.DefaultWidth = 140;
        this.levelButtonsDistance.FontLabelText = null;
        this.levelButtonsDistance.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelButtonsDistance.InputKind = DynamicFieldControl.EditorKind.Number;
        this.levelButtonsDistance.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998776566));
        this.levelButtonsDistance.Location = new System.Drawing.Point(215, 215);
        this.levelButtonsDistance.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelButtonsDistance.Name = StringResolver.GetString(1998776468);
        this.levelButtonsDistance.Size = new System.Drawing.Size(210, 30);
        this.levelButtonsDistance.TabIndex = 6;
        this.levelButtonsDistance.Text = StringResolver.GetString(1998780925);
        this.levelButtonsDistance.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelButtonsPadding
        // 
        this.levelButtonsPadding.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelButtonsPadding.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelButtonsPadding.DefaultWidth = 140;
        this.levelButtonsPadding.FontLabelText = null;
        this.levelButtonsPadding.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelButtonsPadding.InputKind = DynamicFieldControl.EditorKind.Padding;
        this.levelButtonsPadding.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998677581));
        this.levelButtonsPadding.Location = new System.Drawing.Point(3, 251);
        this.levelButtonsPadding.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.levelButtonsPadding.Name = StringResolver.GetString(1998677618);
        this.levelButtonsPadding.Size = new System.Drawing.Size(270, 30);
        this.levelButtonsPadding.TabIndex = 5;
        this.levelButtonsPadding.Text = StringResolver.GetString(1998688816);
        this.levelButtonsPadding.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelButtonsWidth
        // 
        this.levelButtonsWidth.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.levelButtonsWidth.DefaultWidth = 140;
        this.levelButtonsWidth.FontLabelText = null;
        this.levelButtonsWidth.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.levelButtonsWidth.InputKind = DynamicFieldControl.EditorKind.Number;
        this.levelButtonsWidth.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998776496));
        this.levelButtonsWidth.Location = new System.Drawing.Point(3, 215);
        this.levelButtonsWidth.MinimumValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.levelButtonsWidth.Name = StringResolver.GetString(1998776144);
        this.levelButtonsWidth.Size = new System.Drawing.Size(210, 30);
        this.levelButtonsWidth.TabIndex = 4;
        this.levelButtonsWidth.Text = StringResolver.GetString(1998688094);
        this.levelButtonsWidth.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelTypeBox
        // 
        this.levelTypeBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelTypeBox.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.levelTypeBox.Location = new System.Drawing.Point(0, 183);
        this.levelTypeBox.Name = StringResolver.GetString(1998776174);
        this.levelTypeBox.Size = new System.Drawing.Size(493, 20);
        this.levelTypeBox.TabIndex = 3;
        this.levelTypeBox.Text = StringResolver.GetString(1998780500);
        this.levelTypeBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // gateState
        // 
        this.gateState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gateState.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.gateState.DefaultWidth = 140;
        this.gateState.FontLabelText = null;
        this.gateState.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gateState.ImageList = this.alignmentImages;
        this.gateState.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.gateState.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998776064));
        this.gateState.Location = new System.Drawing.Point(3, 31);
        this.gateState.Name = StringResolver.GetString(1998776089);
        this.gateState.DropDownEditable = true;
        this.gateState.Size = new System.Drawing.Size(490, 34);
        this.gateState.TabIndex = 2;
        this.gateState.Text = StringResolver.GetString(1998776108);
        this.gateState.AddClickListener(new System.EventHandler(this.OnMenuReloadRequested));
        // 
        // alignmentImages
        // 
        this.alignmentImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
        this.alignmentImages.ImageSize = new System.Drawing.Size(22, 22);
        this.alignmentImages.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // levelHoverBox
        // 
        this.levelHoverBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelHoverBox.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.levelHoverBox.Location = new System.Drawing.Point(0, 0);
        this.levelHoverBox.Name = StringResolver.GetString(1998776258);
        this.levelHoverBox.Size = new System.Drawing.Size(493, 20);
        this.levelHoverBox.TabIndex = 0;
        this.levelHoverBox.Text = StringResolver.GetString(1998780468);
        this.levelHoverBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // levelMenuPanel
        // 
        this.levelMenuPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelMenuPanel.Controls.Add(this.hoverEnabledToggle);
        this.levelMenuPanel.Controls.Add(this.hamburgerImageEditor);
        this.levelMenuPanel.Controls.Add(this.hamburgerTextEditor);
        this.levelMenuPanel.Controls.Add(this.hamburgerBackgroundEditor);
        this.levelMenuPanel.Controls.Add(this.currentBox);
        this.levelMenuPanel.Controls.Add(this.hoverEditor);
        this.levelMenuPanel.Controls.Add(this.currentButtonEditor);
        this.levelMenuPanel.Controls.Add(this.hoverEffectBox);
        this.levelMenuPanel.Controls.Add(this.buttonImageEditor);
        this.levelMenuPanel.Controls.Add(this.separatorBox);
        this.levelMenuPanel.Controls.Add(this.hamburgerToggle);
        this.levelMenuPanel.Controls.Add(this.responsiveOpeningEffect);
        this.levelMenuPanel.Controls.Add(this.openingDirectionEditor);
        this.levelMenuPanel.Controls.Add(this.levelBox);
        this.levelMenuPanel.Controls.Add(this.responsiveButtonsPadding);
        this.levelMenuPanel.Location = new System.Drawing.Point(0, 0);
        this.levelMenuPanel.Margin = new System.Windows.Forms.Padding(0);
        this.levelMenuPanel.Name = StringResolver.GetString(1998776269);
        this.levelMenuPanel.Size = new System.Drawing.Size(514, 446);
        this.levelMenuPanel.TabIndex = 1;
        // 
        // hoverEnabledToggle
        // 
        this.hoverEnabledToggle.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.hoverEnabledToggle.AutoSize = true;
        this.hoverEnabledToggle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.hoverEnabledToggle.Location = new System.Drawing.Point(3, 143);
        this.hoverEnabledToggle.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.hoverEnabledToggle.Name = StringResolver.GetString(1998776297);
        this.hoverEnabledToggle.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.hoverEnabledToggle.Size = new System.Drawing.Size(177, 21);
        this.hoverEnabledToggle.TabIndex = 20;
        this.hoverEnabledToggle.Text = StringResolver.GetString(1998776202);
        // 
        // hamburgerImageEditor
        // 
        this.hamburgerImageEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerImageEditor.DefaultWidth = 140;
        this.hamburgerImageEditor.FontLabelText = null;
        this.hamburgerImageEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerImageEditor.StepValue = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.hamburgerImageEditor.InputKind = DynamicFieldControl.EditorKind.Number;
        this.hamburgerImageEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998776227));
        this.hamburgerImageEditor.Location = new System.Drawing.Point(3, 105);
        this.hamburgerImageEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerImageEditor.MaximumValue = new decimal(new int[] {
        500,
        0,
        0,
        0});
        this.hamburgerImageEditor.Name = StringResolver.GetString(1998776248);
        this.hamburgerImageEditor.Size = new System.Drawing.Size(210, 30);
        this.hamburgerImageEditor.TabIndex = 14;
        this.hamburgerImageEditor.Text = StringResolver.GetString(1998682489);
        // 
        // hamburgerTextEditor
        // 
        this.hamburgerTextEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hamburgerTextEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerTextEditor.DefaultWidth = 140;
        this.hamburgerTextEditor.FontLabelText = null;
        this.hamburgerTextEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerTextEditor.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.hamburgerTextEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998775887));
        this.hamburgerTextEditor.Location = new System.Drawing.Point(3, 416);
        this.hamburgerTextEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hamburgerTextEditor.Name = StringResolver.GetString(1998775916);
        this.hamburgerTextEditor.DropDownEditable = true;
        this.hamburgerTextEditor.Size = new System.Drawing.Size(236, 30);
        this.hamburgerTextEditor.TabIndex = 13;
        this.hamburgerTextEditor.Text = StringResolver.GetString(1998780793);
        this.hamburgerTextEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hamburgerBackgroundEditor
        // 
        this.hamburgerBackgroundEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hamburgerBackgroundEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hamburgerBackgroundEditor.DefaultWidth = 140;
        this.hamburgerBackgroundEditor.FontLabelText = null;
        this.hamburgerBackgroundEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hamburgerBackgroundEditor.InputKind = DynamicFieldControl.EditorKind.Font;
        this.hamburgerBackgroundEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998775819));
        this.hamburgerBackgroundEditor.Location = new System.Drawing.Point(3, 380);
        this.hamburgerBackgroundEditor.Name = StringResolver.GetString(1998775847);
        this.hamburgerBackgroundEditor.Size = new System.Drawing.Size(490, 30);
        this.hamburgerBackgroundEditor.TabIndex = 12;
        this.hamburgerBackgroundEditor.Text = StringResolver.GetString(1998780688);
        this.hamburgerBackgroundEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // currentBox
        // 
        this.currentBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.currentBox.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.currentBox.Location = new System.Drawing.Point(0, 352);
        this.currentBox.Name = StringResolver.GetString(1998775865);
        this.currentBox.Size = new System.Drawing.Size(493, 20);
        this.currentBox.TabIndex = 11;
        this.currentBox.Text = StringResolver.GetString(1998780730);
        this.currentBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // hoverEditor
        // 
        this.hoverEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.hoverEditor.DefaultWidth = 140;
        this.hoverEditor.FontLabelText = null;
        this.hoverEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hoverEditor.InputKind = DynamicFieldControl.EditorKind.Number;
        this.hoverEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998776013));
        this.hoverEditor.Location = new System.Drawing.Point(215, 276);
        this.hoverEditor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.hoverEditor.Name = StringResolver.GetString(1998776050);
        this.hoverEditor.Size = new System.Drawing.Size(210, 30);
        this.hoverEditor.TabIndex = 10;
        this.hoverEditor.Text = StringResolver.GetString(1998780925);
        this.hoverEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // currentButtonEditor
        // 
        this.currentButtonEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.currentButtonEditor.DefaultWidth = 140;
        this.currentButtonEditor.FontLabelText = null;
        this.currentButtonEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currentButtonEditor.InputKind = DynamicFieldControl.EditorKind.Number;
        this.currentButtonEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998775945));
        this.currentButtonEditor.Location = new System.Drawing.Point(3, 276);
        this.currentButtonEditor.MinimumValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.currentButtonEditor.Name = StringResolver.GetString(1998775976);
        this.currentButtonEditor.Size = new System.Drawing.Size(210, 30);
        this.currentButtonEditor.TabIndex = 8;
        this.currentButtonEditor.Text = StringResolver.GetString(1998688094);
        this.currentButtonEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // hoverEffectBox
        // 
        this.hoverEffectBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hoverEffectBox.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.hoverEffectBox.Location = new System.Drawing.Point(0, 247);
        this.hoverEffectBox.Name = StringResolver.GetString(1998775617);
        this.hoverEffectBox.Size = new System.Drawing.Size(493, 20);
        this.hoverEffectBox.TabIndex = 7;
        this.hoverEffectBox.Text = StringResolver.GetString(1998780500);
        this.hoverEffectBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // buttonImageEditor
        // 
        this.buttonImageEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.buttonImageEditor.DefaultWidth = 140;
        this.buttonImageEditor.FontLabelText = null;
        this.buttonImageEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonImageEditor.InputKind = DynamicFieldControl.EditorKind.Color;
        this.buttonImageEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998775642));
        this.buttonImageEditor.Location = new System.Drawing.Point(4, 207);
        this.buttonImageEditor.Name = StringResolver.GetString(1998775674);
        this.buttonImageEditor.UseCustomColor = true;
        this.buttonImageEditor.Size = new System.Drawing.Size(210, 30);
        this.buttonImageEditor.TabIndex = 5;
        this.buttonImageEditor.Text = StringResolver.GetString(1998637329);
        this.buttonImageEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // separatorBox
        // 
        this.separatorBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.separatorBox.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.separatorBox.Location = new System.Drawing.Point(1, 175);
        this.separatorBox.Name = StringResolver.GetString(1998775568);
        this.separatorBox.Size = new System.Drawing.Size(492, 20);
        this.separatorBox.TabIndex = 4;
        this.separatorBox.Text = StringResolver.GetString(1998775589);
        this.separatorBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // hamburgerToggle
        // 
        this.hamburgerToggle.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.hamburgerToggle.AutoSize = true;
        this.hamburgerToggle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.hamburgerToggle.Location = new System.Drawing.Point(13, 105);
        this.hamburgerToggle.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.hamburgerToggle.Name = StringResolver.GetString(1998775614);
        this.hamburgerToggle.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.hamburgerToggle.Size = new System.Drawing.Size(168, 21);
        this.hamburgerToggle.TabIndex = 3;
        this.hamburgerToggle.Text = StringResolver.GetString(1998775773);
        this.hamburgerToggle.Visible = false;
        // 
        // responsiveOpeningEffect
        // 
        this.responsiveOpeningEffect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.responsiveOpeningEffect.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.responsiveOpeningEffect.DefaultWidth = 140;
        this.responsiveOpeningEffect.FontLabelText = null;
        this.responsiveOpeningEffect.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.responsiveOpeningEffect.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.responsiveOpeningEffect.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998775802));
        this.responsiveOpeningEffect.Location = new System.Drawing.Point(3, 69);
        this.responsiveOpeningEffect.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.responsiveOpeningEffect.Name = StringResolver.GetString(1998775696);
        this.responsiveOpeningEffect.DropDownEditable = true;
        this.responsiveOpeningEffect.Size = new System.Drawing.Size(490, 30);
        this.responsiveOpeningEffect.TabIndex = 2;
        this.responsiveOpeningEffect.Text = StringResolver.GetString(1998691150);
        // 
        // openingDirectionEditor
        // 
        this.openingDirectionEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.openingDirectionEditor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.openingDirectionEditor.DefaultWidth = 140;
        this.openingDirectionEditor.FontLabelText = null;
        this.openingDirectionEditor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.openingDirectionEditor.InputKind = DynamicFieldControl.EditorKind.Choice;
        this.openingDirectionEditor.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998775716));
        this.openingDirectionEditor.Location = new System.Drawing.Point(3, 33);
        this.openingDirectionEditor.Name = StringResolver.GetString(1998775368);
        this.openingDirectionEditor.DropDownEditable = true;
        this.openingDirectionEditor.Size = new System.Drawing.Size(490, 30);
        this.openingDirectionEditor.TabIndex = 1;
        this.openingDirectionEditor.Text = StringResolver.GetString(1998776403);
        this.openingDirectionEditor.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // levelBox
        // 
        this.levelBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.levelBox.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.levelBox.Location = new System.Drawing.Point(0, 0);
        this.levelBox.Name = StringResolver.GetString(1998775402);
        this.levelBox.Size = new System.Drawing.Size(493, 20);
        this.levelBox.TabIndex = 0;
        this.levelBox.Text = StringResolver.GetString(1998780468);
        this.levelBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // responsiveButtonsPadding
        // 
        this.responsiveButtonsPadding.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.responsiveButtonsPadding.DefaultWidth = 140;
        this.responsiveButtonsPadding.FontLabelText = null;
        this.responsiveButtonsPadding.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.responsiveButtonsPadding.InputKind = DynamicFieldControl.EditorKind.Padding;
        this.responsiveButtonsPadding.DropDownItems = (List<String>)resources.GetObject(StringResolver.GetString(1998775413));
        this.responsiveButtonsPadding.Location = new System.Drawing.Point(3, 312);
        this.responsiveButtonsPadding.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.responsiveButtonsPadding.Name = StringResolver.GetString(1998775322);
        this.responsiveButtonsPadding.Size = new System.Drawing.Size(270, 30);
        this.responsiveButtonsPadding.TabIndex = 9;
        this.responsiveButtonsPadding.Text = StringResolver.GetString(1998688816);
        this.responsiveButtonsPadding.AddClickListener(new System.EventHandler(this.HandleStyleChanged));
        // 
        // mainMenuPanel
        // 
        this.levelLayoutPanel.SetColumnSpan(this.mainMenuPanel, 2);
        this.mainMenuPanel.Controls.Add(this.logoPictureBox);
        this.mainMenuPanel.Controls.Add(this.menuStyleSelector);
        this.mainMenuPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.mainMenuPanel.Location = new System.Drawing.Point(0, 0);
        this.mainMenuPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
        this.mainMenuPanel.MinimumSize = new System.Drawing.Size(0, 120);
        this.mainMenuPanel.Name = StringResolver.GetString(1998775345);
        this.mainMenuPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
        this.mainMenuPanel.Size = new System.Drawing.Size(1028, 120);
        this.mainMenuPanel.TabIndex = 0;
        // 
        // logoPictureBox
        // 
        this.logoPictureBox.Location = new System.Drawing.Point(0, 30);
        this.logoPictureBox.Margin = new System.Windows.Forms.Padding(0);
        this.logoPictureBox.Name = StringResolver.GetString(1998775493);
        this.logoPictureBox.Size = new System.Drawing.Size(227, 57);
        this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.logoPictureBox.TabIndex = 1;
        this.logoPictureBox.TabStop = false;
        this.logoPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandlePreviewMouseDown);
        // 
        // menuStyleSelector
        // 
        this.menuStyleSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.menuStyleSelector.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.menuStyleSelector.Location = new System.Drawing.Point(0, 0);
        this.menuStyleSelector.Name = StringResolver.GetString(1998775517);
        this.menuStyleSelector.Size = new System.Drawing.Size(1840, 20);
        this.menuStyleSelector.TabIndex = 0;
        this.menuStyleSelector.Text = StringResolver.GetString(1998599784);
        this.menuStyleSelector.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // overlayBehavior
        // 
        this.overlayBehavior.BackColor = System.Drawing.Color.White;
        this.overlayBehavior.BackgroundImage = ImageResources.GetBitmap025();
        this.overlayBehavior.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.overlayBehavior.BoldWhenChecked = true;
        this.overlayBehavior.CausesValidation = false;
        this.overlayBehavior.Cursor = System.Windows.Forms.Cursors.Hand;
        this.overlayBehavior.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        this.overlayBehavior.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.overlayBehavior.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
        this.overlayBehavior.NormalImage = ImageResources.GetBitmap025();
        this.overlayBehavior.CheckedImage = ImageResources.GetBitmap026();
        this.overlayBehavior.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.overlayBehavior.Location = new System.Drawing.Point(330, 0);
        this.overlayBehavior.Margin = new System.Windows.Forms.Padding(0);
        this.overlayBehavior.Name = StringResolver.GetString(1998687556);
        this.overlayBehavior.Size = new System.Drawing.Size(156, 36);
        this.overlayBehavior.TabIndex = 66;
        this.overlayBehavior.Text = StringResolver.GetString(1998775537);
        this.overlayBehavior.ToolTipText = null;
        this.overlayBehavior.AddClickListener(this.OnResponsiveMenuClick);
        // 
        // hamburgerBottomPanel
        // 
        this.hamburgerBottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hamburgerBottomPanel.AutoScroll = true;
        this.hamburgerBottomPanel.Controls.Add(this.layoutPanel);
        this.hamburgerBottomPanel.Controls.Add(this.levelLayoutPanel);
        this.hamburgerBottomPanel.Location = new System.Drawing.Point(20, 46);
        this.hamburgerBottomPanel.Name = StringResolver.GetString(1998686080);
        this.hamburgerBottomPanel.Size = new System.Drawing.Size(1048, 579);
        this.hamburgerBottomPanel.TabIndex = 67;
        this.hamburgerBottomPanel.Resize += new System.EventHandler((sender, e) =>
            {
                var pb = this.mainMenuChanged.Checked ? this.logoPictureBox : this.previewPictureBox;
                var p  = this.mainMenuChanged.Checked ? this.mainMenuPanel : this.layoutHostPanel;

                if (this.overlayBehavior.Checked)
                {
                    HandleStyleChanged(null, null);
                }
                else if (pb.Width <= p.Width)
                {
                    pb.Left = (p.Width - pb.Width) / 2;
                }
                else
                {
                    pb.Left = 0;
                }
            });
        // 
        // layoutPanel
        // 
        this.layoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.layoutPanel.AutoSize = true;
        this.layoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.layoutPanel.ColumnCount = 2;
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutPanel.Controls.Add(this.layoutHostPanel, 1, 0);
        this.layoutPanel.Controls.Add(this.headerPanel, 1, 1);
        this.layoutPanel.Controls.Add(this.footerPanel, 0, 0);
        this.layoutPanel.Location = new System.Drawing.Point(0, 0);
        this.layoutPanel.MaximumSize = new System.Drawing.Size(1068, 1200);
        this.layoutPanel.Name = StringResolver.GetString(1998775430);
        this.layoutPanel.RowCount = 2;
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.Size = new System.Drawing.Size(1028, 446);
        this.layoutPanel.TabIndex = 69;
        this.layoutPanel.Visible = false;
        // 
        // layoutHostPanel
        // 
        this.layoutHostPanel.Controls.Add(this.previewPictureBox);
        this.layoutHostPanel.Controls.Add(this.hamburgerAlignmentBox);
        this.layoutHostPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.layoutHostPanel.Location = new System.Drawing.Point(514, 0);
        this.layoutHostPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
        this.layoutHostPanel.Name = StringResolver.GetString(1998775447);
        this.layoutHostPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
        this.layoutHostPanel.Size = new System.Drawing.Size(514, 98);
        this.layoutHostPanel.TabIndex = 1;
        // 
        // previewPictureBox
        // 
        this.previewPictureBox.Location = new System.Drawing.Point(0, 31);
        this.previewPictureBox.Margin = new System.Windows.Forms.Padding(0);
        this.previewPictureBox.Name = StringResolver.GetString(1998775467);
        this.previewPictureBox.Size = new System.Drawing.Size(227, 57);
        this.previewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.previewPictureBox.TabIndex = 1;
        this.previewPictureBox.TabStop = false;
        this.previewPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandlePreviewMouseDown);
        // 
        // hamburgerAlignmentBox
        // 
        this.hamburgerAlignmentBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.hamburgerAlignmentBox.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.hamburgerAlignmentBox.Location = new System.Drawing.Point(0, 0);
        this.hamburgerAlignmentBox.Name = StringResolver.GetString(1998775107);
        this.hamburgerAlignmentBox.Size = new System.Drawing.Size(514, 20);
        this.hamburgerAlignmentBox.TabIndex = 0;
        this.hamburgerAlignmentBox.Text = StringResolver.GetString(1998599784);
        this.hamburgerAlignmentBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // headerPanel
        // 
        this.headerPanel.Controls.Add(this.levelDetailsPanel);
        this.headerPanel.Controls.Add(this.mainMenuDetailsPanel);
        this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.headerPanel.Location = new System.Drawing.Point(514, 113);
        this.headerPanel.Margin = new System.Windows.Forms.Padding(0);
        this.headerPanel.Name = StringResolver.GetString(1998775127);
        this.headerPanel.Size = new System.Drawing.Size(514, 323);
        this.headerPanel.TabIndex = 4;
        // 
        // footerPanel
        // 
        this.footerPanel.Controls.Add(this.levelMenuPanel);
        this.footerPanel.Controls.Add(this.levelMenuEditorPanel);
        this.footerPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.footerPanel.Location = new System.Drawing.Point(0, 0);
        this.footerPanel.Margin = new System.Windows.Forms.Padding(0);
        this.footerPanel.Name = StringResolver.GetString(1998775145);
        this.layoutPanel.SetRowSpan(this.footerPanel, 2);
        this.footerPanel.Size = new System.Drawing.Size(514, 446);
        this.footerPanel.TabIndex = 2;
        // 
        // levelLayoutPanel
        // 
        this.levelLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.levelLayoutPanel.AutoSize = true;
        this.levelLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.levelLayoutPanel.ColumnCount = 2;
        this.levelLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.levelLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.levelLayoutPanel.Controls.Add(this.contentPanel, 1, 1);
        this.levelLayoutPanel.Controls.Add(this.mainMenuPanel, 0, 0);
        this.levelLayoutPanel.Controls.Add(this.mainMenuEditorPanel, 0, 1);
        this.levelLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.levelLayoutPanel.Margin = new System.Windows.Forms.Padding(20);
        this.levelLayoutPanel.MaximumSize = new System.Drawing.Size(1068, 1200);
        this.levelLayoutPanel.Name = StringResolver.GetString(1998775047);
        this.levelLayoutPanel.RowCount = 2;
        this.levelLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.levelLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.levelLayoutPanel.Size = new System.Drawing.Size(1028, 577);
        this.levelLayoutPanel.TabIndex = 68;
        // 
        // MenuStyleEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.hamburgerBottomPanel);
        this.Controls.Add(this.overlayBehavior);
        this.Controls.Add(this.levelMenuBehavior);
        this.Controls.Add(this.mainMenuChanged);
        this.SetStatus("Заявка");
        this.Name = StringResolver.GetString(1998775060);
        this.Size = new System.Drawing.Size(1068, 625);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.mainMenuChanged, 0);
        this.Controls.SetChildIndex(this.levelMenuBehavior, 0);
        this.Controls.SetChildIndex(this.overlayBehavior, 0);
        this.Controls.SetChildIndex(this.hamburgerBottomPanel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.contentPanel.ResumeLayout(false);
        this.defaultPanel.ResumeLayout(false);
        this.hoverPanel.ResumeLayout(false);
        this.currentPanel.ResumeLayout(false);
        this.hamburgerTogglePanel.ResumeLayout(false);
        this.hamburgerTogglePanel.PerformLayout();
        this.hoverButtonPanel.ResumeLayout(false);
        this.hoverButtonPanel.PerformLayout();
        this.logPanel4.ResumeLayout(false);
        this.mainMenuEditorPanel.ResumeLayout(false);
        this.mainMenuEditorPanel.PerformLayout();
        this.mainMenuDetailsPanel.ResumeLayout(false);
        this.keyPanel4.ResumeLayout(false);
        this.keyPanel1.ResumeLayout(false);
        this.hamburgerDetailsPanel.ResumeLayout(false);
        this.hamburgerAlignmentPanel.ResumeLayout(false);
        this.hamburgerAlignmentPanel.PerformLayout();
        this.hamburgerPanel.ResumeLayout(false);
        this.keyPanel5.ResumeLayout(false);
        this.levelDetailsPanel.ResumeLayout(false);
        this.hamburgerImagePanel.ResumeLayout(false);
        this.hamburgerImagePanel.PerformLayout();
        this.levelSeparationPanel.ResumeLayout(false);
        this.levelHoverPanel.ResumeLayout(false);
        this.levelHoverEditorPanel.ResumeLayout(false);
        this.levelSeparatorPanel.ResumeLayout(false);
        this.levelContentPanel.ResumeLayout(false);
        this.levelMenuEditorPanel.ResumeLayout(false);
        this.levelMenuPanel.ResumeLayout(false);
        this.levelMenuPanel.PerformLayout();
        this.mainMenuPanel.ResumeLayout(false);
        this.mainMenuPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
        this.hamburgerBottomPanel.ResumeLayout(false);
        this.hamburgerBottomPanel.PerformLayout();
        this.layoutPanel.ResumeLayout(false);
        this.layoutHostPanel.ResumeLayout(false);
        this.layoutHostPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
        this.headerPanel.ResumeLayout(false);
        this.footerPanel.ResumeLayout(false);
        this.levelLayoutPanel.ResumeLayout(false);
        this.levelLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
