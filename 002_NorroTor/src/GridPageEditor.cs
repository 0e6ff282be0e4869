/*
 * Hosts the grid-page editing pane: the constructor builds shared clipboard serializers in the
 * background, and MoveNext localizes menu texts and creates the canvas's eight resize handles and
 * three overlay labels. ValidateRequest handles Forward and Back itself while a neighbouring page
 * exists: it selects that page, reloads it and returns false so the pane manager stays put.
 * IsNavigating guards against re-entry during that step and is cleared again by CancelChangeAsync
 * and ApplyChangesAsync. HandleKeyDown maps keyboard shortcuts onto the same handlers the menu
 * items use, gated by each item's Enabled state. Close cancels any drag or resize still in
 * progress and redraws the grid and selection handles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Storage.Helpers;
using NorroTor.BL.Project.Templates;
using NorroTor.Core.Helpers;
using NorroTor.UI;

public sealed partial class GridPageEditor : PaneHostControl
{
    /// <summary>
    /// Re-entrancy guard for ValidateRequest; it stays true after a request that leaves the pane
    /// until CancelChangeAsync or ApplyChangesAsync clears it in their finally blocks.
    /// </summary>
    private bool IsNavigating;
    /// <summary>
    /// Open transaction on the page being edited; ApplyChangesAsync rolls it back and nulls it
    /// together with PageFacade.
    /// </summary>
    private Transaction<GridPageCreationFacade> PageTransaction;
    /// <summary>
    /// The page being edited; its NodeID is pushed to the business manager, and it is the reference
    /// point for next/previous page lookups.
    /// </summary>
    private GridPageCreationFacade PageFacade;
    /// <summary>
    /// Created with an initial and maximum count of 1, so at most one holder can own it at a time.
    /// </summary>
    private Semaphore PageLock;
    private bool IsInitialized;
    private readonly ClipboardStore ViewStateTracker;
    /// <summary>
    /// Drives OnBlinkTick; that handler stops it and sets this field to null after the eighth tick.
    /// </summary>
    private System.Windows.Forms.Timer BlinkTimer;
    private Label BlinkLabel;
    private int BlinkCount;
    private int PendingIndex;
    private float[] columnPercentages;
    private int ColumnDragIndex;
    private Point DragStartPoint;
    private float DragRatio;
    private bool IsResizing;
    private Point PointerLocation;
    /// <summary>
    /// A non-null value counts as an interaction in progress: HandleKeyDown ignores keys while it
    /// is set, and Close resets it to null.
    /// </summary>
    private ObjectFactory objectFactory;
    private bool IsDraggingObject;
    private bool NeedsRefresh;
    /// <summary>
    /// ApplyChanges turns a pending preview into NeedsRefresh and clears this flag.
    /// </summary>
    private bool PreviewPending;
    /// <summary>
    /// While true, Close returns at once and leaves any drag or resize state untouched.
    /// </summary>
    private bool IsSuspended;
    private Rectangle[] HandleBounds;
    /// <summary>
    /// Thumbnail cache keyed by the id string from CachedActions.Instance.GetObjectIdString;
    /// CreateThumbnail makes an image the first time an object is looked up.
    /// </summary>
    private IdentifiableTupleCache<string, InfoObject, Image> imageCache;
    private Rectangle SelectionBounds;
    private SelectionState selection;
    private Label MenuButton;
    private Label PreviewButton;
    private Label ZoomButton;
    private bool IsLayoutDirty;
    private int selectedSectionIndex;
    private int DropRowIndex;
    private bool IsCopying;
    private int SourceRowIndex;
    private int TargetRowIndex;
    private int ScrollOffset;
    private int SelectionAnchor;
    private bool IsPastePending;
    private List<ObjectPluginApp> PluginAppList;
    private PluginAppsLibrary PluginApps;
    private ProgressDialog PreviewHost;
    private bool IsRightToLeft;
    private PageCreationContext PagePreview;
    private int HoverIndex;
    private bool IsPointerCaptured;
    private int FocusedIndex;
    private bool IsFocusLocked;

    private System.ComponentModel.IContainer Components;
    private Panel ContentPanel;
    private FocusScrollPanel CanvasPanel;
    private UnderlineLabel DragOverlay;
    private FocusablePictureBox EditorSurface;
    private PictureBox PreviewImage;
    private ToolStrip MainToolStrip;
    private ToolStripButton NewPageButton;
    private ToolStripButton RemovePageButton;
    private ContextMenuStrip PageContextMenu;
    private ToolStripMenuItem RenameMenuItem;
    private ToolStripMenuItem PropertiesMenuItem;
    private UnderlineLabel PreviewOverlay;
    private ContextMenuStrip ObjectContextMenu;
    private ToolStripMenuItem UndoMenuItem;
    private ToolStripMenuItem RedoMenuItem;
    private ToolStripSeparator ContextSeparator1;
    private ToolStripMenuItem InsertPageMenuItem;
    private ToolStripMenuItem CutMenuItem;
    private ToolStripMenuItem CopyMenuItem;
    private ToolStripMenuItem PasteMenuItem;
    private ToolStripSeparator ContextSeparator2;
    private ToolStripMenuItem DeleteMenuItem;
    private ToolStripMenuItem MoveUpMenuItem;
    private ToolStripMenuItem MoveDownMenuItem;
    private ToolStripMenuItem ToggleVisibilityMenuItem;
    private ToolStripMenuItem ExpandMenuItem;
    private ToolStripSeparator ContextSeparator3;
    private ToolStripMenuItem InsertChildMenuItem;
    private ToolStripMenuItem InsertSiblingMenuItem;
    private ToolStripMenuItem CutSiblingMenuItem;
    private ToolStripMenuItem CopySiblingMenuItem;
    private ToolStripMenuItem PasteSiblingMenuItem;
    private ToolStripSeparator ContextSeparator4;
    private ToolStripMenuItem DuplicateMenuItem;
    private ToolStripSeparator ContextSeparator5;
    private ToolStripMenuItem SelectAllMenuItem;
    private ToolStripMenuItem CopyObjectMenuItem;
    private ToolStripMenuItem PasteObjectMenuItem;
    private ToolStripSeparator ContextSeparator6;
    private ToolStripMenuItem LinkMenuItem;
    private ToolStripMenuItem EditMenuItem;
    private ToolStripMenuItem CopyPageMenuItem;
    private ToolStripMenuItem PastePageMenuItem;
    private ToolStripSeparator ContextSeparator7;
    private ToolStripMenuItem ArrangeMenuItem;
    private ToolStripMenuItem HideMenuItem;
    private ToolStripMenuItem ShowMenuItem;
    private ToolStripMenuItem LockMenuItem;
    private ToolStripSeparator ContextSeparator8;
    private ToolStripMenuItem GroupMenuItem;
    private TableLayoutPanel MainLayoutPanel;
    private SeparatorLabel PageNavigator;
    private ObjectPreviewControl PreviewManager;
    private PluginAppsControl ObjectList;
    private TableLayoutPanel BottomLayoutPanel;
    private ToolStrip PageToolStrip;
    private ToolStripButton AddPageButton;
    private ToolStripButton DeletePageButton;
    private ToolStripSplitButton InsertSplitButton;
    private ToolStripMenuItem InsertAfterMenuItem;
    private ToolStripMenuItem InsertBeforeMenuItem;
    private ToolStripSeparator ContextSeparator9;
    private ToolStripMenuItem InsertChildItem;
    private ToolStrip SecondaryToolStrip;
    private ToolStripSplitButton ViewSplitButton;
    private ToolStripMenuItem PreviewMenuItem;
    private ToolStripMenuItem RefreshMenuItem;
    private ToolStripButton ZoomInButton;
    private ToolStripButton FitButton;
    private ToolStrip StatusToolStrip;
    private ToolStripButton StatusButton;
    private ToolStrip ViewToolStrip;
    private ToolStripSplitButton ViewModeSplitButton;
    private ToolStripMenuItem GridViewMenuItem;
    private ToolStripMenuItem ListViewMenuItem;
    private ToolStripButton ToggleGridButton;
    private ToolStripButton ToggleRulerButton;
    private Label StatusLabel2;
    private Label HintLabel;
    private ToolStrip FooterToolStrip;
    private ToolStripButton PrintButton;
    private ToolStripButton ExportButton;
    private ToolTip HelpToolTip;

    private readonly string LocalizedKeyPrimary = StringResolver.GetString(1998632286);
    private readonly string LocalizedKeySecondary = StringResolver.GetString(1999217767);
    private readonly string LocalizedKeyTertiary = StringResolver.GetString(1998632261);
    private readonly string LocalizedKeyQuaternary = StringResolver.GetString(1999217783);
    private readonly string LocalizedKeyQuinary = StringResolver.GetString(1999217674);
    private readonly string LocalizedKeySenary = StringResolver.GetString(1999217690);
    private readonly string LocalizedKeySeptenary = StringResolver.GetString(1999217696);
    private int MinimumPaneWidth = 80;
    /// <summary>
    /// -1 means no resize handle is hovered.
    /// </summary>
    private int HoveredHandleIndex = -1;
    /// <summary>
    /// -1 means no handle is being dragged; any other value blocks keyboard handling and makes
    /// Close cancel the drag.
    /// </summary>
    private int DraggedHandleIndex = -1;
    /// <summary>
    /// Eight slots, filled with Label instances by MoveNext; index order matches the cursor
    /// assigned to each slot there.
    /// </summary>
    private Label[] ResizeHandles = new Label[8];
    /// <summary>
    /// Row and column indices use -1 for "none".
    /// </summary>
    private int ClickedRowIndex = -1;
    private int PreviousRowIndex = -1;
    private int selectedRow = -1;
    private int selectedColumn = -1;
    /// <summary>
    /// Spans start at one cell in each direction.
    /// </summary>
    private int ColumnSpan = 1;
    private int RowSpan = 1;
    /// <summary>
    /// Mirrors MainToolStrip.Enabled; SetEnabledState updates both together.
    /// </summary>
    private bool IsToolbarEnabled = true;
    private Image PlaceholderImage = ImageResources.GetBitmap405();
    private readonly CssStore HistoryManager = new CssStore();
    private readonly HashSet<int> SelectedIndices = new HashSet<int>();
    private readonly HashSet<string> SelectedNames = new HashSet<string>();

    /// <summary>
    /// IsBusy is set before any other work, so the control reports itself busy while it is being
    /// built.
    /// </summary>
    public GridPageEditor()
    {
        IsBusy = true;
        ViewStateTracker = new ClipboardStore();
        // The cache is created before InitializeComponent, so it already exists when the
        // designer-created controls are wired up.
        imageCache = new IdentifiableTupleCache<string, InfoObject, Image>(CachedActions.Instance.GetObjectIdString, CreateThumbnail);
        InitializeComponent();
        ObjectList.SetSelectedTab(PluginAppsControl.AppsTab.Objects);
        // ObjectList calls GetPluginObjects whenever it needs its plugin entries, instead of
        // receiving a fixed list.
        ObjectList.pluginAppsProvider = GetPluginObjects;
        // These lazy loaders are static and shared by every editor. The null checks take no lock,
        // so the background task is skipped only after an earlier task has already assigned the
        // field.
        if (InfoObjectLoader == null)
        {
            Task.Factory.StartNew(delegate { InfoObjectLoader = new ClipboardSerializer<InfoObject>(null); });
        }
        if (TemplateSelectionLoader == null)
        {
            Task.Factory.StartNew(CachedActions.Instance.RegisterClipboardTypes);
        }
        if (CellFormatLoader == null)
        {
            Task.Factory.StartNew(delegate { CellFormatLoader = new ClipboardSerializer<CellFormat>(null); });
        }
        // IsFallbackStarted is set under the lock before the task starts, so only the first
        // constructor that finds the serializer null starts InitializeSerializer. Nothing shown
        // here resets the flag.
        lock (FallbackLock)
        {
            if (FallbackSerializer == null && !IsFallbackStarted)
            {
                IsFallbackStarted = true;
                Task.Factory.StartNew(CachedActions.Instance.InitializeSerializer);
            }
        }
        // IsSerializerLoading keeps a second constructor from starting a parallel build while one
        // is running. Building an XmlSerializer for RowClipboardData plus the extra types from
        // TypeHelper.GetStatesTypes(false) generates serialization code, so it runs off the UI
        // thread.
        lock (SerializerLock)
        {
            if (RowClipboardSerializer == null && !IsSerializerLoading)
            {
                IsSerializerLoading = true;
                Task.Factory.StartNew(delegate
                {
                    try
                    {
                        XmlSerializer serializer = new XmlSerializer(
                            typeof(RowClipboardData),
                            TypeHelper.GetStatesTypes(false)
                            );
                        // The serializer and the cleared flag are published under the same lock,
                        // so a reader holding the lock sees both changes together.
                        lock (SerializerLock)
                        {
                            RowClipboardSerializer = serializer;
                            IsSerializerLoading = false;
                        }
                    }
                    catch
                    {
                        // A failed build is swallowed and RowClipboardSerializer stays null.
                        // Clearing the flag lets the next editor constructed start another
                        // attempt.
                        lock (SerializerLock)
                        {
                            IsSerializerLoading = false;
                        }
                    }
                });
            }
        }
        // Each tool strip gets its own renderer instance.
        MainToolStrip.Renderer = new CompactToolStripRenderer();
        FooterToolStrip.Renderer = new CompactToolStripRenderer();
        PageToolStrip.Renderer = new CompactToolStripRenderer();
        ViewToolStrip.Renderer = new CompactToolStripRenderer();
        StatusToolStrip.Renderer = new CompactToolStripRenderer();
        SecondaryToolStrip.Renderer = new CompactToolStripRenderer();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998634424));
        // Binary semaphore: one free slot at start, and one slot at most.
        PageLock = new Semaphore(1, 1);
        PluginApps = BLManager.GetInstance().PluginApps;
        IsNavigating = false;
        // The content direction is read once here from the project setting.
        IsRightToLeft = ProjectProvider.Project.WebsiteContentDirectionRTL;
    }

    /// <summary>
    /// Static fields shared by all GridPageEditor instances; the constructor fills them in from
    /// background tasks, under FallbackLock and SerializerLock where shown.
    /// </summary>
    private static ClipboardSerializer<TemplateObjectSelection> TemplateSelectionLoader = null;
    private static ClipboardSerializer<CellFormat> CellFormatLoader = null;
    private static ClipboardSerializer<InfoObject> InfoObjectLoader = null;
    private static XmlSerializer FallbackSerializer = null;
    private static bool IsFallbackStarted = false;
    private static readonly object FallbackLock = new object();
    private static XmlSerializer RowClipboardSerializer = null;
    private static bool IsSerializerLoading = false;
    private static readonly object SerializerLock = new object();

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.CreatePages;
    }

    /// <summary>
    /// Builds a breadcrumb by walking from the selected page up through its parents and putting
    /// each label in front. The walk stops before the map node or special node, so neither appears
    /// in the result. Example: page C under B under A under the map node gives "A" + sep + "B" +
    /// sep + "C". The result is empty when there is no project, the selected ID is the invalid page
    /// ID, or GetByID returns null.
    /// </summary>
    public override string GetStateKey()
    {
        InfoProject project = GetBusinessManager().CurrentProject;
        string path = string.Empty;
        if (project != null && project.SelectedPageID != InfoPage.GetInvalidPageID())
        {
            ISiteElement se = project.SiteElements.GetByID(project.SelectedPageID);
            for (; se != null; se = se.ParentElement)
            {
                if (se.NodeID == InfoPage.GetMapNode() ||
                    se.NodeID == InfoPage.GetSpecialNode())
                    break;
                // The separator is added only once path holds a label, so the result never starts
                // with a separator.
                if (!string.IsNullOrEmpty(path))
                    path = StringResolver.GetString(1998710188) + path;
                path = se.Label + path;
            }
        }
        return path;
    }

    public override string GetPageTitle()
    {
        string path = GetStateKey();
        // The separator and path are appended only when the breadcrumb is non-empty; otherwise the
        // base title is returned unchanged.
        return base.GetPageTitle() + (!string.IsNullOrEmpty(path) ? StringResolver.GetString(1998710188) + path : string.Empty);
    }

    /// <summary>
    /// Also refreshes the undo/redo buttons so they follow the toolbar's enabled state.
    /// </summary>
    private void SetEnabledState(bool enabled)
    {
        MainToolStrip.Enabled = enabled;
        IsToolbarEnabled = enabled;
        UpdateHistoryButtons();
    }

    /// <summary>
    /// After the base step, re-applies localized texts to the menu items and tool strip items. It
    /// then creates a new set of resize handles and overlay labels and adds them to CanvasPanel.
    /// </summary>
    public override void MoveNext()
    {
        base.MoveNext();
        UndoMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998620075), StringResolver.GetString(1998599229), false);
        RedoMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619716), StringResolver.GetString(1998599368), false);

        SelectAllMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217714));
        CopyObjectMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217869));
        PasteObjectMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217895));
        LinkMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217918));

        InsertPageMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217817));
        CutMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217845));
        CopyMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217869));
        PasteMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217895));

        DeleteMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217486));
        MoveUpMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217510));
        MoveDownMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217845));
        ToggleVisibilityMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217869));
        ExpandMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217895));

        InsertChildMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217486));
        InsertSiblingMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217535));
        CutSiblingMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217845));
        CopySiblingMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217869));
        PasteSiblingMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217895));

        DuplicateMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217486));

        RenameMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217432));
        PropertiesMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217462));

        EditMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217618));
        CopyPageMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217869));
        PastePageMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217895));

        ArrangeMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217648));
        HideMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217558));
        ShowMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217869));
        LockMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217895));

        GroupMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217585));

        PreviewMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217232));
        PreviewMenuItem.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1999217232));
        RefreshMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217256));
        RefreshMenuItem.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1999217256));
        ZoomInButton.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1999217157));

        GridViewMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217181));
        GridViewMenuItem.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1999217181));
        ListViewMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999217205));
        ListViewMenuItem.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1999217205));

        // These two items are hidden after localization and are never shown again within this
        // method.
        DeletePageButton.Visible = false;
        HideMenuItem.Visible = false;

        // Slot order and cursors: 0 and 7 take diagonal NW-SE, 1 and 6 vertical, 2 and 5 diagonal
        // NE-SW, 3 and 4 horizontal. This matches corners and edges ordered top-left, top,
        // top-right, left, right, bottom-left, bottom, bottom-right.
        for (int a = 0; a < ResizeHandles.Length; a++)
        {
            ResizeHandles[a] = new Label();
            ResizeHandles[a].Visible = false;
            ResizeHandles[a].AutoSize = false;

            ResizeHandles[a].BackColor = Color.White;
            // Each handle is a 7x7 white bordered square.
            ResizeHandles[a].Size = new Size(7, 7);
            ResizeHandles[a].BorderStyle = BorderStyle.FixedSingle;

            switch (a)
            {
                case 0: ResizeHandles[a].Cursor = Cursors.SizeNWSE; break;
                case 1: ResizeHandles[a].Cursor = Cursors.SizeNS; break;
                case 2: ResizeHandles[a].Cursor = Cursors.SizeNESW; break;
                case 3: ResizeHandles[a].Cursor = Cursors.SizeWE; break;
                case 4: ResizeHandles[a].Cursor = Cursors.SizeWE; break;
                case 5: ResizeHandles[a].Cursor = Cursors.SizeNESW; break;
                case 6: ResizeHandles[a].Cursor = Cursors.SizeNS; break;
                case 7: ResizeHandles[a].Cursor = Cursors.SizeNWSE; break;
            }
            // Adding the label to CanvasPanel and calling BringToFront keeps it above the editor
            // surface in z-order, so it receives mouse input first.
            CanvasPanel.Controls.Add(ResizeHandles[a]);
            ResizeHandles[a].BringToFront();
            // All eight handles share the same three handlers, so those handlers must tell handles
            // apart by sender.
            ResizeHandles[a].MouseDown += BeginResizeDrag;
            ResizeHandles[a].MouseMove += ResizeObjectByHandle;
            ResizeHandles[a].MouseUp += HandleHandleMouseUp;
        }

        MenuButton = new Label();
        MenuButton.Visible = false;
        MenuButton.AutoSize = false;
        MenuButton.ImageAlign = ContentAlignment.MiddleCenter;
        MenuButton.BackColor = Color.Transparent;
        MenuButton.Cursor = Cursors.Hand;
        // The click's owner, sender and arguments are captured in a MenuClickClosure, and its
        // Invoke runs through RunUndoable. The action therefore goes through the same undo-aware
        // path as other edits.
        MenuButton.MouseClick += delegate(object sender, MouseEventArgs e)
        {
            MenuClickClosure closure = new MenuClickClosure();
            closure.Owner = this;
            closure.Sender = sender;
            closure.Args = e;
            RunUndoable(closure.Invoke);
        };
        MenuButton.MouseMove += OnInsertMarkerMouseMove;
        CanvasPanel.Controls.Add(MenuButton);
        MenuButton.BringToFront();

        PreviewButton = new Label();
        PreviewButton.Visible = false;
        PreviewButton.AutoSize = false;
        PreviewButton.BackgroundImageLayout = ImageLayout.Center;
        // The label size comes from its icon bitmap, so the clickable area matches the centred
        // background image.
        PreviewButton.Size = ImageResources.GetBitmap114().Size;
        PreviewButton.BackColor = Color.Transparent;
        PreviewButton.Cursor = Cursors.Hand;
        // Clicks on this label go to OnGridMouseDown, the same handler ZoomButton uses. Mouse
        // moves go to OnSectionLabelMouseMove.
        PreviewButton.MouseClick += OnGridMouseDown;
        PreviewButton.MouseMove += OnSectionLabelMouseMove;
        CanvasPanel.Controls.Add(PreviewButton);
        PreviewButton.BringToFront();
        ZoomButton = new Label();
        ZoomButton.Visible = false;
        ZoomButton.AutoSize = false;
        ZoomButton.BackgroundImageLayout = ImageLayout.Center;
        ZoomButton.Size = ImageResources.GetBitmap112().Size;
        ZoomButton.BackColor = Color.Transparent;
        ZoomButton.Cursor = Cursors.Hand;
        ZoomButton.MouseClick += OnGridMouseDown;
        ZoomButton.MouseMove += OnSectionLabelMouseMove;
        CanvasPanel.Controls.Add(ZoomButton);
        ZoomButton.BringToFront();

        // Lets the editor react when the pointer leaves the grid surface.
        EditorSurface.MouseLeave += HandleGridLeave;

        // Registers OnDragItemStarted to run when an object is picked in ObjectList.
        ObjectList.AddObjectSelected(OnDragItemStarted);

        // Width is left padding + image width + measured text width + drop-down arrow width +
        // right padding. Example: padding 2 and 2, image 16, text 40, arrow 11 gives 71 pixels,
        // enough for the whole caption.
        InsertSplitButton.Width = InsertSplitButton.Padding.Left + InsertSplitButton.Image.Width + TextRenderer.MeasureText(InsertSplitButton.Text, InsertSplitButton.Font).Width + InsertSplitButton.DropDownButtonWidth + InsertSplitButton.Padding.Right;
        FitButton.Visible = false;
    }

    /// <summary>
    /// Returns Default when SiteElements.GetNextPage(PageFacade) finds no page; otherwise returns
    /// CreatePages, so the pane stays in place.
    /// </summary>
    public override PaneEnum GetPreviousPane()
    {
        if (ProjectProvider.Project.SiteElements.GetNextPage(PageFacade) == null)
        {
            return PaneEnum.Default;
        }
        return PaneEnum.CreatePages;
    }

    /// <summary>
    /// Mirror of GetPreviousPane, based on SiteElements.GetPrevPage(PageFacade).
    /// </summary>
    public override PaneEnum GetNextPane()
    {
        if (ProjectProvider.Project.SiteElements.GetPrevPage(PageFacade) == null)
        {
            return PaneEnum.Default;
        }
        return PaneEnum.CreatePages;
    }

    /// <summary>
    /// Makes PageFacade the top page in the business manager only when it is not already there, so
    /// repeated refreshes do not add it again.
    /// </summary>
    public override void Refresh2()
    {
        if (GetBusinessManager().WBE.ElementOnTop.GetPage() != PageFacade.NodeID)
        {
            GetBusinessManager().SetTopPage(PageFacade.NodeID);
            GetBusinessManager().WBE.AddPage(PageFacade.NodeID, false, true);
        }
        PreviewManager.SetPreviewEnabled(GetBusinessManager().GlobalSettings.ShowObjectPreview);
        // A failure to focus the surface or redraw the selection overlay is logged instead of
        // thrown. base.Refresh2 still runs afterwards.
        try
        {
            EditorSurface.Focus();
            RefreshSelectionOverlay();
        }
        catch (Exception ex)
        {
            Log.Add(StringResolver.GetString(1999217366), Log.LogLevel.Debug);
            Log.Add(ex, Log.LogLevel.Error);
        }
        base.Refresh2();
    }

    /// <summary>
    /// Toggles BlinkLabel on each tick: odd counts hide it and even counts show it. Example: ticks
    /// 1, 3, 5 and 7 hide the label and 2, 4 and 6 show it. On tick 8 the label is left visible and
    /// the timer is stopped and released, so the label blinks four times.
    /// </summary>
    private void OnBlinkTick(object sender, EventArgs e)
    {
        BlinkCount++;
        if (BlinkCount < 8)
        {
            BlinkLabel.Visible = (BlinkCount & 1) == 0;
        }
        else
        {
            BlinkLabel.Visible = true;
            BlinkTimer.Stop();
            BlinkTimer = null;
        }
    }

    /// <summary>
    /// A preview requested earlier becomes a pending refresh once the base has applied the change.
    /// </summary>
    public override void ApplyChanges(PaneManager.PaneNavigation navigation)
    {
        base.ApplyChanges(navigation);
        if (PreviewPending)
        {
            PreviewPending = false;
            NeedsRefresh = true;
        }
    }

    /// <summary>
    /// Returns false without work while a navigation is already under way. A base veto also clears
    /// the guard before returning.
    /// </summary>
    public override bool ValidateRequest(PaneManager.PaneNavigation navigation)
    {
        if (IsNavigating)
        {
            return false;
        }

        IsNavigating = true;

        if (!(base.ValidateRequest(navigation)))
        {
            IsNavigating = false;
            return false;
        }

        InfoProject ip = ProjectProvider.Project;

        // Only Forward and Back look for a neighbouring page; any other navigation leaves se null
        // and falls through to return true.
        ISiteElement se = null;
        if (navigation == PaneManager.PaneNavigation.Forward)
        {
            se = ip.SiteElements.GetNextPage(PageFacade);
        }
        else if (navigation == PaneManager.PaneNavigation.Back)
        {
            se = ip.SiteElements.GetPrevPage(PageFacade);
        }

        // The preview setting is saved whenever the base allows the request, whether or not the
        // pane changes.
        GetBusinessManager().GlobalSettings.ShowObjectPreview = PreviewManager.IsPreviewEnabled();

        // When a neighbouring page exists, the editor switches to it in place. It updates the
        // selected IDs, reloads, refreshes and registers the new top page, then clears the guard
        // and returns false so the pane manager does not leave.
        if (se != null)
        {
            ip.SelectedPageID = se.NodeID;
            ip.SelectedSiteElementID = se.NodeID;

            ReloadPage(true, false);
            this.Refresh();
            GetBusinessManager().SetTopPage(PageFacade.NodeID);
            GetBusinessManager().WBE.AddPage(PageFacade.NodeID, false, true);
            IsNavigating = false;
            return false;
        }

        // No neighbour: the request is allowed, and IsNavigating stays true until
        // CancelChangeAsync or ApplyChangesAsync resets it.
        return true;
    }

    /// <summary>
    /// The base Task is returned without awaiting, so the finally clears IsNavigating when the call
    /// returns, not when the task completes. The flag is also cleared if the base throws.
    /// </summary>
    public override Task CancelChangeAsync()
    {
        try
        {
            return base.CancelChangeAsync();
        }
        finally
        {
            IsNavigating = false;
        }
    }

    /// <summary>
    /// With a transaction open, this clears the undo history and rolls the transaction back. It
    /// then drops the facade, detaches both ObjectList views from the site element and forgets the
    /// plugin list before the base applies the navigation. IsNavigating is cleared in the finally
    /// whatever happens.
    /// </summary>
    public override Task ApplyChangesAsync(PaneManager.PaneNavigation navigation)
    {
        try
        {
            if (PageTransaction != null)
            {
                ClearUndoManager();
                PageTransaction.Rollback();
                PageTransaction = null;
                PageFacade = null;

                ObjectList.SetObjectUserSiteElement(null);
                ObjectList.SetPluginAppUserSiteElement(null);

                PluginAppList = null;
            }

            return base.ApplyChangesAsync(navigation);
        }
        finally
        {
            IsNavigating = false;
        }
    }

    /// <summary>
    /// Reloads the current page after the base step, passing false for both ReloadPage flags,
    /// unlike the true/false used when ValidateRequest switches pages.
    /// </summary>
    public override void MovePrevious()
    {
        base.MovePrevious();

        ReloadPage(false, false);
    }

    /// <summary>
    /// Keys are ignored, including the base handler, while an object is being created, a handle
    /// dragged, an object resized or an object dragged.
    /// </summary>
    public override void HandleKeyDown(KeyEventArgs e)
    {
        if (objectFactory != null || DraggedHandleIndex != -1 ||
            IsResizing || IsDraggingObject)
            return;

        // Delete is checked before the modifier tests, so it acts whatever modifiers are held.
        // Like every shortcut here, it beeps when its menu item is disabled.
        if (e.KeyCode == Keys.Delete)
        {
            if (DeleteMenuItem.Enabled)
                OnDeleteObjectRequested(this, EventArgs.Empty);
            else
                System.Media.SystemSounds.Beep.Play();
        }

        // ModifierKeys is compared for exact equality, so a combination with an extra modifier,
        // such as Ctrl+Shift+Alt, matches none of these branches.
        if (Control.ModifierKeys == (Keys.Shift | Keys.Control))
        {
            // Ctrl+Shift+C and Ctrl+Shift+V share HandleCellFormatClick, which gets the menu item
            // as sender to tell them apart. Ctrl+Shift+Z is a second redo binding.
            switch (e.KeyCode)
            {
                case Keys.C:
                    if (CopyObjectMenuItem.Enabled)
                        HandleCellFormatClick(CopyObjectMenuItem, EventArgs.Empty);
                    else
                        System.Media.SystemSounds.Beep.Play();
                    break;
                case Keys.V:
                    if (PasteObjectMenuItem.Enabled)
                        HandleCellFormatClick(PasteObjectMenuItem, EventArgs.Empty);
                    else
                        System.Media.SystemSounds.Beep.Play();
                    break;
                case Keys.Z:
                    if (RedoMenuItem.Enabled)
                        OnRedoClick(RedoMenuItem, EventArgs.Empty);
                    else
                        System.Media.SystemSounds.Beep.Play();
                    break;
            }
        }
        else if (Control.ModifierKeys == (Keys.Control | Keys.Alt))
        {
            // Ctrl+Alt+C and Ctrl+Alt+V share HandleEffectClick in the same way, keyed by the page
            // copy/paste items.
            switch (e.KeyCode)
            {
                case Keys.C:
                    if (CopyPageMenuItem.Enabled)
                        HandleEffectClick(CopyPageMenuItem, EventArgs.Empty);
                    else
                        System.Media.SystemSounds.Beep.Play();
                    break;
                case Keys.V:
                    if (PastePageMenuItem.Enabled)
                        HandleEffectClick(PastePageMenuItem, EventArgs.Empty);
                    else
                        System.Media.SystemSounds.Beep.Play();
                    break;
            }
        }
        else if (Control.ModifierKeys == Keys.Control)
        {
            switch (e.KeyCode)
            {
                // Ctrl+W is matched but does nothing here; the key still reaches
                // base.HandleKeyDown below.
                case Keys.W:
                    break;
                case Keys.X:
                    // Each shortcut checks one menu item's Enabled state and then calls the
                    // handler named here. The two names do not always match, for example
                    // CopyMenuItem with OnSaveObjectTemplateClicked.
                    if (CutMenuItem.Enabled)
                        OnDeferredActionClicked(this, EventArgs.Empty);
                    else
                        System.Media.SystemSounds.Beep.Play();
                    break;
                case Keys.C:
                    if (CopyMenuItem.Enabled)
                        OnSaveObjectTemplateClicked(this, EventArgs.Empty);
                    else
                        System.Media.SystemSounds.Beep.Play();
                    break;
                case Keys.V:
                    if (PasteMenuItem.Enabled)
                        OnInsertObjectClicked(this, EventArgs.Empty);
                    else
                        System.Media.SystemSounds.Beep.Play();
                    break;
                case Keys.Z:
                    if (UndoMenuItem.Enabled)
                        OnUndoClick(UndoMenuItem, EventArgs.Empty);
                    else
                        System.Media.SystemSounds.Beep.Play();
                    break;
                case Keys.Y:
                    if (RedoMenuItem.Enabled)
                        OnRedoClick(RedoMenuItem, EventArgs.Empty);
                    else
                        System.Media.SystemSounds.Beep.Play();
                    break;
            }
        }
        // Every key not ignored at the top reaches the base handler, whether or not a shortcut
        // above acted on it.
        base.HandleKeyDown(e);
    }

    public override void Close()
    {
        if (IsSuspended)
        {
            return;
        }
        // Only acts when creation, handle dragging, object dragging or resizing is in progress. It
        // resets the drag origin, the cursor and the drag overlay.
        if (objectFactory != null || DraggedHandleIndex != -1 || IsDraggingObject || IsResizing)
        {
            DragStartPoint = new Point();
            this.Cursor = Cursors.Default;
            DragOverlay.Visible = false;
            objectFactory = null;
            DraggedHandleIndex = -1;
            IsDraggingObject = false;

            // Cancelling a resize queues a deferred refresh, hides the resize overlay and clears
            // the selection index. The handles are therefore hidden below.
            if (IsResizing)
            {
                QueueDeferredRefresh();
                IsResizing = false;
                PreviewImage.Cursor = Cursors.Default;
                PreviewOverlay.Visible = false;
                selection.Index = -1;
            }

            // The grid is redrawn before the handles are placed, and the handles are shown only if
            // an object is still selected. Example: after a cancelled resize, selection.Index is
            // -1, so UpdateSelectionHandles(false, true) runs.
            RenderGrid();

            if (selection.Index != -1)
            {
                UpdateSelectionHandles(true, true);
            }
            else
            {
                UpdateSelectionHandles(false, true);
            }
        }
    }

    /// <summary>
    /// Static event handler: sender is cast directly to List&lt;ISiteElement&gt;, so any other
    /// sender type throws InvalidCastException. Only page elements whose PageType is GridPage get
    /// their widths recalculated; other elements are skipped.
    /// </summary>
    public static void RefreshGridWidths(object sender, EventArgs e)
    {
        foreach (ISiteElement ise in ((List<ISiteElement>)sender))
        {
            if (ise.Type == SiteElementType.Page && (ise as InfoPage).PageType == InfoPage.InfoPageType.GridPage)
            {
                (ise as GridPage).UpdateWidths();
            }
        }
    }
}
