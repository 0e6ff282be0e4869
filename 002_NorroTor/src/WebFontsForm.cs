/*
 * Edits the project's web fonts in a dialog that stages changes and applies them only on OK. Load
 * fills the list view with one item per font and style, each tagged with a FontSelection. Add,
 * Edit and Remove change those items and record pending changes in addedFonts and removedFonts.
 * The OK handler wired in InitializeComponent replays both lists against the fonts library and
 * passes the affected family names to the project. Cancel leaves the library as it was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public sealed class WebFontsForm : System.Windows.Forms.Form
{
    public WebFontsForm()
    {
        addedFonts = new List<FontSelection>();
        removedFonts = new List<FontSelection>();
        InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999412601));
        // Order matters here: each list item uses its font type's integer value as the image index
        // into this list.
        fontTypeImages.Images.Add(ImageResources.GetBitmap486());
        fontTypeImages.Images.Add(ImageResources.GetBitmap487());
        fontTypeImages.Images.Add(ImageResources.GetBitmap488());
    }
    /// <summary>
    /// Fetched from the current project on first use, in Load or in OK.
    /// </summary>
    private NorroTor.BL.Project.Helpers.Fonts.FontsLibrary fontsLibrary = null;
    /// <summary>
    /// Staged selections that OK passes to AddWebFont.
    /// </summary>
    private List<FontSelection> addedFonts = null;
    /// <summary>
    /// Staged selections that OK passes to RemoveWebFont, unless they cancel out against
    /// addedFonts.
    /// </summary>
    private List<FontSelection> removedFonts = null;

    #region Methods
    private void OnFormLoad(object sender, System.EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(this.Handle, 0x00F9F9F9);
        
        if (fontsLibrary == null)
        {
            fontsLibrary = NorroTor.BL.Core.Providers.ProjectProvider.Project.Model.Fonts;
        }
        foreach (NorroTor.Core.Helpers.Fonts.WebFontData font in fontsLibrary.GetWebFonts())
        {
            var styles = default(List<NorroTor.Core.Helpers.Fonts.FontStyle>);
            // Local fonts are listed in the Regular style only. Other types get one item per style
            // they report.
            if (font.Type != NorroTor.Core.Helpers.Fonts.WebFontType.Local)
            {
                styles = font.Styles;
            }
            else
            {
                styles = new List<NorroTor.Core.Helpers.Fonts.FontStyle>();
                styles.Add(NorroTor.Core.Helpers.Fonts.FontStyle.Regular);
            }
            foreach (NorroTor.Core.Helpers.Fonts.FontStyle style in styles)
            {
                // A Regular style shows the bare family name; any other style appends the resolved
                // separator string and the style's enum name.
                var item = new ListViewItem(font.FontFamilyName + (style != NorroTor.Core.Helpers.Fonts.FontStyle.Regular ? StringResolver.GetString(1998640923) + style.ToString() : string.Empty), (int)font.Type);
                item.Tag = new FontSelection(font, style);
                fontsListView.Items.Add(item);
            }
        }
        // Sets the initial button states. With nothing selected, both Remove and Edit end up
        // disabled.
        OnSelectionChanged(this, EventArgs.Empty);
    }

    #endregion

    #region Private
    private void OnAddClick(System.Object sender, System.EventArgs e)
    {
        var dialog = new FontSettingsForm();
        // Gives the settings dialog every family name already listed.
        foreach (ListViewItem item in fontsListView.Items)
        {
            dialog.GetVariants().Add(((FontSelection)item.Tag).GetFontData().FontFamilyName);
        }
        // Stages the new font and shows it. The item's tag is a separate but equal FontSelection,
        // so OK and Remove match it by value.
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            addedFonts.Add(new FontSelection(dialog.GetFontData(), dialog.GetFontStyle()));
            var newItem = new ListViewItem(dialog.GetFontData().FontFamilyName, (int)dialog.GetFontData().Type);
            newItem.Tag = new FontSelection(dialog.GetFontData(), dialog.GetFontStyle());
            fontsListView.Items.Add(newItem);
        }
    }
    private void OnRemoveClick(System.Object sender, System.EventArgs e)
    {
        if (fontsListView.SelectedItems.Count == 0)
        {
            return;
        }
        if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999412499)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            return;
        List<int> indices = new List<int>();
        foreach (ListViewItem item in fontsListView.SelectedItems)
        {
            indices.Add(item.Index);
        }
        // Removing from the highest index down keeps the positions still to be removed valid.
        // Selected indices 1 and 3 are removed as 3, then 1.
        indices.Sort();
        indices.Reverse();
        foreach (int index in indices)
        {
            // Fonts added earlier in this session are staged here too; OK then cancels them
            // against addedFonts.
            removedFonts.Add((FontSelection)fontsListView.Items[index].Tag);
            fontsListView.Items.RemoveAt(index);
        }
    }
    private void OnEditClick(System.Object sender, System.EventArgs e)
    {
        if (fontsListView.SelectedItems.Count == 0)
        {
            return;
        }
        FontSelection selection = (FontSelection)fontsListView.SelectedItems[0].Tag;
        // Double-click also routes here, so Local fonts are refused even though the Edit button is
        // disabled for them.
        if (selection.GetFontData().Type == NorroTor.Core.Helpers.Fonts.WebFontType.Local)
        {
            return;
        }
        var dialog = new FontSettingsForm();
        // The dialog edits a clone, so the listed font data stays unchanged if the edit is
        // cancelled.
        dialog.SetFontData((NorroTor.Core.Helpers.Fonts.WebFontData)selection.GetFontData().Clone());
        dialog.SetFontStyle(selection.GetStyle());
        // Nothing is staged when the dialog is cancelled or returns a value equal, by
        // FontSelection.Equals, to the current one.
        if (dialog.ShowDialog() == DialogResult.OK && !new FontSelection(dialog.GetFontData(), dialog.GetFontStyle()).Equals(selection))
        {
            if (!removedFonts.Contains(selection))
            {
                removedFonts.Add(selection);
            }
            // If the new value was removed earlier in this session, that pending removal is
            // withdrawn rather than removing and re-adding it.
            if (removedFonts.Contains(new FontSelection(dialog.GetFontData(), dialog.GetFontStyle())))
            {
                removedFonts.Remove(new FontSelection(dialog.GetFontData(), dialog.GetFontStyle()));
            }
            // Staging the new value once avoids calling AddWebFont twice for it on OK.
            if (!addedFonts.Contains(new FontSelection(dialog.GetFontData(), dialog.GetFontStyle())))
            {
                addedFonts.Add(new FontSelection(dialog.GetFontData(), dialog.GetFontStyle()));
            }
            // Text, tag and image follow the same rules as Load, so the edited item looks like a
            // freshly loaded one.
            fontsListView.SelectedItems[0].Text = dialog.GetFontData().FontFamilyName + (dialog.GetFontStyle() != NorroTor.Core.Helpers.Fonts.FontStyle.Regular ? StringResolver.GetString(1998640923) + dialog.GetFontStyle().ToString() : string.Empty);
            fontsListView.SelectedItems[0].Tag = new FontSelection(dialog.GetFontData(), dialog.GetFontStyle());
            fontsListView.SelectedItems[0].ImageIndex = (int)dialog.GetFontData().Type;
        }
    }
    private void OnSelectionChanged(System.Object sender, System.EventArgs e)
    {
        // Remove accepts any selection. Edit needs exactly one selected item whose type is not
        // Local.
        removeButton.Enabled = (fontsListView.SelectedItems.Count > 0);
        if (fontsListView.SelectedItems.Count == 1)
        {
            var font = ((FontSelection)fontsListView.SelectedItems[0].Tag).GetFontData();
            editButton.Enabled = (font.Type != NorroTor.Core.Helpers.Fonts.WebFontType.Local);
        }
        else
        {
            editButton.Enabled = false;
        }
    }
    #endregion

    #region Disposers
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }
    #endregion

    #region Nested
    /// <summary>
    /// Pairs font data with one style and compares by value. The Contains and Remove calls on the
    /// staging lists depend on this.
    /// </summary>
    private sealed class FontSelection
    {
        private NorroTor.Core.Helpers.Fonts.WebFontData fontData = null;
        private NorroTor.Core.Helpers.Fonts.FontStyle style = default(NorroTor.Core.Helpers.Fonts.FontStyle);

        #region Constructors
        public FontSelection(NorroTor.Core.Helpers.Fonts.WebFontData fontData, NorroTor.Core.Helpers.Fonts.FontStyle style)
        {
            SetFontData(fontData);
            SetStyle(style);
        }
        #endregion

        #region Methods
        public NorroTor.Core.Helpers.Fonts.WebFontData GetFontData()
        {
            return fontData;
        }
        public void SetFontData(NorroTor.Core.Helpers.Fonts.WebFontData value)
        {
            fontData = value;
        }
        public NorroTor.Core.Helpers.Fonts.FontStyle GetStyle()
        {
            return style;
        }
        public void SetStyle(NorroTor.Core.Helpers.Fonts.FontStyle value)
        {
            style = value;
        }
        public override bool Equals(object obj)
        {
            FontSelection other = obj as FontSelection;
            // Two selections are equal when the styles match and the font data is equal under
            // WebFontData's own Equals; null data equals only null.
            return other != null && object.Equals(fontData, other.fontData) && style == other.style;
        }
        public override int GetHashCode()
        {
            // XOR of both hashes stays consistent with Equals; null data contributes 0.
            return (fontData == null ? 0 : fontData.GetHashCode()) ^ style.GetHashCode();
        }
        #endregion
    }
    #endregion

    /// <summary>
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// The OK handler drops each removal that is also a pending addition from addedFonts, so it
    /// never reaches the library. Other removals call RemoveWebFont, then each remaining addition
    /// calls AddWebFont. UpdateFonts gets the union of added and removed family names. A font added
    /// and then removed in one session leaves the library unchanged, but its name is still passed.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        editButton = new RoundedButton();
        removeButton = new RoundedButton();
        addButton = new RoundedButton();
        fontsListView = new ListView();
        nameColumnHeader = new ColumnHeader();
        fontTypeImages = new ImageList(components);
        descriptionLabel = new UnderlineLabel(components);
        fontsPanel = new Panel();
        okButton = new RoundedButton();
        cancelButton = new RoundedButton();
        infoPanel = new RoundedPanel();
        infoTable = new TableLayoutPanel();
        infoLabel = new UnderlineLabel(components);
        infoIcon = new Label();
        fontsPanel.SuspendLayout();
        infoPanel.SuspendLayout();
        infoTable.SuspendLayout();
        this.SuspendLayout();
        //
        //editButton
        //
        editButton.BackColor = Color.FromArgb(239, 241, 245);
        editButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        editButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        editButton.FlatStyle = FlatStyle.Flat;
        editButton.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        editButton.ButtonImage = null;
        editButton.ImeMode = ImeMode.NoControl;
        editButton.Dimmed = false;
        editButton.Location = new Point(378, 157);
        editButton.Margin = new Padding(3, 10, 3, 3);
        editButton.Name = StringResolver.GetString(1998641805);
        editButton.Size = new Size(130, 30);
        editButton.TabIndex = 12;
        editButton.Text = StringResolver.GetString(1998641805);
        editButton.UseVisualStyleBackColor = false;
        editButton.Click += new System.EventHandler(OnEditClick);
        //
        //removeButton
        //
        removeButton.BackColor = Color.FromArgb(239, 241, 245);
        removeButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        removeButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        removeButton.FlatStyle = FlatStyle.Flat;
        removeButton.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        removeButton.ButtonImage = null;
        removeButton.ImeMode = ImeMode.NoControl;
        removeButton.Dimmed = false;
        removeButton.Location = new Point(378, 114);
        removeButton.Margin = new Padding(3, 5, 3, 3);
        removeButton.Name = StringResolver.GetString(1998618823);
        removeButton.Size = new Size(130, 30);
        removeButton.TabIndex = 9;
        removeButton.Text = StringResolver.GetString(1998618823);
        removeButton.UseVisualStyleBackColor = false;
        removeButton.Click += new System.EventHandler(OnRemoveClick);
        //
        //addButton
        //
        addButton.BackColor = Color.FromArgb(239, 241, 245);
        addButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        addButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        addButton.FlatStyle = FlatStyle.Flat;
        addButton.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        addButton.ButtonImage = null;
        addButton.ImeMode = ImeMode.NoControl;
        addButton.Dimmed = false;
        addButton.Location = new Point(378, 76);
        addButton.Margin = new Padding(3, 3, 20, 3);
        addButton.Name = StringResolver.GetString(1998634312);
        addButton.Size = new Size(130, 30);
        addButton.TabIndex = 8;
        addButton.Text = StringResolver.GetString(1998634312);
        addButton.UseVisualStyleBackColor = false;
        addButton.Click += new System.EventHandler(OnAddClick);
        //
        //fontsListView
        //
        fontsListView.Columns.AddRange(new ColumnHeader[] {nameColumnHeader});
        fontsListView.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        fontsListView.HeaderStyle = ColumnHeaderStyle.None;
        fontsListView.HideSelection = false;
        fontsListView.Location = new Point(24, 76);
        fontsListView.Margin = new Padding(15, 3, 15, 3);
        fontsListView.Name = StringResolver.GetString(1999412535);
        fontsListView.ShowGroups = false;
        fontsListView.Size = new Size(336, 229);
        fontsListView.SmallImageList = fontTypeImages;
        fontsListView.Sorting = SortOrder.Ascending;
        fontsListView.TabIndex = 7;
        fontsListView.TileSize = new Size(168, 15);
        fontsListView.UseCompatibleStateImageBehavior = false;
        fontsListView.View = View.Details;
        fontsListView.SelectedIndexChanged += new System.EventHandler(OnSelectionChanged);
        fontsListView.DoubleClick += new System.EventHandler(OnEditClick);
        //
        //nameColumnHeader
        //
        nameColumnHeader.Text = string.Empty;
        nameColumnHeader.Width = 204;
        //
        //fontTypeImages
        //
        fontTypeImages.ColorDepth = ColorDepth.Depth24Bit;
        fontTypeImages.ImageSize = new Size(22, 22);
        fontTypeImages.TransparentColor = Color.Transparent;
        //
        //descriptionLabel
        //
        descriptionLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25F);
        descriptionLabel.Location = new Point(20, 20);
        descriptionLabel.Margin = new Padding(20, 20, 20, 5);
        descriptionLabel.Name = StringResolver.GetString(1999412673);
        descriptionLabel.Size = new Size(488, 44);
        descriptionLabel.TabIndex = 0;
        descriptionLabel.Text = StringResolver.GetString(1999412673);
        //
        //fontsPanel
        //
        fontsPanel.BackColor = Color.White;
        fontsPanel.Controls.Add(infoPanel);
        fontsPanel.Controls.Add(editButton);
        fontsPanel.Controls.Add(fontsListView);
        fontsPanel.Controls.Add(removeButton);
        fontsPanel.Controls.Add(descriptionLabel);
        fontsPanel.Controls.Add(addButton);
        fontsPanel.Location = new Point(13, 4);
        fontsPanel.Margin = new Padding(4, 4, 4, 8);
        fontsPanel.Name = StringResolver.GetString(1998638208);
        fontsPanel.Size = new Size(528, 462);
        fontsPanel.TabIndex = 4;
        fontsPanel.Paint += delegate(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            ImageHelpers.DrawBorder(e.Graphics, fontsPanel);
        };
        //
        //okButton
        //
        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        okButton.BackColor = Color.White;
        okButton.DialogResult = DialogResult.OK;
        okButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        okButton.FlatStyle = FlatStyle.Flat;
        okButton.Font = new Font(StringResolver.GetString(1998642436), 11.25F);
        okButton.ButtonImage = null;
        okButton.ImeMode = ImeMode.NoControl;
        okButton.Dimmed = false;
        okButton.Location = new Point(273, 478);
        okButton.Margin = new Padding(4);
        okButton.Name = StringResolver.GetString(1998642455);
        okButton.Size = new Size(130, 30);
        okButton.TabIndex = 13;
        okButton.Text = StringResolver.GetString(1998642455);
        okButton.UseVisualStyleBackColor = false;
        okButton.Click += delegate(object sender, EventArgs e)
        {
            if (fontsLibrary == null)
            {
                fontsLibrary = NorroTor.BL.Core.Providers.ProjectProvider.Project.Model.Fonts;
            }
            foreach (FontSelection removed in removedFonts)
            {
                if (addedFonts.Contains(removed))
                {
                    addedFonts.Remove(removed);
                }
                else
                {
                    fontsLibrary.RemoveWebFont(removed.GetFontData(), removed.GetStyle());
                }
            }
            foreach (FontSelection added in addedFonts)
            {
                fontsLibrary.AddWebFont(added.GetFontData(), true, null);
            }
            NorroTor.BL.Core.Providers.ProjectProvider.Project.UpdateFonts(addedFonts.Select(f => f.GetFontData().FontFamilyName).Union(removedFonts.Select(f => f.GetFontData().FontFamilyName)).ToList());
        };
        //
        //cancelButton
        //
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.BackColor = Color.White;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Font = new Font(StringResolver.GetString(1998642436), 11.25F);
        cancelButton.ButtonImage = null;
        cancelButton.ImeMode = ImeMode.NoControl;
        cancelButton.Dimmed = false;
        cancelButton.Location = new Point(411, 478);
        cancelButton.Margin = new Padding(4);
        cancelButton.Name = StringResolver.GetString(1998642467);
        cancelButton.Size = new Size(130, 30);
        cancelButton.TabIndex = 14;
        cancelButton.Text = StringResolver.GetString(1998642467);
        cancelButton.UseVisualStyleBackColor = false;
        //
        //infoPanel
        //
        infoPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        infoPanel.Controls.Add(infoTable);
        infoPanel.Location = new Point(23, 323);
        infoPanel.Name = StringResolver.GetString(1999412699);
        infoPanel.Padding = new Padding(4);
        infoPanel.Size = new Size(485, 76);
        infoPanel.TabIndex = 23;
        //
        //infoTable
        //
        infoTable.AutoSize = true;
        infoTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        infoTable.BackColor = Color.Transparent;
        infoTable.ColumnCount = 2;
        infoTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70.0F));
        infoTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        infoTable.Controls.Add(infoLabel, 1, 0);
        infoTable.Controls.Add(infoIcon, 0, 0);
        infoTable.Dock = DockStyle.Top;
        infoTable.Location = new Point(4, 4);
        infoTable.Name = StringResolver.GetString(1999412713);
        infoTable.RowCount = 1;
        infoTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0F));
        infoTable.Size = new Size(477, 68);
        infoTable.TabIndex = 19;
        //
        //infoLabel
        //
        infoLabel.Anchor = AnchorStyles.Left;
        infoLabel.AutoSize = true;
        infoLabel.BackColor = Color.Transparent;
        infoLabel.Cursor = Cursors.Hand;
        infoLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f);
        infoLabel.ForeColor = Color.FromArgb(64, 64, 64);
        infoLabel.Location = new Point(80, 25);
        infoLabel.Margin = new Padding(10);
        infoLabel.Name = StringResolver.GetString(1999412735);
        infoLabel.Size = new Size(69, 17);
        infoLabel.TabIndex = 17;
        infoLabel.Text = StringResolver.GetString(1999412735);
        infoLabel.Resize += delegate(object sender, EventArgs e)
        {
            infoPanel.Height = infoTable.Height + infoPanel.Padding.Top + infoPanel.Padding.Bottom;
        };
        //
        //infoIcon
        //
        infoIcon.Anchor = AnchorStyles.None;
        infoIcon.Cursor = Cursors.Hand;
        infoIcon.Image = ImageResources.GetBitmap194();
        infoIcon.ImeMode = ImeMode.NoControl;
        infoIcon.Location = new Point(11, 10);
        infoIcon.Margin = new Padding(10);
        infoIcon.Name = StringResolver.GetString(1998771543);
        infoIcon.Size = new Size(48, 48);
        infoIcon.TabIndex = 13;
        //
        //WebFontsForm
        //
        AcceptButton = okButton;
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.FromArgb(249, 249, 249);
        CancelButton = cancelButton;
        ClientSize = new Size(554, 521);
        this.Controls.Add(okButton);
        this.Controls.Add(fontsPanel);
        this.Controls.Add(cancelButton);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = StringResolver.GetString(1999412621);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringResolver.GetString(1998643055);
        this.Load += new System.EventHandler(OnFormLoad);
        fontsPanel.ResumeLayout(false);
        infoPanel.ResumeLayout(false);
        infoPanel.PerformLayout();
        infoTable.ResumeLayout(false);
        infoTable.PerformLayout();
        this.ResumeLayout(false);
    }
    private UnderlineLabel descriptionLabel { get; set; }
    /// <summary>
    /// Remove font button
    /// </summary>
    private RoundedButton removeButton { get; set; }
    /// <summary>
    /// Add font button
    /// </summary>
    private RoundedButton addButton { get; set; }
    /// <summary>
    /// Fonts listview
    /// </summary>
    private ListView fontsListView { get; set; }
    /// <summary>
    /// Columns header
    /// </summary>
    private ColumnHeader nameColumnHeader { get; set; }
    /// <summary>
    /// Item images
    /// </summary>
    private ImageList fontTypeImages { get; set; }
    /// <summary>
    /// Edit font button
    /// </summary>
    private RoundedButton editButton { get; set; }
    /// <summary>
    /// Fonts panel
    /// </summary>
    private Panel fontsPanel { get; set; }
    /// <summary>
    /// Accept button
    /// </summary>
    private RoundedButton okButton { get; set; }
    /// <summary>
    /// cancel button
    /// </summary>
    private RoundedButton cancelButton { get; set; }
    /// <summary>
    /// Resized from infoLabel's Resize handler to infoTable's height plus its own padding, for
    /// example 68 + 4 + 4 = 76.
    /// </summary>
    private RoundedPanel infoPanel { get; set; }
    private TableLayoutPanel infoTable = null;
    private UnderlineLabel infoLabel { get; set; }
    private Label infoIcon = null;
}
