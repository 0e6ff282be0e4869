using ImageMagick;
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Taskbar;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ToolStripRenderer = System.Windows.Forms.ToolStripRenderer;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Helpers.MagicSite;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project;
using NorroTor.BL.Project.MagicSite;
using NorroTor.Browser;
using NorroTor.Browser.Helpers;
using NorroTor.Core.Helpers;

public sealed partial class MagicSiteControl : UserControl
{
    private MainForm projectStore;
    private UserData userData;
    private string sessionToken;
    private string fallbackHtml;
    private BrowserControl browser;
    private bool startPageLoaded;
    private System.Timers.Timer refreshTimer;
    private bool isRefreshing;
    private bool isImporting;
    private bool isSetupVisible;
    private TemplateInstaller magicSiteNotifier;
    private List<MagicSiteWebAdapter.TemplateCategory> templateCategories;
    private List<MagicSiteWebAdapter.TemplateCategory> allTemplateCategories;
    private string currentFolder;
    private BrowserControl browser2;
    private TreeNode dragSourceNode;
    private ProjectSelectionHelper projectSelectionHelper;
    private bool isNavigating;
    private bool isInitialized;
    private bool isPreviewOpen;
    private bool isEditing;
    private MagicSiteInfoData magicSiteInfo;
    private TemplateStyle templateStyle;
    private ConcurrentQueue<PageStructureResponse> pageStructureQueue;
    private Task backgroundTask;
    private IContainer components;
    private Panel contentPanel;
    private Panel templatesPanel;
    private Panel projectsPanel;
    private Panel newProjectPanel;
    private ImageButton folderMenu;
    private ImageButton newProjectTab;
    private UnderlineLabel validationLabel;
    private UnderlineLabel accountNameLabel;
    private UnderlineLabel emailLabel;
    private PictureBox avatarBox;
    private ToolTip balloonTooltip;
    private TableLayoutPanel mainLayout;
    private Panel sidebarPanel;
    private ImageButton projectsTab;
    private ImageButton signInTab;
    private ImageButton signOutTab;
    private UnderlineLabel welcomeLabel;
    private UnderlineLabel hintLabel;
    private UnderlineLabel footerLabel;
    private SeparatorLabel projectListFilter;
    private ToolStrip headerToolStrip;
    private ImageButton importTab;
    private ImageButton helpTab;
    private SplitContainer mainSplitter;
    private TreeView folderTree;
    private ListView projectList;
    private ColumnHeader columnNameHeader;
    private ColumnHeader columnDateHeader;
    private ColumnHeader columnSizeHeader;
    private ColumnHeader columnStatusHeader;
    private ToolStrip actionToolStrip;
    private ToolStripSplitButton openSplitButton;
    private ToolStripMenuItem newMenuItem;
    private ToolStripSeparator menuSeparator1;
    private ToolStripMenuItem folderActionsMenuItem;
    private ToolStripMenuItem deleteFolderMenuItem;
    private ToolStripMenuItem deleteMenuItem;
    private ToolStripSeparator menuSeparator2;
    private ToolStripButton largeIconsButton;
    private ToolStripButton openButton;
    private ToolStripButton detailsButton;
    private ToolStripSeparator toolbarSeparator1;
    private ToolStripButton groupButton;
    private ImageList smallIcons;
    private ImageList largeIcons;
    private ImageList largeIconImages;
    private ImageList statusIcons;
    private Label statusLabel;
    private TableLayoutPanel bottomLayout;
    private RoundedPanel loadingIndicator;
    private ToolStripSeparator toolbarSeparator2;
    private ToolStripButton copyButton;
    private ToolStripButton actionsButton;
    private ToolStripButton deleteButton;
    private ToolStripButton moreButton;
    private ToolStripSeparator toolbarSeparator3;
    private ToolStripButton actionButton;
    private Label statusLabel2;
    private MarqueeProgressBar startPanel;

    [DllImport("kernel32.dll", EntryPoint = "SetThreadExecutionState", SetLastError = true)]
    private static extern uint SetThreadExecutionState(uint esFlags);

    private BLManager businessManager = BLManager.GetInstance();
    private bool autoLoadStartPage = true;
    private string startPageUrl = string.Empty;
    private bool useBrowserLayout = true;
    private ReaderWriterLockSlim stateLock = new ReaderWriterLockSlim();
    private string pendingProjectName = string.Empty;
    private volatile int activeSaveStep = -1;
    private CancellationTokenSource cancellation = new CancellationTokenSource();

