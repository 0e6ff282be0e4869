using System.ComponentModel;
using System.Windows.Forms;

partial class TooltipTemplatePane
{
	
	private IContainer components;

	
	private TableLayoutPanel tableLayoutPanel;

	
	private Panel panlPropEditor;

	
	private DynamicFieldControl drpDropShadow;

	
	private DynamicFieldControl drpBorderRadius;

	
	private DynamicFieldControl drpBorderWidth;

	
	private DynamicFieldControl drpTextColor;

	
	private DynamicFieldControl drpTextAlignment;

	
	private DynamicFieldControl drpTextFont;

	
	private SeparatorLabel chkhdrBorders;

	
	private SeparatorLabel chkhdrBgArrowStyles;

	
	private DynamicFieldControl drpBgColor;

	
	private DynamicFieldControl drpEffect;

	
	private DynamicFieldControl drpArrowPos;

	
	private DynamicFieldControl drpPadding;

	
	private SeparatorLabel chkhdrTextStyles;

	
	private DynamicFieldControl drpArrowShape;

	
	private Panel panel1;

	
	private SeparatorLabel chkhdrPreview;

	
	private Panel pnlBrowser;

	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(TooltipTemplatePane));
		this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		this.panel1 = new System.Windows.Forms.Panel();
		this.pnlBrowser = new System.Windows.Forms.Panel();
		this.chkhdrPreview = new SeparatorLabel();
		this.panlPropEditor = new System.Windows.Forms.Panel();
		this.drpDropShadow = new DynamicFieldControl();
		this.drpBorderRadius = new DynamicFieldControl();
		this.drpBorderWidth = new DynamicFieldControl();
		this.drpTextColor = new DynamicFieldControl();
		this.drpTextAlignment = new DynamicFieldControl();
		this.drpTextFont = new DynamicFieldControl();
		this.chkhdrBorders = new SeparatorLabel();
		this.chkhdrBgArrowStyles = new SeparatorLabel();
		this.drpBgColor = new DynamicFieldControl();
		this.drpEffect = new DynamicFieldControl();
		this.drpArrowPos = new DynamicFieldControl();
		this.drpPadding = new DynamicFieldControl();
		this.chkhdrTextStyles = new SeparatorLabel();
		this.drpArrowShape = new DynamicFieldControl();
		this.drpBorderColors = new DynamicFieldControl();
		this.tableLayoutPanel.SuspendLayout();
		this.panel1.SuspendLayout();
		this.panlPropEditor.SuspendLayout();
		this.SuspendLayout();
		// 
		// status info
		// 
		this.Caption.Location = new System.Drawing.Point(958, 12);
		this.StatusLabel.Location = new System.Drawing.Point(958, 29);
		this.StatusLabel.Size = new System.Drawing.Size(137, 13);
		this.StatusLabel.Text = StringResolver.GetString(1999222598);
		// 
		// tableLayoutPanel
		// 
		this.tableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.tableLayoutPanel.ColumnCount = 2;
		this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanel.Controls.Add(this.panel1, 1, 0);
		this.tableLayoutPanel.Controls.Add(this.panlPropEditor, 0, 0);
		this.tableLayoutPanel.Location = new System.Drawing.Point(20, 20);
		this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(20);
		this.tableLayoutPanel.MaximumSize = new System.Drawing.Size(1068, 800);
		this.tableLayoutPanel.Name = StringResolver.GetString(1999220958);
		this.tableLayoutPanel.RowCount = 1;
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tableLayoutPanel.Size = new System.Drawing.Size(1028, 432);
		this.tableLayoutPanel.TabIndex = 176;
		// 
		// panel1
		// 
		this.panel1.Controls.Add(this.pnlBrowser);
		this.panel1.Controls.Add(this.chkhdrPreview);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panel1.Location = new System.Drawing.Point(529, 0);
		this.panel1.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
		this.panel1.Name = StringResolver.GetString(1999220975);
		this.panel1.Size = new System.Drawing.Size(499, 432);
		this.panel1.TabIndex = 173;
		// 
		// pnlBrowser
		// 
		this.pnlBrowser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.pnlBrowser.Location = new System.Drawing.Point(4, 26);
		this.pnlBrowser.Name = StringResolver.GetString(1998689748);
		this.pnlBrowser.Size = new System.Drawing.Size(492, 403);
		this.pnlBrowser.TabIndex = 55;
		// 
		// chkhdrPreview
		// 
		this.chkhdrPreview.Dock = System.Windows.Forms.DockStyle.Top;
		this.chkhdrPreview.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.chkhdrPreview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.chkhdrPreview.Location = new System.Drawing.Point(0, 0);
		this.chkhdrPreview.Name = StringResolver.GetString(1999220989);
		this.chkhdrPreview.Size = new System.Drawing.Size(499, 20);
		this.chkhdrPreview.TabIndex = 54;
		this.chkhdrPreview.Text = StringResolver.GetString(1998689765);
		this.chkhdrPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// panlPropEditor
		// 
		this.panlPropEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.panlPropEditor.Controls.Add(this.drpDropShadow);
		this.panlPropEditor.Controls.Add(this.drpBorderRadius);
		this.panlPropEditor.Controls.Add(this.drpBorderWidth);
		this.panlPropEditor.Controls.Add(this.drpTextColor);
		this.panlPropEditor.Controls.Add(this.drpTextAlignment);
		this.panlPropEditor.Controls.Add(this.drpTextFont);
		this.panlPropEditor.Controls.Add(this.chkhdrBorders);
		this.panlPropEditor.Controls.Add(this.chkhdrBgArrowStyles);
		this.panlPropEditor.Controls.Add(this.drpBgColor);
		this.panlPropEditor.Controls.Add(this.drpEffect);
		this.panlPropEditor.Controls.Add(this.drpArrowPos);
		this.panlPropEditor.Controls.Add(this.chkhdrTextStyles);
		this.panlPropEditor.Controls.Add(this.drpArrowShape);
		this.panlPropEditor.Controls.Add(this.drpBorderColors);
		this.panlPropEditor.Controls.Add(this.drpPadding);
		this.panlPropEditor.Location = new System.Drawing.Point(0, 0);
		this.panlPropEditor.Margin = new System.Windows.Forms.Padding(0);
		this.panlPropEditor.Name = StringResolver.GetString(1999220881);
		this.panlPropEditor.Size = new System.Drawing.Size(514, 429);
		this.panlPropEditor.TabIndex = 174;
		// 
		// drpDropShadow
		// 
		this.drpDropShadow.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.drpDropShadow.DefaultWidth = 0;
		this.drpDropShadow.FontLabelText = null;
		((System.Windows.Forms.Control)this.drpDropShadow).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.drpDropShadow.InputKind = DynamicFieldControl.EditorKind.Shadow;
		this.drpDropShadow.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999220902));
		this.drpDropShadow.Location = new System.Drawing.Point(320, 164);
		this.drpDropShadow.Margin = new System.Windows.Forms.Padding(5, 8, 0, 0);
		this.drpDropShadow.Name = StringResolver.GetString(1999220545);
		this.drpDropShadow.Size = new System.Drawing.Size(50, 30);
		this.drpDropShadow.TabIndex = 14;
		this.drpDropShadow.Text = StringResolver.GetString(1998688133);
		this.drpDropShadow.AddClickListener(new System.EventHandler(this.OnResize));
		// 
		// drpBorderRadius
		// 
		this.drpBorderRadius.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.drpBorderRadius.DefaultWidth = 0;
		this.drpBorderRadius.FontLabelText = null;
		((System.Windows.Forms.Control)this.drpBorderRadius).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.drpBorderRadius.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
		this.drpBorderRadius.InputKind = DynamicFieldControl.EditorKind.BorderRadius;
		this.drpBorderRadius.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999220574));
		this.drpBorderRadius.Location = new System.Drawing.Point(265, 164);
		this.drpBorderRadius.Margin = new System.Windows.Forms.Padding(5, 8, 0, 0);
		this.drpBorderRadius.MaximumValue = new decimal(new int[] { 50, 0, 0, 0 });
		this.drpBorderRadius.Name = StringResolver.GetString(1999220606);
		this.drpBorderRadius.Size = new System.Drawing.Size(50, 30);
		this.drpBorderRadius.TabIndex = 13;
		this.drpBorderRadius.Text = StringResolver.GetString(1999213841);
		this.drpBorderRadius.AddClickListener(new System.EventHandler(this.OnResize));
		// 
		// drpBorderWidth
		// 
		this.drpBorderWidth.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.drpBorderWidth.DefaultWidth = 0;
		this.drpBorderWidth.FontLabelText = null;
		((System.Windows.Forms.Control)this.drpBorderWidth).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.drpBorderWidth.InputKind = DynamicFieldControl.EditorKind.BorderWidth;
		this.drpBorderWidth.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999220500));
		this.drpBorderWidth.Location = new System.Drawing.Point(210, 164);
		this.drpBorderWidth.Margin = new System.Windows.Forms.Padding(5, 8, 0, 0);
		this.drpBorderWidth.MaximumValue = new decimal(new int[] { 25, 0, 0, 0 });
		this.drpBorderWidth.Name = StringResolver.GetString(1999220534);
		this.drpBorderWidth.Size = new System.Drawing.Size(50, 30);
		this.drpBorderWidth.TabIndex = 11;
		this.drpBorderWidth.Text = StringResolver.GetString(1999220686);
		this.drpBorderWidth.AddClickListener(new System.EventHandler(this.OnResize));
		// 
		// drpTextColor
		// 
		this.drpTextColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.drpTextColor.DefaultWidth = 155;
		this.drpTextColor.FontLabelText = null;
		((System.Windows.Forms.Control)this.drpTextColor).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.drpTextColor.InputKind = DynamicFieldControl.EditorKind.Color;
		this.drpTextColor.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999220705));
		this.drpTextColor.Location = new System.Drawing.Point(3, 332);
		this.drpTextColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.drpTextColor.Name = StringResolver.GetString(1999220733);
		this.drpTextColor.ShowAlpha = false;
		this.drpTextColor.Size = new System.Drawing.Size(225, 30);
		this.drpTextColor.TabIndex = 7;
		this.drpTextColor.Text = StringResolver.GetString(1999220631);
		this.drpTextColor.AddClickListener(new System.EventHandler(this.OnResize));
		// 
		// drpTextAlignment
		// 
		this.drpTextAlignment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.drpTextAlignment.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.drpTextAlignment.DefaultWidth = 155;
		this.drpTextAlignment.FontLabelText = null;
		((System.Windows.Forms.Control)this.drpTextAlignment).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.drpTextAlignment.InputKind = DynamicFieldControl.EditorKind.TextAlignment;
		this.drpTextAlignment.Location = new System.Drawing.Point(3, 296);
		this.drpTextAlignment.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.drpTextAlignment.Name = StringResolver.GetString(1999220649);
		this.drpTextAlignment.DropDownEditable = true;
		this.drpTextAlignment.Size = new System.Drawing.Size(251, 30);
		this.drpTextAlignment.TabIndex = 9;
		this.drpTextAlignment.Text = StringResolver.GetString(1999210246);
		this.drpTextAlignment.AddClickListener(new System.EventHandler(this.OnResize));
		// 
		// drpTextFont
		// 
		this.drpTextFont.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.drpTextFont.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.drpTextFont.DefaultWidth = 155;
		this.drpTextFont.FontLabelText = null;
		((System.Windows.Forms.Control)this.drpTextFont).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.drpTextFont.InputKind = DynamicFieldControl.EditorKind.Font;
		this.drpTextFont.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999220291));
		this.drpTextFont.Location = new System.Drawing.Point(3, 260);
		this.drpTextFont.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.drpTextFont.Name = StringResolver.GetString(1999220314);
		this.drpTextFont.DropDownEditable = true;
		this.drpTextFont.Size = new System.Drawing.Size(496, 30);
		this.drpTextFont.TabIndex = 8;
		this.drpTextFont.Text = StringResolver.GetString(1998689201);
		this.drpTextFont.AddClickListener(new System.EventHandler(this.OnResize));
		// 
		// chkhdrBorders
		// 
		this.chkhdrBorders.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.chkhdrBorders.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.chkhdrBorders.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.chkhdrBorders.Location = new System.Drawing.Point(0, 102);
		this.chkhdrBorders.Name = StringResolver.GetString(1999220331);
		this.chkhdrBorders.Size = new System.Drawing.Size(496, 20);
		this.chkhdrBorders.TabIndex = 10;
		this.chkhdrBorders.Text = StringResolver.GetString(1998709144);
		this.chkhdrBorders.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.chkhdrBorders.AddClickListener(new System.EventHandler(this.OnResize));
		// 
		// chkhdrBgArrowStyles
		// 
		this.chkhdrBgArrowStyles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.chkhdrBgArrowStyles.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.chkhdrBgArrowStyles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.chkhdrBgArrowStyles.Location = new System.Drawing.Point(0, 0);
		this.chkhdrBgArrowStyles.Name = StringResolver.GetString(1999220345);
		this.chkhdrBgArrowStyles.Size = new System.Drawing.Size(496, 20);
		this.chkhdrBgArrowStyles.TabIndex = 6;
		this.chkhdrBgArrowStyles.Text = StringResolver.GetString(1999220345);
		this.chkhdrBgArrowStyles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.chkhdrBgArrowStyles.AddClickListener(new System.EventHandler(this.OnResize));
		// 
		// drpBgColor
		// 
		this.drpBgColor.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.drpBgColor.DefaultWidth = 155;
		this.drpBgColor.FontLabelText = null;
		((System.Windows.Forms.Control)this.drpBgColor).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.drpBgColor.InputKind = DynamicFieldControl.EditorKind.Color;
		this.drpBgColor.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999220236));
		this.drpBgColor.Location = new System.Drawing.Point(0, 201);
		this.drpBgColor.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.drpBgColor.Name = StringResolver.GetString(1999220264);
		this.drpBgColor.UseCustomColor = false;
		this.drpBgColor.ShowAlpha = false;
		this.drpBgColor.Size = new System.Drawing.Size(225, 30);
		this.drpBgColor.TabIndex = 3;
		this.drpBgColor.Text = StringResolver.GetString(1998690578);
		this.drpBgColor.AddClickListener(new System.EventHandler(this.OnResize));
		// 
		// drpEffect
		// 
		this.drpEffect.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.drpEffect.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.drpEffect.DefaultWidth = 155;
		this.drpEffect.FontLabelText = null;
		((System.Windows.Forms.Control)this.drpEffect).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.drpEffect.InputKind = DynamicFieldControl.EditorKind.DropDown;
		this.drpEffect.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999220418));
		this.drpEffect.Location = new System.Drawing.Point(0, 62);
		this.drpEffect.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.drpEffect.Name = StringResolver.GetString(1999220443);
		this.drpEffect.DropDownEditable = true;
		this.drpEffect.Size = new System.Drawing.Size(496, 30);
		this.drpEffect.TabIndex = 2;
		this.drpEffect.Text = StringResolver.GetString(1999220462);
		this.drpEffect.AddClickListener(new System.EventHandler(this.OnResize));
		// 
		// drpArrowPos
		// 
		this.drpArrowPos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.drpArrowPos.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.drpArrowPos.DefaultWidth = 155;
		this.drpArrowPos.FontLabelText = null;
		((System.Windows.Forms.Control)this.drpArrowPos).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.drpArrowPos.InputKind = DynamicFieldControl.EditorKind.Position;
		this.drpArrowPos.Location = new System.Drawing.Point(0, 26);
		this.drpArrowPos.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.drpArrowPos.Name = StringResolver.GetString(1999220477);
		this.drpArrowPos.PositionScope = DynamicFieldControl.AlignmentGroup.OnCell;
		this.drpArrowPos.Centered = false;
		this.drpArrowPos.Size = new System.Drawing.Size(438, 30);
		this.drpArrowPos.TabIndex = 1;
		this.drpArrowPos.Text = StringResolver.GetString(1999220374);
		this.drpArrowPos.AddClickListener(new System.EventHandler(this.OnResize));
		// 
		// chkhdrTextStyles
		// 
		this.chkhdrTextStyles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.chkhdrTextStyles.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.chkhdrTextStyles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.chkhdrTextStyles.Location = new System.Drawing.Point(0, 234);
		this.chkhdrTextStyles.Name = StringResolver.GetString(1999220395);
		this.chkhdrTextStyles.Size = new System.Drawing.Size(496, 20);
		this.chkhdrTextStyles.TabIndex = 0;
		this.chkhdrTextStyles.Text = StringResolver.GetString(1999221992);
		this.chkhdrTextStyles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.chkhdrTextStyles.AddClickListener(new System.EventHandler(this.OnResize));
		// 
		// drpArrowShape
		// 
		this.drpArrowShape.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.drpArrowShape.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.drpArrowShape.DefaultWidth = 155;
		this.drpArrowShape.FontLabelText = null;
		this.drpArrowShape.FileFilter = StringResolver.GetString(1998660778);
		((System.Windows.Forms.Control)this.drpArrowShape).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.drpArrowShape.InputKind = DynamicFieldControl.EditorKind.Picture;
		this.drpArrowShape.IconSize = new System.Drawing.Size(85, 53);
		this.drpArrowShape.Location = new System.Drawing.Point(0, 128);
		this.drpArrowShape.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.drpArrowShape.Name = StringResolver.GetString(1999220032);
		this.drpArrowShape.DropDownEditable = true;
		this.drpArrowShape.Size = new System.Drawing.Size(438, 30);
		this.drpArrowShape.TabIndex = 2;
		this.drpArrowShape.Text = StringResolver.GetString(1999220059);
		this.drpArrowShape.AddClickListener(new System.EventHandler(this.drpArrowShape_SelectionChanged));
		// 
		// drpBorderColors
		// 
		this.drpBorderColors.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.drpBorderColors.DefaultWidth = 155;
		this.drpBorderColors.FontLabelText = null;
		((System.Windows.Forms.Control)this.drpBorderColors).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.drpBorderColors.InputKind = DynamicFieldControl.EditorKind.BorderColors;
		this.drpBorderColors.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999220082));
		this.drpBorderColors.Location = new System.Drawing.Point(0, 164);
		this.drpBorderColors.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.drpBorderColors.Name = StringResolver.GetString(1999219980);
		this.drpBorderColors.Size = new System.Drawing.Size(205, 30);
		this.drpBorderColors.TabIndex = 12;
		this.drpBorderColors.Text = StringResolver.GetString(1999220004);
		this.drpBorderColors.AddClickListener(new System.EventHandler(this.OnResize));
		// 
		// drpPadding
		// 
		this.drpPadding.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.drpPadding.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.drpPadding.DefaultWidth = 155;
		this.drpPadding.FontLabelText = null;
		((System.Windows.Forms.Control)this.drpPadding).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.drpPadding.InputKind = DynamicFieldControl.EditorKind.Spacing;
		this.drpPadding.Location = new System.Drawing.Point(3, 368);
		this.drpPadding.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.drpPadding.Name = StringResolver.GetString(1999220027);
		this.drpPadding.Size = new System.Drawing.Size(438, 30);
		this.drpPadding.TabIndex = 13;
		this.drpPadding.Text = StringResolver.GetString(1999220174);
		this.drpPadding.AddClickListener(new System.EventHandler(this.OnResize));
		// 
		// TooltipTemplatePane
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.tableLayoutPanel);
		this.SetStatus(StringResolver.GetString(1999222598));
		this.Margin = new System.Windows.Forms.Padding(4);
		this.Name = StringResolver.GetString(1999220189);
		this.Size = new System.Drawing.Size(1068, 597);
		this.Controls.SetChildIndex(this.StatusLabel, 0);
		this.Controls.SetChildIndex(this.tableLayoutPanel, 0);
		this.Controls.SetChildIndex(this.Caption, 0);
		this.tableLayoutPanel.ResumeLayout(false);
		this.panel1.ResumeLayout(false);
		this.panlPropEditor.ResumeLayout(false);
		this.panlPropEditor.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	
	private DynamicFieldControl drpBorderColors;
}
