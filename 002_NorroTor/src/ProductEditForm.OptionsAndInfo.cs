/*
 * Supplies the gallery callbacks for the product's image list, along with the handlers behind the
 * form's options, price-tier, discount, availability, link and custom-info editors. The gallery
 * control pulls items, thumbnails and capability flags through the interface methods. Media edits
 * report back through changeHandler, which BindEventHandler must have stored before
 * SetAccessibility or SetImageEditorProperties runs. The option and variation handlers share the
 * isUpdating flag: while code fills controls from the model, change events fired meanwhile are not
 * written back. The info list tracks rows added in this session in groupNames and queues renames
 * and deletions of pre-existing properties in pendingPropertyActions.
 */
using ImageMagick;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Helpers.FileBrowser;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.BL.Project.Settings.ShoppingCart.Items;
using NorroTor.Core.Helpers;
using Helper = NorroTor.Core.Helpers.Helper;

public sealed partial class ProductEditForm : Form, IGridItemOperations<VisualMedia>, IAiRequestProvider
{
    /// <summary>
    /// Builds a preview that fits inside container. Images are read, cropped, then edited; videos
    /// use their preview bitmap or a built-in bitmap. Any exception during loading swaps in a
    /// built-in fallback bitmap. A result larger than the container is shrunk at the end.
    /// </summary>
    private MagickImage BuildPreviewImage(VisualMedia media, Control container)
    {
        MagickImage image;
        // originalSize stays empty on the catch path, so the fallback bitmap is never resized by
        // the check further down.
        Size originalSize = default(Size);
        try
        {
            EditableImage editable;
            if (media.TryGetImage(out editable))
            {
                string extension = Path.GetExtension(editable.Source.FilePath).ToLower();
                // The extension is lower-cased first, so the comparison against the two resolved
                // strings ignores case.
                bool isJpeg = object.Equals(extension, StringResolver.GetString(1998635506)) || object.Equals(extension, StringResolver.GetString(1998635513));
                // The size-limited read is used only when no crop rectangle is set, meaning width
                // or height is zero or negative; a cropped image is read at full size.
                if (isJpeg && (editable.Properties.CropWidth <= 0 || editable.Properties.CropHeight <= 0))
                {
                    // The helper gets the container size as a target and fills originalSize
                    // through the ref parameter.
                    image = ImageMagickHelper.ReadJpegAtMinimumSize(editable.Source.RealPath, new Size(container.Width, container.Height), ref originalSize);
                }
                else
                {
                    MagickReadSettings settings = new MagickReadSettings();
                    settings.BackgroundColor = MagickColors.Transparent;
                    image = ImageMagickHelper.FromFileName(editable.Source.RealPath, extension, settings);
                    originalSize = new Size((int)image.Width, (int)image.Height);
                }
                // Ratio of the recorded original width to the width actually loaded. For example,
                // an original 4000 px wide read at 1000 px gives 4.0; the full-read branch always
                // gives 1.0.
                float scale = originalSize.Width / (float)image.Width;
                // The crop runs before ApplyAll, so the remaining edits work on the cropped image.
                image = editable.Properties.ApplyCrop(image, true, scale);
                image = editable.Properties.ApplyAll(image);
            }
            else
            {
                string previewUrl = media.VideoPreviewUrl;
                Bitmap bitmap;
                if (!string.IsNullOrEmpty(previewUrl))
                {
                    // The Bitmap constructor treats the string as a file name; if loading fails,
                    // the catch block supplies the fallback bitmap.
                    bitmap = new Bitmap(previewUrl);
                }
                else
                {
                    bitmap = ImageResources.GetBitmap485();
                }
                image = ImageHelpers.ToMagickImage(bitmap, null);
                originalSize = new Size((int)image.Width, (int)image.Height);
            }
        }
        catch
        {
            image = ImageHelpers.ToMagickImage(ImageResources.GetBitmap196(), null);
        }
        if (image != null)
        {
            // Only shrinks: an image already within both container dimensions keeps its size.
            if (!originalSize.IsEmpty && (image.Width > container.Width || image.Height > container.Height))
            {
                Rectangle bounds = Helper.FitSizeInContainer(new Size((int)image.Width, (int)image.Height), container.Size, 0);
                image.Resize((uint)bounds.Width, (uint)bounds.Height);
            }
            return image;
        }
        // Reached only if a helper above returned null.
        return null;
    }

    /// <summary>
    /// Returns null for any gallery other than imageSelector, so only that gallery is served.
    /// </summary>
    public List<VisualMedia> GetItems(GalleryControl gallery)
    {
        if (!object.Equals(gallery, imageSelector))
        {
            return null;
        }
        return CollectImages();
    }

    /// <summary>
    /// Copies the product's images into a new list, so the gallery can change the list without
    /// touching GetProduct().Images.
    /// </summary>
    private List<VisualMedia> CollectImages()
    {
        List<VisualMedia> list = new List<VisualMedia>();
        foreach (VisualMedia media in GetProduct().Images)
        {
            list.Add(media);
        }
        return list;
    }

