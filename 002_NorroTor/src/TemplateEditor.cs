/*
 * Hosts a WinForms editor for template sections. It tracks the active section and responsive break
 * point, a selection of template objects, and an EditorState holding undo and redo history.
 * Setting ActiveBreakPoint or ActiveSection stores the previous value, pushes an undoable change
 * action, recomputes the section properties, clears the selection and queues a canvas refresh. The
 * private Change* methods apply a value without pushing undo and then raise the matching event.
 * CollectionsFacade must be set before AttachProject builds the EditorState from it. Cut and copy
 * serialize a cloned selection to the clipboard, and cut also records a DeleteAction.
 */
using System;
using System.Xml.Serialization;
using NorroTor.BL.Core;
using NorroTor.BL.Project.Templates;
using NorroTor.BL.Project.Templates.Properties;
using System.Drawing;
using NorroTor.Core.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Storage.Helpers;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using NorroTor.BL.Core.Providers;
using System.ComponentModel;
using NorroTor.BL.Core.Libraries;
using System.Threading;
using System.Media;
using NorroTor.BL.States;

public sealed partial class TemplateEditor : UserControl
{
    private EventHandler changed;
    private ItemActivatedHandler itemActivated;
    private BreakPointChangedHandler breakPointChanged;
    private ResizeHandler sectionChanged;
    private EditorState editorState;
    private TemplateObjectsCollectionsFacade collectionsFacade;
    private BreakPoint breakPoint;
    private List<TemplateSection> sections;
    private TemplateSection section;
    private TemplateSectionProperties sectionProperties;
    private TemplateObjectsCollection objectsCollection;
    /// <summary>
    /// Nested cache of images: section, then break point, then a string key, so images from one
    /// section and break point never mix with another's.
    /// </summary>
    private Dictionary<TemplateSection, Dictionary<BreakPoint, Dictionary<String, Image>>> imageCache = new Dictionary<TemplateSection, Dictionary<BreakPoint, Dictionary<String, Image>>>();
    /// <summary>
    /// Holds one image for each pairing of section and break point.
    /// </summary>
    private Dictionary<TemplateSection, Dictionary<BreakPoint, Image>> imagesByBreakPoint = new Dictionary<TemplateSection, Dictionary<BreakPoint, Image>>();
    private BreakPoint previousBreakPoint;
    private TemplateSection previousSection;
    private Image image;
    private Size size = Size.Empty;
    private Point point;
    private TemplateObjectSelection selection;
    private Boolean isLoading;
    private Boolean isDragging;
    private Point dragStart;
    private Boolean isResizing;
    private Point resizeStart;
    private Rectangle bounds;
    private Rectangle clipBounds;
    private Point cursorPosition;
    /// <summary>
    /// Holds the eight resize handle labels built in InitializeControls; the array index decides
    /// which resize cursor each handle shows.
    /// </summary>
    private Label[] resizeHandles = new Label[8];
    private Dictionary<PageObjectType, Dictionary<String, Size>> handleSizesByType = new Dictionary<PageObjectType, Dictionary<String, Size>>();
    private Boolean isSuppressed;
    private String currentLabel = String.Empty;
    private readonly TemplateObjectSelection primarySelection;
    private readonly TemplateObjectSelection secondarySelection;
    private Boolean isBusy;
    private Boolean isReady;
    /// <summary>
    /// Starts true, which puts the tool panel under the canvas. UpdateOrientation keeps it equal to
    /// "active section is not MENU_BAR".
    /// </summary>
    private Boolean isCompact = true;
    private List<String> pluginNames;
    private Boolean isRightToLeft;
    private Boolean isInitializing;
    private Boolean isRefreshing;
    private readonly String exportKey = StringResolver.GetString(1998632261);
    private readonly String sourceKey = StringResolver.GetString(1998632286);
    /// <summary>
    /// These static serializers are shared by every editor instance and are built in the
    /// background. Each stays null until its builder finishes, so callers must allow for null.
    /// </summary>
    private static ClipboardSerializer<TemplateObjectSelection> selectionExporter;
    private static ClipboardSerializer<InfoObject> infoExporter;
    private ObjectFactory objectFactory;
    private static XmlSerializer templateStateSerializer;
    private static XmlSerializer infoStateSerializer;
    /// <summary>
    /// Fires every 500 ms. System.Timers.Timer raises Elapsed on a thread-pool thread, so the
    /// handler passes RefreshCanvas through ImageHelpers.InvokeSafely with this control.
    /// </summary>
    private System.Timers.Timer refreshTimer = new System.Timers.Timer(500d);
    private List<ObjectPluginApp> pluginApps;
    private PluginAppsLibrary pluginAppsLibrary;
    private ProgressDialog layoutEngine;
    private IContainer components;
    private ToolStripSeparator editMenuSeparator;
    private ToolStrip zoomToolStrip;
    private ToolStripButton previewButton;
    private FocusablePictureBox canvasControl;

