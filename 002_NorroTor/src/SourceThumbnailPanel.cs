/*
 * Adapts a gallery control so it shows one thumbnail per link-settings entry. It builds those
 * thumbnails, adds new ones from paths picked in a file-browser dialog, and edits the
 * accessibility, tooltip or link of every selected thumbnail at once. Each thumbnail carries its
 * LinkSettings in Tag, and every later step reads it back from there: listing, removal, the
 * context menu and the edit buttons. The right-click menu is built once and shared by all
 * thumbnails. The toolbar buttons exist only after GetOverflowItems runs, and their enabled state
 * then follows the gallery's selection. The change and key callbacks are stored by the Attach
 * methods and are invoked without a null check, so they must be attached before any edit or key
 * event reaches them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using NorroTor.BL.Core.Helpers.FileBrowser;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields;
using NorroTor.BL.Project.Common;

/// <summary>
/// Several interface methods return null or false when handed a gallery other than the one passed
/// to the constructor, so a single instance serves only that gallery.
/// </summary>
internal sealed class SourceThumbnailPanel : IControlLayout
{
    private Form myForm;
    private ToolTip toolTip;
    private GalleryControl myImageSelector;
    private BrowserOptions myOptions;
    /// <summary>
    /// Replaced by the constructor argument and by SetItems, and read by GetChildControls to build
    /// the initial thumbnails.
    /// </summary>
    private List<LinkSettings> Images = new List<LinkSettings>();
    /// <summary>
    /// Built on the first right-click. PictureMenu_Click tells actions apart by comparing the
    /// sender with the items at indexes 0, 2 and 3, so the order of the Add calls must stay fixed.
    /// </summary>
    private ContextMenuStrip menu;

    private Action<KeyEventArgs> _KeyEventHandler;
    private Action<EventArgs> _OnChangeEventHandler;

    /// <summary>
    /// These stay null until GetOverflowItems creates them, which is why the selection handler
    /// checks each one before using it.
    /// </summary>
    private System.Windows.Forms.ToolStripButton accessibilityToolStripButton;
    private System.Windows.Forms.ToolStripButton tooltipToolStripButton;
    private System.Windows.Forms.ToolStripButton linkToolStripButton;

    /// <summary>
    /// Only stored here; it changes through SetSize and is reported back through GetCurrentSize.
    /// </summary>
    private Size previewSize;

    public SourceThumbnailPanel(Form parentForm, ToolTip toolTip, GalleryControl plugin, BrowserOptions options, List<LinkSettings> imagesList, ThumbSize thumbSize)
    {
        this.myForm = parentForm;
        this.toolTip = toolTip;
        this.myImageSelector = plugin;
        this.myOptions = options;
        this.Images = imagesList;

        Size defaultThumbnail;

        // Normal maps to 90x90 and Small to 55x55. Any other ThumbSize value falls through to the
        // 135x135 large size.
        if (thumbSize == ThumbSize.Normal)
        {
            defaultThumbnail = GetMediumSize();
        }
        else if (thumbSize == ThumbSize.Small)
        {
            defaultThumbnail = GetSmallSize();
        }
        else
        {
            defaultThumbnail = GetLargeSize();
        }

        SetPreviewSize(defaultThumbnail);

        // Subscribing here keeps the edit buttons' enabled state in step with the selection from
        // the start.
        plugin.AddSelectionChangedHandler(plugin_SelectionChanged);

    }
    public Size GetSmallSize()
    {
        return new Size(55, 55);
    }
    public Size GetMediumSize()
    {
        return new Size(90, 90);
    }
    public Size GetLargeSize()
    {
        return new Size(135, 135);
    }
    public Size GetCurrentSize()
    {
        return this.previewSize;
    }
    private void SetPreviewSize(Size size)
    {
        this.previewSize = size;
    }

    /// <summary>
    /// Each existing button is enabled exactly when at least one item is selected; an empty or null
    /// selection disables all of them.
    /// </summary>
    private void plugin_SelectionChanged(object sender, EventArgs e)
    {
        var selection = myImageSelector.SelectedItems;
        if (accessibilityToolStripButton != null)
        {
            accessibilityToolStripButton.Enabled = selection != null && selection.Count > 0;
        }
        if (tooltipToolStripButton != null)
        {
            tooltipToolStripButton.Enabled = selection != null && selection.Count > 0;
        }
        if (linkToolStripButton != null)
        {
            linkToolStripButton.Enabled = selection != null && selection.Count > 0;
        }
    }

    /// <summary>
    /// Sources are released before the list is swapped, while the old entries can still be reached
    /// through the gallery and the current Images list.
    /// </summary>
    public void SetItems(List<LinkSettings> imagesList)
    {
        // Borrar previews antiguos
        RemoveAllSources();

        this.Images = imagesList;
    }

    /// <summary>
    /// Releases link sources for entries shown in the gallery and for entries in Images. An entry
    /// that appears in both has RemoveSources called twice.
    /// </summary>
    public void RemoveAllSources()
    {
        foreach (var si in GetItems())
        {
            si.GetLink()?.RemoveSources();
        }
        foreach (var image in this.Images)
        {
            image.GetLink()?.RemoveSources();
        }
    }

    /// <summary>
    /// The LinkSettings goes into Tag so that GetItems, ContainsControls, the menu and the edit
    /// handlers can recover it from the control.
    /// </summary>
    private IconStatusControl GeneratePictureBoxFromImageInfo(LinkSettings image)
    {

        IconStatusControl pb = new IconStatusControl();

        // smp may be null for a label with no matching source; the control then has no background
        // image.
        Source smp = SourcesManagerProvider.SourcesManager.GetSourceByRef(image.GetLabel());
        if (smp != null)
        {
            // The image is always loaded at the large 135x135 size, whatever the current preview
            // size is.
            pb.BackgroundImage = ImageHelpers.LoadImageWithFallback(smp.RealPath, Path.GetExtension(smp.FileName), GetLargeSize());
        }

        // Sets the status icons from the entry's link, accessibility and tooltip before the
        // control is returned.
        UpdatePictureBoxInfo(pb, image);

        pb.Tag = image;
        pb.MouseUp += (object sender, MouseEventArgs e) =>
        {
            if (e.Button == MouseButtons.Right)
            {
                // Generar el menu si no está generado
                if (menu == null)
                {
                    menu = new ContextMenuStrip();
                    menu.Items.Add(ControlLocalizer.Translate(StringResolver.GetString(1998634780)), ImageResources.GetBitmap312());
                    menu.Items.Add(StringResolver.GetString(1998650990));
                    menu.Items.Add(ControlLocalizer.Translate(StringResolver.GetString(1998634813)));
                    menu.Items.Add(ControlLocalizer.Translate(StringResolver.GetString(1998634980)));
                    menu.Items[0].Click += PictureMenu_Click;
                    menu.Items[2].Click += PictureMenu_Click;
                    menu.Items[3].Click += PictureMenu_Click;
                }

                // The shared menu is reused by every thumbnail, so this flag is recomputed on each
                // right-click from the clicked thumbnail's own source. It is disabled when no
                // source was found or when the original path lies under the library path.
                menu.Items[2].Enabled = smp != null && !smp.OriginalPath.StartsWith(SourcesManager.LibraryPath());

                // e.Location is relative to the thumbnail; PointToScreen converts it to screen
                // coordinates so the menu opens at the cursor.
                menu.Show(pb.PointToScreen(e.Location));
            }

        };

        // When no source was found, the tooltip text is Path.GetFileName(null), which is null, so
        // the thumbnail gets no tooltip.
        toolTip.SetToolTip(pb, Path.GetFileName(smp?.FileName));

        return pb;
    }

    /// <summary>
    /// Returns one new thumbnail per Images entry, in list order.
    /// </summary>
    public List<Control> GetChildControls(GalleryControl plugin)
    {

        if (plugin != this.myImageSelector)
        {
            return null;
        }

        List<Control> Controls = new List<Control>();
        foreach (var image in Images)
        {
            Controls.Add(GeneratePictureBoxFromImageInfo(image));
        }
        return Controls;
    }

    /// <summary>
    /// Opens the file browser and returns a thumbnail for each path the user picks. If the dialog
    /// is cancelled or returns nothing, the result is an empty list.
    /// </summary>
    public List<Control> GetDescendantControls(GalleryControl plugin, bool optional)
    {
        if (plugin != this.myImageSelector)
        {
            return null;
        }

        List<FileBrowserSection> allowedPanes;
        List<LinkSettings> selectedImages = new List<LinkSettings>();

        // With optional set, only the KEEP pane is allowed. Otherwise SOURCE and LINK are added
        // according to the option flags, so when both flags are false the list stays empty.
        if (optional)
        {
            allowedPanes = new List<FileBrowserSection>() { FileBrowserSection.KEEP };
        }
        else
        {
            allowedPanes = new List<FileBrowserSection>();

            if (myOptions.GetAllowMultiple())
            {
                allowedPanes.Add(FileBrowserSection.SOURCE);
            }
            if (myOptions.GetShowFolders())
            {
                allowedPanes.Add(FileBrowserSection.LINK);
            }
        }

        // Abrir selector de imágenes
        using (FileBrowserForm search = FileBrowserForm.CreateDialog(
            new List<string>(
                from add in myOptions.GetExtensions()
                select StringResolver.GetString(1998635487) + add
            ),
            allowedPanes, true, myOptions.GetImageTypes()))
        {

            // A path picked here becomes a LinkSettings whose label is the path, with no link,
            // tooltip or accessibility set.
            if (search.ShowDialog() == DialogResult.OK && search.GetResults().Count > 0)
            {
                foreach (string path in search.GetResults())
                {
                    LinkSettings image = new LinkSettings();
                    image.SetLabel(path);
                    selectedImages.Add(image);
                }
            }
        }

        List<Control> Controls = new List<Control>();
        foreach (LinkSettings si in selectedImages)
        {
            Controls.Add(GeneratePictureBoxFromImageInfo(si));
        }
        return Controls;
    }

    /// <summary>
    /// Called with controls that are leaving the gallery: it clears their tooltips and releases the
    /// sources of their links, then returns true for this panel's own gallery.
    /// </summary>
    public bool ContainsControls(GalleryControl plugin, List<Control> Controls)
    {
        if (plugin != myImageSelector)
        {
            return false;
        }

        foreach (var c in Controls)
        {
            toolTip.SetToolTip(c, null);

            LinkSettings info = c.Tag as LinkSettings;

            if (info != null)
            {
                info.GetLink()?.RemoveSources();
            }
        }

        return true;
    }

    /// <summary>
    /// Controls whose Tag is not a LinkSettings are skipped, so the result can be shorter than the
    /// gallery's item list.
    /// </summary>
    public List<LinkSettings> GetItems()
    {
        List<Control> Controls = myImageSelector.GetItems();
        List<LinkSettings> WResults = new List<LinkSettings>();
        foreach (Control cpb in Controls)
        {
            LinkSettings piw = cpb.Tag as LinkSettings;
            if (piw != null)
            {
                WResults.Add(piw);
            }
        }

        return WResults;
    }

    void PictureMenu_Click(object sender, EventArgs e)
    {
        // Acts on the gallery's SelectedItem, not on the control that raised the menu.
        if (myImageSelector.SelectedItem == null || myImageSelector.SelectedItem.Tag == null)
        {
            return;
        }

        // If no source matches the label, img is null: items 2 and 3 then do nothing, while item 0
        // still removes the control.
        Source img = SourcesManagerProvider.SourcesManager.GetSourceByRef((myImageSelector.SelectedItem.Tag as LinkSettings)?.GetLabel());
        if (sender.Equals(menu.Items[0]))
        {
            myImageSelector.RemoveControl(myImageSelector.SelectedItem);
        }
        else if (sender.Equals(menu.Items[2]) && img != null)
        {
            try
            {
                // Throwing here sends a missing file into the same catch as an OpenLink failure,
                // so both cases show one message with the path.
                if (!System.IO.File.Exists(img.OriginalPath))
                {
                    throw new FileNotFoundException(img.OriginalPath);
                }
                ImageHelpers.OpenLink(img.OriginalPath, true);
            }
            catch
            {
                ImageHelpers.ShowMessage(img.OriginalPath + Environment.NewLine +
                                         Environment.NewLine +
                                         ControlLocalizer.Translate(StringResolver.GetString(1998634885)),
                                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        else if (sender.Equals(menu.Items[3]) && img != null)
        {
            // The leading dot is stripped, so "photo.png" gives ".png" and then "png". A name with
            // no extension falls back to a resolved string.
            string extension = Path.GetExtension(img.FileName);
            if (!string.IsNullOrEmpty(extension))
            {
                extension = extension.Substring(1);
            }
            else
            {
                extension = StringResolver.GetString(1998636701);
            }

            // A null route means the save dialog was cancelled, and nothing is copied.
            string route = ImageHelpers.ShowSaveFileDialog(img.FileName, extension, false, true);
            if (route != null)
            {
                try
                {
                    // Copies from RealPath, not OriginalPath, and overwrites the target if it
                    // already exists.
                    System.IO.File.Copy(img.RealPath, route, true);
                }
                catch
                {
                    ImageHelpers.ShowMessage(img.FileName + Environment.NewLine +
                                             Environment.NewLine +
                                             ControlLocalizer.Translate(StringResolver.GetString(1998634917)),
                                             MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
    }

    public List<ToolStripItem> GetToolStripItems(GalleryControl plugin)
    {
        return null;
    }

    /// <summary>
    /// Creates new buttons on every call and replaces the stored fields, so the selection handler
    /// only updates the buttons from the latest call. Each button is added only when its option
    /// flag is set.
    /// </summary>
    public List<ToolStripItem> GetOverflowItems(GalleryControl plugin)
    {
        if (plugin != myImageSelector)
        {
            return null;
        }

        List<ToolStripItem> resultButtons = new List<ToolStripItem>();

        if (myOptions.GetShowNewFolder())
        {
            accessibilityToolStripButton = new ToolStripButton(ImageResources.GetBitmap002());
            accessibilityToolStripButton.Padding = new Padding(5);
            accessibilityToolStripButton.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1998634586));
            accessibilityToolStripButton.Click += editAccessibility;
            resultButtons.Add(accessibilityToolStripButton);
        }

        if (myOptions.GetShowUpLink())
        {
            tooltipToolStripButton = new ToolStripButton(ImageResources.GetBitmap433());
            tooltipToolStripButton.Padding = new Padding(5);
            tooltipToolStripButton.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1998634609));
            tooltipToolStripButton.Click += editTooltip;
            resultButtons.Add(tooltipToolStripButton);
        }

        if (myOptions.GetShowRename())
        {
            linkToolStripButton = new ToolStripButton(ImageResources.GetBitmap363());
            linkToolStripButton.Padding = new Padding(5);
            linkToolStripButton.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1998634503));
            linkToolStripButton.Click += editLink;
            resultButtons.Add(linkToolStripButton);
        }

        return resultButtons;
    }

    /// <summary>
    /// Icon one shows when the link is present and its Type is nonzero. Icon two shows when the
    /// option is set and no accessibility exists, or when accessibility exists and is not empty.
    /// Icon three shows for a non-empty tooltip, and icons four and five are always off.
    /// </summary>
    private void UpdatePictureBoxInfo(IconStatusControl pb, LinkSettings image)
    {
        pb.ShowIconOne = image.GetLink() != null && image.GetLink().Type != 0;
        pb.ShowIconTwo = (myOptions.GetShowDelete() && image.GetAccessibility() == null) || (image.GetAccessibility() != null && !image.GetAccessibility().IsEmpty());
        pb.ShowIconThree = !String.IsNullOrEmpty(image.GetTooltip());
        pb.ShowIconFour = false;
        pb.ShowIconFive = false;
    }

    /// <summary>
    /// The first selected entry seeds the dialog; on OK the result is applied to every selected
    /// control whose Tag is a LinkSettings.
    /// </summary>
    void editAccessibility(object sender, EventArgs e)
    {
        List<Control> Controls = myImageSelector.SelectedItems;
        if (Controls == null || Controls.Count == 0)
        {
            return;
        }

        LinkSettings first = Controls[0].Tag as LinkSettings;
        if (first == null)
        {
            return;
        }

        // Cloning means the dialog edits a copy, so cancelling leaves the first entry untouched.
        // With no existing properties, IsDecorative starts from the same option that drives icon
        // two.
        AccessibilityProperties properties = first.GetAccessibility()?.Clone();
        if (properties == null)
        {
            properties = new AccessibilityProperties();
            properties.IsDecorative = myOptions.GetShowDelete();
        }

        AccessibilityDialog dialog = new AccessibilityDialog(properties, first.GetLabel());
        bool changed = false;
        if (dialog.ShowDialog(myForm) == DialogResult.OK)
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                LinkSettings item = Controls[i].Tag as LinkSettings;
                if (item != null)
                {
                    // Once changed is true, the short-circuit skips the comparison for the
                    // remaining items; every item is still assigned and redrawn.
                    changed = changed || !object.Equals(item.GetAccessibility(), dialog.GetAccessibilityProperties());
                    item.SetAccessibility(dialog.GetAccessibilityProperties());
                    UpdatePictureBoxInfo(Controls[i] as IconStatusControl, item);
                }
            }
        }

        if (changed)
        {
            // Raised once per edit, no matter how many items changed, and only if at least one
            // differed from the dialog value.
            _OnChangeEventHandler(EventArgs.Empty);
        }
        dialog.Dispose();
    }

    void editTooltip(object sender, EventArgs e)
    {
        List<Control> Controls = myImageSelector.SelectedItems;
        if (Controls == null || Controls.Count == 0)
        {
            return;
        }

        LinkSettings first = Controls[0].Tag as LinkSettings;
        if (first == null)
        {
            return;
        }

        InputDialog2 dialog = new InputDialog2(InputDialog2.DialogMode.Text);
        // The dialog opens with the first selected entry's tooltip, which can then be applied to
        // all selected items.
        dialog.SetUpperValue(first.GetTooltip());
        bool changed = false;
        if (dialog.ShowDialog(myForm) == DialogResult.OK)
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                LinkSettings item = Controls[i].Tag as LinkSettings;
                if (item != null)
                {
                    changed = changed || !object.Equals(item.GetTooltip(), dialog.GetUpperValue());
                    item.SetTooltip(dialog.GetUpperValue());
                    UpdatePictureBoxInfo(Controls[i] as IconStatusControl, item);
                }
            }
        }

        if (changed)
        {
            _OnChangeEventHandler(EventArgs.Empty);
        }
        dialog.Dispose();
    }

    void editLink(object sender, EventArgs e)
    {
        List<Control> Controls = myImageSelector.SelectedItems;
        if (Controls == null || Controls.Count == 0)
        {
            return;
        }

        LinkSettings first = Controls[0].Tag as LinkSettings;
        if (first == null)
        {
            return;
        }

        InfoLinkEditorForm editor = new InfoLinkEditorForm();
        editor.SetTipTabEnabled(myOptions.GetShowUpload());
        // The editor works on a clone of the first entry's link, or on a new InfoLinkNone when
        // that entry has no link, so it never edits a live link.
        editor.SetCurrentLink(first.GetLink()?.Clone() as InfoLink ?? new InfoLinkNone());
        bool changed = false;
        if (editor.ShowDialog(myForm) == DialogResult.OK)
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                LinkSettings item = Controls[i].Tag as LinkSettings;
                if (item != null)
                {
                    if (!object.Equals(item.GetLink(), editor.GetCurrentLink()))
                    {
                        changed = true;
                    }
                    // The old link's sources are released before it is replaced. Each item gets
                    // its own clone, so items share no link instance.
                    item.GetLink()?.RemoveSources();
                    item.SetLink(editor.GetCurrentLink().Clone() as InfoLink);
                    UpdatePictureBoxInfo(Controls[i] as IconStatusControl, item);
                }
            }
        }

        // The editor's working link is released after every OK or cancel; the clones handed to the
        // items are kept.
        editor.GetCurrentLink().RemoveSources();
        if (changed)
        {
            _OnChangeEventHandler(EventArgs.Empty);
        }
        editor.Dispose();
    }

    /// <summary>
    /// The minimum is the small size (55x55), the maximum the medium size (90x90) and the default
    /// the large size (135x135).
    /// </summary>
    public Size GetMinimumSize(GalleryControl plugin)
    {
        return GetSmallSize();
    }

    public Size GetMaximumSize(GalleryControl plugin)
    {
        return GetMediumSize();
    }

    public Size GetDefaultSize(GalleryControl plugin)
    {
        return GetLargeSize();
    }

    public Size GetCurrentSize(GalleryControl plugin)
    {
        return GetCurrentSize();
    }

    /// <summary>
    /// Only records the new size; no existing thumbnail is resized here.
    /// </summary>
    public void SetSize(GalleryControl plugin, Size value)
    {
        SetPreviewSize(value);
    }

    public void AttachKeyDownHandler(GalleryControl plugin, Action<KeyEventArgs> kea)
    {
        _KeyEventHandler = kea;
    }

    /// <summary>
    /// Method to lauch an event on key. 
    /// </summary>
    /// <param name="e">The event is supposed to contain a key event: e.KeyCode is to know which key has been pressed</param>
    public void RaiseKeyDown(KeyEventArgs e)
    {
        // Throws if AttachKeyDownHandler has not been called first, because the callback is
        // invoked directly.
        _KeyEventHandler(e);
    }

    public void AttachEventHandler(GalleryControl plugin, Action<EventArgs> ea)
    {
        // This callback is raised by the three edit handlers whenever at least one selected item's
        // value changed.
        _OnChangeEventHandler = ea;
    }
}