    /// <summary>
    /// The gallery argument is ignored; a single handler is kept, and a later call replaces the
    /// earlier one.
    /// </summary>
    public void BindKeyHandler(GalleryControl gallery, Action<KeyEventArgs> handler)
    {
        deleteKeyHandler = handler;
    }

    /// <summary>
    /// The stored handler is invoked by SetAccessibility and SetImageEditorProperties without a
    /// null check, so this binding must come first.
    /// </summary>
    public void BindEventHandler(GalleryControl gallery, Action<EventArgs> handler)
    {
        changeHandler = handler;
    }

    /// <summary>
    /// Capability answers: removal and deletion are allowed, cloning only for imageSelector;
    /// adding, section editing, reordering, copying and moving are not.
    /// </summary>
    public bool CanAdd(GalleryControl gallery)
    {
        return false;
    }
    public bool CanEditSection(GalleryControl gallery)
    {
        return false;
    }
    public bool CanRemove(GalleryControl gallery)
    {
        return true;
    }
    public bool CanReorder(GalleryControl gallery)
    {
        return false;
    }
    public bool CanClone(GalleryControl gallery)
    {
        return object.Equals(gallery, imageSelector);
    }
    public bool CanMoveDown(VisualMedia media)
    {
        return false;
    }
    public bool CanDelete(VisualMedia media)
    {
        return true;
    }
    public bool CanCopy(VisualMedia media)
    {
        return false;
    }
    public bool CanMoveUp(VisualMedia media)
    {
        return false;
    }
    /// <summary>
    /// True only for images whose lower-cased file extension differs from the one resolved string;
    /// videos always return false.
    /// </summary>
    public bool CanPaste(VisualMedia media)
    {
        EditableImage image;
        return media.TryGetImage(out image) && !StringResolver.GetString(1998643091).Equals(Path.GetExtension(image.Source.FileName).ToLower());
    }
    /// <summary>
    /// Images load from RealPath, using the extension of the original file name and capped by
    /// maximumSize. Videos load from the preview URL with a fixed extension string. Failures are
    /// swallowed and a different built-in bitmap is returned for each kind.
    /// </summary>
    public Image RenderThumbnail(VisualMedia media, Size size, Size minimumSize, Size maximumSize)
    {
        EditableImage image;
        if (media.TryGetImage(out image))
        {
            try
            {
                return ImageHelpers.LoadImageWithFallback(image.Source.RealPath, Path.GetExtension(image.Source.FileName), maximumSize);
            }
            catch
            {
            }
            return ImageResources.GetBitmap196();
        }
        try
        {
            return ImageHelpers.LoadImageWithFallback(media.VideoPreviewUrl, StringResolver.GetString(1998636551), maximumSize);
        }
        catch
        {
        }
        return ImageResources.GetBitmap485();
    }

    public bool IsVisible(VisualMedia media)
    {
        return false;
    }

    /// <summary>
    /// Returns true when the media carries accessibility properties that are not empty.
    /// </summary>
    public bool IsSelected(VisualMedia media)
    {
        return media.AccessibilityProps != null && !media.AccessibilityProps.IsEmpty();
    }

    public bool IsExpanded(VisualMedia media)
    {
        return false;
    }

    public bool IsLocked(VisualMedia media)
    {
        return false;
    }

    /// <summary>
    /// True for images whose editor properties are enabled; videos always return false.
    /// </summary>
    public bool IsMarked(VisualMedia media)
    {
        EditableImage image;
        return media.TryGetImage(out image) && image.Properties.IsEnabled;
    }

    /// <summary>
    /// The tooltip shows only the file-name part of SourceFileName; DetachFromControl clears it
    /// again by passing null.
    /// </summary>
    public void AttachToControl(Control control, VisualMedia media)
    {
        toolTip.SetToolTip(control, Path.GetFileName(media.SourceFileName));
    }

    public void DetachFromControl(Control control)
    {
        toolTip.SetToolTip(control, null);
    }

    /// <summary>
    /// Media counts as editable exactly when SourceOriginalUrl is not null.
    /// </summary>
    public bool IsEditable(VisualMedia media)
    {
        return media.SourceOriginalUrl != null;
    }

    /// <summary>
    /// Resolves the project source through the SourceId of the image or video. Returns null when
    /// the media is neither.
    /// </summary>
    public Source GetSource(VisualMedia media)
    {
        EditableImage image;
        if (media.TryGetImage(out image))
        {
            return BLManager.GetInstance().CurrentProject.Sources.GetSourceByRef(image?.Source.SourceId);
        }
        SimpleVideo video;
        if (media.TryGetVideo(out video))
        {
            return BLManager.GetInstance().CurrentProject.Sources.GetSourceByRef(video?.Source.SourceId);
        }
        return null;
    }