    public TemplateEditor() :
        base()
    {
        // Skipped when the control is hosted in the Windows Forms designer, where project and BL
        // state are not available.
        if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
        {
            // The clipboard serializers are created on a task the first time an editor is
            // constructed. Until the task completes, the static field is null, and CutSelection
            // returns early in that case.
            if (infoExporter == null)
            {
                Task.Factory.StartNew(() => infoExporter = new ClipboardSerializer<InfoObject>());
            }

            if (selectionExporter == null)
            {
                Task.Factory.StartNew(() => selectionExporter = new ClipboardSerializer<TemplateObjectSelection>());
            }

            // InitializeComponent has to run first, because InitializeControls configures
            // toolstrips and canvasHost that it creates.
            InitializeComponent();
            InitializeControls();

            // Takes the first break point key of the facade's dynamic properties. With no facade,
            // the null-conditional leaves breakPoint null.
            breakPoint = collectionsFacade?.DynamicProperties.Keys.First();
            section = TemplateSection.BREAD_CRUMBS;
            // Assigns through the property, not the field, so ResetBreakPointCaches runs as well.
            Sections = new List<TemplateSection>
            {
                TemplateSection.BREAD_CRUMBS,
                TemplateSection.SOCIAL_SHARE_AND_FOLLOW
            };
            selection = new TemplateObjectSelection();
            pluginNames = new List<String>();

            primarySelection = new TemplateObjectSelection();
            secondarySelection = new TemplateObjectSelection();

            refreshTimer.Elapsed += (sender, e) =>
            {
                ImageHelpers.InvokeSafely(this, RefreshCanvas);
            };
            pluginAppsLibrary = GetBLManager().PluginApps;

            // For right-to-left content the left and right side button images are swapped.
            // ApplyLocalizedTexts swaps their texts the same way.
            isRightToLeft = ProjectProvider.Project.WebsiteContentDirectionRTL;
            if (isRightToLeft)
            {
                var temp = leftSideButtonItem.Image;
                leftSideButtonItem.Image = rightSideButtonItem.Image;
                rightSideButtonItem.Image = temp;
            }
        }
    }

    [DefaultValue(null)]
    public TemplateObjectsCollectionsFacade CollectionsFacade
    {
        get 
        {
            return this.collectionsFacade; 
        }
        set
        {
            // The field must be assigned before RebuildSelection, which reads it through
            // this.collectionsFacade and dereferences it, so the value must not be null.
            this.collectionsFacade = value;
            RebuildSelection();
            ResetBreakPointCaches();
        }
    }

    [DefaultValue(null)]
    public List<TemplateSection> Sections
    {
        get
        {
            return this.sections;
        }
        set
        {
            this.sections = value;
            ResetBreakPointCaches();
        }
    }

    [DefaultValue(false)]
    public Boolean IsPanelExpanded
    {
        get
        {
            // In design mode this returns false without touching pluginSync.
            return this.DesignMode ? false : pluginSync.IsPreviewEnabled();
        }
        set
        {
            pluginSync.SetPreviewEnabled(value);
        }
    }

    [DefaultValue(null)]
    public BreakPoint ActiveBreakPoint
    {
        get
        {
            return this.breakPoint;
        }
        set
        {
            // The equality check stops a reassignment of the same break point from pushing an
            // empty undo entry and refreshing the canvas. ActiveSection has no such check.
            if (!Object.Equals(breakPoint, value))
            {
                this.previousBreakPoint = this.breakPoint;
                this.breakPoint = value;
                ApplyBreakPoint(true);
            }
        }
    }