    public MagicSiteControl(UserData a)
    {
        userData = a;
        InitializeComponent();
        SetRefreshing(true);
        SetSetupVisible(false);
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998628032));
        startPanel.ForeColor = Color.FromArgb(226, 98, 98);
        sessionToken = StringResolver.GetString(1998628051);
        fallbackHtml = StringResolver.GetString(1998617080) + sessionToken + StringResolver.GetString(1998616344);
        mainLayout.SendToBack();
        actionToolStrip.Renderer = new CompactToolStripRenderer();
        smallIcons.Images.Add(ImageResources.GetBitmap364());
        smallIcons.Images.Add(ImageResources.GetBitmap431());
        projectSelectionHelper = new ProjectSelectionHelper();
        projectSelectionHelper.OnSaveError += ShowBrowserAlert;
        projectSelectionHelper.OnFirstSaveCompleted += ShowBrowserMessage;
        projectSelectionHelper.OnImportStarted += OnProjectsRefreshed;
        projectSelectionHelper.OnImportProgress += OnDownloadProgress;
        projectSelectionHelper.OnImportError += ShowBrowserAlert;
        projectSelectionHelper.OnImportFinished += OnTemplateImported;
        ImageHelpers.ApplyColumnWidths(BLManager.GetInstance().GlobalSettings.PrjListColumns, projectList);
    }

    private MainForm GetProjectStore()
    {
        if (projectStore == null)
        {
            projectStore = MainForm.GetCurrentInstance();
        }
        return projectStore;
    }

    public ListView GetProjectListView()
    {
        return projectList;
    }

    public bool IsRefreshing()
    {
        return isRefreshing;
    }

    public void SetRefreshing(bool a)
    {
        isRefreshing = a;
    }

    public bool IsImporting()
    {
        return isImporting;
    }

    public void SetImporting(bool a)
    {
        isImporting = a;
    }

    public bool IsSetupVisible()
    {
        return isSetupVisible;
    }

    public void SetSetupVisible(bool a)
    {
        isSetupVisible = a;
    }

    public string GetCurrentFolder()
    {
        return currentFolder;
    }

    private void SetCurrentFolder(string a)
    {
        currentFolder = a;
    }

    private bool IsTaskbarSupported()
    {
        return TaskbarManager.IsPlatformSupported;
    }

    public bool IsEditing()
    {
        return isEditing;
    }

    public void SetEditing(bool a)
    {
        ProgressStateApplier applier = new ProgressStateApplier();
        // Goes through the applier object so the value stored in isEditing is the same one the
        // UI-thread callback applies.
        applier.useAlternate = a;
        isEditing = applier.useAlternate;
        ImageHelpers.InvokeAsync(this, applier.ApplyState);
    }

    public void ApplyBrowserState(bool a)
    {
        DirtyFlagSetter flagSetter = new DirtyFlagSetter();
        flagSetter.owner = this;
        flagSetter.isFlagged = a;
        ImageHelpers.InvokeSafely(this, flagSetter.ApplyFlag);
    }

    private void ShowTabFor(object a)
    {
        // Records whether the new-project tab was checked before the switch. Leaving that tab
        // while the control is visible navigates its browser back to the new-project page.
        bool b = newProjectTab.Checked;

        projectsTab.Checked = a.Equals(projectsTab);
        newProjectTab.Checked = a.Equals(newProjectTab);
        folderMenu.Checked = a.Equals(folderMenu);

        projectsPanel.Visible = projectsTab.Checked;
        newProjectPanel.Visible = newProjectTab.Checked;
        templatesPanel.Visible = folderMenu.Checked;

        if (b && Visible)
        {
            NavigateToNewProjectPage();
        }
    }

    public void ShowProjectsTab()
    {
        if (ConfirmDiscardChanges(false))
        {
            return;
        }
        ShowTabFor(projectsTab);
    }

    public void ShowImportTab()
    {
        if (ConfirmDiscardChanges(false))
        {
            return;
        }
        ShowTabFor(folderMenu);
    }

    public void ShowNewProjectTab()
    {
        // The editing state is captured before ConfirmDiscardChanges, because that call may stop
        // editing. The new-project browser is recreated only if editing was active when the tab
        // was requested.
        bool a = IsEditing();

        if (ConfirmDiscardChanges(false))
        {
            return;
        }

        if (a)
        {
            CreateNewProjectBrowser();
        }
        ShowTabFor(newProjectTab);
    }

    /// <summary>
    /// Returns true when the caller should abort: editing is active and the user answered No. With
    /// no editing, or after the user agrees to stop, it returns false. When a is true, a Yes also
    /// switches to the projects tab.
    /// </summary>
    public bool ConfirmDiscardChanges(bool a)
    {
        if (!IsEditing())
        {
            return false;
        }

        if (ImageHelpers.ShowMessage(ControlLocalizer.Translate("8f54dca26e48c6d009daedfbb9a34fe1e09227bccaa947b3572427f32488e308eab35cc9df28b6f3b054ea06eb593dfdce4094c9a45859d8e19ea3ad13c79c781105633a55828600592f05a9cbbd12a0d33dbd6629f7ae1055e608748e14d982310d99aa4bb76fdeaa73f58bee55c2512"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            StopMagicSite();
            if (a)
            {
                ShowTabFor(projectsTab);
            }
            return false;
        }
        return true;
    }

    public bool CloseCurrentProject()
    {
        // Yes only shows a busy message here. No clears IsModified, so the project is dropped
        // unsaved, and Cancel returns false and leaves everything open. WBE.Clear runs only when
        // the project was not modified.
        if (businessManager.CurrentProject != null)
        {
            if (businessManager.CurrentProject.IsModified)
            {
                DialogResult a = ImageHelpers.ShowMessage(ControlLocalizer.Translate("0b5a8e6db4d4273f2bb83261c388bcd91ef9d4b46c779a50e4a051b97896ec80def051593d2d490f7bbc60ec82639be38f43ad584b7c8a222fd110bddab6d5716d3cb08d841a6bfc3e5f7a9bef2fc74ed4fdedb2a5ef3b7b1a0163422991486be6a5f7f0b32af9167a28b9e155ba6b4f"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (a == DialogResult.Cancel)
                {
                    return false;
                }
                if (a == DialogResult.Yes)
                {
                    GetProjectStore().ShowBusyMessage(ControlLocalizer.Translate("f77f1b12ce67bb40c23ca9afac2c088fa1113b328e0d210fbcc8ca8c198c75666d8bed776c8889d592ea967dede58766"));
                }
                else
                {
                    businessManager.CurrentProject.IsModified = false;
                }
            }
            else
            {
                businessManager.WBE.Clear();
            }
            businessManager.ClosePreview();
            PluginAppsControl.ResetTabState();
        }
        RefreshProjects();
        return true;
    }

    public void HideStartPage()
    {
        Hide();
        if (newProjectTab.Checked && !IsEditing())
        {
            NavigateToNewProjectPage();
        }
    }

    public void SetStatusText(string a)
    {
        statusLabel.Text = a;
        statusLabel.Visible = !businessManager.DebugConfiguration.HideUIInfo;
    }

    public void InitializeBrowser()
    {
        BrowserControl.InitCef(string.Empty, ProductVersionProvider.BrowserUserAgentExtension, BLManager.BrowserCacheFolder, BLManager.BrowserLogFilePath);

        MainForm a = MainForm.GetCurrentInstance();
        System.Threading.Tasks.Task wh = RunStartupTasksAsync(a);

        CreateStartBrowser();

        // Blocks the UI thread until the startup tasks finish, polling every 100 ms and pumping
        // messages in between so the start browser created just above can initialize and paint
        // meanwhile. Anything those tasks marshal back to the UI thread still runs, because
        // DoEvents keeps the queue moving.
        while (!wh.Wait(100))
        {
            System.Windows.Forms.Application.DoEvents();
        }
    }

    public void InitializeTemplates(EventHandler a, EventHandler b)
    {
        System.Threading.Tasks.Task uo = PrepareTemplatesAsync(a, b);

        // Same polling wait as the browser startup: every 100 ms, pump messages until template
        // preparation completes. The category list below is built only after that task has
        // finished.
        while (!uo.Wait(100))
        {
            System.Windows.Forms.Application.DoEvents();
        }

        templateCategories = new System.Collections.Generic.List<MagicSiteWebAdapter.TemplateCategory>();
        templateCategories.Add(new MagicSiteWebAdapter.TemplateCategory { name = StringResolver.GetString(1998622848), localizedName = ImageHelpers.BuildFileName(ControlLocalizer.Translate("62dd1a884430bbf289981f0f7abbcb853074c59cdd3a97aa99d0310982ffc624")) });
        templateCategories.Add(new MagicSiteWebAdapter.TemplateCategory { name = StringResolver.GetString(1998641152), localizedName = ImageHelpers.BuildFileName(ControlLocalizer.Translate("82f9dd701db9a422245418cd9355beb6b4e6cube9be16b09fe265f8700af54de556e49951153fcd90")) });
        templateCategories.Add(new MagicSiteWebAdapter.TemplateCategory { name = StringResolver.GetString(1998641361), localizedName = ImageHelpers.BuildFileName(ControlLocalizer.Translate("7548c53ba4b20c9ae9825329f5ad5924d5bd80652c7d9475f942c159f67cdc51c7d04bc7e864142a")) });
        templateCategories.Add(new MagicSiteWebAdapter.TemplateCategory { name = StringResolver.GetString(1998641634), localizedName = ImageHelpers.BuildFileName(ControlLocalizer.Translate("718b93b6014f86ec541d8fe4a19c4e6a06671197ec3ba88dfe4f99905989a4b080d2eccd3e837ed974")) });
        if (businessManager.DebugConfiguration.QuickStartSetting.Enabled)
        {
            templateCategories.Add(new MagicSiteWebAdapter.TemplateCategory { name = StringResolver.GetString(1998628312), localizedName = "Quick Start" });
        }
        magicSiteNotifier = new TemplateInstaller();
        LoadTemplateCategories();
        openSplitButton.Visible = menuSeparator2.Visible = false;
        RefreshProjects();
    }

    private void LoadLibraries()
    {
        businessManager.LoadLibraries(userData);
    }

    private void InstallDefaultApps()
    {
        try
        {
            PluginAppsLibrary.InstallDefaultApps(Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "9e8c16b09193ba1ef85b87ee7f8934ecd6d569163a6c03ec063102b3643ba1d5f60bb270c1eeea6ef1bc8f63977a81c400"), Path.Combine(BLManager.AppData, "9e8c16b09193ba1ef85b87ee7f8934ecd6d569163a6c03ec063102b3643ba1d5f60bb270c1eeea6ef1bc8f63977a81c400"));
        }
        catch (Exception ex)
        {
            Log.Add("Error on default applications installation: " + ex.Message, Log.LogLevel.Error);
        }
    }

    private void LoadProjectsInBackground(bool a)
    {
        ManagerRefreshActions actions = new ManagerRefreshActions();
        actions.owner = this;
        actions.pluginFlag = a;
        System.Threading.Tasks.Task t = System.Threading.Tasks.Task.Factory.StartNew(actions.RefreshTemplates);
        System.Threading.Tasks.Task t2 = System.Threading.Tasks.Task.Factory.StartNew(actions.RefreshTips);
        System.Threading.Tasks.Task t3 = System.Threading.Tasks.Task.Factory.StartNew(actions.RefreshPluginApps);

        try
        {
            Log.Add("Waiting for analyzing users account", Log.LogLevel.Error);
            t.Wait();
            Log.Add("Waiting for analyzing users domains", Log.LogLevel.Error);
            t2.Wait();
            Log.Add("Waiting for analyzing users zips", Log.LogLevel.Error);
            // The first two tasks are awaited fully. The plugin-apps task gets only a 10 ms wait,
            // so it can still be running after this method returns. Exceptions from any of the
            // waits are swallowed.
            t3.Wait(10);
        }
        catch
        {
        }
    }

    private void CreateStartBrowser()
    {
        if (browser == null)
        {
            browser = new BrowserControl(ProductVersionProvider.BrowserUserAgentExtension, string.Empty, null);
            browser.Name = "0f73427bfa12382d6e2f137fa3bd8ee525175109cba358eec3a6de4f2859c140";
            browser.BackColor = projectsPanel.BackColor;
            browser.ShowSpinner = false;

            if (useBrowserLayout)
            {
                browser.Dock = DockStyle.Fill;
                browser.BeforeInitialize += (a, b) =>
                {
                    browser.RegisterJsObject("0fec3f75aa06a9dd5df8e269c9aed4bf9990ac4bfb099e861c8c9546ba6e289e", new ProjectStateBridge(this), false);
                };
                browser.DocumentCompleted += (a, b) =>
                {
                    // Only documents loaded from the configured start page URL trigger the licence
                    // save and the script calls below. Any other navigation in this browser skips
                    // them.
                    if (startPageUrl.StartsWith(businessManager.DebugConfiguration.GetStartPageUrl()))
                    {
                        businessManager.GlobalSettings.SaveLicenceData();
                        // The UUID script runs only while no UUID is stored. ApplyUuid receives
                        // the result, and the script has a 10-second timeout.
                        if (string.IsNullOrEmpty(businessManager.GlobalSettings.UUID))
                        {
                            try
                            {
                                browser.EvaluateScript("e360cc99725d63a6036688660da096633b549f29da1f003e860ed5aba103847ec01af95a87921e4291fb9c6b940c4041", "8bf1be069975fdcec6151cad834e3677b1a16f2cc70a5c398e51a8af844a35dc", TimeSpan.FromSeconds(10), ApplyUuid);
                            }
                            catch
                            {
                            }
                        }
                        try
                        {
                            browser.EvaluateScript("f73a01948c99fcb5a482b393bf5620bd5f14ee48deb9160af7a4b8022be4664cde7395c4f85294bd1e789f2650e48513a84dbf502d3ea8eb0a81022e3155c757", new string[0], TimeSpan.FromSeconds(10), args =>
                            {
                                // Keeps only the non-empty strings from the script result. That
                                // list goes to InvalidateSavedPublications, and then the start
                                // page is reloaded with true. A result that is not a List<object>
                                // changes nothing.
                                if (args is System.Collections.Generic.List<object> list)
                                {
                                    System.Collections.Generic.List<string> s = new System.Collections.Generic.List<string>();
                                    foreach (object item in list)
                                    {
                                        if (item is string st && !string.IsNullOrEmpty(st))
                                        {
                                            s.Add(st);
                                        }
                                    }
                                    businessManager.GlobalSettings.Publications.InvalidateSavedPublications(s);
                                    businessManager.LoadStartPage(true);
                                }
                            });
                        }
                        catch
                        {
                        }
                    }
                };
                browser.LoadError += OnBrowserLoadError;
                browser.ConsoleMessage += OnConsoleMessage;
            }
            else
            {
                browser.Location = new Point(0, 0);
                browser.Size = new Size(1, 1);
            }
            browser.BrowserReady += (a, b) =>
            {
                // This branch runs when the browser was created only as an off-screen 1x1 control.
                // Once it is ready, it is removed and disposed, and useBrowserLayout is set to
                // true. The next CreateStartBrowser call then builds a docked browser with the
                // script bridge and load handlers attached.
                if (!useBrowserLayout)
                {
                    useBrowserLayout = true;
                    // Removes the control through InvokeSafely, but disposes it and clears the
                    // field on the current thread.
                    ImageHelpers.InvokeSafely(this, () => projectsPanel.Controls.Remove(browser));
                    browser.Dispose();
                    browser = null;
                    ImageHelpers.InvokeSafely(this, WaitForTask);
                }
                else
                {
                    // Asks for the start page with an argument of 10. If content comes back, the
                    // page is marked loaded and the refresh timer is started. Otherwise the
                    // fallback HTML, which embeds sessionToken, is shown instead.
                    if (!string.IsNullOrEmpty(businessManager.GetStartPage(10)))
                    {
                        startPageLoaded = true;

                        StartReloadTimer();
                        LoadStartPage(false, false);
                        return;
                    }
                    browser.LoadHTML(fallbackHtml);
                }
            };
            projectsPanel.Controls.Add(browser);
        }

        if (!browser.IsInitialized)
        {
            BrowserControlExtensions.InitializeWithSpinner(browser, string.Empty, false, false, null);
            if (browser.CtxMenu != null)
            {
                browser.CtxMenu.Disable = !businessManager.DebugConfiguration.DebugMode || BLManager.GetInstance().DebugConfiguration.HideBrowserDebug;
            }
        }
    }

    private void CreateNewProjectBrowser()
    {
        if (browser2 == null)
        {
            browser2 = new BrowserControl(ProductVersionProvider.BrowserUserAgentExtension, string.Empty, null);
            browser2.Name = "d4732b098fc00edb401b9b9bfcc6f59cb881910c6c8a169beaf20fbc913e1d9d";
            browser2.BackColor = projectsPanel.BackColor;
            browser2.ShowSpinner = false;

            browser2.Dock = DockStyle.Fill;
            browser2.BeforeInitialize += RegisterScriptBridge;
            browser2.BrowserReady += (a, b) => NavigateToNewProjectPage();
            browser2.ConsoleMessage += (a, b) => Log.Add("570d7f4a9975e4d3d622c9a679b0386f039aacdafdd109bc47a9b775e94db4166f3859036d8dac79f3cd8eefbb3a09d2" + b.Message, Log.LogLevel.Error);
            browser2.DocumentCompleted += (a, b) => ImageHelpers.InvokeSafely(this, ResetCursorAfterUpdate);

            newProjectPanel.Controls.Add(browser2);
        }

        if (!browser2.IsInitialized)
        {
            BrowserControlExtensions.InitializeWithSpinner(browser2, string.Empty, false, false, businessManager.DebugConfiguration.GetNewProjectPageUrl());
            bool b2;
            // With debug mode off or browser debugging hidden, the image, link and browser context
            // menus are all disabled. Initialization returns early here, so the initial URL comes
            // from the initialize call rather than NavigateToNewProjectPage.
            browser2.CtxMenu.DisableImageMenu = b2 = (browser2.CtxMenu.DisableLinkMenu = (browser2.CtxMenu.DisableBrowserMenu = !businessManager.DebugConfiguration.DebugMode || BLManager.GetInstance().DebugConfiguration.HideBrowserDebug));
            browser2.CtxMenu.Debug = false;
            return;
        }
        NavigateToNewProjectPage();
    }

    private void StartReloadTimer()
    {
        // Disposes any previous timer before creating a new one, so only one reload timer is ever
        // live. AutoReset false makes it fire once, 10 seconds after it is armed.
        refreshTimer?.Dispose();
        refreshTimer = new System.Timers.Timer(10000);
        refreshTimer.AutoReset = false;
        refreshTimer.Elapsed += OnRefreshTimerElapsed;
        refreshTimer.Enabled = true;
    }

    private void LoadStartPage(bool a, bool b)
    {
        startPageUrl = businessManager.DebugConfiguration.GetStartPageUrl();
        string startPage = businessManager.GetStartPage(-1);
        if (!b)
        {
            // When b is false, two placeholders in the page are replaced by markup built from
            // these fragments. The middle fragment is included only when a is false. The second
            // replacement also embeds sessionToken.
            string eh = "088095b72422db6ca484d227738567f9a11de1bb90a4f6817f73d9ad87ee60b733fbd0dd6be82c0141791a819eb87f28cb" + (a ? string.Empty : "97cdf420028bd16a7d053c139fe83ac6f449726ed09c4a5262496bf0764397703221ff4f35dc538d258db74242783bee") + "120aa0188361b1b5f44f8d32fe6dfb909e4c78752d9c0e3fbe9581a5bdabceea94a0b1bf5d51b02f1a0c77678588dd81";
            startPage = startPage.Replace("cfd5b20b2bb756fa117b457388c644cd227a195704ac030a86b02c46c2395dde0a92423288f2a904", eh);
            string ib = "a448471b5807b1e647ef0169a224b1ba7676ff0c95421f03aed0f5d700b8229bfaf42b3ea01247f6ecad156cbba3f37c" + (a ? string.Empty : "e0c7f827a309b2444aaba5b824b227729a07519236168ee3589c274336dd6fe895c7f31a5a44d2fb1b0ab6384dafbfe2") + "42ea6f25070abcd130a414380b928495c4a9c9df94764ca60aaec4914bd259f2f43118a2bf7ec7de3ecae0c02bf71306" + sessionToken + "b2d4c0776069fc8ef9c1af5322b6f8624a067390d76d2f7913d8ea76da7acb07f8695a";
            startPage = startPage.Replace("af5f7d405c5c7458e432219e9877a4dd61b5bdabfc40d6c8e37cc096659b75a91430fa3dfb04f7ba", ib);
        }
        startPage = startPage.Replace("2a8b36fa6a31b95c85a763f0cca6754779dca66eaf6cc7e19b3a384272e862c9e02f87718e0aac81", "b2b9e17383d0f693790c1d5441972a8ad9d6dabec6f479d2db5b1b94536f62228f1c733b447f4ed3");
        // Appends the suffix to the base URL unless the URL already ends with it, so it is never
        // doubled.
        browser.LoadHTML(startPage, startPageUrl + (startPageUrl.EndsWith("0aa2897b68f39d7d12678057eb9c3ebf9c2f1c4fbdaa5722eecda2cb80a00a56") ? string.Empty : "0aa2897b68f39d7d12678057eb9c3ebf9c2f1c4fbdaa5722eecda2cb80a00a56"));
    }

    public void DisableNewProjectTab()
    {
        newProjectTab.Enabled = false;
    }

    public string GetLocalDataPath()
    {
        return businessManager.GlobalSettings.LocalData;
    }

    public void SetLocalDataPath(string a)
    {
        businessManager.GlobalSettings.LocalData = a;
    }

    public void BeginImport()
    {
        // The upgradeable read lock lets the check and the later write happen as one step, so no
        // other caller can change the flags in between. Only one thread can hold the upgradeable
        // lock at a time, and the write lock must be released before it. A throw from
        // ShowAccountPanels would leave the lock held, because nothing here releases it in a
        // finally block.
        stateLock.EnterUpgradeableReadLock();
        if (!IsRefreshing() && !IsImporting())
        {
            ShowAccountPanels();
        }
        stateLock.EnterWriteLock();
        SetImporting(true);
        stateLock.ExitWriteLock();
        stateLock.ExitUpgradeableReadLock();
    }

    public void EndImport()
    {
        // Same lock pattern as BeginImport: read the flag, show the panels, then write under the
        // write lock, releasing in reverse order.
        stateLock.EnterUpgradeableReadLock();
        if (IsImporting())
        {
            ShowAccountPanels();
        }
        stateLock.EnterWriteLock();
        // This clears the refreshing flag, not the importing flag. IsImporting stays true after
        // EndImport returns.
        SetRefreshing(false);
        stateLock.ExitWriteLock();
        stateLock.ExitUpgradeableReadLock();
    }

    private void ShowAccountPanels()
    {
        browser.ExecuteScript("b3cd2b6c4962ca3f289ac53947ccac2e43e16109318104113609ef3be5a853f891894074cfe620a582e6fb9b5006804c");
        ImageHelpers.InvokeSafely(contentPanel, () =>
        {
            projectsTab.Visible = newProjectTab.Visible = folderMenu.Visible = (signInTab.Visible = (signOutTab.Visible = true));
            contentPanel.Visible = true;
        });
    }

    private void OnBrowserNavigated(object a, EventArgs b)
    {
        // The reload is skipped when the browser is missing, not yet initialized, or already
        // marked loaded. This stops a second navigation from restarting the timer after
        // BrowserReady has already loaded the page.
        if (browser == null || !browser.IsInitialized || startPageLoaded)
        {
            return;
        }
        StartReloadTimer();
        LoadStartPage(true, false);
    }

    private void OnBrowserLoadError(object a, WebBrowserLoadErrorEventArgs e)
    {
        BrowserErrorHandler handler = new BrowserErrorHandler();
        handler.owner = this;
        handler.errorArgs = e;
        // Load errors for URLs with this prefix are handled as in-app commands rather than real
        // failures. The navigation is stopped first, then the exact URL picks the action. Any
        // other URL with the prefix is opened on a separate thread through handler.OpenLink.
        if (e.Url.OriginalString.StartsWith("19bfe1b9e87b46b3d1f8767e13acb61233488adc"))
        {
            (a as BrowserControl)?.Stop();
            if (e.Url.Equals("9e7cb4ecc17f08c8a55fba201f21"))
            {
                ImageHelpers.InvokeSafely(this, handler.Refresh);
                return;
            }
            if (e.Url.Equals("e1f7d2667bc4cd3f77916b0514c5"))
            {
                ShowSignIn();
                return;
            }
            if (e.Url.Equals("c7424c24f01733151f027e92b18c"))
            {
                CheckForUpdates(false);
                return;
            }
            if (e.Url.Equals("0f166f121c75463ef4a9b8bba87c"))
            {
                CheckForUpdates(true);
                return;
            }
            new System.Threading.Thread(new ParameterizedThreadStart(handler.OpenLink)).Start();
        }
    }

    private void OnConsoleMessage(object a, WebBrowserConsoleMessageEventArgs e)
    {
        Log.Add("703ca1263f03ab9fac1c8de665a6055bee43304b3487d2e7b0a8d7fb3ad2e0283e4b9352eb5fd8cd2258f8ea16e5cf1e" + e.Message, Log.LogLevel.Error);
    }

    public void RefreshUserStatus(bool a, bool b)
    {
        ReloadRunner reloader = new ReloadRunner();
        reloader.owner = this;
        reloader.flag = a;
        // When called off the UI thread, the work is re-posted to the control's thread and only
        // the first flag is forwarded. The second flag, which would create the new-project
        // browser, is dropped on that path.
        if (InvokeRequired)
        {
            ImageHelpers.InvokeSafely(contentPanel, reloader.Reload);
            return;
        }
        userData.UpdateUserStatus();
        userData.UpdateLicenceData();
        // An ID of -1 leaves the account labels unchanged and hidden. An ID of 0 shows a localized
        // placeholder name instead of a username, and positive IDs show the real username with
        // validation or credit text.
        if (userData.ID != -1)
        {
            if (userData.ID > 0)
            {
                accountNameLabel.Text = userData.Username;
                if (!userData.IsEmailValidated)
                {
                    validationLabel.Text = ControlLocalizer.Translate("1f7dca4fcde0f283eb3c2dfad444983b762b4ac18357434d4bf80b869405a7e65835c95cf69a854a");
                    validationLabel.ForeColor = Color.FromArgb(220, 79, 88);
                }
                else
                {
                    validationLabel.Text = ControlLocalizer.Translate("f04db40f9d7ebdcce26f0786b937f67d9874ceefca0aa85e3b2f38be7efbe68d31fde0b862b94c53") + StringResolver.GetString(1998640923) + userData.Credits.ToString();
                    validationLabel.ForeColor = Color.FromArgb(159, 171, 176);
                }
            }
            else if (userData.ID == 0)
            {
                accountNameLabel.Text = ControlLocalizer.Translate("737ff8f45df8596f58963be9095a2ef84cdba71d90fe8903f2e8f17d84d5031dd3da66e26acf1447");
                validationLabel.Text = string.Empty;
            }
            emailLabel.Text = userData.Email;
            if (a)
            {
                // The avatar is requested at avatarBox's current size. ApplyAvatarImage receives
                // that width and height as c and d.
                userData.RequestAvatarImage(avatarBox.Width, avatarBox.Height, ApplyAvatarImage);
            }
            avatarBox.Visible = accountNameLabel.Visible = (validationLabel.Visible = true);
        }
        if (b)
        {
            CreateNewProjectBrowser();
        }
    }

    private void ApplyAvatarImage(MagickImage a, UserData b, int c, int d)
    {
        // The avatar callback may arrive on another thread, so it re-invokes itself on
        // contentPanel's thread before touching the controls.
        if (InvokeRequired)
        {
            ImageHelpers.InvokeSafely(contentPanel, () => ApplyAvatarImage(a, b, c, d));
            return;
        }
        Bitmap bitmap = new Bitmap(c, d);
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
            graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            using (Bitmap texture = new Bitmap(ImageHelpers.ToBitmap(a), c, d))
            {
                using (TextureBrush brush = new TextureBrush(texture, System.Drawing.Drawing2D.WrapMode.Clamp))
                {
                    // The 1-pixel inset and the size minus 2 keep the circle and its 2-pixel
                    // border inside the bitmap. For a 40x40 box, that is an ellipse at (1,1) of
                    // size 38x38.
                    graphics.FillEllipse(brush, 1, 1, c - 2, d - 2);
                }
                using (Pen pen = new Pen(Color.FromArgb(192, 192, 192), 2f))
                {
                    graphics.DrawEllipse(pen, 1, 1, c - 2, d - 2);
                }
            }
            if (!b.IsEmailValidated)
            {
                emailLabel.ForeColor = Color.FromArgb(232, 22, 21);
            }
            if (b.ID == -1 || !b.IsEmailValidated)
            {
                // The overlay is drawn in the bitmap's bottom-right corner, ending at (c, d).
                Bitmap overlay = ImageResources.GetBitmap285();
                graphics.DrawImageUnscaled(overlay, c - overlay.Width, d - overlay.Height);
                balloonTooltip.IsBalloon = false;
                balloonTooltip.ToolTipIcon = ToolTipIcon.None;
                balloonTooltip.ToolTipTitle = ControlLocalizer.Translate("68a54a1ead23e7bca9153f08d700490bf60684f4eda79ca42194a419551a5340");
                balloonTooltip.SetToolTip(emailLabel, ControlLocalizer.Translate("8615626dff0d06671e36e47c33e63b46230e86f611c35c32952f0208762b8e373b73b4bd9b02f3fa14cdbf49296244a5"));
                balloonTooltip.SetToolTip(avatarBox, ControlLocalizer.Translate("8615626dff0d06671e36e47c33e63b46230e86f611c35c32952f0208762b8e373b73b4bd9b02f3fa14cdbf49296244a5"));
            }
            avatarBox.Image = bitmap;
        }
    }

    private void OpenHelpLink(object a, EventArgs b)
    {
        string s = businessManager.DebugConfiguration.GetHelpCenterUrl();
        if (a.Equals(avatarBox))
        {
            UrlLauncher.OpenUrlWithUtm(s + "ff8d5ecddb182af5015f004f4d960af2058077b2ecea8e5f" + userData.ID.ToString());
            return;
        }
        if (a.Equals(accountNameLabel))
        {
            // The account label is matched against the same translated placeholder text that
            // RefreshUserStatus sets for ID 0. If that text changes in one place only, the two
            // will no longer match.
            if (accountNameLabel.Text == ControlLocalizer.Translate("737ff8f45df8596f58963be9095a2ef84cdba71d90fe8903f2e8f17d84d5031dd3da66e26acf1447"))
            {
                UrlLauncher.OpenUrlWithUtm(s + "f8e8e2efab0c3b160782d61096633b5452bab8f2aebd474bf5755d48a49e1077e9d6" + emailLabel.Text);
                return;
            }
            UrlLauncher.OpenUrlWithUtm(s + "ff8d5ecddb182af5015f004f4d960af2058077b2ecea8e5f" + userData.ID.ToString());
            return;
        }
        if (a.Equals(validationLabel))
        {
            if (!userData.IsEmailValidated)
            {
                if (ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate("d1a178a6a95a7ce85d6c90d1685074b67cdb88c869136ab0dd04dbd94366c2ab3aba244cdc1b888b52707ed2cd5e4a1440e97509af56ff7e32aea00b5984f1a08f1cb1e674ba"), emailLabel.Text), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    userData.RequestValidationEmailMessage(null, OpenFile);
                    return;
                }
            }
            else
            {
                UrlLauncher.OpenUrlWithUtm(s + "8fdf3d24718f6e5b10363f3b5e7360f5c3fc5576d083c913a07a6ba8dd3cf06144");
            }
        }
    }

    private void ShowSignIn()
    {
        ImageHelpers.InvokeSafely(this, ShowNewProjectDialog);
    }

    private void ReloadStartPage()
    {
        businessManager.LoadStartPage(true);
        LoadStartPage(true, true);
        RefreshProjects();
        GetProjectStore().UpdateInfoBarVisibility();
    }
}
