/*
 * Shows page object types and licensed plugin apps as labels in a flow panel, filtered by a
 * category drop-down and a search field, and raises ObjectSelected when an item is pressed.
 * InitializeCategories builds the drop-down and the type lists, SelectCategory checks one entry,
 * and RefreshApps rebuilds every label from the checked entry and the search text. All instances
 * share a static map that holds the chosen category for each AppsTab. RefreshApps writes back to
 * that map, and SetTabFromNews can preset it together with an app to highlight after the plugin
 * apps dialog returns OK. A timer blinks the plugin apps button when the library reports news.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common.PluginApps.Descriptors;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Objects;

public sealed class PluginAppsControl : UserControl
{
    /// <summary>
    /// Static, so every instance shares it. It maps each tab to the category index to show, where
    /// indexes count only menu items and skip separators. The defaults are 1 for Page and 2 for
    /// Template; RefreshApps stores the current index back here, and ResetTabState restores the
    /// defaults.
    /// </summary>
    private static Dictionary<AppsTab, int> tabCategoryIndexes = new Dictionary<AppsTab, int>() { { AppsTab.Page, 1 }, { AppsTab.Template, 2 } };
    /// <summary>
    /// Set by SetTabFromNews and read once in ShowPluginAppsDialog after an OK result, where a
    /// callout points at this app's label and the field is then cleared.
    /// </summary>
    private static AppDescriptor highlightedApp = null;

    /// <summary>
    /// The four user and site-element references are only passed on: the object ones to
    /// GetUsedObjects in IsObjectTypeUsed, and the plugin-app ones to GetUsedApps for the project
    /// category.
    /// </summary>
    private IObjectUserSiteElement objectUserSiteElement;
    private IObjectUser objectUser;
    private IPluginAppUserSiteElement pluginAppUserSiteElement;
    private IPluginAppUser pluginAppUser;
    private event ObjectSelectedHandler objectSelected;
    private event EventHandler changed;
    /// <summary>
    /// Filled in InitializeCategories: all types for category 0 and for search results, page types
    /// for category 1, template types for category 2.
    /// </summary>
    private List<PageObjectType> allObjectTypes;
    private List<PageObjectType> pageObjectTypes;
    private List<PageObjectType> templateObjectTypes;
    /// <summary>
    /// Lower-cased localized names of allObjectTypes, used for substring search; Add throws if two
    /// types share a localized name.
    /// </summary>
    private Dictionary<string, PageObjectType> objectTypesByName;
    private Timer newsTimer;
    /// <summary>
    /// Counts timer ticks; the blinking stops on the twelfth tick.
    /// </summary>
    private int newsBlinkCount;
    private AppsTab selectedTab;
    private PluginAppsLibrary.NewsType news;
    /// <summary>
    /// May be null, in which case ShowPluginAppsDialog passes null to the dialog.
    /// </summary>
    public Func<List<ObjectPluginApp>> pluginAppsProvider;
    private IContainer components;
    private ToolStrip toolStrip;
    private ToolStripSeparator toolStripSeparator;
    private ToolStripButton pluginAppsButton;
    private FlowPanel appsPanel;
    private ToolStripDropDownButton categoryButton;
    private DynamicFieldControl searchField;

    /// <summary>
    /// selectedTab must be set before InitializeCategories, which looks it up in tabCategoryIndexes
    /// and ends by selecting that category, which fills the panel.
    /// </summary>
    public PluginAppsControl()
    {
        InitializeComponent();
        selectedTab = AppsTab.Page;
        news = default(PluginAppsLibrary.NewsType);
        toolStrip.Renderer = new CompactToolStripRenderer();
        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998634424));
        pluginAppsButton.Click += new EventHandler(OnPluginAppsButtonClick);
        InitializeCategories();
    }

    /// <summary>
    /// Handlers receive the pressed label's factory and image from OnItemMouseDown.
    /// </summary>
    public void AddObjectSelected(ObjectSelectedHandler handler)
    {
        objectSelected += handler;
    }

    public void RemoveObjectSelected(ObjectSelectedHandler handler)
    {
        objectSelected -= handler;
    }

    public void AddChanged(EventHandler handler)
    {
        changed += handler;
    }

    public void RemoveChanged(EventHandler handler)
    {
        changed -= handler;
    }

    /// <summary>
    /// Counts menu items the same way GetSelectedCategoryIndex does, skipping separators, and
    /// returns the text at that position. When nothing is checked the index is 0, so the first
    /// entry's text is returned; the result is empty only if the drop-down has no menu items.
    /// </summary>
    public string GetSelectedCategoryText()
    {
        int index = GetSelectedCategoryIndex();
        int position = -1;
        foreach (ToolStripItem item in categoryButton.DropDownItems)
        {
            if (item is ToolStripDropDownItem && ++position == index)
            {
                return item.Text;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// News visibility is simply the visibility of the plugin apps button.
    /// </summary>
    public bool IsNewsVisible()
    {
        return pluginAppsButton.Visible;
    }

    public void SetNewsVisible(bool visible)
    {
        pluginAppsButton.Visible = visible;
    }

    public AppsTab GetSelectedTab()
    {
        return selectedTab;
    }

    /// <summary>
    /// Looks up the category remembered for the tab and selects it, which also rebuilds the panel.
    /// </summary>
    public void SetSelectedTab(AppsTab tab)
    {
        selectedTab = tab;
        SelectCategory(tabCategoryIndexes[selectedTab]);
    }

    private bool IsDesignMode()
    {
        // True inside the forms designer; callers use it to skip BLManager access and the panel
        // rebuild there.
        return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
    }

    /// <summary>
    /// Rebuilds the drop-down from scratch: one entry, a separator, three fixed entries, a
    /// separator, then one entry per licensed category. This gives menu indexes 0, then 1 to 3,
    /// then 4 onward, which SetTabFromNews relies on with its index + 4. Earlier check marks are
    /// lost, so the category remembered for the current tab is selected again afterwards.
    /// </summary>
    private void InitializeCategories()
    {
        categoryButton.DropDownItems.Clear();
        AddCategory(ControlLocalizer.Translate(StringResolver.GetString(1998633002), StringResolver.GetString(1998641292), false));
        categoryButton.DropDownItems.Add(new ToolStripSeparator());
        AddCategory(ControlLocalizer.Translate(StringResolver.GetString(1998633157), StringResolver.GetString(1998633190), false));
        AddCategory(ControlLocalizer.Translate(StringResolver.GetString(1998633214), StringResolver.GetString(1998633117), false));
        AddCategory(ControlLocalizer.Translate(StringResolver.GetString(1998641648), StringResolver.GetString(1998633145), false));
        categoryButton.DropDownItems.Add(new ToolStripSeparator());
        if (!IsDesignMode())
        {
            foreach (string category in BLManager.GetInstance().PluginApps.GetLicencedCategories(true))
            {
                AddCategory(category);
            }
        }
        allObjectTypes = new List<PageObjectType>()
        {
            (PageObjectType)0, (PageObjectType)1, (PageObjectType)19, (PageObjectType)8, (PageObjectType)4, (PageObjectType)3,
            (PageObjectType)5, (PageObjectType)20, (PageObjectType)18, (PageObjectType)9, (PageObjectType)2, (PageObjectType)7,
            (PageObjectType)21, (PageObjectType)6, (PageObjectType)15, (PageObjectType)17, (PageObjectType)16
        };
        pageObjectTypes = new List<PageObjectType>()
        {
            (PageObjectType)0, (PageObjectType)1, (PageObjectType)19, (PageObjectType)8, (PageObjectType)4, (PageObjectType)3,
            (PageObjectType)5, (PageObjectType)20, (PageObjectType)18, (PageObjectType)9, (PageObjectType)2, (PageObjectType)7,
            (PageObjectType)21, (PageObjectType)6
        };
        templateObjectTypes = new List<PageObjectType>()
        {
            (PageObjectType)15, (PageObjectType)1, (PageObjectType)17, (PageObjectType)4, (PageObjectType)2, (PageObjectType)16, (PageObjectType)6
        };
        // Keys use GetLocalizedName(true) while labels show GetLocalizedName(false), so search
        // matches the first form of the name.
        objectTypesByName = new Dictionary<string, PageObjectType>();
        ObjectFactory factory;
        foreach (PageObjectType type in allObjectTypes)
        {
            factory = new ObjectFactory(type);
            objectTypesByName.Add(factory.GetNewInstance().GetLocalizedName(true).ToLowerInvariant(), type);
        }
        // Selecting also runs RefreshApps, so the panel is filled here.
        SelectCategory(tabCategoryIndexes[selectedTab]);
        if (!IsDesignMode())
        {
            news = BLManager.GetInstance().PluginApps.News;
            // With news, the button image is left to the blink timer. A timer is created only when
            // newsTimer is null, which it becomes again after a blink sequence ends.
            if (news != default(PluginAppsLibrary.NewsType))
            {
                if (newsTimer == null)
                {
                    newsTimer = new Timer();
                    // 200 ms per tick, so the twelve ticks of a blink last about 2.4 seconds.
                    newsTimer.Interval = 200;
                    newsTimer.Tick += new EventHandler(OnNewsTimerTick);
                }
                newsTimer.Start();
                return;
            }
            // Without news the button gets the plain image, set only when it differs.
            if (pluginAppsButton.Image != ImageResources.GetBitmap382())
            {
                pluginAppsButton.Image = ImageResources.GetBitmap382();
            }
        }
    }

    private void AddCategory(string text)
    {
        // Every category entry shares OnCategoryClick; separators get no handler.
        categoryButton.DropDownItems.Add(text).Click += new EventHandler(OnCategoryClick);
    }

    /// <summary>
    /// Makes the clicked entry the only checked one, then rebuilds the panel for it.
    /// </summary>
    private void OnCategoryClick(object sender, EventArgs e)
    {
        for (int i = 0; i < categoryButton.DropDownItems.Count; i++)
        {
            if (categoryButton.DropDownItems[i] is ToolStripDropDownItem)
            {
                ((ToolStripMenuItem)categoryButton.DropDownItems[i]).Checked = false;
            }
        }
        (sender as ToolStripMenuItem).Checked = true;
        RefreshApps();
    }

    /// <summary>
    /// Disables the category drop-down while search text is present, because RefreshApps then
    /// searches all types and licensed apps whatever category is checked.
    /// </summary>
    private void OnSearchChanged(object sender, EventArgs e)
    {
        categoryButton.Enabled = string.IsNullOrEmpty(searchField.RawText);
        RefreshApps();
    }

    public void SetObjectUserSiteElement(IObjectUserSiteElement element)
    {
        objectUserSiteElement = element;
    }

    public void SetObjectUser(IObjectUser user)
    {
        objectUser = user;
    }

    public void SetPluginAppUserSiteElement(IPluginAppUserSiteElement element)
    {
        pluginAppUserSiteElement = element;
    }

    public void SetPluginAppUser(IPluginAppUser user)
    {
        pluginAppUser = user;
    }

    /// <summary>
    /// Disposes and removes every label, then adds sections for the checked category index. Index 0
    /// shows all object types and the apps of every licensed category, 1 page types, 2 template
    /// types, 3 the types and apps used by the open project, and 4 onward the apps of that licensed
    /// category. Any non-empty search text overrides the category and shows only matching object
    /// types and matching licensed apps.
    /// </summary>
    public void RefreshApps()
    {
        if (IsDesignMode())
        {
            return;
        }
        Cursor = Cursors.WaitCursor;
        appsPanel.SuspendLayout();
        // Copied to a list first so the controls can be disposed after Clear without iterating the
        // collection being emptied.
        List<Control> oldControls = appsPanel.Controls.Cast<Control>().ToList();
        appsPanel.Controls.Clear();
        foreach (Control oldControl in oldControls)
        {
            oldControl.Dispose();
        }
        int category = GetSelectedCategoryIndex();
        // For example, a search text of " Tex " becomes "tex" and matches any name containing it.
        string filter = searchField.RawText.Trim().ToLowerInvariant();
        if (category == 0 || !string.IsNullOrEmpty(filter))
        {
            List<PageObjectType> types = allObjectTypes;
            // Without a filter, category 0 lists allObjectTypes in its fixed order; with one, it
            // lists only the types whose key contains the filter, in dictionary order.
            if (!string.IsNullOrEmpty(filter))
            {
                types = new List<PageObjectType>();
                foreach (KeyValuePair<string, PageObjectType> entry in objectTypesByName)
                {
                    if (entry.Key.Contains(filter))
                    {
                        types.Add(entry.Value);
                    }
                }
            }
            // The heading is added only if at least one type matched.
            if (types.Count > 0)
            {
                AddSeparator(ControlLocalizer.Translate(StringResolver.GetString(1998632787), StringResolver.GetString(1998632805), false));
                AddObjectTypes(types);
            }
        }
        if (category == 1 && string.IsNullOrEmpty(filter))
        {
            AddSeparator(ControlLocalizer.Translate(StringResolver.GetString(1998632787), StringResolver.GetString(1998632805), false));
            AddObjectTypes(pageObjectTypes);
        }
        if (category == 2 && string.IsNullOrEmpty(filter))
        {
            AddSeparator(ControlLocalizer.Translate(StringResolver.GetString(1998633214)));
            AddObjectTypes(templateObjectTypes);
        }
        PluginAppsLibrary library = BLManager.GetInstance().PluginApps;
        // The project category shows nothing when no project is open; IsObjectTypeUsed depends on
        // this check.
        if (category == 3 && string.IsNullOrEmpty(filter) && ProjectProvider.Project != null)
        {
            AddSeparator(ControlLocalizer.Translate(StringResolver.GetString(1998641648)));
            AddObjectTypes(allObjectTypes.Where(IsObjectTypeUsed));
            List<AppDescriptor> usedApps = library.GetUsedApps(string.Empty, pluginAppUserSiteElement, pluginAppUser);
            // Used apps are sorted by their label name with culture-sensitive string.Compare.
            usedApps.Sort((x, y) => string.Compare(x.NameForLabels, y.NameForLabels));
            foreach (AppDescriptor app in usedApps)
            {
                Label label = CreateItemLabel(app.NameForLabels, app.Icon != null ? PreviewExtensions.GetAppIcon(app) : null, new ObjectFactory(app.UUID));
                label.MouseDown += new MouseEventHandler(OnItemMouseDown);
                appsPanel.Controls.Add(label);
            }
        }
        if (category == 0 || !string.IsNullOrEmpty(filter))
        {
            foreach (string categoryName in library.GetLicencedCategories(true))
            {
                // Each category heading is added only before that category's first matching app,
                // so categories with no matches leave no empty heading.
                bool first = true;
                foreach (AppDescriptor app in library.GetLicencedApps(categoryName, true))
                {
                    // Apps match on Name, not on the NameForLabels shown in the label.
                    if (string.IsNullOrEmpty(filter) || app.Name.ToLowerInvariant().Contains(filter))
                    {
                        if (first)
                        {
                            AddSeparator(categoryName);
                            first = false;
                        }
                        Label label = CreateItemLabel(app.NameForLabels, app.Icon != null ? PreviewExtensions.GetAppIcon(app) : null, new ObjectFactory(app.UUID));
                        label.MouseDown += new MouseEventHandler(OnItemMouseDown);
                        appsPanel.Controls.Add(label);
                    }
                }
            }
        }
        else if (category > 3 && category < GetCategoryCount())
        {
            // For licensed-category indexes from 4 up to, but not including, the menu item count,
            // the checked item's text is the category name passed to GetLicencedApps.
            ToolStripMenuItem item = GetCheckedCategoryItem();
            if (item != null)
            {
                AddSeparator(item.Text);
                foreach (AppDescriptor app in library.GetLicencedApps(item.Text, true))
                {
                    Label label = CreateItemLabel(app.NameForLabels, app.Icon != null ? PreviewExtensions.GetAppIcon(app) : null, new ObjectFactory(app.UUID));
                    label.MouseDown += new MouseEventHandler(OnItemMouseDown);
                    appsPanel.Controls.Add(label);
                }
            }
        }
        appsPanel.ResumeLayout(true);
        // Remembers the shown category for the current tab; while a search is active this still
        // stores the checked category's index.
        tabCategoryIndexes[selectedTab] = category;
        Cursor = Cursors.Default;
    }

    /// <summary>
    /// Index 3 is the third fixed entry, whose panel lists what the project uses.
    /// </summary>
    public bool IsProjectTab()
    {
        return GetSelectedCategoryIndex() == 3;
    }

    /// <summary>
    /// Each label carries its ObjectFactory in Tag for OnItemMouseDown. The icon is either composed
    /// with a badge or used plain, depending on the result of
    /// ImageHelpers.TryGetUnsupportedMessage.
    /// </summary>
    private void AddObjectTypes(IEnumerable<PageObjectType> types)
    {
        foreach (PageObjectType type in types)
        {
            ObjectFactory factory = new ObjectFactory(type);
            Label label = CreateItemLabel(factory.GetNewInstance().GetLocalizedName(false), null, factory);
            string message;
            if (!ImageHelpers.TryGetUnsupportedMessage(type, out message))
            {
                label.Image = ImageHelpers.ComposeBadgedImage(ImageHelpers.GetPageObjectIcon(type), false, message);
            }
            else
            {
                label.Image = ImageHelpers.GetPageObjectIcon(type);
            }
            label.MouseDown += new MouseEventHandler(OnItemMouseDown);
            appsPanel.Controls.Add(label);
        }
    }

    /// <summary>
    /// Fires on any mouse button press and raises nothing when no handler is attached.
    /// ObjectSelectedEventArgs throws if the label's Tag is not an ObjectFactory.
    /// </summary>
    private void OnItemMouseDown(object sender, MouseEventArgs e)
    {
        Label label = sender as Label;
        if (objectSelected != null && label != null)
        {
            objectSelected.Invoke(this, new ObjectSelectedEventArgs(label.Tag as ObjectFactory, label.Image));
        }
    }

    private void OnPluginAppsButtonClick(object sender, EventArgs e)
    {
        ShowPluginAppsDialog();
    }

    /// <summary>
    /// Shows the dialog modally over the parent form, then resets the news and rebuilds the
    /// categories whatever the result. On OK the remembered category is selected again, possibly as
    /// changed through SetTabFromNews, and a callout points at highlightedApp's label if it is
    /// shown. Otherwise the panel is simply refreshed.
    /// </summary>
    private void ShowPluginAppsDialog()
    {
        PluginAppsForm form = new PluginAppsForm(news, pluginAppsProvider?.Invoke(), selectedTab);
        DialogResult result = form.ShowDialog(ParentForm);
        // News is reset before the rebuild, which reads it again to decide whether to start
        // blinking.
        BLManager.GetInstance().PluginApps.ResetNews();
        InitializeCategories();
        if (result == DialogResult.OK)
        {
            SelectCategory(tabCategoryIndexes[selectedTab]);
            if (highlightedApp != null)
            {
                Point location = Point.Empty;
                // Every label is checked and the last match wins; a new instance is created from
                // each factory to compare its UUID with the highlighted app's.
                foreach (Control control in appsPanel.Controls)
                {
                    Label label = control as Label;
                    if (label != null)
                    {
                        ObjectFactory factory = label.Tag as ObjectFactory;
                        if (factory != null)
                        {
                            ObjectPluginApp app = factory.GetNewInstance() as ObjectPluginApp;
                            if (app != null && app.UUID == highlightedApp.UUID)
                            {
                                // Bottom centre of the label on screen: a label at (10, 20) sized
                                // 77 by 60 gives PointToScreen of (10, 20) shifted by (38, 60).
                                location = appsPanel.PointToScreen(control.Location);
                                location.Offset(control.Width / 2, control.Height);
                            }
                        }
                    }
                }
                // Point.Empty means no matching label was found, so no callout is shown.
                if (!location.IsEmpty)
                {
                    CalloutForm.ShowAt(ControlLocalizer.Translate(StringResolver.GetString(1998632824), StringResolver.GetString(1998632729), false), location, false, false, this, false, default(CalloutForm.PopupStyle), ImageResources.GetBitmap107());
                }
                // Cleared so the highlight happens only once.
                highlightedApp = null;
            }
        }
        else
        {
            RefreshApps();
        }
        // In debug mode the grandparent control is told to commit its editing state or to refresh
        // its images, depending on whether it is a GridPageEditor or a TemplateEditor.
        if (BLManager.GetInstance().DebugConfiguration.DebugMode)
        {
            GridPageEditor gridEditor = Parent?.Parent as GridPageEditor;
            if (gridEditor != null)
            {
                gridEditor.CommitEditingState();
                return;
            }
            TemplateEditor templateEditor = Parent?.Parent as TemplateEditor;
            if (templateEditor != null)
            {
                templateEditor.RefreshImages();
            }
        }
    }

    /// <summary>
    /// Stretches every section heading to the panel's client width minus the vertical scroll bar
    /// width, so headings stay full-width after resizes. Wired to appsPanel.Load and to the
    /// control's SizeChanged.
    /// </summary>
    private void OnPanelResize(object sender, EventArgs e)
    {
        SuspendLayout();
        foreach (Control control in appsPanel.Controls)
        {
            SeparatorLabel separator = control as SeparatorLabel;
            if (separator != null)
            {
                separator.Width = appsPanel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            }
        }
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Ticks 1 to 11 alternate the image, with odd ticks showing GetBitmap382 and even ticks
    /// GetBitmap383. Tick 12 leaves GetBitmap383, stops the timer and drops it.
    /// </summary>
    private void OnNewsTimerTick(object sender, EventArgs e)
    {
        newsBlinkCount++;
        if (newsBlinkCount < 12)
        {
            pluginAppsButton.Image = newsBlinkCount % 2 == 0 ? ImageResources.GetBitmap383() : ImageResources.GetBitmap382();
            return;
        }
        pluginAppsButton.Image = ImageResources.GetBitmap383();
        newsTimer.Stop();
        newsTimer = null;
    }

    /// <summary>
    /// Positions count only menu items, so with entries [P, separator, Q, R, S, separator, T],
    /// index 4 checks T. An index past the last item unchecks everything, which
    /// GetSelectedCategoryIndex then reads as 0.
    /// </summary>
    private void SelectCategory(int index)
    {
        int position = -1;
        for (int i = 0; i < categoryButton.DropDownItems.Count; i++)
        {
            if (categoryButton.DropDownItems[i] is ToolStripDropDownItem)
            {
                position++;
                ((ToolStripMenuItem)categoryButton.DropDownItems[i]).Checked = position == index;
            }
        }
        RefreshApps();
    }

    /// <summary>
    /// Returns 0 when nothing is checked, so an unchecked drop-down behaves like the first entry.
    /// </summary>
    private int GetSelectedCategoryIndex()
    {
        int position = -1;
        for (int i = 0; i < categoryButton.DropDownItems.Count; i++)
        {
            if (categoryButton.DropDownItems[i] is ToolStripDropDownItem)
            {
                position++;
                if (((ToolStripMenuItem)categoryButton.DropDownItems[i]).Checked)
                {
                    return position;
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns the checked item itself rather than its index; separators are skipped because they
    /// are not ToolStripMenuItem.
    /// </summary>
    private ToolStripMenuItem GetCheckedCategoryItem()
    {
        foreach (ToolStripItem item in categoryButton.DropDownItems)
        {
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            if (menuItem != null && menuItem.Checked)
            {
                return menuItem;
            }
        }
        return null;
    }

    /// <summary>
    /// Counts menu items only; RefreshApps uses it as the exclusive upper bound of
    /// licensed-category indexes.
    /// </summary>
    private int GetCategoryCount()
    {
        int count = 0;
        for (int i = 0; i < categoryButton.DropDownItems.Count; i++)
        {
            if (categoryButton.DropDownItems[i] is ToolStripDropDownItem)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Affects every instance because the map is static; it takes effect the next time a category
    /// is selected from the map.
    /// </summary>
    public static void ResetTabState()
    {
        tabCategoryIndexes = new Dictionary<AppsTab, int>() { { AppsTab.Page, 1 }, { AppsTab.Template, 2 } };
    }

    /// <summary>
    /// Maps a news category to a menu index for the tab. A category equal to the resolved special
    /// string gives index 0, and so does an unknown category. A licensed category at position n in
    /// GetLicencedCategories order gives n + 4, and only in that case is the app remembered for
    /// highlighting. The order must match InitializeCategories for the index to reach the right
    /// entry.
    /// </summary>
    public static void SetTabFromNews(AppsTab tab, string category, AppDescriptor app)
    {
        int index = 0;
        if (category == StringResolver.GetString(1998641313))
        {
            tabCategoryIndexes[tab] = 0;
            return;
        }
        foreach (string categoryName in BLManager.GetInstance().PluginApps.GetLicencedCategories(true))
        {
            if (categoryName == category)
            {
                tabCategoryIndexes[tab] = index + 4;
                highlightedApp = app;
                return;
            }
            index++;
        }
        tabCategoryIndexes[tab] = 0;
    }

    /// <summary>
    /// A section heading 24 pixels high with a 3-pixel bottom line margin, sized the same way as in
    /// OnPanelResize.
    /// </summary>
    private void AddSeparator(string text)
    {
        appsPanel.Controls.Add(new SeparatorLabel()
        {
            Text = text,
            Height = 24,
            LineMargin = new Padding(0, 0, 0, 3),
            Width = appsPanel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth
        });
    }

    /// <summary>
    /// Newlines become spaces and a resolved prefix is added in front. AutoSize within the 77-pixel
    /// width and the 50 to 82 pixel height lets long names wrap instead of widening the item.
    /// </summary>
    private Label CreateItemLabel(string name, Image image, object tag)
    {
        string text = name;
        text = text.Replace('\n', ' ');
        text = StringResolver.GetString(1998632937) + text;
        Label label = new Label()
        {
            AutoSize = true,
            MaximumSize = new Size(77, 82),
            MinimumSize = new Size(77, 50),
            Margin = new Padding(0, 6, 0, 10),
            Font = new Font(StringResolver.GetString(1998642436), 8.25f),
            ForeColor = Color.FromArgb(72, 72, 72),
            TextAlign = ContentAlignment.TopCenter,
            ImageAlign = ContentAlignment.TopCenter,
            Text = text,
            Tag = tag
        };
        // Any exception while assigning the image is ignored, and the label keeps only its text.
        try
        {
            if (image != null)
            {
                label.Image = image;
            }
        }
        catch
        {
        }
        return label;
    }

    /// <summary>
    /// Queries the project's used objects on every call; it is only called after RefreshApps has
    /// checked that a project is open.
    /// </summary>
    private bool IsObjectTypeUsed(PageObjectType type)
    {
        return ProjectProvider.Project.GetUsedObjects(objectUserSiteElement, objectUser).Any(o => o.InfoObjectType == type);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Besides layout, registers OnSearchChanged with searchField through AddClickListener and
    /// wires both appsPanel.Load and the control's SizeChanged to OnPanelResize.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PluginAppsControl));
        toolStrip = new ToolStrip();
        pluginAppsButton = new ToolStripButton();
        toolStripSeparator = new ToolStripSeparator();
        categoryButton = new ToolStripDropDownButton();
        searchField = new DynamicFieldControl();
        appsPanel = new FlowPanel();
        toolStrip.SuspendLayout();
        SuspendLayout();
        // 
        // toolStrip
        // 
        toolStrip.AllowMerge = false;
        toolStrip.BackColor = Color.FromArgb(249, 249, 249);
        toolStrip.CanOverflow = false;
        toolStrip.GripStyle = ToolStripGripStyle.Hidden;
        toolStrip.Items.AddRange(new ToolStripItem[] { pluginAppsButton, toolStripSeparator, categoryButton });
        toolStrip.Location = new Point(0, 0);
        toolStrip.Name = StringResolver.GetString(1998632951);
        toolStrip.Padding = new Padding(0, 0, 1, 2);
        toolStrip.RenderMode = ToolStripRenderMode.System;
        toolStrip.Size = new Size(530, 58);
        toolStrip.TabIndex = 0;
        // 
        // pluginAppsButton
        // 
        pluginAppsButton.BackColor = Color.FromArgb(249, 249, 249);
        pluginAppsButton.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        pluginAppsButton.Image = ImageResources.GetBitmap382();
        pluginAppsButton.ImageScaling = ToolStripItemImageScaling.None;
        pluginAppsButton.ImageTransparentColor = Color.Magenta;
        pluginAppsButton.Margin = new Padding(0);
        pluginAppsButton.Name = StringResolver.GetString(1998632836);
        pluginAppsButton.Padding = new Padding(5, 5, 5, 0);
        pluginAppsButton.Size = new Size(192, 56);
        pluginAppsButton.Text = StringResolver.GetString(1998632867);
        pluginAppsButton.TextImageRelation = TextImageRelation.ImageAboveText;
        pluginAppsButton.ToolTipText = StringResolver.GetString(1998632836);
        // 
        // toolStripSeparator
        // 
        toolStripSeparator.ForeColor = Color.FromArgb(189, 189, 189);
        toolStripSeparator.Margin = new Padding(3, 0, 3, 0);
        toolStripSeparator.Name = StringResolver.GetString(1998639728);
        toolStripSeparator.Size = new Size(6, 56);
        // 
        // categoryButton
        // 
        categoryButton.Image = ImageResources.GetBitmap301();
        categoryButton.ImageScaling = ToolStripItemImageScaling.None;
        categoryButton.ImageTransparentColor = Color.Magenta;
        categoryButton.Margin = new Padding(0);
        categoryButton.Name = StringResolver.GetString(1998632513);
        categoryButton.Padding = new Padding(5, 5, 5, 0);
        categoryButton.Size = new Size(104, 56);
        categoryButton.Text = StringResolver.GetString(1998632513);
        categoryButton.TextImageRelation = TextImageRelation.ImageAboveText;
        // 
        // searchField
        // 
        searchField.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        searchField.AutoValidate = AutoValidate.Disable;
        searchField.IconSide = (DynamicFieldControl.FieldState)2;
        searchField.DefaultWidth = 90;
        searchField.FontLabelText = null;
        searchField.LinkUnderlined = false;
        searchField.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        searchField.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998640064));
        searchField.Location = new Point(392, 21);
        searchField.Margin = new Padding(0);
        searchField.Name = StringResolver.GetString(1998640090);
        searchField.ValueFormat = (DynamicFieldControl.IconKind)2;
        searchField.Size = new Size(138, 26);
        searchField.TabIndex = 178;
        searchField.BoldButton = null;
        searchField.ItalicButton = null;
        searchField.AddClickListener(new EventHandler(OnSearchChanged));
        // 
        // appsPanel
        // 
        appsPanel.AutoScroll = true;
        appsPanel.BackColor = Color.FromArgb(249, 249, 249);
        appsPanel.Dock = DockStyle.Fill;
        appsPanel.Location = new Point(0, 58);
        appsPanel.Margin = new Padding(0);
        appsPanel.Name = StringResolver.GetString(1998632533);
        appsPanel.Size = new Size(530, 204);
        appsPanel.TabIndex = 1;
        appsPanel.Load += new EventHandler(OnPanelResize);
        // 
        // PluginAppsControl
        // 
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(searchField);
        Controls.Add(appsPanel);
        Controls.Add(toolStrip);
        Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Margin = new Padding(0);
        Name = StringResolver.GetString(1998632554);
        Size = new Size(530, 262);
        SizeChanged += new EventHandler(OnPanelResize);
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Objects is an alias of Page, so both share the Page entry in tabCategoryIndexes.
    /// </summary>
    public enum AppsTab
    {
        Page,
        Template,
        Objects = Page
    }

    /// <summary>
    /// Carries the pressed item's factory, which must not be null, and its image, which may be
    /// null; both are fixed at construction.
    /// </summary>
    public sealed class ObjectSelectedEventArgs : EventArgs
    {
        private ObjectFactory objectFactory;
        private Image image;

        public ObjectSelectedEventArgs(ObjectFactory factory, Image image)
        {
            if (factory == null)
            {
                throw new ArgumentNullException(StringResolver.GetString(1998632991));
            }
            SetObjectFactory(factory);
            SetImage(image);
        }

        public ObjectFactory GetObjectFactory()
        {
            return objectFactory;
        }

        private void SetObjectFactory(ObjectFactory factory)
        {
            objectFactory = factory;
        }

        public Image GetImage()
        {
            return image;
        }

        private void SetImage(Image value)
        {
            image = value;
        }
    }

    /// <summary>
    /// Signature of the handlers added through AddObjectSelected.
    /// </summary>
    public delegate void ObjectSelectedHandler(object sender, ObjectSelectedEventArgs e);
}