    [DefaultValue(TemplateSection.UNDEFINED)]
    public TemplateSection ActiveSection
    {
        get
        {
            return this.section;
        }
        set
        {
            this.previousSection = this.section;
            this.section = value;
            ApplySection(true);
        }
    }

    [DefaultValue(null)]
    public TemplateObjectSelection Selection
    {
        get
        {
            return this.selection;
        }
        set
        {
            this.selection = value;
            SetSelection(this.selection, true, false);
        }
    }

    /// <summary>
    /// While true, ApplyBreakPoint, ApplySection, key handling, drag start, cut and copy all return
    /// immediately.
    /// </summary>
    public void SetSuppressed(Boolean a)
    {
        isSuppressed = a;
    }

    /// <summary>
    /// Lock-free subscribe. It takes a snapshot of the delegate, builds the combined list, and
    /// CompareExchange stores it only if the field still equals the snapshot. A different return
    /// value means another thread changed the field first, so the loop retries with that value.
    /// </summary>
    public void AddChanged(EventHandler a)
    {
        EventHandler b;
        EventHandler c;
        b = this.changed;

        do
        {
            c = b;
            b = Interlocked.CompareExchange(ref this.changed, (EventHandler)Delegate.Combine(c, a), c);
        }
        while (!Object.ReferenceEquals(b, c));
    }

    /// <summary>
    /// Same compare-and-swap loop using Delegate.Remove. Removing a handler that was never added
    /// returns the same list, so the swap succeeds on the first pass and nothing changes.
    /// </summary>
    public void RemoveChanged(EventHandler a)
    {
        EventHandler b;
        EventHandler c;
        b = this.changed;

        do
        {
            c = b;
            b = Interlocked.CompareExchange(ref this.changed, (EventHandler)Delegate.Remove(c, a), c);
        }
        while (!Object.ReferenceEquals(b, c));
    }

    /// <summary>
    /// Same lock-free pattern as AddChanged, applied to the itemActivated handler list.
    /// </summary>
    public void AddItemActivated(ItemActivatedHandler a)
    {
        ItemActivatedHandler b;
        ItemActivatedHandler c;
        b = this.itemActivated;

        do
        {
            c = b;
            b = Interlocked.CompareExchange<ItemActivatedHandler>(ref this.itemActivated, (ItemActivatedHandler)Delegate.Combine(c, a), c);
        }
        while (!Object.ReferenceEquals(b, c));
    }

    /// <summary>
    /// Lock-free removal from itemActivated, using the same retry loop as RemoveChanged.
    /// </summary>
    public void RemoveItemActivated(ItemActivatedHandler a)
    {
        ItemActivatedHandler b;
        ItemActivatedHandler c;
        b = this.itemActivated;

        do
        {
            c = b;
            b = Interlocked.CompareExchange<ItemActivatedHandler>(ref this.itemActivated, (ItemActivatedHandler)Delegate.Remove(c, a), c);
        }
        while (!Object.ReferenceEquals(b, c));
    }

    /// <summary>
    /// Lock-free subscription to breakPointChanged, which ChangeBreakPoint raises with
    /// BreakPointEventArgs.
    /// </summary>
    public void AddBreakPointChanged(BreakPointChangedHandler a)
    {
        BreakPointChangedHandler b;
        BreakPointChangedHandler c;
        b = this.breakPointChanged;

        do
        {
            c = b;
            b = Interlocked.CompareExchange<BreakPointChangedHandler>(ref this.breakPointChanged, (BreakPointChangedHandler)Delegate.Combine(c, a), c);
        }
        while (!Object.ReferenceEquals(b, c));
    }

    /// <summary>
    /// Lock-free removal from breakPointChanged.
    /// </summary>
    public void RemoveBreakPointChanged(BreakPointChangedHandler a)
    {
        BreakPointChangedHandler b;
        BreakPointChangedHandler c;
        b = this.breakPointChanged;

        do
        {
            c = b;
            b = Interlocked.CompareExchange<BreakPointChangedHandler>(ref this.breakPointChanged, (BreakPointChangedHandler)Delegate.Remove(c, a), c);
        }
        while (!Object.ReferenceEquals(b, c));
    }