    /// <summary>
    /// Opens the file browser and turns each chosen path into an image or video item. If no paths
    /// were chosen, a video-service URL becomes one item instead. Returns an empty list when the
    /// dialog is cancelled, and null for galleries other than imageSelector.
    /// </summary>
    public List<VisualMedia> GetItemsFiltered(GalleryControl gallery, bool fromWeb)
    {
        if (!object.Equals(gallery, imageSelector))
        {
            return null;
        }
        List<VisualMedia> result = new List<VisualMedia>();
        // The same list filters the browser and classifies the results: its last two entries are
        // treated as video formats further down.
        List<string> extensions = new List<string>
        {
            StringResolver.GetString(1998635506),
            StringResolver.GetString(1998635513),
            StringResolver.GetString(1998598088),
            StringResolver.GetString(1998597949),
            StringResolver.GetString(1998635291),
            StringResolver.GetString(1998635475),
            StringResolver.GetString(1998643091),
            StringResolver.GetString(1998660471),
            StringResolver.GetString(1998660361)
        };
        List<FileBrowserSection> sections;
        // fromWeb limits the dialog to the web-address section; otherwise local, project and
        // library files are offered.
        if (fromWeb)
        {
            sections = new List<FileBrowserSection> { FileBrowserSection.WebAddress };
        }
        else
        {
            sections = new List<FileBrowserSection> { FileBrowserSection.LocalFiles, FileBrowserSection.ProjectFiles, FileBrowserSection.ImageLibrary };
        }
        FileBrowserForm browser = FileBrowserForm.CreateDialog(extensions, sections, true, null);
        if (browser.ShowDialog() == DialogResult.OK)
        {
            if (browser.GetResults().Count > 0)
            {
                foreach (string path in browser.GetResults())
                {
                    SourceContainer container;
                    // A source ID refers to an existing project source, which is cloned so the new
                    // item gets its own container; any other path gets a new container. Both
                    // branches yield null when no SourcesManager is set.
                    if (Source.IsSourceID(path))
                    {
                        container = SourcesManagerProvider.SourcesManager?.GetSourceContainer(path)?.Clone();
                    }
                    else
                    {
                        container = SourcesManagerProvider.SourcesManager?.CreateSourceContainer(path);
                    }
                    string extension = Path.GetExtension(path).ToLower();
                    // Image only when the extension is in the list and is not one of the two video
                    // entries. Every other extension, including ones not in the list, becomes a
                    // video.
                    if (extensions.Contains(extension) && extension != StringResolver.GetString(1998660471) && extension != StringResolver.GetString(1998660361))
                    {
                        result.Add(VisualMedia.Image(new EditableImage { Source = container }, null));
                    }
                    else
                    {
                        result.Add(VisualMedia.Video(new SimpleVideo(container), null));
                    }
                }
            }
            else if (!string.IsNullOrEmpty(browser.GetVideoServiceUrl()))
            {
                string url = browser.GetVideoServiceUrl();
                // URLs recognised by IsYouTubeURL are normalised. Otherwise the URL is cut before
                // the first occurrence of the resolved marker: if the marker starts at index 20,
                // only the first 20 characters are kept.
                if (UrlHelper.IsYouTubeURL(url))
                {
                    url = UrlHelper.NormalizeYoutubeVideoURL(url, true);
                }
                else if (url.Contains(StringResolver.GetString(1998637058)))
                {
                    url = url.Substring(0, url.IndexOf(StringResolver.GetString(1998637058)));
                }
                result.Add(VisualMedia.VideoService(url, null, null, null));
            }
        }
        return result;
    }

    /// <summary>
    /// Each item passed in is detached from its sources and removed from the product's image list;
    /// nothing is reinserted, and the method returns true for imageSelector.
    /// </summary>
    public bool TryReorder(GalleryControl gallery, List<VisualMedia> items)
    {
        if (!object.Equals(gallery, imageSelector))
        {
            return false;
        }
        foreach (VisualMedia media in items)
        {
            media.RemoveSource();
            GetProduct().Images.Remove(media);
        }
        return true;
    }

    public List<ToolStripItem> GetToolStripItems(GalleryControl gallery)
    {
        return null;
    }

    public Transition GetTransition(VisualMedia media)
    {
        return null;
    }

    /// <summary>
    /// Transition, alt text and info link are not stored for product media: these setters do
    /// nothing, and the matching getters return null or an empty string.
    /// </summary>
    public void SetTransition(VisualMedia media, Transition transition, bool applyToAll)
    {
    }

    public AccessibilityProperties GetAccessibility(VisualMedia media)
    {
        return media.AccessibilityProps;
    }

    /// <summary>
    /// The change handler fires only when the new properties differ by object.Equals from the
    /// current ones.
    /// </summary>
    public void SetAccessibility(VisualMedia media, AccessibilityProperties properties)
    {
        if (!object.Equals(media.AccessibilityProps, properties))
        {
            media.AccessibilityProps = properties;
            changeHandler(EventArgs.Empty);
        }
    }

    public string GetAltText(VisualMedia media)
    {
        return string.Empty;
    }

    public void SetAltText(VisualMedia media, string text)
    {
    }

    public NorroTor.BL.Project.Common.InfoLink.InfoLink GetInfoLink(VisualMedia media)
    {
        return null;
    }

    public void SetInfoLink(VisualMedia media, NorroTor.BL.Project.Common.InfoLink.InfoLink link)
    {
    }

