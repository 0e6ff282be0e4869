/*
 * Lets the user choose which template objects that are hidden at one responsive breakpoint should
 * be shown there. The constructor clones the breakpoint and the collection, and Load lists only
 * the objects hidden at that breakpoint, one row each. Ticking a row writes Visible into the
 * cloned collection, and selecting a row highlights it and previews the object. Callers read the
 * copies back through GetTemplateObjects and GetBreakPoint. Closing the form always runs RemoveFGs
 * and RemoveSources on the collection cast to OutputGenerator.
 */
using NorroTor.BL.Project.Templates;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Files;

public sealed class HiddenObjectsDialog : Form {

    /// <summary>
    /// The cloned collection whose Visible flags the checkboxes edit; GetTemplateObjects returns
    /// this same instance.
    /// </summary>
    TemplateObjectsCollection templateObjects;
    NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint;
    /// <summary>
    /// Row currently painted with highlight colours; it starts at 0, so the first selection
    /// repaints row 0 with the normal colours.
    /// </summary>
    int selectedIndex;
    TemplateObject selectedObject;
    private IContainer components;
    private ImageList imageList;
    private Panel contentPanel;
    private ObjectPreviewControl previewControl;
    private ListView objectsListView;
    private SeparatorLabel sectionLabel;
    private RoundedButton okButton;
    private RoundedButton cancelButton;
    public HiddenObjectsDialog(NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakpoint, TemplateObjectsCollection important_blocks) {
        InitializeComponent();

        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999332135));
        objectsListView.View = View.Details;
        objectsListView.Columns.Add(ControlLocalizer.Translate("common_visible"), 60);
        // A width of -2 makes the column fill the rest of the list's width.
        objectsListView.Columns.Add(ControlLocalizer.Translate("common_content"), -2);
        objectsListView.HeaderStyle = ColumnHeaderStyle.Clickable;
        // Edits go to these copies, so callers must read results through the getters; whether the
        // originals change depends on how deep Clone copies.
        breakPoint = (BreakPoint) breakpoint.Clone();
        templateObjects = (TemplateObjectsCollection) important_blocks.Clone();
    }

    /// <summary>
    /// Gets important blocks
    /// </summary>
    public TemplateObjectsCollection GetTemplateObjects() {
        return templateObjects;
    }

    /// <summary>
    /// Gets current breakpoint
    /// </summary>
    public NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint GetBreakPoint() {
        return breakPoint;
    }

    private void HiddenObjectsDialog_Load(object sender, EventArgs e) {
        ImageHelpers.SetWindowBorderColor(Handle, 16382457);

        ListViewItem item;
        ImageList imagelist = new();
        // In Details view the row height follows the small image height, so 32 pixels leaves room
        // for the 32-pixel thumbnails that DrawSubItem paints.
        imagelist.ImageSize = new Size(1, 32);
        objectsListView.SmallImageList = imagelist;
        int i = 0;
        foreach (TemplateObject tobj in templateObjects) {
            // Only hidden objects are listed, so each row starts unchecked and ticking it makes
            // the object visible.
            if (!tobj.Positions[breakPoint].Visible) {
                item = new ListViewItem(string.Empty, i++);
                item.SubItems.Add(tobj.Object.GetLocalizedName(true).Replace("<br", "<_br"));
                item.Tag = tobj;
                item.Checked = tobj.Positions[breakPoint].Visible;
                objectsListView.Items.Add(item);
            }
        }
    }

    private void HiddenObjectsDialog_Shown(object sender, EventArgs e) {
        previewControl.SetPreviewEnabled(true);
    }
    private void ShowPreview(TemplateObject nsltObject) {
        // The preview is also enabled when the form is first shown, so this guard applies only if
        // it is switched off later.
        if (previewControl.IsPreviewEnabled()) {
            previewControl.SetObject(null);
            previewControl.SetObject(nsltObject.Object);
        }
    }

    private void ObjectsListView_SelectedIndexChanged(object sender, EventArgs e) {
        if (objectsListView.SelectedItems.Count == 0)
            return;

        // Restores the previously highlighted row before moving the highlight, so only one row is
        // coloured at a time.
        objectsListView.Items[selectedIndex].ForeColor = objectsListView.ForeColor;
        objectsListView.Items[selectedIndex].BackColor = objectsListView.BackColor;

        selectedIndex = objectsListView.SelectedItems[0].Index;
        selectedObject = (TemplateObject) objectsListView.SelectedItems[0].Tag;

        objectsListView.Items[selectedIndex].ForeColor = SystemColors.HighlightText;
        objectsListView.Items[selectedIndex].BackColor = SystemColors.Highlight;
        ShowPreview(selectedObject);
    }

    private void ObjectsListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e) {
        // Only the content column is custom-drawn: a 32-pixel thumbnail at the left, then the text
        // 36 pixels in (32 for the image plus a 4-pixel gap). The checkbox column keeps default
        // drawing.
        if (e.ColumnIndex == objectsListView.Columns.Count - 1) {
            Graphics g = e.Graphics;
            g.FillRectangle(objectsListView.Items[e.ItemIndex].Selected ? new SolidBrush(SystemColors.Highlight) : new SolidBrush(Color.White), e.Bounds);
            g.DrawImage(PreviewExtensions.GetObjectPreview(((TemplateObject) e.Item.Tag).Object), new Rectangle(e.Bounds.X, e.Bounds.Y, 32, 32));
            if (objectsListView.Items[e.ItemIndex].Selected) {
                TextRenderer.DrawText(g, e.SubItem.Text, objectsListView.Font, new Rectangle(e.Bounds.X + 36, e.Bounds.Y, e.Bounds.Width - 36, e.Bounds.Height), Color.White, TextFormatFlags.VerticalCenter);
            }
            else {
                TextRenderer.DrawText(g, e.SubItem.Text, objectsListView.Font, new Rectangle(e.Bounds.X + 36, e.Bounds.Y, e.Bounds.Width - 36, e.Bounds.Height), Color.Black, TextFormatFlags.VerticalCenter);
            }
        }
        else
            e.DrawDefault = true;
    }
    private void ObjectsListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e) {
        e.DrawDefault = true;
    }
    /// <summary>
    /// ItemCheck fires before the state changes, so NewValue gives the state being set. Invalidate
    /// repaints the owner-drawn rows.
    /// </summary>
    private void ObjectsListView_ItemCheck(object sender, ItemCheckEventArgs e) {
        ((TemplateObject) objectsListView.Items[e.Index].Tag).Positions[breakPoint].Visible = (e.NewValue == CheckState.Checked);
        objectsListView.Invalidate();
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region non user code
    /// <summary>
    /// Builds the layout, wires the list events, and makes OK and Cancel close the form with their
    /// DialogResult.
    /// </summary>
    private void InitializeComponent() {
        components = new Container();
        imageList = new ImageList(components);
        contentPanel = new Panel();
        previewControl = new ObjectPreviewControl();
        sectionLabel = new SeparatorLabel();
        objectsListView = new ListView();
        okButton = new RoundedButton();
        cancelButton = new RoundedButton();
        contentPanel.SuspendLayout();
        SuspendLayout();
        imageList.ColorDepth = ColorDepth.Depth8Bit;
        imageList.ImageSize = new Size(16, 16);
        imageList.TransparentColor = Color.Transparent;
        contentPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        contentPanel.BackColor = Color.White;
        contentPanel.Controls.Add(previewControl);
        contentPanel.Controls.Add(sectionLabel);
        contentPanel.Controls.Add(objectsListView);
        contentPanel.Location = new Point(13, 4);
        contentPanel.Margin = new Padding(4, 4, 4, 8);
        contentPanel.Name = "pannel2";
        contentPanel.Size = new Size(718, 462);
        contentPanel.TabIndex = 4;
        contentPanel.Paint += (sender, e) => ImageHelpers.DrawBorder(e.Graphics, contentPanel);
        previewControl.BackColor = Color.White;
        previewControl.SetObject(null);
        previewControl.SetPage(null);
        previewControl.Location = new Point(355, 23);
        previewControl.Margin = new Padding(20);
        previewControl.Name = "imagePreviewerCustomControl1";
        previewControl.SetPreviewEnabled(true);
        previewControl.Size = new Size(343, 419);
        previewControl.TabIndex = 3;
        sectionLabel.TextColor = Color.FromArgb(68, 68, 68);
        sectionLabel.Location = new Point(20, 15);
        sectionLabel.LineMargin = new Padding(20, 20, 0, 0);
        sectionLabel.Name = "sectionCustomControl1";
        sectionLabel.Size = new Size(315, 20);
        sectionLabel.TabIndex = 0;
        sectionLabel.Text = "sectionCustomControl1";
        sectionLabel.TextAlign = ContentAlignment.MiddleLeft;
        objectsListView.CheckBoxes = true;
        objectsListView.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        objectsListView.FullRowSelect = true;
        objectsListView.HideSelection = false;
        objectsListView.Location = new Point(23, 43);
        objectsListView.Margin = new Padding(20);
        objectsListView.Name = "objectsHeaderControl1";
        objectsListView.OwnerDraw = true;
        objectsListView.Size = new Size(307, 399);
        objectsListView.TabIndex = 1;
        objectsListView.UseCompatibleStateImageBehavior = false;
        objectsListView.View = View.Details;
        objectsListView.DrawColumnHeader += ObjectsListView_DrawColumnHeader;
        objectsListView.DrawSubItem += ObjectsListView_DrawSubItem;
        objectsListView.ItemCheck += ObjectsListView_ItemCheck;
        objectsListView.SelectedIndexChanged += ObjectsListView_SelectedIndexChanged;
        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        okButton.BackColor = Color.White;
        okButton.DialogResult = DialogResult.OK;
        okButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        okButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        okButton.FlatStyle = FlatStyle.Flat;
        okButton.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        okButton.ButtonImage = null;
        okButton.ImeMode = ImeMode.NoControl;
        okButton.Dimmed = false;
        okButton.Location = new Point(463, 478);
        okButton.Margin = new Padding(4);
        okButton.Name = "okButton";
        okButton.Size = new Size(130, 30);
        okButton.TabIndex = 9;
        okButton.Text = "OK";
        okButton.UseVisualStyleBackColor = false;
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.BackColor = Color.White;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cancelButton.ButtonImage = null;
        cancelButton.ImeMode = ImeMode.NoControl;
        cancelButton.Dimmed = false;
        cancelButton.Location = new Point(601, 478);
        cancelButton.Margin = new Padding(4);
        cancelButton.Name = "cancelButton";
        cancelButton.Size = new Size(130, 30);
        cancelButton.TabIndex = 10;
        cancelButton.Text = "Cancel";
        cancelButton.UseVisualStyleBackColor = false;
        AcceptButton = okButton;
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.FromArgb(249, 249, 249);
        CancelButton = cancelButton;
        ClientSize = new Size(744, 521);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        Controls.Add(contentPanel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "HeroImagesForm";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "File manager";
        FormClosing += (sender, e) => {
            ((OutputGenerator) templateObjects).RemoveFGs(true);
            ((OutputGenerator) templateObjects).RemoveSources();
        };
        Load += HiddenObjectsDialog_Load;
        Shown += HiddenObjectsDialog_Shown;
        contentPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
    #endregion
}
