/*
 * Runs a dialog for browsing plugin apps by category, showing the selected app's details and
 * starting install, update, get, delete and live-preview actions through the shared plugin
 * library. InitializeComponents builds the designer controls and the list manager, and registers
 * each menu label under a Tag key. The constructors then pick a starting label, whose key goes
 * into m_PanelCategory and drives every list reload through GetSpecialCategory and RefreshItems.
 * List selection feeds OnViewItem, which decides which action buttons appear. Long actions run on
 * thread-pool tasks behind a progress dialog with the form disabled, and their callbacks marshal
 * back to the UI thread to re-enable it and reload the list. Grouping, window size and maximized
 * state are read from and written back to the global settings.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common.PluginApps.Descriptors;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.Browser;

public sealed partial class PluginAppsForm : Form
{
    /// <summary>
    /// Singleton fetched in InitializeComponents; its GlobalSettings supply the grouping and window
    /// size and receive them back on close.
    /// </summary>
    private BLManager m_BLManager = null;
    /// <summary>
    /// Fills the list view, image list and search box for a category. It is created only after
    /// InitializeComponent so that those controls exist, and SetDimension depends on it for
    /// GetIconSize.
    /// </summary>
    private PluginAppListView m_ObjectsManagement = null;
    /// <summary>
    /// Created the first time a live preview is opened, then reused; disposed and set to null in
    /// FormClosing.
    /// </summary>
    private BrowserControl m_BrowserControl = null;

    /// <summary>
    /// Built once, when the browser is first created, as a string-table prefix, a base64 GIF and a
    /// string-table suffix. It is reloaded before each navigation on BrowserReady and whenever the
    /// preview closes.
    /// </summary>
    private string m_PreviewHtml = String.Empty;

    /// <summary>
    /// Maps a menu key (the label's Tag) to its label so SetSelectedMenuLabel can restyle the
    /// previous selection. Dictionary.Add throws on a duplicate key, so a remote category equal to
    /// a built-in key fails in FillPluginsCategoryPanel.
    /// </summary>
    private Dictionary<string, UnderlineLabel> m_MenuItems;
    /// <summary>
    /// Holds the News, ExtendContent, Content and Designs labels only; neither m_LabMyObjects nor
    /// the category labels are added.
    /// </summary>
    private List<UnderlineLabel> m_MenuLabels;

    /// <summary>
    /// Passed through to Install, Update and InstallPluginApp. It is null unless the second
    /// constructor sets it, and that happens after the first list load.
    /// </summary>
    private List<ObjectPluginApp> m_ObjectPluginApp;
    /// <summary>
    /// Lower bound for a restored window size read from settings; SetDimension resets it to
    /// 1200x700.
    /// </summary>
    private Size m_Dimension = new Size(1200, 700);

    private PluginAppsLibrary m_PluginAppsLibrary = null;
    /// <summary>
    /// Progress dialog of the running install, update or get. OnProgress reports into it and
    /// OnInstallCompleted closes it; each new action replaces it.
    /// </summary>
    private ProgressDialog m_WaitingForm = null;
    private PluginAppsGrouping m_Grouping;
    /// <summary>
    /// Key of the selected menu label, empty until the first selection. It is compared in
    /// GetSpecialCategory and passed as the filter to RefreshItems.
    /// </summary>
    private string m_PanelCategory = string.Empty;
    /// <summary>
    /// Set only by the third constructor, before InitializeComponents, so the list manager receives
    /// it. When non-null, OK returns Cancel.
    /// </summary>
    private List<string> m_ExtendContentList;

    /// <summary>
    /// Set only when OnInstallCompleted succeeds for a listed UUID; btnOk hands it, possibly null,
    /// to NotifyAppAction.
    /// </summary>
    private AppDescriptor m_SelectedApp;
    private PluginAppsControl.AppsTab m_Context;

    private IContainer m_MainFormComponents;
    private TableLayoutPanel m_TableLayoutMain;
    private Panel m_PanelContent;
    private PictureBox m_PicPreview;
    private Panel m_PanelList;
    private ToolStrip m_ToolStrip;
    private FlowLayoutPanel flowNavigation;
    private UnderlineLabel m_LabPrice;
    private FlickerFreeListView m_ListView;
    private ImageList m_ListViewImages;
    private UnderlineLabel m_LabCategoriesTitle;
    private UnderlineLabel m_LabInstalledTitle;
    private UnderlineLabel m_LabMyObjects;
    private UnderlineLabel m_LabNews;
    private UnderlineLabel m_LabContent;
    private UnderlineLabel m_LabDesigns;
    private RoundedButton m_BtnOk;
    private RoundedButton m_BtnCancel;
    private Panel m_PanelIntro;
    private Panel m_PanelBrowserContainer;
    private TableLayoutPanel m_TableLayoutPreview;
    private ToolStrip m_ToolStripPreview;
    private UnderlineLabel m_LabApplicationHeader;
    private UnderlineLabel m_LabExtendContent;
    private ToolStripButton m_ToggleSwitchLabOrderDate;
    private ToolStripButton m_ToggleSwitchLabGroupByType;
    private ToolStripSeparator m_ToolStripSeparator;
    private DynamicFieldControl m_SearchTextBox;
    private TableLayoutPanel m_TableLayoutDetails;
    private Panel m_PanelActions;
    private FlowLayoutPanel m_FlowActions;
    private RoundedButton btnLivePreview;
    private RoundedButton btnInstall;
    private RoundedButton btnGet;
    private RoundedButton btnUpdate;
    private RoundedButton btnDelete;
    private LabelX m_LabShortDescription;
    private UnderlineLabel m_LabViewInMarket;
    private ToolStripButton m_BtnRefresh;
    private ColumnHeader m_ColumnName;
    private ColumnHeader m_ColumnDescription;
    private ColumnHeader m_ColumnVersion;
    private ColumnHeader m_ColumnStatus;
    private Panel m_PanelMenus;
    private UnderlineLabel m_LabWarningMessage;
    private Label m_LabPreviewSeparator;
    private LabelX m_LabShortDescription2;
    private ImageButton m_BtnClosePreview;
    private UnderlineLabel m_LabClosePreview;
    private Label m_PicApp_Plugin;
    private SeparatorLabel m_SeparatorPrice;
    private SeparatorLabel m_SeparatorHeader;
    private SeparatorLabel m_LabControlPanel;
    private Label m_PicTitlePlugIn;

    /// <summary>
    /// Builds the controls, then selects the m_LabMyObjects key, which also performs the first list
    /// load.
    /// </summary>
    public PluginAppsForm()
    {
        InitializeComponents();
        m_MenuItems_Click(m_LabMyObjects, EventArgs.Empty);
    }

    /// <summary>
    /// JustNews opens on the news key and any other value opens on m_LabMyObjects. The initial
    /// Refresh runs before m_ObjectPluginApp and m_Context are assigned; only the action handlers
    /// and btnOk read them later.
    /// </summary>
    public PluginAppsForm(PluginAppsLibrary.NewsType newsType, List<ObjectPluginApp> hardcoded, PluginAppsControl.AppsTab context)
    {
        this.InitializeComponents();

        if (newsType == PluginAppsLibrary.NewsType.JustNews)
            m_MenuItems_Click(m_LabNews, EventArgs.Empty);
        else
            m_MenuItems_Click(m_LabMyObjects, EventArgs.Empty);

        m_ObjectPluginApp = hardcoded;
        m_Context = context;
    }

    /// <summary>
    /// The list must be stored before InitializeComponents, which passes it to the
    /// PluginAppListView constructor.
    /// </summary>
    public PluginAppsForm(List<string> extendedContent)
    {
        m_ExtendContentList = extendedContent;

        this.InitializeComponents();

        m_MenuItems_Click(m_LabExtendContent, EventArgs.Empty);

        // Hides the navigation column and grows m_PanelMenus leftward over it. Example: with
        // navigation width 210 and the panel at left 223, width 947, the panel becomes left 13,
        // width 1157.
        flowNavigation.Visible = false;
        m_PanelMenus.Bounds = new Rectangle(m_PanelMenus.Left - flowNavigation.Width, m_PanelMenus.Top,
            m_PanelMenus.Width + flowNavigation.Width, m_PanelMenus.Height);
    }

    private void PluginAppsForm_Load(object sender, EventArgs e)
    {
        // Passes the window handle and a fixed color value to the helper once the handle exists.
        ImageHelpers.SetWindowBorderColor(this.Handle, 16382457);
    }

    /// <summary>
    /// Order matters: settings and library first, then the designer controls, then menu
    /// registration, then the list manager, and last the size, which needs the list manager.
    /// </summary>
    private void InitializeComponents()
    {
        m_BLManager = BLManager.GetInstance();
        m_PluginAppsLibrary = BLManager.GetInstance().PluginApps;

        this.InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998641511));
        m_LabControlPanel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998641409));
        m_MenuItems = new Dictionary<string, UnderlineLabel>();
        m_MenuLabels = new List<UnderlineLabel>();


        // Horizontal scrolling is shut off before AutoScroll is enabled, so an overflowing
        // category list scrolls only vertically.
        this.flowNavigation.HorizontalScroll.Enabled = false;
        this.flowNavigation.HorizontalScroll.Visible = false;
        this.flowNavigation.HorizontalScroll.Maximum = 0;
        this.flowNavigation.AutoScroll = true;

        // Each built-in label gets a localized Text and a Tag key. The Tag is what
        // SetSelectedMenuLabel stores and GetSpecialCategory compares, so these keys must match
        // the ones tested there.
        m_LabNews.Text = ControlLocalizer.Translate(StringResolver.GetString(1998641433), StringResolver.GetString(1998641608), false);
        m_LabNews.Tag = StringResolver.GetString(1998641634);

        m_MenuItems.Add(StringResolver.GetString(1998641634), m_LabNews);
        m_MenuLabels.Add(m_LabNews);

        // Hidden from the user, but the third constructor still selects it by calling the click
        // handler directly.
        m_LabExtendContent.Visible = false;

        m_LabExtendContent.Text = ControlLocalizer.Translate(StringResolver.GetString(1998641648), StringResolver.GetString(1998641552), false);
        m_LabExtendContent.Tag = StringResolver.GetString(1998641583);

        m_MenuItems.Add(StringResolver.GetString(1998641583), m_LabExtendContent);
        m_MenuLabels.Add(m_LabExtendContent);

        m_LabContent.Visible = false;

        m_LabContent.Text = ControlLocalizer.Translate(StringResolver.GetString(1998641219), StringResolver.GetString(1998641261), false);
        m_LabContent.Tag = StringResolver.GetString(1998641152);

        m_MenuItems.Add(StringResolver.GetString(1998641152), m_LabContent);
        m_MenuLabels.Add(m_LabContent);

        m_LabDesigns.Text = ControlLocalizer.Translate(StringResolver.GetString(1998641170), StringResolver.GetString(1998641213), false);
        m_LabDesigns.Tag = StringResolver.GetString(1998641361);

        m_MenuItems.Add(StringResolver.GetString(1998641361), m_LabDesigns);
        m_MenuLabels.Add(m_LabDesigns);

        m_LabMyObjects.Text = ControlLocalizer.Translate(StringResolver.GetString(1998641373), StringResolver.GetString(1998641292), false);
        m_LabMyObjects.Tag = StringResolver.GetString(1998641313);

        // Registered for lookup and restyling but not added to m_MenuLabels.
        m_MenuItems.Add(StringResolver.GetString(1998641313), m_LabMyObjects);
        m_ToolStrip.Renderer = new CompactToolStripRenderer();

        // Receives the designer list view, image list and search box; LoadMenuPositions then syncs
        // the grouping toggles.
        m_ObjectsManagement = new PluginAppListView(m_ListView, m_ListViewImages, m_SearchTextBox, m_ExtendContentList);
        this.LoadMenuPositions();

        // Category labels are appended after the designer labels, so they appear below
        // m_LabInstalledTitle in flow order.
        this.FillPluginsCategoryPanel();
        this.SetDimension();

        // Pins the link to the right edge of the content panel using its auto-sized width.
        m_LabControlPanel.Left = m_PanelContent.Width - m_LabControlPanel.Width;
    }

    /// <summary>
    /// Inside this class, calls to Refresh resolve to this method, while m_ListView.Refresh is the
    /// list view's own repaint. It reloads items for the current category with a wait cursor shown.
    /// </summary>
    private void Refresh()
    {
        this.Cursor = Cursors.WaitCursor;
        m_ObjectsManagement.RefreshItems(m_PanelCategory, this.GetSpecialCategory(), false);
        this.Cursor = Cursors.Default;

        // With items but no selection, the loop selects the first item of the first non-empty
        // group. Example: groups of 0, 3 and 2 items select group 1's first item. Selecting raises
        // SelectedIndexChanged, which runs OnViewItem.
        if (m_ListView.Items.Count > 0 && m_ListView.SelectedItems.Count == 0)
        {
            for (int i = 0; i < m_ListView.Groups.Count; i++)
            {
                if (m_ListView.Groups[i].Items.Count > 0)
                {
                    m_ListView.Groups[i].Items[0].EnsureVisible();
                    m_ListView.Groups[i].Items[0].Selected = true;
                    break;
                }
            }

            m_ListView.Select();
            return;
        }
        // An existing selection is kept and scrolled into view.
        if (m_ListView.SelectedItems.Count > 0)
            m_ListView.SelectedItems[0].EnsureVisible();
    }

    /// <summary>
    /// Called from the refresh task's finally block, so it marshals itself onto the UI thread
    /// before touching controls.
    /// </summary>
    private void ReloadData(ProgressDialog progress)
    {
        if (this.InvokeRequired)
        {
            ImageHelpers.InvokeSafely(this, () => ReloadData(progress));
            return;
        }

        this.Enabled = true;
        m_PluginAppsLibrary.GetRemoteCategories();
        // Rerunning the search handler reloads the items and recolors the search box for the
        // refreshed data.
        this.txtSearch_TextChanged(this, EventArgs.Empty);
        m_ObjectsManagement.ClearPreviewCache();
        Refresh();

        // A null progress is allowed; the dialog is closed only after the list is rebuilt.
        if (progress != null)
            progress.CloseDialog();
    }

    /// <summary>
    /// Checks the toggle that matches the stored grouping. Any grouping other than ApplicationType
    /// or None leaves both unchecked.
    /// </summary>
    private void LoadMenuPositions()
    {
        m_Grouping = m_BLManager.GlobalSettings.PluginAppsGrouping;
        m_ToggleSwitchLabGroupByType.Checked = m_Grouping == PluginAppsGrouping.ApplicationType;
        m_ToggleSwitchLabOrderDate.Checked = m_Grouping == PluginAppsGrouping.None;
    }

    /// <summary>
    /// Blanks the detail area and hides every action button; OnViewItem then shows only what
    /// applies.
    /// </summary>
    private void Clear()
    {
        m_SeparatorHeader.Visible = m_SeparatorPrice.Visible = false;
        m_LabShortDescription.Text = m_LabPrice.Text = string.Empty;


        btnGet.Visible = btnInstall.Visible = btnDelete.Visible =
            m_LabViewInMarket.Visible = btnUpdate.Visible = btnLivePreview.Visible = false;
    }

    /// <summary>
    /// A stored width or height of zero means no saved size, so a size is computed from the main
    /// window instead.
    /// </summary>
    private void SetDimension()
    {
        m_Dimension = new Size(1200, 700);
        this.MinimumSize = new Size(890, 660);
        // if there is no setting of size, or it is obsolete, setup optimal size
        if (m_BLManager.GlobalSettings.ObjectsManagementHeight == 0 || m_BLManager.GlobalSettings.ObjectsManagementWidth == 0)
        {
            // Example: a 1400x900 main window gives 1304x804 (96 pixels less on each side).
            int sWidth = MainForm.GetCurrentInstance().Width - (12 * 8);
            int sHeight = MainForm.GetCurrentInstance().Height - (12 * 8);

            // calculate desired items to show per row
            int itemWidth = m_ObjectsManagement.GetIconSize(false, false).Width + 45;
            int listWidth = sWidth - (this.Width - m_ListView.Width + SystemInformation.VerticalScrollBarWidth);
            int itemsPerRow = Math.Min(Math.Max(listWidth / itemWidth, 1), 5); // allow showing max 5 list items per row
            sWidth = sWidth - listWidth + (itemWidth * itemsPerRow);

            // The computed height is used as-is, while the width is trimmed so the list fits whole
            // columns.
            Size = new Size(sWidth, sHeight);
        }
        else
            Size = new Size(Math.Max(m_BLManager.GlobalSettings.ObjectsManagementWidth, m_Dimension.Width), Math.Max(m_BLManager.GlobalSettings.ObjectsManagementHeight, m_Dimension.Height));

        // Maximized state is applied after Size, so the normal size remains the restore size.
        if (m_BLManager.GlobalSettings.ObjectsManagementIsMaximized)
            this.WindowState = FormWindowState.Maximized;
    }

    /// <summary>
    /// Adds one label per library category, copying its look from m_LabMyObjects. Text, Name and
    /// Tag are all the category string, so that string becomes both the m_MenuItems key and the
    /// filter passed to RefreshItems.
    /// </summary>
    private void FillPluginsCategoryPanel()
    {
        foreach (string key in BLManager.GetInstance().PluginApps.GetAllCategories())
        {
            UnderlineLabel mi = new UnderlineLabel();
            mi.UseMnemonic = false;
            mi.Text = key;
            mi.Name = key;
            mi.Tag = key;
            mi.Click += m_MenuItems_Click;
            mi.Size = m_LabMyObjects.Size;
            mi.Font = m_LabMyObjects.Font;
            mi.TextAlign = m_LabMyObjects.TextAlign;
            mi.ForeColor = m_LabMyObjects.ForeColor;
            mi.BackColor = m_LabMyObjects.BackColor;
            mi.BackgroundImage = m_LabMyObjects.BackgroundImage;
            mi.BackgroundImageLayout = m_LabMyObjects.BackgroundImageLayout;
            mi.Margin = m_LabMyObjects.Margin;
            mi.Padding = m_LabMyObjects.Padding;
            mi.Anchor = m_LabMyObjects.Anchor;
            mi.Cursor = Cursors.Hand;
            flowNavigation.Controls.Add(mi);
            m_MenuItems.Add(key, mi);
        }
    }

    /// <summary>
    /// Maps the selected key to a SpecialCategory by string comparison. Remote categories and an
    /// empty selection both yield All.
    /// </summary>
    public SpecialCategory GetSpecialCategory()
    {
        string category = m_PanelCategory;

        if (category == StringResolver.GetString(1998641313))
            return SpecialCategory.Installed;
        if (category == StringResolver.GetString(1998641634))
            return SpecialCategory.News;
        if (category == StringResolver.GetString(1998641152))
            return SpecialCategory.Other;
        if (category == StringResolver.GetString(1998641361))
            return SpecialCategory.Themes;
        if (category == StringResolver.GetString(1998641583))
            return SpecialCategory.ExtendContent;

        return SpecialCategory.All;
    }

    /// <summary>
    /// Aligns the price label's right edge with the preview picture's. Example: preview left 9 and
    /// width 280 with a label width of 279 give left 10. A zero width leaves it in place.
    /// </summary>
    private void AlignPriceLabel()
    {
        if (m_LabPrice.Width > 0)
            m_LabPrice.Left = m_PicPreview.Left + m_PicPreview.Width - m_LabPrice.Width;
    }

    /// <summary>
    /// Runs only for a selected AppDescriptor that is licensed and has an update. An untrusted app
    /// needs a Yes in the first prompt, and ConfirmUntrustedInstall is also required unless the
    /// descriptor's made-in flag is set.
    /// </summary>
    private void btnUpdate_Click(object sender, EventArgs e)
    {
        if (m_ListView.SelectedItems.Count == 0) return;

        ListViewItem item = m_ListView.SelectedItems[0];
        if (item == null || !(item.Tag is AppDescriptor)) return;

        AppDescriptor appDesc = item.Tag as AppDescriptor;

        if (!m_PluginAppsLibrary.IsAppLicenced(appDesc.UUID) || !m_PluginAppsLibrary.IsUpdateAvailable(appDesc.UUID)) return;

        if (!appDesc.Trusted)
            if (ImageHelpers.ShowMessage(
                ControlLocalizer.Translate(StringResolver.GetString(1998641331), StringResolver.GetString(1998640989), false) + StringResolver.GetString(1998640923) + ControlLocalizer.Translate(StringResolver.GetString(1998640931), StringResolver.GetString(1998641097), false)
                , MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;

        if (!appDesc.IsMadeInRalvilor && !ImageHelpers.ConfirmUntrustedInstall()) return;

        // The form stays disabled while the task runs. The library reports through OnProgress and
        // finishes through OnInstallCompleted, which re-enables it.
        m_WaitingForm = new ProgressDialog(this);
        m_WaitingForm.Show(this);
        this.Enabled = false;
        m_WaitingForm.SetMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998641138), StringResolver.GetString(1998641062), false), appDesc.Name));

        Task.Factory.StartNew(delegate
        {
            m_PluginAppsLibrary.Update(appDesc.UUID, OnProgress, OnInstallCompleted, m_ObjectPluginApp);
        });
    }

    /// <summary>
    /// Scales against a maximum of 100 and is ignored when no dialog has been created.
    /// </summary>
    private void OnProgress(int progress)
    {
        if (m_WaitingForm != null)
            m_WaitingForm.ReportProgress(progress, 100);
    }

    /// <summary>
    /// MultiSelect is off, so at most one item is handled. An Uninstall failure shows a message and
    /// the loop continues. Only the list view is repainted here; the item set is not reloaded.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
        foreach (ListViewItem item in m_ListView.SelectedItems)
        {
            if (item != null && item.Tag is AppDescriptor)
            {
                AppDescriptor appDesc = item.Tag as AppDescriptor;

                if (m_PluginAppsLibrary.IsAppInstalled(appDesc.UUID))
                {
                    try
                    {
                        m_PluginAppsLibrary.Uninstall(appDesc.UUID);

                        // Update the UI
                        m_ListView.Refresh();
                    }
                    catch
                    {
                        ImageHelpers.ShowMessage(
                            ControlLocalizer.Translate(StringResolver.GetString(1998641086), StringResolver.GetString(1998640730), false), MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        // Rebuilds the detail pane so the buttons reflect the new installed state.
        OnViewItem(sender, e);
    }

    /// <summary>
    /// The button is re-enabled as soon as the task is queued. The disabled form blocks repeats
    /// until ReloadData runs.
    /// </summary>
    private void m_BtnRefresh_Click(object sender, EventArgs e)
    {
        m_BtnRefresh.Enabled = false;

        if (this.InvokeRequired)
        {
            ImageHelpers.InvokeSafely(this, () => m_BtnRefresh_Click(sender, e));
            return;
        }

        ProgressDialog progress = new ProgressDialog(this.FindForm());
        progress.Show(this.FindForm());
        progress.SetMessage(ControlLocalizer.Translate(StringResolver.GetString(1998640742), StringResolver.GetString(1998640661), false));
        this.Enabled = false;

        Task.Factory.StartNew(delegate
        {
            try
            {
                // Exceptions are reported from the background thread, and the finally block always
                // reloads the data and closes the dialog.
                m_PluginAppsLibrary.VerboseLoad();
                m_PluginAppsLibrary.VerboseRefresh(true, false);
            }
            catch (Exception exc)
            {
                ImageHelpers.HandleException(exc, this);
            }
            finally
            {
                ReloadData(progress);
            }
        });

        m_BtnRefresh.Enabled = true;
    }

    /// <summary>
    /// CheckOnClick toggles the button itself, so LoadMenuPositions re-derives both check states
    /// from the setting. Clicking an already checked button unchecks it, then re-checks it here.
    /// </summary>
    private void m_ToggleSwitchLabOrderDate_Click(object sender, EventArgs e)
    {
        m_BLManager.GlobalSettings.PluginAppsGrouping = PluginAppsGrouping.None;
        this.LoadMenuPositions();
        this.Refresh();
    }

    private void m_ToggleSwitchLabGroupByType_Click(object sender, EventArgs e)
    {
        m_BLManager.GlobalSettings.PluginAppsGrouping = PluginAppsGrouping.ApplicationType;
        this.LoadMenuPositions();
        this.Refresh();
    }

    /// <summary>
    /// Navigates to LivePreviewAlternativeUrl and returns without showing anything when it is
    /// empty.
    /// </summary>
    private void btnLivePreview_Click(object sender, EventArgs e)
    {
        if (m_ListView.SelectedItems.Count == 0) return;

        ListViewItem item = m_ListView.SelectedItems[0];
        if (item == null || !(item.Tag is AppDescriptor)) return;

        AppDescriptor appDesc = item.Tag as AppDescriptor;

        if (string.IsNullOrEmpty(appDesc.LivePreviewAlternativeUrl)) return;

        // The preview table is shown over the list; m_PanelIntro is hidden only after navigation
        // has started.
        m_TableLayoutPreview.SendToBack();
        m_TableLayoutPreview.Visible = true;

        // The browser and the placeholder HTML are created once and reused on later previews.
        if (m_BrowserControl == null)
        {
            m_BrowserControl = new BrowserControl(

                ProductVersionProvider.BrowserUserAgentExtension,
                String.Empty
                , null
            );

            m_BrowserControl.Name = StringResolver.GetString(1998640870);
            m_BrowserControl.Dock = DockStyle.Fill;
            m_PanelBrowserContainer.Controls.Add(m_BrowserControl);

            string x = string.Empty;

            // Set the HTML
            using (var ms = new MemoryStream())
            {
                ImageResources.GetBitmap059().Save(ms, ImageFormat.Gif);
                x = Convert.ToBase64String(ms.GetBuffer());
            }

            this.m_PreviewHtml = StringResolver.GetString(1998640884) + x + StringResolver.GetString(1998640585);
        }

        m_BrowserControl.Visible = true;

        string url = appDesc.LivePreviewAlternativeUrl;
        // On first use, navigation waits for BrowserReady, which loads the placeholder and then
        // the url captured from this click. Once the browser is initialized, it navigates
        // directly.
        if (!m_BrowserControl.IsInitialized)
        {
            m_BrowserControl.BrowserReady += (ss, ee) =>
            {
                m_BrowserControl.LoadHTML(m_PreviewHtml);

                System.Threading.Thread.Sleep(300);
                m_BrowserControl.Navigate(url, true);
            };

            BrowserControlExtensions.InitializeWithSpinner(m_BrowserControl, String.Empty, false, false, null);
            // The browser context menu is enabled only in debug mode when browser debugging is not
            // hidden.
            m_BrowserControl.CtxMenu.Disable = !BLManager.GetInstance().DebugConfiguration.DebugMode || BLManager.GetInstance().DebugConfiguration.HideBrowserDebug;
        }
        else
            m_BrowserControl.Navigate(url, true);

        m_PanelIntro.Visible = false;
    }

    private void m_LabControlPanel_Click(object sender, EventArgs e)
    {
        // Opens a fixed address from the string table through UrlLauncher.
        UrlLauncher.OpenUrlWithUtm(StringResolver.GetString(1998640614));
    }

    /// <summary>
    /// Shared by the built-in and category labels, and called directly by the constructors. Refresh
    /// runs even when the clicked label is already selected.
    /// </summary>
    private void m_MenuItems_Click(object sender, EventArgs e)
    {
        if (sender == null) return;

        UnderlineLabel selected = sender as UnderlineLabel;
        if (selected == null) return;

        this.SetSelectedMenuLabel(selected);
        this.Refresh();
    }

    /// <summary>
    /// Returns early for a label without a string Tag or for the current key. The font lookup below
    /// needs the new key in m_MenuItems, or it throws KeyNotFoundException, so only registered
    /// labels may be passed.
    /// </summary>
    private void SetSelectedMenuLabel(UnderlineLabel item)
    {
        string text = item.Tag as string;
        if (text == null || m_PanelCategory.Equals(text)) return;

        // Restores the previous label to the unselected navigation look.
        if (!string.IsNullOrEmpty(m_PanelCategory) &&
            m_MenuItems.ContainsKey(m_PanelCategory))
        {
            m_MenuItems[m_PanelCategory].BackColor = flowNavigation.BackColor;
            m_MenuItems[m_PanelCategory].Font =
                new Font(StringResolver.GetString(1998642436), m_MenuItems[m_PanelCategory].Font.Size, GraphicsUnit.Point);
            m_MenuItems[m_PanelCategory].ForeColor = Color.FromArgb(10, 101, 132);
            m_MenuItems[m_PanelCategory].Cursor = Cursors.Hand;
        }

        // set text of last item we clicked on as selected one
        m_PanelCategory = (text);

        item.BackColor = Color.White;
        item.Font = new Font(StringResolver.GetString(1998640525), m_MenuItems[m_PanelCategory].Font.Size, GraphicsUnit.Point);
        item.ForeColor = Color.Black;
        item.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Any non-empty search first switches the selection to the m_LabMyObjects key, so a search
    /// always filters within that category.
    /// </summary>
    private void txtSearch_TextChanged(object sender, EventArgs e)
    {
        if (m_SearchTextBox.RawText != String.Empty)
            SetSelectedMenuLabel(m_LabMyObjects);

        m_ObjectsManagement.RefreshItems(m_PanelCategory, this.GetSpecialCategory(), false);

        // The box is green when the search matches items, red when it matches none, and white when
        // empty. This path does not auto-select an item.
        if (m_SearchTextBox.RawText == String.Empty)
        {
            m_SearchTextBox.BackColor = Color.White;
        }
        else
        {
            m_SearchTextBox.BackColor = m_ListView.Items.Count > 0 ? Color.FromArgb(230, 255, 230) : Color.FromArgb(255, 230, 230);
        }
    }

    /// <summary>
    /// m_BtnOk already carries DialogResult OK from the designer. Extended-content mode overrides
    /// it to Cancel; otherwise the list manager is notified with m_SelectedApp and the context
    /// first.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
        if (this.InvokeRequired)
        {
            ImageHelpers.InvokeAsync(this, () => btnOk_Click(sender, e));
            return;
        }

        if (m_ExtendContentList != null)
            DialogResult = DialogResult.Cancel;
        else
        {
            m_ObjectsManagement.NotifyAppAction(m_SelectedApp, m_Context);
            DialogResult = DialogResult.OK;
        }

        this.Cursor = Cursors.Arrow;
    }

    /// <summary>
    /// Runs on selection change, after delete and after install completion. With a selected
    /// AppDescriptor it fills the details; otherwise it blanks them.
    /// </summary>
    private void OnViewItem(object sender, EventArgs e)
    {
        if (this.InvokeRequired)
        {
            ImageHelpers.InvokeSafely(this, () => OnViewItem(sender, e));
            return;
        }

        this.Clear();
        Image image = null;

        if (m_ListView.SelectedItems.Count > 0 && m_ListView.SelectedItems[0].Tag is AppDescriptor)
        {
            AppDescriptor appDesc = m_ListView.SelectedItems[0].Tag as AppDescriptor;
            var isDevelopMode = BLManager.GetInstance().DebugConfiguration.DebugMode;

            // Set the image
            Stream imageStream = appDesc.PreviewAnimation ?? appDesc.PreviewImage;

            image = null;
            if (imageStream != null)
            {
                try
                {
                    image = Image.FromStream(imageStream);
                }
                catch { }
            }

            if (image == null)
                image = PluginAppListView.CreateIconImage(appDesc, m_PicPreview.Width, m_PicPreview.Height);

            m_SeparatorHeader.Visible = m_SeparatorPrice.Visible = true;
            m_PicPreview.Image = image;
            m_PicPreview.SizeMode = PictureBoxSizeMode.Zoom;

            // Set the product name
            m_LabApplicationHeader.Text = m_LabWarningMessage.Text = appDesc.NameForLabels;
            // The header shows the local version when it is above zero and the remote version
            // otherwise. Example: local 0 and remote 3 show 3 between two string-table pieces.
            m_LabApplicationHeader.Text += StringResolver.GetString(1998640549) + (appDesc.LocalVersion > 0 ? appDesc.LocalVersion : appDesc.RemoteVersion).ToString() + StringResolver.GetString(1998640563);
            // Set the app icon image
            Image imageIconPlugIn = null;
            try
            {
                if (appDesc.Icon != null)
                    imageIconPlugIn = Image.FromStream(appDesc.Icon);

            }
            catch
            {
            }

            m_PicApp_Plugin.Image = m_PicTitlePlugIn.Image = imageIconPlugIn;

            // Set the description
            ImageHelpers.SetLabelMarkup(m_LabShortDescription, appDesc.Description);
            ImageHelpers.SetLabelMarkup(m_LabShortDescription2, appDesc.Description);

            // Price
            m_LabPrice.Visible = true;

            // A paid, licensed app shows a fixed green text. Every other case, including free
            // apps, shows the price formatted into a localized pattern.
            if (appDesc.Price > 0 && m_PluginAppsLibrary.IsAppLicenced(appDesc.UUID))
            {
                m_LabPrice.Text = ControlLocalizer.Translate(StringResolver.GetString(1998640571), StringResolver.GetString(1998640227), false);
                m_LabPrice.ForeColor = Color.FromArgb(141, 198, 63);
            }
            else
            {
                m_LabPrice.Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998640236), StringResolver.GetString(1998640132), false), appDesc.Price);
                m_LabPrice.ForeColor = Color.FromArgb(0, 51, 153);
            }

            this.AlignPriceLabel();

            // Show info about the state of the plugin
            if (isDevelopMode && m_PluginAppsLibrary.IsAppInstalled(appDesc.UUID))
            {
                btnDelete.Visible = true;
                if (m_PluginAppsLibrary.IsUpdateAvailable(appDesc.UUID))
                    btnUpdate.Visible = true;
            }
            else if (m_PluginAppsLibrary.ConnectionAvailable && !m_PluginAppsLibrary.IsAppLicenced(appDesc.UUID))
            {
                this.btnGet.Visible = true;

                if (appDesc.Price > 0)
                    btnGet.Text = ControlLocalizer.Translate(StringResolver.GetString(1998640154), StringResolver.GetString(1998640191), false);
                else
                    btnGet.Text = ControlLocalizer.Translate(StringResolver.GetString(1998640325), StringResolver.GetString(1998640370), false);

            }
            else if (isDevelopMode && m_PluginAppsLibrary.ConnectionAvailable && !m_PluginAppsLibrary.IsAppInstalled(appDesc.UUID))
            {
                btnInstall.Visible = true;
            }

            // not trusted
            if (!appDesc.Trusted)
            {
                m_LabViewInMarket.Visible = true;
                m_LabViewInMarket.Text = ControlLocalizer.Translate(StringResolver.GetString(1998641331), StringResolver.GetString(1998640380), false);
            }
            else
                m_LabViewInMarket.Visible = false;

            // Visibility depends on LivePreviewUrl.
            btnLivePreview.Visible = !string.IsNullOrEmpty(appDesc.LivePreviewUrl);
            return;
        }

        // With no selection, the images, header and action buttons are cleared; Clear has already
        // hidden the live preview button.
        m_PicPreview.Image = m_PicApp_Plugin.Image = m_PicTitlePlugIn.Image = null;
        m_LabApplicationHeader.Text = m_LabShortDescription.Text = string.Empty;
        m_LabViewInMarket.Text = string.Empty;
        btnInstall.Visible = btnDelete.Visible = btnUpdate.Visible = btnGet.Visible =
            false;
    }

    private void OnDescriptionLinkClicked(object sender, MarkupLinkClickEventArgs e)
    {
        ImageHelpers.OnLabelLinkClicked(sender, e);
    }

    /// <summary>
    /// Requires m_BrowserControl, which exists whenever the preview is visible. FormClosing calls
    /// this with a null event argument.
    /// </summary>
    private void ClosePreview(object sender, MouseEventArgs e)
    {
        m_PanelIntro.SendToBack();
        m_PanelIntro.Visible = true;
        m_BrowserControl.LoadHTML(m_PreviewHtml);

        m_TableLayoutPreview.Visible = false;
    }

    /// <summary>
    /// Requires a licensed app that is not yet installed. The prompts match btnUpdate_Click, except
    /// that DevelopMode descriptors skip the second confirmation.
    /// </summary>
    private void btnInstall_Click(object sender, EventArgs e)
    {
        if (m_ListView.SelectedItems.Count == 0) return;

        ListViewItem item = m_ListView.SelectedItems[0];
        if (item == null || !(item.Tag is AppDescriptor)) return;

        AppDescriptor appDesc = item.Tag as AppDescriptor;
        if (!m_PluginAppsLibrary.IsAppLicenced(appDesc.UUID) || m_PluginAppsLibrary.IsAppInstalled(appDesc.UUID)) return;

        if (!appDesc.Trusted)
            if (ImageHelpers.ShowMessage(
                ControlLocalizer.Translate(StringResolver.GetString(1998641331), StringResolver.GetString(1998640989), false) + StringResolver.GetString(1998640923) + ControlLocalizer.Translate(StringResolver.GetString(1998640931), StringResolver.GetString(1998641097), false)
                , MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;

        if (!appDesc.DevelopMode && !appDesc.IsMadeInRalvilor && !ImageHelpers.ConfirmUntrustedInstall()) return;

        m_WaitingForm = new ProgressDialog(this);
        m_WaitingForm.Show(this);
        this.Enabled = false;
        m_WaitingForm.SetMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998641138), StringResolver.GetString(1998641062), false), appDesc.Name));

        Task.Factory.StartNew(delegate
        {
            m_PluginAppsLibrary.Install(appDesc.UUID, OnProgress, OnInstallCompleted, m_ObjectPluginApp);
        });
    }

    /// <summary>
    /// The helper drives the whole flow. When it returns false or throws, the form is re-enabled
    /// here; when it returns true, OnInstallCompleted re-enables it.
    /// </summary>
    private void btnGet_Click(object sender, EventArgs e)
    {
        if (m_ListView.SelectedItems.Count == 0) return;

        ListViewItem item = m_ListView.SelectedItems[0];
        if (item == null || !(item.Tag is AppDescriptor)) return;

        AppDescriptor appDesc = item.Tag as AppDescriptor;

        try
        {
            this.Enabled = false;
            m_WaitingForm = new ProgressDialog(this);
            if (!ImageHelpers.InstallPluginApp(appDesc, this, m_WaitingForm, this.FindForm(), new Action<string, bool, byte[], Exception>(OnInstallCompleted), m_ObjectPluginApp))
                this.Enabled = true;
        }
        catch (Exception)
        {
            this.Enabled = true;
        }
    }

    /// <summary>
    /// Completion callback for Install, Update and InstallPluginApp, which may arrive off the UI
    /// thread, so it re-enters through InvokeSafely.
    /// </summary>
    private void OnInstallCompleted(string number, bool wasCustom, byte[] downloadedFileBytes, Exception exc)
    {
        if (this.InvokeRequired)
        {
            ImageHelpers.InvokeSafely(this, () => OnInstallCompleted(number, wasCustom, downloadedFileBytes, exc));
            return;
        }

        this.Enabled = true;
        if (m_WaitingForm != null)
            m_WaitingForm.CloseDialog();

        // The list is reloaded before the error is shown and before selection, so the matching
        // UUID is looked up in fresh items.
        Refresh();

        if (exc != null)
            ImageHelpers.HandleException(exc, this);

        // Mark the new item as selected
        foreach (object listItem in m_ListView.Items)
        {
            ListViewItem item = listItem as ListViewItem;
            if (item != null)
            {
                AppDescriptor appDesc = item.Tag as AppDescriptor;
                if (appDesc != null && appDesc.UUID == number)
                {
                    ImageHelpers.InvokeSafely(m_ListView, () => { item.Selected = true; });
                    // m_SelectedApp changes only on success, so a failed install leaves the
                    // earlier choice for btnOk.
                    if (exc == null) this.m_SelectedApp = appDesc;
                }
            }
        }

        //force view changed event
        this.OnViewItem(this, new EventArgs());

        // Only for a successful, non-custom install of a DevelopMode descriptor, the user is
        // offered to open the app's path.
        if (!wasCustom && exc == null)
        {
            AppDescriptor appDescriptor = m_PluginAppsLibrary.GetAppDescriptor(number);
            string appPath = m_PluginAppsLibrary.GetAppPath(number);

            if (appDescriptor != null && appDescriptor.DevelopMode)
            {
                string text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998639938), StringResolver.GetString(1998639983), false), appDescriptor.NameForLabels, appPath);

                if (ImageHelpers.ShowMessage(text, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    ImageHelpers.OpenLink(appPath, false);
                }
            }
        }
    }

    /// <summary>
    /// While the preview is visible, closing only closes the preview and cancels the close. An
    /// Abort result also cancels it.
    /// </summary>
    private void PluginAppsForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (m_TableLayoutPreview.Visible)
        {
            ClosePreview(sender, null);
            e.Cancel = true;
            return;
        }

        if (DialogResult == DialogResult.Abort)
        {
            e.Cancel = true;
            return;
        }

        // The size is saved only when not maximized, so the normal size survives a maximized
        // session.
        m_BLManager.GlobalSettings.ObjectsManagementIsMaximized = WindowState == FormWindowState.Maximized;
        if (WindowState != FormWindowState.Maximized)
        {
            m_BLManager.GlobalSettings.ObjectsManagementHeight = this.Height;
            m_BLManager.GlobalSettings.ObjectsManagementWidth = this.Width;
        }

        if (m_BrowserControl != null)
        {
            m_BrowserControl.Dispose();
            m_BrowserControl = null;
        }
    }

    /// <summary>
    /// The container owns the image list and the labels constructed with it, so they are disposed
    /// here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && m_MainFormComponents != null)
            m_MainFormComponents.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out two full-size surfaces, the intro panel with navigation and list and the hidden
    /// preview table, with layout suspended until every control is configured.
    /// </summary>
    private void InitializeComponent()
    {
        this.m_MainFormComponents = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PluginAppsForm));
        this.m_TableLayoutMain = new TableLayoutPanel();
        this.m_PanelList = new Panel();
        this.m_SearchTextBox = new DynamicFieldControl();
        this.m_ListView = new FlickerFreeListView();
        this.m_ColumnName = new ColumnHeader();
        this.m_ColumnDescription = new ColumnHeader();
        this.m_ColumnVersion = new ColumnHeader();
        this.m_ColumnStatus = new ColumnHeader();
        this.m_ListViewImages = new ImageList(this.m_MainFormComponents);
        this.m_ToolStrip = new ToolStrip();
        this.m_ToggleSwitchLabOrderDate = new ToolStripButton();
        this.m_ToggleSwitchLabGroupByType = new ToolStripButton();
        this.m_ToolStripSeparator = new ToolStripSeparator();
        this.m_BtnRefresh = new ToolStripButton();
        this.m_PanelContent = new Panel();
        this.m_LabControlPanel = new SeparatorLabel();
        this.m_PicApp_Plugin = new Label();
        this.m_TableLayoutDetails = new TableLayoutPanel();
        this.m_PanelActions = new Panel();
        this.m_FlowActions = new FlowLayoutPanel();
        this.m_LabPrice = new UnderlineLabel(this.m_MainFormComponents);
        this.m_SeparatorPrice = new SeparatorLabel();
        this.btnLivePreview = new RoundedButton();
        this.btnInstall = new RoundedButton();
        this.btnGet = new RoundedButton();
        this.btnUpdate = new RoundedButton();
        this.btnDelete = new RoundedButton();
        this.m_LabShortDescription = new LabelX();
        this.m_LabViewInMarket = new UnderlineLabel(this.m_MainFormComponents);
        this.m_LabApplicationHeader = new UnderlineLabel(this.m_MainFormComponents);
        this.m_PicPreview = new PictureBox();
        this.m_SeparatorHeader = new SeparatorLabel();
        this.m_PanelIntro = new Panel();
        this.m_BtnOk = new RoundedButton();
        this.flowNavigation = new FlowLayoutPanel();
        this.m_LabCategoriesTitle = new UnderlineLabel(this.m_MainFormComponents);
        this.m_LabNews = new UnderlineLabel(this.m_MainFormComponents);
        this.m_LabExtendContent = new UnderlineLabel(this.m_MainFormComponents);
        this.m_LabContent = new UnderlineLabel(this.m_MainFormComponents);
        this.m_LabDesigns = new UnderlineLabel(this.m_MainFormComponents);
        this.m_LabMyObjects = new UnderlineLabel(this.m_MainFormComponents);
        this.m_LabInstalledTitle = new UnderlineLabel(this.m_MainFormComponents);
        this.m_BtnCancel = new RoundedButton();
        this.m_PanelMenus = new Panel();
        this.m_PanelBrowserContainer = new Panel();
        this.m_TableLayoutPreview = new TableLayoutPanel();
        this.m_BtnClosePreview = new ImageButton();
        this.m_LabClosePreview = new UnderlineLabel(this.m_MainFormComponents);
        this.m_LabPreviewSeparator = new Label();
        this.m_LabWarningMessage = new UnderlineLabel(this.m_MainFormComponents);
        this.m_LabShortDescription2 = new LabelX();
        this.m_PicTitlePlugIn = new Label();
        this.m_ToolStripPreview = new ToolStrip();
        this.m_TableLayoutMain.SuspendLayout();
        this.m_PanelList.SuspendLayout();
        this.m_ToolStrip.SuspendLayout();
        this.m_PanelContent.SuspendLayout();
        this.m_TableLayoutDetails.SuspendLayout();
        this.m_PanelActions.SuspendLayout();
        this.m_FlowActions.SuspendLayout();
        ((ISupportInitialize)(this.m_PicPreview)).BeginInit();
        this.m_PanelIntro.SuspendLayout();
        this.flowNavigation.SuspendLayout();
        this.m_PanelMenus.SuspendLayout();
        this.m_TableLayoutPreview.SuspendLayout();
        this.m_BtnClosePreview.SuspendLayout();
        this.SuspendLayout();
        //
        // m_TableLayoutMain
        //
        this.m_TableLayoutMain.BackColor = Color.White;
        this.m_TableLayoutMain.ColumnCount = 2;
        this.m_TableLayoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.m_TableLayoutMain.ColumnStyles.Add(new ColumnStyle());
        this.m_TableLayoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.m_TableLayoutMain.Controls.Add(this.m_PanelList, 0, 0);
        this.m_TableLayoutMain.Controls.Add(this.m_PanelContent, 1, 0);
        this.m_TableLayoutMain.Dock = DockStyle.Fill;
        this.m_TableLayoutMain.Location = new Point(1, 1);
        this.m_TableLayoutMain.Margin = new Padding(0);
        this.m_TableLayoutMain.Name = StringResolver.GetString(1998642618);
        this.m_TableLayoutMain.RowCount = 1;
        this.m_TableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.m_TableLayoutMain.Size = new Size(945, 599);
        this.m_TableLayoutMain.TabIndex = 3;
        //
        // m_PanelList
        //
        this.m_PanelList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.m_PanelList.BackgroundImageLayout = ImageLayout.None;
        this.m_PanelList.Controls.Add(this.m_SearchTextBox);
        this.m_PanelList.Controls.Add(this.m_ListView);
        this.m_PanelList.Controls.Add(this.m_ToolStrip);
        this.m_PanelList.Location = new Point(0, 0);
        this.m_PanelList.Margin = new Padding(0, 0, 15, 0);
        this.m_PanelList.Name = StringResolver.GetString(1998639917);
        this.m_PanelList.Size = new Size(620, 599);
        this.m_PanelList.TabIndex = 1;
        //
        // m_SearchTextBox
        //
        this.m_SearchTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.m_SearchTextBox.AutoValidate = AutoValidate.Disable;
        this.m_SearchTextBox.IconSide = DynamicFieldControl.FieldState.Right;
        this.m_SearchTextBox.DefaultWidth = 90;
        this.m_SearchTextBox.FontLabelText = null;
        this.m_SearchTextBox.LinkUnderlined = false;
        this.m_SearchTextBox.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.m_SearchTextBox.DropDownItems = ((List<string>)(resources.GetObject(StringResolver.GetString(1998640064))));
        this.m_SearchTextBox.Location = new Point(462, 13);
        this.m_SearchTextBox.Margin = new Padding(0);
        this.m_SearchTextBox.Name = StringResolver.GetString(1998640090);
        this.m_SearchTextBox.ValueFormat = DynamicFieldControl.IconKind.Search;
        this.m_SearchTextBox.Size = new Size(158, 26);
        this.m_SearchTextBox.TabIndex = 178;
        this.m_SearchTextBox.BoldButton = null;
        this.m_SearchTextBox.ItalicButton = null;
        this.m_SearchTextBox.AddClickListener(new EventHandler(this.txtSearch_TextChanged));
        //
        // m_ListView
        //
        this.m_ListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.m_ListView.Columns.AddRange(new ColumnHeader[] {
            this.m_ColumnName,
            this.m_ColumnDescription,
            this.m_ColumnVersion,
            this.m_ColumnStatus});
        this.m_ListView.Font = new Font(StringResolver.GetString(1998640525), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.m_ListView.ForeColor = Color.FromArgb(64, 64, 64);
        this.m_ListView.FullRowSelect = true;
        this.m_ListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
        this.m_ListView.HideSelection = false;
        this.m_ListView.LargeImageList = this.m_ListViewImages;
        this.m_ListView.Location = new Point(20, 46);
        this.m_ListView.MultiSelect = false;
        this.m_ListView.Name = StringResolver.GetString(1998640106);
        this.m_ListView.OwnerDraw = true;
        this.m_ListView.Size = new Size(600, 536);
        this.m_ListView.TabIndex = 2;
        this.m_ListView.TileSize = new Size(250, 200);
        this.m_ListView.UseCompatibleStateImageBehavior = false;
        this.m_ListView.SelectedIndexChanged += new EventHandler(this.OnViewItem);
        //
        // m_ColumnName
        //
        this.m_ColumnName.Text = StringResolver.GetString(1998640123);
        this.m_ColumnName.Width = 120;
        //
        // m_ColumnDescription
        //
        this.m_ColumnDescription.Text = string.Empty;
        this.m_ColumnDescription.Width = 185;
        //
        // m_ColumnVersion
        //
        this.m_ColumnVersion.Text = StringResolver.GetString(1998640005);
        this.m_ColumnVersion.TextAlign = HorizontalAlignment.Center;
        this.m_ColumnVersion.Width = 135;
        //
        // m_ColumnStatus
        //
        this.m_ColumnStatus.Text = StringResolver.GetString(1998640031);
        this.m_ColumnStatus.TextAlign = HorizontalAlignment.Center;
        this.m_ColumnStatus.Width = 135;
        //
        // m_ListViewImages
        //
        this.m_ListViewImages.ColorDepth = ColorDepth.Depth24Bit;
        this.m_ListViewImages.ImageSize = new Size(16, 16);
        this.m_ListViewImages.TransparentColor = Color.Transparent;
        //
        // m_ToolStrip
        //
        this.m_ToolStrip.AllowMerge = false;
        this.m_ToolStrip.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.m_ToolStrip.AutoSize = false;
        this.m_ToolStrip.BackColor = Color.Transparent;
        this.m_ToolStrip.CanOverflow = false;
        this.m_ToolStrip.Dock = DockStyle.None;
        this.m_ToolStrip.GripStyle = ToolStripGripStyle.Hidden;
        this.m_ToolStrip.Items.AddRange(new ToolStripItem[] {
            this.m_ToggleSwitchLabOrderDate,
            this.m_ToggleSwitchLabGroupByType,
            this.m_ToolStripSeparator,
            this.m_BtnRefresh});
        this.m_ToolStrip.Location = new Point(20, 10);
        this.m_ToolStrip.Margin = new Padding(20, 0, 0, 0);
        this.m_ToolStrip.Name = StringResolver.GetString(1998640054);
        this.m_ToolStrip.Padding = new Padding(0, 0, 1, 1);
        this.m_ToolStrip.Size = new Size(620, 35);
        this.m_ToolStrip.TabIndex = 1;
        //
        // m_ToggleSwitchLabOrderDate
        //
        this.m_ToggleSwitchLabOrderDate.CheckOnClick = true;
        this.m_ToggleSwitchLabOrderDate.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.m_ToggleSwitchLabOrderDate.Image = ImageResources.GetBitmap421();
        this.m_ToggleSwitchLabOrderDate.ImageTransparentColor = Color.Magenta;
        this.m_ToggleSwitchLabOrderDate.Name = StringResolver.GetString(1998639680);
        this.m_ToggleSwitchLabOrderDate.Padding = new Padding(5);
        this.m_ToggleSwitchLabOrderDate.Size = new Size(30, 31);
        this.m_ToggleSwitchLabOrderDate.ToolTipText = StringResolver.GetString(1998639680);
        this.m_ToggleSwitchLabOrderDate.Click += new EventHandler(this.m_ToggleSwitchLabOrderDate_Click);
        //
        // m_ToggleSwitchLabGroupByType
        //
        this.m_ToggleSwitchLabGroupByType.CheckOnClick = true;
        this.m_ToggleSwitchLabGroupByType.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.m_ToggleSwitchLabGroupByType.Image = ImageResources.GetBitmap292();
        this.m_ToggleSwitchLabGroupByType.ImageTransparentColor = Color.Magenta;
        this.m_ToggleSwitchLabGroupByType.Name = StringResolver.GetString(1998639705);
        this.m_ToggleSwitchLabGroupByType.Padding = new Padding(5);
        this.m_ToggleSwitchLabGroupByType.Size = new Size(30, 31);
        this.m_ToggleSwitchLabGroupByType.ToolTipText = StringResolver.GetString(1998639705);
        this.m_ToggleSwitchLabGroupByType.Click += new EventHandler(this.m_ToggleSwitchLabGroupByType_Click);
        //
        // m_ToolStripSeparator
        //
        this.m_ToolStripSeparator.Name = StringResolver.GetString(1998639728);
        this.m_ToolStripSeparator.Padding = new Padding(5);
        this.m_ToolStripSeparator.Size = new Size(6, 34);
        //
        // m_BtnRefresh
        //
        this.m_BtnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.m_BtnRefresh.Image = ImageResources.GetBitmap399();
        this.m_BtnRefresh.ImageTransparentColor = Color.Magenta;
        this.m_BtnRefresh.Name = StringResolver.GetString(1998639618);
        this.m_BtnRefresh.Padding = new Padding(5);
        this.m_BtnRefresh.Size = new Size(30, 31);
        this.m_BtnRefresh.ToolTipText = StringResolver.GetString(1998639618);
        this.m_BtnRefresh.Click += new EventHandler(this.m_BtnRefresh_Click);
        //
        // m_PanelContent
        //
        this.m_PanelContent.Controls.Add(this.m_LabControlPanel);
        this.m_PanelContent.Controls.Add(this.m_PicApp_Plugin);
        this.m_PanelContent.Controls.Add(this.m_TableLayoutDetails);
        this.m_PanelContent.Controls.Add(this.m_LabApplicationHeader);
        this.m_PanelContent.Controls.Add(this.m_PicPreview);
        this.m_PanelContent.Controls.Add(this.m_SeparatorHeader);
        this.m_PanelContent.Dock = DockStyle.Fill;
        this.m_PanelContent.Location = new Point(635, 0);
        this.m_PanelContent.Margin = new Padding(0, 0, 15, 0);
        this.m_PanelContent.Name = StringResolver.GetString(1998639640);
        this.m_PanelContent.Size = new Size(295, 599);
        this.m_PanelContent.TabIndex = 0;
        //
        // m_LabControlPanel
        //
        this.m_LabControlPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.m_LabControlPanel.AutoSize = true;
        this.m_LabControlPanel.BackgroundImage = ((Image)(resources.GetObject(StringResolver.GetString(1998639657))));
        this.m_LabControlPanel.Cursor = Cursors.Hand;
        this.m_LabControlPanel.LineDashStyle = DashStyle.Custom;
        this.m_LabControlPanel.TextFont = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.m_LabControlPanel.TextColor = Color.FromArgb(68, 68, 68);
        this.m_LabControlPanel.UnderlineOnHover = true;
        this.m_LabControlPanel.Location = new Point(164, 567);
        this.m_LabControlPanel.Name = StringResolver.GetString(1998639821);
        this.m_LabControlPanel.LinePadding = new Padding(20, 0, 0, 0);
        this.m_LabControlPanel.Size = new Size(103, 17);
        this.m_LabControlPanel.TabIndex = 180;
        this.m_LabControlPanel.Text = StringResolver.GetString(1998639821);
        this.m_LabControlPanel.TextAlign = ContentAlignment.MiddleLeft;
        this.m_LabControlPanel.Click += new EventHandler(this.m_LabControlPanel_Click);
        //
        // m_PicApp_Plugin
        //
        this.m_PicApp_Plugin.Location = new Point(257, 46);
        this.m_PicApp_Plugin.Name = StringResolver.GetString(1998642244);
        this.m_PicApp_Plugin.Size = new Size(32, 32);
        this.m_PicApp_Plugin.TabIndex = 63;
        //
        // m_TableLayoutDetails
        //
        this.m_TableLayoutDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        this.m_TableLayoutDetails.BackColor = Color.White;
        this.m_TableLayoutDetails.ColumnCount = 1;
        this.m_TableLayoutDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.m_TableLayoutDetails.Controls.Add(this.m_PanelActions, 0, 1);
        this.m_TableLayoutDetails.Controls.Add(this.m_LabShortDescription, 0, 0);
        this.m_TableLayoutDetails.Controls.Add(this.m_LabViewInMarket, 0, 2);
        this.m_TableLayoutDetails.Location = new Point(6, 324);
        this.m_TableLayoutDetails.Margin = new Padding(20);
        this.m_TableLayoutDetails.Name = StringResolver.GetString(1998639841);
        this.m_TableLayoutDetails.RowCount = 4;
        this.m_TableLayoutDetails.RowStyles.Add(new RowStyle());
        this.m_TableLayoutDetails.RowStyles.Add(new RowStyle());
        this.m_TableLayoutDetails.RowStyles.Add(new RowStyle());
        this.m_TableLayoutDetails.RowStyles.Add(new RowStyle());
        this.m_TableLayoutDetails.Size = new Size(285, 236);
        this.m_TableLayoutDetails.TabIndex = 62;
        //
        // m_PanelActions
        //
        this.m_PanelActions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.m_PanelActions.AutoSize = true;
        this.m_PanelActions.Controls.Add(this.m_FlowActions);
        this.m_PanelActions.Location = new Point(0, 35);
        this.m_PanelActions.Margin = new Padding(0);
        this.m_PanelActions.Name = StringResolver.GetString(1998639862);
        this.m_PanelActions.Size = new Size(285, 119);
        this.m_PanelActions.TabIndex = 13;
        //
        // m_FlowActions
        //
        this.m_FlowActions.Controls.Add(this.m_LabPrice);
        this.m_FlowActions.Controls.Add(this.m_SeparatorPrice);
        this.m_FlowActions.Controls.Add(this.btnLivePreview);
        this.m_FlowActions.Controls.Add(this.btnInstall);
        this.m_FlowActions.Controls.Add(this.btnGet);
        this.m_FlowActions.Controls.Add(this.btnUpdate);
        this.m_FlowActions.Controls.Add(this.btnDelete);
        this.m_FlowActions.Location = new Point(0, 2);
        this.m_FlowActions.Margin = new Padding(0);
        this.m_FlowActions.Name = StringResolver.GetString(1998639747);
        this.m_FlowActions.Size = new Size(309, 117);
        this.m_FlowActions.TabIndex = 38;
        //
        // m_LabPrice
        //
        this.m_LabPrice.Font = new Font(StringResolver.GetString(1998642436), 9F);
        this.m_LabPrice.ForeColor = Color.FromArgb(57, 129, 202);
        this.m_LabPrice.Location = new Point(3, 0);
        this.m_LabPrice.Name = StringResolver.GetString(1998639760);
        this.m_LabPrice.Size = new Size(279, 17);
        this.m_LabPrice.TabIndex = 59;
        this.m_LabPrice.Text = StringResolver.GetString(1998639760);
        this.m_LabPrice.TextAlign = ContentAlignment.MiddleRight;
        this.m_LabPrice.Visible = false;
        //
        // m_SeparatorPrice
        //
        this.m_FlowActions.SetFlowBreak(this.m_SeparatorPrice, true);
        this.m_SeparatorPrice.TextColor = Color.FromArgb(68, 68, 68);
        this.m_SeparatorPrice.Location = new Point(3, 17);
        this.m_SeparatorPrice.LineMargin = new Padding(3, 0, 0, 4);
        this.m_SeparatorPrice.Name = StringResolver.GetString(1998639781);
        this.m_SeparatorPrice.Size = new Size(279, 13);
        this.m_SeparatorPrice.TabIndex = 180;
        this.m_SeparatorPrice.TextAlign = ContentAlignment.MiddleLeft;
        //
        // btnLivePreview
        //
        this.btnLivePreview.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnLivePreview.BackColor = Color.FromArgb(8, 133, 174);
        this.btnLivePreview.FlatAppearance.BorderColor = Color.FromArgb(74, 124, 171);
        this.btnLivePreview.FlatAppearance.MouseOverBackColor = Color.FromArgb(54, 104, 151);
        this.btnLivePreview.FlatStyle = FlatStyle.Flat;
        this.btnLivePreview.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.btnLivePreview.ForeColor = Color.White;
        this.btnLivePreview.ButtonImage = null;
        this.btnLivePreview.FillColor = Color.FromArgb(8, 133, 174);
        this.btnLivePreview.HotFillColor = Color.FromArgb(5, 94, 123);
        this.btnLivePreview.PressedFillColor = Color.FromArgb(6, 123, 161);
        this.btnLivePreview.BorderColor = Color.FromArgb(8, 133, 174);
        this.btnLivePreview.Dimmed = false;
        this.btnLivePreview.Location = new Point(4, 38);
        this.btnLivePreview.Margin = new Padding(4);
        this.btnLivePreview.Name = StringResolver.GetString(1998639796);
        this.btnLivePreview.Size = new Size(135, 30);
        this.btnLivePreview.TabIndex = 37;
        this.btnLivePreview.Text = StringResolver.GetString(1998639796);
        this.btnLivePreview.UseVisualStyleBackColor = false;
        this.btnLivePreview.Click += new EventHandler(this.btnLivePreview_Click);
        //
        // btnInstall
        //
        this.btnInstall.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnInstall.BackColor = Color.FromArgb(15, 189, 105);
        this.btnInstall.FlatAppearance.BorderColor = Color.FromArgb(141, 198, 63);
        this.btnInstall.FlatStyle = FlatStyle.Flat;
        this.btnInstall.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.btnInstall.ForeColor = Color.White;
        this.btnInstall.ButtonImage = null;
        this.btnInstall.FillColor = Color.FromArgb(15, 189, 105);
        this.btnInstall.HotFillColor = Color.FromArgb(10, 138, 76);
        this.btnInstall.PressedFillColor = Color.FromArgb(18, 227, 126);
        this.btnInstall.BorderColor = Color.FromArgb(15, 189, 105);
        this.btnInstall.HotBorderColor = Color.FromArgb(15, 189, 105);
        this.btnInstall.Dimmed = false;
        this.btnInstall.Location = new Point(147, 38);
        this.btnInstall.Margin = new Padding(4);
        this.btnInstall.Name = StringResolver.GetString(1998639433);
        this.btnInstall.Size = new Size(135, 30);
        this.btnInstall.TabIndex = 9;
        this.btnInstall.Text = StringResolver.GetString(1998639433);
        this.btnInstall.UseVisualStyleBackColor = false;
        this.btnInstall.Click += new EventHandler(this.btnInstall_Click);
        //
        // btnGet
        //
        this.btnGet.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnGet.BackColor = Color.FromArgb(15, 189, 105);
        this.btnGet.FlatAppearance.BorderColor = Color.FromArgb(141, 198, 63);
        this.btnGet.FlatStyle = FlatStyle.Flat;
        this.btnGet.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.btnGet.ForeColor = Color.White;
        this.btnGet.ButtonImage = null;
        this.btnGet.FillColor = Color.FromArgb(15, 189, 105);
        this.btnGet.HotFillColor = Color.FromArgb(10, 138, 76);
        this.btnGet.PressedFillColor = Color.FromArgb(18, 227, 126);
        this.btnGet.BorderColor = Color.FromArgb(15, 189, 105);
        this.btnGet.HotBorderColor = Color.FromArgb(15, 189, 105);
        this.btnGet.Dimmed = false;
        this.btnGet.Location = new Point(4, 76);
        this.btnGet.Margin = new Padding(4);
        this.btnGet.Name = StringResolver.GetString(1998639454);
        this.btnGet.Size = new Size(135, 30);
        this.btnGet.TabIndex = 7;
        this.btnGet.Text = StringResolver.GetString(1998639454);
        this.btnGet.UseVisualStyleBackColor = false;
        this.btnGet.Click += new EventHandler(this.btnGet_Click);
        //
        // btnUpdate
        //
        this.btnUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnUpdate.BackColor = Color.FromArgb(15, 189, 105);
        this.btnUpdate.FlatAppearance.BorderColor = Color.FromArgb(141, 198, 63);
        this.btnUpdate.FlatStyle = FlatStyle.Flat;
        this.btnUpdate.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.btnUpdate.ForeColor = Color.White;
        this.btnUpdate.ButtonImage = null;
        this.btnUpdate.FillColor = Color.FromArgb(15, 189, 105);
        this.btnUpdate.HotFillColor = Color.FromArgb(10, 138, 76);
        this.btnUpdate.PressedFillColor = Color.FromArgb(18, 227, 126);
        this.btnUpdate.BorderColor = Color.FromArgb(15, 189, 105);
        this.btnUpdate.HotBorderColor = Color.FromArgb(15, 189, 105);
        this.btnUpdate.Dimmed = false;
        this.btnUpdate.Location = new Point(147, 76);
        this.btnUpdate.Margin = new Padding(4);
        this.btnUpdate.Name = StringResolver.GetString(1998639467);
        this.btnUpdate.Size = new Size(135, 30);
        this.btnUpdate.TabIndex = 36;
        this.btnUpdate.Text = StringResolver.GetString(1998639467);
        this.btnUpdate.UseVisualStyleBackColor = false;
        this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
        //
        // btnDelete
        //
        this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnDelete.BackColor = Color.FromArgb(173, 25, 30);
        this.btnDelete.FlatAppearance.BorderColor = Color.FromArgb(173, 25, 30);
        this.btnDelete.FlatStyle = FlatStyle.Flat;
        this.btnDelete.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.btnDelete.ForeColor = Color.White;
        this.btnDelete.ButtonImage = null;
        this.btnDelete.FillColor = Color.FromArgb(221, 80, 86);
        this.btnDelete.HotFillColor = Color.FromArgb(170, 61, 66);
        this.btnDelete.PressedFillColor = Color.FromArgb(208, 74, 80);
        this.btnDelete.BorderColor = Color.FromArgb(221, 80, 86);
        this.btnDelete.HotBorderColor = Color.FromArgb(221, 80, 86);
        this.btnDelete.Dimmed = false;
        this.btnDelete.Location = new Point(4, 114);
        this.btnDelete.Margin = new Padding(4);
        this.btnDelete.Name = StringResolver.GetString(1998639483);
        this.btnDelete.Size = new Size(135, 30);
        this.btnDelete.TabIndex = 8;
        this.btnDelete.Text = StringResolver.GetString(1998639483);
        this.btnDelete.UseVisualStyleBackColor = false;
        this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
        //
        // m_LabShortDescription
        //
        this.m_LabShortDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.m_LabShortDescription.AutoSize = true;
        this.m_LabShortDescription.EnableMarkup = true;
        this.m_LabShortDescription.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.m_LabShortDescription.ForeColor = Color.FromArgb(64, 64, 64);
        this.m_LabShortDescription.Location = new Point(0, 6);
        this.m_LabShortDescription.Margin = new Padding(0, 6, 0, 12);
        this.m_LabShortDescription.Name = StringResolver.GetString(1998639374);
        this.m_LabShortDescription.Size = new Size(285, 17);
        this.m_LabShortDescription.TabIndex = 12;
        this.m_LabShortDescription.Text = StringResolver.GetString(1998639374);
        this.m_LabShortDescription.TextLineAlignment = StringAlignment.Near;
        this.m_LabShortDescription.UseMnemonic = false;
        this.m_LabShortDescription.WordWrap = true;
        this.m_LabShortDescription.MarkupLinkClick += new MarkupLinkClickEventHandler(this.OnDescriptionLinkClicked);
        //
        // m_LabViewInMarket
        //
        this.m_LabViewInMarket.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.m_LabViewInMarket.AutoSize = true;
        this.m_LabViewInMarket.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.m_LabViewInMarket.Location = new Point(3, 162);
        this.m_LabViewInMarket.Margin = new Padding(3, 8, 3, 4);
        this.m_LabViewInMarket.Name = StringResolver.GetString(1998639397);
        this.m_LabViewInMarket.Size = new Size(279, 17);
        this.m_LabViewInMarket.TabIndex = 35;
        this.m_LabViewInMarket.Text = StringResolver.GetString(1998639397);
        this.m_LabViewInMarket.Visible = false;
        //
        // m_LabApplicationHeader
        //
        this.m_LabApplicationHeader.AutoSize = true;
        this.m_LabApplicationHeader.Font = new Font(StringResolver.GetString(1998640525), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.m_LabApplicationHeader.ForeColor = Color.FromArgb(64, 64, 64);
        this.m_LabApplicationHeader.Location = new Point(4, 53);
        this.m_LabApplicationHeader.Name = StringResolver.GetString(1998639418);
        this.m_LabApplicationHeader.Size = new Size(120, 25);
        this.m_LabApplicationHeader.TabIndex = 61;
        this.m_LabApplicationHeader.Text = StringResolver.GetString(1998639566);
        this.m_LabApplicationHeader.TextAlign = ContentAlignment.MiddleRight;
        //
        // m_PicPreview
        //
        this.m_PicPreview.Location = new Point(9, 92);
        this.m_PicPreview.Name = StringResolver.GetString(1998639583);
        this.m_PicPreview.Size = new Size(280, 224);
        this.m_PicPreview.TabIndex = 37;
        this.m_PicPreview.TabStop = false;
        //
        // m_SeparatorHeader
        //
        this.m_SeparatorHeader.TextColor = Color.FromArgb(68, 68, 68);
        this.m_SeparatorHeader.Location = new Point(9, 40);
        this.m_SeparatorHeader.Name = StringResolver.GetString(1998639599);
        this.m_SeparatorHeader.Size = new Size(279, 13);
        this.m_SeparatorHeader.TabIndex = 179;
        this.m_SeparatorHeader.TextAlign = ContentAlignment.MiddleLeft;
        //
        // m_PanelIntro
        //
        this.m_PanelIntro.BackColor = Color.FromArgb(249, 249, 249);
        this.m_PanelIntro.BackgroundImageLayout = ImageLayout.None;
        this.m_PanelIntro.Controls.Add(this.m_BtnOk);
        this.m_PanelIntro.Controls.Add(this.flowNavigation);
        this.m_PanelIntro.Controls.Add(this.m_BtnCancel);
        this.m_PanelIntro.Controls.Add(this.m_PanelMenus);
        this.m_PanelIntro.Dock = DockStyle.Fill;
        this.m_PanelIntro.Location = new Point(0, 0);
        this.m_PanelIntro.Margin = new Padding(0);
        this.m_PanelIntro.Name = StringResolver.GetString(1998639614);
        this.m_PanelIntro.Size = new Size(1184, 661);
        this.m_PanelIntro.TabIndex = 6;
        //
        // m_BtnOk
        //
        this.m_BtnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.m_BtnOk.BackColor = Color.White;
        this.m_BtnOk.DialogResult = DialogResult.OK;
        this.m_BtnOk.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.m_BtnOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.m_BtnOk.FlatStyle = FlatStyle.Flat;
        this.m_BtnOk.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.m_BtnOk.ButtonImage = null;
        this.m_BtnOk.ImeMode = ImeMode.NoControl;
        this.m_BtnOk.Dimmed = false;
        this.m_BtnOk.Location = new Point(903, 618);
        this.m_BtnOk.Margin = new Padding(0);
        this.m_BtnOk.Name = StringResolver.GetString(1998642455);
        this.m_BtnOk.Size = new Size(130, 30);
        this.m_BtnOk.TabIndex = 4;
        this.m_BtnOk.Text = StringResolver.GetString(1998642455);
        this.m_BtnOk.UseVisualStyleBackColor = false;
        this.m_BtnOk.Click += new EventHandler(this.btnOk_Click);
        //
        // flowNavigation
        //
        this.flowNavigation.BackColor = Color.FromArgb(249, 249, 249);
        this.flowNavigation.Controls.Add(this.m_LabCategoriesTitle);
        this.flowNavigation.Controls.Add(this.m_LabNews);
        this.flowNavigation.Controls.Add(this.m_LabExtendContent);
        this.flowNavigation.Controls.Add(this.m_LabContent);
        this.flowNavigation.Controls.Add(this.m_LabDesigns);
        this.flowNavigation.Controls.Add(this.m_LabMyObjects);
        this.flowNavigation.Controls.Add(this.m_LabInstalledTitle);
        this.flowNavigation.Dock = DockStyle.Left;
        this.flowNavigation.Location = new Point(0, 0);
        this.flowNavigation.Margin = new Padding(0);
        this.flowNavigation.Name = StringResolver.GetString(1998639506);
        this.flowNavigation.Size = new Size(210, 661);
        this.flowNavigation.TabIndex = 2;
        //
        // m_LabCategoriesTitle
        //
        this.m_LabCategoriesTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.m_LabCategoriesTitle.BackgroundImageLayout = ImageLayout.None;
        this.m_LabCategoriesTitle.Font = new Font(StringResolver.GetString(1998640525), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.m_LabCategoriesTitle.ForeColor = Color.FromArgb(64, 64, 64);
        this.m_LabCategoriesTitle.Location = new Point(0, 4);
        this.m_LabCategoriesTitle.Margin = new Padding(0, 4, 0, 0);
        this.m_LabCategoriesTitle.Name = StringResolver.GetString(1998639526);
        this.m_LabCategoriesTitle.Padding = new Padding(8, 0, 0, 0);
        this.m_LabCategoriesTitle.Size = new Size(210, 33);
        this.m_LabCategoriesTitle.TabIndex = 0;
        this.m_LabCategoriesTitle.Text = StringResolver.GetString(1998639526);
        this.m_LabCategoriesTitle.TextAlign = ContentAlignment.MiddleLeft;
        //
        // m_LabNews
        //
        this.m_LabNews.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.m_LabNews.BackgroundImageLayout = ImageLayout.None;
        this.m_LabNews.Cursor = Cursors.Hand;
        this.m_LabNews.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.m_LabNews.ForeColor = Color.FromArgb(8, 133, 174);
        this.m_LabNews.Location = new Point(0, 37);
        this.m_LabNews.Margin = new Padding(0);
        this.m_LabNews.Name = StringResolver.GetString(1998639536);
        this.m_LabNews.Padding = new Padding(20, 0, 0, 0);
        this.m_LabNews.Size = new Size(210, 29);
        this.m_LabNews.TabIndex = 1;
        this.m_LabNews.Text = StringResolver.GetString(1998639536);
        this.m_LabNews.TextAlign = ContentAlignment.MiddleLeft;
        this.m_LabNews.Click += new EventHandler(this.m_MenuItems_Click);
        //
        // m_LabExtendContent
        //
        this.m_LabExtendContent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.m_LabExtendContent.BackgroundImageLayout = ImageLayout.None;
        this.m_LabExtendContent.Cursor = Cursors.Hand;
        this.m_LabExtendContent.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.m_LabExtendContent.ForeColor = Color.FromArgb(8, 133, 174);
        this.m_LabExtendContent.Location = new Point(0, 66);
        this.m_LabExtendContent.Margin = new Padding(0);
        this.m_LabExtendContent.Name = StringResolver.GetString(1998639176);
        this.m_LabExtendContent.Padding = new Padding(20, 0, 0, 0);
        this.m_LabExtendContent.Size = new Size(210, 29);
        this.m_LabExtendContent.TabIndex = 10;
        this.m_LabExtendContent.Text = StringResolver.GetString(1998639176);
        this.m_LabExtendContent.TextAlign = ContentAlignment.MiddleLeft;
        this.m_LabExtendContent.Click += new EventHandler(this.m_MenuItems_Click);
        //
        // m_LabContent
        //
        this.m_LabContent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.m_LabContent.BackgroundImageLayout = ImageLayout.None;
        this.m_LabContent.Cursor = Cursors.Hand;
        this.m_LabContent.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.m_LabContent.ForeColor = Color.FromArgb(8, 133, 174);
        this.m_LabContent.Location = new Point(0, 95);
        this.m_LabContent.Margin = new Padding(0);
        this.m_LabContent.Name = StringResolver.GetString(1998639206);
        this.m_LabContent.Padding = new Padding(20, 0, 0, 0);
        this.m_LabContent.Size = new Size(210, 29);
        this.m_LabContent.TabIndex = 2;
        this.m_LabContent.Text = StringResolver.GetString(1998639206);
        this.m_LabContent.TextAlign = ContentAlignment.MiddleLeft;
        this.m_LabContent.Click += new EventHandler(this.m_MenuItems_Click);
        //
        // m_LabDesigns
        //
        this.m_LabDesigns.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.m_LabDesigns.BackgroundImageLayout = ImageLayout.None;
        this.m_LabDesigns.Cursor = Cursors.Hand;
        this.m_LabDesigns.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.m_LabDesigns.ForeColor = Color.FromArgb(8, 133, 174);
        this.m_LabDesigns.Location = new Point(0, 124);
        this.m_LabDesigns.Margin = new Padding(0);
        this.m_LabDesigns.Name = StringResolver.GetString(1998639226);
        this.m_LabDesigns.Padding = new Padding(20, 0, 0, 0);
        this.m_LabDesigns.Size = new Size(210, 29);
        this.m_LabDesigns.TabIndex = 3;
        this.m_LabDesigns.Text = StringResolver.GetString(1998639226);
        this.m_LabDesigns.TextAlign = ContentAlignment.MiddleLeft;
        this.m_LabDesigns.Click += new EventHandler(this.m_MenuItems_Click);
        //
        // m_LabMyObjects
        //
        this.m_LabMyObjects.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.m_LabMyObjects.BackgroundImageLayout = ImageLayout.None;
        this.m_LabMyObjects.Cursor = Cursors.Hand;
        this.m_LabMyObjects.Font = new Font(StringResolver.GetString(1998642436), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.m_LabMyObjects.ForeColor = Color.FromArgb(8, 133, 174);
        this.m_LabMyObjects.Location = new Point(0, 182);
        this.m_LabMyObjects.Margin = new Padding(0);
        this.m_LabMyObjects.Name = StringResolver.GetString(1998639112);
        this.m_LabMyObjects.Padding = new Padding(20, 0, 0, 0);
        this.m_LabMyObjects.Size = new Size(210, 29);
        this.m_LabMyObjects.TabIndex = 8;
        this.m_LabMyObjects.Text = StringResolver.GetString(1998639112);
        this.m_LabMyObjects.TextAlign = ContentAlignment.MiddleLeft;
        this.m_LabMyObjects.Click += new EventHandler(this.m_MenuItems_Click);
        //
        // m_LabInstalledTitle
        //
        this.m_LabInstalledTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.m_LabInstalledTitle.BackgroundImageLayout = ImageLayout.None;
        this.m_LabInstalledTitle.Font = new Font(StringResolver.GetString(1998640525), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.m_LabInstalledTitle.ForeColor = Color.FromArgb(64, 64, 64);
        this.m_LabInstalledTitle.Location = new Point(0, 211);
        this.m_LabInstalledTitle.Margin = new Padding(0);
        this.m_LabInstalledTitle.Name = StringResolver.GetString(1998639132);
        this.m_LabInstalledTitle.Padding = new Padding(8, 0, 0, 0);
        this.m_LabInstalledTitle.Size = new Size(210, 33);
        this.m_LabInstalledTitle.TabIndex = 7;
        this.m_LabInstalledTitle.Text = StringResolver.GetString(1998639132);
        this.m_LabInstalledTitle.TextAlign = ContentAlignment.MiddleLeft;
        //
        // m_BtnCancel
        //
        this.m_BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.m_BtnCancel.BackColor = Color.White;
        this.m_BtnCancel.DialogResult = DialogResult.Cancel;
        this.m_BtnCancel.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
        this.m_BtnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
        this.m_BtnCancel.FlatStyle = FlatStyle.Flat;
        this.m_BtnCancel.Font = new Font(StringResolver.GetString(1998642436), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.m_BtnCancel.ButtonImage = null;
        this.m_BtnCancel.ImeMode = ImeMode.NoControl;
        this.m_BtnCancel.Dimmed = false;
        this.m_BtnCancel.Location = new Point(1041, 618);
        this.m_BtnCancel.Margin = new Padding(0);
        this.m_BtnCancel.Name = StringResolver.GetString(1998642467);
        this.m_BtnCancel.Size = new Size(130, 30);
        this.m_BtnCancel.TabIndex = 5;
        this.m_BtnCancel.Text = StringResolver.GetString(1998642467);
        this.m_BtnCancel.UseVisualStyleBackColor = false;
        //
        // m_PanelMenus
        //
        this.m_PanelMenus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.m_PanelMenus.BackColor = Color.FromArgb(229, 229, 229);
        this.m_PanelMenus.Controls.Add(this.m_TableLayoutMain);
        this.m_PanelMenus.Location = new Point(223, 5);
        this.m_PanelMenus.Name = StringResolver.GetString(1998639152);
        this.m_PanelMenus.Padding = new Padding(1);
        this.m_PanelMenus.Size = new Size(947, 601);
        this.m_PanelMenus.TabIndex = 6;
        //
        // m_PanelBrowserContainer
        //
        this.m_PanelBrowserContainer.BackColor = Color.White;
        this.m_TableLayoutPreview.SetColumnSpan(this.m_PanelBrowserContainer, 4);
        this.m_PanelBrowserContainer.Dock = DockStyle.Fill;
        this.m_PanelBrowserContainer.Location = new Point(0, 74);
        this.m_PanelBrowserContainer.Margin = new Padding(0);
        this.m_PanelBrowserContainer.Name = StringResolver.GetString(1998639298);
        this.m_PanelBrowserContainer.Size = new Size(1184, 587);
        this.m_PanelBrowserContainer.TabIndex = 0;
        //
        // m_TableLayoutPreview
        //
        this.m_TableLayoutPreview.BackColor = Color.FromArgb(249, 249, 249);
        this.m_TableLayoutPreview.ColumnCount = 4;
        this.m_TableLayoutPreview.ColumnStyles.Add(new ColumnStyle());
        this.m_TableLayoutPreview.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 143F));
        this.m_TableLayoutPreview.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.m_TableLayoutPreview.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 143F));
        this.m_TableLayoutPreview.Controls.Add(this.m_BtnClosePreview, 3, 0);
        this.m_TableLayoutPreview.Controls.Add(this.m_PanelBrowserContainer, 0, 3);
        this.m_TableLayoutPreview.Controls.Add(this.m_LabPreviewSeparator, 0, 2);
        this.m_TableLayoutPreview.Controls.Add(this.m_LabWarningMessage, 1, 0);
        this.m_TableLayoutPreview.Controls.Add(this.m_LabShortDescription2, 1, 1);
        this.m_TableLayoutPreview.Controls.Add(this.m_PicTitlePlugIn, 0, 0);
        this.m_TableLayoutPreview.Dock = DockStyle.Fill;
        this.m_TableLayoutPreview.Location = new Point(0, 0);
        this.m_TableLayoutPreview.Margin = new Padding(0);
        this.m_TableLayoutPreview.Name = StringResolver.GetString(1998639316);
        this.m_TableLayoutPreview.RowCount = 4;
        this.m_TableLayoutPreview.RowStyles.Add(new RowStyle());
        this.m_TableLayoutPreview.RowStyles.Add(new RowStyle());
        this.m_TableLayoutPreview.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
        this.m_TableLayoutPreview.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.m_TableLayoutPreview.Size = new Size(1184, 661);
        this.m_TableLayoutPreview.TabIndex = 1;
        this.m_TableLayoutPreview.Visible = false;
        //
        // m_BtnClosePreview
        //
        this.m_BtnClosePreview.Anchor = AnchorStyles.Right;
        this.m_BtnClosePreview.BackColor = Color.FromArgb(249, 249, 249);
        this.m_BtnClosePreview.NormalBackColor = Color.FromArgb(249, 249, 249);
        this.m_BtnClosePreview.BackgroundImage = ImageResources.GetBitmap168();
        this.m_BtnClosePreview.BackgroundImageLayout = ImageLayout.Center;
        this.m_BtnClosePreview.CausesValidation = false;
        this.m_BtnClosePreview.Controls.Add(this.m_LabClosePreview);
        this.m_BtnClosePreview.Cursor = Cursors.Hand;
        this.m_BtnClosePreview.ForeColor = Color.FromArgb(64, 64, 64);
        this.m_BtnClosePreview.CheckedBackColor = Color.FromArgb(249, 249, 249);
        this.m_BtnClosePreview.NormalImage = ImageResources.GetBitmap168();
        this.m_BtnClosePreview.LabelFont = new Font(StringResolver.GetString(1998642436), 9F);
        this.m_BtnClosePreview.TextAlignment = ContentAlignment.BottomCenter;
        this.m_BtnClosePreview.Mode = ImageButton.ButtonState.Normal;
        this.m_BtnClosePreview.Location = new Point(1101, 8);
        this.m_BtnClosePreview.Margin = new Padding(0, 0, 0, 2);
        this.m_BtnClosePreview.Name = StringResolver.GetString(1998639333);
        this.m_TableLayoutPreview.SetRowSpan(this.m_BtnClosePreview, 2);
        this.m_BtnClosePreview.Size = new Size(83, 54);
        this.m_BtnClosePreview.TabIndex = 7;
        this.m_BtnClosePreview.Text = StringResolver.GetString(1998639348);
        this.m_BtnClosePreview.ToolTipText = null;
        this.m_BtnClosePreview.AddClickListener(new MouseEventHandler(this.ClosePreview));
        //
        // m_LabClosePreview
        //
        this.m_LabClosePreview.AutoEllipsis = true;
        this.m_LabClosePreview.BackColor = Color.Transparent;
        this.m_LabClosePreview.CausesValidation = false;
        this.m_LabClosePreview.Dock = DockStyle.Fill;
        this.m_LabClosePreview.Font = new Font(StringResolver.GetString(1998642436), 9F);
        this.m_LabClosePreview.Location = new Point(0, 0);
        this.m_LabClosePreview.Margin = new Padding(0);
        this.m_LabClosePreview.Name = StringResolver.GetString(1998639238);
        this.m_LabClosePreview.Size = new Size(83, 54);
        this.m_LabClosePreview.TabIndex = 0;
        this.m_LabClosePreview.Text = StringResolver.GetString(1998639348);
        this.m_LabClosePreview.TextAlign = ContentAlignment.BottomCenter;
        //
        // m_LabPreviewSeparator
        //
        this.m_LabPreviewSeparator.BackColor = Color.FromArgb(229, 229, 229);
        this.m_TableLayoutPreview.SetColumnSpan(this.m_LabPreviewSeparator, 4);
        this.m_LabPreviewSeparator.Dock = DockStyle.Fill;
        this.m_LabPreviewSeparator.Location = new Point(0, 73);
        this.m_LabPreviewSeparator.Margin = new Padding(0);
        this.m_LabPreviewSeparator.Name = StringResolver.GetString(1998639249);
        this.m_LabPreviewSeparator.Size = new Size(1184, 1);
        this.m_LabPreviewSeparator.TabIndex = 6;
        //
        // m_LabWarningMessage
        //
        this.m_LabWarningMessage.AutoSize = true;
        this.m_TableLayoutPreview.SetColumnSpan(this.m_LabWarningMessage, 2);
        this.m_LabWarningMessage.Dock = DockStyle.Fill;
        this.m_LabWarningMessage.Font = new Font(StringResolver.GetString(1998640525), 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.m_LabWarningMessage.ForeColor = Color.FromArgb(64, 64, 64);
        this.m_LabWarningMessage.Location = new Point(55, 5);
        this.m_LabWarningMessage.Margin = new Padding(8, 5, 0, 0);
        this.m_LabWarningMessage.Name = StringResolver.GetString(1998639267);
        this.m_LabWarningMessage.Size = new Size(986, 32);
        this.m_LabWarningMessage.TabIndex = 0;
        this.m_LabWarningMessage.Text = StringResolver.GetString(1998639284);
        this.m_LabWarningMessage.TextAlign = ContentAlignment.MiddleLeft;
        //
        // m_LabShortDescription2
        //
        this.m_LabShortDescription2.AutoSize = true;
        this.m_TableLayoutPreview.SetColumnSpan(this.m_LabShortDescription2, 2);
        this.m_LabShortDescription2.Dock = DockStyle.Fill;
        this.m_LabShortDescription2.EnableMarkup = true;
        this.m_LabShortDescription2.Font = new Font(StringResolver.GetString(1998642436), 9F);
        this.m_LabShortDescription2.ForeColor = Color.FromArgb(112, 112, 112);
        this.m_LabShortDescription2.Location = new Point(57, 43);
        this.m_LabShortDescription2.Margin = new Padding(10, 6, 3, 15);
        this.m_LabShortDescription2.Name = StringResolver.GetString(1998638923);
        this.m_LabShortDescription2.Size = new Size(981, 15);
        this.m_LabShortDescription2.TabIndex = 7;
        this.m_LabShortDescription2.Text = StringResolver.GetString(1998638953);
        this.m_LabShortDescription2.TextLineAlignment = StringAlignment.Near;
        this.m_LabShortDescription2.WordWrap = true;
        this.m_LabShortDescription2.MarkupLinkClick += new MarkupLinkClickEventHandler(this.OnDescriptionLinkClicked);
        //
        // m_PicTitlePlugIn
        //
        this.m_PicTitlePlugIn.Anchor = AnchorStyles.Top;
        this.m_PicTitlePlugIn.Location = new Point(15, 12);
        this.m_PicTitlePlugIn.Margin = new Padding(15, 12, 0, 0);
        this.m_PicTitlePlugIn.Name = StringResolver.GetString(1998638855);
        this.m_TableLayoutPreview.SetRowSpan(this.m_PicTitlePlugIn, 2);
        this.m_PicTitlePlugIn.Size = new Size(32, 32);
        this.m_PicTitlePlugIn.TabIndex = 64;
        //
        // m_ToolStripPreview
        //
        this.m_ToolStripPreview.AccessibleName = StringResolver.GetString(1998638872);
        this.m_ToolStripPreview.AccessibleRole = AccessibleRole.ButtonDropDown;
        this.m_ToolStripPreview.AllowMerge = false;
        this.m_ToolStripPreview.AutoSize = false;
        this.m_ToolStripPreview.BackColor = Color.FromArgb(249, 250, 251);
        this.m_ToolStripPreview.CanOverflow = false;
        this.m_ToolStripPreview.Dock = DockStyle.None;
        this.m_ToolStripPreview.Font = new Font(StringResolver.GetString(1998642436), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.m_ToolStripPreview.GripStyle = ToolStripGripStyle.Hidden;
        this.m_ToolStripPreview.Location = new Point(0, 0);
        this.m_ToolStripPreview.Name = StringResolver.GetString(1998638907);
        this.m_ToolStripPreview.Size = new Size(200, 48);
        this.m_ToolStripPreview.Stretch = true;
        this.m_ToolStripPreview.TabIndex = 9;
        //
        // PluginAppsForm
        //
        this.AcceptButton = this.m_BtnOk;
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.FromArgb(249, 249, 249);
        this.CancelButton = this.m_BtnCancel;
        this.ClientSize = new Size(1184, 661);
        this.Controls.Add(this.m_PanelIntro);
        this.Controls.Add(this.m_TableLayoutPreview);
        this.DoubleBuffered = true;
        this.Font = new Font(StringResolver.GetString(1998642436), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.MinimizeBox = false;
        this.Name = StringResolver.GetString(1998639055);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(1998643055);
        this.FormClosing += new FormClosingEventHandler(this.PluginAppsForm_FormClosing);
        this.Load += new EventHandler(this.PluginAppsForm_Load);
        this.m_TableLayoutMain.ResumeLayout(false);
        this.m_PanelList.ResumeLayout(false);
        this.m_ToolStrip.ResumeLayout(false);
        this.m_ToolStrip.PerformLayout();
        this.m_PanelContent.ResumeLayout(false);
        this.m_PanelContent.PerformLayout();
        this.m_TableLayoutDetails.ResumeLayout(false);
        this.m_TableLayoutDetails.PerformLayout();
        this.m_PanelActions.ResumeLayout(false);
        this.m_FlowActions.ResumeLayout(false);
        ((ISupportInitialize)(this.m_PicPreview)).EndInit();
        this.m_PanelIntro.ResumeLayout(false);
        this.flowNavigation.ResumeLayout(false);
        this.m_PanelMenus.ResumeLayout(false);
        this.m_TableLayoutPreview.ResumeLayout(false);
        this.m_TableLayoutPreview.PerformLayout();
        this.m_BtnClosePreview.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