    /// <summary>
    /// Subscribes to sectionChanged. It is typed as ResizeHandler, and ChangeSection raises it with
    /// SectionEventArgs.
    /// </summary>
    public void AddSectionChanged(ResizeHandler a)
    {
        ResizeHandler b;
        ResizeHandler c;
        b = this.sectionChanged;

        do
        {
            c = b;
            b = Interlocked.CompareExchange<ResizeHandler>(ref this.sectionChanged, (ResizeHandler)Delegate.Combine(c, a), c);
        }
        while (!Object.ReferenceEquals(b, c));
    }

    /// <summary>
    /// Lock-free removal from sectionChanged.
    /// </summary>
    public void RemoveSectionChanged(ResizeHandler a)
    {
        ResizeHandler b;
        ResizeHandler c;
        b = this.sectionChanged;

        do
        {
            c = b;
            b = Interlocked.CompareExchange<ResizeHandler>(ref this.sectionChanged, (ResizeHandler)Delegate.Remove(c, a), c);
        }
        while (!Object.ReferenceEquals(b, c));
    }

    private BLManager GetBLManager()
    {
        return BLManager.GetInstance();
    }

    /// <summary>
    /// Returns true when the sticky bar section is disabled, or the menu bar section has no side
    /// bar at the current break point (&amp;&amp; binds before ||). Short-circuiting means
    /// sectionProperties is cast to sticky bar properties only when STICKY_BAR is active. For
    /// MENU_BAR, breakPoint must be a key of DynamicProperties.
    /// </summary>
    private Boolean IsStickyHidden()
    {
        return (this.section == TemplateSection.STICKY_BAR && !(((TemplateStickyBarSectionProperties)sectionProperties)).Enabled || this.section == TemplateSection.MENU_BAR && collectionsFacade.DynamicProperties[breakPoint].SideBarPosition == SideBarPosition.NONE);
    }

