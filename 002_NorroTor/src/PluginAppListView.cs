/*
 * Binds a WinForms ListView to the plugin-app library, filling it with grouped app items and
 * owner-drawing them in large-icon and details views. The constructor hooks the draw and selection
 * handlers and starts in large-icon view. LoadGroups and RefreshItems then clear and rebuild the
 * list: RefreshItems picks group names from the global grouping setting, and AddItemsInGroup
 * filters each group's descriptors by remote availability, search text, active and public flags
 * and the special category. The selected UUID is shared state: RefreshItems reads it before
 * clearing and reselects it afterwards, and the SelectedIndexChanged handler keeps it in step with
 * the list. Preview images are cached per UUID until ClearPreviewCache is called, while icons are
 * decoded again on every paint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Project.Common.PluginApps.Descriptors;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Settings;
using NorroTor.Core.Settings;
using System.Text.RegularExpressions;

public sealed class PluginAppListView
{
    /// <summary>
    /// Taken once from the BLManager singleton in the constructor; nearly every query and status
    /// check below goes through it.
    /// </summary>
    private PluginAppsLibrary papLibrary;
    private ListView catalogListView;
    private ImageList catalogImageList;
    private DynamicFieldControl search;
    /// <summary>
    /// Descriptors resolved from the UUIDs passed to the constructor, or null when none were
    /// passed. When set, it replaces the library's own used-app list for the UsedApps category.
    /// </summary>
    private List<AppDescriptor> usedAppsByState;
    /// <summary>
    /// Last category string passed to LoadGroups or RefreshItems. It is the id filter in ById mode
    /// and the fallback group name in NotifyAppAction.
    /// </summary>
    private string allCategory;
    private SpecialCategory specialCategory;
    /// <summary>
    /// These three brushes are created once and reused on every sub-item paint, for the selected,
    /// enabled and disabled backgrounds.
    /// </summary>
    private SolidBrush _drawBrushHighlighted = new SolidBrush(System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight));
    private SolidBrush _drawBrushBackground = new SolidBrush(System.Drawing.Color.White);
    private SolidBrush _drawBrushDisabled = new SolidBrush(System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control));
    /// <summary>
    /// Preview images decoded from descriptor streams, keyed by UUID. DrawItem checks membership
    /// here to decide whether it may dispose an image after drawing it.
    /// </summary>
    private Dictionary<string, Image> imageCache;
    /// <summary>
    /// May be null. It lives outside the ListView, so it survives Items.Clear and lets a refresh
    /// restore the selection.
    /// </summary>
    private string selectedAppUUID;



    /// <summary>
    /// Passing null for usedAppsUUIDsByState leaves usedAppsByState null, so the UsedApps category
    /// falls back to the library's own used-app checks.
    /// </summary>
    public PluginAppListView(ListView catalogListView, ImageList catalogImageList, DynamicFieldControl search, List<string> usedAppsUUIDsByState = null)
    {
        imageCache = new Dictionary<string, Image>();
        papLibrary = BLManager.GetInstance().PluginApps;

        this.catalogListView = catalogListView;
        this.catalogImageList = catalogImageList;
        catalogListView.DrawItem += catalogListView_DrawItem;
        catalogListView.DrawSubItem += catalogListView_DrawSubItem;
        catalogListView.SelectedIndexChanged += catalogListView_SelectedIndexChanged;

        // Sized through GetIconSize(false, true), which gives 188x154. That is the 188x150 preview
        // drawn in DrawItem plus the 4-pixel gap above it.
        catalogImageList.ImageSize = GetIconSize(false, true);
        catalogListView.View = System.Windows.Forms.View.LargeIcon;

        this.search = search;

        //apps used by state
        this.usedAppsByState = GetAppsByUuids(usedAppsUUIDsByState);
    }

    /// <summary>
    /// Fetches the singleton again on each access instead of keeping a reference.
    /// </summary>
    private BLManager bl
    {
        get
        {
            return BLManager.GetInstance();
        }
    }

    /// <summary>
    /// Read from global settings on every access, so a change to the grouping setting takes effect
    /// at the next RefreshItems.
    /// </summary>
    private PluginAppsGrouping pluginAppsGrouping
    {
        get
        {
            return bl.GlobalSettings.PluginAppsGrouping;
        }
    }

    public string GetSelectedUuid()
    {
        return selectedAppUUID;
    }

    public void SetSelectedUuid(string selectedAppUUID)
    {
        this.selectedAppUUID = selectedAppUUID;
    }

    /// <summary>
    /// Creates empty groups only and adds no items. It also drops the selection and any existing
    /// items. BeginUpdate and EndUpdate suppress repainting while the list changes.
    /// </summary>
    public void LoadGroups(string allCategory, List<string> groups)
    {
        //groups initialization
        this.allCategory = allCategory;
        catalogListView.BeginUpdate();
        catalogListView.SelectedItems.Clear();
        catalogListView.Items.Clear();
        catalogListView.Groups.Clear();
        foreach (var category in groups)
        {
            ListViewGroup lvi = new ListViewGroup(category.ToString());
            catalogListView.Groups.Add(lvi);
        }
        catalogListView.EndUpdate();
    }

    /// <summary>
    /// Rebuilds every group and item for the given category and special filter, then restores the
    /// selection that was active before the rebuild.
    /// </summary>
    public void RefreshItems(string allCategory, SpecialCategory specialCategory, bool resetLargeIcons)
    {
        this.allCategory = allCategory;
        this.specialCategory = specialCategory;
        catalogListView.BeginUpdate();
        // Captured before clearing, because clearing the selection can raise SelectedIndexChanged,
        // and that handler sets the stored UUID to null.
        string uuid = GetSelectedUuid();      

        //app list of selected application group
        //all items cleaning
        catalogListView.SelectedItems.Clear();
        catalogListView.Items.Clear();
        catalogListView.Groups.Clear();

        // Only needed when the caller has switched the control to another view. It restores large
        // icons and the image-list size the constructor set.
        if (resetLargeIcons)
        {
            catalogListView.View = System.Windows.Forms.View.LargeIcon;
            catalogImageList.ImageSize = GetIconSize(false, true);
        }

        // In category grouping, ById shows a single group named after allCategory. AddItemsInGroup
        // gets a null list and loads GetAll(allCategory) itself.
        if (specialCategory == SpecialCategory.ById && pluginAppsGrouping == PluginAppsGrouping.ByCategories)
        {               
            AddItemsInGroup(null, allCategory, SpecialCategory.ById);
        }
        else
        {
            List<AppDescriptor> usedAppsDescriptors = null;
            // The state-supplied list is used only for the UsedApps category; every other category
            // leaves it null here.
            if (usedAppsByState != null && specialCategory == SpecialCategory.UsedApps)
            {
                usedAppsDescriptors = usedAppsByState;
            }

            List<string> groups;
            if (pluginAppsGrouping == PluginAppsGrouping.ByCategories)
            {
                // In this branch usedAppsDescriptors stays null unless the state list was taken,
                // so each category group loads GetAll(category) on its own.
                groups = papLibrary.GetAllCategories();
            }
            else
            {
                //grouped by letters
                groups = papLibrary.GetAllLettersCategories((specialCategory == SpecialCategory.ById) ? allCategory : string.Empty);
                // The whole filtered set is fetched once here and split per letter in
                // AddItemsInGroup. If GetAppDescriptors returns null for an unmatched category,
                // each group falls back to GetAll(letter).
                if(usedAppsDescriptors == null)
                { 
                usedAppsDescriptors = GetAppDescriptors(allCategory, specialCategory);
                }
            }
            // Every group name gets a ListViewGroup, even one that ends up with no items.
            foreach (var category in groups)
            {
                AddItemsInGroup(usedAppsDescriptors, category, specialCategory);
            }
        }

        //select the initially selected item
        if(uuid != null)
        {
            // Runs inside the Begin/EndUpdate pair, so the reselection and scroll happen before
            // the list repaints.
            SelectAppByUuid(uuid);
        }
        
        catalogListView.EndUpdate();
    }

    /// <summary>
    /// Resolves the target app and a group name, then asks PluginAppsControl to switch tabs. With
    /// no app passed and no selection, nothing happens.
    /// </summary>
    public void NotifyAppAction(AppDescriptor app, PluginAppsControl.AppsTab tab)
    {
        AppDescriptor appDescriptor = app;
        // A null app falls back to the first selected item. If both are missing, appDescriptor
        // stays null and the method does nothing.
        if (appDescriptor == null && catalogListView.SelectedItems.Count > 0)
        {
            appDescriptor = catalogListView.SelectedItems[0].Tag as AppDescriptor;
        }

        if (appDescriptor != null)
        {
            // Only licensed or installed apps get a resolved group. Any other app sends the tab
            // request with the default group and no app.
            if (papLibrary.IsAppLicenced(appDescriptor.UUID) || papLibrary.IsAppInstalled(appDescriptor.UUID))
            {
                string groupName;
                // Only the app passed in, not one taken from the selection, supplies its first
                // group name at this step.
                if (app != null && app.GroupNames != null && app.GroupNames.Count > 0)
                {
                    groupName = app.GroupNames[0];
                }
                else
                {
                    // allCategory is used as the group unless it equals either of two resolved
                    // strings; in that case the default group string is used.
                    groupName = (allCategory != StringResolver.GetString(1998641634) && allCategory != StringResolver.GetString(1998641361)) ? allCategory : StringResolver.GetString(1998641313);
                }

                string defaultGroupName = StringResolver.GetString(1998641313);
                // With category grouping and the default group chosen, the header of the selected
                // item's group wins if it differs.
                if (pluginAppsGrouping == PluginAppsGrouping.ByCategories && groupName == defaultGroupName && catalogListView.SelectedItems.Count > 0 && catalogListView.SelectedItems[0].Group.Header != groupName)
                {
                    groupName = catalogListView.SelectedItems[0].Group.Header;
                }

                // Last fallback: if the group is still the default, the resolved descriptor's own
                // first group is used. This covers a descriptor taken from the selection.
                if (groupName == defaultGroupName && appDescriptor.GroupNames != null && appDescriptor.GroupNames.Count > 0)
                {
                    groupName = appDescriptor.GroupNames[0];
                }

                PluginAppsControl.SetTabFromNews(tab, groupName, app);
                return;
            }

            PluginAppsControl.SetTabFromNews(tab, StringResolver.GetString(1998641313), null);
        }
    }

    /// <summary>
    /// Keeps each library app whose UUID contains any given string as a substring, so an exact UUID
    /// matches. Results follow the order of GetAll, not the input. Null input gives null, and an
    /// empty list gives an empty result.
    /// </summary>
    public List<AppDescriptor> GetAppsByUuids(List<string> usedAppsUUIDsByState)
    {
        if (usedAppsUUIDsByState != null)
        {
            var result = papLibrary.GetAll(string.Empty).Where(a => usedAppsUUIDsByState.Any(by => a.UUID.Contains(by))).ToList();
            return result;
        }
        return null;
    }

    /// <summary>
    /// Maps a special category to one library query over all apps, or over allCategory for ById.
    /// Any other category value returns null.
    /// </summary>
    private List<AppDescriptor> GetAppDescriptors(string allCategory, SpecialCategory specialCategory)
    {
        List<AppDescriptor> appDescriptors = null;
        if (specialCategory == SpecialCategory.ById)
        {
            appDescriptors = papLibrary.GetAll(allCategory);
        }
        else
        if (specialCategory == SpecialCategory.AllApplications)
        {
            appDescriptors = papLibrary.GetAll(String.Empty);
        }
        else
        if (specialCategory == SpecialCategory.LicensedApps)
        {
            appDescriptors = papLibrary.GetLicencedApps(string.Empty, false);
        }
        else
        if (specialCategory == SpecialCategory.PaidApps)
        {
            appDescriptors = papLibrary.GetPayApps(string.Empty);
        }
        else
        if (specialCategory == SpecialCategory.EmphasizedApps)
        {
            appDescriptors = papLibrary.GetEmphasizedApps(string.Empty);
        }
        else
        if (specialCategory == SpecialCategory.UsedApps)
        {
            appDescriptors = papLibrary.GetUsedApps(string.Empty, null, null);
        }

        return appDescriptors;
    }


    /// <summary>
    /// Builds one group. It chooses the source descriptors, intersects them with remote apps, adds
    /// the group, applies the search text, then adds each item that passes the active, public and
    /// category tests.
    /// </summary>
    private void AddItemsInGroup(List<AppDescriptor> usedAppsDescriptors, string category, SpecialCategory specialCategory)
    {
        List<AppDescriptor> descriptors = null;
        // A null list means the group loads its own apps from the library by category name.
        if (usedAppsDescriptors == null)
        {
            descriptors = papLibrary.GetAll(category);
        }
        else if (this.pluginAppsGrouping == PluginAppsGrouping.ByAlphabet)
        {
            // Alphabet groups keep apps whose name starts with the group string, ignoring case.
            // For example, group "a" keeps "Alpha".
            descriptors = usedAppsDescriptors.Where(a => a.Name.StartsWith(category, true, null)).ToList();
        }
        else
        {
            // Category groups need an exact match between the group name and one of the app's
            // group names.
            descriptors = usedAppsDescriptors.Where(a => a.GroupNames != null && a.GroupNames.Any(item => item.Equals(category))).ToList();
        }

        //keep only the apps known remotely
        var allRemoteApps = papLibrary.GetRemoteApps(string.Empty, true);
        // With no remote apps this filter is skipped, so every local descriptor stays. Intersect
        // keeps the first sequence's order and drops duplicate UUIDs.
        if(allRemoteApps.Count > 0)
        {
            descriptors = descriptors.Intersect(allRemoteApps, new AppDescriptor.UuidEqualityComparer()).ToList();
        }


        // Key and header are both the category. The group is added before filtering, so it can
        // stay empty.
        ListViewGroup lvg = new ListViewGroup(category, category); 
        this.catalogListView.Groups.Add(lvg);

        //search apps by search string
        if (search.RawText != String.Empty)
        {
            // Search is a case-insensitive substring match on Name, applied after the remote
            // filter.
            descriptors = descriptors.Where(a => a.Name.ToLowerInvariant().Contains(search.RawText.ToLowerInvariant())).ToList(); 
        }

        //Adding the items to group
        bool m1_addWhenPublic = bl.API.ObjectChannel == Channel.Export || bl.API.ObjectChannel == Channel.Sync;
        foreach (var item in descriptors)
        {
            // Inactive apps are always skipped. Non-public apps are skipped unless
            // m1_addWhenPublic is set.
            if (item.Active == false || ((item.Public == true) || m1_addWhenPublic) == false)
            {
                continue;
            }

            // AllApplications and ById accept every item. EmphasizedApps needs Highlight. UsedApps
            // accepts every item when a state list exists, otherwise only items the library
            // reports as used. PaidApps needs a price above zero, and LicensedApps needs a
            // licence.
            if (specialCategory == SpecialCategory.AllApplications || specialCategory == SpecialCategory.ById || (specialCategory == SpecialCategory.EmphasizedApps && item.Highlight == true) || (specialCategory == SpecialCategory.UsedApps && (usedAppsByState != null || papLibrary.IsUsedApp(item.UUID)) || (specialCategory == SpecialCategory.PaidApps && item.Price > 0 || specialCategory == SpecialCategory.LicensedApps && papLibrary.IsAppLicenced(item.UUID))))
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Tag = item;
                lvi.Text = item.Name;
                lvi.Group = lvg;

                //add the sub items
                lvi.SubItems.AddRange(new ListViewItem.ListViewSubItem[]
                {
            new ListViewItem.ListViewSubItem() { Name = PApps_CatalogListViewConstants.COLUMN_STATUS, Text = string.Empty},
            new ListViewItem.ListViewSubItem() { Name = PApps_CatalogListViewConstants.COLUMN_LOCAL_VERSION, Text = string.Empty},
            new ListViewItem.ListViewSubItem() { Name = PApps_CatalogListViewConstants.COLUMN_REMOTEVERSION, Text = string.Empty},
                });

                catalogListView.Items.Add(lvi);
                // Selecting while adding keeps the stored UUID selected, even when SelectAppByUuid
                // is not reached.
                if (GetSelectedUuid() == item.UUID)
                {
                    lvi.Selected = true;
                }
            }
        }
    }

    /// <summary>
    /// Width is fixed at 188 and height is 150, or 154 with detailsList. With asOne the result is a
    /// square of side height, for example 154x154.
    /// </summary>
    public Size GetIconSize(bool asOne, bool detailsList)
    {
        int width = 188;
        int height = 150;
        if (detailsList)
        {
            height = height + 4;
        }

        if (asOne)
        {
            return new Size(height, height);//square, 

        }
        else
        {
            return new Size(width, height);
        }
    }

    /// <summary>
    /// Decodes the preview stream on each call. If the UUID is already cached, the new decode is
    /// disposed and the cached image returned. Without a preview it renders the icon on a 188x154
    /// canvas that is not cached. Any exception gives null.
    /// </summary>
    private Image GetImageAndLogo(AppDescriptor apD)
    {
        //loading images
        try
        {
            Image screen = null;
            if (apD.PreviewImage != null)
            {
                screen = Image.FromStream(apD.PreviewImage);

                if (imageCache.ContainsKey(apD.UUID))
                {
                    screen.Dispose();
                    return imageCache[apD.UUID];
                }
                else
                {
                    imageCache.Add(apD.UUID, screen);
                }
                return screen;
            }
            else
            {
                Size _resultSize = GetIconSize(false, true);
                return CreateIconImage(apD, _resultSize.Width, _resultSize.Height);
            }
        }
        catch (Exception e)
        {

        }
        return null;
    }

    /// <summary>
    /// Draws the icon at its natural size, centred on a new bitmap. For a 64x64 icon on 188x154 the
    /// offsets are (188-64)/2=62 and (154-64)/2=45, using integer division. Returns null when there
    /// is no icon or decoding throws.
    /// </summary>
    public static Image CreateIconImage(AppDescriptor apD, int width, int height)
    {
        try
        {
            Image logo = null;
            if (apD.Icon != null)
            {
                logo = Image.FromStream(apD.Icon);
                if (logo != null)
                {
                    Bitmap bitmap = new Bitmap(width, height);

                    Graphics graphicsHandle = Graphics.FromImage(bitmap);
                    int xLocation = (bitmap.Width - logo.Width) / 2;
                    int yLocation = (bitmap.Height - logo.Height) / 2;
                    graphicsHandle.DrawImage(logo, xLocation, yLocation);
                    graphicsHandle.Dispose();
                    logo.Dispose();

                    return bitmap;
                }
            }

        }
        catch (Exception e) { }
        return null;
    }

    /// <summary>
    /// Paints only in Details view and only for items tagged with a descriptor. Each call fills the
    /// cell background, adds an overlay for develop-mode apps, then draws the column chosen by the
    /// sub-item name.
    /// </summary>
    private void catalogListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
    {
        if (catalogListView.View != System.Windows.Forms.View.Details || !(e.Item.Tag is AppDescriptor) || papLibrary == null)
        {
            return;
        }

        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

        // A highlight colour at alpha 128, used to tint the icon of a selected row.
        using (var versionCellBrush = new SolidBrush(System.Drawing.Color.FromArgb(128, System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight))))
        {
            string details = string.Empty;
            var apd = (e.Item.Tag as AppDescriptor);

            // background
            e.Graphics.FillRectangle(e.Item.Selected ? _drawBrushHighlighted : catalogListView.Enabled ? _drawBrushBackground : _drawBrushDisabled, e.Bounds);

            // For develop-mode apps the texture bitmap is washed with a 240-alpha layer, highlight
            // or white, so the pattern shows faintly. It is then tiled across the cell.
            if (papLibrary.IsAppInDevelopMode(apd.UUID))
            {
                using (var backgroundBuffer = ImageResources.GetBitmap204())
                {
                    using (var graphics = Graphics.FromImage(backgroundBuffer))
                    {
                        if (e.Item.Selected)
                        {
                            using (var imgBrush = new SolidBrush(System.Drawing.Color.FromArgb(240, _drawBrushHighlighted.Color.R, _drawBrushHighlighted.Color.G, _drawBrushHighlighted.Color.B)))
                            {
                                graphics.FillRectangle(imgBrush, 0, 0, backgroundBuffer.Width, backgroundBuffer.Height);
                            }
                        }
                        else
                        {
                            using (var imgBrush = new SolidBrush(System.Drawing.Color.FromArgb(240, 255, 255, 255)))
                            {
                                graphics.FillRectangle(imgBrush, 0, 0, backgroundBuffer.Width, backgroundBuffer.Height);
                            }
                        }
                    }
                    using (var imgBrush = new TextureBrush(backgroundBuffer, System.Drawing.Drawing2D.WrapMode.Tile))
                    {
                        e.Graphics.FillRectangle(imgBrush, e.Bounds);
                    }
                }
            }

            // subitem text
            if (e.SubItem.Name.Equals(PApps_CatalogListViewConstants.COLUMN_LOCAL_VERSION))
            {
                // version
                Rectangle nameLabelRect = new Rectangle(e.Bounds.Location, e.Bounds.Size);
                // A version of -1 is shown as "-"; any other value as its number, centred in the
                // cell.
                TextRenderer.DrawText(e.Graphics, (apd.LocalVersion == -1) ? "-" : apd.LocalVersion.ToString(), this.catalogListView.Font, nameLabelRect, e.Item.Selected ? System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.HighlightText) : System.Drawing.Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            else if (e.SubItem.Name.Equals(PApps_CatalogListViewConstants.COLUMN_REMOTEVERSION))
            {
                // version
                Rectangle nameLabelRect = new Rectangle(e.Bounds.Location, e.Bounds.Size);
                TextRenderer.DrawText(e.Graphics, (apd.RemoteVersion == -1) ? "-" : apd.RemoteVersion.ToString(), this.catalogListView.Font, nameLabelRect, e.Item.Selected ? System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.HighlightText) : System.Drawing.Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            else if (e.SubItem.Name.Equals(PApps_CatalogListViewConstants.COLUMN_STATUS))
            {
                // Horizontal offset for the status text. It moves 30 pixels right when the NEW
                // label takes the cell's left edge.
                int detailsLeft = 0;

                // NEW appears only for apps flagged new that are neither installed nor licensed.
                if (apd.New && papLibrary.IsAppInstalled(apd.UUID) == false && papLibrary.IsAppLicenced(apd.UUID) == false)
                {
                    // new notification
                    Rectangle newLabelRect = new Rectangle(e.Bounds.Location, e.Bounds.Size);
                    TextRenderer.DrawText(e.Graphics, "NEW", this.catalogListView.Font, newLabelRect, System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Red), TextFormatFlags.Default);
                    detailsLeft += 30;
                }

                // Status priority: update available, then installed, then licensed, then paid with
                // the price, then free. Each text is looked up by key in the localizer.
                if (papLibrary.IsUpdateAvailable(apd.UUID))
                {
                    details = ControlLocalizer.Translate("TitleToUpdate", PapsDefinitions.STRINGS_CONTEXT, false);
                }
                else
                if (papLibrary.IsAppInstalled(apd.UUID))
                {
                    details = ControlLocalizer.Translate("TitleInstalled", PapsDefinitions.STRINGS_CONTEXT, false);
                }
                else if (papLibrary.IsAppLicenced(apd.UUID))
                {
                    details = ControlLocalizer.Translate("TitleDownload", PapsDefinitions.STRINGS_CONTEXT, false);
                }
                else if (apd.Price > 0)
                {
                    // The price is formatted into the translated template as argument zero.
                    details = string.Format(ControlLocalizer.Translate("TitleBuyForCurrency", PapsDefinitions.STRINGS_CONTEXT, false), apd.Price);
                }
                else
                {
                    details = ControlLocalizer.Translate("TitleFree", PapsDefinitions.STRINGS_CONTEXT, false);
                }

                // Skips drawing when the localizer returned an empty string.
                if (!string.IsNullOrEmpty(details))
                {
                    Rectangle detLabelRect = new Rectangle(e.Bounds.Location.X + detailsLeft, e.Bounds.Location.Y, e.Bounds.Size.Width, e.Bounds.Size.Height);
                    TextRenderer.DrawText(e.Graphics, details, this.catalogListView.Font, detLabelRect, e.Item.Selected ? System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.HighlightText) : System.Drawing.Color.Gray, TextFormatFlags.Default);
                }
            }
            else
            {
                // Any other sub-item, which here is the name column, gets a 16x16 icon at the left
                // and the name 20 pixels to the right.
                Rectangle nameLabelRect = new Rectangle(e.Bounds.Location.X + 20, e.Bounds.Location.Y, e.Bounds.Size.Width - 20, e.Bounds.Size.Height);
                Rectangle iconRectangle = new Rectangle(e.Bounds.Left, e.Bounds.Top, 16, 16);

                Image logo = null;
                if (apd.Icon != null)
                {
                    // Decoded again on each paint and disposed at the end of this block.
                    logo = Image.FromStream(apd.Icon);
                }

                if (logo != null)
                {
                    if (papLibrary.IsAppHidden(apd.UUID))
                    {
                        using (var icon = new Bitmap(logo.Width, logo.Height))
                        using (var iconGraphics = Graphics.FromImage(icon))
                        {
                            ColorMatrix colorMatrix = new ColorMatrix();
                            // Scales the alpha channel by 0.25, so hidden apps' icons are drawn at
                            // a quarter of their opacity.
                            colorMatrix.Matrix33 = 0.25F; //Transparency also saved

                            ImageAttributes imageAttributes = new ImageAttributes();
                            imageAttributes.SetColorMatrix(
                               colorMatrix,
                               ColorMatrixFlag.Default,
                               ColorAdjustType.Bitmap);

                            iconGraphics.DrawImage(
                            logo,
                            new Rectangle(0, 0, logo.Width, logo.Height),
                            0,
                            0,
                            logo.Width,
                            logo.Height,
                            GraphicsUnit.Pixel,
                            imageAttributes);

                            e.Graphics.DrawImage(icon, iconRectangle);
                        }
                    }
                    else
                    {
                        e.Graphics.DrawImage(logo, iconRectangle);
                    }

                    // mask icon if item is selected
                    if (e.Item.Selected)
                    {
                        // The selected row's icon is tinted with the semi-transparent highlight
                        // drawn on top of it.
                        e.Graphics.FillRectangle(versionCellBrush, iconRectangle);
                    }
                    logo.Dispose();
                }

                // Text colour is the highlight text when selected, gray for hidden apps, otherwise
                // black. NoPrefix shows '&' literally, and EndEllipsis cuts long names.
                TextRenderer.DrawText(e.Graphics, apd.Name, this.catalogListView.Font, nameLabelRect, e.Item.Selected ? System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.HighlightText) : papLibrary.IsAppHidden(apd.UUID) ? System.Drawing.Color.Gray : System.Drawing.Color.Black, TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }
    }

    /// <summary>
    /// Paints only in LargeIcon view, for items tagged with a descriptor whose UUID is not null. It
    /// draws the bordered preview, the selection overlay and the label below it.
    /// </summary>
    private void catalogListView_DrawItem(object sender, DrawListViewItemEventArgs e)
    {
        if (catalogListView.View != System.Windows.Forms.View.LargeIcon || !(e.Item.Tag is AppDescriptor) || papLibrary == null)
        {
            return;
        }

        e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

        var apD = (AppDescriptor)e.Item.Tag;
        if (apD.UUID == null)
        {
            return;
        }
        Image image = GetImageAndLogo(apD);

        Size size = GetIconSize(false, false);
        // The 188x150 preview is centred horizontally, 4 pixels below the item top. For a
        // 200-pixel-wide item it starts at Left + 6.
        var rectangle = new RectangleF((float)(e.Bounds.Left + (e.Bounds.Width - size.Width) / 2), (float)(e.Bounds.Top + 4), size.Width, size.Height);

        // border
        e.Graphics.DrawRectangle(new Pen(Color.FromArgb(167, 186, 205)), rectangle.Left - 1, rectangle.Top - 1, rectangle.Width + 1, rectangle.Height + 1);

        if (image != null)
        {
            e.Graphics.DrawImage(image, rectangle);
            // Only images not owned by the cache are disposed, such as the icon fallback from
            // CreateIconImage. Cached previews stay alive for later paints.
            if (!imageCache.ContainsValue(image))
            {
                image.Dispose();
            }
        }

        // The label area starts below the preview and spans the full item width.
        var fillRectangle = new RectangleF(e.Bounds.Left, e.Bounds.Top + 4 + size.Height, e.Bounds.Width, e.Bounds.Height - size.Height);

        if (e.Item.Selected)
        {
            Color systemHighlighted = Color.FromKnownColor(System.Drawing.KnownColor.Highlight);
            Color semiTransparentHighlighted = Color.FromArgb(128, systemHighlighted);
            using (var highlightedBrush = new SolidBrush(systemHighlighted))
            using (var semiTransparentHighlightedBrush = new SolidBrush(semiTransparentHighlighted))
            {
                // The preview is dimmed with the highlight colour at alpha 128.
                e.Graphics.FillRectangle(semiTransparentHighlightedBrush, rectangle);

                //hightlight text
                var textSize = e.Graphics.MeasureString(apD.Name, this.catalogListView.Font, e.Bounds.Width);
                var approximateRectangle = new RectangleF(fillRectangle.Left + (fillRectangle.Width - textSize.Width) / 2f, fillRectangle.Top + (fillRectangle.Height - textSize.Height) / 2f, textSize.Width, textSize.Height);
                e.Graphics.FillRectangle(highlightedBrush, approximateRectangle);
            }
        }

        TextRenderer.DrawText(e.Graphics, apD.NameForLabels,
            this.catalogListView.Font, Rectangle.Round(fillRectangle), e.Item.Selected ? System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.HighlightText) : papLibrary.IsAppHidden(apD.UUID) ? System.Drawing.Color.Gray : System.Drawing.Color.Black);
    }

    /// <summary>
    /// Drops every cached preview, so the next paint of each item decodes its preview again and
    /// re-adds it.
    /// </summary>
    public void ClearPreviewCache()
    {
        imageCache.Clear();
    }

    /// <summary>
    /// Scans the items in order and selects, scrolls to and stores the first one whose UUID
    /// matches. Every item's Tag is cast to AppDescriptor. If the UUID is not found, the stored
    /// value is left as it was.
    /// </summary>
    public void SelectAppByUuid(string uuid)
    {
        foreach (ListViewItem item in catalogListView.Items)
        {
            if (((AppDescriptor)item.Tag).UUID == uuid)
            {
                item.Selected = true;
                item.EnsureVisible();
                SetSelectedUuid(uuid);
                break;
            }
        }

        // Falls back only when no UUID is stored, the list has items and nothing is selected.
        if (string.IsNullOrEmpty(GetSelectedUuid()) && this.catalogListView.Items.Count > 0 && this.catalogListView.SelectedItems.Count == 0)
        {
            // Only the first group is tried. If it is empty, nothing gets selected, even when
            // later groups have items.
            if (this.catalogListView.Groups[0].Items.Count > 0)
            {
                this.catalogListView.Groups[0].Items[0].EnsureVisible();
                this.catalogListView.Groups[0].Items[0].Selected = true;
            }

        }
    }

    private void catalogListView_SelectedIndexChanged(object sender, EventArgs e)
    {
        if(this.catalogListView.SelectedItems.Count > 0)
        { 
            var appDescriptor = catalogListView.SelectedItems[0].Tag as AppDescriptor;
            // Only the first selected item counts. The stored UUID is rewritten only when it
            // changes.
            if (GetSelectedUuid() == null || !GetSelectedUuid().Equals(appDescriptor.UUID))
            {
                SetSelectedUuid(appDescriptor.UUID);
            }
        }
        else
        {
            // An empty selection clears the stored UUID. This is why RefreshItems reads it before
            // clearing the list.
            SetSelectedUuid(null);
        }
    }
}
