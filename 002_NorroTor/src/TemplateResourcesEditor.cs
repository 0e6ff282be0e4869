/*
 * Edits a template's custom HTML and CSS, its frame size options and its attached files, in two
 * overlapping panels switched by tab buttons. MovePrevious loads the current value from GetValue
 * into all controls, storing an AttachmentData copy in each file row's Tag. The edit, remove and
 * drag handlers then work on those rows alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Providers;
using NorroTor.UI;
using AttachmentData = NorroTor.BL.Project.Common.Attachment.AttachmentData;

public sealed partial class TemplateResourcesEditor : HtmlCodeObjectModel {
    public TemplateResourcesEditor() {
        InitializeComponent();

        htmlEditor.TryNavigate(EditorMode.Html);
        cssEditor.TryNavigate(EditorMode.Css);
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998771150));

        StatusLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998771167));
        
        errorProvider.Icon = ImageResources.GetIcon054();
    }

    public override PaneEnum GetActivePane() {
        return PaneEnum.ObjectHTMLCode;
    }

    public override void MoveNext() {
        base.MoveNext();
    }

    /// <summary>
    /// Reloads every control from the value. The fixed-size checks are the inverse of the Auto
    /// flags, and the height and scroll-bar controls are enabled only when height is fixed,
    /// matching the fixedHeightCheck click listener.
    /// </summary>
    public override void MovePrevious() {
    	base.MovePrevious();

    	errorProvider.Clear();
    	htmlEditor.GetController().SetText(GetValue().UserHTML);
    	widthField.NumericValue = (decimal)GetValue().FrameWidth;
    	heightField.NumericValue = (decimal)GetValue().FrameHeight;
    	scrollBarsCheck.Checked = GetValue().ShowScrollBars;
    	fixedWidthCheck.Checked = !GetValue().AutoWidth;
    	fixedHeightCheck.Checked = !GetValue().AutoHeight;
    	heightField.Enabled = !GetValue().AutoHeight;
    	scrollBarsCheck.Enabled = !GetValue().AutoHeight;
    	cssEditor.GetController().SetText(GetValue().UserCSS);
    	// The list is cleared first so reloading never duplicates rows. Files with an empty path
    	// get no row, so the list can hold fewer rows than Files.
    	filesListView.Items.Clear();
    	for (int i = 0; i < GetValue().Files.Count; i++) {
    		if (!GetValue().Files[i].FilePath.IsEmpty) {
        		ListViewItem item = filesListView.Items.Add(GetValue().Files[i].FilePath.FileName);
        		item.SubItems.Add(GetValue().Files[i].Destination);
        		item.Tag =
        			new AttachmentData {
        				Destination = GetValue().Files[i].Destination,
        				FilePath = GetValue().Files[i].FilePath.FilePath,
        				SourceId = GetValue().Files[i].FilePath.SourceId,
        				LinkFile = GetValue().Files[i].LinkFile
        			};
    		}
    	}
    }

    void OnFixedWidthChanged(object sender, EventArgs e) {
    	widthField.Enabled = fixedWidthCheck.Checked;
    }

    void OnEditFileClick(object sender, EventArgs e) {
    	if (filesListView.SelectedItems.Count > 0) {
        	AttachmentData a = (AttachmentData) filesListView.SelectedItems[0].Tag;
        	AttachmentDialog d = new AttachmentDialog();
        	d.SetAttachment(new Attachment {
        		Destination = a.Destination,
        		LinkFile = a.LinkFile
        	});
        	{
	        	// If a source container is registered under the stored SourceId, the path is
	        	// rebuilt from it; otherwise the stored raw path is used.
	        	SourceContainer source = SourcesManagerProvider.SourcesManager.GetSourceContainer(a.SourceId);
	        	if (source != null)
	        		d.GetAttachment().FilePath.Update(source);
	        	else
	        		d.GetAttachment().FilePath.FilePath = a.FilePath;
        	}
        	// The row changes only when the dialog returns OK with a non-empty path; cancelling
        	// leaves the row and its Tag as they were.
        	if (d.ShowDialog(this.ParentForm) == DialogResult.OK && !d.GetAttachment().FilePath.IsEmpty) {
	        	filesListView.SelectedItems[0].Text = d.GetAttachment().FilePath.FileName;
	        	filesListView.SelectedItems[0].SubItems[1].Text = d.GetAttachment().Destination;
	        	filesListView.SelectedItems[0].Tag = new AttachmentData {
	        		Destination = d.GetAttachment().Destination,
	        		FilePath = d.GetAttachment().FilePath.FilePath,
	        		SourceId = d.GetAttachment().FilePath.SourceId,
	        		LinkFile = d.GetAttachment().LinkFile
	        	};
        	}
        	// The dialog's attachment is removed and the dialog disposed on every path, after its
        	// values have been copied into the row Tag.
        	d.GetAttachment().Remove();
        	d.Dispose();
    	}
    }

    void OnFilesDragEnter(object sender, DragEventArgs e) {
    	// Only file drops get an effect; any other data keeps the effect it arrived with.
    	if (e.Data.GetDataPresent(DataFormats.FileDrop, false)) {
    		e.Effect = DragDropEffects.All;
    	}
    }

    void OnRemoveFileClick(object sender, EventArgs e) {
    	if (filesListView.SelectedItems.Count == 0) {
    		return;
    	}
    	// Indices are removed in descending order so each removal leaves the lower, still pending
    	// indices valid: selecting rows 1 and 3 removes 3, then 1.
    	List<int> list = new List<int>();
        foreach (ListViewItem item in filesListView.SelectedItems) {
            list.Add(item.Index);
        }
        list.Sort();
        list.Reverse();
        foreach (int index in list) {
            filesListView.Items.RemoveAt(index);
        }
    }

    /// <summary>
    /// Edit and remove need a selection, so both buttons follow whether any row is selected.
    /// </summary>
    void OnFilesSelectionChanged(object sender, EventArgs e) {
    	editButton.Enabled = filesListView.SelectedItems.Count > 0;
    	removeButton.Enabled = filesListView.SelectedItems.Count > 0;
    }

    #region Windows Form Designer generated code
    
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.ComponentModel.IContainer components = null;
    private ImageButton cssTabButton;
    private Panel panel1;
    private ImageButton htmlTabButton;
    private Panel panel4;
    private RoundedButton removeButton;
    private RoundedButton editButton;
    private RoundedButton addButton;
    private ListView filesListView;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private SeparatorLabel filesSeparator;
    private SeparatorLabel cssSeparator;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private BrowserPanel htmlEditor;
    private BrowserPanel cssEditor;
    private ActionLabel scrollBarsCheck;
	private DynamicFieldControl heightField;
	private DynamicFieldControl widthField;
	private SeparatorLabel sizeSeparator;
	private ActionLabel fixedHeightCheck;
	private ActionLabel fixedWidthCheck;

	protected override void Dispose(bool disposing) {
        if (contextMenuStrip1 != null) {
            contextMenuStrip1.Dispose();
        }
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    /// <summary>
    /// panel1 (CSS editor and file list) and panel4 (HTML editor and size options) share one
    /// location and size. Each tab button links one panel; htmlTabButton starts checked and panel1
    /// hidden.
    /// </summary>
    void InitializeComponent() {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateResourcesEditor));
        cssTabButton = new ImageButton();
        panel1 = new Panel();
        cssEditor = new BrowserPanel();
        filesSeparator = new SeparatorLabel();
        cssSeparator = new SeparatorLabel();
        removeButton = new RoundedButton();
        editButton = new RoundedButton();
        addButton = new RoundedButton();
        filesListView = new ListView();
        columnHeader1 = new ColumnHeader();
        columnHeader2 = new ColumnHeader();
        htmlTabButton = new ImageButton();
        panel4 = new Panel();
        fixedWidthCheck = new ActionLabel();
        scrollBarsCheck = new ActionLabel();
        heightField = new DynamicFieldControl();
        widthField = new DynamicFieldControl();
        sizeSeparator = new SeparatorLabel();
        fixedHeightCheck = new ActionLabel();
        htmlEditor = new BrowserPanel();
        errorProvider = new System.Windows.Forms.ErrorProvider(components);
        panel1.SuspendLayout();
        panel4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
        SuspendLayout();
        // 
        // Caption
        // 
        Caption.Location = new System.Drawing.Point(958, 12);
        // 
        // StatusLabel
        // 
        StatusLabel.Location = new System.Drawing.Point(958, 29);
        StatusLabel.Size = new System.Drawing.Size(0, 13);
        StatusLabel.Text = string.Empty;
        // 
        // cssTabButton
        // 
        cssTabButton.BackColor = System.Drawing.Color.White;
        cssTabButton.BackgroundImage = ImageResources.GetBitmap025();
        cssTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        cssTabButton.BoldWhenChecked = true;
        cssTabButton.CausesValidation = false;
        cssTabButton.Cursor = System.Windows.Forms.Cursors.Hand;
        cssTabButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        cssTabButton.ForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        cssTabButton.NormalForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        cssTabButton.NormalImage = ImageResources.GetBitmap025();
        cssTabButton.CheckedImage = ImageResources.GetBitmap026();
        cssTabButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        cssTabButton.LinkedPanel = panel1;
        cssTabButton.Location = new System.Drawing.Point(174, 0);
        cssTabButton.Margin = new System.Windows.Forms.Padding(0, 6, 15, 0);
        cssTabButton.Name = StringResolver.GetString(1998692025);
        cssTabButton.Size = new System.Drawing.Size(156, 36);
        cssTabButton.TabIndex = 3;
        cssTabButton.Text = StringResolver.GetString(1998692025);
        cssTabButton.ToolTipText = null;
        // 
        // panel1
        // 
        panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right;
        panel1.Controls.Add(cssEditor);
        panel1.Controls.Add(filesSeparator);
        panel1.Controls.Add(cssSeparator);
        panel1.Controls.Add(removeButton);
        panel1.Controls.Add(editButton);
        panel1.Controls.Add(addButton);
        panel1.Controls.Add(filesListView);
        panel1.Location = new System.Drawing.Point(20, 46);
        panel1.Margin = new System.Windows.Forms.Padding(20);
        panel1.Name = StringResolver.GetString(1998685005);
        panel1.Size = new System.Drawing.Size(1028, 531);
        panel1.TabIndex = 65;
        panel1.Visible = false;
        // 
        // cssEditor
        // 
        cssEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right;
        cssEditor.BackColor = System.Drawing.Color.White;
        cssEditor.Location = new System.Drawing.Point(0, 24);
        cssEditor.Name = StringResolver.GetString(1998682544);
        cssEditor.Padding = new System.Windows.Forms.Padding(1);
        cssEditor.Size = new System.Drawing.Size(1028, 306);
        cssEditor.TabIndex = 1;
        // 
        // filesSeparator
        // 
        filesSeparator.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right;
        filesSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        filesSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        filesSeparator.Location = new System.Drawing.Point(0, 343);
        filesSeparator.Name = StringResolver.GetString(1998686272);
        filesSeparator.Size = new System.Drawing.Size(1028, 20);
        filesSeparator.TabIndex = 2;
        filesSeparator.Text = StringResolver.GetString(1998686272);
        filesSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // cssSeparator
        // 
        cssSeparator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right;
        cssSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        cssSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        cssSeparator.Location = new System.Drawing.Point(0, 0);
        cssSeparator.Name = StringResolver.GetString(1998771199);
        cssSeparator.Size = new System.Drawing.Size(1028, 20);
        cssSeparator.TabIndex = 0;
        cssSeparator.Text = StringResolver.GetString(1998771199);
        cssSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // removeButton
        // 
        removeButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        removeButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        removeButton.Enabled = false;
        removeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        removeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        removeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        removeButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        removeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        removeButton.Location = new System.Drawing.Point(898, 411);
        removeButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
        removeButton.Name = StringResolver.GetString(1998618823);
        removeButton.Size = new System.Drawing.Size(130, 30);
        removeButton.TabIndex = 6;
        removeButton.Text = StringResolver.GetString(1998618823);
        removeButton.UseVisualStyleBackColor = false;
        removeButton.Click += new System.EventHandler(OnRemoveFileClick);
        // 
        // editButton
        // 
        editButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        editButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        editButton.Enabled = false;
        editButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        editButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        editButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        editButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        editButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        editButton.Location = new System.Drawing.Point(898, 454);
        editButton.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        editButton.Name = StringResolver.GetString(1998641805);
        editButton.Size = new System.Drawing.Size(130, 30);
        editButton.TabIndex = 5;
        editButton.Text = StringResolver.GetString(1998641805);
        editButton.UseVisualStyleBackColor = false;
        editButton.Click += new System.EventHandler(OnEditFileClick);
        // 
        // addButton
        // 
        addButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        addButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        addButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        addButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        addButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        addButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        addButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        addButton.Location = new System.Drawing.Point(898, 373);
        addButton.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
        addButton.Name = StringResolver.GetString(1998634312);
        addButton.Size = new System.Drawing.Size(130, 30);
        addButton.TabIndex = 4;
        addButton.Text = StringResolver.GetString(1998634312);
        addButton.UseVisualStyleBackColor = false;
        addButton.Click += new System.EventHandler(OnAddFileClick);
        // 
        // filesListView
        // 
        filesListView.AllowDrop = true;
        filesListView.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right;
        filesListView.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
        filesListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        filesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        columnHeader1,
        columnHeader2});
        filesListView.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
        filesListView.FullRowSelect = true;
        filesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        filesListView.HideSelection = false;
        filesListView.Location = new System.Drawing.Point(0, 373);
        filesListView.Margin = new System.Windows.Forms.Padding(3, 8, 0, 15);
        filesListView.Name = StringResolver.GetString(1998686292);
        filesListView.ShowGroups = false;
        filesListView.Size = new System.Drawing.Size(883, 158);
        filesListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
        filesListView.TabIndex = 3;
        filesListView.UseCompatibleStateImageBehavior = false;
        filesListView.View = System.Windows.Forms.View.Details;
        filesListView.SelectedIndexChanged += new System.EventHandler(OnFilesSelectionChanged);
        filesListView.DragDrop += new DragEventHandler(OnFilesDragDrop);
        filesListView.DragEnter += new DragEventHandler(OnFilesDragEnter);
        filesListView.DoubleClick += new System.EventHandler(OnEditFileClick);
        // 
        // columnHeader1
        // 
        columnHeader1.Text = StringResolver.GetString(1998686308);
        columnHeader1.Width = 331;
        // 
        // columnHeader2
        // 
        columnHeader2.Text = StringResolver.GetString(1998686326);
        columnHeader2.Width = 268;
        // 
        // htmlTabButton
        // 
        htmlTabButton.BackColor = System.Drawing.Color.White;
        htmlTabButton.BackgroundImage = ImageResources.GetBitmap026();
        htmlTabButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        htmlTabButton.BoldWhenChecked = true;
        htmlTabButton.CausesValidation = false;
        htmlTabButton.Cursor = System.Windows.Forms.Cursors.Hand;
        htmlTabButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
        htmlTabButton.ForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        htmlTabButton.NormalForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
        htmlTabButton.NormalImage = ImageResources.GetBitmap025();
        htmlTabButton.CheckedImage = ImageResources.GetBitmap026();
        htmlTabButton.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        htmlTabButton.LinkedPanel = panel4;
        htmlTabButton.Checked = true;
        htmlTabButton.Location = new System.Drawing.Point(18, 0);
        htmlTabButton.Margin = new System.Windows.Forms.Padding(0, 6, 6, 0);
        htmlTabButton.Name = StringResolver.GetString(1998691675);
        htmlTabButton.Size = new System.Drawing.Size(156, 36);
        htmlTabButton.TabIndex = 2;
        htmlTabButton.Text = StringResolver.GetString(1998691675);
        htmlTabButton.ToolTipText = null;
        // 
        // panel4
        // 
        panel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right;
        panel4.Controls.Add(fixedWidthCheck);
        panel4.Controls.Add(scrollBarsCheck);
        panel4.Controls.Add(heightField);
        panel4.Controls.Add(widthField);
        panel4.Controls.Add(sizeSeparator);
        panel4.Controls.Add(fixedHeightCheck);
        panel4.Controls.Add(htmlEditor);
        panel4.Location = new System.Drawing.Point(20, 46);
        panel4.Margin = new System.Windows.Forms.Padding(20);
        panel4.Name = StringResolver.GetString(1998709194);
        panel4.Size = new System.Drawing.Size(1028, 531);
        panel4.TabIndex = 64;
        // 
        // fixedWidthCheck
        // 
        fixedWidthCheck.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        fixedWidthCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        fixedWidthCheck.AutoSize = true;
        fixedWidthCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        fixedWidthCheck.Checked = true;
        fixedWidthCheck.Location = new System.Drawing.Point(3, 461);
        fixedWidthCheck.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
        fixedWidthCheck.Name = StringResolver.GetString(1998771084);
        fixedWidthCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        fixedWidthCheck.Size = new System.Drawing.Size(94, 21);
        fixedWidthCheck.TabIndex = 18;
        fixedWidthCheck.Text = StringResolver.GetString(1998688094);
        fixedWidthCheck.AddClickListener(new System.EventHandler(OnFixedWidthChanged));
        // 
        // scrollBarsCheck
        // 
        scrollBarsCheck.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        scrollBarsCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        scrollBarsCheck.AutoSize = true;
        scrollBarsCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        scrollBarsCheck.Location = new System.Drawing.Point(272, 461);
        scrollBarsCheck.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
        scrollBarsCheck.Name = StringResolver.GetString(1998771104);
        scrollBarsCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        scrollBarsCheck.Size = new System.Drawing.Size(118, 21);
        scrollBarsCheck.TabIndex = 16;
        scrollBarsCheck.Text = StringResolver.GetString(1998771104);
        // 
        // heightField
        // 
        heightField.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        heightField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        heightField.IconSide = DynamicFieldControl.FieldState.Right;
        heightField.DefaultWidth = 105;
        heightField.FontLabelText = null;
        heightField.Enabled = false;
        heightField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        heightField.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
        heightField.InputKind = DynamicFieldControl.EditorKind.NumericDropDown;
        heightField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998667099));
        heightField.Location = new System.Drawing.Point(158, 499);
        heightField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        heightField.MaximumValue = new decimal(new int[] {
        10000,
        0,
        0,
        0});
        heightField.Name = StringResolver.GetString(1998667117);
        heightField.Size = new System.Drawing.Size(70, 30);
        heightField.TabIndex = 13;
        // 
        // widthField
        // 
        widthField.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        widthField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        widthField.IconSide = DynamicFieldControl.FieldState.Right;
        widthField.DefaultWidth = 105;
        widthField.FontLabelText = null;
        widthField.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        widthField.InputKind = DynamicFieldControl.EditorKind.NumericDropDown;
        widthField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998688442));
        widthField.Location = new System.Drawing.Point(158, 458);
        widthField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
        widthField.MinimumValue = new decimal(new int[] {
        50,
        0,
        0,
        0});
        widthField.Name = StringResolver.GetString(1998688079);
        widthField.Size = new System.Drawing.Size(70, 30);
        widthField.TabIndex = 15;
        // 
        // sizeSeparator
        // 
        sizeSeparator.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right;
        sizeSeparator.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        sizeSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        sizeSeparator.Location = new System.Drawing.Point(0, 430);
        sizeSeparator.Name = StringResolver.GetString(1998692318);
        sizeSeparator.Size = new System.Drawing.Size(1028, 20);
        sizeSeparator.TabIndex = 14;
        sizeSeparator.Text = StringResolver.GetString(1998692318);
        sizeSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fixedHeightCheck
        // 
        fixedHeightCheck.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        fixedHeightCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
        fixedHeightCheck.AutoSize = true;
        fixedHeightCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        fixedHeightCheck.Location = new System.Drawing.Point(3, 502);
        fixedHeightCheck.OuterMargin = new System.Windows.Forms.Padding(3, 11, 3, 3);
        fixedHeightCheck.Name = StringResolver.GetString(1998771127);
        fixedHeightCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
        fixedHeightCheck.Size = new System.Drawing.Size(99, 21);
        fixedHeightCheck.TabIndex = 17;
        fixedHeightCheck.Text = StringResolver.GetString(1998667133);
        fixedHeightCheck.AddClickListener(new System.EventHandler((sender, e) => {
            heightField.Enabled = fixedHeightCheck.Checked;
            scrollBarsCheck.Enabled = fixedHeightCheck.Checked;
        }));
        // 
        // htmlEditor
        // 
        htmlEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
        | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right;
        htmlEditor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
        htmlEditor.Location = new System.Drawing.Point(0, 0);
        htmlEditor.Margin = new System.Windows.Forms.Padding(15);
        htmlEditor.Name = StringResolver.GetString(1998770760);
        htmlEditor.Padding = new System.Windows.Forms.Padding(1);
        htmlEditor.Size = new System.Drawing.Size(1028, 412);
        htmlEditor.TabIndex = 2;
        // 
        // errorProvider
        // 
        errorProvider.ContainerControl = this;
        // 
        // TemplateResourcesEditor
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(cssTabButton);
        Controls.Add(htmlTabButton);
        Controls.Add(panel1);
        Controls.Add(panel4);
        SetStatus(string.Empty);
        Name = StringResolver.GetString(1998770782);
        Size = new System.Drawing.Size(1068, 597);
        Controls.SetChildIndex(panel4, 0);
        Controls.SetChildIndex(panel1, 0);
        Controls.SetChildIndex(StatusLabel, 0);
        Controls.SetChildIndex(Caption, 0);
        Controls.SetChildIndex(htmlTabButton, 0);
        Controls.SetChildIndex(cssTabButton, 0);
        panel1.ResumeLayout(false);
        panel4.ResumeLayout(false);
        panel4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
    #endregion
}