    private void InitializeControls()
    {
        // The plugin panel opens on its Objects tab. Its provider delegate is what AttachProject
        // later calls to load pluginApps.
        objectCanvas.SetSelectedTab(PluginAppsControl.AppsTab.Objects);
        objectCanvas.pluginAppsProvider = GetPluginApps;

        alignToolStrip.Renderer = new CompactToolStripRenderer();
        clipboardToolStrip.Renderer = new CompactToolStripRenderer();
        mainToolStrip.Renderer = new CompactToolStripRenderer();
        layerToolStrip.Renderer = new CompactToolStripRenderer();
        historyToolStrip.Renderer = new CompactToolStripRenderer();
        zoomToolStrip.Renderer = new CompactToolStripRenderer();
        previewToolStrip.Renderer = new CompactToolStripRenderer();
        zOrderToolStrip.Renderer = new CompactToolStripRenderer();
        statusStrip.Renderer = new CompactToolStripRenderer();

        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998632296));

        // Opposite handles share a cursor: 0 and 7 get the NW-SE arrow, 2 and 5 NE-SW, 1 and 6
        // vertical, and 3 and 4 horizontal. Each handle is an 8x8 white bordered label that stays
        // hidden until shown.
        for (Int32 a = 0; a < resizeHandles.Length; a++)
        {
            resizeHandles[a] = new Label();
            resizeHandles[a].Visible = false;
            resizeHandles[a].AutoSize = false;
            resizeHandles[a].BackColor = Color.White;
            resizeHandles[a].Size = new Size(8, 8);
            resizeHandles[a].BorderStyle = BorderStyle.FixedSingle;
            switch (a)
            {
                case 0:
                case 7: resizeHandles[a].Cursor = Cursors.SizeNWSE; break;
                case 1:
                case 6: resizeHandles[a].Cursor = Cursors.SizeNS; break;
                case 2:
                case 5: resizeHandles[a].Cursor = Cursors.SizeNESW; break;
                case 3:
                case 4: resizeHandles[a].Cursor = Cursors.SizeWE; break;
            }
            // The handles are added to canvasHost and brought to front so they sit above the
            // canvas. All eight share the same three mouse handlers for the resize drag.
            canvasHost.Controls.Add(resizeHandles[a]);
            resizeHandles[a].BringToFront();

            resizeHandles[a].MouseDown += OnResizeMouseDown;
            resizeHandles[a].MouseMove += UpdateResizeDrag;
            resizeHandles[a].MouseUp += CompleteResizeDrag;
        }

        // Constructing an XmlSerializer for a type generates serialization code and is slow. The
        // state serializers are therefore built on background threads at above-normal priority.
        // IsBackground lets the process exit even if a thread is still running.
        if (templateStateSerializer == null)
        {
            new Thread(() =>
            {
                templateStateSerializer = new XmlSerializer(typeof(State<TemplateObject>), TypeHelper.GetStatesTypes(false));
            })
            {
                Priority = ThreadPriority.AboveNormal,
                IsBackground = true
            }.Start();
        }
        if (infoStateSerializer == null)
        {
            new Thread(() =>
            {
                infoStateSerializer = new XmlSerializer(typeof(State<InfoObject>), TypeHelper.GetStatesTypes(false));
            })
            {
                Priority = ThreadPriority.AboveNormal,
                IsBackground = true
            }.Start();
        }
    }

    /// <summary>
    /// Each text is resolved by key and then passed through ControlLocalizer.Translate. Call this
    /// again after the language or the project background setting changes.
    /// </summary>
    public void ApplyLocalizedTexts()
    {
        fileMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619745));
        newMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619769));
        openMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619670));

        deleteMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632316));
        selectAllMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632219));
        renameMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632250));
        propertiesMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632404));
        arrangeMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632440));

        distributeHorizontalMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632404));
        distributeDropDownButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632349));
        distributeVerticalMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632002));
        gridMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632032));
        // With right-to-left content the left and right captions are exchanged, matching the image
        // swap done in the constructor.
        leftSideButtonItem.Text = isRightToLeft ? ControlLocalizer.Translate(StringResolver.GetString(1998631986)) : ControlLocalizer.Translate(StringResolver.GetString(1998631944));
        rightSideButtonItem.Text = isRightToLeft ? ControlLocalizer.Translate(StringResolver.GetString(1998631944)) : ControlLocalizer.Translate(StringResolver.GetString(1998631986));
        matchSizeMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632149));
        fitMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632187));
        rulersMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998632099));
        guidesMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998631755));
        snapMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998631788));
        lockMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998631698));
        unlockMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998631735));

        alignLeftMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998631896));
        alignRightMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998631928));
        alignCenterMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998631836));

        hintStatusLabel.Text = hintStatusLabel.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1998631492));

        // Uses RGB 236,236,236 for the LIGHT_GRAY setting and 171,171,171 for any other setting.
        canvasHost.BackColor = ProjectProvider.Project.TemplateEditorBackground == TemplateEditorBackgroundType.LIGHT_GRAY ? Color.FromArgb(236, 236, 236) : Color.FromArgb(171, 171, 171);
    }

    /// <summary>
    /// Requires CollectionsFacade to be set. The undo and redo history is rebuilt from the facade's
    /// dynamic properties, its objects collection and the current Sections. isLoading is cleared
    /// before the refresh is queued.
    /// </summary>
    public void AttachProject()
    {
        this.editorState = new EditorState(this.collectionsFacade.DynamicProperties, this.collectionsFacade.ObjectsCollection, this.Sections);
        SetSelection(this.selection, true, false);
        UpdateToolbarState();
        this.isLoading = false;
        QueueRefresh(true);
        objectCanvas.SetObjectUser(collectionsFacade);
        objectCanvas.SetPluginAppUser(collectionsFacade);
        pluginApps = this.objectCanvas.pluginAppsProvider();
    }

    /// <summary>
    /// Must follow AttachProject, because editorState is dereferenced here. The canvas users are
    /// detached and the cached plugin apps list is dropped.
    /// </summary>
    public void DetachProject()
    {
        this.editorState.ClearUndo();
        this.editorState.ClearRedo();
        objectCanvas.SetObjectUser(null);
        objectCanvas.SetPluginAppUser(null);
        pluginApps = null;
    }

    /// <summary>
    /// Re-resolves every selected object against the current facade's collection for the active
    /// section, using its object id string, so the selection refers to objects of the new
    /// collection. Before AttachProject, editorState is null and the section reset is skipped.
    /// </summary>
    public void RebuildSelection()
    {
        if (this.editorState != null)
        {
            this.editorState.ResetSections(this.collectionsFacade.ObjectsCollection, this.Sections);
        }
        this.sectionProperties = GetCurrentSectionProperties();
        this.objectsCollection = this.collectionsFacade.ObjectsCollection[this.section];
        TemplateObjectSelection tos = new TemplateObjectSelection();
        foreach (TemplateObject item in this.selection)
        {
            TemplateObject to = this.objectsCollection.GetByInfoObjectId(item.Object.ObjectIDString);
            tos.Add(to);
        }
        this.selection = tos;
    }

    /// <summary>
    /// Shortcuts act only while the canvas has focus. ModifierKeys must equal Control exactly, so
    /// Ctrl+Shift+Z does nothing here. Each shortcut follows the enabled state of its toolbar
    /// button and beeps when the button is disabled.
    /// </summary>
    public void OnEditorKeyDown(Object a, KeyEventArgs b)
    {
        if (isSuppressed || isBusy)
        {
            return;
        }
        if (canvasControl.Focused)
        {
            if (b.KeyCode == Keys.Delete)
            {
                ConfirmDeleteClick(deleteMenuItem, EventArgs.Empty);
            }
            if (ModifierKeys == Keys.Control)
            {
                switch (b.KeyCode)
                {
                    case Keys.X: // Cut
                        if (cutButton.Enabled)
                        {
                            CutSelection(cutButton, EventArgs.Empty);
                        }
                        else
                        {
                            SystemSounds.Beep.Play();
                        }
                        break;
                    case Keys.C: // Copy
                        if (copyButton.Enabled)
                        {
                            CopySelection(copyButton, EventArgs.Empty);
                        }
                        else
                        {
                            SystemSounds.Beep.Play();
                        }
                        break;
                    case Keys.V: // Paste
                        if (pasteButton.Enabled)
                        {
                            PasteClick(pasteButton, EventArgs.Empty);
                        }
                        else
                        {
                            SystemSounds.Beep.Play();
                        }
                        break;
                    case Keys.Z: // Undo
                        if (undoButton.Enabled)
                        {
                            UndoClick(undoButton, EventArgs.Empty);
                        }
                        else
                        {
                            SystemSounds.Beep.Play();
                        }
                        break;
                    case Keys.Y: // Redo
                        if (redoButton.Enabled)
                        {
                            RedoClick(redoButton, EventArgs.Empty);
                        }
                        else
                        {
                            SystemSounds.Beep.Play();
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }

    /// <summary>
    /// The flag says whether to record undo. Pending object edits are confirmed first, against the
    /// old break point. No undo entry is pushed while initializing or refreshing, and a refresh
    /// pass stops after the confirm.
    /// </summary>
    private void ApplyBreakPoint(Boolean a)
    {
        if (isSuppressed)
        {
            return;
        }

        ConfirmAllObjects();

        if (a && !isInitializing && !isRefreshing)
        {
            this.editorState.Push(new List<EditorAction>
            {
                new BreakPointChangeAction(previousBreakPoint, this.breakPoint, this)
            }, null);
        }

        if (!isRefreshing)
        {
            this.sectionProperties = GetCurrentSectionProperties();
            SetSelection(null, true, false);
            QueueRefresh(true);
            UpdateToolbarState();
        }
    }

    /// <summary>
    /// Applies a break point without pushing undo or comparing with the current value, then
    /// notifies breakPointChanged subscribers with the new one.
    /// </summary>
    private void ChangeBreakPoint(BreakPoint a)
    {
        this.previousBreakPoint = this.breakPoint;
        this.breakPoint = a;
        ApplyBreakPoint(false);

        this.breakPointChanged?.Invoke(this, new BreakPointEventArgs(a));
    }

    /// <summary>
    /// The flag marks a user-driven change. Only that case pushes a SectionChangeAction, which
    /// takes the new section before the previous one, and clears the selection. The refresh is
    /// queued in both cases.
    /// </summary>
    private void ApplySection(Boolean a)
    {
        if (isSuppressed)
        {
            return;
        }

        if (a)
        {
            this.editorState.Push(new List<EditorAction> 
            {
                new SectionChangeAction(this.section, this.previousSection, this)
            }, null);
        }

        // The layout is switched before section properties and the objects collection are reloaded
        // for the new section.
        UpdateOrientation();

        this.sectionProperties = GetCurrentSectionProperties();
        this.objectsCollection = this.collectionsFacade.ObjectsCollection[this.section];
        if (a)
        {
            SetSelection(null, true, false);
        }
        QueueRefresh(true);
    }

    /// <summary>
    /// Reapplies the current section, reloading its properties and objects, with no undo entry and
    /// with the selection kept.
    /// </summary>
    public void ReloadSection()
    {
        ApplySection(false);
    }

    private void UpdateOrientation()
    {
        // The XOR is true only when the layout disagrees with the section. For example, MENU_BAR
        // with compact layout gives true XOR false, so the layout flips to side mode. Any other
        // section in side mode gives false XOR true, so it flips back to compact.
        if (((this.ActiveSection == TemplateSection.MENU_BAR)) ^ (!this.isCompact))
        {
            this.isCompact = !this.isCompact;

            // isSuppressed is raised during the relayout so that any code reached meanwhile that
            // checks it returns early.
            isSuppressed = true;
            LayoutPanels();
            isSuppressed = false;

            ResizeToolPanel();
        }
    }

    /// <summary>
    /// Compact mode puts the 230-pixel tool panel at the bottom with a 15-pixel gap. For Height
    /// 700, the canvas is 700-230-15 = 455 tall and the panel starts at y 470. Side mode puts a
    /// 420-wide panel on the right. For Width 1200, the canvas is 765 wide and the panel starts at
    /// x 780.
    /// </summary>
    public void LayoutPanels()
    {
        Single    width = 420F;
        Single    height = 230F;

        if (isCompact)
        {
            Single ki = (Single)Height - (Single)height - 15;

            canvasPanel.Width = layoutPanel.Width = (Int32)Width;
            canvasPanel.Height = (Int32)ki;
            layoutPanel.Height = (Int32)height;
            layoutPanel.Location = new Point(0, (Int32)ki + 15);

            // Moves pluginSync to column 1, row 0, so in the bottom strip it sits beside the other
            // tool cell.
            layoutPanel.SetCellPosition(pluginSync, new TableLayoutPanelCellPosition(1, 0));
            layoutPanel.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
        }
        else
        {
            Single ka = (Single)Width - (Single)width - 15;

            canvasPanel.Width = (Int32)ka;
            canvasPanel.Height = layoutPanel.Height = (Int32)Height - 10;
            layoutPanel.Width = (Int32)width;
            layoutPanel.Location = new Point((Int32)ka + 15, 17);

            // In the right-hand column pluginSync goes to column 0, row 1, below the other cell.
            layoutPanel.SetCellPosition(pluginSync, new TableLayoutPanelCellPosition(0, 1));
            layoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
        }
    }

    private void ChangeSection(TemplateSection a)
    {
        this.previousSection = this.section;
        this.section = a;
        ApplySection(false);

        this.sectionChanged?.Invoke(this, new SectionEventArgs(a));
    }

    /// <summary>
    /// Dropping new objects is refused while the active section is hidden. The cursor is built from
    /// the object's image, and the temporary bitmap is disposed once its icon handle has been
    /// taken. The factory is kept for the drop, and mouse capture on the canvas lets it receive the
    /// release.
    /// </summary>
    private void OnDragCursorRequested(Object a, PluginAppsControl.ObjectSelectedEventArgs b)
    {
        if (isSuppressed || isBusy || IsStickyHidden())
        {
            return;
        }
        using (Bitmap c = new Bitmap(b.GetImage()))
        {
            this.Cursor = new Cursor(c.GetHicon());
        }
        this.objectFactory = b.GetObjectFactory();
        canvasControl.Capture = true;
    }

    private void OnCanvasResized(Object a, EventArgs b)
    {
        ResizeToolPanel();
    }

    /// <summary>
    /// Compact layout: 235 tall, and 420 wide with preview or 140 without. Side layout: 420 wide,
    /// and 235 tall with preview or 50 without.
    /// </summary>
    private void ResizeToolPanel()
    {
        pluginSync.AutoSize = false;

        if (isCompact)
        {
            pluginSync.Width = pluginSync.IsPreviewEnabled() ? 420 : 140;
            pluginSync.Height = 235;
            return;
        }
        pluginSync.Width = 420;
        pluginSync.Height = pluginSync.IsPreviewEnabled() ? 235 : 50;
    }

    /// <summary>
    /// Relays the event to changed subscribers with this editor as sender.
    /// </summary>
    private void OnLoadedRaiseChanged(Object a, EventArgs b)
    {
        this.changed?.Invoke(this, new EventArgs());
    }

    /// <summary>
    /// Below 580 pixels of toolbar width, copy, cut, undo and redo show icons only. At 580 or more
    /// they show icons with text.
    /// </summary>
    private void UpdateDisplayStyles(Object a, EventArgs b)
    {
        ToolStripButton c, d, e, f;
        ToolStripItemDisplayStyle g;
        g = toolbarLayoutPanel.Width < 580 ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
        c = copyButton;
        d = cutButton;
        e = undoButton;
        f = redoButton;
        f.DisplayStyle = e.DisplayStyle = g;
        d.DisplayStyle = c.DisplayStyle = g;
    }

    private void CutSelection(Object a, EventArgs b)
    {
        // Nothing happens with an empty selection, while suppressed or busy, or before the
        // background task has created selectionExporter.
        if (this.selection.Count == 0 || ((this.isSuppressed || isBusy) || selectionExporter == null))
        {
            return;
        }

        TemplateObjectSelection c = null;
        try
        {
            // Works on a clone, so stripping FG items and sources for the clipboard never touches
            // the live selection.
            c = selection.Clone() as TemplateObjectSelection;
            c.RemoveFGs(true);
            selectionExporter.Save(exportKey, c, SourcesManagerProvider.SourcesManager);
            c.RemoveSources();
            // Set to null after RemoveSources so finally does not strip sources a second time. If
            // Save throws, c is still set and finally cleans the clone.
            c = null;
            

            // The DeleteAction is recorded with the current selection before its cached images are
            // disposed and the selection cleared, so undo can restore the objects.
            this.editorState.Push(new List<EditorAction>
            {
                new DeleteAction(this.selection, this.section),
            }, this.selection);
            DisposeCachedImages(this.selection);
            SetSelection(null, true, false);
        }
        catch (Exception z)
        {
            // On failure the error is logged as a warning, the user is shown a message, and
            // toolbar state is recalculated, since the selection may not have been cleared.
            Log.Add(z, Log.LogLevel.Warning);
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            UpdateToolbarState();
        }
        finally
        {
            c?.RemoveSources();
        }
        // Queued after both success and failure so the canvas matches the final state.
        QueueRefresh(false);
    }

    private void CopySelection(Object a, EventArgs b)
    {
        if (isSuppressed || isBusy)
        {
            return;
        }
        TemplateObjectSelection c = null;
        try
        {
            // Same clone, strip, save and cleanup sequence as CutSelection, but nothing is deleted
            // or pushed to undo history.
            c = selection.Clone() as TemplateObjectSelection;
            c.RemoveFGs(true);
            selectionExporter.Save(exportKey, c, SourcesManagerProvider.SourcesManager);
            c.RemoveSources();
            c = null;
        }
        catch
        {
            // Failures are only reported to the user; unlike CutSelection, nothing is logged.
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        finally
        {
            c?.RemoveSources();
        }
        // Toolbar state is updated afterwards so paste can become available once the clipboard has
        // content.
        UpdateToolbarState();
        FlushPendingChanges();
    }
}