    /// <summary>
    /// Hands out a clone, so edits made by the caller reach the media only through
    /// SetImageEditorProperties.
    /// </summary>
    public ImageEditorProperties GetImageEditorProperties(VisualMedia media)
    {
        EditableImage image;
        if (media.TryGetImage(out image))
        {
            return image.Properties.Clone() as ImageEditorProperties;
        }
        return null;
    }

    /// <summary>
    /// changed is computed before the swap. The old properties get Remove called, and a clone of
    /// the argument is stored. Videos are ignored.
    /// </summary>
    public void SetImageEditorProperties(VisualMedia media, ImageEditorProperties properties)
    {
        EditableImage image;
        if (media.TryGetImage(out image))
        {
            bool changed = !object.Equals(image.Properties, properties);
            image.Properties.Remove();
            image.Properties = properties.Clone() as ImageEditorProperties;
            if (changed)
            {
                changeHandler(EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Inserts after the selected row, or at the end when nothing is selected. For example, with
    /// row 2 selected the new row goes to index 3; with no selection among 5 rows it goes to 5,
    /// named with 6.
    /// </summary>
    private void OnAddOptionClicked(object sender, EventArgs e)
    {
        int i = (optionListView.SelectedItems.Count > 0) ? (optionListView.SelectedItems[0].Index + 1) : optionListView.Items.Count;
        ProductOption productOption = new ProductOption();
        productOption.Name = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999316101)), optionListView.Items.Count + 1);
        ListViewItem item = optionListView.Items.Insert(i, productOption.Name);
        item.SubItems.Add(StringResolver.GetString(1998593718));
        item.SubItems.Add(StringResolver.GetString(1998593718));
        // SaveSelectedOption and OnOptionSelectionChanged read the option back from Tag.
        item.Tag = productOption;
        item.EnsureVisible();
        // Selecting the row raises the selection-changed handler, which loads the new option into
        // the editing fields before focus moves to the name field.
        item.Selected = true;
        deliveryFileField.Select();
    }
    /// <summary>
    /// Moves the selected option one row by inserting a clone and removing the original. Going up
    /// from index 3, the clone goes to 2, the original shifts to 4 and is removed. Going down from
    /// 3, the clone goes to 5, the original at 3 is removed, and the clone ends at 4. The button
    /// enabling in OnOptionSelectionChanged keeps these indexes in range.
    /// </summary>
    private void OnMoveOptionClicked(object sender, EventArgs e)
    {
        if (optionListView.SelectedItems.Count == 0)
        {
            return;
        }
        int index = optionListView.SelectedItems[0].Index;
        ListViewItem item = new ListViewItem();
        if (sender.Equals(moveUpButton))
        {
            item = optionListView.Items.Insert(index - 1, (ListViewItem)optionListView.SelectedItems[0].Clone());
            optionListView.Items.RemoveAt(index + 1);
        }
        else
        {
            if (!sender.Equals(moveDownButton))
            {
                return;
            }
            item = optionListView.Items.Insert(index + 2, (ListViewItem)optionListView.SelectedItems[0].Clone());
            optionListView.Items.RemoveAt(index);
        }
        item.Selected = true;
        item.EnsureVisible();
    }
    /// <summary>
    /// Same clone-and-remove move for sub-options. isUpdating blocks saves triggered by the
    /// intermediate list events, and SaveSelectedOption then runs once so the option's SubOptions
    /// follow the new row order.
    /// </summary>
    private void OnMoveSubOptionClicked(object sender, EventArgs e)
    {
        if (deliveryListView.SelectedItems.Count == 0)
        {
            return;
        }
        isUpdating = true;
        int index = deliveryListView.SelectedItems[0].Index;
        ListViewItem item = new ListViewItem();
        if (sender.Equals(optionMoveCheck))
        {
            item = deliveryListView.Items.Insert(index - 1, (ListViewItem)deliveryListView.SelectedItems[0].Clone());
            deliveryListView.Items.RemoveAt(index + 1);
        }
        else if (sender.Equals(subOptionMoveDownButton))
        {
            item = deliveryListView.Items.Insert(index + 2, (ListViewItem)deliveryListView.SelectedItems[0].Clone());
            deliveryListView.Items.RemoveAt(index);
        }
        item.Selected = true;
        item.EnsureVisible();
        isUpdating = false;
        SaveSelectedOption(null, null);
    }

    /// <summary>
    /// Move-up is enabled only when the row is not first, and move-down only when it is not last.
    /// All option editors are enabled only while an option is selected.
    /// </summary>
    private void OnOptionSelectionChanged(object sender, EventArgs e)
    {
        deleteOptionButton.Enabled = optionListView.SelectedItems.Count > 0;
        if (optionListView.SelectedItems.Count > 0)
        {
            moveUpButton.Enabled = optionListView.SelectedItems[0].Index > 0;
            moveDownButton.Enabled = optionListView.SelectedItems[0].Index < (optionListView.Items.Count - 1);
        }
        else
        {
            moveUpButton.Enabled = false;
            moveDownButton.Enabled = false;
        }
        bool hasSelection = optionListView.SelectedItems.Count > 0;
        editSubOptionsButton.Enabled = (deliveryEnabledCheck.Enabled = hasSelection);
        optionClearCheck.Enabled = hasSelection;
        deliveryListView.Enabled = hasSelection;
        categoryLabel.Enabled = hasSelection;
        deliveryUrlField.Enabled = hasSelection;
        deliveryDaysField.Enabled = hasSelection;
        deliveryFileField.Enabled = hasSelection;
        optionPanel.Enabled = hasSelection;
        // Loads the selected option under isUpdating, so value-changed events from the fields and
        // check boxes do not call SaveSelectedOption with a half-filled state.
        if (optionListView.SelectedItems.Count > 0)
        {
            ProductOption productOption = optionListView.SelectedItems[0].Tag as ProductOption;
            isUpdating = true;
            deliveryFileField.RawText = productOption.Name;
            deliveryDaysField.NumericValue = productOption.PriceVariation;
            deliveryUrlField.NumericValue = productOption.WeightVariation;
            deliveryListView.SuspendLayout();
            // The sub-option list is filled from existingSubOptions only while empty. Afterwards a
            // row is checked when its text exactly equals one of the option's SubOptions, which is
            // a case-sensitive match.
            if (deliveryListView.Items.Count == 0)
            {
                for (int num = 0; num < existingSubOptions.Count; num++)
                {
                    deliveryListView.Items.Add(existingSubOptions[num]);
                }
            }
            for (int num = 0; num < deliveryListView.Items.Count; num++)
            {
                deliveryListView.Items[num].Checked = false;
                for (int j = 0; j < productOption.SubOptions.Count; j++)
                {
                    if (deliveryListView.Items[num].Text.Equals(productOption.SubOptions[j]))
                    {
                        deliveryListView.Items[num].Checked = true;
                        break;
                    }
                }
            }
            deliveryListView.ResumeLayout();
            editSubOptionsButton.Enabled = (deliveryEnabledCheck.Enabled = false);
            isUpdating = false;
        }
    }

    /// <summary>
    /// Writes the editing fields back into the selected option. SubOptions are rebuilt from the
    /// checked rows in list order. The row's caption and its two value columns are then refreshed.
    /// </summary>
    private void SaveSelectedOption(object sender, EventArgs e)
    {
        if ((isUpdating || optionListView.SelectedItems.Count == 0))
        {
            return;
        }
        ProductOption productOption = optionListView.SelectedItems[0].Tag as ProductOption;
        productOption.Name = deliveryFileField.RawText;
        productOption.PriceVariation = deliveryDaysField.NumericValue;
        productOption.WeightVariation = deliveryUrlField.NumericValue;
        productOption.SubOptions.Clear();
        for (int i = 0; i < deliveryListView.Items.Count; i++)
        {
            if (deliveryListView.Items[i].Checked)
            {
                productOption.SubOptions.Add(deliveryListView.Items[i].Text);
            }
        }
        optionListView.SelectedItems[0].Text = productOption.Name;
        // Positive values get the resolved prefix string; zero and negative values are shown as
        // they are, so 5 becomes prefix plus "5" and -5 stays "-5".
        optionListView.SelectedItems[0].SubItems[1].Text = (((productOption.PriceVariation > decimal.Zero) ? StringResolver.GetString(1999316242) : string.Empty) + productOption.PriceVariation.ToString());
        optionListView.SelectedItems[0].SubItems[2].Text = (((productOption.WeightVariation > decimal.Zero) ? StringResolver.GetString(1999316242) : string.Empty) + productOption.WeightVariation.ToString());
    }

    /// <summary>
    /// Renames the selected sub-option through an input box; an empty or cancelled answer changes
    /// nothing.
    /// </summary>
    private void OnRenameSubOptionClicked(object sender, EventArgs e)
    {
        if (optionListView.SelectedItems.Count == 0 || deliveryListView.SelectedItems.Count == 0)
        {
            return;
        }
        string text = ImageHelpers.ShowInputBox(ControlLocalizer.Translate(StringResolver.GetString(1999316137)) + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1999315755)), deliveryListView.SelectedItems[0].Text);
        if (!string.IsNullOrEmpty(text))
        {
            existingSubOptions.Remove(deliveryListView.SelectedItems[0].Text);
            // A new name renames the row in place. A name that already exists merges the rows
            // instead: the selected row is removed and the existing row with that name is
            // selected.
            if (!existingSubOptions.Contains(text))
            {
                existingSubOptions.Add(text);
                deliveryListView.SelectedItems[0].Text = text;
            }
            else
            {
                deliveryListView.Items.Remove(deliveryListView.SelectedItems[0]);
                for (int i = 0; i < deliveryListView.Items.Count; i++)
                {
                    if (deliveryListView.Items[i].Text.Equals(text))
                    {
                        deliveryListView.Items[i].EnsureVisible();
                        deliveryListView.Items[i].Selected = true;
                        break;
                    }
                }
            }
            SaveSelectedOption(null, null);
        }
    }

    private void OnSubOptionChecked(object sender, ItemCheckedEventArgs e)
    {
        SaveSelectedOption(null, null);
    }

    /// <summary>
    /// tier[0] is shown with a format string in the first column and used as the sort key; tier[1]
    /// is shown with a suffix. The array itself is kept in Tag.
    /// </summary>
    private void AddPriceTier(decimal[] tier)
    {
        ListViewItem value = new ListViewItem(StringResolver.GetString(1999316250) + tier[0].ToString(StringResolver.GetString(1999315931)));
        value.SubItems.Add(tier[1].ToString() + StringResolver.GetString(1998642735));
        value.Tag = tier;
        int i;
        // Finds the first row whose key is greater than the new key, so the list stays ascending
        // and equal keys land after existing ones. For example, keys 10 and 50 with a new key of
        // 20 give index 1.
        for (i = 0; i < priceTiersList.Items.Count && tier[0] >= (priceTiersList.Items[i].Tag as decimal[])[0]; i++)
        {
        }
        priceTiersList.Items.Insert(i, value).Selected = true;
    }

    private void OnEditPriceTierClicked(object sender, EventArgs e)
    {
        if (priceTiersList.SelectedItems.Count == 0)
        {
            return;
        }
        OptionsForm dialog = new OptionsForm();
        dialog.SetMode(OptionsForm.OptionMode.PriceTier);
        dialog.SetValues(priceTiersList.SelectedItems[0].Tag as decimal[]);
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
            // The tier is removed and added again instead of being edited in place, so
            // AddPriceTier restores the sort order for a changed key.
            priceTiersList.Items.RemoveAt(priceTiersList.SelectedItems[0].Index);
            AddPriceTier(dialog.GetValues());
            enableQuantityDiscountCheck.Checked = true;
        }
        priceTiersList.Select();
        dialog.Dispose();
    }

    /// <summary>
    /// Any variation edit ticks lowestPriceShowCheck, except while isUpdating marks a programmatic
    /// fill.
    /// </summary>
    private void OnVariationChanged(object sender, EventArgs e)
    {
        if (isUpdating)
        {
            return;
        }
        lowestPriceShowCheck.Checked = true;
    }

    /// <summary>
    /// Editing a discount value selects its matching radio button, and the current tab is then
    /// marked as changed.
    /// </summary>
    private void OnRadioChanged(object sender, EventArgs e)
    {
        if (sender.Equals(absoluteDiscountBox))
        {
            defaultCheck.Checked = true;
        }
        else if (sender.Equals(discountRelativeField))
        {
            discountPercentRadio.Checked = true;
        }
        NotifyTrackerChanged(sender, e);
    }

    /// <summary>
    /// All discount controls are disabled when discountNoneRadio is checked; each date box also
    /// needs its own check box. Read-only mode disables the lowest-price controls.
    /// </summary>
    private void UpdateVariationControls(object sender, EventArgs e)
    {
        couponCheck.Enabled = !discountNoneRadio.Checked;
        discountEndCheck.Enabled = !discountNoneRadio.Checked;
        discountEndCheck2.Enabled = !discountNoneRadio.Checked;
        discountEndBox.Enabled = !discountNoneRadio.Checked && discountEndCheck.Checked;
        discountStartBox.Enabled = !discountNoneRadio.Checked && discountEndCheck2.Checked;
        lowestPriceShowCheck.Enabled = (lowestPriceBox.Enabled = (!isReadOnly && !discountNoneRadio.Checked));
        // A zero lowest price is seeded from the default price under isUpdating, so
        // OnVariationChanged does not tick lowestPriceShowCheck for this automatic value.
        isUpdating = true;
        if (!isReadOnly && !discountNoneRadio.Checked && lowestPriceBox.NumericValue == decimal.Zero)
        {
            lowestPriceBox.NumericValue = defaultPriceField.NumericValue;
        }
        isUpdating = false;
        NotifyTrackerChanged(sender, e);
    }

    private void UpdateNameControls(object sender, EventArgs e)
    {
        discountStartBox.Enabled = discountEndCheck2.Checked;
        discountEndBox.Enabled = discountEndCheck.Checked;
    }

    /// <summary>
    /// Index 0 forces availabilityAlwaysRadio; index 1 shows only the backorder panel and index 2
    /// only the left panel, while any other index hides both.
    /// </summary>
    private void OnInventoryModeChanged(object sender, EventArgs e)
    {
        if (availabilityCombo.DropDownIndex == 0)
        {
            availabilityAlwaysRadio.Checked = true;
        }
        backorderPanel.Visible = availabilityCombo.DropDownIndex == 1;
        leftPanel.Visible = availabilityCombo.DropDownIndex == 2;
    }

    /// <summary>
    /// Works on a clone, so trying new pending and warning counts does not alter the product.
    /// Convert.ToInt32 rounds the decimals to the nearest even integer and throws on overflow.
    /// Availability values other than the three listed leave the icon unchanged.
    /// </summary>
    private void UpdateAvailabilityIcon(object sender, EventArgs e)
    {
        ProductData product = GetProduct().Clone() as ProductData;
        product.PendingItems = Convert.ToInt32(pendingField.NumericValue);
        product.AvailabilityWarningItemsNumber = Convert.ToInt32(warningField.NumericValue);
        if (product.RealAvailability == ProductAvailability.Unavailable)
        {
            availabilityIcon.Image = ImageResources.GetBitmap006();
        }
        else if (product.RealAvailability == ProductAvailability.Limited)
        {
            availabilityIcon.Image = ImageResources.GetBitmap005();
        }
        else if (product.RealAvailability == ProductAvailability.Available)
        {
            availabilityIcon.Image = ImageResources.GetBitmap003();
        }
        // Releases the sources held by the temporary clone once the availability has been read.
        product.RemoveSources();
    }

    /// <summary>
    /// Marks the label mapped to the currently selected kind; a kind with no label is ignored.
    /// </summary>
    private void NotifyTrackerChanged(object sender, EventArgs e)
    {
        ActionLabel label;
        if (tabKeyMap.TryGetValue(GetSelectedKind(), out label))
        {
            label.Checked = true;
        }
    }

    private void OnAvailabilityModeChanged(object sender, EventArgs e)
    {
        availabilityStatusField.Visible = availabilityModeField.DropDownIndex == 0;
        availabilityEntryField.Visible = availabilityModeField.DropDownIndex == 1;
    }

    /// <summary>
    /// The external-link field shows only for ExternalLink. The detail-page controls show only for
    /// DetailPage, and digital delivery is enabled only for DetailPage when the form is not
    /// read-only.
    /// </summary>
    private void UpdateLinkControls(object sender, EventArgs e)
    {
        linkField.Visible = ToLinkType(linkTypeCombo2.DropDownIndex) == ProductPageLinkType.ExternalLink;
        bool isDetailPage = ToLinkType(linkTypeCombo2.DropDownIndex) == ProductPageLinkType.DetailPage;
        linkUrlPanel.Visible = isDetailPage;
        descriptionModel.Visible = isDetailPage;
        headerLabel.Visible = isDetailPage;
        digitalDeliveryPanel.Enabled = ToLinkType(linkTypeCombo2.DropDownIndex) == ProductPageLinkType.DetailPage && !isReadOnly;
    }

    /// <summary>
    /// Custom entries go to group 0 and the others to group 1. Tag records whether the row started
    /// with a value, and only such rows start checked.
    /// </summary>
    private ListViewItem AddInfoItem(string name, string value, bool isCustom)
    {
        ListViewItem item = descriptionEditor.Items.Add(name);
        item.Group = descriptionEditor.Groups[isCustom ? 0 : 1];
        bool hasValue = !string.IsNullOrEmpty(value);
        item.Tag = hasValue;
        item.Checked = hasValue;
        item.SubItems.Add(value);
        return item;
    }

    /// <summary>
    /// Overlays linkTypeCombo on the value cell of selectedInfoItem and fills it with the sorted
    /// known values for that property name. isEditingValue marks the overlay as open for
    /// CommitValueEdit and CancelValueEdit.
    /// </summary>
    private void ShowValueEditor(Rectangle bounds)
    {
        linkTypeCombo.Bounds = bounds;
        linkTypeCombo.Items.Clear();
        linkTypeCombo.AutoCompleteCustomSource.Clear();
        List<string> values = shoppingCart.GetPropertyValues(selectedInfoItem.Text);
        values.Sort();
        foreach (string value in values)
        {
            linkTypeCombo.Items.Add(value);
            linkTypeCombo.AutoCompleteCustomSource.Add(value);
        }
        linkTypeCombo.Text = selectedInfoItem.SubItems[1].Text;
        linkTypeCombo.Visible = true;
        linkTypeCombo.BringToFront();
        linkTypeCombo.Focus();
        isEditingValue = true;
    }

    /// <summary>
    /// Writes the combo text into the value column and checks the row; calling it while no edit is
    /// open does nothing.
    /// </summary>
    private void CommitValueEdit()
    {
        if (isEditingValue)
        {
            isEditingValue = false;
            if (selectedInfoItem != null)
            {
                selectedInfoItem.SubItems[1].Text = linkTypeCombo.Text;
                selectedInfoItem.Checked = true;
            }
            linkTypeCombo.Visible = false;
        }
    }

    /// <summary>
    /// Discards the typed text by restoring the combo from the cell, then hides it.
    /// </summary>
    private void CancelValueEdit()
    {
        if (isEditingValue)
        {
            isEditingValue = false;
            if (selectedInfoItem != null)
            {
                linkTypeCombo.Text = selectedInfoItem.SubItems[1].Text;
            }
            linkTypeCombo.Visible = false;
        }
    }

    /// <summary>
    /// Picks a name not yet present, checked through InfoNameExists. The name is recorded in
    /// groupNames as added in this session, and label editing starts on the new row.
    /// </summary>
    private void OnAddInfoClicked(object sender, EventArgs e)
    {
        descriptionEditor.SelectedIndices.Clear();
        string text = UniqueNameHelper.GetUniqueNameFromLocalization(StringResolver.GetString(1999315937), new Predicate<string>(InfoNameExists), 1);
        groupNames.Add(text);
        ListViewItem item = AddInfoItem(text, null, true);
        item.Checked = true;
        item.EnsureVisible();
        item.Selected = true;
        selectedInfoItem = item;
        item.BeginEdit();
    }

    private void OnRemoveInfoClicked(object sender, EventArgs e)
    {
        if (descriptionEditor.SelectedItems.Count <= 0)
        {
            return;
        }
        // Confirmation is asked only when at least one selected row is a pre-existing property,
        // meaning one not in groupNames.
        bool flag = false;
        int num;
        for (num = 0; !flag && num < descriptionEditor.SelectedItems.Count; num++)
        {
            flag = !groupNames.Contains(descriptionEditor.SelectedItems[num].Text);
        }
        if ((!flag || ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999315854)), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK))
        {
            num = 0;
            // The index stays at 0 because each removal shrinks SelectedItems. Pre-existing names
            // are queued as DeletePropertyAction; new ones are only dropped from groupNames.
            while (num < descriptionEditor.SelectedItems.Count)
            {
                string text = descriptionEditor.SelectedItems[num].Text;
                if (!groupNames.Contains(text))
                {
                    pendingPropertyActions.Add(new DeletePropertyAction(text));
                }
                else
                {
                    groupNames.Remove(text);
                }
                descriptionEditor.Items.Remove(descriptionEditor.SelectedItems[num]);
            }
            infoModifiedCheck.Checked = true;
        }
    }

    private void OnInfoSelectionChanged(object sender, EventArgs e)
    {
        if (descriptionEditor.SelectedItems.Count > 0)
        {
            selectedInfoItem = descriptionEditor.SelectedItems[0];
        }
    }

    /// <summary>
    /// isChanged spans the label edit, so a Tab pressed meanwhile sets isDirty through
    /// OnInfoPreviewKeyDown.
    /// </summary>
    private void OnInfoLabelEditStarted(object sender, LabelEditEventArgs e)
    {
        isChanged = true;
        isDirty = false;
    }

    /// <summary>
    /// An empty or unchanged name cancels, and a duplicate is rejected with a message. A
    /// pre-existing property is queued as OptionRenamedChange, while a new one is just renamed
    /// inside groupNames.
    /// </summary>
    private void OnInfoLabelEditFinished(object sender, LabelEditEventArgs e)
    {
        string text = descriptionEditor.Items[e.Item].Text;
        string newName = e.Label?.Trim();
        if (string.IsNullOrEmpty(newName) || object.Equals(text, newName))
        {
            e.CancelEdit = true;
        }
        else if (InfoNameExists(newName))
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999315893)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            e.CancelEdit = true;
        }
        else if (!groupNames.Contains(text))
        {
            pendingPropertyActions.Add(new OptionRenamedChange(text, newName));
        }
        else
        {
            groupNames.Remove(text);
            groupNames.Add(newName);
        }
        if (!e.CancelEdit)
        {
            infoModifiedCheck.Checked = true;
        }
        // Tab during the rename moves straight on to the value cell by opening the value editor
        // for the same row.
        if (isDirty && selectedInfoItem != null)
        {
            isDirty = false;
            Rectangle bounds = selectedInfoItem.SubItems[1].Bounds;
            // Shifts the cell bounds, which are relative to the list view, by the list view's
            // position before placing the combo box.
            bounds.Y += descriptionEditor.Top;
            bounds.X += descriptionEditor.Left;
            ShowValueEditor(bounds);
        }
        isChanged = false;
    }

    /// <summary>
    /// Leaving the value combo commits its text instead of discarding it.
    /// </summary>
    private void OnValueEditLostFocus(object sender, EventArgs e)
    {
        CommitValueEdit();
    }

    /// <summary>
    /// Tracks the row under the pointer; the value editor opens only when the click falls inside
    /// the value column.
    /// </summary>
    private void OnInfoMouseDown(object sender, MouseEventArgs e)
    {
        selectedInfoItem = descriptionEditor.GetItemAt(e.X, e.Y);
        if (selectedInfoItem != null)
        {
            selectedInfoItem.EnsureVisible();
            Rectangle bounds = selectedInfoItem.SubItems[1].Bounds;
            if (bounds.Contains(e.X, e.Y))
            {
                bounds.Y += descriptionEditor.Top;
                bounds.X += descriptionEditor.Left;
                ShowValueEditor(bounds);
            }
        }
    }

    private void OnInfoPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
        if (e.KeyCode == Keys.Tab && selectedInfoItem != null && isChanged)
        {
            isDirty = true;
        }
    }

    /// <summary>
    /// F2 starts renaming the current info row.
    /// </summary>
    private void OnInfoKeyDown(object sender, KeyEventArgs e)
    {
        if ((e.KeyCode == Keys.F2 && selectedInfoItem != null))
        {
            selectedInfoItem.EnsureVisible();
            selectedInfoItem.BeginEdit();
        }
    }

    /// <summary>
    /// Linear scan using exact, case-sensitive string equality over every row, including the row
    /// being renamed.
    /// </summary>
    private bool InfoNameExists(string name)
    {
        for (int i = 0; i < descriptionEditor.Items.Count; i++)
        {
            if (object.Equals(descriptionEditor.Items[i].Text, name))
            {
                return true;
            }
        }
        return false;
    }
}
