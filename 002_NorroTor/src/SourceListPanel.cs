/*
 * A user control that keeps an ordered list of source rows in a details ListView, each tagged with
 * a LinkSettings that holds a label, link, tooltip and accessibility text. Rows arrive from the
 * file browser through the add button or its drop-down menu, are edited through the link and
 * alt/title dialogs, and can be moved or removed. Callers fill and read the list with SetEntries
 * and GetEntries, and registered handlers hear of every user edit through the sourceChanged event.
 * Flags set by the setters decide which file browser sections are offered, which columns and edit
 * buttons show, and whether links release their sources when they are replaced or their rows are
 * dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Helpers.FileBrowser;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Helpers;
using NorroTor.Core.Helpers;

/// <summary>
/// List of web sources
/// </summary>
public sealed class SourceListPanel : UserControl, IVisualElement
{
    /// <summary>
    /// Raised after each user edit: add, remove, move up or down, link edit and alt/title edit;
    /// fillSources does not raise it.
    /// </summary>
    private EventHandler sourceChanged;
    /// <summary>
    /// Extensions passed to the file browser; each is prefixed with a resolved string in onAddSrc
    /// before use.
    /// </summary>
    private List<string> permittedExtensions;
    private List<FileBrowserImageType> imageTypes;
    /// <summary>
    /// Section flags; when any of the three is set, createImageList turns the add button into a
    /// split button with a drop-down area, and onAddSrc(false) offers only the sections whose flags
    /// are set.
    /// </summary>
    private bool sectionFourEnabled;
    private bool altColumnShown;
    /// <summary>
    /// Passed to the link editor as the tip tab switch; it does not lock the list itself.
    /// </summary>
    private bool editAllowed;
    /// <summary>
    /// Shows column 2 and, with captionColumnShown, picks the alt/title dialog mode; either of the
    /// two also shows bwAltTitle.
    /// </summary>
    private bool titleColumnShown;
    private bool captionColumnShown;
    private bool sectionTwoEnabled;
    private bool sectionThreeEnabled;
    /// <summary>
    /// When true, each row owns its own InfoLink clone, and a link's sources are released whenever
    /// it is replaced, its row is removed or the list is refilled.
    /// </summary>
    private bool sourceRemovalEnabled;
    /// <summary>
    /// Created once when the first section flag is set and disposed when all are cleared; it is
    /// shared by both image lists of lvSources.
    /// </summary>
    private ImageList imageList;
    private IContainer components;
    private ListView lvSources;
    private RoundedButton btnDown;
    private RoundedButton btnUp;
    private RoundedButton btnRemove;
    private RoundedButton btnAdd;
    private UnderlineLabel lblTitle;
    private ColumnHeader colPath;
    /// <summary>
    /// Holds the list and all buttons; the Text setter moves it to the top when there is no
    /// caption.
    /// </summary>
    private Panel overflowContainer;
    private ContextMenuStrip cmsAdd;
    private ToolStripMenuItem addFileMenuItem;
    private ToolStripMenuItem addProjectMenuItem;
    private RoundedButton bwAltTitle;
    private RoundedButton bwLink;
    private ColumnHeader colLink;
    private ColumnHeader colAltTitle;
    /// <summary>
    /// Right-hand strip of btnAdd that opens cmsAdd instead of adding; Empty while no section flag
    /// is set, so every click then adds straight away.
    /// </summary>
    private Rectangle dropDownBounds = Rectangle.Empty;

    /// <summary>
    /// Constructor
    /// </summary>
    public SourceListPanel()
    {
        this.InitializeComponent();
        // Each label is looked up through ControlLocalizer from a pair of resolved strings,
        // replacing the placeholder texts set in InitializeComponent.
        this.btnAdd.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619306), StringResolver.GetString(1998619045), false);
        this.btnRemove.Text = ControlLocalizer.Translate(StringResolver.GetString(1998618891), StringResolver.GetString(1998634539), false);
        this.bwLink.Text = ControlLocalizer.Translate(StringResolver.GetString(1998634503), StringResolver.GetString(1998634548), false);
        this.bwAltTitle.Text = ControlLocalizer.Translate(StringResolver.GetString(1998634609), StringResolver.GetString(1998642776), false);
        this.cmsAdd.Items[0].Text = ControlLocalizer.Translate(StringResolver.GetString(1998619323), StringResolver.GetString(1998634691), false);
        this.cmsAdd.Items[1].Text = ControlLocalizer.Translate(StringResolver.GetString(1998618973), StringResolver.GetString(1998634711), false);
        // Column 0 shows the file name, column 1 the link marker and column 2 the tooltip marker;
        // they share their labels with bwLink and bwAltTitle.
        this.lvSources.Columns[0].Text = ControlLocalizer.Translate(StringResolver.GetString(1998634735), StringResolver.GetString(1998634631), false);
        this.lvSources.Columns[1].Text = ControlLocalizer.Translate(StringResolver.GetString(1998634503), StringResolver.GetString(1998634548), false);
        this.lvSources.Columns[2].Text = ControlLocalizer.Translate(StringResolver.GetString(1998634609), StringResolver.GetString(1998642776), false);
        // Assigned on the label directly, not through Text, so overflowContainer keeps the Top of
        // 30 it gets in InitializeComponent.
        this.lblTitle.Text = string.Empty;
        // An empty list rather than null, so onAddSrc can project the extensions before any caller
        // sets them.
        this.SetPathList(new List<string>());
        this.sectionFourEnabled = false;
        this.altColumnShown = false;
        this.editAllowed = true;
        this.titleColumnShown = false;
        this.captionColumnShown = false;
        this.sectionTwoEnabled = false;
        this.sectionThreeEnabled = false;
        this.imageList = null;
        // With every flag false this gives column 0 the whole usable width, zeroes columns 1 and 2
        // and hides both edit buttons.
        this.setLVColumnsWidth();
    }

    /// <summary>
    /// Add a handler called when the sources change
    /// </summary>
    public void AddClickListener(EventHandler handler)
    {
        // Handlers are combined on the private delegate, so several listeners may be added, and
        // removing one that was never added leaves the rest in place.
        this.sourceChanged += handler;
    }

    /// <summary>
    /// Remove a handler called when the sources change
    /// </summary>
    public void RemoveClickListener(EventHandler handler)
    {
        this.sourceChanged -= handler;
    }

    /// <summary>
    /// Is no exist source
    /// </summary>
    /// <returns>When there is no source true else false</returns>
    public bool IsEmpty()
    {
        // Counts the rows that GetEntries gathers, so it passes through the same UI thread
        // marshalling.
        return this.GetEntries().Count == 0;
    }

    /// <summary>
    /// Height of control
    /// </summary>
    public int GetHeight()
    {
        return this.Height;
    }

    /// <summary>
    /// Set height of control, at least 100
    /// </summary>
    public void SetHeight(int height)
    {
        // For example, SetHeight(40) gives a height of 100, while SetHeight(250) keeps 250.
        this.Height = Math.Max(height, 100);
    }

    /// <summary>
    /// Get extensions offered in the file browser
    /// </summary>
    public List<string> GetPathList()
    {
        // Returns the stored list itself, so changes made by the caller also change what the next
        // file browser receives.
        return this.permittedExtensions;
    }

    /// <summary>
    /// Set extensions offered in the file browser
    /// </summary>
    public void SetPathList(List<string> extensions)
    {
        this.permittedExtensions = extensions;
    }

    /// <summary>
    /// Get image types offered in the file browser
    /// </summary>
    public List<FileBrowserImageType> GetImageTypes()
    {
        return this.imageTypes;
    }

    /// <summary>
    /// Set image types offered in the file browser
    /// </summary>
    public void SetImageTypes(List<FileBrowserImageType> types)
    {
        this.imageTypes = types;
    }

    public bool IsSectionTwoEnabled()
    {
        return this.sectionTwoEnabled;
    }

    public void SetSectionTwoEnabled(bool value)
    {
        this.sectionTwoEnabled = value;
        // Each section setter refreshes the add button and the image list, because the split
        // button exists only while at least one section is enabled.
        this.createImageList();
    }

    public bool IsSectionThreeEnabled()
    {
        return this.sectionThreeEnabled;
    }

    public void SetSectionThreeEnabled(bool value)
    {
        this.sectionThreeEnabled = value;
        this.createImageList();
    }

    public bool IsSectionFourEnabled()
    {
        return this.sectionFourEnabled;
    }

    public void SetSectionFourEnabled(bool value)
    {
        this.sectionFourEnabled = value;
        this.createImageList();
    }

    public bool IsAltColumnShown()
    {
        return this.altColumnShown;
    }

    public void SetAltColumnShown(bool value)
    {
        this.altColumnShown = value;
        // Column widths depend on this flag: column 1 gets a fifth of the usable width only while
        // it is set.
        this.setLVColumnsWidth();
    }

    public bool IsEditAllowed()
    {
        return this.editAllowed;
    }

    public void SetEditAllowed(bool value)
    {
        this.editAllowed = value;
    }

    public bool IsTitleColumnShown()
    {
        return this.titleColumnShown;
    }

    public void SetTitleColumnShown(bool value)
    {
        this.titleColumnShown = value;
        this.setLVColumnsWidth();
    }

    public bool IsCaptionColumnShown()
    {
        return this.captionColumnShown;
    }

    public void SetCaptionColumnShown(bool value)
    {
        this.captionColumnShown = value;
        this.setLVColumnsWidth();
    }

    /// <summary>
    ///     Get caption of control
    /// </summary>
    public override string Text
    {
        get
        {
            return this.lblTitle.Text;
        }
        set
        {
            this.lblTitle.Text = value;
            // A null or empty caption moves the container up to 0 so no blank band is left; any
            // other caption puts it 30 pixels down, below the label.
            if (string.IsNullOrEmpty(value))
            {
                this.overflowContainer.Top = 0;
                return;
            }
            this.overflowContainer.Top = 30;
        }
    }

    /// <summary>
    /// Return the list of all rows.
    /// </summary>
    public List<LinkSettings> GetEntries()
    {
        List<LinkSettings> result = new List<LinkSettings>();
        // When InvokeSafely returns true, the rows collected inside the delegate are returned;
        // otherwise they are read directly here, and an exception is logged with an empty list as
        // the result.
        if (ImageHelpers.InvokeSafely(this.lvSources, delegate
        {
            result = this.arrangeSources();
        }))
        {
            return result;
        }
        try
        {
            result = this.arrangeSources();
        }
        catch (Exception ex)
        {
            Log.Add(ex, Log.LogLevel.Error);
        }
        return result;
    }

    /// <summary>
    /// Set sources
    /// </summary>
    /// <param name="sources">collection of rows</param>
    public void SetEntries(List<LinkSettings> sources)
    {
        List<LinkSettings> sources2 = sources;
        // If InvokeAsync returns false, the list is filled directly in this call and any exception
        // is logged rather than thrown to the caller.
        if (!ImageHelpers.InvokeAsync(this.lvSources, delegate
        {
            this.fillSources(sources2);
        }))
        {
            try
            {
                this.fillSources(sources2);
            }
            catch (Exception ex)
            {
                Log.Add(ex, Log.LogLevel.Error);
            }
        }
    }

    /// <summary>
    /// Whether links of removed rows release their sources
    /// </summary>
    internal bool IsSourceRemovalEnabled()
    {
        return this.sourceRemovalEnabled;
    }

    /// <summary>
    /// Set whether links of removed rows release their sources
    /// </summary>
    internal void SetSourceRemovalEnabled(bool value)
    {
        this.sourceRemovalEnabled = value;
    }

    /// <summary>
    ///  Release the sources of all row links when removal is enabled.
    /// </summary>
    internal void ReleaseInfoLinks()
    {
        // Does nothing unless removal is enabled; otherwise every row link, in list order,
        // releases its sources and rows without a link are skipped.
        if (this.IsSourceRemovalEnabled())
        {
            foreach (LinkSettings row in this.arrangeSources())
            {
                row.GetLink()?.RemoveSources();
            }
        }
    }

    /// <summary>
    /// Add new sources
    /// </summary>
    private void onAddSrc(bool useSourcesSection)
    {
        // The sources section is offered on its own, while the project path offers only the
        // sections whose flags are set, so with no flags that list is empty.
        List<FileBrowserSection> fileBrowserSection;
        if (useSourcesSection)
        {
            fileBrowserSection = new List<FileBrowserSection>
            {
                FileBrowserSection.FileBrowserSectionSourcesExpansion
            };
        }
        else
        {
            fileBrowserSection = new List<FileBrowserSection>();
            if (this.IsSectionTwoEnabled())
            {
                fileBrowserSection.Add(FileBrowserSection.FileBrowserSectionProfiles);
            }
            if (this.IsSectionThreeEnabled())
            {
                fileBrowserSection.Add(FileBrowserSection.FileBrowserSectionDocuments);
            }
            if (this.IsSectionFourEnabled())
            {
                fileBrowserSection.Add(FileBrowserSection.FileBrowserSectionFreeForm);
            }
        }
        List<string> permitedExtentions = new List<string>(this.GetPathList().Select((string ext) => StringResolver.GetString(1998635487) + ext));
        // The dialog receives the extension list with a prefix on each entry, the chosen sections
        // and the image types; the true argument is passed unchanged.
        FileBrowserForm fileBrowser = FileBrowserForm.CreateDialog(permitedExtentions, fileBrowserSection, true, this.GetImageTypes());
        if (fileBrowser.ShowDialog() == DialogResult.OK)
        {
            List<int> insertedIndices = new List<int>();
            // File results take precedence; the typed media URL is looked at only when no file was
            // picked, and only a valid URL becomes a row.
            if (fileBrowser.GetResults().Count > 0)
            {
                ImageHelpers.InvokeSafely(this.lvSources, delegate
                {
                    foreach (string value in fileBrowser.GetResults())
                    {
                        string fileName = string.Empty;
                        // A source ID is shown under the file name that SourcesManager records for
                        // it, while any other value is shown by the file name part of its path;
                        // the row label keeps the raw value either way.
                        if (Source.IsSourceID(value))
                        {
                            Source source = SourcesManagerProvider.SourcesManager?.GetSourceByID(value);
                            fileName = (source != null) ? source.FileName : null;
                        }
                        else
                        {
                            fileName = Path.GetFileName(value);
                        }
                        ListViewItem listViewItem = new ListViewItem
                        {
                            Text = fileName
                        };
                        LinkSettings row = new LinkSettings();
                        row.SetLabel(value);
                        listViewItem.Tag = row;
                        // Two empty sub-items fill the link and tooltip columns so later code can
                        // index SubItems[1] and SubItems[2].
                        listViewItem.SubItems.Add(string.Empty);
                        listViewItem.SubItems.Add(string.Empty);
                        this.lvSources.Items.Add(listViewItem);
                        // Indices are read after each Add, so they point at the new rows at the
                        // end of the list and let the selection be moved to them afterwards.
                        insertedIndices.Add(listViewItem.Index);
                    }
                    this.lvSources.Focus();
                });
            }
            else if (NorroTor.BL.Project.Helpers.Helper.IsValidUrl(fileBrowser.GetMediaUrls()))
            {
                ImageHelpers.InvokeSafely(this.lvSources, delegate
                {
                    ListViewItem listViewItem = new ListViewItem
                    {
                        Text = fileBrowser.GetMediaUrls()
                    };
                    LinkSettings row = new LinkSettings();
                    row.SetLabel(fileBrowser.GetMediaUrls());
                    listViewItem.Tag = row;
                    listViewItem.SubItems.Add(string.Empty);
                    listViewItem.SubItems.Add(string.Empty);
                    this.lvSources.Items.Add(listViewItem);
                    insertedIndices.Add(listViewItem.Index);
                    this.lvSources.Focus();
                });
            }
            // Raised whenever the dialog returns OK, even if no file and no valid URL was added.
            this.sourceChanged?.Invoke(this, EventArgs.Empty);
            ImageHelpers.InvokeSafely(this.lvSources, delegate
            {
                // Selects only the new rows, so link and alt/title edits made next apply to them
                // together.
                this.lvSources.SelectedIndices.Clear();
                foreach (int index in insertedIndices)
                {
                    this.lvSources.SelectedIndices.Add(index);
                }
            });
        }
    }

    /// <summary>
    /// Add button click: opens the add menu when its arrow is clicked, otherwise adds sources
    /// </summary>
    private void onBtnAddClick(object sender, EventArgs e)
    {
        MouseEventArgs mouseArgs = e as MouseEventArgs;
        // A click opens the menu only when drop-down bounds exist and the event carries a mouse
        // location inside them; a click without a mouse location always adds from the sources
        // section.
        if (!this.dropDownBounds.IsEmpty && mouseArgs != null && this.dropDownBounds.Contains(mouseArgs.Location))
        {
            // Shown at the lower left corner of the button, just below it.
            this.cmsAdd.Show(this.btnAdd, 0, this.btnAdd.Height);
            return;
        }
        this.onAddSrc(true);
    }

    /// <summary>
    /// Edit source link item event
    /// </summary>
    private void onBtnLinkClick(object sender, EventArgs e)
    {
        // The dialog shows the first selected row's link, while the result is written to every
        // selected row.
        if (this.lvSources.SelectedItems.Count == 0)
        {
            return;
        }
        ListViewItem listViewItem = this.lvSources.SelectedItems[0];
        if (listViewItem != null)
        {
            InfoLink infoLink = null;
            this.ParentForm.Cursor = Cursors.WaitCursor;
            InfoLinkEditorForm frmProperties = new InfoLinkEditorForm();
            frmProperties.SetTipTabEnabled(this.editAllowed);
            // A row without a link is edited as an InfoLinkNone, so the dialog always receives an
            // object.
            infoLink = ((LinkSettings)listViewItem.Tag).GetLink();
            if (infoLink == null)
            {
                infoLink = new InfoLinkNone();
            }
            // With removal enabled the editor works on a clone, so cancelling leaves the row's own
            // link and its sources as they were.
            frmProperties.SetCurrentLink(this.IsSourceRemovalEnabled() ? (infoLink.Clone() as InfoLink) : infoLink);
            if (frmProperties.ShowDialog(this.ParentForm) == DialogResult.OK)
            {
                infoLink = frmProperties.GetCurrentLink();
                foreach (object obj in this.lvSources.SelectedItems)
                {
                    ListViewItem listViewItem2 = obj as ListViewItem;
                    if (listViewItem2 != null)
                    {
                        // Column 1 is cleared when the link is null, or is Undefined with empty
                        // tip text; any other link shows a resolved marker string.
                        listViewItem2.SubItems[1].Text = ((infoLink == null || (infoLink.Type == NorroTor.BL.Project.Common.InfoLink.LinkType.Undefined && string.IsNullOrEmpty(infoLink.TipText))) ? string.Empty : StringResolver.GetString(1998634642));
                        // Each row's old link releases its sources and the row then gets a clone
                        // of its own, so no two rows share one link object.
                        if (this.IsSourceRemovalEnabled())
                        {
                            ((LinkSettings)listViewItem2.Tag).GetLink()?.RemoveSources();
                            ((LinkSettings)listViewItem2.Tag).SetLink(infoLink.Clone() as InfoLink);
                        }
                        else
                        {
                            ((LinkSettings)listViewItem2.Tag).SetLink(infoLink);
                        }
                    }
                }
                this.sourceChanged?.Invoke(this, EventArgs.Empty);
            }
            // The editor's link is released after OK or cancel, because with removal enabled the
            // rows keep clones and never hold this object.
            if (this.IsSourceRemovalEnabled())
            {
                frmProperties.GetCurrentLink().RemoveSources();
            }
            frmProperties.Dispose();
            this.ParentForm.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Edit source alt title item event
    /// </summary>
    private void onBtnAltTitleClick(object sender, EventArgs e)
    {
        if (this.lvSources.SelectedItems.Count == 0)
        {
            return;
        }
        ListViewItem listViewItem = this.lvSources.SelectedItems[0];
        if (listViewItem != null)
        {
            // Compact mode is used while the title column is hidden; Standard when it shows
            // without captions; Extended when both title and caption are shown.
            InputDialog2 dlgSourceAccessibility = new InputDialog2(this.IsTitleColumnShown() ? (this.IsCaptionColumnShown() ? InputDialog2.DialogMode.Extended : InputDialog2.DialogMode.Standard) : InputDialog2.DialogMode.Compact);
            LinkSettings sourceListRow = listViewItem.Tag as LinkSettings;
            if (sourceListRow != null)
            {
                dlgSourceAccessibility.SetUpperValue(sourceListRow.GetTooltip());
                // Upper value is the tooltip, lower value the alt text and middle value the title;
                // the alt and title come from the row's accessibility through AccessibilityHelper
                // with a resolved default string.
                dlgSourceAccessibility.SetLowerValue(AccessibilityHelper.GetAlt(sourceListRow.GetAccessibility(), false, false, StringResolver.GetString(1998650183)));
                dlgSourceAccessibility.SetMiddleValue(AccessibilityHelper.GetTitle(sourceListRow.GetAccessibility(), false, false, StringResolver.GetString(1998650183)));
                if (dlgSourceAccessibility.ShowDialog(this.ParentForm) == DialogResult.OK)
                {
                    foreach (object obj in this.lvSources.SelectedItems)
                    {
                        ListViewItem listViewItem2 = obj as ListViewItem;
                        if (listViewItem2 != null)
                        {
                            LinkSettings sourceListRow2 = listViewItem2.Tag as LinkSettings;
                            if (sourceListRow2 != null)
                            {
                                // Each selected row gets the same tooltip and a new
                                // AccessibilityProperties, so their earlier values are replaced,
                                // not merged.
                                sourceListRow2.SetTooltip(dlgSourceAccessibility.GetUpperValue());
                                sourceListRow2.SetAccessibility(new AccessibilityProperties
                                {
                                    Alt = dlgSourceAccessibility.GetLowerValue(),
                                    Title = dlgSourceAccessibility.GetMiddleValue()
                                });
                            }
                        }
                    }
                    this.sourceChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
    }

    /// <summary>
    /// Delete selected sources
    /// </summary>
    private void onRemoveSelected(object sender, EventArgs e)
    {
        if (this.lvSources.SelectedIndices.Count == 0)
        {
            return;
        }
        List<ListViewItem> items = new List<ListViewItem>();
        // The selection is copied first because removing items changes SelectedItems while it is
        // walked.
        foreach (object obj in this.lvSources.SelectedItems)
        {
            ListViewItem listViewItem = obj as ListViewItem;
            if (listViewItem != null)
            {
                items.Add(listViewItem);
            }
        }
        ImageHelpers.InvokeSafely(this.lvSources, delegate
        {
            this.lvSources.BeginUpdate();
            foreach (ListViewItem item in items)
            {
                // With removal enabled, a link's sources are released before its row leaves the
                // list, because afterwards nothing refers to that row.
                if (this.IsSourceRemovalEnabled())
                {
                    (item.Tag as LinkSettings)?.GetLink()?.RemoveSources();
                }
                this.lvSources.Items.Remove(item);
            }
            this.lvSources.EndUpdate();
        });
        // Raised after every removal; an empty selection has already returned above.
        this.sourceChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Move selected sources one row down and restore selection
    /// </summary>
    private void onBtnDownClick(object sender, EventArgs e)
    {
        // Nothing moves when nothing is selected or the last selected row is already the bottom
        // row, since that row has no place below it.
        if (this.lvSources.SelectedItems.Count == 0 || this.lvSources.SelectedItems[this.lvSources.SelectedItems.Count - 1] == this.lvSources.Items[this.lvSources.Items.Count - 1])
        {
            return;
        }
        List<ListViewItem> selected = new List<ListViewItem>();
        List<LinkSettings> rows = new List<LinkSettings>();
        this.lvSources.SuspendLayout();
        foreach (object obj in this.lvSources.SelectedItems)
        {
            ListViewItem listViewItem = obj as ListViewItem;
            if (listViewItem != null)
            {
                selected.Add(listViewItem);
                LinkSettings sourceListRow = listViewItem.Tag as LinkSettings;
                if (sourceListRow != null)
                {
                    rows.Add(sourceListRow);
                }
            }
        }
        // The bottom row moves first so each row goes into a slot already cleared; for example,
        // with rows 1 and 2 of four selected, row 2 goes to 3 and then row 1 to 2, keeping their
        // order.
        selected.Reverse();
        ImageHelpers.InvokeSafely(this.lvSources, delegate
        {
            this.lvSources.BeginUpdate();
            foreach (ListViewItem listViewItem2 in selected)
            {
                // The index is read again for each row, because the moves before it have shifted
                // the items.
                int index = this.lvSources.Items.IndexOf(listViewItem2);
                this.lvSources.Items.Remove(listViewItem2);
                this.lvSources.Items.Insert(index + 1, listViewItem2);
            }
            this.lvSources.EndUpdate();
            this.lvSources.Focus();
        });
        this.sourceChanged?.Invoke(this, EventArgs.Empty);
        // Selection is restored by row object rather than index, since every moved row now has a
        // new index.
        if (rows.Count > 0)
        {
            this.lvSources.SelectedIndices.Clear();
            foreach (ListViewItem listViewItem3 in this.lvSources.Items)
            {
                LinkSettings sourceListRow2 = listViewItem3.Tag as LinkSettings;
                if (sourceListRow2 != null && rows.Contains(sourceListRow2))
                {
                    this.lvSources.SelectedIndices.Add(listViewItem3.Index);
                }
            }
        }
    }

    /// <summary>
    /// Change enabled state of buttons
    /// </summary>
    private void lvSources_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Every row command needs a selection, so these buttons are enabled exactly while at least
        // one row is selected; btnAdd is never touched here.
        bool enabled = this.lvSources.SelectedItems.Count > 0;
        this.bwAltTitle.Enabled = enabled;
        this.bwLink.Enabled = enabled;
        this.btnUp.Enabled = enabled;
        this.btnDown.Enabled = enabled;
        this.btnRemove.Enabled = enabled;
    }

    /// <summary>
    /// Sources list was sized
    /// </summary>
    private void lvSources_ResizeComplete(object sender, EventArgs e)
    {
        // Fires on every Resize of the list; the width is recomputed later through InvokeAsync
        // rather than inside the resize event.
        ImageHelpers.InvokeAsync(this.lvSources, new Action(this.onResizeComplete));
    }

    /// <summary>
    /// Add files from the sources section of the file browser
    /// </summary>
    private void OnBtnAddClick(object sender, EventArgs e)
    {
        // Handler of the first menu item; it adds from the sources section, like a click outside
        // the drop-down area.
        this.onAddSrc(true);
    }

    /// <summary>
    /// Add files from the project sections of the file browser
    /// </summary>
    private void onAddProjectClick(object sender, EventArgs e)
    {
        // Handler of the second menu item; it offers only the project sections whose flags are
        // set.
        this.onAddSrc(false);
    }

    /// <summary>
    /// Fill list view with the given rows
    /// </summary>
    private void fillSources(List<LinkSettings> sources)
    {
        // The project is read before anything else because rows with a source ID are looked up in
        // its Sources.
        NorroTor.BL.InfoProject project = ProjectProvider.Project;
        // Releases the current rows' links, when removal is enabled, before they are cleared,
        // since the list is replaced and not merged.
        this.ReleaseInfoLinks();
        this.lvSources.Items.Clear();
        this.lvSources.BeginUpdate();
        foreach (LinkSettings row in sources)
        {
            ListViewItem listViewItem = new ListViewItem
            {
                Tag = null
            };
            // The link and tooltip markers follow the same rule as the link editor: empty when
            // nothing is set, otherwise the same resolved marker string.
            string linkMarker = (row.GetLink() == null || (row.GetLink().Type == NorroTor.BL.Project.Common.InfoLink.LinkType.Undefined && string.IsNullOrEmpty(row.GetLink().TipText))) ? string.Empty : StringResolver.GetString(1998634642);
            string tooltipMarker = string.IsNullOrEmpty(row.GetTooltip()) ? string.Empty : StringResolver.GetString(1998634642);
            if (Source.IsSourceID(row.GetLabel()))
            {
                Source source = project.Sources.GetSourceByRef(row.GetLabel());
                if (source != null)
                {
                    listViewItem.Tag = row;
                    listViewItem.Text = source.FileName;
                    listViewItem.SubItems.Add(linkMarker);
                    listViewItem.SubItems.Add(tooltipMarker);
                }
            }
            // A Tag still null means the label is not a source ID or the project has no source for
            // it, so the file name part of the label is shown instead.
            if (listViewItem.Tag == null)
            {
                listViewItem.Tag = row;
                listViewItem.Text = Path.GetFileName(row.GetLabel());
                listViewItem.SubItems.Add(linkMarker);
                listViewItem.SubItems.Add(tooltipMarker);
            }
            this.lvSources.Items.Add(listViewItem);
        }
        this.lvSources.EndUpdate();
    }

    /// <summary>
    /// Get sources list
    /// </summary>
    private List<LinkSettings> arrangeSources()
    {
        List<LinkSettings> list = new List<LinkSettings>();
        foreach (object obj in this.lvSources.Items)
        {
            ListViewItem listViewItem = obj as ListViewItem;
            if (listViewItem != null)
            {
                // Items whose Tag is not a LinkSettings are added as null, so the count always
                // matches the number of items.
                list.Add(listViewItem.Tag as LinkSettings);
            }
        }
        return list;
    }

    /// <summary>
    /// Show and hide columns manually because ListView1.Columns[].Visible does not work
    /// </summary>
    private void setLVColumnsWidth()
    {
        // 21 pixels are kept back from the list width; with the designer width of 249, num is 228.
        int num = this.lvSources.Width - 21;
        // Column 1 follows altColumnShown and column 2 follows titleColumnShown;
        // captionColumnShown changes no width.
        if (this.altColumnShown && this.titleColumnShown)
        {
            // With num 228 this gives 136, 45 and 45, since each share is rounded down separately.
            this.lvSources.Columns[0].Width = (int)Math.Floor((double)num * 0.6);
            this.lvSources.Columns[1].Width = (int)Math.Floor((double)num * 0.2);
            this.lvSources.Columns[2].Width = (int)Math.Floor((double)num * 0.2);
        }
        else if (!this.altColumnShown && !this.titleColumnShown)
        {
            this.lvSources.Columns[0].Width = num;
            this.lvSources.Columns[1].Width = 0;
            this.lvSources.Columns[2].Width = 0;
        }
        else
        {
            // With one side column, num 228 gives column 0 182 pixels and the shown side column
            // 45; the hidden one gets 0.
            this.lvSources.Columns[0].Width = (int)Math.Floor((double)num * 0.8);
            if (this.altColumnShown)
            {
                this.lvSources.Columns[1].Width = (int)Math.Floor((double)num * 0.2);
                this.lvSources.Columns[2].Width = 0;
            }
            else
            {
                this.lvSources.Columns[1].Width = 0;
                this.lvSources.Columns[2].Width = (int)Math.Floor((double)num * 0.2);
            }
        }
        this.bwAltTitle.Visible = (this.titleColumnShown || this.captionColumnShown);
        this.bwLink.Visible = this.altColumnShown;
        // When bwAltTitle shows, bwLink sits above it: 218 minus 5, 0, 30 and 5 gives 178 with the
        // designer values; otherwise bwLink takes bwAltTitle's place.
        this.bwLink.Top = (this.titleColumnShown || this.captionColumnShown) ? (this.bwAltTitle.Top - this.bwAltTitle.Margin.Top - this.bwLink.Margin.Bottom - this.bwLink.Height - 5) : this.bwAltTitle.Top;
    }

    /// <summary>
    /// Update the add button drop-down and the image list.
    /// </summary>
    private void createImageList()
    {
        // Any of the three section flags makes the add button a split button; clearing all three
        // undoes it.
        if (this.IsSectionFourEnabled() || this.IsSectionTwoEnabled() || this.IsSectionThreeEnabled())
        {
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.ImageAlign = ContentAlignment.MiddleRight;
            this.btnAdd.ButtonImage = ImageResources.GetBitmap078();
            if (this.dropDownBounds.IsEmpty)
            {
                // The drop-down area is the right-hand strip, four image widths wide and as tall
                // as the button; it is computed only while empty, so it reflects btnAdd's size at
                // that moment.
                this.dropDownBounds = new Rectangle(this.btnAdd.Width - this.btnAdd.ButtonImage.Width * 4, 0, this.btnAdd.ButtonImage.Width * 4, this.btnAdd.Height);
            }
            // The image list is built only once and the method returns right after, so later calls
            // with flags still set change only the button.
            if (this.imageList == null)
            {
                this.imageList = new ImageList();
                this.imageList.Images.Add(ImageResources.GetBitmap055());
                this.imageList.Images.Add(ImageResources.GetBitmap070());
                this.lvSources.LargeImageList = this.imageList;
                this.lvSources.SmallImageList = this.imageList;
                return;
            }
        }
        else
        {
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.ButtonImage = null;
            this.dropDownBounds = Rectangle.Empty;
            // Both list view references are removed before Dispose so the ListView is not left
            // holding a disposed image list.
            if (this.imageList != null)
            {
                this.lvSources.SmallImageList = null;
                this.lvSources.LargeImageList = null;
                this.imageList.Dispose();
                this.imageList = null;
            }
        }
    }

    /// <summary>
    /// Initialize component
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        lvSources = new ListView();
        colPath = new ColumnHeader();
        colLink = new ColumnHeader();
        colAltTitle = new ColumnHeader();
        btnRemove = new RoundedButton();
        btnDown = new RoundedButton();
        btnUp = new RoundedButton();
        btnAdd = new RoundedButton();
        lblTitle = new UnderlineLabel(components);
        overflowContainer = new Panel();
        bwAltTitle = new RoundedButton();
        bwLink = new RoundedButton();
        cmsAdd = new ContextMenuStrip(components);
        addFileMenuItem = new ToolStripMenuItem();
        addProjectMenuItem = new ToolStripMenuItem();
        overflowContainer.SuspendLayout();
        cmsAdd.SuspendLayout();
        SuspendLayout();
        lvSources.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        lvSources.BackColor = Color.FromArgb(252, 252, 252);
        lvSources.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        lvSources.Columns.AddRange(new ColumnHeader[] { colPath, colLink, colAltTitle });
        lvSources.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lvSources.FullRowSelect = true;
        lvSources.HeaderStyle = ColumnHeaderStyle.Nonclickable;
        lvSources.HideSelection = false;
        lvSources.Location = new Point(0, 0);
        lvSources.Margin = new Padding(3, 3, 15, 3);
        lvSources.Name = StringResolver.GetString(1998634651);
        lvSources.ShowGroups = false;
        lvSources.ShowItemToolTips = true;
        lvSources.Size = new Size(249, 248);
        lvSources.TabIndex = 1;
        lvSources.UseCompatibleStateImageBehavior = false;
        lvSources.View = System.Windows.Forms.View.Details;
        lvSources.SelectedIndexChanged += new EventHandler(lvSources_SelectedIndexChanged);
        lvSources.Resize += new EventHandler(lvSources_ResizeComplete);
        colPath.Text = string.Empty;
        colLink.Text = string.Empty;
        colAltTitle.Text = string.Empty;
        btnRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnRemove.BackColor = Color.FromArgb(239, 241, 245);
        btnRemove.Enabled = false;
        btnRemove.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        btnRemove.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        btnRemove.FlatStyle = FlatStyle.Flat;
        btnRemove.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btnRemove.ImeMode = ImeMode.NoControl;
        btnRemove.Location = new Point(267, 35);
        btnRemove.Margin = new Padding(3, 5, 3, 3);
        btnRemove.Name = StringResolver.GetString(1998618823);
        btnRemove.Size = new Size(130, 30);
        btnRemove.TabIndex = 6;
        btnRemove.Text = StringResolver.GetString(1998618823);
        btnRemove.UseVisualStyleBackColor = false;
        btnRemove.Click += new EventHandler(onRemoveSelected);
        btnDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnDown.BackColor = Color.FromArgb(239, 241, 245);
        btnDown.Enabled = false;
        btnDown.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        btnDown.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        btnDown.FlatStyle = FlatStyle.Flat;
        btnDown.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btnDown.ButtonImage = ImageResources.GetBitmap373();
        btnDown.ImeMode = ImeMode.NoControl;
        btnDown.Location = new Point(337, 78);
        btnDown.Margin = new Padding(3, 5, 3, 15);
        btnDown.Name = StringResolver.GetString(1998634666);
        btnDown.Size = new Size(60, 30);
        btnDown.TabIndex = 8;
        btnDown.UseVisualStyleBackColor = false;
        btnDown.Click += new EventHandler(onBtnDownClick);
        btnUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnUp.BackColor = Color.FromArgb(239, 241, 245);
        btnUp.Enabled = false;
        btnUp.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        btnUp.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        btnUp.FlatStyle = FlatStyle.Flat;
        btnUp.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btnUp.ButtonImage = ImageResources.GetBitmap378();
        btnUp.ImeMode = ImeMode.NoControl;
        btnUp.Location = new Point(267, 78);
        btnUp.Margin = new Padding(3, 10, 3, 0);
        btnUp.Name = StringResolver.GetString(1998634680);
        btnUp.Size = new Size(60, 30);
        btnUp.TabIndex = 7;
        btnUp.UseVisualStyleBackColor = false;
        btnUp.Click += new EventHandler((sender, e) =>
        {
            if (this.lvSources.SelectedItems.Count == 0 || this.lvSources.SelectedItems[0] == this.lvSources.Items[0])
            {
                return;
            }
            List<ListViewItem> selected = new List<ListViewItem>();
            List<LinkSettings> rows = new List<LinkSettings>();
            foreach (object obj in this.lvSources.SelectedItems)
            {
                ListViewItem listViewItem = obj as ListViewItem;
                if (listViewItem != null)
                {
                    selected.Add(listViewItem);
                    LinkSettings sourceListRow = listViewItem.Tag as LinkSettings;
                    if (sourceListRow != null)
                    {
                        rows.Add(sourceListRow);
                    }
                }
            }
            ImageHelpers.InvokeSafely(this.lvSources, delegate
            {
                this.lvSources.BeginUpdate();
                foreach (ListViewItem listViewItem2 in selected)
                {
                    int index = this.lvSources.Items.IndexOf(listViewItem2);
                    this.lvSources.Items.Remove(listViewItem2);
                    this.lvSources.Items.Insert(index - 1, listViewItem2);
                }
                this.lvSources.EndUpdate();
                this.lvSources.Focus();
            });
            this.sourceChanged?.Invoke(this, EventArgs.Empty);
            if (rows.Count > 0)
            {
                this.lvSources.SelectedIndices.Clear();
                foreach (ListViewItem listViewItem3 in this.lvSources.Items)
                {
                    LinkSettings sourceListRow2 = listViewItem3.Tag as LinkSettings;
                    if (sourceListRow2 != null && rows.Contains(sourceListRow2))
                    {
                        this.lvSources.SelectedIndices.Add(listViewItem3.Index);
                    }
                }
            }
        });
        btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnAdd.BackColor = Color.FromArgb(239, 241, 245);
        btnAdd.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        btnAdd.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        btnAdd.FlatStyle = FlatStyle.Flat;
        btnAdd.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btnAdd.ImageAlign = ContentAlignment.MiddleRight;
        btnAdd.ImeMode = ImeMode.NoControl;
        btnAdd.Location = new Point(267, 0);
        btnAdd.Margin = new Padding(8, 3, 3, 0);
        btnAdd.Name = StringResolver.GetString(1998634312);
        btnAdd.Size = new Size(130, 30);
        btnAdd.TabIndex = 5;
        btnAdd.Text = StringResolver.GetString(1998634312);
        btnAdd.UseVisualStyleBackColor = false;
        btnAdd.Click += new EventHandler(onBtnAddClick);
        lblTitle.AutoSize = true;
        lblTitle.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lblTitle.Location = new Point(-2, 4);
        lblTitle.Margin = new Padding(0, 0, 0, 10);
        lblTitle.Name = StringResolver.GetString(1998642262);
        lblTitle.Size = new Size(102, 20);
        lblTitle.TabIndex = 9;
        lblTitle.Text = StringResolver.GetString(1998642262);
        overflowContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        overflowContainer.BackColor = Color.FromArgb(249, 249, 249);
        overflowContainer.Controls.Add(bwAltTitle);
        overflowContainer.Controls.Add(bwLink);
        overflowContainer.Controls.Add(lvSources);
        overflowContainer.Controls.Add(btnAdd);
        overflowContainer.Controls.Add(btnDown);
        overflowContainer.Controls.Add(btnRemove);
        overflowContainer.Controls.Add(btnUp);
        overflowContainer.Location = new Point(0, 30);
        overflowContainer.Name = StringResolver.GetString(1998639862);
        overflowContainer.Size = new Size(397, 248);
        overflowContainer.TabIndex = 10;
        bwAltTitle.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        bwAltTitle.BackColor = Color.FromArgb(239, 241, 245);
        bwAltTitle.Enabled = false;
        bwAltTitle.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        bwAltTitle.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        bwAltTitle.FlatStyle = FlatStyle.Flat;
        bwAltTitle.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        bwAltTitle.ImageAlign = ContentAlignment.MiddleRight;
        bwAltTitle.ImeMode = ImeMode.NoControl;
        bwAltTitle.Location = new Point(267, 218);
        bwAltTitle.Margin = new Padding(8, 5, 3, 0);
        bwAltTitle.Name = StringResolver.GetString(1998634325);
        bwAltTitle.Size = new Size(130, 30);
        bwAltTitle.TabIndex = 10;
        bwAltTitle.Text = StringResolver.GetString(1998634325);
        bwAltTitle.UseVisualStyleBackColor = false;
        bwAltTitle.Click += new EventHandler(onBtnAltTitleClick);
        bwLink.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        bwLink.BackColor = Color.FromArgb(239, 241, 245);
        bwLink.Enabled = false;
        bwLink.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        bwLink.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        bwLink.FlatStyle = FlatStyle.Flat;
        bwLink.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        bwLink.ImageAlign = ContentAlignment.MiddleRight;
        bwLink.ImeMode = ImeMode.NoControl;
        bwLink.Location = new Point(267, 183);
        bwLink.Margin = new Padding(8, 5, 3, 0);
        bwLink.Name = StringResolver.GetString(1998634343);
        bwLink.Size = new Size(130, 30);
        bwLink.TabIndex = 9;
        bwLink.Text = StringResolver.GetString(1998634343);
        bwLink.UseVisualStyleBackColor = false;
        bwLink.Click += new EventHandler(onBtnLinkClick);
        cmsAdd.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        cmsAdd.Items.AddRange(new ToolStripItem[] { addFileMenuItem, addProjectMenuItem });
        cmsAdd.Name = StringResolver.GetString(1998634353);
        cmsAdd.Size = new Size(142, 48);
        addFileMenuItem.Image = ImageResources.GetBitmap064();
        addFileMenuItem.Name = StringResolver.GetString(1998634242);
        addFileMenuItem.Size = new Size(141, 22);
        addFileMenuItem.Text = StringResolver.GetString(1998634242);
        addFileMenuItem.Click += new EventHandler(OnBtnAddClick);
        addProjectMenuItem.Image = ImageResources.GetBitmap385();
        addProjectMenuItem.Name = StringResolver.GetString(1998634256);
        addProjectMenuItem.Size = new Size(141, 22);
        addProjectMenuItem.Text = StringResolver.GetString(1998634256);
        addProjectMenuItem.Click += new EventHandler(onAddProjectClick);
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.FromArgb(249, 249, 249);
        Controls.Add(overflowContainer);
        Controls.Add(lblTitle);
        Name = StringResolver.GetString(1998634279);
        Size = new Size(397, 278);
        overflowContainer.ResumeLayout(false);
        cmsAdd.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// The IVisualElement members are explicit and pass straight through to the base control's
    /// collection, location, width, tag, visibility, enabled state and margin.
    /// </summary>
    Control.ControlCollection IVisualElement.GetControls()
    {
        return base.Controls;
    }

    Point IVisualElement.GetLocation()
    {
        return base.Location;
    }

    void IVisualElement.SetLocation(Point location)
    {
        base.Location = location;
    }

    int IVisualElement.GetWidth()
    {
        return base.Width;
    }

    void IVisualElement.SetWidth(int width)
    {
        base.Width = width;
    }

    object IVisualElement.GetTag()
    {
        return base.Tag;
    }

    void IVisualElement.SetTag(object tag)
    {
        base.Tag = tag;
    }

    bool IVisualElement.GetVisible()
    {
        return base.Visible;
    }

    void IVisualElement.SetVisible(bool visible)
    {
        base.Visible = visible;
    }

    bool IVisualElement.GetEnabled()
    {
        return base.Enabled;
    }

    void IVisualElement.SetEnabled(bool enabled)
    {
        base.Enabled = enabled;
    }

    Padding IVisualElement.GetMargin()
    {
        return base.Margin;
    }

    void IVisualElement.SetMargin(Padding margin)
    {
        base.Margin = margin;
    }

    /// <summary>
    /// Adjust columns after resize
    /// </summary>
    private void onResizeComplete()
    {
        // Runs after the list resizes so the column shares follow the new width.
        this.setLVColumnsWidth();
    }
}
