/*
 * Manages the editor's side panes and moves between them. Panes are created lazily by a factory
 * switch, cached in a static dictionary keyed by PaneEnum, and wired to relay their events to this
 * manager's subscribers. ChangePaneAsync runs each switch in a fixed order: confirm with the
 * outgoing pane, pick or rebuild the target, activate it, apply the outgoing changes, save, then
 * close the outgoing pane. Two parallel stacks of saved pane states and page titles give Back and
 * Forward a history to unwind. Steps that touch controls are routed through
 * ImageHelpers.InvokeSafely using the host control, and an isBusy flag stays set for the length of
 * each async switch.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.States;
using NorroTor.UI;

public sealed partial class PaneManager
{
    /// <summary>
    /// Cache of open panes by id. Because it is static, every PaneManager instance shares it, so a
    /// pane opened by one manager is returned by OpenPane on another while its event handlers stay
    /// bound to the first.
    /// </summary>
    private static Dictionary<PaneEnum, IPageEditorState> panes = new Dictionary<PaneEnum, IPageEditorState>();
    private event PaneEventHandler paneChanged;
    private event PaneEventHandler paneClosed;
    private event EventHandler selectionChanged;
    private bool isBusy;
    private PaneEnum currentPane;
    /// <summary>
    /// Main creation steps in order; FindForwardPane and FindBackPane fall back to the neighbour in
    /// this array when the current pane gives no hint of its own.
    /// </summary>
    private PaneEnum[] stepPanes = new PaneEnum[]
    {
        PaneEnum.Settings,
        PaneEnum.TemplateStyles,
        PaneEnum.PlanWebsite,
        PaneEnum.CreatePages,
        PaneEnum.Export
    };
    private Control hostControl;
    /// <summary>
    /// Parallel to titleHistory: ChangePaneAsync pushes and pops both together, so the title at
    /// each depth belongs to the saved state at the same depth.
    /// </summary>
    private Stack<State<IPageEditorState>> stateHistory;
    private Stack<string> titleHistory;

    public delegate void PaneEventHandler(object sender, PaneSwitchEventArgs e);

    public PaneManager()
    {
        SetBusy(false);
        SetCurrentPane(PaneEnum.Default);
        stateHistory = new Stack<State<IPageEditorState>>();
        // The host control is created at construction so that every InvokeSafely call below has a
        // control to run its delegate against.
        SetHostControl(new Control());
        HostControl().CreateControl();
        titleHistory = new Stack<string>();
    }
    public void AddPaneChanged(PaneEventHandler handler)
    {
        paneChanged += handler;
    }
    public void RemovePaneChanged(PaneEventHandler handler)
    {
        paneChanged -= handler;
    }
    public void AddPaneClosed(PaneEventHandler handler)
    {
        paneClosed += handler;
    }
    public void RemovePaneClosed(PaneEventHandler handler)
    {
        paneClosed -= handler;
    }
    public void AddSelectionChanged(EventHandler handler)
    {
        selectionChanged += handler;
    }
    public void RemoveSelectionChanged(EventHandler handler)
    {
        selectionChanged -= handler;
    }
    public bool IsBusy()
    {
        return isBusy;
    }
    private void SetBusy(bool value)
    {
        isBusy = value;
    }
    public PaneEnum CurrentPane()
    {
        return currentPane;
    }
    private void SetCurrentPane(PaneEnum pane)
    {
        currentPane = pane;
    }
    public IPageEditorState ActivePane()
    {
        if (CurrentPane() != PaneEnum.Default && panes.ContainsKey(CurrentPane()))
        {
            return panes[CurrentPane()];
        }
        return null;
    }
    public Control HostControl()
    {
        return hostControl;
    }
    private void SetHostControl(Control control)
    {
        hostControl = control;
    }
    /// <summary>
    /// Walks titleHistory from top (newest) to bottom and prepends each title, so the result reads
    /// oldest first. Example: pushes "A" then "B" enumerate as B, A; path becomes "B", then "A" +
    /// resolved string + "B". An empty stack yields an empty string.
    /// </summary>
    public string BuildHistoryPath()
    {
        string path = string.Empty;
        foreach (string title in titleHistory)
        {
            if (!string.IsNullOrEmpty(path))
            {
                path = StringResolver.GetString(1998710188) + path;
            }
            path = title + path;
        }
        return path;
    }
    /// <summary>
    /// Home and any value not listed map to Default, which ActivePane and OpenPane treat as having
    /// no pane.
    /// </summary>
    public PaneEnum MapGroupToPane(CreationStep a)
    {
        switch (a)
        {
            case CreationStep.Home:
                return PaneEnum.Default;
            case CreationStep.General:
                return PaneEnum.Settings;
            case CreationStep.Template:
                return PaneEnum.TemplateStyles;
            case CreationStep.PlanWebsite:
                return PaneEnum.PlanWebsite;
            case CreationStep.CreatePages:
                return PaneEnum.CreatePages;
            case CreationStep.Export:
                return PaneEnum.Export;
            default:
                return PaneEnum.Default;
        }
    }
    /// <summary>
    /// Returns false without doing anything when pane already equals the current pane, even for
    /// Back or Forward. statePane, when given, names the pane whose state is saved to history
    /// instead of the active one and is opened if needed. Returns true only after the new pane is
    /// activated (when it differs), saved, and the old pane closed.
    /// </summary>
    public async Task<bool> ChangePaneAsync(PaneNavigation navigation, PaneEnum pane, PaneEnum? statePane)
    {
        if (CurrentPane() == pane)
        {
            return false;
        }
        try
        {
            State<IPageEditorState> previousState = null;
            IPageEditorState newPane = null;
            PaneEnum target = PaneEnum.Default;
            SetBusy(true);
            IPageEditorState originalPane = ActivePane();
            // OpenPane creates and caches statePane's pane when it is not open yet.
            IPageEditorState sourcePane = (statePane == null) ? ActivePane() : OpenPane(statePane.Value);
            if (originalPane != null)
            {
                // On Hide the outgoing state is captured before ConfirmAsync, so the snapshot
                // reflects the pane as it was before confirmation ran.
                if (navigation == PaneNavigation.Hide)
                {
                    ImageHelpers.InvokeSafely(HostControl(), delegate
                    {
                        previousState = sourcePane.GetState();
                    });
                }
                // A refused confirmation rolls the outgoing pane back with CancelChangeAsync and
                // leaves current pane and history untouched.
                if (!await originalPane.ConfirmAsync(navigation))
                {
                    await originalPane.CancelChangeAsync();
                    return false;
                }
            }
            // Snapshots of both stacks for rollback if activation fails. A stack enumerates top
            // first, so Reverse gives bottom first and the constructor pushes in that order: A
            // (bottom), B (top) enumerates B, A; reversed A, B; the copy again has B on top.
            Stack<State<IPageEditorState>> savedStates = new Stack<State<IPageEditorState>>(stateHistory.Reverse());
            Stack<string> savedTitles = new Stack<string>(titleHistory.Reverse());
            switch (navigation)
            {
                case PaneNavigation.Back:
                    // With saved history, the newest saved state is rebuilt into a pane and its
                    // title dropped in step; the target id comes from the rebuilt pane. With no
                    // history, the target is computed from the current pane and opened from the
                    // cache.
                    if (stateHistory.Count > 0)
                    {
                        State<IPageEditorState> state = stateHistory.Pop();
                        ImageHelpers.InvokeSafely(HostControl(), () => { newPane = state.CreateObject(); });
                        titleHistory.Pop();
                        target = newPane.GetActivePane();
                    }
                    else
                        ImageHelpers.InvokeSafely(HostControl(), () => { target = FindBackPane();
                            newPane = OpenPane(target);
                        });
                    break;
                // Forward uses the same stack as Back; only the fallback differs, using
                // FindForwardPane.
                case PaneNavigation.Forward:
                    if (stateHistory.Count > 0)
                    {
                        State<IPageEditorState> state = stateHistory.Pop();
                        ImageHelpers.InvokeSafely(HostControl(), () => { newPane = state.CreateObject(); });
                        titleHistory.Pop();
                        target = newPane.GetActivePane();
                    }
                    else
                        ImageHelpers.InvokeSafely(HostControl(), () => { target = FindForwardPane();
                            newPane = OpenPane(target);
                        });
                    break;
                // Hide opens the requested pane. History is cleared when that pane is not dirty or
                // an explicit statePane was given; a dirty pane with no statePane keeps the
                // existing history so the push below extends it.
                case PaneNavigation.Hide:
                    target = pane;
                    ImageHelpers.InvokeSafely(HostControl(), () => {newPane = OpenPane(target);});
                    if(newPane != null)
                        if(!newPane.IsDirty() || statePane != null)
                        {
                            stateHistory.Clear();
                            titleHistory.Clear();
                        }
                    break;
            }
            // A null pane occurs when the target resolves to Default, for example Back from the
            // first step with no history.
            if (newPane == null)
            {
                return false;
            }
            // Activation and history updates are skipped when the same pane instance comes back
            // and no statePane was given; saving and closing below still run.
            if (originalPane != newPane || statePane != null)
            {
                // A dirty pane reached by Hide inherits the source pane's creation step, and the
                // source state and title are pushed so Back can later rebuild it. If the state was
                // not captured before confirmation it is captured here.
                if (sourcePane != null && newPane.IsDirty() && navigation == PaneNavigation.Hide)
                {
                    newPane.SetCurrentStep(sourcePane.GetCurrentStep());
                    if (previousState == null)
                        ImageHelpers.InvokeSafely(HostControl(), delegate { previousState = sourcePane.GetState(); });
                    stateHistory.Push(previousState);
                    titleHistory.Push(sourcePane.GetPageTitle());
                }
                // When activation fails, the new pane is closed, both stacks are restored from the
                // snapshots and the outgoing pane is told to cancel, leaving the previous pane
                // current.
                if (!await newPane.ActivateAsync())
                {
                    ImageHelpers.InvokeSafely(HostControl(), delegate {
                        ClosePane(newPane);
                    });
                    stateHistory = savedStates;
                    titleHistory = savedTitles;
                    if (originalPane != null)
                        await originalPane.CancelChangeAsync();
                    return false;
                }
                // The current pane is updated before selectionChanged fires, so handlers reading
                // CurrentPane or ActivePane see the new pane.
                SetCurrentPane(target);
                selectionChanged?.Invoke(this, EventArgs.Empty);
                if (originalPane != null)
                    await originalPane.ApplyChangesAsync(navigation);
            }
            await newPane.SaveAsync();
            // ClosePane removes whatever cached pane has the outgoing pane's id, disposing it and
            // unhooking its events.
            if (originalPane != null) ImageHelpers.InvokeSafely(HostControl(), delegate
            {
                ClosePane(originalPane);
            });
            return true;
        }
        finally
        {
            // Runs on every exit path, including early returns and exceptions from any awaited
            // pane call.
            SetBusy(false);
        }
    }
    /// <summary>
    /// Leaves the active pane as a Hide would, then runs action with no pane current. The pane must
    /// confirm and guard must return true; either refusal cancels the pane's change and returns
    /// false without running action. On success the current pane becomes Default before action
    /// runs, so ActivePane returns null inside it, and the old pane is closed only after action
    /// completes.
    /// </summary>
    public async Task<bool> RunBusyAsync(Func<Task<bool>> guard, Func<Task> action)
    {
        try
        {
            SetBusy(true);
            IPageEditorState pane = ActivePane();
            if (pane != null)
            {
                if (!await pane.ConfirmAsync(PaneNavigation.Hide))
                {
                    await pane.CancelChangeAsync();
                    return false;
                }
            }
            if (!await guard())
            {
                if (pane != null)
                    await pane.CancelChangeAsync();
                return false;
            }
            SetCurrentPane(PaneEnum.Default);
            selectionChanged?.Invoke(this, EventArgs.Empty);
            if (pane != null)
                await pane.ApplyChangesAsync(PaneNavigation.Hide);
            await action();
            if (pane != null)
                ImageHelpers.InvokeSafely(HostControl(), delegate
                {
                    ClosePane(pane);
                });
            return true;
        }
        finally
        {
            SetBusy(false);
        }
    }
    /// <summary>
    /// Uses the object's InfoObjectType; the overload below throws for types it does not map.
    /// </summary>
    public PaneEnum PaneForObject(IObject a)
    {
        return PaneForObject(a.InfoObjectType);
    }
    /// <summary>
    /// Maps each page object type to the pane that edits it. Any other value throws
    /// IndexOutOfRangeException with a resolved message.
    /// </summary>
    public PaneEnum PaneForObject(PageObjectType a)
    {
        switch (a)
        {
            case PageObjectType.Text:
                return PaneEnum.ObjectText;
            case PageObjectType.Image:
                return PaneEnum.ObjectImage;
            case PageObjectType.Animation:
                return PaneEnum.ObjectAnimation;
            case PageObjectType.ContentSlider:
                return PaneEnum.ObjectContentSlider;
            case PageObjectType.Multimedia:
                return PaneEnum.ObjectVideoSound;
            case PageObjectType.Button:
                return PaneEnum.ObjectButton;
            case PageObjectType.Gallery:
                return PaneEnum.ObjectGallery;
            case PageObjectType.Form:
                return PaneEnum.ObjectEmailForm;
            case PageObjectType.HTML:
                return PaneEnum.ObjectHTMLCode;
            case PageObjectType.ProductList:
                return PaneEnum.ObjectProductList;
            case PageObjectType.Table:
                return PaneEnum.ObjectTable;
            case PageObjectType.Guestbook:
                return PaneEnum.ObjectGuestbook;
            case PageObjectType.DynamicContent:
                return PaneEnum.ObjectDynamicContent;
            case PageObjectType.Plugin:
                return PaneEnum.ObjectPluginApp;
            case PageObjectType.Search:
                return PaneEnum.ObjectSearch;
            case PageObjectType.Title:
                return PaneEnum.ObjectTitle;
            case PageObjectType.Menu:
                return PaneEnum.ObjectMenu;
            case PageObjectType.Portfolio:
                return PaneEnum.ObjectPortfolio;
            case PageObjectType.BlogPostList:
                return PaneEnum.ObjectBlogPostList;
            default:
                throw new IndexOutOfRangeException(StringResolver.GetString(1998710202));
        }
    }
    /// <summary>
    /// Returns null for Default. Otherwise it returns the cached pane, creating it on first
    /// request: the new pane is advanced with MoveNext, given this manager as its page state,
    /// hooked to relay its state-changed and save-requested events, then cached. A second call with
    /// the same id returns the same instance without re-subscribing.
    /// </summary>
    internal IPageEditorState OpenPane(PaneEnum a)
    {
        using (Process process = Process.GetCurrentProcess())
        {
            process.Refresh();
            if (a == PaneEnum.Default)
            {
                return null;
            }
            IPageEditorState pane = null;
            if (!panes.ContainsKey(a))
            {
                pane = CreatePane(a);
                pane.MoveNext();
                pane.SetCurrentPageState(this);
                pane.SubscribeStateChanged(OnPaneChanged);
                pane.SubscribeSaveRequested(OnPaneClosed);
                panes.Add(a, pane);
            }
            process.Refresh();
        }
        return panes[a];
    }
    /// <summary>
    /// The entry to remove is found by a.GetActivePane(), not by reference, so the pane cached
    /// under that id is the one unhooked, disposed and removed. Null input or an id not in the
    /// cache does nothing.
    /// </summary>
    internal void ClosePane(IPageEditorState a)
    {
        using (Process process = Process.GetCurrentProcess())
        {
            process.Refresh();
            if (a != null)
            {
                PaneEnum id = a.GetActivePane();
                if (panes.ContainsKey(id))
                {
                    panes[id].UnsubscribeStateChanged(OnPaneChanged);
                    panes[id].UnsubscribeSaveRequested(OnPaneClosed);
                    panes[id].Dispose();
                    panes[id] = null;
                    panes.Remove(id);
                }
            }
            process.Refresh();
        }
    }
    /// <summary>
    /// The current pane's GetPreviousPane result is used when it is not Default. Otherwise the next
    /// entry in stepPanes is taken: CreatePages gives Export. Export, being last, and any pane not
    /// in stepPanes give Default. The current pane must be in the cache or the lookup throws.
    /// </summary>
    private PaneEnum FindForwardPane()
    {
        PaneEnum pane = panes[CurrentPane()].GetPreviousPane();
        if(pane != PaneEnum.Default)
        {
            return pane;
        }
        for (int i = 0; i < stepPanes.Length - 1; i++)
        {
            if (stepPanes[i] == CurrentPane())
                return stepPanes[i+1];
        }
        return PaneEnum.Default;
    }
    /// <summary>
    /// Mirror of FindForwardPane using GetNextPane first, then the previous entry in stepPanes:
    /// TemplateStyles gives Settings. The loop starts at 1, so Settings and any pane not in
    /// stepPanes give Default.
    /// </summary>
    private PaneEnum FindBackPane()
    {
        PaneEnum pane = panes[CurrentPane()].GetNextPane();
        if (pane != PaneEnum.Default)
        {
            return pane;
        }

        for (int i = 1; i < stepPanes.Length; i++)
        {
            if (stepPanes[i] == CurrentPane())
                return stepPanes[i - 1];
        }
        return PaneEnum.Default;
    }
    /// <summary>
    /// Relays a pane's state-changed event to paneChanged subscribers, keeping the pane as sender.
    /// </summary>
    private void OnPaneChanged(object a, PaneSwitchEventArgs b)
    {
        paneChanged?.Invoke(a, b);
    }
    /// <summary>
    /// Relays a pane's save-requested event to paneClosed subscribers.
    /// </summary>
    private void OnPaneClosed(object a, PaneSwitchEventArgs b)
    {
        paneClosed?.Invoke(a, b);
    }
    private static IPageEditorState AssignStep(IPageEditorState pane, CreationStep step)
    {
        pane.SetCurrentStep(step);
        return pane;
    }
    /// <summary>
    /// Factory for every editable pane. Each pane is tagged with the creation step it belongs to,
    /// which ChangePaneAsync may later overwrite for a dirty pane reached by Hide. Ids with no
    /// case, Default included, throw IndexOutOfRangeException; OpenPane filters out Default before
    /// calling.
    /// </summary>
    private static IPageEditorState CreatePane(PaneEnum a)
    {
        switch (a)
        {
            case PaneEnum.Settings:
                return AssignStep(new SettingsPane(), CreationStep.General);
            case PaneEnum.GeneralInformation:
                return AssignStep(new SiteSettingsPane(), CreationStep.General);
            case PaneEnum.AdvancedCustomCode:
                return AssignStep(new AdvancedCustomCodePane(), CreationStep.General);
            case PaneEnum.AdvancedWelcomePage:
                return AssignStep(new AdvWelcomePageEditor(), CreationStep.General);
            case PaneEnum.PrivacySecurity:
                return AssignStep(new PrivacySecurityPanel(), CreationStep.General);
            case PaneEnum.AdvancedAdverts:
                return AssignStep(new AdvertisingSettingsPane(), CreationStep.General);
            case PaneEnum.AdvancedBlog:
                return AssignStep(new AdvancedBlogPane(), CreationStep.General);
            case PaneEnum.AdvancedRSSFeed:
                return AssignStep(new RssFeedEditPane(), CreationStep.General);
            case PaneEnum.AdvancedAccessManagement:
                return AssignStep(new AccessManagementPage(), CreationStep.General);
            case PaneEnum.AdvancedShoppingCart:
                return AssignStep(new ShoppingCartSettingsPanel(), CreationStep.General);
            case PaneEnum.AdvancedControlPanel:
                return AssignStep(new ControlPanelSettingsPane(), CreationStep.General);
            case PaneEnum.AdvancedSEO:
                return AssignStep(new AdvancedSeoPane(), CreationStep.General);
            case PaneEnum.TemplateStyles:
                return AssignStep(new TemplateStylesPane(), CreationStep.Template);
            case PaneEnum.TemplateSectionsStyles:
                return AssignStep(new TemplateStylesPanel(), CreationStep.Template);
            case PaneEnum.TemplateShowBox:
                return AssignStep(new TemplateShowBoxPane(), CreationStep.Template);
            case PaneEnum.TemplateTooltip:
                return AssignStep(new TooltipTemplatePane(), CreationStep.Template);
            case PaneEnum.TemplateEmail:
                return AssignStep(new EmailTemplateEditor(), CreationStep.Template);
            case PaneEnum.TemplateDefaultStyles:
                return AssignStep(new TemplateStylesPane3(), CreationStep.Template);
            case PaneEnum.TemplateResponsiveSettings:
                return AssignStep(new TemplateResponsiveSettingsPane(), CreationStep.Template);
            case PaneEnum.GeneralEditTemplateGraphics:
                return AssignStep(new TemplateGraphicsPane(), CreationStep.Template);
            case PaneEnum.TemplateStickyBar:
                return AssignStep(new TemplateStickyBarPane(), CreationStep.Template);
            case PaneEnum.TemplateChange:
                return AssignStep(new TemplateImportExportPane(), CreationStep.Template);
            case PaneEnum.PlanWebsite:
                return AssignStep(new SiteTreeEditor(), CreationStep.PlanWebsite);
            case PaneEnum.PageProperties:
                return AssignStep(new PagePropertiesPanel(), CreationStep.PlanWebsite);
            case PaneEnum.LevelProperties:
                return AssignStep(new MenuIconPane(), CreationStep.PlanWebsite);
            case PaneEnum.SeparatorProperties:
                return AssignStep(new MenuImagePane(), CreationStep.PlanWebsite);
            case PaneEnum.PageEffect:
                return AssignStep(new PageTransitionPane(), CreationStep.PlanWebsite);
            case PaneEnum.SpecialPageCart:
                return AssignStep(new ShoppingCartSettingsPane(), CreationStep.CreatePages);
            case PaneEnum.SpecialPageCartSearch:
                return AssignStep(new SecondaryForm(), CreationStep.CreatePages);
            case PaneEnum.SpecialPageBlogHome:
                return AssignStep(new HomePostsPane(), CreationStep.CreatePages);
            case PaneEnum.SpecialPageBlogPost:
                return AssignStep(new BlogSettingsPane(), CreationStep.CreatePages);
            case PaneEnum.CreatePages:
                return AssignStep(new GridPageEditor(), CreationStep.CreatePages);
            case PaneEnum.PageCellFormat:
                return AssignStep(new CellFormatEditor(), CreationStep.CreatePages);
            case PaneEnum.PageCellMargin:
                return AssignStep(new CellMarginsEditor(), CreationStep.CreatePages);
            case PaneEnum.RevealEffect:
                return AssignStep(new RevealEffectPane(), CreationStep.CreatePages);
            case PaneEnum.CustomCSS:
                return AssignStep(new CustomCssPane(), CreationStep.CreatePages);
            case PaneEnum.PageResponsiveSettings:
                return AssignStep(new GridOrderingPane(), CreationStep.CreatePages);
            case PaneEnum.PageSectionFormatSettings:
                return AssignStep(new ImageListBackgroundEditor(), CreationStep.CreatePages);
            case PaneEnum.ObjectText:
                return AssignStep(new TextTableEditor2(), CreationStep.CreatePages);
            case PaneEnum.ObjectTable:
                return AssignStep(new TextTableEditor(), CreationStep.CreatePages);
            case PaneEnum.ObjectImage:
                return AssignStep(new ObjectImagePane(), CreationStep.CreatePages);
            case PaneEnum.ObjectAnimation:
                return AssignStep(new AnimationPreviewPane(), CreationStep.CreatePages);
            case PaneEnum.ObjectContentSlider:
                return AssignStep(new ContentSliderPane(), CreationStep.CreatePages);
            case PaneEnum.ObjectButton:
                return AssignStep(new PageCache(), CreationStep.CreatePages);
            case PaneEnum.ObjectVideoSound:
                return AssignStep(new SitemapEditorPane(), CreationStep.CreatePages);
            case PaneEnum.ObjectGallery:
                return AssignStep(new ObjectGalleryPane(), CreationStep.CreatePages);
            case PaneEnum.ObjectEmailForm:
                return AssignStep(new EmailFormEditorPane(), CreationStep.CreatePages);
            case PaneEnum.ObjectHTMLCode:
                return AssignStep(new TemplateResourcesEditor(), CreationStep.CreatePages);
            case PaneEnum.ObjectProductList:
                return AssignStep(new ProductListEditorPane(), CreationStep.CreatePages);
            case PaneEnum.ObjectGuestbook:
                return AssignStep(new CommentsSettingsPage(), CreationStep.CreatePages);
            case PaneEnum.ObjectDynamicContent:
                return AssignStep(new AccessManagementEditor(), CreationStep.CreatePages);
            case PaneEnum.ObjectPluginApp:
                return AssignStep(new PluginAppPane(), CreationStep.CreatePages);
            case PaneEnum.ObjectSearch:
                return AssignStep(new ObjectSearchPane(), CreationStep.CreatePages);
            case PaneEnum.ObjectTitle:
                return AssignStep(new ObjectTitlePane(), CreationStep.CreatePages);
            case PaneEnum.ObjectMenu:
                return AssignStep(new MenuStyleEditor(), CreationStep.CreatePages);
            case PaneEnum.ObjectPortfolio:
                return AssignStep(new PortfolioPane(), CreationStep.CreatePages);
            case PaneEnum.ObjectBlogPostList:
                return AssignStep(new BlogPostListPane(), CreationStep.CreatePages);
            case PaneEnum.Export:
                return AssignStep(new ExportPane(), CreationStep.Export);
            case PaneEnum.ExportInternet:
                return AssignStep(new FtpUploadPane(), CreationStep.Export);
            case PaneEnum.ExportInternetUpload:
                return AssignStep(new FtpUploadPane2(), CreationStep.Export);
            case PaneEnum.ExportInternetComplete:
                return AssignStep(new InternetExportPane(), CreationStep.Export);
            case PaneEnum.ExportDisk:
                return AssignStep(new ExportDiskPane(), CreationStep.Export);
            case PaneEnum.ExportOptimize:
                return AssignStep(new BatchExportPanel(), CreationStep.Export);
            default:
                throw new IndexOutOfRangeException(StringResolver.GetString(1998709839));
        }
    }
}
