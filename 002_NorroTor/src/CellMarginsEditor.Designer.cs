using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

partial class CellMarginsEditor
{
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Component Designer generated code

	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CellMarginsEditor));
        this.outerPanel = new System.Windows.Forms.Panel();
        this.outerPreview = new System.Windows.Forms.PictureBox();
        this.outerBottomBox = new DynamicFieldControl();
        this.outerTopBox = new DynamicFieldControl();
        this.outerRightBox = new DynamicFieldControl();
        this.outerLeftBox = new DynamicFieldControl();
        this.outerIndividualCheck = new ActionLabel();
        this.outerAllBox = new DynamicFieldControl();
        this.outerTitleLabel = new SeparatorLabel();
        this.innerPanel = new System.Windows.Forms.Panel();
        this.innerPreview = new System.Windows.Forms.PictureBox();
        this.innerBottomBox = new DynamicFieldControl();
        this.innerTopBox = new DynamicFieldControl();
        this.innerRightBox = new DynamicFieldControl();
        this.innerLeftBox = new DynamicFieldControl();
        this.innerIndividualCheck = new ActionLabel();
        this.innerAllBox = new DynamicFieldControl();
        this.innerTitleLabel = new SeparatorLabel();
        this.layoutTable = new System.Windows.Forms.TableLayoutPanel();
        this.alignmentPanel = new System.Windows.Forms.Panel();
        this.alignmentBox = new DynamicFieldControl();
        this.alignmentTitleLabel = new SeparatorLabel();
        this.outerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.outerPreview)).BeginInit();
        this.innerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.innerPreview)).BeginInit();
        this.layoutTable.SuspendLayout();
        this.alignmentPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // Caption, StatusLabel
        // 
        this.Caption.Location = new System.Drawing.Point(958, 12);
        this.StatusLabel.Location = new System.Drawing.Point(958, 29);
        this.StatusLabel.Size = new System.Drawing.Size(0, 13);
        this.StatusLabel.Text = string.Empty;
        // 
        // outerPanel
        // 
        this.outerPanel.Controls.Add(this.outerPreview);
        this.outerPanel.Controls.Add(this.outerBottomBox);
        this.outerPanel.Controls.Add(this.outerTopBox);
        this.outerPanel.Controls.Add(this.outerRightBox);
        this.outerPanel.Controls.Add(this.outerLeftBox);
        this.outerPanel.Controls.Add(this.outerIndividualCheck);
        this.outerPanel.Controls.Add(this.outerAllBox);
        this.outerPanel.Controls.Add(this.outerTitleLabel);
        this.outerPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.outerPanel.Location = new System.Drawing.Point(0, 0);
        this.outerPanel.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
        this.outerPanel.Name = "l1";
        this.outerPanel.Size = new System.Drawing.Size(506, 260);
        this.outerPanel.TabIndex = 17;
        this.outerPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.prevew_Paint);
        // 
        // outerPreview
        // 
        this.outerPreview.Location = new System.Drawing.Point(10, 35);
        this.outerPreview.Margin = new System.Windows.Forms.Padding(10, 3, 15, 3);
        this.outerPreview.Name = "l10";
        this.outerPreview.Size = new System.Drawing.Size(126, 126);
        this.outerPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.outerPreview.TabIndex = 11;
        this.outerPreview.TabStop = false;
        // 
        // outerBottomBox
        // 
        this.outerBottomBox.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.outerBottomBox.IconSide = DynamicFieldControl.FieldState.Right;
        this.outerBottomBox.FontLabelText = null;
        this.outerBottomBox.Enabled = false;
        this.outerBottomBox.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.outerBottomBox.InputKind = DynamicFieldControl.EditorKind.PixelValue;
        this.outerBottomBox.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("l9.DropDownItems")));
        this.outerBottomBox.Location = new System.Drawing.Point(272, 191);
        this.outerBottomBox.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
        this.outerBottomBox.MaximumValue = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.outerBottomBox.Name = "l9";
        this.outerBottomBox.Size = new System.Drawing.Size(70, 30);
        this.outerBottomBox.TabIndex = 10;
        this.outerBottomBox.AddClickListener(new System.EventHandler(this.textBoxEx_ValueChanged));
        // 
        // outerTopBox
        // 
        this.outerTopBox.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.outerTopBox.IconSide = DynamicFieldControl.FieldState.Right;
        this.outerTopBox.FontLabelText = null;
        this.outerTopBox.Enabled = false;
        this.outerTopBox.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.outerTopBox.InputKind = DynamicFieldControl.EditorKind.PixelValue;
        this.outerTopBox.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("l8.DropDownItems")));
        this.outerTopBox.Location = new System.Drawing.Point(272, 107);
        this.outerTopBox.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.outerTopBox.MaximumValue = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.outerTopBox.Name = "l8";
        this.outerTopBox.Size = new System.Drawing.Size(70, 30);
        this.outerTopBox.TabIndex = 9;
        this.outerTopBox.AddClickListener(new System.EventHandler(this.textBoxEx_ValueChanged));
        // 
        // outerRightBox
        // 
        this.outerRightBox.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.outerRightBox.IconSide = DynamicFieldControl.FieldState.Right;
        this.outerRightBox.FontLabelText = null;
        this.outerRightBox.Enabled = false;
        this.outerRightBox.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.outerRightBox.InputKind = DynamicFieldControl.EditorKind.PixelValue;
        this.outerRightBox.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("l7.DropDownItems")));
        this.outerRightBox.Location = new System.Drawing.Point(342, 149);
        this.outerRightBox.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.outerRightBox.MaximumValue = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.outerRightBox.Name = "l7";
        this.outerRightBox.Size = new System.Drawing.Size(70, 30);
        this.outerRightBox.TabIndex = 8;
        this.outerRightBox.AddClickListener(new System.EventHandler(this.textBoxEx_ValueChanged));
        // 
        // outerLeftBox
        // 
        this.outerLeftBox.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.outerLeftBox.IconSide = DynamicFieldControl.FieldState.Right;
        this.outerLeftBox.FontLabelText = null;
        this.outerLeftBox.Enabled = false;
        this.outerLeftBox.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.outerLeftBox.InputKind = DynamicFieldControl.EditorKind.PixelValue;
        this.outerLeftBox.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("l3.DropDownItems")));
        this.outerLeftBox.Location = new System.Drawing.Point(202, 149);
        this.outerLeftBox.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
        this.outerLeftBox.MaximumValue = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.outerLeftBox.Name = "l3";
        this.outerLeftBox.Size = new System.Drawing.Size(70, 30);
        this.outerLeftBox.TabIndex = 7;
        this.outerLeftBox.AddClickListener(new System.EventHandler(this.textBoxEx_ValueChanged));
        // 
        // outerIndividualCheck
        // 
        this.outerIndividualCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.outerIndividualCheck.AutoSize = true;
        this.outerIndividualCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.outerIndividualCheck.Location = new System.Drawing.Point(202, 67);
        this.outerIndividualCheck.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.outerIndividualCheck.Name = "l4";
        this.outerIndividualCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.outerIndividualCheck.Size = new System.Drawing.Size(193, 21);
        this.outerIndividualCheck.TabIndex = 6;
        this.outerIndividualCheck.Text = "";
        this.outerIndividualCheck.AddClickListener(new System.EventHandler(this.updateState));
        // 
        // outerAllBox
        // 
        this.outerAllBox.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.outerAllBox.IsHidden = true;
        this.outerAllBox.DefaultWidth = 133;
        this.outerAllBox.FontLabelText = null;
        this.outerAllBox.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.outerAllBox.InputKind = DynamicFieldControl.EditorKind.PixelValue;
        this.outerAllBox.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("l5.DropDownItems")));
        this.outerAllBox.Location = new System.Drawing.Point(202, 26);
        this.outerAllBox.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.outerAllBox.MaximumValue = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.outerAllBox.Name = "l5";
        this.outerAllBox.Size = new System.Drawing.Size(166, 30);
        this.outerAllBox.TabIndex = 5;
        this.outerAllBox.Text = "0 px";
        this.outerAllBox.AddClickListener(new System.EventHandler(this.textBoxEx_ValueChanged));
        // 
        // outerTitleLabel
        // 
        this.outerTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.outerTitleLabel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.outerTitleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.outerTitleLabel.Location = new System.Drawing.Point(0, 0);
        this.outerTitleLabel.Name = "Variable Outer Margins:";
        this.outerTitleLabel.Size = new System.Drawing.Size(504, 20);
        this.outerTitleLabel.TabIndex = 4;
        this.outerTitleLabel.Text = "Variable Outer Margins:";
        this.outerTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // innerPanel
        // 
        this.innerPanel.Controls.Add(this.innerPreview);
        this.innerPanel.Controls.Add(this.innerBottomBox);
        this.innerPanel.Controls.Add(this.innerTopBox);
        this.innerPanel.Controls.Add(this.innerRightBox);
        this.innerPanel.Controls.Add(this.innerLeftBox);
        this.innerPanel.Controls.Add(this.innerIndividualCheck);
        this.innerPanel.Controls.Add(this.innerAllBox);
        this.innerPanel.Controls.Add(this.innerTitleLabel);
        this.innerPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.innerPanel.Location = new System.Drawing.Point(522, 0);
        this.innerPanel.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
        this.innerPanel.Name = "r1";
        this.innerPanel.Size = new System.Drawing.Size(506, 260);
        this.innerPanel.TabIndex = 16;
        this.innerPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.prevew_Paint);
        // 
        // innerPreview
        // 
        this.innerPreview.Location = new System.Drawing.Point(10, 35);
        this.innerPreview.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
        this.innerPreview.Name = "r10";
        this.innerPreview.Size = new System.Drawing.Size(126, 126);
        this.innerPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.innerPreview.TabIndex = 17;
        this.innerPreview.TabStop = false;
        // 
        // innerBottomBox
        // 
        this.innerBottomBox.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.innerBottomBox.IconSide = DynamicFieldControl.FieldState.Right;
        this.innerBottomBox.FontLabelText = null;
        this.innerBottomBox.Enabled = false;
        this.innerBottomBox.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.innerBottomBox.InputKind = DynamicFieldControl.EditorKind.PixelValue;
        this.innerBottomBox.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("r7.DropDownItems")));
        this.innerBottomBox.Location = new System.Drawing.Point(272, 191);
        this.innerBottomBox.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.innerBottomBox.MaximumValue = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.innerBottomBox.Name = "r7";
        this.innerBottomBox.Size = new System.Drawing.Size(70, 30);
        this.innerBottomBox.TabIndex = 16;
        this.innerBottomBox.AddClickListener(new System.EventHandler(this.textBoxEx2_ValueChanged));
        // 
        // innerTopBox
        // 
        this.innerTopBox.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.innerTopBox.IconSide = DynamicFieldControl.FieldState.Right;
        this.innerTopBox.FontLabelText = null;
        this.innerTopBox.Enabled = false;
        this.innerTopBox.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.innerTopBox.InputKind = DynamicFieldControl.EditorKind.PixelValue;
        this.innerTopBox.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("r8.DropDownItems")));
        this.innerTopBox.Location = new System.Drawing.Point(272, 107);
        this.innerTopBox.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.innerTopBox.MaximumValue = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.innerTopBox.Name = "r8";
        this.innerTopBox.Size = new System.Drawing.Size(70, 30);
        this.innerTopBox.TabIndex = 15;
        this.innerTopBox.AddClickListener(new System.EventHandler(this.textBoxEx2_ValueChanged));
        // 
        // innerRightBox
        // 
        this.innerRightBox.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.innerRightBox.IconSide = DynamicFieldControl.FieldState.Right;
        this.innerRightBox.FontLabelText = null;
        this.innerRightBox.Enabled = false;
        this.innerRightBox.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.innerRightBox.InputKind = DynamicFieldControl.EditorKind.PixelValue;
        this.innerRightBox.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("r9.DropDownItems")));
        this.innerRightBox.Location = new System.Drawing.Point(342, 149);
        this.innerRightBox.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.innerRightBox.MaximumValue = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.innerRightBox.Name = "r9";
        this.innerRightBox.Size = new System.Drawing.Size(70, 30);
        this.innerRightBox.TabIndex = 14;
        this.innerRightBox.AddClickListener(new System.EventHandler(this.textBoxEx2_ValueChanged));
        // 
        // innerLeftBox
        // 
        this.innerLeftBox.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.innerLeftBox.IconSide = DynamicFieldControl.FieldState.Right;
        this.innerLeftBox.FontLabelText = null;
        this.innerLeftBox.Enabled = false;
        this.innerLeftBox.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.innerLeftBox.InputKind = DynamicFieldControl.EditorKind.PixelValue;
        this.innerLeftBox.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("r5.DropDownItems")));
        this.innerLeftBox.Location = new System.Drawing.Point(202, 149);
        this.innerLeftBox.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.innerLeftBox.MaximumValue = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.innerLeftBox.Name = "r5";
        this.innerLeftBox.Size = new System.Drawing.Size(70, 30);
        this.innerLeftBox.TabIndex = 13;
        this.innerLeftBox.AddClickListener(new System.EventHandler(this.textBoxEx2_ValueChanged));
        // 
        // innerIndividualCheck
        // 
        this.innerIndividualCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        this.innerIndividualCheck.AutoSize = true;
        this.innerIndividualCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.innerIndividualCheck.Location = new System.Drawing.Point(202, 67);
        this.innerIndividualCheck.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.innerIndividualCheck.Name = "r4";
        this.innerIndividualCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        this.innerIndividualCheck.Size = new System.Drawing.Size(193, 21);
        this.innerIndividualCheck.TabIndex = 12;
        this.innerIndividualCheck.Text = "";
        this.innerIndividualCheck.AddClickListener(new System.EventHandler(this.updateState));
        // 
        // innerAllBox
        // 
        this.innerAllBox.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.innerAllBox.IsHidden = true;
        this.innerAllBox.DefaultWidth = 133;
        this.innerAllBox.FontLabelText = null;
        this.innerAllBox.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.innerAllBox.InputKind = DynamicFieldControl.EditorKind.PixelValue;
        this.innerAllBox.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("r6.DropDownItems")));
        this.innerAllBox.Location = new System.Drawing.Point(202, 26);
        this.innerAllBox.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.innerAllBox.MaximumValue = new decimal(new int[] {
        250,
        0,
        0,
        0});
        this.innerAllBox.Name = "r6";
        this.innerAllBox.Size = new System.Drawing.Size(166, 30);
        this.innerAllBox.TabIndex = 11;
        this.innerAllBox.Text = "0 px";
        this.innerAllBox.AddClickListener(new System.EventHandler(this.textBoxEx2_ValueChanged));
        // 
        // innerTitleLabel
        // 
        this.innerTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.innerTitleLabel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.innerTitleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.innerTitleLabel.Location = new System.Drawing.Point(0, 0);
        this.innerTitleLabel.Name = "Inner Margins:";
        this.innerTitleLabel.Size = new System.Drawing.Size(504, 20);
        this.innerTitleLabel.TabIndex = 5;
        this.innerTitleLabel.Text = "Inner Margins:";
        this.innerTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // layoutTable
        // 
        this.layoutTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.layoutTable.ColumnCount = 2;
        this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.layoutTable.Controls.Add(this.alignmentPanel, 0, 1);
        this.layoutTable.Controls.Add(this.innerPanel, 1, 0);
        this.layoutTable.Controls.Add(this.outerPanel, 0, 0);
        this.layoutTable.Location = new System.Drawing.Point(20, 20);
        this.layoutTable.Margin = new System.Windows.Forms.Padding(20);
        this.layoutTable.MaximumSize = new System.Drawing.Size(1068, 800);
        this.layoutTable.Name = "l11";
        this.layoutTable.RowCount = 2;
        this.layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutTable.Size = new System.Drawing.Size(1028, 392);
        this.layoutTable.TabIndex = 35;
        // 
        // alignmentPanel
        // 
        this.alignmentPanel.Controls.Add(this.alignmentBox);
        this.alignmentPanel.Controls.Add(this.alignmentTitleLabel);
        this.alignmentPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.alignmentPanel.Location = new System.Drawing.Point(0, 260);
        this.alignmentPanel.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
        this.alignmentPanel.Name = "l12";
        this.alignmentPanel.Size = new System.Drawing.Size(506, 115);
        this.alignmentPanel.TabIndex = 18;
        // 
        // alignmentBox
        // 
        this.alignmentBox.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.alignmentBox.DefaultWidth = 120;
        this.alignmentBox.FontLabelText = null;
        this.alignmentBox.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.alignmentBox.InputKind = DynamicFieldControl.EditorKind.Alignment;
        this.alignmentBox.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("alignmentBox.DropDownItems")));
        this.alignmentBox.Location = new System.Drawing.Point(15, 26);
        this.alignmentBox.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        this.alignmentBox.Name = "alignmentBox";
        this.alignmentBox.Size = new System.Drawing.Size(170, 30);
        this.alignmentBox.TabIndex = 7;
        this.alignmentBox.Text = "";
        // 
        // alignmentTitleLabel
        // 
        this.alignmentTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.alignmentTitleLabel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
        this.alignmentTitleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.alignmentTitleLabel.Location = new System.Drawing.Point(0, 0);
        this.alignmentTitleLabel.Name = "l6";
        this.alignmentTitleLabel.Size = new System.Drawing.Size(504, 20);
        this.alignmentTitleLabel.TabIndex = 5;
        this.alignmentTitleLabel.Text = "Cell Content Align:";
        this.alignmentTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // CellMarginsEditor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.layoutTable);
        this.SetStatus(string.Empty);
        this.Name = "PageCellMargin";
        this.Size = new System.Drawing.Size(1068, 597);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.layoutTable, 0);
        this.outerPanel.ResumeLayout(false);
        this.outerPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.outerPreview)).EndInit();
        this.innerPanel.ResumeLayout(false);
        this.innerPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.innerPreview)).EndInit();
        this.layoutTable.ResumeLayout(false);
        this.alignmentPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
	}

	#endregion
	private Panel outerPanel;
	private Panel innerPanel;
	private SeparatorLabel outerTitleLabel;
    private DynamicFieldControl outerAllBox;
	private ActionLabel outerIndividualCheck;
    private DynamicFieldControl outerLeftBox;
	private DynamicFieldControl outerRightBox;
	private DynamicFieldControl outerTopBox;
	private DynamicFieldControl outerBottomBox;
	private PictureBox outerPreview;
	private PictureBox innerPreview;
	private DynamicFieldControl innerBottomBox;
	private DynamicFieldControl innerTopBox;
	private DynamicFieldControl innerRightBox;
	private DynamicFieldControl innerLeftBox;
	private ActionLabel innerIndividualCheck;
	private DynamicFieldControl innerAllBox;
	private SeparatorLabel innerTitleLabel;
    private TableLayoutPanel layoutTable;
    private Panel alignmentPanel;
    private DynamicFieldControl alignmentBox;
    private SeparatorLabel alignmentTitleLabel;
}
