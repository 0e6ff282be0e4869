/*
 * Edits one ObjectGallery object through a pane with three tab pages (gallery items, settings and
 * thumbnails), and answers the per-item callbacks that GalleryControl and ThumbnailGallery make
 * through IGridItemOperations. MoveNext fills the drop-down lists and builds the thumbnail-style
 * list from image files on disk. MovePrevious copies the object's values into the controls, and
 * CanClose writes them back and replaces the object's item list with the gallery's selected items.
 * HandlePresentationSelection shows, hides and restacks settings controls for the chosen
 * presentation type, and the numeric type is also the index into the preview strip image.
 * pageSelectedItem carries the chosen thumbnail style, and the static lastGallerySize carries the
 * gallery size from one pane instance to the next.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using NorroTor.UI;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Animations;
using NorroTor.Core.Helpers;
using NorroTor.BL.Core.FileCreation.Sources;
using FileBrowserSection = NorroTor.BL.Core.Helpers.FileBrowser.FileBrowserSection;

public sealed class ObjectGalleryPane : GalleryPane, IGridItemOperations<ObjectGalleryItem>
{
    #region --Constructor/Destructor--
    /// <summary>
    /// Localizes the controls and creates the ThumbnailGallery with this pane as its
    /// item-operations provider. It restores the gallery size saved by ApplyChanges of an earlier
    /// instance, or uses the gallery's large size while none has been saved (Size.Empty).
    /// routedReceiver takes the project's right-to-left flag, which later reverses the two
    /// filmstrip position labels.
    /// </summary>
    public ObjectGalleryPane()
    {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998661041));
        deviceImageList.Images.Add(ImageResources.GetBitmap351());
        deviceImageList.Images.Add(ImageResources.GetBitmap441());
        deviceImageList.Images.Add(ImageResources.GetBitmap442());
        dialog = new ThumbnailGallery<ObjectGalleryItem>(galleryControl, this, ParentForm);
        dialog.SetCustomSize(lastGallerySize.IsEmpty ? dialog.GetLargeSize() : lastGallerySize);
        routedReceiver = NorroTor.BL.Core.Providers.ProjectProvider.Project.WebsiteContentDirectionRTL;
    }
    #endregion
    #region --Fields--
    /// <summary>
    /// Side in pixels of each thumbnail-style image; list tiles are 7 pixels larger, so 94 gives
    /// 101 x 101 tiles.
    /// </summary>
    private const int ThumbImageSize = 94;
    /// <summary>
    /// Static, so the size outlives the pane and is shared by all instances; Size.Empty means
    /// nothing has been saved yet.
    /// </summary>
    private static Size lastGallerySize = Size.Empty;
    private ThumbnailGallery<ObjectGalleryItem> dialog;
    /// <summary>
    /// Index of the chosen thumbnail style in thumbsListView. It is set from ThumbStyle in
    /// MovePrevious and by the list view's selection handler, and it is saved back in CanClose.
    /// </summary>
    private int pageSelectedItem;
    /// <summary>
    /// Set by BindKeyHandler; HandleKeyDown forwards keys to it only while the gallery tab is
    /// checked.
    /// </summary>
    private Action<KeyEventArgs> onBrowserKeyDown;
    /// <summary>
    /// Set by BindEventHandler and called by the Set* item-editor methods, but only when the new
    /// value differs from the old one.
    /// </summary>
    private Action<EventArgs> onDataChanged;
    /// <summary>
    /// Decides whether the full-screen check is shown and whether it takes a slot in the
    /// control-bar stacking in HandlePresentationSelection.
    /// </summary>
    private bool fullScreenAvailable = true;
    /// <summary>
    /// Project right-to-left flag; when true, the two filmstrip thumbnail-position entries are
    /// added in reverse order.
    /// </summary>
    private bool routedReceiver;
    private IContainer components;
    private Panel thumbnailsPage;
    private ActionLabel enableShowBoxCheck;
    private SeparatorLabel settingsTitleLabel;
    private Panel gridSettingsPanel;
    private Panel controlsPanel;
    private ActionLabel showThumbsInControlBarCheck;
    private ActionLabel randomViewCheck;
    private SeparatorLabel controlsTitleLabel;
    private ActionLabel autoPlayCheck;
    private ActionLabel enableFullScreenCheck;
    private ActionLabel showControlBarCheck;
    private ImageList presentationImageList;
    private SeparatorLabel presentationTitleLabel;
    private SeparatorLabel previewTitleLabel;
    private UnderlineLabel descriptionLabel;
    private Panel dimensionsPanel;
    private ImageList deviceImageList;
    private ListView thumbsListView;
    private ImageList thumbsImageList;
    private RadioLabel thumbStyleRadio;
    private RadioLabel thumbCustomRadio;
    private SeparatorLabel thumbSettingsTitleLabel;
    private ImageButton thumbnailsTabButton;
    private ImageButton settingsTabButton;
    private ImageButton galleryTabButton;
    private Panel previewImagePanel;
    private UnderlineLabel previewImageLabel;
    private DynamicFieldControl presentationField;
    private DynamicFieldControl thumbsPerRowField;
    private DynamicFieldControl rowsPerPageField;
    private DynamicFieldControl showBoxDimensionsField;
    private DynamicFieldControl maxDimensionsField;
    private DynamicFieldControl stripThumbsPerRowField;
    private DynamicFieldControl thumbsPositionField;
    private DynamicFieldControl fontField;
    private DynamicFieldControl musicFileField;
    private DynamicFieldControl controlBarColorField;
    private DynamicFieldControl buttonsBehaviorField;
    private DynamicFieldControl buttonsStyleField;
    private DynamicFieldControl thumbImageField;
    private DynamicFieldControl thumbMarginField;
    private DynamicFieldControl thumbColorField;
    private Panel settingsPanel;
    private Panel previewPanel;
    private TableLayoutPanel settingsPage;
    private TableLayoutPanel galleryPage;
    private DynamicFieldControl thumbFrameMarginField;
    private DynamicFieldControl bulletsStyleField;
    private ActionLabel showBulletsCheck;
    private DynamicFieldControl bulletsPositionField;
    private DynamicFieldControl gridButtonsStyleField;
    private ActionLabel showDescriptionToolTipCheck;
    private ActionLabel showThumbsInShowBoxCheck;
    private Panel pagesPanel;
    private GalleryControl galleryControl;
    private ToolTip toolTip;
    #endregion
    #region --Events--
    public override PaneEnum GetActivePane() => PaneEnum.ObjectGallery;
    /// <summary>
    /// Appends entries to the drop-down lists and builds the thumbnail-style list; nothing is
    /// cleared first, so each call adds to what is already there.
    /// </summary>
    public override void MoveNext()
    {
        base.MoveNext();

        // The seven entries follow ObjectGalleryType, and the casts between DropDownIndex and
        // ObjectGalleryType elsewhere in this class depend on the entries keeping the enum's
        // numeric order.
        presentationField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660677) + ObjectGalleryType.Basic.ToString()));
        presentationField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660677) + ObjectGalleryType.Slide.ToString()));
        presentationField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660677) + ObjectGalleryType.Filmstrip.ToString()));
        presentationField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660677) + ObjectGalleryType.Grid.ToString()));
        presentationField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660677) + ObjectGalleryType.Gallery3D.ToString()));
        presentationField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660677) + ObjectGalleryType.Lightbox.ToString()));
        presentationField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660677) + ObjectGalleryType.Gallery3DLightbox.ToString()));

        // One flag per entry. Disabling indexes 1, 2, 4, 5 and 6 leaves only index 0 (Basic) and
        // index 3 (Grid) selectable.
        presentationField.DropDownDisabled = new bool[presentationField.DropDownItems.Count];
        presentationField.DropDownDisabled[1] = true;
        presentationField.DropDownDisabled[2] = true;
        presentationField.DropDownDisabled[4] = true;
        presentationField.DropDownDisabled[5] = true;
        presentationField.DropDownDisabled[6] = true;

        // The thumbnails tab gets the settings tab's normal image as its checked image, so it
        // keeps the unchecked look when checked.
        thumbnailsTabButton.Mode = ImageButton.ButtonState.Normal;
        thumbnailsTabButton.CheckedImage = settingsTabButton.NormalImage;
        // Of these three entries, index 1 is the one that HandleSelectedItemIndexChanged treats
        // specially: in Basic it forces autoplay on.
        buttonsBehaviorField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660707)));
        buttonsBehaviorField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660735)) + StringResolver.GetString(1998628931) + ControlLocalizer.Translate(StringResolver.GetString(1998660632)) + StringResolver.GetString(1998640563));
        buttonsBehaviorField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660664)));
        // Both button-style fields share one picture key. This keeps their pictures matching,
        // which HandleButtonsStyleSelection relies on when it copies one field's index into the
        // other.
        buttonsStyleField.PictureKey = NorroTor.Core.Helpers.Application.StartupPath + StringResolver.GetString(1998660827);
        gridButtonsStyleField.PictureKey = buttonsStyleField.PictureKey;
        showThumbsInShowBoxCheck.Text = ControlLocalizer.Translate(StringResolver.GetString(1998660849));
        // Thumbs
        thumbsImageList.ImageSize = new Size(ThumbImageSize, ThumbImageSize);
        // 94 + 7 = 101, so each tile is 101 x 101 around a 94 x 94 image.
        thumbsListView.TileSize = new Size(ThumbImageSize + 7, ThumbImageSize + 7);
        // Starts empty, so a failed directory read leaves zero files and the disabled branch below
        // runs.
        var files = new string[] { };
        try
        {
            // Any exception, such as a missing folder, is swallowed and files stays empty.
            files = Directory.GetFiles(NorroTor.Core.Helpers.Application.StartupPath + StringResolver.GetString(1998660751), StringResolver.GetString(1998660778), SearchOption.TopDirectoryOnly);
        }
        catch { }
        // The list view is filled only when at least one file was found.
        if (files != null && files.Length > 0)
        {
            // BeginUpdate/EndUpdate hold off redrawing until every tile has been added.
            thumbsListView.BeginUpdate();
            for (int i = 0; i < files.Length; i++)
            {
                // Each pass adds exactly one image and one list item, so the image index and the
                // item index are both i.
                Image image = new Bitmap(files[i]);
                // The first file becomes a captioned tile: it is scaled to 94 x 94 and a localized
                // caption is centered on it. For example, a caption measuring 60 x 15 is drawn at
                // ((94-60)/2, (94-15)/2) = (17, 39).
                if (i == 0)
                {
                    Bitmap newImage = new Bitmap(ThumbImageSize, ThumbImageSize);
                    Graphics gra = Graphics.FromImage(newImage);
                    gra.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    gra.DrawImage(image, 0, 0, ThumbImageSize, ThumbImageSize);
                    Size txtSize = gra.MeasureString(ControlLocalizer.Translate(StringResolver.GetString(1998660790)), thumbsListView.Font).ToSize();
                    gra.DrawString(ControlLocalizer.Translate(StringResolver.GetString(1998660790)), thumbsListView.Font, Brushes.Black,
                        ((Int32)(newImage.Width - txtSize.Width) / 2), ((Int32)(newImage.Height - txtSize.Height) / 2));
                    // A clone is stored because newImage and its Graphics are disposed right
                    // after.
                    thumbsImageList.Images.Add(newImage.Clone() as Image);
                    thumbsListView.Items.Add(string.Empty, i);
                    gra.Dispose();
                    newImage.Dispose();
                }
                else
                {
                    // Other files are stored as clones so the loaded bitmap can be disposed at the
                    // end of the pass.
                    thumbsImageList.Images.Add(image.Clone() as Image);
                    thumbsListView.Items.Add(string.Empty, i);
                }
                image.Dispose();
            }
            thumbsListView.EndUpdate();
        }
        else
        {
            // With no style images, the style radio and the list are disabled and custom
            // thumbnails are forced. MovePrevious then checks the custom radio as well, because it
            // requires thumbStyleRadio to be enabled.
            thumbStyleRadio.Enabled = thumbsListView.Enabled = false;
            thumbCustomRadio.Checked = true;
        }
        dimensionsPanel.SendToBack();
    }
    /// <summary>
    /// Loads the object's values into the controls. The order matters. The preview image is loaded
    /// first because HandlePresentationSelection reads it. The presentation index is set before
    /// that call so the layout follows the stored type. ThumbsPosition is applied only after it,
    /// because that call rebuilds the position list and resets its index.
    /// </summary>
    public override void MovePrevious()
    {
        base.MovePrevious();
        ObjectGallery itemObj = GetValue();
        previewImageLabel.BackgroundImageLayout = ImageLayout.Center;
        try
        {
            // The preview image is a vertical strip with one frame per presentation type. The
            // panel is sized to show one frame: a 1470-pixel strip over 7 entries gives a
            // 210-pixel window.
            previewImageLabel.BackgroundImage = Image.FromFile(System.Windows.Forms.Application.StartupPath + StringResolver.GetString(1998660439));
            previewImageLabel.Left = (previewImagePanel.Width - previewImageLabel.BackgroundImage.Width) / 2;
            previewImageLabel.Size = new Size(previewImageLabel.BackgroundImage.Width, previewImageLabel.BackgroundImage.Height);
            previewImagePanel.Height = previewImageLabel.BackgroundImage.Height / presentationField.DropDownItems.Count;
        }
        catch
        {
            // On any load failure a bundled bitmap is used instead; HandlePresentationSelection
            // compares against this bitmap to skip the strip offset.
            previewImageLabel.BackgroundImage = ImageResources.GetBitmap196();
        }

        // A minimum of 1 combined with Math.Max means a stored 0 or negative count shows as 1.
        thumbsPerRowField.MinimumValue = decimal.One;
        rowsPerPageField.MinimumValue = decimal.One;
        presentationField.DropDownIndex = (int)itemObj.Type;
        thumbsPerRowField.NumericValue = Math.Max(1, itemObj.ThumbsPerRow);
        rowsPerPageField.NumericValue = Math.Max(1, itemObj.RowsPerPage);
        enableShowBoxCheck.Checked = itemObj.EnableShowBox;
        showBoxDimensionsField.Size = new Dimensions(itemObj.ShowBoxWidth, itemObj.ShowBoxHeight, UnitType.PIXEL);
        showDescriptionToolTipCheck.Checked = itemObj.ShowDescriptionToolTip;
        // Cloned, so edits in the field do not touch the object until CanClose writes a new
        // Dimensions.
        maxDimensionsField.Size = itemObj.MaxDimensions.Clone() as Dimensions;
        showThumbsInControlBarCheck.Checked = itemObj.ShowThumbsInControlBar;
        // Both count fields are loaded from the same ThumbsPerRow; CanClose reads one of them back
        // depending on the type.
        stripThumbsPerRowField.NumericValue = itemObj.ThumbsPerRow;
        showControlBarCheck.Checked = itemObj.ShowControlBar;
        autoPlayCheck.Checked = itemObj.AutoPlay;
        enableFullScreenCheck.Checked = itemObj.EnableFullScreen;
        randomViewCheck.Checked = itemObj.RandomView;
        controlBarColorField.FillColor = itemObj.ControlBarColor;
        fontField.Font = itemObj.Font;
        musicFileField.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(itemObj.MusicFile.SourceId);
        buttonsBehaviorField.DropDownIndex = (int)itemObj.ButtonsBehavior;
        // ButtonsStyle is stored one-based, and CanClose writes index + 1. A stored 3 shows index
        // 2 and saves back as 3, while a stored 0 shows index 0 and saves back as 1.
        if (itemObj.ButtonsStyle != 0)
            buttonsStyleField.DropDownIndex = itemObj.ButtonsStyle - 1;
        else
            buttonsStyleField.DropDownIndex = 0;
        showBulletsCheck.Checked = itemObj.ShowBullets;
        bulletsStyleField.DropDownIndex = itemObj.BulletsStyle;
        bulletsPositionField.HvAlignment = itemObj.BulletsPosition;
        // Applies the visibility and layout for the loaded type. For Slide and Filmstrip it also
        // fills thumbsPositionField and sets its index to 1, hence the count guard on the next
        // line.
        HandlePresentationSelection(presentationField, EventArgs.Empty);
        if (thumbsPositionField.DropDownItems.Count > 0)
            thumbsPositionField.DropDownIndex = itemObj.ThumbsPosition;

        showThumbsInShowBoxCheck.Checked = itemObj.ShowThumbsInShowBox;
        // Attaches the gallery to the control after the settings are loaded.
        galleryControl.Attach(dialog);
        // Thumbs
        if (!itemObj.ThumbCustom && thumbStyleRadio.Enabled)
            thumbStyleRadio.Checked = true;
        else
            thumbCustomRadio.Checked = true;

        // ThumbStyle is used directly as a list index, so it must be below the number of style
        // tiles built in MoveNext.
        if (thumbsListView.Items.Count > 0)
        {
            pageSelectedItem = itemObj.ThumbStyle;
            thumbsListView.Items[pageSelectedItem].EnsureVisible();
            thumbsListView.Items[pageSelectedItem].Selected = true;
        }
        thumbImageField.FilePath = itemObj.ThumbImageFile.FilePath;
        thumbMarginField.NumericValue = itemObj.ThumbMargin;
        thumbFrameMarginField.NumericValue = itemObj.ThumbFrameMargin;
        thumbColorField.FillColor = itemObj.ThumbColor;
        // Hides the settings and thumbnails pages so the pane opens on the gallery tab.
        settingsPage.Visible = false;
        thumbnailsPage.Visible = false;
        SwitchThumbsOsStyle();
    }

    /// <summary>
    /// The margin field is enabled for custom thumbnails, when no style is selected, or when the
    /// captioned first style (index 0) is selected. This is the same rule the list view's selection
    /// handler applies.
    /// </summary>
    private void SwitchThumbsOsStyle()
    {
        thumbMarginField.Enabled = thumbCustomRadio.Checked || thumbsListView.SelectedItems.Count == 0 || thumbsListView.SelectedItems[0].Index == 0;
    }

    /// <summary>
    /// Writes every control value back into the object in place before asking the base class, so
    /// the object holds the new values even when base.CanClose returns false.
    /// </summary>
    public override bool CanClose()
    {
        ObjectGallery itemObj = GetValue();
        var presType = (ObjectGalleryType)presentationField.DropDownIndex;
        // Slide and Filmstrip read the strip count, and every other type reads the grid count. For
        // example, Filmstrip with strip 6 and grid 4 stores 6.
        int thumbsRow = presType == ObjectGalleryType.Slide || presType == ObjectGalleryType.Filmstrip ? (int)stripThumbsPerRowField.NumericValue : (int)thumbsPerRowField.NumericValue;
        itemObj.Type = presType;
        itemObj.ThumbsPerRow = thumbsRow;
        itemObj.RowsPerPage = (int)rowsPerPageField.NumericValue;
        itemObj.EnableShowBox = enableShowBoxCheck.Checked;
        itemObj.ShowBoxWidth = showBoxDimensionsField.Size.Width;
        itemObj.ShowBoxHeight = showBoxDimensionsField.Size.Height;
        itemObj.ShowDescriptionToolTip = showDescriptionToolTipCheck.Checked;
        // Only Slide and Filmstrip rebuild the position list, so other types store whatever index
        // the field last held.
        itemObj.ThumbsPosition = thumbsPositionField.DropDownIndex;
        // Stored as a new Dimensions in PIXEL units, whatever unit the field shows.
        itemObj.MaxDimensions = new Dimensions(maxDimensionsField.Size.Width, maxDimensionsField.Size.Height, UnitType.PIXEL);
        itemObj.ShowThumbsInControlBar = showThumbsInControlBarCheck.Checked;
        itemObj.ShowControlBar = showControlBarCheck.Checked;
        itemObj.AutoPlay = autoPlayCheck.Checked;
        itemObj.EnableFullScreen = enableFullScreenCheck.Checked;
        itemObj.RandomView = randomViewCheck.Checked;
        itemObj.ControlBarColor = controlBarColorField.FillColor;
        itemObj.Font = fontField.Font;
        // The music source is updated only when the field reports a source change and the object
        // has a music file; the field then reloads the source by its updated ID.
        if (musicFileField.GetSourceFlag() && itemObj.MusicFile != null)
        {
            itemObj.MusicFile.Update(musicFileField.SelectedSource);
            musicFileField.LoadSource(itemObj.MusicFile.SourceId, false);
        }
        itemObj.ButtonsBehavior = (GalleryButtonsBehavior)buttonsBehaviorField.DropDownIndex;
        itemObj.ButtonsStyle = buttonsStyleField.DropDownIndex + 1;
        itemObj.ShowBullets = showBulletsCheck.Checked;
        itemObj.BulletsStyle = bulletsStyleField.DropDownIndex;
        itemObj.BulletsPosition = bulletsPositionField.HvAlignment;
        itemObj.ShowThumbsInShowBox = showThumbsInShowBoxCheck.Checked;
        // The item list is rebuilt from the gallery's selected items, so the gallery's order,
        // removals and additions become the saved list.
        itemObj.Items.Clear();
        itemObj.Items.AddRange(dialog.GetSelectedItems());

        // Thumbs
        itemObj.ThumbCustom = thumbCustomRadio.Checked;
        itemObj.ThumbStyle = pageSelectedItem;
        itemObj.ThumbImageFile.FilePath = thumbImageField.FilePath;
        itemObj.ThumbMargin = (int)thumbMarginField.NumericValue;
        itemObj.ThumbFrameMargin = (int)thumbFrameMarginField.NumericValue;
        itemObj.ThumbColor = thumbColorField.FillColor;
        return base.CanClose();
    }
    /// <summary>
    /// Reloading on each activation makes the gallery call GetItems again, so it picks up the
    /// object's current items.
    /// </summary>
    public override void Activate()
    {
        base.Activate();
        galleryControl.Reload();
    }
    /// <summary>
    /// Releases the preview image loaded in MovePrevious and empties the gallery before the base
    /// class applies navigation. It then stores the gallery size in the static field for the next
    /// pane.
    /// </summary>
    public override void ApplyChanges(PaneManager.PaneNavigation navigation)
    {
        if (previewImageLabel.BackgroundImage != null)
        {
            previewImageLabel.BackgroundImage.Dispose();
            previewImageLabel.BackgroundImage = null;
        }
        galleryControl.ClearItems();
        base.ApplyChanges(navigation);
        if (dialog != null)
            lastGallerySize = dialog.GetCustomSize();
    }
    #endregion
    #region --Implementation objectGallList.Actions--
    /// <summary>
    /// Asks the object for new items until one has an ID unused by every item in galleryControl,
    /// whose controls carry their items in Tag. NewItem must eventually return an unused ID for the
    /// loop to end.
    /// </summary>
    private ObjectGalleryItem CreateNewItem()
    {
        ObjectGalleryItem item;
        bool existItem;
        var items = galleryControl.GetItems();
        do
        {
            existItem = false;
            item = GetValue().NewItem();
            foreach (Control control in items)
                if (item.ID.Equals(((ObjectGalleryItem)control.Tag).ID))
                    existItem = true;
        }
        while (existItem);

        return item;
    }
    /// <summary>
    /// Empty input adds nothing. YouTube addresses are normalized; any other address is cut at the
    /// first occurrence of a marker string before the item is created.
    /// </summary>
    private void AddYouTubeURLSlide(string url)
    {
        if (!string.IsNullOrEmpty(url))
        {
            if (UrlHelper.IsYouTubeURL(url))
                url = UrlHelper.NormalizeYoutubeVideoURL(url, true);
            else if (url.Contains(StringResolver.GetString(1998637058)))
                url = url.Substring(0, url.IndexOf(StringResolver.GetString(1998637058)));

            ObjectGalleryItem newItem = CreateNewItem();
            newItem.Url = url;
            newItem.SourceType = ObjectGalleryItemSourceEnum.YouTube;
            dialog.ShowItem(newItem);
        }
    }
    /// <summary>
    /// new Uri throws on a malformed string, and the catch then drops the slide. The extension of
    /// the URL path picks UrlAudio for three specific extensions and UrlMedia for all others.
    /// </summary>
    private void AddUrlSlide(string urlString)
    {
        try
        {
            ObjectGalleryItem newItem = CreateNewItem();
            newItem.Url = urlString;
            var fileType = Path.GetExtension(new Uri(urlString).LocalPath);
            newItem.SourceType = fileType == StringResolver.GetString(1998660471) ||
                                 fileType == StringResolver.GetString(1998660354) ||
                                 fileType == StringResolver.GetString(1998660361) ?
                ObjectGalleryItemSourceEnum.UrlAudio : ObjectGalleryItemSourceEnum.UrlMedia;
            dialog.ShowItem(newItem);
        }
        catch
        {
            // Do nothing, url string is invalid
        }
    }
    /// <summary>
    /// Creates one item per path. A source ID is resolved through the sources manager and the
    /// container is cloned; a plain path is written straight into FilePath. URLs pair with paths by
    /// index, so paths {p1, p2, p3} with urls {u1, u2} leave p3 without a URL. A null paths array
    /// adds nothing.
    /// </summary>
    private void AddFileBrowserSlides(string[] paths, string[] urls)
    {
        if (paths != null)
        {
            var newItems = new List<ObjectGalleryItem>();
            for (var index = 0; index < paths.Length; index++)
            {
                var newItem = CreateNewItem();
                SourceContainer sourceContainer;
                if (Source.IsSourceID(paths[index]))
                {
                    sourceContainer = NorroTor.BL.Core.Providers.SourcesManagerProvider.SourcesManager
                        ?.GetSourceContainer(paths[index])?.Clone();
                    // If the ID resolves to no container, FilePath keeps what NewItem gave it, and
                    // the extension below is read from that.
                    if (sourceContainer != null)
                        newItem.FilePath = sourceContainer;
                }
                else
                    newItem.FilePath.FilePath = paths[index];

                // The extension is lowercased before the comparison. Two extensions mark the item
                // as File, and every other extension as Image.
                string extension = System.IO.Path.GetExtension(newItem.FilePath.FilePath).ToLower();
                if (extension == StringResolver.GetString(1998660471) || extension == StringResolver.GetString(1998660361))
                    newItem.SourceType = ObjectGalleryItemSourceEnum.File;
                else
                    newItem.SourceType = ObjectGalleryItemSourceEnum.Image;

                if (urls.Length > index)
                    newItem.Url = urls[index];

                newItems.Add(newItem);
            }
            dialog.ShowItems(newItems);
            galleryControl.Select();
        }
    }
    /// <summary>
    /// Answers only for this pane's own galleryControl; any other sender gets null.
    /// </summary>
    public List<ObjectGalleryItem> GetItems(GalleryControl sender)
    {
        if (!Equals(sender, galleryControl))
            return null;
        return GetFileAvailableItems();
    }
    /// <summary>
    /// Keeps Image and File items that have a non-empty FilePath, and YouTube, UrlMedia and
    /// UrlAudio items that have a non-empty Url. Because &amp;&amp; binds before ||, each source
    /// group carries its own emptiness test, and any other SourceType is dropped.
    /// </summary>
    private List<ObjectGalleryItem> GetFileAvailableItems()
    {
        var result = new List<ObjectGalleryItem>();
        foreach (var item in GetValue().Items)
        {
            if ((item.SourceType == ObjectGalleryItemSourceEnum.Image || item.SourceType == ObjectGalleryItemSourceEnum.File)
                && !item.FilePath.IsEmpty ||
                ((item.SourceType == ObjectGalleryItemSourceEnum.YouTube ||
                item.SourceType == ObjectGalleryItemSourceEnum.UrlMedia ||
                item.SourceType == ObjectGalleryItemSourceEnum.UrlAudio) && !string.IsNullOrEmpty(item.Url)))
                result.Add(item);
        }
        return result;
    }
    public void BindKeyHandler(GalleryControl sender, Action<KeyEventArgs> onKeyDown)
    {
        onBrowserKeyDown = onKeyDown;
    }
    public void BindEventHandler(GalleryControl sender, Action<EventArgs> onDataChanged)
    {
        this.onDataChanged = onDataChanged;
    }
    /// <summary>
    /// This check and the four after it allow add, section edit, remove, reorder and clone only for
    /// this pane's own galleryControl.
    /// </summary>
    public bool CanAdd(GalleryControl sender)
    {
        return Equals(sender, galleryControl);
    }
    public bool CanEditSection(GalleryControl sender)
    {
        return Equals(sender, galleryControl);
    }
    public bool CanRemove(GalleryControl sender)
    {
        return Equals(sender, galleryControl);
    }
    public bool CanReorder(GalleryControl sender)
    {
        return Equals(sender, galleryControl);
    }
    public bool CanClone(GalleryControl sender)
    {
        return Equals(sender, galleryControl);
    }
    #endregion
    #region --Implementation objectGallList.Controls--
    /// <summary>
    /// True only for Image and UrlMedia items; HandleGalleryButtonSelection treats the same two
    /// types apart when it colours items.
    /// </summary>
    public bool CanMoveDown(ObjectGalleryItem sender)
    {
        return sender.SourceType == ObjectGalleryItemSourceEnum.Image || sender.SourceType == ObjectGalleryItemSourceEnum.UrlMedia;
    }
    public bool CanDelete(ObjectGalleryItem sender)
    {
        return true;
    }
    public bool CanCopy(ObjectGalleryItem sender)
    {
        return true;
    }
    /// <summary>
    /// Depends on the presentation type, not on the item: true for Basic, Slide and Filmstrip.
    /// </summary>
    public bool CanMoveUp(ObjectGalleryItem sender)
    {
        return IsBasicGalleryType();
    }
    /// <summary>
    /// True only for images that are not SVG.
    /// </summary>
    public bool CanPaste(ObjectGalleryItem sender)
    {
        return sender.SourceType == ObjectGalleryItemSourceEnum.Image && !sender.IsSVG;
    }
    /// <summary>
    /// Image items load from the source's real path, using the file name's extension. Other items
    /// load from PreviewUrl when it is set. No preview, or any exception (logged at ERROR), gives
    /// the placeholder bitmap.
    /// </summary>
    public Image RenderThumbnail(ObjectGalleryItem item, Size fullSize, Size itemSize, Size vectorSize)
    {
        try
        {
            if (item.SourceType == ObjectGalleryItemSourceEnum.Image)
                return ImageHelpers.LoadImageWithFallback(
                    item.FilePath.RealPath,
                    Path.GetExtension(item.FilePath.FileName),
                    vectorSize);
            var url = item.PreviewUrl;
            if (url != null)
                return ImageHelpers.LoadImageWithFallback(url, item.PreviewExtension, vectorSize);
            return ImageResources.GetBitmap485();
        }
        catch (Exception e)
        {
            Log.Add(e, Log.LogLevel.ERROR);
            return ImageResources.GetBitmap485();
        }
    }
    /// <summary>
    /// True when the item's link type is anything other than None.
    /// </summary>
    public bool IsVisible(ObjectGalleryItem item)
    {
        return item.Link.Type != LinkType.None;
    }
    /// <summary>
    /// True when accessibility properties exist and are not empty.
    /// </summary>
    public bool IsSelected(ObjectGalleryItem item)
    {
        return item.AccessibilityProps != null && !item.AccessibilityProps.IsEmpty();
    }
    /// <summary>
    /// True when the item has a Description, the same text SetAltText writes.
    /// </summary>
    public bool IsExpanded(ObjectGalleryItem item)
    {
        return !string.IsNullOrEmpty(item.Description);
    }
    /// <summary>
    /// True when the item's transition effect type is not None.
    /// </summary>
    public bool IsLocked(ObjectGalleryItem item)
    {
        return item.Effect.Type != TransitionType.None;
    }
    /// <summary>
    /// Reports the item's image-editor enabled flag.
    /// </summary>
    public bool IsMarked(ObjectGalleryItem item)
    {
        return item.ImageEditor.IsEnabled;
    }
    /// <summary>
    /// Image and File items show their file name as the tooltip; other items show the file-name
    /// part of UrlLocalPath.
    /// </summary>
    public void AttachToControl(Control providerControl, ObjectGalleryItem item)
    {
        toolTip.SetToolTip(providerControl,
            System.IO.Path.GetFileName(item.SourceType == ObjectGalleryItemSourceEnum.Image ||
                item.SourceType == ObjectGalleryItemSourceEnum.File ? item.FilePath.FileName : item.UrlLocalPath));
    }
    public void DetachFromControl(Control providerControl)
    {
        toolTip.SetToolTip(providerControl, null);
    }
    /// <summary>
    /// Requires a project source for the item's ID whose original path is outside the library
    /// folder. A missing project, sources or match gives false.
    /// </summary>
    public bool IsEditable(ObjectGalleryItem item)
    {
        var sourceFile = GetBusinessManager().CurrentProject?.Sources?.GetSourceByRef(item.FilePath.SourceId);
        return sourceFile != null && !sourceFile.OriginalPath.StartsWith(SourcesManager.LibraryPath());
    }
    public Source GetSource(ObjectGalleryItem item) => GetBusinessManager().CurrentProject.Sources.GetSourceByRef(item?.FilePath.SourceId);

    #endregion
    #region --Implementation objectGallList.Toolbox--
    /// <summary>
    /// Opens the file browser for 16 extensions, with one section for multi-file selection and four
    /// otherwise. A confirmed result is applied in priority order: file paths, else a video-service
    /// URL, else plain media URLs. New items reach the gallery through the dialog, and the method
    /// returns null on every path.
    /// </summary>
    public List<ObjectGalleryItem> GetItemsFiltered(GalleryControl sender, bool multiFileSelection)
    {
        if (!Equals(sender, galleryControl))
            return null;

        List<string> extensions = new List<string>();
        extensions.Add(StringResolver.GetString(1998635506));
        extensions.Add(StringResolver.GetString(1998598088));
        extensions.Add(StringResolver.GetString(1998597949));
        extensions.Add(StringResolver.GetString(1998635460));
        extensions.Add(StringResolver.GetString(1998660373));
        extensions.Add(StringResolver.GetString(1998660384));
        extensions.Add(StringResolver.GetString(1998660399));
        extensions.Add(StringResolver.GetString(1998635314));
        extensions.Add(StringResolver.GetString(1998660410));
        extensions.Add(StringResolver.GetString(1998635303));
        extensions.Add(StringResolver.GetString(1998635321));
        extensions.Add(StringResolver.GetString(1998635291));
        extensions.Add(StringResolver.GetString(1998635475));
        extensions.Add(StringResolver.GetString(1998643091));
        extensions.Add(StringResolver.GetString(1998660471));
        extensions.Add(StringResolver.GetString(1998660361));

        List<FileBrowserSection> sections;
        if (multiFileSelection)
            sections = new List<FileBrowserSection> { FileBrowserSection.MyFilesAndFolders };
        else
            sections = new List<FileBrowserSection> { FileBrowserSection.LocalDisk, FileBrowserSection.ProjectLibrary,
                        FileBrowserSection.WebsiteResources, FileBrowserSection.OpenURL };

        FileBrowserForm fileBrowser = FileBrowserForm.CreateDialog(extensions, sections, true, null);

        if (fileBrowser.ShowDialog() == DialogResult.OK)
        {
            var filesAdd = fileBrowser.GetResults();

            if (filesAdd.Count > 0)
            {
                string[] paths = fileBrowser.GetResults().ToArray();
                // The media-URL text is split on spaces so each URL lines up with the path at the
                // same index.
                AddFileBrowserSlides(paths, fileBrowser.GetMediaUrls().Split(' '));
            }
            else if (!string.IsNullOrEmpty(fileBrowser.GetVideoServiceUrl()))
            {
                AddYouTubeURLSlide(fileBrowser.GetVideoServiceUrl());
            }
            else if (!string.IsNullOrEmpty(fileBrowser.GetMediaUrls()))
            {
                AddUrlSlide(fileBrowser.GetMediaUrls());
            }
        }
        return null;
    }
    /// <summary>
    /// For this pane's own gallery, calls RemoveSources on each non-null item and returns true; any
    /// other sender gets false and the items are left alone.
    /// </summary>
    public bool TryReorder(GalleryControl sender, List<ObjectGalleryItem> items)
    {
        if (!Equals(sender, galleryControl))
            return false;

        foreach (ObjectGalleryItem item in items)
            if (item != null)
                item.RemoveSources();
        return true;
    }
    public List<ToolStripItem> GetToolStripItems(GalleryControl sender)
    {
        return null;
    }
    #endregion
    #region --Implementation itemEditor--
    /// <summary>
    /// Returns a clone so the editor can change it without touching the item before SetTransition.
    /// </summary>
    public Transition GetTransition(ObjectGalleryItem item)
    {
        return (Transition)item.Effect.Clone();
    }
    public void SetTransition(ObjectGalleryItem item, Transition value, bool copyDelay)
    {
        // Compared before the assignment, because afterwards the two would always be equal.
        var changed = !Equals(item.Effect, value);
        // With copyDelay the whole transition is cloned in, falling back to a new Transition if
        // the clone is not one. Otherwise only Type and Delay are copied onto the existing effect,
        // which is created first if null.
        if (copyDelay)
            item.Effect = value.Clone() as Transition ?? new Transition();
        else
        {
            if (item.Effect == null)
                item.Effect = new Transition();
            item.Effect.Type = value.Type;
            item.Effect.Delay = value.Delay;
        }
        if (changed)
            onDataChanged(EventArgs.Empty);
    }
    public AccessibilityProperties GetAccessibility(ObjectGalleryItem item)
    {
        return item.AccessibilityProps;
    }
    /// <summary>
    /// Stores the given instance itself, not a copy, and notifies only when it differs.
    /// </summary>
    public void SetAccessibility(ObjectGalleryItem item, AccessibilityProperties value)
    {
        if (!Equals(item.AccessibilityProps, value))
        {
            item.AccessibilityProps = value;
            onDataChanged(EventArgs.Empty);
        }
    }
    public string GetAltText(ObjectGalleryItem item)
    {
        return item.Description;
    }
    /// <summary>
    /// Alt text is kept in Description, so setting it also changes IsExpanded.
    /// </summary>
    public void SetAltText(ObjectGalleryItem item, string value)
    {
        if (!Equals(item.Description, value))
        {
            item.Description = value;
            onDataChanged(EventArgs.Empty);
        }
    }
    public InfoLink GetInfoLink(ObjectGalleryItem item)
    {
        return item.Link.Clone() as InfoLink;
    }
    /// <summary>
    /// The old link's sources are released before a clone of the new link replaces it; the change
    /// test runs first, while the old link still exists.
    /// </summary>
    public void SetInfoLink(ObjectGalleryItem item, InfoLink value)
    {
        var changed = !Equals(item.Link, value);
        item.Link.RemoveSources();
        item.Link = value.Clone() as InfoLink;
        if (changed)
            onDataChanged(EventArgs.Empty);
    }
    public ImageEditorProperties GetImageEditorProperties(ObjectGalleryItem item)
    {
        return item.ImageEditor.Clone() as ImageEditorProperties;
    }

    /// <summary>
    /// Same pattern as SetInfoLink: compare, release the old properties with Remove, then store a
    /// clone.
    /// </summary>
    public void SetImageEditorProperties(ObjectGalleryItem item, ImageEditorProperties value)
    {
        var changed = !Equals(item.ImageEditor, value);
        item.ImageEditor.Remove();
        item.ImageEditor = value.Clone() as ImageEditorProperties;
        if (changed)
            onDataChanged(EventArgs.Empty);
    }
    #endregion
    #region --Page Setup--
    /// <summary>
    /// Three layouts: Basic, Slide/Filmstrip, and all other types, which use the grid panel. For
    /// the first two, the control-bar group is then stacked top-down. With designer values the
    /// result is bar colour at 241 + 21 + 6 = 268, full screen at 268 + 30 + 9 = 307, and
    /// thumbs-in-bar at 307 + 21 + 10 = 338.
    /// </summary>
    private void HandlePresentationSelection(object sender = null, EventArgs e = null)
    {
        ObjectGalleryType pres = (ObjectGalleryType)presentationField.DropDownIndex;
        switch (pres)
        {
            case ObjectGalleryType.Basic:
                showThumbsInControlBarCheck.Visible = true;
                enableFullScreenCheck.Visible = fullScreenAvailable;
                thumbsPositionField.Visible = false;
                stripThumbsPerRowField.Visible = false;
                showBulletsCheck.Visible = bulletsStyleField.Visible = bulletsPositionField.Visible = true;
                gridSettingsPanel.Visible = false;
                dimensionsPanel.Visible = true;
                controlsPanel.Visible = true;
                // Only the max-dimensions row is visible in Basic, so the controls panel sits one
                // field below the dimensions panel instead of below its full height.
                controlsPanel.Top = dimensionsPanel.Top + maxDimensionsField.Height + controlsPanel.Margin.Top;
                showControlBarCheck.Top = buttonsStyleField.Top + buttonsStyleField.Height + showControlBarCheck.OuterMargin.Top;
                break;
            case ObjectGalleryType.Slide:
            case ObjectGalleryType.Filmstrip:
                // The position list is rebuilt on every switch to these types, so an earlier
                // choice is lost. The index goes to -1 while the list is empty, then to 1 once
                // both entries exist.
                thumbsPositionField.DropDownItems.Clear();
                thumbsPositionField.DropDownIndex = -1;
                if (pres == ObjectGalleryType.Slide)
                {
                    thumbsPositionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660545)));
                    thumbsPositionField.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998660568)));
                }
                else if (pres == ObjectGalleryType.Filmstrip)
                {
                    // With the right-to-left flag the two entries swap, so the label shown at
                    // index 0 and at index 1 is reversed.
                    thumbsPositionField.DropDownItems.Add(ControlLocalizer.Translate(routedReceiver ? StringResolver.GetString(1998660494) :
                        StringResolver.GetString(1998660598)));
                    thumbsPositionField.DropDownItems.Add(ControlLocalizer.Translate(routedReceiver ? StringResolver.GetString(1998660598) :
                        StringResolver.GetString(1998660494)));
                }
                thumbsPositionField.DropDownIndex = 1;
                showThumbsInControlBarCheck.Visible = false;
                enableFullScreenCheck.Visible = fullScreenAvailable;
                thumbsPositionField.Visible = true;
                stripThumbsPerRowField.Visible = true;
                showBulletsCheck.Visible = bulletsStyleField.Visible = bulletsPositionField.Visible = false;
                gridSettingsPanel.Visible = false;
                dimensionsPanel.Visible = true;
                controlsPanel.Visible = true;
                controlsPanel.Top = dimensionsPanel.Top + dimensionsPanel.Height + controlsPanel.Margin.Top;
                // Both button fields are hidden outside Basic, so the control-bar check moves up
                // into the behavior field's slot.
                showControlBarCheck.Top = buttonsBehaviorField.Top;
                break;
            // Grid, Gallery3D, Lightbox and Gallery3DLightbox. Rows per page shows for Grid and
            // Gallery3D but is enabled only for Gallery3D, and the grid button style shows only
            // for the two lightbox types.
            default:
                rowsPerPageField.Enabled = pres == ObjectGalleryType.Gallery3D;
                rowsPerPageField.Visible = pres == ObjectGalleryType.Grid || pres == ObjectGalleryType.Gallery3D;
                gridButtonsStyleField.Visible = pres == ObjectGalleryType.Lightbox || pres == ObjectGalleryType.Gallery3DLightbox;
                enableShowBoxCheck.Visible = showBoxDimensionsField.Visible = true;
                showBulletsCheck.Visible = bulletsStyleField.Visible = bulletsPositionField.Visible = false;
                gridSettingsPanel.Visible = true;
                dimensionsPanel.Visible = false;
                controlsPanel.Visible = false;
                break;
        }
        maxDimensionsField.Text = ControlLocalizer.Translate(pres == ObjectGalleryType.Basic ? StringResolver.GetString(1998660163) : StringResolver.GetString(1998660519));
        // The behavior and style fields appear only in Basic.
        buttonsBehaviorField.Visible = buttonsStyleField.Visible = pres == ObjectGalleryType.Basic;
        if (pres == ObjectGalleryType.Basic || pres == ObjectGalleryType.Slide || pres == ObjectGalleryType.Filmstrip)
        {
            controlBarColorField.Top = showControlBarCheck.Top + showControlBarCheck.Height + controlBarColorField.Margin.Top;
            if (fullScreenAvailable)
            {
                enableFullScreenCheck.Top = controlBarColorField.Top + controlBarColorField.Height + enableFullScreenCheck.OuterMargin.Top;
                showThumbsInControlBarCheck.Top = enableFullScreenCheck.Top + enableFullScreenCheck.Height + showThumbsInControlBarCheck.OuterMargin.Top;
            }
            else
            {
                showThumbsInControlBarCheck.Top = controlBarColorField.Top + controlBarColorField.Height + enableFullScreenCheck.OuterMargin.Top;
            }
            showBulletsCheck.Top = showThumbsInControlBarCheck.Top + showThumbsInControlBarCheck.Height + showBulletsCheck.OuterMargin.Top;
            bulletsStyleField.Top = showBulletsCheck.Top + showBulletsCheck.Height + bulletsStyleField.Margin.Top;
            bulletsPositionField.Top = bulletsStyleField.Top + bulletsStyleField.Height + bulletsPositionField.Margin.Top;
            // The panel height always ends below the bullets position field, even in Slide and
            // Filmstrip, where the bullet controls are hidden.
            controlsPanel.Height = bulletsPositionField.Top + bulletsPositionField.Height + bulletsPositionField.Margin.Top;
        }

        thumbsPerRowField.Text = ControlLocalizer.Translate(pres == ObjectGalleryType.Grid || pres == ObjectGalleryType.Gallery3D ? StringResolver.GetString(1998660103) : StringResolver.GetString(1998660194));

        // Always passes true, so every item colour set by that method is black here.
        HandleGalleryButtonSelection(true);
        thumbnailsTabButton.Available = true;
        randomViewCheck.Enabled = fontField.Enabled = true;
        // Skipped when the fallback bitmap is in use. Otherwise the strip shifts up by type index
        // times frame height: Grid (3) with 210-pixel frames gives Top = -630.
        if (!previewImageLabel.BackgroundImage.Equals(ImageResources.GetBitmap196()))
            previewImageLabel.Top = -(int)pres * (previewImageLabel.BackgroundImage.Height / presentationField.DropDownItems.Count);

        descriptionLabel.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998660139) + pres.ToString()), ControlLocalizer.Translate(StringResolver.GetString(1998660292)).Replace(Environment.NewLine, string.Empty));
        // Refreshed because CanMoveUp depends on the presentation type just chosen.
        dialog.RefreshEnabledState();
        // Re-applies the autoplay rule for the new type.
        HandleSelectedItemIndexChanged(null, null);
    }
    /// <summary>
    /// Items whose source is neither Image nor UrlMedia get black text when the flag is true and
    /// light gray text when it is false.
    /// </summary>
    private void HandleGalleryButtonSelection(bool setMusicFileEnabled)
    {
        var items = galleryControl.GetItems();
        for (int index = 0; index < items.Count; index++)
        {
            var item = items[index].Tag as ObjectGalleryItem;
            if (item != null && item.SourceType != ObjectGalleryItemSourceEnum.Image && item.SourceType != ObjectGalleryItemSourceEnum.UrlMedia)
                items[index].ForeColor = setMusicFileEnabled ? Color.Black : Color.LightGray;
        }
    }
    /// <summary>
    /// The bar colour, full-screen and thumbs-in-bar options follow the control-bar check, and then
    /// the autoplay rule runs.
    /// </summary>
    private void HandleShowControlsSelection(object sender = null, EventArgs e = null)
    {
        controlBarColorField.Enabled = enableFullScreenCheck.Enabled = showThumbsInControlBarCheck.Enabled = showControlBarCheck.Checked;
        HandleSelectedItemIndexChanged(sender, e);
    }
    /// <summary>
    /// In Basic with behavior index 1, autoplay is checked and locked. In every other case it is
    /// only re-enabled, keeping its checked state.
    /// </summary>
    private void HandleSelectedItemIndexChanged(object sender = null, EventArgs e = null)
    {
        var presType = (ObjectGalleryType)presentationField.DropDownIndex;
        if (presType == ObjectGalleryType.Basic)
            if (buttonsBehaviorField.DropDownIndex == 1)
            {
                autoPlayCheck.Enabled = false;
                autoPlayCheck.Checked = true;
            }
            else
                autoPlayCheck.Enabled = true;
        else
            autoPlayCheck.Enabled = true;
    }
    private void HandleShowBulletsSelection(object sender, EventArgs e)
    {
        bulletsStyleField.Enabled = bulletsPositionField.Enabled = showBulletsCheck.Checked;
    }
    /// <summary>
    /// Keeps the Basic and grid button-style fields at the same index by copying the changed
    /// field's index into the other one.
    /// </summary>
    private void HandleButtonsStyleSelection(object sender, EventArgs e)
    {
        if (sender.Equals(buttonsStyleField))
            gridButtonsStyleField.DropDownIndex = buttonsStyleField.DropDownIndex;
        else if (sender.Equals(gridButtonsStyleField))
            buttonsStyleField.DropDownIndex = gridButtonsStyleField.DropDownIndex;
    }
    /// <summary>
    /// Opens the tip popup at the bottom centre of the clicked tab, in screen coordinates.
    /// </summary>
    private void HandleThumbnailsTabMouseClick(object sender, MouseEventArgs e)
    {
        var control = sender as Control;
        Point location = control.PointToScreen(new Point(control.Width / 2, control.Height));
        var tipPopup = new TipPopup(false, location, null);
        tipPopup.Show(this);
    }
    /// <summary>
    /// The radios switch between the style list and a custom image file, then re-apply the margin
    /// rule.
    /// </summary>
    private void HandleThumbSourceSelection(object sender, EventArgs e)
    {
        thumbsListView.Enabled = thumbStyleRadio.Checked;
        thumbImageField.Enabled = !thumbStyleRadio.Checked;
        SwitchThumbsOsStyle();
    }
    /// <summary>
    /// Covers the three types that use the control-bar layout, not Basic alone.
    /// </summary>
    private bool IsBasicGalleryType()
    {
        var presType = (ObjectGalleryType)presentationField.DropDownIndex;
        return presType == ObjectGalleryType.Basic || presType == ObjectGalleryType.Slide || presType == ObjectGalleryType.Filmstrip;
    }
    /// <summary>
    /// The show-box size and thumbs-in-show-box options follow the enable check.
    /// </summary>
    private void HandleShowBoxSelection(object sender, EventArgs e)
    {
        showBoxDimensionsField.Enabled = showThumbsInShowBoxCheck.Enabled = enableShowBoxCheck.Checked;
    }
    /// <summary>
    /// The base class handles the key first; the gallery gets it only while its tab is checked.
    /// </summary>
    public override void HandleKeyDown(KeyEventArgs e)
    {
        base.HandleKeyDown(e);
        if (galleryTabButton.Checked)
            onBrowserKeyDown?.Invoke(e);
    }
    #endregion
    #region --Designer--
    /// <summary>
    /// Disposing the container also frees the image lists, tooltip and labels created with it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the control tree and wires the handlers. Positions here are only starting values,
    /// since HandlePresentationSelection recomputes several controlsPanel positions. The list
    /// view's selection handler updates pageSelectedItem and enables the margin field only for
    /// index 0. The preview panel's resize handler keeps the preview window centred horizontally.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ObjectGalleryPane));
        settingsPanel = new Panel();
        presentationTitleLabel = new SeparatorLabel();
        presentationField = new DynamicFieldControl();
        presentationImageList = new ImageList(components);
        settingsTitleLabel = new SeparatorLabel();
        dimensionsPanel = new Panel();
        maxDimensionsField = new DynamicFieldControl();
        thumbsPositionField = new DynamicFieldControl();
        stripThumbsPerRowField = new DynamicFieldControl();
        controlsPanel = new Panel();
        bulletsPositionField = new DynamicFieldControl();
        bulletsStyleField = new DynamicFieldControl();
        showBulletsCheck = new ActionLabel();
        controlBarColorField = new DynamicFieldControl();
        showThumbsInControlBarCheck = new ActionLabel();
        showControlBarCheck = new ActionLabel();
        enableFullScreenCheck = new ActionLabel();
        autoPlayCheck = new ActionLabel();
        randomViewCheck = new ActionLabel();
        controlsTitleLabel = new SeparatorLabel();
        buttonsStyleField = new DynamicFieldControl();
        buttonsBehaviorField = new DynamicFieldControl();
        musicFileField = new DynamicFieldControl();
        fontField = new DynamicFieldControl();
        gridSettingsPanel = new Panel();
        showDescriptionToolTipCheck = new ActionLabel();
        showThumbsInShowBoxCheck = new ActionLabel();
        showBoxDimensionsField = new DynamicFieldControl();
        rowsPerPageField = new DynamicFieldControl();
        thumbsPerRowField = new DynamicFieldControl();
        enableShowBoxCheck = new ActionLabel();
        gridButtonsStyleField = new DynamicFieldControl();
        previewPanel = new Panel();
        previewImagePanel = new Panel();
        previewImageLabel = new UnderlineLabel(components);
        previewTitleLabel = new SeparatorLabel();
        descriptionLabel = new UnderlineLabel(components);
        galleryControl = new GalleryControl();
        deviceImageList = new ImageList(components);
        thumbnailsPage = new Panel();
        thumbFrameMarginField = new DynamicFieldControl();
        thumbColorField = new DynamicFieldControl();
        thumbMarginField = new DynamicFieldControl();
        thumbImageField = new DynamicFieldControl();
        thumbStyleRadio = new RadioLabel();
        thumbsListView = new ListView();
        thumbsImageList = new ImageList(components);
        thumbCustomRadio = new RadioLabel();
        thumbSettingsTitleLabel = new SeparatorLabel();
        galleryPage = new TableLayoutPanel();
        settingsPage = new TableLayoutPanel();
        thumbnailsTabButton = new ImageButton();
        settingsTabButton = new ImageButton();
        galleryTabButton = new ImageButton();
        pagesPanel = new Panel();
        toolTip = new ToolTip(components);
        settingsPanel.SuspendLayout();
        dimensionsPanel.SuspendLayout();
        controlsPanel.SuspendLayout();
        gridSettingsPanel.SuspendLayout();
        previewPanel.SuspendLayout();
        previewImagePanel.SuspendLayout();
        thumbnailsPage.SuspendLayout();
        galleryPage.SuspendLayout();
        settingsPage.SuspendLayout();
        pagesPanel.SuspendLayout();
        SuspendLayout();
        //
        // Caption
        //
        Caption.Location = new Point(958, 12);
        //
        // StatusLabel
        //
        StatusLabel.Location = new Point(958, 29);
        //
        // settingsPanel
        //
        settingsPanel.AutoSize = true;
        settingsPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        settingsPanel.BackColor = Color.FromArgb(249, 249, 249);
        settingsPanel.Controls.Add(presentationTitleLabel);
        settingsPanel.Controls.Add(presentationField);
        settingsPanel.Controls.Add(settingsTitleLabel);
        settingsPanel.Controls.Add(dimensionsPanel);
        settingsPanel.Controls.Add(controlsPanel);
        settingsPanel.Controls.Add(gridSettingsPanel);
        settingsPanel.Dock = DockStyle.Top;
        settingsPanel.Location = new Point(0, 0);
        settingsPanel.Margin = new Padding(0);
        settingsPanel.Name = StringResolver.GetString(1998692184);
        settingsPage.SetRowSpan(settingsPanel, 2);
        settingsPanel.Size = new Size(512, 643);
        settingsPanel.TabIndex = 114;
        //
        // presentationTitleLabel
        //
        presentationTitleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        presentationTitleLabel.TextColor = Color.FromArgb(68, 68, 68);
        presentationTitleLabel.ImeMode = ImeMode.NoControl;
        presentationTitleLabel.Location = new Point(0, 0);
        presentationTitleLabel.Name = StringResolver.GetString(1998660328);
        presentationTitleLabel.Size = new Size(492, 20);
        presentationTitleLabel.TabIndex = 0;
        presentationTitleLabel.Text = StringResolver.GetString(1998660328);
        presentationTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // presentationField
        //
        presentationField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        presentationField.AutoValidate = AutoValidate.Disable;
        presentationField.IconSide = DynamicFieldControl.FieldState.Left;
        presentationField.FontLabelText = null;
        ((Control)presentationField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        presentationField.ImageList = presentationImageList;
        presentationField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        presentationField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998660349));
        presentationField.Location = new Point(0, 28);
        presentationField.Name = StringResolver.GetString(1998660248);
        ((Control)presentationField).Size = new Size(492, 34);
        presentationField.TabIndex = 1;
        presentationField.AddClickListener(new EventHandler(HandlePresentationSelection));
        //
        // presentationImageList
        //
        presentationImageList.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.GetString(1998660269));
        presentationImageList.TransparentColor = Color.Transparent;
        presentationImageList.Images.SetKeyName(0, StringResolver.GetString(1998659918));
        presentationImageList.Images.SetKeyName(1, StringResolver.GetString(1998659938));
        presentationImageList.Images.SetKeyName(2, StringResolver.GetString(1998659948));
        presentationImageList.Images.SetKeyName(3, StringResolver.GetString(1998659966));
        presentationImageList.Images.SetKeyName(4, StringResolver.GetString(1998659858));
        presentationImageList.Images.SetKeyName(5, StringResolver.GetString(1998659880));
        presentationImageList.Images.SetKeyName(6, StringResolver.GetString(1998660035));
        //
        // settingsTitleLabel
        //
        settingsTitleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        settingsTitleLabel.TextColor = Color.FromArgb(68, 68, 68);
        settingsTitleLabel.ImeMode = ImeMode.NoControl;
        settingsTitleLabel.Location = new Point(0, 72);
        settingsTitleLabel.Name = StringResolver.GetString(1998692318);
        settingsTitleLabel.Size = new Size(492, 20);
        settingsTitleLabel.TabIndex = 2;
        settingsTitleLabel.Text = StringResolver.GetString(1998692318);
        settingsTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // dimensionsPanel
        //
        dimensionsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        dimensionsPanel.AutoSize = true;
        dimensionsPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        dimensionsPanel.Controls.Add(maxDimensionsField);
        dimensionsPanel.Controls.Add(thumbsPositionField);
        dimensionsPanel.Controls.Add(stripThumbsPerRowField);
        dimensionsPanel.Location = new Point(0, 100);
        dimensionsPanel.Name = StringResolver.GetString(1998660058);
        dimensionsPanel.Size = new Size(436, 102);
        dimensionsPanel.TabIndex = 111;
        //
        // maxDimensionsField
        //
        maxDimensionsField.AutoValidate = AutoValidate.Disable;
        maxDimensionsField.DefaultWidth = 180;
        maxDimensionsField.FontLabelText = null;
        ((Control)maxDimensionsField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        maxDimensionsField.InputKind = DynamicFieldControl.EditorKind.Dimensions;
        maxDimensionsField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998675629));
        maxDimensionsField.Location = new Point(3, 0);
        maxDimensionsField.Margin = new Padding(0, 6, 0, 0);
        maxDimensionsField.MinimumValue = new decimal(new int[] { 50, 0, 0, 0 });
        maxDimensionsField.Name = StringResolver.GetString(1998675265);
        ((Control)maxDimensionsField).Size = new Size(310, 30);
        maxDimensionsField.TabIndex = 0;
        maxDimensionsField.Text = StringResolver.GetString(1998675283);
        //
        // thumbsPositionField
        //
        thumbsPositionField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        thumbsPositionField.AutoValidate = AutoValidate.Disable;
        thumbsPositionField.DefaultWidth = 180;
        thumbsPositionField.FontLabelText = null;
        ((Control)thumbsPositionField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        thumbsPositionField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        thumbsPositionField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998660069));
        thumbsPositionField.Location = new Point(3, 72);
        thumbsPositionField.Margin = new Padding(0, 6, 0, 0);
        thumbsPositionField.Name = StringResolver.GetString(1998659975);
        thumbsPositionField.DropDownEditable = true;
        ((Control)thumbsPositionField).Size = new Size(433, 30);
        thumbsPositionField.TabIndex = 2;
        thumbsPositionField.Text = StringResolver.GetString(1998659999);
        //
        // stripThumbsPerRowField
        //
        stripThumbsPerRowField.AutoValidate = AutoValidate.Disable;
        stripThumbsPerRowField.DefaultWidth = 180;
        stripThumbsPerRowField.FontLabelText = null;
        ((Control)stripThumbsPerRowField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        stripThumbsPerRowField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        stripThumbsPerRowField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998660023));
        stripThumbsPerRowField.Location = new Point(3, 36);
        stripThumbsPerRowField.Margin = new Padding(0, 6, 0, 0);
        stripThumbsPerRowField.MaximumValue = new decimal(new int[] { 50, 0, 0, 0 });
        stripThumbsPerRowField.MinimumValue = new decimal(new int[] { 1, 0, 0, 0 });
        stripThumbsPerRowField.Name = StringResolver.GetString(1998659664);
        ((Control)stripThumbsPerRowField).Size = new Size(250, 30);
        stripThumbsPerRowField.TabIndex = 1;
        stripThumbsPerRowField.Text = StringResolver.GetString(1998659691);
        //
        // controlsPanel
        //
        controlsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        controlsPanel.AutoSize = true;
        controlsPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        controlsPanel.BackColor = Color.FromArgb(249, 249, 249);
        controlsPanel.Controls.Add(bulletsPositionField);
        controlsPanel.Controls.Add(bulletsStyleField);
        controlsPanel.Controls.Add(showBulletsCheck);
        controlsPanel.Controls.Add(controlBarColorField);
        controlsPanel.Controls.Add(showThumbsInControlBarCheck);
        controlsPanel.Controls.Add(showControlBarCheck);
        controlsPanel.Controls.Add(enableFullScreenCheck);
        controlsPanel.Controls.Add(autoPlayCheck);
        controlsPanel.Controls.Add(randomViewCheck);
        controlsPanel.Controls.Add(controlsTitleLabel);
        controlsPanel.Controls.Add(buttonsStyleField);
        controlsPanel.Controls.Add(buttonsBehaviorField);
        controlsPanel.Controls.Add(musicFileField);
        controlsPanel.Controls.Add(fontField);
        controlsPanel.Location = new Point(0, 160);
        controlsPanel.Margin = new Padding(0, 8, 0, 20);
        controlsPanel.Name = StringResolver.GetString(1998659586);
        controlsPanel.Size = new Size(436, 463);
        controlsPanel.TabIndex = 3;
        //
        // bulletsPositionField
        //
        bulletsPositionField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        bulletsPositionField.AutoValidate = AutoValidate.Disable;
        bulletsPositionField.DefaultWidth = 156;
        bulletsPositionField.FontLabelText = null;
        bulletsPositionField.Enabled = false;
        ((Control)bulletsPositionField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        bulletsPositionField.InputKind = DynamicFieldControl.EditorKind.Alignment;
        bulletsPositionField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998659597));
        bulletsPositionField.Location = new Point(27, 433);
        bulletsPositionField.Margin = new Padding(0, 6, 0, 0);
        bulletsPositionField.Name = StringResolver.GetString(1998659634);
        ((Control)bulletsPositionField).Size = new Size(206, 30);
        bulletsPositionField.TabIndex = 12;
        bulletsPositionField.Text = StringResolver.GetString(1998659785);
        //
        // bulletsStyleField
        //
        bulletsStyleField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        bulletsStyleField.AutoValidate = AutoValidate.Disable;
        bulletsStyleField.DefaultWidth = 156;
        bulletsStyleField.FontLabelText = null;
        bulletsStyleField.Enabled = false;
        bulletsStyleField.FileFilter = StringResolver.GetString(1998667383);
        ((Control)bulletsStyleField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        bulletsStyleField.InputKind = DynamicFieldControl.EditorKind.PictureDropDown;
        bulletsStyleField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998667275));
        bulletsStyleField.PictureKey = StringResolver.GetString(1998667304);
        bulletsStyleField.IconSize = new Size(44, 22);
        bulletsStyleField.Location = new Point(27, 398);
        bulletsStyleField.Margin = new Padding(0, 6, 0, 0);
        bulletsStyleField.Name = StringResolver.GetString(1998667326);
        ((Control)bulletsStyleField).Size = new Size(409, 30);
        bulletsStyleField.TabIndex = 11;
        bulletsStyleField.Text = StringResolver.GetString(1998659811);
        //
        // showBulletsCheck
        //
        showBulletsCheck.SetScaleMode(AutoScaleMode.Inherit);
        showBulletsCheck.AutoSize = true;
        showBulletsCheck.BackgroundImageLayout = ImageLayout.None;
        showBulletsCheck.ImeMode = ImeMode.NoControl;
        showBulletsCheck.Location = new Point(4, 369);
        showBulletsCheck.OuterMargin = new Padding(3, 13, 3, 3);
        showBulletsCheck.Name = StringResolver.GetString(1998667353);
        showBulletsCheck.ContentPadding = new Padding(22, 1, 6, 0);
        showBulletsCheck.Size = new Size(183, 21);
        showBulletsCheck.TabIndex = 10;
        showBulletsCheck.Text = StringResolver.GetString(1998667353);
        showBulletsCheck.AddClickListener(new EventHandler(HandleShowBulletsSelection));
        //
        // controlBarColorField
        //
        controlBarColorField.AutoValidate = AutoValidate.Disable;
        controlBarColorField.DefaultWidth = 156;
        controlBarColorField.FontLabelText = null;
        controlBarColorField.Enabled = false;
        ((Control)controlBarColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        controlBarColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        controlBarColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998659829));
        controlBarColorField.Location = new Point(27, 270);
        controlBarColorField.Margin = new Padding(0, 6, 0, 0);
        controlBarColorField.Name = StringResolver.GetString(1998659734);
        controlBarColorField.ShowAlpha = false;
        ((Control)controlBarColorField).Size = new Size(226, 30);
        controlBarColorField.TabIndex = 7;
        controlBarColorField.Text = StringResolver.GetString(1998659753);
        //
        // showThumbsInControlBarCheck
        //
        showThumbsInControlBarCheck.SetScaleMode(AutoScaleMode.Inherit);
        showThumbsInControlBarCheck.AutoSize = true;
        showThumbsInControlBarCheck.BackgroundImageLayout = ImageLayout.None;
        showThumbsInControlBarCheck.Enabled = false;
        showThumbsInControlBarCheck.ImeMode = ImeMode.NoControl;
        showThumbsInControlBarCheck.Location = new Point(28, 338);
        showThumbsInControlBarCheck.OuterMargin = new Padding(0, 10, 0, 0);
        showThumbsInControlBarCheck.Name = StringResolver.GetString(1998774080);
        showThumbsInControlBarCheck.ContentPadding = new Padding(22, 1, 6, 0);
        showThumbsInControlBarCheck.Size = new Size(147, 21);
        showThumbsInControlBarCheck.TabIndex = 9;
        showThumbsInControlBarCheck.Text = StringResolver.GetString(1998774080);
        //
        // showControlBarCheck
        //
        showControlBarCheck.SetScaleMode(AutoScaleMode.Inherit);
        showControlBarCheck.AutoSize = true;
        showControlBarCheck.BackgroundImageLayout = ImageLayout.None;
        showControlBarCheck.ImeMode = ImeMode.NoControl;
        showControlBarCheck.Location = new Point(4, 241);
        showControlBarCheck.OuterMargin = new Padding(3, 13, 3, 3);
        showControlBarCheck.Name = StringResolver.GetString(1998667765);
        showControlBarCheck.ContentPadding = new Padding(22, 1, 6, 0);
        showControlBarCheck.Size = new Size(150, 21);
        showControlBarCheck.TabIndex = 6;
        showControlBarCheck.Text = StringResolver.GetString(1998667765);
        showControlBarCheck.AddClickListener(new EventHandler(HandleShowControlsSelection));
        //
        // enableFullScreenCheck
        //
        enableFullScreenCheck.SetScaleMode(AutoScaleMode.Inherit);
        enableFullScreenCheck.AutoSize = true;
        enableFullScreenCheck.BackgroundImageLayout = ImageLayout.None;
        enableFullScreenCheck.Enabled = false;
        enableFullScreenCheck.ImeMode = ImeMode.NoControl;
        enableFullScreenCheck.Location = new Point(28, 308);
        enableFullScreenCheck.OuterMargin = new Padding(0, 9, 0, 0);
        enableFullScreenCheck.Name = StringResolver.GetString(1998774100);
        enableFullScreenCheck.ContentPadding = new Padding(22, 1, 6, 0);
        enableFullScreenCheck.Size = new Size(126, 21);
        enableFullScreenCheck.TabIndex = 8;
        enableFullScreenCheck.Text = StringResolver.GetString(1998774100);
        //
        // autoPlayCheck
        //
        autoPlayCheck.SetScaleMode(AutoScaleMode.Inherit);
        autoPlayCheck.AutoSize = true;
        autoPlayCheck.BackgroundImageLayout = ImageLayout.None;
        autoPlayCheck.ImeMode = ImeMode.NoControl;
        autoPlayCheck.Location = new Point(3, 73);
        autoPlayCheck.OuterMargin = new Padding(3, 7, 3, 3);
        autoPlayCheck.Name = StringResolver.GetString(1998667339);
        autoPlayCheck.ContentPadding = new Padding(22, 1, 6, 0);
        autoPlayCheck.Size = new Size(118, 21);
        autoPlayCheck.TabIndex = 1;
        autoPlayCheck.Text = StringResolver.GetString(1998667339);
        //
        // randomViewCheck
        //
        randomViewCheck.SetScaleMode(AutoScaleMode.Inherit);
        randomViewCheck.AutoSize = true;
        randomViewCheck.BackgroundImageLayout = ImageLayout.None;
        randomViewCheck.ImeMode = ImeMode.NoControl;
        randomViewCheck.Location = new Point(3, 103);
        randomViewCheck.OuterMargin = new Padding(3, 7, 3, 3);
        randomViewCheck.Name = StringResolver.GetString(1998774120);
        randomViewCheck.ContentPadding = new Padding(22, 1, 6, 0);
        randomViewCheck.Size = new Size(147, 21);
        randomViewCheck.TabIndex = 2;
        randomViewCheck.Text = StringResolver.GetString(1998774120);
        //
        // controlsTitleLabel
        //
        controlsTitleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        controlsTitleLabel.TextColor = Color.FromArgb(68, 68, 68);
        controlsTitleLabel.ImeMode = ImeMode.NoControl;
        controlsTitleLabel.Location = new Point(0, 136);
        controlsTitleLabel.Name = StringResolver.GetString(1998774140);
        controlsTitleLabel.Size = new Size(436, 20);
        controlsTitleLabel.TabIndex = 3;
        controlsTitleLabel.Text = StringResolver.GetString(1998774140);
        controlsTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // buttonsStyleField
        //
        buttonsStyleField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        buttonsStyleField.AutoValidate = AutoValidate.Disable;
        buttonsStyleField.DefaultWidth = 180;
        buttonsStyleField.FontLabelText = null;
        buttonsStyleField.FileFilter = StringResolver.GetString(1998774029);
        ((Control)buttonsStyleField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        buttonsStyleField.InputKind = DynamicFieldControl.EditorKind.PictureDropDown;
        buttonsStyleField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998667505));
        buttonsStyleField.IconSize = new Size(50, 42);
        buttonsStyleField.Location = new Point(3, 198);
        buttonsStyleField.Margin = new Padding(0, 6, 0, 0);
        buttonsStyleField.Name = StringResolver.GetString(1998667441);
        ((Control)buttonsStyleField).Size = new Size(433, 30);
        buttonsStyleField.TabIndex = 5;
        buttonsStyleField.Text = StringResolver.GetString(1998659811);
        buttonsStyleField.AddClickListener(new EventHandler(HandleButtonsStyleSelection));
        //
        // buttonsBehaviorField
        //
        buttonsBehaviorField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        buttonsBehaviorField.AutoValidate = AutoValidate.Disable;
        buttonsBehaviorField.DefaultWidth = 180;
        buttonsBehaviorField.FontLabelText = null;
        ((Control)buttonsBehaviorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        buttonsBehaviorField.InputKind = DynamicFieldControl.EditorKind.DropDown;
        buttonsBehaviorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998774045));
        buttonsBehaviorField.Location = new Point(3, 162);
        buttonsBehaviorField.Margin = new Padding(0, 6, 0, 0);
        buttonsBehaviorField.Name = StringResolver.GetString(1998774072);
        buttonsBehaviorField.DropDownEditable = true;
        ((Control)buttonsBehaviorField).Size = new Size(433, 30);
        buttonsBehaviorField.TabIndex = 4;
        buttonsBehaviorField.Text = StringResolver.GetString(1998774221);
        buttonsBehaviorField.AddClickListener(new EventHandler(HandleSelectedItemIndexChanged));
        //
        // musicFileField
        //
        musicFileField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        musicFileField.AutoValidate = AutoValidate.Disable;
        musicFileField.DefaultWidth = 180;
        musicFileField.FontLabelText = null;
        musicFileField.FileFilter = StringResolver.GetString(1998690779);
        ((Control)musicFileField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        musicFileField.InputKind = DynamicFieldControl.EditorKind.Source;
        musicFileField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998774246));
        musicFileField.Location = new Point(3, 36);
        musicFileField.Margin = new Padding(0, 6, 0, 0);
        musicFileField.Name = StringResolver.GetString(1998774267);
        ((Control)musicFileField).Size = new Size(433, 30);
        musicFileField.TabIndex = 1;
        musicFileField.Text = StringResolver.GetString(1998774154);
        //
        // fontField
        //
        fontField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        fontField.AutoValidate = AutoValidate.Disable;
        fontField.DefaultWidth = 180;
        fontField.FontLabelText = null;
        ((Control)fontField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        fontField.InputKind = DynamicFieldControl.EditorKind.Font;
        fontField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998597359));
        fontField.Location = new Point(3, 0);
        fontField.Margin = new Padding(0, 6, 0, 0);
        fontField.Name = StringResolver.GetString(1998597251);
        ((Control)fontField).Size = new Size(433, 30);
        fontField.TabIndex = 0;
        fontField.Text = StringResolver.GetString(1998689201);
        //
        // gridSettingsPanel
        //
        gridSettingsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        gridSettingsPanel.AutoSize = true;
        gridSettingsPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        gridSettingsPanel.Controls.Add(showDescriptionToolTipCheck);
        gridSettingsPanel.Controls.Add(showThumbsInShowBoxCheck);
        gridSettingsPanel.Controls.Add(showBoxDimensionsField);
        gridSettingsPanel.Controls.Add(rowsPerPageField);
        gridSettingsPanel.Controls.Add(thumbsPerRowField);
        gridSettingsPanel.Controls.Add(enableShowBoxCheck);
        gridSettingsPanel.Controls.Add(gridButtonsStyleField);
        gridSettingsPanel.Location = new Point(0, 100);
        gridSettingsPanel.Margin = new Padding(0, 8, 0, 0);
        gridSettingsPanel.Name = StringResolver.GetString(1998774165);
        gridSettingsPanel.Size = new Size(436, 200);
        gridSettingsPanel.TabIndex = 86;
        //
        // showDescriptionToolTipCheck
        //
        showDescriptionToolTipCheck.SetScaleMode(AutoScaleMode.Inherit);
        showDescriptionToolTipCheck.AutoSize = true;
        showDescriptionToolTipCheck.BackgroundImageLayout = ImageLayout.None;
        showDescriptionToolTipCheck.ImeMode = ImeMode.NoControl;
        showDescriptionToolTipCheck.Location = new Point(3, 78);
        showDescriptionToolTipCheck.OuterMargin = new Padding(3, 13, 3, 3);
        showDescriptionToolTipCheck.Name = StringResolver.GetString(1998774180);
        showDescriptionToolTipCheck.ContentPadding = new Padding(22, 1, 6, 0);
        showDescriptionToolTipCheck.Size = new Size(265, 21);
        showDescriptionToolTipCheck.TabIndex = 7;
        showDescriptionToolTipCheck.Text = StringResolver.GetString(1998774180);
        //
        // showThumbsInShowBoxCheck
        //
        showThumbsInShowBoxCheck.SetScaleMode(AutoScaleMode.Inherit);
        showThumbsInShowBoxCheck.AutoSize = true;
        showThumbsInShowBoxCheck.BackgroundImageLayout = ImageLayout.None;
        showThumbsInShowBoxCheck.ImeMode = ImeMode.NoControl;
        showThumbsInShowBoxCheck.Location = new Point(28, 176);
        showThumbsInShowBoxCheck.OuterMargin = new Padding(3, 13, 3, 3);
        showThumbsInShowBoxCheck.Name = StringResolver.GetString(1998773832);
        showThumbsInShowBoxCheck.ContentPadding = new Padding(22, 1, 6, 0);
        showThumbsInShowBoxCheck.Size = new Size(229, 21);
        showThumbsInShowBoxCheck.TabIndex = 7;
        showThumbsInShowBoxCheck.Text = StringResolver.GetString(1998773832);
        //
        // showBoxDimensionsField
        //
        showBoxDimensionsField.AutoValidate = AutoValidate.Disable;
        showBoxDimensionsField.IsHidden = true;
        showBoxDimensionsField.DefaultWidth = 120;
        showBoxDimensionsField.FontLabelText = null;
        ((Control)showBoxDimensionsField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        showBoxDimensionsField.InputKind = DynamicFieldControl.EditorKind.Dimensions;
        showBoxDimensionsField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998773867));
        showBoxDimensionsField.Location = new Point(28, 138);
        showBoxDimensionsField.Margin = new Padding(0, 10, 0, 0);
        showBoxDimensionsField.MinimumValue = new decimal(new int[] { 50, 0, 0, 0 });
        showBoxDimensionsField.Name = StringResolver.GetString(1998773885);
        ((Control)showBoxDimensionsField).Size = new Size(188, 30);
        showBoxDimensionsField.TabIndex = 3;
        showBoxDimensionsField.Text = StringResolver.GetString(1998675283);
        //
        // rowsPerPageField
        //
        rowsPerPageField.AutoValidate = AutoValidate.Disable;
        rowsPerPageField.DefaultWidth = 250;
        rowsPerPageField.FontLabelText = null;
        ((Control)rowsPerPageField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        rowsPerPageField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        rowsPerPageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998680303));
        rowsPerPageField.Location = new Point(3, 36);
        rowsPerPageField.Margin = new Padding(0, 6, 0, 0);
        rowsPerPageField.MaximumValue = new decimal(new int[] { 50, 0, 0, 0 });
        rowsPerPageField.Name = StringResolver.GetString(1998680202);
        ((Control)rowsPerPageField).Size = new Size(320, 30);
        rowsPerPageField.TabIndex = 1;
        rowsPerPageField.Text = StringResolver.GetString(1998680282);
        //
        // thumbsPerRowField
        //
        thumbsPerRowField.AutoValidate = AutoValidate.Disable;
        thumbsPerRowField.DefaultWidth = 250;
        thumbsPerRowField.FontLabelText = null;
        ((Control)thumbsPerRowField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        thumbsPerRowField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        thumbsPerRowField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998773773));
        thumbsPerRowField.Location = new Point(3, 0);
        thumbsPerRowField.Margin = new Padding(0, 6, 0, 0);
        thumbsPerRowField.MaximumValue = new decimal(new int[] { 50, 0, 0, 0 });
        thumbsPerRowField.Name = StringResolver.GetString(1998773801);
        ((Control)thumbsPerRowField).Size = new Size(320, 30);
        thumbsPerRowField.TabIndex = 0;
        thumbsPerRowField.Text = StringResolver.GetString(1998773955);
        //
        // enableShowBoxCheck
        //
        enableShowBoxCheck.SetScaleMode(AutoScaleMode.Inherit);
        enableShowBoxCheck.AutoSize = true;
        enableShowBoxCheck.BackgroundImageLayout = ImageLayout.None;
        enableShowBoxCheck.ImeMode = ImeMode.NoControl;
        enableShowBoxCheck.Location = new Point(3, 110);
        enableShowBoxCheck.OuterMargin = new Padding(3, 10, 3, 3);
        enableShowBoxCheck.Name = StringResolver.GetString(1998773973);
        enableShowBoxCheck.ContentPadding = new Padding(22, 1, 6, 0);
        enableShowBoxCheck.Size = new Size(182, 21);
        enableShowBoxCheck.TabIndex = 2;
        enableShowBoxCheck.Text = StringResolver.GetString(1998773973);
        enableShowBoxCheck.AddClickListener(new EventHandler(HandleShowBoxSelection));
        //
        // gridButtonsStyleField
        //
        gridButtonsStyleField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        gridButtonsStyleField.AutoValidate = AutoValidate.Disable;
        gridButtonsStyleField.DefaultWidth = 180;
        gridButtonsStyleField.FontLabelText = null;
        gridButtonsStyleField.FileFilter = StringResolver.GetString(1998774029);
        ((Control)gridButtonsStyleField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        gridButtonsStyleField.InputKind = DynamicFieldControl.EditorKind.PictureDropDown;
        gridButtonsStyleField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998774002));
        gridButtonsStyleField.IconSize = new Size(50, 42);
        gridButtonsStyleField.Location = new Point(3, 36);
        gridButtonsStyleField.Margin = new Padding(0, 6, 0, 0);
        gridButtonsStyleField.Name = StringResolver.GetString(1998773907);
        ((Control)gridButtonsStyleField).Size = new Size(433, 30);
        gridButtonsStyleField.TabIndex = 6;
        gridButtonsStyleField.Text = StringResolver.GetString(1998659811);
        gridButtonsStyleField.AddClickListener(new EventHandler(HandleButtonsStyleSelection));
        //
        // previewPanel
        //
        previewPanel.Controls.Add(previewImagePanel);
        previewPanel.Controls.Add(previewTitleLabel);
        previewPanel.Dock = DockStyle.Top;
        previewPanel.Location = new Point(532, 0);
        previewPanel.Margin = new Padding(20, 0, 0, 0);
        previewPanel.Name = StringResolver.GetString(1998708990);
        previewPanel.Size = new Size(492, 251);
        previewPanel.TabIndex = 113;
        previewPanel.SizeChanged += (sender, e) =>
        {
            previewImagePanel.Left = (previewPanel.Width - previewImagePanel.Width) / 2;
        };
        //
        // previewImagePanel
        //
        previewImagePanel.Controls.Add(previewImageLabel);
        previewImagePanel.Location = new Point(91, 24);
        previewImagePanel.Name = StringResolver.GetString(1998689735);
        previewImagePanel.Size = new Size(250, 210);
        previewImagePanel.TabIndex = 112;
        //
        // previewImageLabel
        //
        previewImageLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
        previewImageLabel.Location = new Point(4, 0);
        previewImageLabel.Margin = new Padding(0);
        previewImageLabel.Name = StringResolver.GetString(1998599784);
        previewImageLabel.Size = new Size(215, 176);
        previewImageLabel.TabIndex = 0;
        //
        // previewTitleLabel
        //
        previewTitleLabel.Dock = DockStyle.Top;
        previewTitleLabel.TextColor = Color.FromArgb(68, 68, 68);
        previewTitleLabel.ImeMode = ImeMode.NoControl;
        previewTitleLabel.Location = new Point(0, 0);
        previewTitleLabel.Name = StringResolver.GetString(1998773934);
        previewTitleLabel.Size = new Size(492, 20);
        previewTitleLabel.TabIndex = 107;
        previewTitleLabel.Text = StringResolver.GetString(1998689765);
        previewTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // descriptionLabel
        //
        descriptionLabel.AutoSize = true;
        descriptionLabel.BackColor = Color.FromArgb(248, 250, 252);
        descriptionLabel.Dock = DockStyle.Top;
        descriptionLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f);
        descriptionLabel.ForeColor = Color.Black;
        descriptionLabel.ImeMode = ImeMode.NoControl;
        descriptionLabel.Location = new Point(515, 259);
        descriptionLabel.Margin = new Padding(3, 8, 3, 0);
        descriptionLabel.Name = StringResolver.GetString(1998773574);
        descriptionLabel.Padding = new Padding(15);
        descriptionLabel.Size = new Size(506, 47);
        descriptionLabel.TabIndex = 110;
        descriptionLabel.Text = StringResolver.GetString(1998773574);
        //
        // galleryControl
        //
        galleryControl.BackColor = Color.Transparent;
        galleryControl.Dock = DockStyle.Fill;
        galleryControl.AllowItemDrag = true;
        galleryControl.BackgroundColor = Color.Transparent;
        galleryControl.Location = new Point(0, 0);
        galleryControl.Margin = new Padding(0, 0, 0, 20);
        galleryControl.MultiSelect = true;
        galleryControl.Name = StringResolver.GetString(1998773584);
        galleryControl.Padding = new Padding(1, 0, 1, 1);
        galleryControl.UseSplitAddButton = true;
        galleryControl.Size = new Size(910, 633);
        galleryControl.TabIndex = 6;
        //
        // deviceImageList
        //
        deviceImageList.ColorDepth = ColorDepth.Depth8Bit;
        deviceImageList.ImageSize = new Size(16, 16);
        deviceImageList.TransparentColor = Color.Transparent;
        //
        // thumbnailsPage
        //
        thumbnailsPage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        thumbnailsPage.BackColor = Color.FromArgb(249, 249, 249);
        thumbnailsPage.Controls.Add(thumbFrameMarginField);
        thumbnailsPage.Controls.Add(thumbColorField);
        thumbnailsPage.Controls.Add(thumbMarginField);
        thumbnailsPage.Controls.Add(thumbImageField);
        thumbnailsPage.Controls.Add(thumbStyleRadio);
        thumbnailsPage.Controls.Add(thumbsListView);
        thumbnailsPage.Controls.Add(thumbCustomRadio);
        thumbnailsPage.Controls.Add(thumbSettingsTitleLabel);
        thumbnailsPage.Location = new Point(0, 0);
        thumbnailsPage.Margin = new Padding(20);
        thumbnailsPage.Name = StringResolver.GetString(1998773602);
        thumbnailsPage.Size = new Size(1026, 613);
        thumbnailsPage.TabIndex = 26;
        thumbnailsPage.Visible = false;
        //
        // thumbFrameMarginField
        //
        thumbFrameMarginField.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        thumbFrameMarginField.AutoValidate = AutoValidate.Disable;
        thumbFrameMarginField.DefaultWidth = 260;
        thumbFrameMarginField.FontLabelText = null;
        ((Control)thumbFrameMarginField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        thumbFrameMarginField.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        thumbFrameMarginField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        thumbFrameMarginField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998773612));
        thumbFrameMarginField.Location = new Point(3, 479);
        thumbFrameMarginField.Margin = new Padding(0, 6, 0, 0);
        thumbFrameMarginField.MaximumValue = new decimal(new int[] { 40, 0, 0, 0 });
        thumbFrameMarginField.Name = StringResolver.GetString(1998773516);
        ((Control)thumbFrameMarginField).Size = new Size(330, 30);
        thumbFrameMarginField.TabIndex = 8;
        thumbFrameMarginField.Text = StringResolver.GetString(1998773546);
        //
        // thumbColorField
        //
        thumbColorField.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        thumbColorField.AutoValidate = AutoValidate.Disable;
        thumbColorField.DefaultWidth = 260;
        thumbColorField.FontLabelText = null;
        ((Control)thumbColorField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        thumbColorField.InputKind = DynamicFieldControl.EditorKind.Color;
        thumbColorField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998773696));
        thumbColorField.Location = new Point(3, 551);
        thumbColorField.Margin = new Padding(0, 6, 0, 0);
        thumbColorField.Name = StringResolver.GetString(1998773726);
        thumbColorField.ShowAlpha = true;
        ((Control)thumbColorField).Size = new Size(183, 30);
        thumbColorField.TabIndex = 7;
        thumbColorField.Text = StringResolver.GetString(1998773746);
        //
        // thumbMarginField
        //
        thumbMarginField.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        thumbMarginField.AutoValidate = AutoValidate.Disable;
        thumbMarginField.DefaultWidth = 260;
        thumbMarginField.FontLabelText = null;
        ((Control)thumbMarginField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        thumbMarginField.StepValue = new decimal(new int[] { 5, 0, 0, 0 });
        thumbMarginField.InputKind = DynamicFieldControl.EditorKind.Numeric;
        thumbMarginField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998773638));
        thumbMarginField.Location = new Point(3, 515);
        thumbMarginField.Margin = new Padding(0, 6, 0, 0);
        thumbMarginField.MaximumValue = new decimal(new int[] { 40, 0, 0, 0 });
        thumbMarginField.Name = StringResolver.GetString(1998773661);
        ((Control)thumbMarginField).Size = new Size(330, 30);
        thumbMarginField.TabIndex = 5;
        thumbMarginField.Text = StringResolver.GetString(1998773686);
        //
        // thumbImageField
        //
        thumbImageField.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        thumbImageField.AutoValidate = AutoValidate.Disable;
        thumbImageField.IsHidden = true;
        thumbImageField.FontLabelText = null;
        thumbImageField.FileFilter = StringResolver.GetString(1998773323);
        ((Control)thumbImageField).Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        thumbImageField.InputKind = DynamicFieldControl.EditorKind.File;
        thumbImageField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998773259));
        thumbImageField.Location = new Point(27, 411);
        thumbImageField.Margin = new Padding(0, 6, 0, 0);
        thumbImageField.Name = StringResolver.GetString(1998773280);
        ((Control)thumbImageField).Size = new Size(409, 30);
        thumbImageField.TabIndex = 3;
        thumbImageField.Text = StringResolver.GetString(1998773303);
        //
        // thumbStyleRadio
        //
        thumbStyleRadio.SetAutoScaleMode(AutoScaleMode.Inherit);
        thumbStyleRadio.AutoSize = true;
        thumbStyleRadio.BackgroundImageLayout = ImageLayout.None;
        thumbStyleRadio.Location = new Point(3, 0);
        thumbStyleRadio.OuterMargin = new Padding(3, 0, 3, 0);
        thumbStyleRadio.Name = StringResolver.GetString(1998773450);
        thumbStyleRadio.Size = new Size(141, 20);
        thumbStyleRadio.TabIndex = 0;
        thumbStyleRadio.TabStop = true;
        thumbStyleRadio.Text = StringResolver.GetString(1998773450);
        thumbStyleRadio.AddClickListener(new EventHandler(HandleThumbSourceSelection));
        //
        // thumbsListView
        //
        thumbsListView.Alignment = ListViewAlignment.Default;
        thumbsListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        thumbsListView.BackColor = Color.FromArgb(252, 252, 252);
        thumbsListView.HideSelection = false;
        thumbsListView.LargeImageList = thumbsImageList;
        thumbsListView.Location = new Point(27, 28);
        thumbsListView.Margin = new Padding(3, 3, 15, 3);
        thumbsListView.MultiSelect = false;
        thumbsListView.Name = StringResolver.GetString(1998773470);
        thumbsListView.Size = new Size(999, 342);
        thumbsListView.TabIndex = 1;
        thumbsListView.TileSize = new Size(124, 124);
        thumbsListView.UseCompatibleStateImageBehavior = false;
        thumbsListView.View = System.Windows.Forms.View.Tile;
        thumbsListView.SelectedIndexChanged += (sender, e) =>
        {
            if (thumbsListView.SelectedItems.Count == 0)
            {
                thumbMarginField.Enabled = true;
                return;
            }
            pageSelectedItem = thumbsListView.SelectedItems[0].Index;
            thumbMarginField.Enabled = pageSelectedItem == 0;
        };
        //
        // thumbsImageList
        //
        thumbsImageList.ColorDepth = ColorDepth.Depth32Bit;
        thumbsImageList.ImageSize = new Size(112, 112);
        thumbsImageList.TransparentColor = Color.Transparent;
        //
        // thumbCustomRadio
        //
        thumbCustomRadio.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        thumbCustomRadio.SetAutoScaleMode(AutoScaleMode.Inherit);
        thumbCustomRadio.AutoSize = true;
        thumbCustomRadio.BackgroundImageLayout = ImageLayout.None;
        thumbCustomRadio.Location = new Point(3, 381);
        thumbCustomRadio.OuterMargin = new Padding(3, 0, 3, 0);
        thumbCustomRadio.Name = StringResolver.GetString(1998773486);
        thumbCustomRadio.Size = new Size(148, 20);
        thumbCustomRadio.TabIndex = 2;
        thumbCustomRadio.TabStop = true;
        thumbCustomRadio.Text = StringResolver.GetString(1998773486);
        thumbCustomRadio.AddClickListener(new EventHandler(HandleThumbSourceSelection));
        //
        // thumbSettingsTitleLabel
        //
        thumbSettingsTitleLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        thumbSettingsTitleLabel.TextColor = Color.FromArgb(68, 68, 68);
        thumbSettingsTitleLabel.ImeMode = ImeMode.NoControl;
        thumbSettingsTitleLabel.Location = new Point(2, 453);
        thumbSettingsTitleLabel.Name = StringResolver.GetString(1998773379);
        thumbSettingsTitleLabel.Size = new Size(1024, 20);
        thumbSettingsTitleLabel.TabIndex = 4;
        thumbSettingsTitleLabel.Text = StringResolver.GetString(1998693156);
        thumbSettingsTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // galleryPage
        //
        galleryPage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        galleryPage.BackColor = Color.FromArgb(249, 249, 249);
        galleryPage.ColumnCount = 1;
        galleryPage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        galleryPage.Controls.Add(galleryControl, 0, 0);
        galleryPage.Location = new Point(0, 0);
        galleryPage.Margin = new Padding(20);
        galleryPage.Name = StringResolver.GetString(1998687444);
        galleryPage.RowCount = 1;
        galleryPage.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        galleryPage.Size = new Size(1026, 653);
        galleryPage.TabIndex = 37;
        galleryPage.Visible = false;
        //
        // settingsPage
        //
        settingsPage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        settingsPage.AutoSize = true;
        settingsPage.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        settingsPage.BackColor = Color.FromArgb(249, 249, 249);
        settingsPage.ColumnCount = 2;
        settingsPage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        settingsPage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        settingsPage.Controls.Add(descriptionLabel, 1, 1);
        settingsPage.Controls.Add(settingsPanel, 0, 0);
        settingsPage.Controls.Add(previewPanel, 1, 0);
        settingsPage.Location = new Point(0, 0);
        settingsPage.Margin = new Padding(20);
        settingsPage.MaximumSize = new Size(1068, 800);
        settingsPage.Name = StringResolver.GetString(1998691657);
        settingsPage.RowCount = 2;
        settingsPage.RowStyles.Add(new RowStyle());
        settingsPage.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        settingsPage.Size = new Size(1024, 643);
        settingsPage.TabIndex = 36;
        //
        // thumbnailsTabButton
        //
        thumbnailsTabButton.BackColor = Color.White;
        thumbnailsTabButton.BackgroundImage = ImageResources.GetBitmap025();
        thumbnailsTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        thumbnailsTabButton.BoldWhenChecked = true;
        thumbnailsTabButton.CausesValidation = false;
        thumbnailsTabButton.Cursor = Cursors.Hand;
        thumbnailsTabButton.Font = new Font(StringResolver.GetString(1998642436), 9f);
        thumbnailsTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        thumbnailsTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        thumbnailsTabButton.NormalImage = ImageResources.GetBitmap025();
        thumbnailsTabButton.CheckedImage = ImageResources.GetBitmap026();
        thumbnailsTabButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        thumbnailsTabButton.LinkedPanel = thumbnailsPage;
        thumbnailsTabButton.Location = new Point(330, 0);
        thumbnailsTabButton.Margin = new Padding(0);
        thumbnailsTabButton.Name = StringResolver.GetString(1998687556);
        thumbnailsTabButton.Size = new Size(156, 36);
        thumbnailsTabButton.TabIndex = 3;
        thumbnailsTabButton.Text = StringResolver.GetString(1998687556);
        thumbnailsTabButton.ToolTipText = null;
        thumbnailsTabButton.AddClickListener(new MouseEventHandler(HandleThumbnailsTabMouseClick));
        //
        // settingsTabButton
        //
        settingsTabButton.BackColor = Color.White;
        settingsTabButton.BackgroundImage = ImageResources.GetBitmap025();
        settingsTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        settingsTabButton.BoldWhenChecked = true;
        settingsTabButton.CausesValidation = false;
        settingsTabButton.Cursor = Cursors.Hand;
        settingsTabButton.Font = new Font(StringResolver.GetString(1998642436), 9f);
        settingsTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        settingsTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        settingsTabButton.NormalImage = ImageResources.GetBitmap025();
        settingsTabButton.CheckedImage = ImageResources.GetBitmap026();
        settingsTabButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        settingsTabButton.LinkedPanel = settingsPage;
        settingsTabButton.Location = new Point(174, 0);
        settingsTabButton.Margin = new Padding(0, 6, 0, 0);
        settingsTabButton.Name = StringResolver.GetString(1998692025);
        settingsTabButton.Size = new Size(156, 36);
        settingsTabButton.TabIndex = 2;
        settingsTabButton.Text = StringResolver.GetString(1998692025);
        settingsTabButton.ToolTipText = null;
        //
        // galleryTabButton
        //
        galleryTabButton.BackColor = Color.White;
        galleryTabButton.BackgroundImage = ImageResources.GetBitmap026();
        galleryTabButton.BackgroundImageLayout = ImageLayout.Stretch;
        galleryTabButton.BoldWhenChecked = true;
        galleryTabButton.CausesValidation = false;
        galleryTabButton.Cursor = Cursors.Hand;
        galleryTabButton.Font = new Font(StringResolver.GetString(1998642436), 9f);
        galleryTabButton.ForeColor = Color.FromArgb(55, 71, 79);
        galleryTabButton.NormalForeColor = Color.FromArgb(55, 71, 79);
        galleryTabButton.NormalImage = ImageResources.GetBitmap025();
        galleryTabButton.CheckedImage = ImageResources.GetBitmap026();
        galleryTabButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        galleryTabButton.LinkedPanel = galleryPage;
        galleryTabButton.Checked = true;
        galleryTabButton.Location = new Point(18, 0);
        galleryTabButton.Margin = new Padding(0, 6, 6, 0);
        galleryTabButton.Name = StringResolver.GetString(1998691675);
        galleryTabButton.Size = new Size(156, 36);
        galleryTabButton.TabIndex = 1;
        galleryTabButton.Text = StringResolver.GetString(1998691675);
        galleryTabButton.ToolTipText = null;
        //
        // pagesPanel
        //
        pagesPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        pagesPanel.AutoScroll = true;
        pagesPanel.BackColor = Color.FromArgb(249, 249, 249);
        pagesPanel.Controls.Add(thumbnailsPage);
        pagesPanel.Controls.Add(galleryPage);
        pagesPanel.Controls.Add(settingsPage);
        pagesPanel.Location = new Point(20, 46);
        pagesPanel.Name = StringResolver.GetString(1998686080);
        pagesPanel.Size = new Size(1048, 653);
        pagesPanel.TabIndex = 38;
        //
        // ObjectGalleryPane
        //
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(249, 249, 249);
        Controls.Add(settingsTabButton);
        Controls.Add(galleryTabButton);
        Controls.Add(thumbnailsTabButton);
        Controls.Add(pagesPanel);
        Name = StringResolver.GetString(1998773396);
        Size = new Size(1068, 699);
        Controls.SetChildIndex(pagesPanel, 0);
        Controls.SetChildIndex(StatusLabel, 0);
        Controls.SetChildIndex(Caption, 0);
        Controls.SetChildIndex(thumbnailsTabButton, 0);
        Controls.SetChildIndex(galleryTabButton, 0);
        Controls.SetChildIndex(settingsTabButton, 0);
        settingsPanel.ResumeLayout(false);
        settingsPanel.PerformLayout();
        dimensionsPanel.ResumeLayout(false);
        controlsPanel.ResumeLayout(false);
        controlsPanel.PerformLayout();
        gridSettingsPanel.ResumeLayout(false);
        gridSettingsPanel.PerformLayout();
        previewPanel.ResumeLayout(false);
        previewImagePanel.ResumeLayout(false);
        thumbnailsPage.ResumeLayout(false);
        thumbnailsPage.PerformLayout();
        galleryPage.ResumeLayout(false);
        settingsPage.ResumeLayout(false);
        settingsPage.PerformLayout();
        pagesPanel.ResumeLayout(false);
        pagesPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
    #endregion
}
