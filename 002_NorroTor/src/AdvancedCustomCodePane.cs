/*
 * Edits a project's custom page code, its analytics settings and its list of attached website
 * files. MovePrevious copies the six custom-code strings and the analytics values from the object
 * returned by GetValue into per-position fields and controls. The code editor shows one position
 * at a time, tracked by currentCodeIndex, and StoreCurrentCode writes the editor text back to that
 * position's field. CanClose flushes the editor, then writes all six strings and a newly built
 * analytics object back to the project. The attachment handlers change the list view and
 * GetValue().WebsiteFiles together, with each list item's Tag holding its Attachment so the two
 * stay matched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Settings.Analytics;

public sealed class AdvancedCustomCodePane : ProjectCustomCodeProvider
{
    /// <summary>
    /// Built on the first right-click over an attachment and reused afterwards; null until then.
    /// </summary>
    private ContextMenuStrip attachmentContextMenu;
    private System.ComponentModel.IContainer components;
    private ImageButton codeTabButton;
    private ImageButton analyticsTabButton;
    /// <summary>
    /// The six code buffers hold each insertion point's text while another position is open in the
    /// editor. Their order matches the position dropdown indexes 0 to 5.
    /// </summary>
    private string beforeHtmlCode = string.Empty;
    private string afterOpenedHeadCode = string.Empty;
    private string beforeClosedHeadCode = string.Empty;
    private string inBodyCode = string.Empty;
    private string afterOpenedBodyCode = string.Empty;
    private string beforeClosedBodyCode = string.Empty;
    /// <summary>
    /// Tells which buffer the editor text belongs to. At -1 no position has been opened, so
    /// StoreCurrentCode writes nothing.
    /// </summary>
    private int currentCodeIndex = -1;
    private TableLayoutPanel codeLayoutPanel;
    private BrowserPanel codeEditor;
    private DynamicFieldControl codePositionField;
    private ToolTip toolTip;
    private Panel attachmentsPanel;
    private SeparatorLabel attachmentsSeparator;
    private RoundedButton removeButton;
    private RoundedButton editButton;
    private RoundedButton addButton;
    private ListView attachmentsListView;
    private ColumnHeader fileNameColumn;
    private ColumnHeader destinationColumn;
    private ErrorProvider errorProvider;
    private Panel analyticsPanel;
    private ActionLabel ipAnonymizationCheck;
    private DynamicFieldControl trackingIdField;
    private ActionLabel enableAnalyticsCheck;
    private DynamicFieldControl analyticsTypeField;
    private ImageList analyticsImageList;
    private UnderlineLabel trackingCodeLabel;
    private UnderlineLabel analyticsHelpLink;
    private Panel contentPanel;
    public override NorroTor.UI.PaneEnum GetActivePane()
    {
        return NorroTor.UI.PaneEnum.AdvancedCustomCode;
    }

    /// <summary>
    /// Localizes the control tree built by InitializeComponent under the "css-root" key, then sets
    /// the error provider's icon.
    /// </summary>
    public AdvancedCustomCodePane()
    {
        this.InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, "css-root");
        this.errorProvider.Icon = ImageResources.GetIcon054();
    }

    /// <summary>
    /// Fills the two dropdowns and starts the analytics inputs disabled. The six position items are
    /// added in the same order as the buffers and StoreCurrentCode's indexes, so their positions
    /// must not be reordered independently. Analytics items go in at index 0 then 1, which
    /// GetAnalyticsTypeIndex relies on.
    /// </summary>
    public override void MoveNext()
    {
        base.MoveNext();
        this.SetIsDraft(true);
        this.codeEditor.TryNavigate(EditorMode.Code);
        this.codePositionField.DropDownItems.Add(ControlLocalizer.Translate("Website.x5.AdvancedCustomCode.ComboBox.HEAD.Item0"));
        this.codePositionField.DropDownItems.Add(ControlLocalizer.Translate("Website.x5.AdvancedCustomCode.ComboBox.HEAD.Item1"));
        this.codePositionField.DropDownItems.Add(ControlLocalizer.Translate("Website.x5.AdvancedCustomCode.ComboBox.HEAD.Item2"));
        this.codePositionField.DropDownItems.Add(ControlLocalizer.Translate("Website.x5.AdvancedCustomCode.ComboBox.BODY.Item0"));
        this.codePositionField.DropDownItems.Add(ControlLocalizer.Translate("Website.x5.AdvancedCustomCode.ComboBox.BODY.Item1"));
        this.codePositionField.DropDownItems.Add(ControlLocalizer.Translate("Website.x5.AdvancedCustomCode.ComboBox.BODY.Item2"));
        this.toolTip.SetToolTip(this.analyticsHelpLink, string.Format(ControlLocalizer.Translate("Website.x5.AdvancedCustomCode.ToolTip.AnalyticsCode"), "{analytics_code}"));
        this.analyticsTypeField.DropDownItems.Add("Universal Analytics");
        this.analyticsTypeField.DropDownItems.Add("Google Analytics 4 " + ControlLocalizer.Translate("Website.x5.AdvancedCustomCode.Recommended"));
        // These three stay disabled until the enable checkbox's click listener, set in
        // InitializeComponent, turns them on.
        this.analyticsTypeField.Enabled = false;
        this.ipAnonymizationCheck.Enabled = false;
        this.trackingIdField.Enabled = false;
    }

    /// <summary>
    /// Both the previous and next panes are Settings.
    /// </summary>
    public override NorroTor.UI.PaneEnum GetPreviousPane()
    {
        return NorroTor.UI.PaneEnum.Settings;
    }

    public override NorroTor.UI.PaneEnum GetNextPane()
    {
        return NorroTor.UI.PaneEnum.Settings;
    }

    /// <summary>
    /// Loads the project's current values into the controls and code buffers.
    /// </summary>
    public override void MovePrevious()
    {
        base.MovePrevious();
        _ = this.GetValue().AdvSeo.Analytics;
        this.enableAnalyticsCheck.Checked = this.GetValue().AdvSeo.EnableAnalytics;
        // The dropdown and tracking ID are set only when the stored type and the runtime class
        // agree. A GA4 type held by an object that is not GoogleAnalytics4 leaves the fields as
        // they were.
        if (this.GetValue().AdvSeo.Analytics.Type == AnalyticsType.Ga4Collect)
        {
            if (this.GetValue().AdvSeo.Analytics is GoogleAnalytics4 GA4Collect)
            {
                this.analyticsTypeField.DropDownIndex = this.GetAnalyticsTypeIndex(AnalyticsType.Ga4Collect);
                this.trackingIdField.RawText = GA4Collect.TrackingId;
            }
        }
        else if (this.GetValue().AdvSeo.Analytics.Type == AnalyticsType.Ga3Collect && this.GetValue().AdvSeo.Analytics is GoogleAnalytics GA3Collect)
        {
            this.analyticsTypeField.DropDownIndex = this.GetAnalyticsTypeIndex(AnalyticsType.Ga3Collect);
            // IP anonymization is read only for the Ga3Collect type. For GA4 it is left to
            // OnAnalyticsTypeChanged.
            this.ipAnonymizationCheck.Checked = GA3Collect.IPAnonymization;
            this.trackingIdField.RawText = GA3Collect.TrackingId;
        }
        this.beforeHtmlCode = this.GetValue().CustomCodes.BeforeHTML;
        this.afterOpenedHeadCode = this.GetValue().CustomCodes.AfterOpenedHEAD;
        this.beforeClosedHeadCode = this.GetValue().CustomCodes.BeforeClosedHEAD;
        this.inBodyCode = this.GetValue().CustomCodes.InBODY;
        this.afterOpenedBodyCode = this.GetValue().CustomCodes.AfterOpenedBODY;
        this.beforeClosedBodyCode = this.GetValue().CustomCodes.BeforeClosedBODY;
        // Position 2 is preselected, and the editor is shown that same BeforeClosedHEAD text.
        this.codePositionField.DropDownIndex = 2;
        this.codeEditor.Text = this.GetValue().CustomCodes.BeforeClosedHEAD;
        this.LoadAttachments();
    }

    /// <summary>
    /// Hands the six codes and the analytics settings, as MovePrevious shows them, to the
    /// project's copy before it is committed.
    /// </summary>
    public override bool CanClose()
    {
        // Saves the editor's visible text into its buffer first, so edits to the open position are
        // not lost.
        this.StoreCurrentCode();
        this.GetValue().CustomCodes.BeforeHTML = this.beforeHtmlCode;
        this.GetValue().CustomCodes.AfterOpenedHEAD = this.afterOpenedHeadCode;
        this.GetValue().CustomCodes.BeforeClosedHEAD = this.beforeClosedHeadCode;
        this.GetValue().CustomCodes.InBODY = this.inBodyCode;
        this.GetValue().CustomCodes.AfterOpenedBODY = this.afterOpenedBodyCode;
        this.GetValue().CustomCodes.BeforeClosedBODY = this.beforeClosedBodyCode;
        this.GetValue().AdvSeo.EnableAnalytics = this.enableAnalyticsCheck.Checked;
        // Dropdown index 0 builds a GoogleAnalytics with type Ga3Collect. Any other index builds a
        // GoogleAnalytics4. Either way a new object replaces the stored one, carrying the tracking
        // ID and the anonymization checkbox state.
        this.GetValue().AdvSeo.Analytics = this.analyticsTypeField.DropDownIndex == this.GetAnalyticsTypeIndex(AnalyticsType.Ga3Collect)
            ? new GoogleAnalytics { Type = AnalyticsType.Ga3Collect, IPAnonymization = this.ipAnonymizationCheck.Checked, TrackingId = this.trackingIdField.RawText }
            : new GoogleAnalytics4 { IPAnonymization = this.ipAnonymizationCheck.Checked, TrackingId = this.trackingIdField.RawText };
        return base.CanClose();
    }

    /// <summary>
    /// Maps an analytics type to its dropdown index, as MoveNext adds the items: Ga3Collect
    /// (Universal Analytics) maps to 0, every other type (Google Analytics 4) to 1.
    /// </summary>
    private int GetAnalyticsTypeIndex(AnalyticsType type)
    {
        if (type == AnalyticsType.Ga3Collect)
        {
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// Rebuilds the list from WebsiteFiles and skips entries whose FilePath is empty. Column 0
    /// shows the file name and column 1 the destination, while Tag keeps the Attachment so the edit
    /// and remove handlers can find it again in WebsiteFiles.
    /// </summary>
    private void LoadAttachments()
    {
        this.attachmentsListView.Items.Clear();
        for (int index = 0; index < this.GetValue().WebsiteFiles.Count; index++)
        {
            if (!this.GetValue().WebsiteFiles[index].FilePath.IsEmpty)
            {
                ListViewItem item = this.attachmentsListView.Items.Add(this.GetValue().WebsiteFiles[index].FilePath.FileName);
                item.Tag = this.GetValue().WebsiteFiles[index];
                item.SubItems.Add(this.GetValue().WebsiteFiles[index].Destination);
            }
        }
    }

    /// <summary>
    /// The code editor is disposed directly, in addition to the components container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.components?.Dispose();
            this.codeEditor.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Runs when the analytics type dropdown is clicked. The tracking field, the anonymization
    /// checkbox and the help link are visible only when index 0 or 1 is selected. Anonymization is
    /// editable only for index 0, and only while analytics is enabled.
    /// </summary>
    private void OnAnalyticsTypeChanged(object sender, EventArgs e)
    {
        this.trackingIdField.Visible = this.ipAnonymizationCheck.Visible = this.analyticsHelpLink.Visible = this.analyticsTypeField.DropDownIndex == this.GetAnalyticsTypeIndex(AnalyticsType.Ga4Collect) || this.analyticsTypeField.DropDownIndex == this.GetAnalyticsTypeIndex(AnalyticsType.Ga3Collect);
        this.ipAnonymizationCheck.Enabled = this.analyticsTypeField.DropDownIndex == this.GetAnalyticsTypeIndex(AnalyticsType.Ga3Collect) && this.enableAnalyticsCheck.Checked;
        // For GA4 (index 1) anonymization is forced to checked.
        if (this.analyticsTypeField.DropDownIndex == this.GetAnalyticsTypeIndex(AnalyticsType.Ga4Collect))
        {
            this.ipAnonymizationCheck.Checked = true;
            return;
        }
        // For index 0 the checkbox takes the stored GoogleAnalytics value. If the stored object is
        // of another class, it is cleared.
        if (this.analyticsTypeField.DropDownIndex == this.GetAnalyticsTypeIndex(AnalyticsType.Ga3Collect))
        {
            GoogleAnalytics ga3 = this.GetValue().AdvSeo.Analytics as GoogleAnalytics;
            if (ga3 != null)
            {
                this.ipAnonymizationCheck.Checked = ga3.IPAnonymization;
                return;
            }
            this.ipAnonymizationCheck.Checked = false;
        }
    }

    private void OnAnalyticsHelpClick(object sender, EventArgs e)
    {
        ImageHelpers.OpenUrl("https://developers.google.com/analytics/devguides/collection/ga4");
    }

    /// <summary>
    /// Copies the editor text into the buffer chosen by currentCodeIndex. Any value outside 0 to 5,
    /// such as the initial -1, leaves every buffer unchanged.
    /// </summary>
    private void StoreCurrentCode()
    {
        if (this.currentCodeIndex == 0)
        {
            this.beforeHtmlCode = this.codeEditor.GetController().GetText();
            return;
        }
        if (this.currentCodeIndex == 1)
        {
            this.afterOpenedHeadCode = this.codeEditor.GetController().GetText();
            return;
        }
        if (this.currentCodeIndex == 2)
        {
            this.beforeClosedHeadCode = this.codeEditor.GetController().GetText();
            return;
        }
        if (this.currentCodeIndex == 3)
        {
            this.inBodyCode = this.codeEditor.GetController().GetText();
            return;
        }
        if (this.currentCodeIndex == 4)
        {
            this.afterOpenedBodyCode = this.codeEditor.GetController().GetText();
            return;
        }
        if (this.currentCodeIndex == 5)
        {
            this.beforeClosedBodyCode = this.codeEditor.GetController().GetText();
        }
    }

    /// <summary>
    /// Loads the chosen position's buffer into the editor and records that index, so a later
    /// StoreCurrentCode writes to that buffer. The editor's current text is not saved here; that
    /// happens in StoreCurrentCode, through OnCodePositionCommit or CanClose.
    /// </summary>
    private void OnCodePositionChanged(object sender, EventArgs e)
    {
        if (this.codePositionField.DropDownIndex == 0)
        {
            this.codeEditor.GetController().SetText(this.beforeHtmlCode);
        }
        else if (this.codePositionField.DropDownIndex == 1)
        {
            this.codeEditor.GetController().SetText(this.afterOpenedHeadCode);
        }
        else if (this.codePositionField.DropDownIndex == 2)
        {
            this.codeEditor.GetController().SetText(this.beforeClosedHeadCode);
        }
        else if (this.codePositionField.DropDownIndex == 3)
        {
            this.codeEditor.GetController().SetText(this.inBodyCode);
        }
        else if (this.codePositionField.DropDownIndex == 4)
        {
            this.codeEditor.GetController().SetText(this.afterOpenedBodyCode);
        }
        else if (this.codePositionField.DropDownIndex == 5)
        {
            this.codeEditor.GetController().SetText(this.beforeClosedBodyCode);
        }
        this.currentCodeIndex = this.codePositionField.DropDownIndex;
        this.codeEditor.Focus();
    }

    /// <summary>
    /// After saving the editor text, each position is flagged when its buffer holds more than
    /// whitespace. For example, a buffer holding only spaces and newlines stays unchecked.
    /// </summary>
    private void OnCodePositionCommit(object sender, EventArgs e)
    {
        this.StoreCurrentCode();
        // The array is sized to the item count. Indexes 0 to 5 follow the order in which MoveNext
        // adds the six positions.
        this.codePositionField.DropDownChecked = new bool[this.codePositionField.DropDownItems.Count];
        this.codePositionField.DropDownChecked[0] = !string.IsNullOrWhiteSpace(this.beforeHtmlCode);
        this.codePositionField.DropDownChecked[1] = !string.IsNullOrWhiteSpace(this.afterOpenedHeadCode);
        this.codePositionField.DropDownChecked[2] = !string.IsNullOrWhiteSpace(this.beforeClosedHeadCode);
        this.codePositionField.DropDownChecked[3] = !string.IsNullOrWhiteSpace(this.inBodyCode);
        this.codePositionField.DropDownChecked[4] = !string.IsNullOrWhiteSpace(this.afterOpenedBodyCode);
        this.codePositionField.DropDownChecked[5] = !string.IsNullOrWhiteSpace(this.beforeClosedBodyCode);
    }

    /// <summary>
    /// With Ctrl held, a multi-file browser adds several files at once. Otherwise the
    /// single-attachment dialog adds one.
    /// </summary>
    private void OnAddClick(object sender, EventArgs e)
    {
        if (Control.ModifierKeys == Keys.Control)
        {
            FileBrowserForm fileSelectorV = FileBrowserForm.CreateDialog(null, null, true, null);
            if (fileSelectorV.ShowDialog() == DialogResult.OK && fileSelectorV.GetResults().Count > 0)
            {
                string destination = string.Empty;
                bool linkFile = false;
                // New files copy the Destination and LinkFile of the first selected attachment, if
                // any, so they land beside it.
                if (this.attachmentsListView.SelectedItems.Count > 0)
                {
                    Attachment selected = (Attachment)this.attachmentsListView.SelectedItems[0].Tag;
                    destination = selected.Destination;
                    linkFile = selected.LinkFile;
                }
                foreach (string path in fileSelectorV.GetResults())
                {
                    Attachment attachment = new Attachment();
                    // A source ID is resolved through the sources manager and its container
                    // cloned. A plain path is set on the new attachment's existing FilePath.
                    if (NorroTor.BL.Core.FileCreation.Sources.Source.IsSourceID(path))
                    {
                        attachment.FilePath = SourcesManagerProvider.SourcesManager?.GetSourceContainer(path)?.Clone();
                    }
                    else
                    {
                        attachment.FilePath.FilePath = path;
                    }
                    attachment.LinkFile = linkFile;
                    // An empty destination keeps the Attachment's default Destination.
                    if (!string.IsNullOrEmpty(destination))
                    {
                        attachment.Destination = destination;
                    }
                    ListViewItem item = this.attachmentsListView.Items.Add(attachment.FilePath.FileName);
                    item.Tag = attachment;
                    item.SubItems.Add(attachment.Destination);
                    this.GetValue().WebsiteFiles.Add(attachment);
                }
            }
            return;
        }
        AttachmentDialog attachmentV = new AttachmentDialog();
        attachmentV.SetAttachment(new Attachment());
        // From the dialog, the file is added only when it was confirmed, has a path and is not
        // already in WebsiteFiles by Contains. The dialog is disposed in every outcome.
        if (attachmentV.ShowDialog(this.ParentForm) == DialogResult.OK && !attachmentV.GetAttachment().FilePath.IsEmpty && !this.GetValue().WebsiteFiles.Contains(attachmentV.GetAttachment()))
        {
            ListViewItem newItem = this.attachmentsListView.Items.Add(attachmentV.GetAttachment().FilePath.FileName);
            newItem.Tag = attachmentV.GetAttachment();
            newItem.SubItems.Add(attachmentV.GetAttachment().Destination);
            this.GetValue().WebsiteFiles.Add(attachmentV.GetAttachment());
        }
        attachmentV.Dispose();
    }

    /// <summary>
    /// Also handles a double-click on the list. The dialog edits a clone, so cancelling leaves the
    /// original and the list as they were.
    /// </summary>
    private void OnEditClick(object sender, EventArgs e)
    {
        if (this.attachmentsListView.SelectedItems.Count == 0)
        {
            return;
        }
        AttachmentDialog attachmentV = new AttachmentDialog();
        Attachment oldAttachment = this.attachmentsListView.SelectedItems[0].Tag as Attachment;
        attachmentV.SetAttachment(oldAttachment.Clone() as Attachment);
        if (attachmentV.ShowDialog(this.ParentForm) == DialogResult.OK)
        {
            if (!attachmentV.GetAttachment().FilePath.IsEmpty)
            {
                this.attachmentsListView.SelectedItems[0].Text = attachmentV.GetAttachment().FilePath.FileName;
                this.attachmentsListView.SelectedItems[0].SubItems[1].Text = attachmentV.GetAttachment().Destination;
                this.attachmentsListView.SelectedItems[0].Tag = attachmentV.GetAttachment();
                // The edited attachment takes the old one's slot, so WebsiteFiles keeps its order.
                // If the old one is not found, only the list item is updated.
                int index = this.GetValue().WebsiteFiles.IndexOf(oldAttachment);
                if (index > -1)
                {
                    this.GetValue().WebsiteFiles.RemoveAt(index);
                    this.GetValue().WebsiteFiles.Insert(index, attachmentV.GetAttachment());
                }
            }
        }
        else
        {
            attachmentV.GetAttachment().Remove();
        }
        attachmentV.Dispose();
    }

    /// <summary>
    /// Only file drops are accepted. Other data leaves the drag effect unchanged, so the drop is
    /// refused.
    /// </summary>
    private void OnAttachmentsDragEnter(object sender, DragEventArgs e)
    {
        if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
        {
            e.Effect = DragDropEffects.All;
        }
    }

    /// <summary>
    /// Each dropped path becomes an attachment that copies the first selected item's Destination
    /// and LinkFile, as in the Ctrl branch of OnAddClick.
    /// </summary>
    private void OnAttachmentsDragDrop(object sender, DragEventArgs e)
    {
        string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
        Attachment attachment;
        string textValue = string.Empty;
        bool linkFile = false;
        if (this.attachmentsListView.SelectedItems.Count > 0)
        {
            Attachment selected = (Attachment)this.attachmentsListView.SelectedItems[0].Tag;
            textValue = selected.Destination;
            linkFile = selected.LinkFile;
        }
        foreach (string text in files)
        {
            attachment = new Attachment();
            attachment.FilePath.FilePath = text;
            attachment.LinkFile = linkFile;
            if (!string.IsNullOrEmpty(textValue))
            {
                attachment.Destination = textValue;
            }
            ListViewItem item = this.attachmentsListView.Items.Add(attachment.FilePath.FileName);
            item.Tag = attachment;
            item.SubItems.Add(attachment.Destination);
            this.GetValue().WebsiteFiles.Add(attachment);
        }
    }

    /// <summary>
    /// Also called by the context menu's first item with null arguments, which are not read.
    /// </summary>
    private void OnRemoveClick(object sender, EventArgs e)
    {
        if (this.attachmentsListView.SelectedItems.Count == 0)
        {
            return;
        }
        List<int> indices = new List<int>();
        foreach (ListViewItem item in this.attachmentsListView.SelectedItems)
        {
            indices.Add(item.Index);
        }
        // Indices are removed from highest to lowest so earlier removals do not shift the later
        // ones. For example, selected rows 1 and 3 are removed as 3, then 1.
        indices.Sort();
        indices.Reverse();
        foreach (int index in indices)
        {
            Attachment attachment = this.attachmentsListView.Items[index].Tag as Attachment;
            this.GetValue().WebsiteFiles.Remove(attachment);
            this.attachmentsListView.Items.RemoveAt(index);
        }
    }

    private void OnAttachmentsSelectionChanged(object sender, EventArgs e)
    {
        this.editButton.Enabled = this.attachmentsListView.SelectedItems.Count > 0;
        this.removeButton.Enabled = this.attachmentsListView.SelectedItems.Count > 0;
    }

    /// <summary>
    /// Only a right-click over an item opens the menu. The clicked item becomes the only selection,
    /// so the menu handler acts on it.
    /// </summary>
    private void OnAttachmentsMouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Right)
        {
            return;
        }
        ListViewItem item = this.attachmentsListView.HitTest(e.Location).Item;
        if (item != null)
        {
            if (this.attachmentContextMenu == null)
            {
                // Menu slots: 0 removes, 1 is a separator, 2 opens the containing folder, 3
                // exports. OnAttachmentMenuItemClick tells them apart by these indexes.
                this.attachmentContextMenu = new ContextMenuStrip();
                this.attachmentContextMenu.Items.Add(ControlLocalizer.Translate(StringResolver.GetString(1998634780)), ImageResources.GetBitmap312());
                this.attachmentContextMenu.Items.Add("-");
                this.attachmentContextMenu.Items.Add(ControlLocalizer.Translate("X5Core.OpenContainingFolder"));
                this.attachmentContextMenu.Items.Add(ControlLocalizer.Translate("X5Core.ExportAttachement.Export"));
                this.attachmentContextMenu.Items[0].Click += this.OnAttachmentMenuItemClick;
                this.attachmentContextMenu.Items[2].Click += this.OnAttachmentMenuItemClick;
                this.attachmentContextMenu.Items[3].Click += this.OnAttachmentMenuItemClick;
            }
            this.attachmentsListView.SelectedItems.Clear();
            item.Selected = true;
            // Open-folder is re-enabled each time and disabled again when the source's original
            // path lies under the library path.
            this.attachmentContextMenu.Items[2].Enabled = true;
            NorroTor.BL.Core.FileCreation.Sources.Source source = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(((Attachment)this.attachmentsListView.SelectedItems[0].Tag).FilePath.SourceId);
            if (source != null && source.OriginalPath.StartsWith(NorroTor.BL.Core.FileCreation.Sources.SourcesManager.LibraryPath()))
            {
                this.attachmentContextMenu.Items[2].Enabled = false;
            }
            this.attachmentContextMenu.Show(this.attachmentsListView.PointToScreen(e.Location));
        }
    }

    /// <summary>
    /// Acts on the first selected attachment, which the right-click has made the only one. When its
    /// source cannot be found, the folder and export items do nothing.
    /// </summary>
    private void OnAttachmentMenuItemClick(object sender, EventArgs e)
    {
        if (this.attachmentsListView.SelectedItems.Count == 0)
        {
            return;
        }
        NorroTor.BL.Core.FileCreation.Sources.Source source = this.GetBusinessManager().CurrentProject.Sources.GetSourceByRef(((Attachment)this.attachmentsListView.SelectedItems[0].Tag).FilePath.SourceId);
        if (sender.Equals(this.attachmentContextMenu.Items[0]))
        {
            this.OnRemoveClick(null, null);
            return;
        }
        if (sender.Equals(this.attachmentContextMenu.Items[2]) && source != null)
        {
            try
            {
                // Starting a directory path opens it in the shell. Any failure shows the path with
                // a localized message instead.
                System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(source.OriginalPath));
                return;
            }
            catch
            {
                ImageHelpers.ShowMessage(source.OriginalPath + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate("X5Core.CannotOpenFolder"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }
        if (sender.Equals(this.attachmentContextMenu.Items[3]) && source != null)
        {
            // The extension passed to the save dialog has no leading dot, e.g. "logo.png" gives
            // ".png" and then "png". A name without an extension passes "Unknown".
            string extension = System.IO.Path.GetExtension(source.FileName);
            if (!string.IsNullOrEmpty(extension))
            {
                extension = extension.Substring(1);
            }
            else
            {
                extension = "Unknown";
            }
            string targetPath = ImageHelpers.ShowSaveFileDialog(source.FileName, extension, false, true);
            if (targetPath != null)
            {
                try
                {
                    // Copies from the source's RealPath and overwrites an existing target. A null
                    // result from the dialog skips the copy.
                    System.IO.File.Copy(source.RealPath, targetPath, true);
                }
                catch
                {
                    ImageHelpers.ShowMessage(source.FileName + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate("X5Core.CannotExportAttachement"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
    }

    /// <summary>
    /// Builds the controls. Each tab button's LinkedPanel ties it to one panel: the analytics tab
    /// starts checked and the code panel starts hidden. The position dropdown's click listener runs
    /// OnCodePositionChanged and its commit listener runs OnCodePositionCommit. The enable
    /// checkbox's listener enables or disables the type, tracking ID and anonymization inputs
    /// together.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedCustomCodePane));
        this.codeTabButton = new ImageButton();
        this.codeLayoutPanel = new TableLayoutPanel();
        this.codePositionField = new DynamicFieldControl();
        this.codeEditor = new BrowserPanel();
        this.attachmentsPanel = new Panel();
        this.attachmentsSeparator = new SeparatorLabel();
        this.removeButton = new RoundedButton();
        this.editButton = new RoundedButton();
        this.addButton = new RoundedButton();
        this.attachmentsListView = new ListView();
        this.fileNameColumn = new ColumnHeader();
        this.destinationColumn = new ColumnHeader();
        this.analyticsTabButton = new ImageButton();
        this.analyticsPanel = new Panel();
        this.enableAnalyticsCheck = new ActionLabel();
        this.trackingCodeLabel = new UnderlineLabel(this.components);
        this.ipAnonymizationCheck = new ActionLabel();
        this.analyticsTypeField = new DynamicFieldControl();
        this.analyticsImageList = new ImageList(this.components);
        this.analyticsHelpLink = new UnderlineLabel(this.components);
        this.trackingIdField = new DynamicFieldControl();
        this.toolTip = new ToolTip(this.components);
        this.errorProvider = new ErrorProvider(this.components);
        this.contentPanel = new Panel();
        this.codeLayoutPanel.SuspendLayout();
        this.attachmentsPanel.SuspendLayout();
        this.analyticsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
        this.contentPanel.SuspendLayout();
        this.SuspendLayout();
        this.Caption.Location = new Point(958, 12);
        this.StatusLabel.Location = new Point(958, 29);
        this.codeTabButton.BackColor = Color.White;
        this.codeTabButton.BackgroundImage = ImageResources.GetBitmap025();
        this.codeTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.codeTabButton.BoldWhenChecked = true;
        this.codeTabButton.CausesValidation = false;
        this.codeTabButton.Cursor = Cursors.Hand;
        this.codeTabButton.Font = new Font("X5Core.FontName", 9f);
        this.codeTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        this.codeTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        this.codeTabButton.NormalImage = ImageResources.GetBitmap025();
        this.codeTabButton.CheckedImage = ImageResources.GetBitmap026();
        this.codeTabButton.LabelFont = new Font("X5Core.FontName", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.codeTabButton.LinkedPanel = this.codeLayoutPanel;
        this.codeTabButton.Location = new Point(174, 0);
        this.codeTabButton.Margin = new Padding(0);
        this.codeTabButton.Name = "T3xXASAE";
        this.codeTabButton.Size = new Size(156, 36);
        this.codeTabButton.TabIndex = 36;
        this.codeTabButton.Text = "T3xXASAE";
        this.codeTabButton.ToolTipText = null;
        this.codeLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.codeLayoutPanel.ColumnCount = 1;
        this.codeLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        this.codeLayoutPanel.Controls.Add(this.codePositionField, 0, 0);
        this.codeLayoutPanel.Controls.Add(this.codeEditor, 0, 1);
        this.codeLayoutPanel.Controls.Add(this.attachmentsPanel, 0, 2);
        this.codeLayoutPanel.Location = new Point(0, 0);
        this.codeLayoutPanel.Margin = new Padding(20);
        this.codeLayoutPanel.Name = "l3baqbev";
        this.codeLayoutPanel.RowCount = 3;
        this.codeLayoutPanel.RowStyles.Add(new RowStyle());
        this.codeLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 60f));
        this.codeLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 40f));
        this.codeLayoutPanel.Size = new Size(1028, 531);
        this.codeLayoutPanel.TabIndex = 17;
        this.codeLayoutPanel.Visible = false;
        this.codePositionField.AutoValidate = AutoValidate.Disable;
        this.codePositionField.IconSide = DynamicFieldControl.FieldState.Default;
        this.codePositionField.DefaultWidth = 160;
        this.codePositionField.FontLabelText = null;
        this.codePositionField.Dock = DockStyle.Fill;
        this.codePositionField.Font = new Font("X5Core.FontName", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.codePositionField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.codePositionField.DropDownItems = (List<string>)componentResourceManager.GetObject("bj1lhrcg.unb");
        this.codePositionField.Location = new Point(3, 6);
        this.codePositionField.Margin = new Padding(3, 6, 0, 0);
        this.codePositionField.Name = "vdsbmyau";
        this.codePositionField.AutoSelect = false;
        this.codePositionField.Size = new Size(1025, 56);
        this.codePositionField.TabIndex = 0;
        this.codePositionField.Text = "Website.x5.AdvancedCustomCode.GroupBox";
        this.codePositionField.AddClickListener(this.OnCodePositionChanged);
        this.codePositionField.AddOnCommit(this.OnCodePositionCommit);
        this.codeEditor.BackColor = SystemColors.Control;
        this.codeEditor.Dock = DockStyle.Fill;
        this.codeEditor.Location = new Point(3, 66);
        this.codeEditor.Margin = new Padding(3, 4, 0, 15);
        this.codeEditor.Name = "iuxp9fia";
        this.codeEditor.ToolbarVisible = false;
        this.codeEditor.Size = new Size(1025, 262);
        this.codeEditor.TabIndex = 2;
        this.attachmentsPanel.Controls.Add(this.attachmentsSeparator);
        this.attachmentsPanel.Controls.Add(this.removeButton);
        this.attachmentsPanel.Controls.Add(this.editButton);
        this.attachmentsPanel.Controls.Add(this.addButton);
        this.attachmentsPanel.Controls.Add(this.attachmentsListView);
        this.attachmentsPanel.Dock = DockStyle.Fill;
        this.attachmentsPanel.Location = new Point(0, 343);
        this.attachmentsPanel.Margin = new Padding(0);
        this.attachmentsPanel.Name = "cfp1oj1m";
        this.attachmentsPanel.Size = new Size(1028, 188);
        this.attachmentsPanel.TabIndex = 3;
        this.attachmentsSeparator.Dock = DockStyle.Top;
        this.attachmentsSeparator.TextColor = Color.FromArgb(68, 68, 68);
        this.attachmentsSeparator.ImeMode = ImeMode.NoControl;
        this.attachmentsSeparator.Location = new Point(0, 0);
        this.attachmentsSeparator.LineMargin = new Padding(5, 10, 0, 0);
        this.attachmentsSeparator.Name = "Attachments";
        this.attachmentsSeparator.Size = new Size(1028, 20);
        this.attachmentsSeparator.TabIndex = 7;
        this.attachmentsSeparator.Text = "Attachments";
        this.attachmentsSeparator.TextAlign = ContentAlignment.MiddleLeft;
        this.removeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.removeButton.BackColor = Color.FromArgb(239, 241, 245);
        this.removeButton.Enabled = false;
        this.removeButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.removeButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.removeButton.FlatStyle = FlatStyle.Flat;
        this.removeButton.Font = new Font("X5Core.FontName", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.removeButton.ImeMode = ImeMode.NoControl;
        this.removeButton.Location = new Point(898, 66);
        this.removeButton.Margin = new Padding(3, 5, 3, 3);
        this.removeButton.Name = "RemoveCtrl";
        this.removeButton.Size = new Size(130, 30);
        this.removeButton.TabIndex = 11;
        this.removeButton.Text = "RemoveCtrl";
        this.removeButton.UseVisualStyleBackColor = false;
        this.removeButton.Click += this.OnRemoveClick;
        this.editButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.editButton.BackColor = Color.FromArgb(239, 241, 245);
        this.editButton.Enabled = false;
        this.editButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.editButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.editButton.FlatStyle = FlatStyle.Flat;
        this.editButton.Font = new Font("X5Core.FontName", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.editButton.ImeMode = ImeMode.NoControl;
        this.editButton.Location = new Point(898, 109);
        this.editButton.Margin = new Padding(3, 10, 3, 3);
        this.editButton.Name = "K19c0z5";
        this.editButton.Size = new Size(130, 30);
        this.editButton.TabIndex = 10;
        this.editButton.Text = "K19c0z5";
        this.editButton.UseVisualStyleBackColor = false;
        this.editButton.Click += this.OnEditClick;
        this.addButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.addButton.BackColor = Color.FromArgb(239, 241, 245);
        this.addButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.addButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.addButton.FlatStyle = FlatStyle.Flat;
        this.addButton.Font = new Font("X5Core.FontName", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.addButton.ImeMode = ImeMode.NoControl;
        this.addButton.Location = new Point(898, 28);
        this.addButton.Margin = new Padding(15, 3, 3, 3);
        this.addButton.Name = "tscpkj1z";
        this.addButton.Size = new Size(130, 30);
        this.addButton.TabIndex = 9;
        this.addButton.Text = "tscpkj1z";
        this.addButton.UseVisualStyleBackColor = false;
        this.addButton.Click += this.OnAddClick;
        this.attachmentsListView.AllowDrop = true;
        this.attachmentsListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.attachmentsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.attachmentsListView.Columns.AddRange(new ColumnHeader[] { this.fileNameColumn, this.destinationColumn });
        this.attachmentsListView.Font = new Font("X5Core.FontName", 9.75f);
        this.attachmentsListView.FullRowSelect = true;
        this.attachmentsListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
        this.attachmentsListView.HideSelection = false;
        this.attachmentsListView.Location = new Point(3, 28);
        this.attachmentsListView.Margin = new Padding(3, 8, 3, 3);
        this.attachmentsListView.Name = "bwikbasg";
        this.attachmentsListView.ShowGroups = false;
        this.attachmentsListView.Size = new Size(877, 160);
        this.attachmentsListView.Sorting = SortOrder.Ascending;
        this.attachmentsListView.TabIndex = 8;
        this.attachmentsListView.UseCompatibleStateImageBehavior = false;
        this.attachmentsListView.View = View.Details;
        this.attachmentsListView.SelectedIndexChanged += this.OnAttachmentsSelectionChanged;
        this.attachmentsListView.DragDrop += this.OnAttachmentsDragDrop;
        this.attachmentsListView.DragEnter += this.OnAttachmentsDragEnter;
        this.attachmentsListView.DoubleClick += this.OnEditClick;
        this.fileNameColumn.Text = "Filename";
        this.fileNameColumn.Width = 272;
        this.destinationColumn.Text = "Destination";
        this.destinationColumn.Width = 190;
        this.analyticsTabButton.BackColor = Color.White;
        this.analyticsTabButton.BackgroundImage = ImageResources.GetBitmap026();
        this.analyticsTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.analyticsTabButton.BoldWhenChecked = true;
        this.analyticsTabButton.CausesValidation = false;
        this.analyticsTabButton.Cursor = Cursors.Hand;
        this.analyticsTabButton.Font = new Font("X5Core.FontName", 9f);
        this.analyticsTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        this.analyticsTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        this.analyticsTabButton.NormalImage = ImageResources.GetBitmap025();
        this.analyticsTabButton.CheckedImage = ImageResources.GetBitmap026();
        this.analyticsTabButton.LabelFont = new Font("X5Core.FontName", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.analyticsTabButton.LinkedPanel = this.analyticsPanel;
        this.analyticsTabButton.Checked = true;
        this.analyticsTabButton.Location = new Point(18, 0);
        this.analyticsTabButton.Margin = new Padding(0);
        this.analyticsTabButton.Name = "BOE6r49y";
        this.analyticsTabButton.Size = new Size(156, 36);
        this.analyticsTabButton.TabIndex = 35;
        this.analyticsTabButton.Text = "BOE6r49y";
        this.analyticsTabButton.ToolTipText = null;
        this.analyticsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.analyticsPanel.Controls.Add(this.enableAnalyticsCheck);
        this.analyticsPanel.Controls.Add(this.trackingCodeLabel);
        this.analyticsPanel.Controls.Add(this.ipAnonymizationCheck);
        this.analyticsPanel.Controls.Add(this.analyticsTypeField);
        this.analyticsPanel.Controls.Add(this.analyticsHelpLink);
        this.analyticsPanel.Controls.Add(this.trackingIdField);
        this.analyticsPanel.Location = new Point(0, 0);
        this.analyticsPanel.Margin = new Padding(20);
        this.analyticsPanel.MaximumSize = new Size(1068, 800);
        this.analyticsPanel.Name = "clr1gxeb";
        this.analyticsPanel.Size = new Size(1028, 202);
        this.analyticsPanel.TabIndex = 191;
        this.enableAnalyticsCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.enableAnalyticsCheck.AutoSize = true;
        this.enableAnalyticsCheck.BackgroundImageLayout = ImageLayout.None;
        this.enableAnalyticsCheck.Location = new Point(8, 0);
        this.enableAnalyticsCheck.OuterMargin = new Padding(8, 0, 0, 3);
        this.enableAnalyticsCheck.Name = "Website.x5.GoogleAnalyticsIntegration.EnableGA1";
        this.enableAnalyticsCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.enableAnalyticsCheck.Size = new Size(182, 21);
        this.enableAnalyticsCheck.TabIndex = 0;
        this.enableAnalyticsCheck.Text = "Website.x5.GoogleAnalyticsIntegration.EnableGA1";
        this.enableAnalyticsCheck.AddClickListener(delegate(object sender, EventArgs e)
        {
            this.analyticsTypeField.Enabled = this.trackingIdField.Enabled = this.ipAnonymizationCheck.Enabled = this.enableAnalyticsCheck.Checked;
        });
        this.trackingCodeLabel.AutoSize = true;
        this.trackingCodeLabel.Font = new Font("X5Core.FontName", 9.75f);
        this.trackingCodeLabel.ForeColor = Color.FromArgb(64, 64, 64);
        this.trackingCodeLabel.ImeMode = ImeMode.NoControl;
        this.trackingCodeLabel.Location = new Point(31, 29);
        this.trackingCodeLabel.Margin = new Padding(17, 0, 3, 7);
        this.trackingCodeLabel.Name = "Website.x5.GoogleAnalyticsIntegration.TrackingCode";
        this.trackingCodeLabel.Size = new Size(138, 17);
        this.trackingCodeLabel.TabIndex = 10;
        this.trackingCodeLabel.Text = "Website.x5.GoogleAnalyticsIntegration.TrackingCode";
        this.ipAnonymizationCheck.SetScaleMode(AutoScaleMode.Inherit);
        this.ipAnonymizationCheck.AutoSize = true;
        this.ipAnonymizationCheck.BackgroundImageLayout = ImageLayout.None;
        this.ipAnonymizationCheck.Location = new Point(26, 146);
        this.ipAnonymizationCheck.OuterMargin = new Padding(3, 0, 3, 0);
        this.ipAnonymizationCheck.Name = "Website.x5.GoogleAnalyticsIntegration.IpAnonymization";
        this.ipAnonymizationCheck.ContentPadding = new Padding(22, 1, 6, 0);
        this.ipAnonymizationCheck.Size = new Size(229, 21);
        this.ipAnonymizationCheck.TabIndex = 3;
        this.ipAnonymizationCheck.Text = "Website.x5.GoogleAnalyticsIntegration.IpAnonymization";
        this.analyticsTypeField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.analyticsTypeField.AutoValidate = AutoValidate.Disable;
        this.analyticsTypeField.DefaultWidth = 170;
        this.analyticsTypeField.FontLabelText = null;
        this.analyticsTypeField.Font = new Font("X5Core.FontName", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.analyticsTypeField.ImageList = this.analyticsImageList;
        this.analyticsTypeField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        this.analyticsTypeField.DropDownItems = (List<string>)componentResourceManager.GetObject("jasw7d1p.unb");
        this.analyticsTypeField.Location = new Point(29, 63);
        this.analyticsTypeField.Name = "qal1betq";
        this.analyticsTypeField.Size = new Size(567, 34);
        this.analyticsTypeField.TabIndex = 6;
        this.analyticsTypeField.Text = "qal1betq";
        this.analyticsTypeField.AddClickListener(this.OnAnalyticsTypeChanged);
        this.analyticsImageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("jst.ImageStream");
        this.analyticsImageList.TransparentColor = Color.Empty;
        this.analyticsImageList.Images.SetKeyName(0, "AddGoogleAccount32.png");
        this.analyticsImageList.Images.SetKeyName(1, "NavigateUp.png");
        this.analyticsImageList.Images.SetKeyName(2, "NavigateDown.png");
        this.analyticsHelpLink.Cursor = Cursors.Hand;
        this.analyticsHelpLink.Font = new Font("X5Core.FontName", 9.75f);
        this.analyticsHelpLink.Image = (Image)componentResourceManager.GetObject("jsv.Image");
        this.analyticsHelpLink.ImeMode = ImeMode.NoControl;
        this.analyticsHelpLink.Location = new Point(307, 111);
        this.analyticsHelpLink.Margin = new Padding(3, 26, 3, 0);
        this.analyticsHelpLink.Name = "s810w4z7";
        this.analyticsHelpLink.Size = new Size(18, 18);
        this.analyticsHelpLink.TabIndex = 182;
        this.analyticsHelpLink.Click += this.OnAnalyticsHelpClick;
        this.trackingIdField.AutoValidate = AutoValidate.Disable;
        this.trackingIdField.DefaultWidth = 170;
        this.trackingIdField.FontLabelText = null;
        this.trackingIdField.Font = new Font("X5Core.FontName", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.trackingIdField.DropDownItems = (List<string>)componentResourceManager.GetObject("kqkupnyg.unb");
        this.trackingIdField.Location = new Point(29, 105);
        this.trackingIdField.Margin = new Padding(0, 7, 0, 0);
        this.trackingIdField.Name = "izjpk8s2";
        this.trackingIdField.Size = new Size(272, 30);
        this.trackingIdField.TabIndex = 2;
        this.trackingIdField.Text = "izjpk8s2";
        this.errorProvider.ContainerControl = this;
        this.contentPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.contentPanel.Controls.Add(this.analyticsPanel);
        this.contentPanel.Controls.Add(this.codeLayoutPanel);
        this.contentPanel.Location = new Point(20, 46);
        this.contentPanel.Margin = new Padding(0);
        this.contentPanel.Name = "banrt5ck";
        this.contentPanel.Size = new Size(1048, 551);
        this.contentPanel.TabIndex = 192;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoScroll = true;
        this.AutoScrollMinSize = new Size(500, 550);
        this.Controls.Add(this.contentPanel);
        this.Controls.Add(this.analyticsTabButton);
        this.Controls.Add(this.codeTabButton);
        this.Name = "My";
        this.Size = new Size(1068, 597);
        this.Controls.SetChildIndex(this.codeTabButton, 0);
        this.Controls.SetChildIndex(this.analyticsTabButton, 0);
        this.Controls.SetChildIndex(this.contentPanel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.codeLayoutPanel.ResumeLayout(false);
        this.attachmentsPanel.ResumeLayout(false);
        this.analyticsPanel.ResumeLayout(false);
        this.analyticsPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
        this.contentPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
