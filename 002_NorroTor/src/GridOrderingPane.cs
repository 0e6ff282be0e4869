/*
 * Draws every grid section of the selected page, at the breakpoint chosen on the ruler, into one
 * bitmap. Clicks on that bitmap let the user renumber objects step by step, toggle an object's
 * hidden width, and set or clear row breaks. MovePrevious starts a transaction over the page's
 * group facade, and all edits go to the working copy it returns (currentFacade). CanClose commits
 * that copy and ApplyChangesAsync rolls back whatever is still open. Draw builds one RenderElement
 * per section and then visits it as IRenderElementVisitor, painting boxes and filling hit-test
 * maps that the mouse handlers read. Ordering undo and the hide and row-break toggles keep stacks
 * of earlier states, and every edit clears the render cache before redrawing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Common.Responsive.Grid;
using NorroTor.BL.Project.Common.Responsive.Groups;
using NorroTor.BL.Project.Common.Responsive.Helpers;
using NorroTor.BL.Project.Common.Responsive.Interfaces;
using NorroTor.BL.Project.Common.Responsive.Position;
using NorroTor.BL.Project.Common.Responsive.Rendering;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core.Helpers;
using NorroTor.UI;

/// <summary>
/// Represents the grid ordering pane.
/// </summary>
public sealed class GridOrderingPane : PaneHostControl, IRenderElementVisitor, IGroupVisitor
{
    #region Private Fields
    /// <summary>
    /// Built in MoveNext as a bitmap with a one-pixel highlight border. SetOrderingMode shows it
    /// behind the split button while an ordering session runs and removes it when the session ends.
    /// </summary>
    private Image splitButtonBackground;

    /// <summary>
    /// Re-entry guard for ConfirmAsync: a second call while the flag is set returns false at once.
    /// The finally blocks of Deactivate and ApplyChangesAsync clear it again.
    /// </summary>
    private bool isLoadOnCache;

    /// <summary>
    /// Render elements cached per breakpoint and then per section index.
    /// GenerateRenderElementFromSection fills it only when a breakpoint is given and no replacement
    /// group is passed. Any edit that changes groups, Hidden or LineBreak must call
    /// ClearRenderCache, or Draw keeps showing the old layout.
    /// </summary>
    private Dictionary<BreakPoint, Dictionary<int, RenderElement>> renderFromIndex = new Dictionary<BreakPoint, Dictionary<int, RenderElement>>();
    /// <summary>
    /// Maps each drawn object box to its descriptor; Draw rebuilds it on every pass. The keys are
    /// float rectangles, so lookups scan for a rectangle that contains the point instead of hashing
    /// the point.
    /// </summary>
    private Dictionary<RectangleF, GridElementDescriptor> descriptorsByRectangle = new Dictionary<RectangleF, GridElementDescriptor>();
    /// <summary>
    /// For each unsplittable group, maps its drawn area to the descriptors of the objects painted
    /// inside it. A hide click inside that area toggles all of them at once, and the tooltip turns
    /// on while the pointer is over one.
    /// </summary>
    private Dictionary<RectangleF, List<GridElementDescriptor>> descriptorsByRectangleBlankSpace = new Dictionary<RectangleF, List<GridElementDescriptor>>();
    /// <summary>
    /// Row-break marker hit areas, 13 pixels wide, mapped to the group whose LineBreak a click in
    /// row-break mode toggles.
    /// </summary>
    private Dictionary<RectangleF, Group> groupsByRectangle = new Dictionary<RectangleF, Group>();

    /// <summary>
    /// Key of the unsplittable group area that is open during the visit. Visit(RenderObject)
    /// appends to that key's list while intCurrentBlankSpaceIndex2 is not -1.
    /// </summary>
    private RectangleF descriptorBlankSpaceRectangleCache = RectangleF.Empty;
    /// <summary>
    /// Last rectangle hit by each of the three lookups, kept so that repeated mouse moves inside
    /// the same box skip the scan. RectangleF.Empty means "no hit". Draw resets all three because
    /// the maps are rebuilt.
    /// </summary>
    private RectangleF descriptorRectangleCache = RectangleF.Empty;
    private RectangleF blankSpaceRectangleCache = RectangleF.Empty;
    private RectangleF descriptorGroupRectangleCache = RectangleF.Empty;

    /// <summary>
    /// The transaction is created in MovePrevious (or in Deactivate if still missing). groupFacade
    /// is the page's own facade; currentFacade is the object returned by transaction.Start, and all
    /// drawing and edits use it.
    /// </summary>
    private Transaction<GridPageGroupFacade> transaction;
    private GridPageGroupFacade groupFacade;
    private GridPageGroupFacade currentFacade;
    /// <summary>
    /// The breakpoint currently shown. Despite its name, the ruler handler replaces it with
    /// whatever breakpoint the user picks, and every Draw call passes it.
    /// </summary>
    private BreakPoint desktop = null;
    /// <summary>
    /// The breakpoint that covers the width one pixel below the shown one, or null when the shown
    /// one is Mobile. Its Width is the value written into Hidden and LineBreak, and it is compared
    /// against them when drawing.
    /// </summary>
    private BreakPoint fromBreakPoint = null;
    /// <summary>
    /// Set on ruler MouseDown so that BreakPointChanged reacts only once to a change the user
    /// started, and not to SelectBreakPoint calls made from code.
    /// </summary>
    private bool isEditMode = false;

    /// <summary>
    /// Active ordering strategy for section lastIndex. nextStep is 0 when no ordering step is
    /// running; otherwise objects whose Position is at least nextStep are drawn in the
    /// not-yet-ordered colour.
    /// </summary>
    private SteppedPositionStrategy positionStrategy;
    private int nextStep = 0;
    /// <summary>
    /// Ids of the OBJECT descriptors that may be clicked as the next pick. SetSelectable clears and
    /// refills it, while ResetSelection replaces it with a new list.
    /// </summary>
    private List<int> selectable = new List<int>();
    /// <summary>
    /// Section index being ordered, or -1. Draw passes the consistent group only to this section.
    /// </summary>
    private int lastIndex = -1;

    /// <summary>
    /// Mode flags. The grid-selection flag means the user is picking the object to start ordering
    /// from. The hide and row-break flags mirror the checked state of their toolbar buttons.
    /// </summary>
    private bool isGridSelectionPhase = false;
    private bool isHideSelectionPhase = false;
    private bool isRowBreakSelectionPhase = false;

    /// <summary>
    /// A clone of each section group taken before its first change in the current ordering session,
    /// keyed by section index. Cancel writes these clones back.
    /// </summary>
    private Dictionary<int, Group> modifiedGroups = new Dictionary<int, Group>();

    /// <summary>
    /// NextSelectionPhase pushes these three stacks together and UndoSelectNext pops them together.
    /// The group stack only gets an entry when ConsistentGroup is not null, so it can be shorter
    /// than the other two.
    /// </summary>
    private Stack<int> selectionStepsIds = new Stack<int>();
    private Stack<PositionStrategyState> selectionStepsStates = new Stack<PositionStrategyState>();
    private Stack<Group> selectionStepsGroupStates = new Stack<Group>();

    /// <summary>
    /// Captured once in the constructor from the current project; UpdateButton, Draw and the ruler
    /// handler compare against its Desktop and Mobile entries.
    /// </summary>
    private BreakPointCollection breakpoints;
    private bool isRTL;

    /// <summary>
    /// Hidden value of each object when the pane was entered, keyed by ObjectNumber. RestoreHiddens
    /// writes these back when navigating Back.
    /// </summary>
    private Dictionary<int, int> hiddens = new Dictionary<int, int>();
    /// <summary>
    /// Per object, a stack of Hidden values whose bottom entry is the value on entry. AddHidden
    /// pushes fromBreakPoint.Width to hide the object and pops to undo, so toggles nest.
    /// </summary>
    private Dictionary<int, Stack<int>> originalHiddens = new Dictionary<int, Stack<int>>();
    /// <summary>
    /// Per group, a stack of LineBreak values seeded by SaveLineBreaks. BreakPhaseClick pushes and
    /// pops on it, and SetPreviousLineBreak unwinds it down to a width.
    /// </summary>
    private Dictionary<Group, Stack<int>> lineBreaks = new Dictionary<Group, Stack<int>>();

    /// <summary>
    /// Per-section drawing metrics: the column count (ColSpan of the section element), the pixel
    /// width of one column, and the pixel height of one row. The row height is shared by all
    /// sections.
    /// </summary>
    private float breakpageColWide;
    private float ullColWidth;
    private float ullRowHeight;

    /// <summary>
    /// Bitmap and graphics of the latest Draw; the bitmap becomes the picture box image.
    /// </summary>
    private Graphics graphics;
    private Image image;

    /// <summary>
    /// Pixel top of the section being visited and the bottom of its rows. The last-section values
    /// let boxes that touch the bottom of the last section stretch down to the bitmap's bottom
    /// margin.
    /// </summary>
    private float ullHeightShift;
    private float ullSectionBottom;
    private float ullLastSectionBottom;
    private float ullLastSectionExtraHeight;

    /// <summary>
    /// Index of the last drawn section and of the section being visited (both -1 outside Draw).
    /// intCurrentElementIndex is the number of objects in earlier sections and is added to each
    /// Position for the shown number.
    /// </summary>
    private int lastSectionIndex = -1;
    private int intCurrentGroupIndex = -1;
    private int intCurrentElementIndex;
    /// <summary>
    /// Pixel origins of the open RenderGroups, nested like groupStack; currentDepth is their count
    /// during a visit.
    /// </summary>
    private Stack<PointF> stackLocations = new Stack<PointF>();
    private int currentDepth;
    /// <summary>
    /// Depth of the group whose filled background is open (-1 if none); objects drawn inside use
    /// lighter outlines and defer their selectable frame. The second index is the depth of the open
    /// unsplittable group, whose area collects descriptors for hide clicks.
    /// </summary>
    private int intCurrentBlankSpaceIndex = -1;
    private int intCurrentBlankSpaceIndex2 = -1;

    /// <summary>
    /// Square 133-pixel thumbnails keyed by ObjectIDString, built on first request by the factory
    /// in the constructor. ApplyChangesAsync disposes and clears them.
    /// </summary>
    private IdentifiableTupleCache<string, InfoObject, Image> renderElementImageCache;

    /// <summary>
    /// Outlines of unsplittable groups queued during a visit and drawn after the whole section, so
    /// they stay on top of the boxes of their children.
    /// </summary>
    private List<PendingOutline> pendingOutlines = new List<PendingOutline>();
    private Stack<RenderGroup> groupStack = new Stack<RenderGroup>();
    /// <summary>
    /// Selectable-object frames found inside a filled group; EndVisit of that group draws them
    /// after its contour so the group does not paint over them.
    /// </summary>
    private List<RectangleF> dashRectangles = new List<RectangleF>();

    /// <summary>
    /// Inset alignment keeps each stroke inside the rectangle it is drawn for, so boxes inset by a
    /// few pixels do not overlap their neighbours.
    /// </summary>
    private Pen penContourElement = new Pen(Color.FromArgb(175, 175, 175), 1f) { Alignment = PenAlignment.Inset };
    private Pen penShowHideElement = new Pen(Color.FromArgb(170, 190, 203), 1f) { Alignment = PenAlignment.Inset, DashStyle = System.Drawing.Drawing2D.DashStyle.Dash };
    private Pen penShowHideElementStackCache = new Pen(Color.FromArgb(155, 179, 200), 1f) { Alignment = PenAlignment.Inset };
    private Pen penSelectableElement = new Pen(Color.FromArgb(125, 114, 146, 169));
    private Pen penBreakpointElement = new Pen(Color.FromArgb(255, 113, 113), 3f);
    private Pen penContourElementStackCache = new Pen(Color.FromArgb(170, 190, 203), 1f) { Alignment = PenAlignment.Inset };
    private Pen penContourGroupCache = new Pen(Color.FromArgb(170, 190, 203), 1f) { Alignment = PenAlignment.Inset };
    /// <summary>
    /// Both red dashed pens outline unsplittable groups: the TL pen is used when the group is not
    /// hidden, with one extra pixel of width and height; the other is used when it is hidden.
    /// </summary>
    private Pen penBreakpointGroupCacheTL = new Pen(Color.DarkRed, 3f) { Alignment = PenAlignment.Inset, DashPattern = new float[] { 4f, 1f } };
    private Pen penBreakpointGroupCache = new Pen(Color.DarkRed, 3f) { Alignment = PenAlignment.Inset, DashPattern = new float[] { 4f, 1f } };
    /// <summary>
    /// Row-break markers: dashed gray for a possible break and solid red for a set break. The blue
    /// pen draws the line between sections.
    /// </summary>
    private Pen penHorizontalGroup = new Pen(Color.FromArgb(109, 109, 109), 3f) { Alignment = PenAlignment.Inset, DashPattern = new float[] { 2f, 0.3333f } };
    private Pen penHorizontalGroupBelow = new Pen(Color.FromArgb(240, 0, 7), 3f) { Alignment = PenAlignment.Inset };
    private Pen penHorizontalGroupAbove = new Pen(Color.FromArgb(8, 133, 174), 3f) { Alignment = PenAlignment.Inset };

    private Brush brushBlankSpace = new SolidBrush(Color.White);
    /// <summary>
    /// Object fills: the mobile brush by default, the desktop brush for objects still to be
    /// ordered, and the translucent popup brush for hidden objects.
    /// </summary>
    private Brush brushSelectableElementFromMobile = new SolidBrush(Color.FromArgb(224, 231, 236));
    private Brush brushSelectableElementFromDesktop = new SolidBrush(Color.FromArgb(231, 236, 241));
    private Brush brushPopupElement = new SolidBrush(Color.FromArgb(100, 224, 231, 236));
    private Brush brushRegularElement = new SolidBrush(Color.FromArgb(224, 231, 236));
    private Brush brushHiddenElement = new SolidBrush(Color.FromArgb(240, 244, 247));
    private Brush brushIndexBackground = new SolidBrush(Color.White);
    /// <summary>
    /// Font of the order number drawn in the 32-pixel box at each object's lower-right corner.
    /// </summary>
    private Font indexFont = new Font(DevComponents.DotNetBar.PredefinedFontFamilies.FamilyHelvetica, 10, FontStyle.Bold);
    #endregion

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="GridOrderingPane"/> class.
    /// </summary>
    public GridOrderingPane()
    {
        // The key is the object's ObjectIDString. The factory renders a 133x133 preview and crops
        // its middle square: for a 200x100 preview the source is (50,0,100,100), and for 100x160
        // it is (0,30,100,100). It returns null when there is no object or no preview, and
        // disposes the preview after copying.
        renderElementImageCache = new IdentifiableTupleCache<string, InfoObject, Image>(
            obj => obj.ObjectIDString,
            obj =>
            {
                Image preview = obj != null ? PreviewExtensions.RenderSourcePreview(obj, new Size(133, 133)) : null;
                if (preview == null) return null;

                Bitmap thumbnail = new Bitmap(133, 133);
                Graphics thumbnailGraphics = Graphics.FromImage(thumbnail);
                Rectangle source;
                if (preview.Width > preview.Height)
                {
                    source = new Rectangle((preview.Width - preview.Height) / 2, 0, preview.Height, preview.Height);
                }
                else
                {
                    source = new Rectangle(0, (preview.Height - preview.Width) / 2, preview.Width, preview.Width);
                }
                thumbnailGraphics.DrawImage(preview, new Rectangle(0, 0, 133, 133), source, GraphicsUnit.Pixel);
                preview.Dispose();
                return thumbnail;
            });
        // Designer setup must run first, because the lines below use contextMenuStrip, toolTip and
        // pb_centralContent.
        InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999056510));
        contextMenuStrip.Renderer = new CompactToolStripRenderer();
        toolTip.ToolTipTitle = ControlLocalizer.Translate(StringResolver.GetString(1998667984));
        toolTip.SetToolTip(pb_centralContent, ControlLocalizer.Translate(StringResolver.GetString(1999056402)));
        // Breakpoints are read once here; UpdateButton and every fromBreakPoint lookup use this
        // collection.
        breakpoints = GetBusinessManager().CurrentProject.BreakPoints;
        isLoadOnCache = false;
        // Right-to-left content mirrors all column arithmetic in the drawing methods.
        isRTL = ProjectProvider.Project.WebsiteContentDirectionRTL;
    }
    #endregion

    #region TabPage View
    public override PaneEnum GetActivePane()
    {
        return PaneEnum.PageResponsiveSettings;
    }

    /// <summary>
    /// Marks the project as draft and builds the split button's highlighted background at the
    /// button's current size. It also hides the row-break button.
    /// </summary>
    public override void MoveNext()
    {
        base.MoveNext();
        SetIsDraft(true);

        splitButtonBackground = new Bitmap(mi_splitButton.Width, mi_splitButton.Height);
        Graphics tabGraphics = Graphics.FromImage(splitButtonBackground);
        // The rectangle is one pixel smaller than the bitmap so that the right and bottom edges of
        // the border fall inside it.
        tabGraphics.DrawRectangle(new Pen(SystemColors.Highlight), 0, 0, splitButtonBackground.Width - 1, splitButtonBackground.Height - 1);
        tabGraphics.Dispose();

        btn_rowBreakSelection.Visible = false;
    }

    public override PaneEnum GetPreviousPane()
    {
        return PaneEnum.CreatePages;
    }

    public override PaneEnum GetNextPane()
    {
        return PaneEnum.CreatePages;
    }

    /// <summary>
    /// Entry point for editing. It starts the transaction on the selected GridPage's facade and
    /// records Hidden values and line breaks from the working copy before the first Draw. The
    /// page's ObjectsOrderToCheck is set to false.
    /// </summary>
    public override void MovePrevious()
    {
        base.MovePrevious();

        InfoProject project = GetBusinessManager().CurrentProject;
        GridPage page = (GridPage)project.SiteElements.GetByID(project.SelectedPageID);
        groupFacade = page.GetGroupFacade();
        page.ObjectsOrderToCheck = false;
        transaction = TransactionFactory.Create<GridPageGroupFacade>();
        currentFacade = transaction.Start(groupFacade);

        // Both snapshots must come from currentFacade, after Start, because later toggles change
        // those same objects and groups.
        SaveFacadeState(currentFacade);
        SaveLineBreaks();

        desktop = breakpoints.Desktop;
        // For example, with a desktop width of 1024 this looks up the breakpoint covering width
        // 1023. A project whose Desktop is also Mobile gets null, which turns off hidden and
        // line-break handling.
        fromBreakPoint = desktop.Equals(breakpoints.Mobile) ? null : breakpoints.GetBreakPointForWidth(desktop.Width - 1, 100);

        UpdateButton(desktop);
        Draw(desktop, null);
    }

    /// <summary>
    /// The flag makes a second concurrent confirm return false without doing anything. When going
    /// Back, the Hidden values from entry are written back onto the working objects before the base
    /// class confirms.
    /// </summary>
    public override async Task<bool> ConfirmAsync(PaneManager.PaneNavigation navigation)
    {
        if (isLoadOnCache) return false;
        else isLoadOnCache = true;

        if (navigation == PaneManager.PaneNavigation.Back)
        {
            RestoreHiddens(currentFacade);
        }

        bool result = await base.ConfirmAsync(navigation);

        return result;
    }

    public override bool CanClose()
    {
        // Confirming the pane or changing step keeps the edits made on the transaction's copy.
        // Cancel does not reach CanClose, so ApplyChangesAsync rolls them back.
        if (base.CanClose())
        {
            // The transaction exists only after MovePrevious or Deactivate has run, hence the null
            // check.
            transaction?.Commit();
            return true;
        }
        return false;
    }

    /// <summary>
    /// After a commit (the pane stays open when the project is saved) a new transaction
    /// restarts from the facade the commit brought up to date.
    /// </summary>
    public override void Activate()
    {
        base.Activate();
        // IsActive is false after Commit or Rollback. Restarting from groupFacade gives a fresh
        // working copy, and the redraw shows it.
        if (transaction != null && !transaction.IsActive)
        {
            currentFacade = transaction.Start(groupFacade);
            Draw(desktop, null);
        }
    }

    /// <summary>
    /// Makes sure a transaction exists once the pane has been deactivated, starting it on
    /// groupFacade. The finally block releases the ConfirmAsync guard even if the base method
    /// throws.
    /// </summary>
    public override void Deactivate()
    {
        try
        {
            base.Deactivate();
            if (transaction == null)
            {
                transaction = TransactionFactory.Create<GridPageGroupFacade>();
                currentFacade = transaction.Start(groupFacade);
            }
        }
        finally
        {
            isLoadOnCache = false;
        }
    }

    public override Task ApplyChangesAsync(PaneManager.PaneNavigation navigation)
    {
        try
        {
            // The rollback drops what CanClose did not commit (a Cancel). This runs before the
            // base class's ApplyChangesAsync.
            transaction?.Rollback();

            // Each cached thumbnail is disposed as it is removed, releasing the bitmaps from the
            // factory.
            renderElementImageCache.Clear(null, cachedImage => cachedImage.Dispose());

            return base.ApplyChangesAsync(navigation);
        }
        finally
        {
            // Releases the ConfirmAsync guard even when rollback or the base call throws.
            isLoadOnCache = false;
        }
    }
    #endregion

    #region Event handlers
    private void breakPointRuler_MouseDown(object sender, MouseEventArgs e)
    {
        isEditMode = true;
    }

    /// <summary>
    /// Runs only once after a user MouseDown on the ruler. If an ordering step, hide mode or
    /// row-break mode is active, the user must choose how to leave it. Ordering offers Yes (apply),
    /// No (revert) and Cancel; hide and row-break alone offer OK and Cancel.
    /// </summary>
    private void breakPointRuler_BreakPointChanged(object sender, BreakPointChangeEventArgs e)
    {
        if (!isEditMode) return;
        isEditMode = false;

        if (isGridSelectionPhase || nextStep != 0 || isHideSelectionPhase || isRowBreakSelectionPhase)
        {
            DialogResult result = ImageHelpers.ShowMessage(
                ControlLocalizer.Translate(StringResolver.GetString(1999056443)),
                (isGridSelectionPhase || nextStep != 0 ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.OKCancel),
                MessageBoxIcon.Question
            );

            switch (result)
            {
                case DialogResult.OK:
                case DialogResult.Yes:
                    if (isGridSelectionPhase || nextStep != 0) ChangeSectionPositions();
                    if (isHideSelectionPhase) btn_hideSelection.Checked = isHideSelectionPhase = false;
                    if (isRowBreakSelectionPhase) btn_rowBreakSelection.Checked = isRowBreakSelectionPhase = false;
                    break;
                case DialogResult.No:
                    if (isGridSelectionPhase || nextStep != 0) CancelSectionPositions();
                    if (isHideSelectionPhase) btn_hideSelection.Checked = isHideSelectionPhase = false;
                    if (isRowBreakSelectionPhase) btn_rowBreakSelection.Checked = isRowBreakSelectionPhase = false;
                    break;
                // Cancel puts the ruler back on the previous breakpoint and returns, leaving the
                // shown breakpoint and all modes unchanged.
                case DialogResult.Cancel:
                    breakPointRuler.SelectBreakPoint(e.GetSecondBreakPoint());
                    return;
            }
        }

        // The new shown breakpoint and its fromBreakPoint must both be set before Draw, because
        // the visitors read fromBreakPoint for hidden and line-break state.
        UpdateButton(e.GetFirstBreakPoint());
        desktop = e.GetFirstBreakPoint();
        fromBreakPoint = desktop.Equals(breakpoints.Mobile) ? null : breakpoints.GetBreakPointForWidth(desktop.Width - 1, 100);
        Draw(desktop, null);
    }

    /// <summary>
    /// Sets the toolbar and side labels for a breakpoint. Only Desktop allows ordering; Mobile
    /// disables ordering and hiding and hides all labels; every other breakpoint allows hiding
    /// only.
    /// </summary>
    private void UpdateButton(BreakPoint bp)
    {
        if (bp.Equals(breakpoints.Desktop))
        {
            mi_splitButton.Enabled = true;
            btn_hideSelection.Enabled = true;
            lb_left_text.Text = StringResolver.GetString(1999056607);
            lb_left_text.Visible = lb_bottom.Visible = true;
            lb_top.Text = StringResolver.GetString(1999056612);
            lb_top.Visible = lb_left.Visible = true;
            lb_bottom_text.Text = string.Empty;
            lb_bottom_text.Visible = lb_top_text.Visible = false;
        }
        else if (bp.Equals(breakpoints.Mobile))
        {
            mi_splitButton.Enabled = false;
            btn_hideSelection.Enabled = false;
            lb_left_text.Text = string.Empty;
            lb_left_text.Visible = lb_bottom.Visible = false;
            lb_top.Text = string.Empty;
            lb_top.Visible = lb_left.Visible = false;
            lb_bottom_text.Text = string.Empty;
            lb_bottom_text.Visible = lb_top_text.Visible = false;
        }
        else
        {
            // Tests whether bp is the breakpoint just above Mobile's range: it looks up the
            // breakpoint for the width one above the start of Mobile's available range.
            if (bp.Equals(breakpoints.GetBreakPointForWidth(breakpoints.GetBreakPointAvailableRange(breakpoints.Mobile).Start + 1, 100)))
            {
                mi_splitButton.Enabled = false;
                btn_hideSelection.Enabled = true;
                lb_left_text.Text = string.Empty;
                lb_left_text.Visible = lb_bottom.Visible = false;
                lb_top.Text = StringResolver.GetString(1999056607);
                lb_top.Visible = lb_left.Visible = true;
                lb_bottom_text.Text = string.Empty;
                lb_bottom_text.Visible = lb_top_text.Visible = false;
            }
            else
            {
                mi_splitButton.Enabled = false;
                btn_hideSelection.Enabled = true;
                lb_left_text.Text = string.Empty;
                lb_left_text.Visible = lb_bottom.Visible = false;
                lb_top.Text = StringResolver.GetString(1999056607);
                lb_top.Visible = lb_left.Visible = true;
                lb_bottom_text.Text = string.Empty;
                lb_bottom_text.Visible = lb_top_text.Visible = false;
            }
        }
    }

    /// <summary>
    /// Returns the descriptor of the object box containing the point, or null. The cached rectangle
    /// is tried first. Otherwise the keys are scanned in dictionary order and the first rectangle
    /// containing the point wins, which becomes the new cache.
    /// </summary>
    private GridElementDescriptor GetDescriptorFromRectangle(PointF point)
    {
        if (descriptorRectangleCache == RectangleF.Empty || !descriptorRectangleCache.Contains(point))
        {
            descriptorRectangleCache = RectangleF.Empty;
            IEnumerator<RectangleF> enumerator = descriptorsByRectangle.Keys.GetEnumerator();
            while (descriptorRectangleCache == RectangleF.Empty && enumerator.MoveNext())
            {
                if (enumerator.Current.Contains(point))
                {
                    descriptorRectangleCache = enumerator.Current;
                }
            }
        }

        // The ContainsKey check guards against a cached rectangle left over after Draw cleared the
        // map.
        if (descriptorRectangleCache != RectangleF.Empty && descriptorsByRectangle.ContainsKey(descriptorRectangleCache))
        {
            return descriptorsByRectangle[descriptorRectangleCache];
        }
        return null;
    }

    /// <summary>
    /// Same cached scan as GetDescriptorFromRectangle, over the unsplittable group areas. It
    /// returns the list of objects in the area, which can be empty.
    /// </summary>
    private List<GridElementDescriptor> GetDescriptorFromBlankSpace(PointF point)
    {
        if (blankSpaceRectangleCache == RectangleF.Empty || !blankSpaceRectangleCache.Contains(point))
        {
            blankSpaceRectangleCache = RectangleF.Empty;
            IEnumerator<RectangleF> enumerator = descriptorsByRectangleBlankSpace.Keys.GetEnumerator();
            while (blankSpaceRectangleCache == RectangleF.Empty && enumerator.MoveNext())
            {
                if (enumerator.Current.Contains(point))
                {
                    blankSpaceRectangleCache = enumerator.Current;
                }
            }
        }

        if (blankSpaceRectangleCache != RectangleF.Empty && descriptorsByRectangleBlankSpace.ContainsKey(blankSpaceRectangleCache))
        {
            return descriptorsByRectangleBlankSpace[blankSpaceRectangleCache];
        }
        return null;
    }

    /// <summary>
    /// Same cached scan over the row-break marker areas, returning the group whose LineBreak a
    /// click would toggle.
    /// </summary>
    private Group GetGroupFromRectangle(PointF point)
    {
        if (descriptorGroupRectangleCache == RectangleF.Empty || !descriptorGroupRectangleCache.Contains(point))
        {
            descriptorGroupRectangleCache = RectangleF.Empty;
            IEnumerator<RectangleF> enumerator = groupsByRectangle.Keys.GetEnumerator();
            while (descriptorGroupRectangleCache == RectangleF.Empty && enumerator.MoveNext())
            {
                if (enumerator.Current.Contains(point))
                {
                    descriptorGroupRectangleCache = enumerator.Current;
                }
            }
        }

        if (descriptorGroupRectangleCache != RectangleF.Empty && groupsByRectangle.ContainsKey(descriptorGroupRectangleCache))
        {
            return groupsByRectangle[descriptorGroupRectangleCache];
        }
        return null;
    }

    /// <summary>
    /// Chooses the cursor by priority: first an unsplittable area in hide mode, then an object box
    /// that the current mode can act on, then a row-break marker in row-break mode. Anything else
    /// gets an arrow. The tooltip is on whenever the pointer is over an unsplittable area, whatever
    /// the mode.
    /// </summary>
    private void pb_centralContent_MouseMove(object sender, MouseEventArgs e)
    {
        List<GridElementDescriptor> descriptors = GetDescriptorFromBlankSpace(e.Location);
        toolTip.Active = descriptors != null && descriptors.Count > 0;
        if (descriptors != null && descriptors.Count > 0 && isHideSelectionPhase)
        {
            pb_centralContent.Cursor = Cursors.Hand;
            return;
        }

        GridElementDescriptor descriptor = GetDescriptorFromRectangle(e.Location);
        if (descriptor != null)
        {
            // An object can be clicked in hide mode, while picking the start object, when it is
            // the most recent pick (clicking it again undoes it), or when it is in the selectable
            // list.
            if (isHideSelectionPhase || isGridSelectionPhase || (selectionStepsIds.Count > 0 && selectionStepsIds.Peek() == descriptor.Id) || selectable.Contains(descriptor.Id))
            {
                pb_centralContent.Cursor = Cursors.Hand;
                return;
            }
        }

        if (GetGroupFromRectangle(e.Location) != null && isRowBreakSelectionPhase)
        {
            pb_centralContent.Cursor = Cursors.Hand;
            return;
        }

        pb_centralContent.Cursor = Cursors.Arrow;
    }

    private void pb_centralContent_MouseLeave(object sender, EventArgs e)
    {
        pb_centralContent.Cursor = Cursors.Arrow;
        toolTip.Active = false;
    }

    /// <summary>
    /// A click on an object box in hide mode toggles either the whole unsplittable area under the
    /// point or just that object. The ordering checks that follow act only while an ordering step
    /// or the start-object pick is running.
    /// </summary>
    private void pb_centralContent_MouseClick(object sender, MouseEventArgs e)
    {
        GridElementDescriptor descriptor = GetDescriptorFromRectangle(e.Location);

        if (descriptor != null)
        {
            if (isHideSelectionPhase)
            {
                List<GridElementDescriptor> descriptors = GetDescriptorFromBlankSpace(e.Location);
                if (descriptors != null && descriptors.Count > 0)
                {
                    AddHidden(descriptors);
                }
                else
                {
                    AddHidden(descriptor);
                }
            }

            // Precedence while ordering: the start-object pick, then undoing the last pick, then
            // taking a new pick; each ends the handler.
            if (isGridSelectionPhase)
            {
                SelectOrderStart(descriptor);
                return;
            }
            else if (selectionStepsIds.Count > 0 && selectionStepsIds.Peek() == descriptor.Id)
            {
                UndoSelectNext();
                return;
            }
            else if (selectable.Contains(descriptor.Id))
            {
                NextSelectionPhase(descriptor);
                return;
            }
        }
        else if (isHideSelectionPhase)
        {
            List<GridElementDescriptor> descriptors = GetDescriptorFromBlankSpace(e.Location);
            if (descriptors != null && descriptors.Count > 0)
            {
                AddHidden(descriptors);
                return;
            }
        }
        else if (isRowBreakSelectionPhase)
        {
            Group group = GetGroupFromRectangle(e.Location);
            if (group != null)
            {
                BreakPhaseClick(group);
            }
        }
    }
    #endregion

    #region Drawer
    private void ClearRenderCache()
    {
        renderFromIndex.Clear();
    }

    /// <summary>
    /// Builds the render tree of a group for breakpoint bp by letting RenderElementBuilder visit
    /// it. A null group gives null.
    /// </summary>
    private RenderElement GenerateRenderElementFromGroup(BreakPoint bp, Group group)
    {
        if (group == null) return null;
        RenderElementBuilder builder = new RenderElementBuilder(bp);
        group.Accept(builder);
        return builder.Element;
    }

    /// <summary>
    /// Returns null for an index outside the sections. An explicit group, which is the strategy's
    /// consistent group during ordering, bypasses the cache, and so does a null breakpoint. In
    /// every other case the element is built once per breakpoint and index, and a null result is
    /// cached too.
    /// </summary>
    private RenderElement GenerateRenderElementFromSection(BreakPoint bp, int i, Group group)
    {
        if (currentFacade == null || currentFacade.Sections == null || i < 0 || i >= currentFacade.Sections.Count) return null;

        if (group != null)
        {
            return GenerateRenderElementFromGroup(bp, group);
        }
        else
        if (bp == null)
        {
            return GenerateRenderElementFromGroup(bp, currentFacade.GetGroup(i));
        }
        else
        {
            Dictionary<int, RenderElement> fromRenders;
            if (!renderFromIndex.TryGetValue(bp, out fromRenders))
            {
                fromRenders = new Dictionary<int, RenderElement>();
                renderFromIndex.Add(bp, fromRenders);
            }

            RenderElement element;
            if (!fromRenders.TryGetValue(i, out element))
            {
                element = GenerateRenderElementFromGroup(bp, currentFacade.GetGroup(i));
                fromRenders.Add(i, element);
            }

            return element;
        }
    }

    /// <summary>
    /// Counts the objects in all sections before sectionIndex, so that numbers continue across
    /// sections. For example, with sections of 3, 2 and 4 objects, index 2 gives 5, and the object
    /// at Position p in section 2 is labelled p + 5.
    /// </summary>
    private int GetIndexWithoutBlankSpaces(int sectionIndex)
    {
        int index = 0;

        if (currentFacade == null || currentFacade.Sections == null) return index;

        for (int i = 0; i < sectionIndex && i < currentFacade.Sections.Count; i++)
        {
            index += currentFacade.Sections[i].Objects.Count;
        }
        return index;
    }

    /// <summary>
    /// Clears the per-visit state before each section and after Draw, so nesting depths and
    /// deferred frames never carry over from one section to the next.
    /// </summary>
    private void ResetCurrentState()
    {
        stackLocations.Clear();
        groupStack.Clear();
        dashRectangles.Clear();
        pendingOutlines.Clear();
        currentDepth = 0;
        intCurrentBlankSpaceIndex = -1;
        intCurrentBlankSpaceIndex2 = -1;
        descriptorBlankSpaceRectangleCache = RectangleF.Empty;
    }

    /// <summary>
    /// Renders all sections stacked vertically into a new bitmap, using consistentGroup in place of
    /// section lastIndex when it is given. If there are no sections, or none produces an element,
    /// the current picture stays.
    /// </summary>
    private void Draw(BreakPoint breakPoint, Group consistentGroup)
    {
        if (currentFacade == null || currentFacade.Sections == null || currentFacade.Sections.Count == 0) return;

        List<SectionLayout> layouts = new List<SectionLayout>();
        float totalRows = 0f;
        // A RowSpan below 1 still reserves one row, so totalRows is at least the number of drawn
        // sections.
        for (int i = 0; i < currentFacade.Sections.Count; i++)
        {
            Group group = consistentGroup != null && i == lastIndex ? consistentGroup : null;
            RenderElement element = GenerateRenderElementFromSection(breakPoint, i, group);
            if (element != null)
            {
                SectionLayout layout = new SectionLayout();
                layout.SetIndex(i);
                layout.SetElement(element);
                layout.SetObjectOffset(GetIndexWithoutBlankSpaces(i));
                layouts.Add(layout);
                totalRows += Math.Max(1f, element.RowSpan);
            }
        }
        if (layouts.Count == 0) return;

        // Breakpoints after the first shrink the bitmap linearly toward 380 pixels wide. For
        // example, with availableWidth 980, four breakpoints and index 2, the reduction is 600*2/3
        // = 400, giving a bitmap 580 wide. Breakpoint 0 keeps the full width and the container's
        // background.
        int availableWidth = panelWindowContainer.Width - 2 - SystemInformation.VerticalScrollBarWidth;
        int widthReduction = 0;
        int breakPointIndex = breakpoints.IndexOf(breakPoint);
        if (breakPointIndex > 0)
        {
            widthReduction = (availableWidth - 380) * breakPointIndex / (breakpoints.Count - 1);
            panel.BackColor = pb_centralContent.BackColor = Color.FromArgb(236, 236, 236);
        }
        else
        {
            panel.BackColor = pb_centralContent.BackColor = panelWindowContainer.BackColor;
        }

        float separatorsHeight = 8f * (layouts.Count - 1);
        // Fits all rows in the visible height minus 8-pixel separators and margins, floored, with
        // a minimum of 78. For example, with height 499, two sections and 3 rows in total:
        // (499-4-8-10-1)/3 = 158.67, giving a row height of 158.
        ullRowHeight = (float)Math.Floor((panelWindowContainer.Height - 4f - separatorsHeight - 10f - 1f) / totalRows);
        if (ullRowHeight < 78f)
        {
            ullRowHeight = 78f;
        }

        // Each section is ceil(rowHeight*RowSpan) tall, since the +10-8-2 cancels, and is followed
        // by an 8-pixel gap. With a row height of 158, a 2-row section is at 0 and 316 tall, and
        // the next one starts at 324. The last gap is taken off again after the loop.
        float top = 0f;
        foreach (SectionLayout layout in layouts)
        {
            layout.SetTop(top);
            layout.SetHeight((float)Math.Ceiling(ullRowHeight * layout.GetElement().RowSpan) + 10f - 8f - 2f);
            top += layout.GetHeight() + 8f;
        }
        top -= 8f;

        image = new Bitmap(availableWidth - widthReduction, Convert.ToInt32(Math.Ceiling(top)));
        graphics = Graphics.FromImage(image);
        graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        graphics.SmoothingMode = SmoothingMode.None;
        // The drawing area leaves 5 pixels on the right of the bitmap, inside which the outer
        // border is drawn.
        float drawWidth = availableWidth - widthReduction - 3f - 2f;

        SectionLayout lastLayout = layouts[layouts.Count - 1];
        lastSectionIndex = lastLayout.GetIndex();
        // The extra height is the space between the last section's rows and the bitmap's bottom
        // margin; DashRowsFromValues and the markers add it to boxes that reach that bottom.
        ullLastSectionBottom = lastLayout.GetTop() + ullRowHeight * lastLayout.GetElement().RowSpan - 5f + 1f;
        float imageBottom = image.Height - 1 - 5f - 1f;
        ullLastSectionExtraHeight = imageBottom - ullLastSectionBottom;

        // The white background is painted and the hit maps and their caches are emptied here,
        // because every rectangle is about to be recomputed.
        graphics.FillRectangle(brushBlankSpace, 0f, 0f, drawWidth + 1f, image.Height);
        descriptorRectangleCache = RectangleF.Empty;
        blankSpaceRectangleCache = RectangleF.Empty;
        descriptorGroupRectangleCache = RectangleF.Empty;
        descriptorsByRectangle.Clear();
        descriptorsByRectangleBlankSpace.Clear();
        groupsByRectangle.Clear();

        for (int i = 0; i < layouts.Count; i++)
        {
            SectionLayout layout = layouts[i];
            RenderElement element = layout.GetElement();
            breakpageColWide = element.ColSpan;
            // For example, with drawWidth 575 and 12 columns, each column is (575-2)/12 = 47.75
            // pixels. A section with ColSpan 0 gets a column width of 0.
            ullColWidth = breakpageColWide > 0f ? (drawWidth - 5f - 1f - 1f + 5f) / breakpageColWide : 0f;
            ullHeightShift = layout.GetTop();
            ullSectionBottom = layout.GetTop() + ullRowHeight * element.RowSpan;
            intCurrentGroupIndex = layout.GetIndex();
            intCurrentElementIndex = layout.GetObjectOffset();
            ResetCurrentState();

            // A section is visited only when it has columns and each column is wider than 12
            // pixels; otherwise its space is reserved but left blank. Pending outlines are drawn
            // after the visit so they cover the children.
            if (breakpageColWide > 0f && ullColWidth > 10f && ullColWidth > 12f)
            {
                element.Accept((IRenderElementVisitor)this);
                DrawPendingOutlines();
            }

            if (i < layouts.Count - 1)
            {
                // The section separator sits 5 pixels into the 8-pixel gap below the section.
                float separatorY = layout.GetTop() + (float)Math.Ceiling(ullRowHeight * element.RowSpan) + 5f;
                graphics.DrawLine(penHorizontalGroupAbove, 0f, separatorY, drawWidth + 1f, separatorY);
            }
        }

        graphics.DrawRectangle(penContourElement, 0f, 0f, drawWidth, image.Height - 1);

        // The section metrics are reset so that later events never use the values of the last
        // section drawn.
        ullHeightShift = 0f;
        ullSectionBottom = 0f;
        ullLastSectionBottom = 0f;
        ullLastSectionExtraHeight = 0f;
        lastSectionIndex = -1;
        intCurrentGroupIndex = -1;
        intCurrentElementIndex = 0;
        ResetCurrentState();

        pb_centralContent.SuspendLayout();
        // Centres the picture box horizontally in the container, allowing for a 10-pixel margin.
        pb_centralContent.Left = (panelWindowContainer.Width - image.Width - 10) / 2;
        pb_centralContent.Image = image;
        pb_centralContent.ResumeLayout(true);
    }

    /// <summary>
    /// Draws a row-break marker before an element that sits inside a horizontal group. A set break,
    /// meaning LineBreak at least fromBreakPoint.Width, is drawn as a red bracket; a possible break
    /// is drawn as a dashed line when row-break mode is on. Nothing is drawn on Mobile, in any
    /// other mode, inside a filled group, or under a non-horizontal parent.
    /// </summary>
    private void ConsiderLineBreaks(RenderElement element)
    {
        if (fromBreakPoint == null) return;

        RenderGroup parentGroup = null;
        if (groupStack.Count > 0)
        {
            parentGroup = groupStack.Peek();
        }

        bool isLineBreak = element.Group.LineBreak >= fromBreakPoint.Width;
        if (!isRowBreakSelectionPhase && !isLineBreak
            || isHideSelectionPhase || isGridSelectionPhase || nextStep != 0 || intCurrentBlankSpaceIndex != -1
            || parentGroup == null || parentGroup.GroupType != GroupType.HORIZONTAL)
        {
            return;
        }

        // The element that starts the row gets no marker: at column 0 in a left-to-right group, or
        // ending at the group's full span in a right-to-left group. Rounding to four places
        // absorbs float error in the sum.
        if (!parentGroup.RightToLeft && element.StartCol != 0f
            || parentGroup.RightToLeft && Math.Round(element.StartCol + element.ColSpan, 4) != Math.Round(parentGroup.ColSpan, 4))
        {
            PointF location = new PointF(element.StartCol * ullColWidth, element.StartRow * ullRowHeight);
            if (stackLocations.Count > 0)
            {
                location = stackLocations.Peek();
            }
            else
            {
                location.Y += ullHeightShift;
            }

            // Converts the element's start to a grid column and then to the start percentage of a
            // section column, so that the marker lines up with the uneven column widths. In RTL
            // layouts the column is mirrored across the section's width.
            float column = location.X / ullColWidth + (isRTL ? breakpageColWide - element.StartCol : element.StartCol);
            if (parentGroup.RightToLeft)
            {
                column += element.ColSpan * (isRTL ? -1 : 1);
            }
            if (isRTL)
            {
                column = breakpageColWide - column;
            }

            float[] columnsWidthInPercentage = GetColumnsWidthInPercentage(intCurrentGroupIndex);
            float columnPosition = GetColumnIndex(column, columnsWidthInPercentage);
            // Example: 12 columns of 47.75 pixels give 573 pixels in total, and a 50% column start
            // puts the marker at 573*50/100 + 1 = 287.5.
            float markerX = ullColWidth * breakpageColWide * (isRTL ? 100f - columnPosition : columnPosition) / 100f + 1f;
            float rowTop = location.Y + ullRowHeight * element.StartRow;
            float rowBottom = rowTop + ullRowHeight * element.RowSpan;
            // A set break is inset 2.5 pixels top and bottom and a possible break 5 pixels. The
            // height grows to the bitmap bottom when the row ends at the bottom of the last
            // section.
            float markerY = rowTop + (isLineBreak ? 2.5f : 5f) + 1f;
            float markerHeight = ullRowHeight * element.RowSpan - (isLineBreak ? 5f : 10f);
            if (intCurrentGroupIndex == lastSectionIndex && Math.Abs(rowBottom - ullSectionBottom) < 0.01f)
            {
                markerHeight += ullLastSectionExtraHeight;
            }
            float markerBottom = markerY + markerHeight + 1f;

            if (isLineBreak)
            {
                // The bracket arms, 7 pixels long, point right unless the page direction and the
                // group direction differ.
                float direction = isRTL != parentGroup.RightToLeft ? -1 : 1;
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddLines(new PointF[]
                    {
                        new PointF(markerX + direction * 7f, markerY),
                        new PointF(markerX, markerY),
                        new PointF(markerX, markerBottom),
                        new PointF(markerX - direction * 7f, markerBottom)
                    });
                    penHorizontalGroupBelow.Width = 3f;
                    penHorizontalGroupBelow.LineJoin = LineJoin.Miter;
                    graphics.DrawPath(penHorizontalGroupBelow, path);
                }
            }
            else
            {
                graphics.DrawLine(penHorizontalGroup, markerX, markerY, markerX, markerBottom);
            }

            // The hit area spans from 5 pixels left of the marker to 8 pixels right of it, over
            // the full marker height.
            groupsByRectangle.Add(new RectangleF(markerX - 5f, markerY, 13f, markerHeight), element.Group);
        }
    }

    /// <summary>
    /// Queues a rectangle to draw with a pen after the current section's visit; DrawPendingOutlines
    /// empties the queue.
    /// </summary>
    private void AddPendingOutline(Pen pen, float x, float y, float width, float height)
    {
        PendingOutline outline = new PendingOutline();
        outline.SetPen(pen);
        outline.SetX(x);
        outline.SetY(y);
        outline.SetWidth(width);
        outline.SetHeight(height);
        pendingOutlines.Add(outline);
    }

    private void DrawPendingOutlines()
    {
        foreach (PendingOutline outline in pendingOutlines)
        {
            graphics.DrawRectangle(outline.GetPen(), outline.GetX(), outline.GetY(), outline.GetWidth(), outline.GetHeight());
        }
        pendingOutlines.Clear();
    }

    /// <summary>
    /// Returns the start percentage of each section column, taken cumulatively from its width
    /// weights. For example, weights [1,2,1] give [0,25,75]. If the weights sum to zero or less,
    /// the columns are spaced evenly, so three columns give [0, 33.3, 66.7].
    /// </summary>
    private float[] GetColumnsWidthInPercentage(int sectionIndex)
    {
        int[] columnsWidth = currentFacade.Sections[sectionIndex].ColumnsWidth;
        float[] percentages = new float[columnsWidth.Length];
        int total = 0;
        foreach (int columnWidth in columnsWidth)
        {
            total += columnWidth;
        }

        percentages[0] = 0f;
        if (total <= 0)
        {
            for (int i = 0; i < percentages.Length; i++)
            {
                percentages[i] = i * 100f / percentages.Length;
            }
            return percentages;
        }

        for (int i = 0; i < columnsWidth.Length - 1; i++)
        {
            percentages[i + 1] = percentages[i] + columnsWidth[i] * 100f / total;
        }
        return percentages;
    }

    /// <summary>
    /// Maps a grid column to the start percentage of the nearest section column. For example, with
    /// 12 grid columns and 3 entries there are 4 per entry: column 8 gives index 2 and 75, and
    /// column 12 reaches the end and gives 100.
    /// </summary>
    private float GetColumnIndex(float column, float[] columnsWidthInPercentage)
    {
        float columnsPerEntry = breakpageColWide / columnsWidthInPercentage.Length;
        int index = Math.Min((int)Math.Round(column / columnsPerEntry), columnsWidthInPercentage.Length);
        if (index >= columnsWidthInPercentage.Length)
        {
            return 100f;
        }
        return columnsWidthInPercentage[index];
    }

    /// <summary>
    /// Computes pixel x and width for a span of grid columns. The box is inset by ullDeductionSize
    /// against neighbours and by ullErrorDefensorValue at the section's outer edge, and RTL swaps
    /// which edge is outer. For example, with 573 pixels, a start of 25 and an end of 75 in LTR, x
    /// = 143.25+6+1 = 150.25 and width = 286.5-12 = 274.5.
    /// </summary>
    private void DashRectangleFromValues(float ullElementLocation,
        float ullElementSize, float ullErrorDefensorValue, float ullDeductionSize, out float ullX, out float width)
    {
        float[] columnsWidthInPercentage = GetColumnsWidthInPercentage(intCurrentGroupIndex);
        float columnStartPosition = GetColumnIndex(ullElementLocation, columnsWidthInPercentage);
        float columnEndPosition = GetColumnIndex(ullElementLocation + ullElementSize, columnsWidthInPercentage);
        float initialDeductionSize = ullDeductionSize, finalDeductionSize = ullDeductionSize;

        if (isRTL)
        {
            if (columnEndPosition >= 100) initialDeductionSize = ullErrorDefensorValue;
            if (columnStartPosition <= 0) finalDeductionSize = ullErrorDefensorValue;
        }
        else
        {
            if (columnStartPosition <= 0) initialDeductionSize = ullErrorDefensorValue;
            if (columnEndPosition >= 100) finalDeductionSize = ullErrorDefensorValue;
        }

        float totalColumnWidthInPixels = ullColWidth * breakpageColWide;
        ullX = (totalColumnWidthInPixels * (isRTL ? 100 - columnEndPosition : columnStartPosition) / 100) + initialDeductionSize + 1;
        width = (totalColumnWidthInPixels * (columnEndPosition - columnStartPosition) / 100) - initialDeductionSize - finalDeductionSize;
    }

    /// <summary>
    /// The vertical counterpart of DashRectangleFromValues. An edge that matches the section top or
    /// bottom within 0.01 gets the outer inset; other edges get the neighbour inset. A box ending
    /// on the last section's bottom grows by the extra height.
    /// </summary>
    private void DashRowsFromValues(float ullRowLocation,
        float ullRowSize, float ullErrorDefensorValue, float ullDeductionSize, out float ullY, out float height)
    {
        float rowEndPosition = ullRowLocation + ullRowHeight * ullRowSize;
        float initialDeductionSize = Math.Abs(ullRowLocation - ullHeightShift) < 0.01f ? ullErrorDefensorValue : ullDeductionSize;
        float finalDeductionSize = Math.Abs(rowEndPosition - ullSectionBottom) < 0.01f ? ullErrorDefensorValue : ullDeductionSize;

        ullY = ullRowLocation + initialDeductionSize + 1;
        height = rowEndPosition - ullRowLocation - initialDeductionSize - finalDeductionSize;
        if (intCurrentGroupIndex == lastSectionIndex && Math.Abs(ullY + height - ullLastSectionBottom) < 0.01f)
        {
            height = height + ullLastSectionExtraHeight;
        }
    }

    /// <summary>
    /// Opens a group. It draws the row-break marker first, then pushes the group's pixel origin
    /// relative to its parent; in RTL the start is mirrored within the parent's span. The first
    /// unsplittable group on the path opens a descriptor area. The outermost group that needs a
    /// background is filled, and its depth is recorded so that EndVisit draws its contour.
    /// </summary>
    public void BeginVisit(RenderGroup rg)
    {
        ConsiderLineBreaks(rg);

        RenderGroup parentRenderGroup = null;
        if (groupStack.Count > 0)
        {
            parentRenderGroup = groupStack.Peek();
        }

        PointF ps = new PointF(
            (isRTL ? (parentRenderGroup?.ColSpan ?? breakpageColWide) - rg.StartCol - rg.ColSpan : rg.StartCol) * ullColWidth,
            rg.StartRow * ullRowHeight);
        if (stackLocations.Count > 0)
        {
            PointF parentLocation = stackLocations.Peek();
            ps.X += parentLocation.X;
            ps.Y += parentLocation.Y;
        }
        else
        {
            ps.Y += ullHeightShift;
        }
        stackLocations.Push(ps);
        currentDepth++;
        groupStack.Push(rg);

        // Converts the pixel origin back to a column index for the box calculation, mirrored in
        // RTL layouts.
        float ullCurrentGroupIndex = ps.X / ullColWidth;
        if (isRTL)
        {
            ullCurrentGroupIndex = breakpageColWide - ullCurrentGroupIndex - rg.ColSpan;
        }

        float ullX, ullWidth, ullY, ullHeight;
        DashRectangleFromValues(ullCurrentGroupIndex, rg.ColSpan, 5f, 6f, out ullX, out ullWidth);
        DashRowsFromValues(ps.Y, rg.RowSpan, 5f, 6f, out ullY, out ullHeight);

        if (intCurrentBlankSpaceIndex2 == -1 && rg.GroupType == GroupType.UNSPLITTABLE)
        {
            descriptorBlankSpaceRectangleCache = new RectangleF(ullX, ullY, ullWidth, ullHeight);
            descriptorsByRectangleBlankSpace.Add(descriptorBlankSpaceRectangleCache, new List<GridElementDescriptor>());
            intCurrentBlankSpaceIndex2 = currentDepth;
        }
        if (intCurrentBlankSpaceIndex == -1)
        {
            // A background is painted for a group narrower than the section, for the unsplittable
            // group just opened, or for a nested group that contains blank spaces. Hidden groups
            // get the pale fill.
            if (breakpageColWide > rg.ColSpan || intCurrentBlankSpaceIndex2 == currentDepth || (rg.ContainsBlankSpaces() && currentDepth > 1))
            {
                if (rg.GetHidden(fromBreakPoint))
                {
                    graphics.FillRectangle(brushHiddenElement, ullX, ullY, ullWidth, ullHeight);
                }
                else
                {
                    graphics.FillRectangle(brushRegularElement, ullX, ullY, ullWidth, ullHeight);
                }
                intCurrentBlankSpaceIndex = currentDepth;
            }
        }
    }

    /// <summary>
    /// Closes a group with the same box as BeginVisit. If this depth owns the background, it draws
    /// the contour and then the selectable frames deferred inside it. If this is the open
    /// unsplittable group, it queues its red outline and closes its descriptor area. The pop order
    /// mirrors the pushes in BeginVisit.
    /// </summary>
    public void EndVisit(RenderGroup rg)
    {
        PointF ps = stackLocations.Pop();
        float ullCurrentGroupIndex = ps.X / ullColWidth;
        if (isRTL)
        {
            ullCurrentGroupIndex = breakpageColWide - ullCurrentGroupIndex - rg.ColSpan;
        }

        float ullDashRectangleX, ullDashRectangleWidth;
        DashRectangleFromValues(ullCurrentGroupIndex, rg.ColSpan, 5f, 6f, out ullDashRectangleX, out ullDashRectangleWidth);

        float ullDashRectangleY, ullDashRectangleHeight;
        DashRowsFromValues(ps.Y, rg.RowSpan, 5f, 6f, out ullDashRectangleY, out ullDashRectangleHeight);

        if (intCurrentBlankSpaceIndex == currentDepth)
        {
            if (rg.GetHidden(fromBreakPoint))
            {
                graphics.DrawRectangle(penContourGroupCache, ullDashRectangleX, ullDashRectangleY,
                    ullDashRectangleWidth, ullDashRectangleHeight);
            }
            else
            {
                graphics.DrawRectangle(penContourElementStackCache, ullDashRectangleX, ullDashRectangleY,
                    ullDashRectangleWidth, ullDashRectangleHeight);
            }
        }

        if (intCurrentBlankSpaceIndex == currentDepth)
        {
            foreach (RectangleF dr in dashRectangles)
            {
                graphics.DrawRectangle(penSelectableElement, dr.X, dr.Y, dr.Width, dr.Height);
                graphics.DrawRectangle(penSelectableElement, dr.X + 1, dr.Y + 1, dr.Width - 2, dr.Height - 2);
                graphics.DrawRectangle(penBreakpointElement, dr.X + 2, dr.Y + 2, dr.Width - 4, dr.Height - 4);
            }
            dashRectangles.Clear();
            intCurrentBlankSpaceIndex = -1;
        }

        if (intCurrentBlankSpaceIndex2 == currentDepth)
        {
            if (rg.GetHidden(fromBreakPoint))
            {
                AddPendingOutline(penBreakpointGroupCache, ullDashRectangleX, ullDashRectangleY, ullDashRectangleWidth, ullDashRectangleHeight);
            }
            else
            {
                AddPendingOutline(penBreakpointGroupCacheTL, ullDashRectangleX, ullDashRectangleY,
                    ullDashRectangleWidth + 1, ullDashRectangleHeight + 1);
            }
        }
        if (intCurrentBlankSpaceIndex2 == currentDepth)
        {
            descriptorBlankSpaceRectangleCache = RectangleF.Empty;
            intCurrentBlankSpaceIndex2 = -1;
        }
        currentDepth--;
        groupStack.Pop();
    }

    /// <summary>
    /// Visits the render object.
    /// </summary>
    /// <param name="element">The rendering element.</param>
    public void Visit(RenderObject element)
    {
        // Objects can get a row-break marker before them, like groups.
        ConsiderLineBreaks(element);

        // Inside a group, the object is placed relative to the group's origin; at top level it is
        // placed relative to the section top.
        PointF ps = new PointF(element.StartCol * ullColWidth, element.StartRow * ullRowHeight);
        if (stackLocations.Count > 0)
        {
            ps = stackLocations.Peek();
        }
        else
        {
            ps.Y += ullHeightShift;
        }

        RenderGroup renderGroup = null;
        if (groupStack.Count > 0)
        {
            renderGroup = groupStack.Peek();
        }

        //Top-Left of the element
        float column = ps.X / ullColWidth + (isRTL ? (renderGroup?.ColSpan ?? breakpageColWide) - element.StartCol - element.ColSpan : element.StartCol);
        if (isRTL)
        {
            column = breakpageColWide - column - element.ColSpan;
        }

        float ullCurrentElementX, ullCurrentElementWidth, ullCurrentElementY, ullCurrentElementHeight;
        DashRectangleFromValues(column, element.ColSpan, 5f, 6f, out ullCurrentElementX, out ullCurrentElementWidth);
        DashRowsFromValues(ps.Y + ullRowHeight * element.StartRow, element.RowSpan, 5f, 6f, out ullCurrentElementY, out ullCurrentElementHeight);

        GridElementDescriptor descriptor = (GridElementDescriptor)element.ObjectDescriptor;

        // Objects not yet ordered in the section being ordered (Position at or after nextStep),
        // and all objects while the start object is being picked, use the desktop fill. Otherwise
        // hidden objects are translucent.
        Brush regularBrush = brushSelectableElementFromMobile;
        if (intCurrentGroupIndex == lastIndex && nextStep != 0 && descriptor.Position >= nextStep
            || isGridSelectionPhase)
        {
            regularBrush = brushSelectableElementFromDesktop;
        }
        else if (element.GetHidden(fromBreakPoint))
        {
            regularBrush = brushPopupElement;
        }

        graphics.FillRectangle(regularBrush, ullCurrentElementX, ullCurrentElementY, ullCurrentElementWidth, ullCurrentElementHeight);
        // Each object box is registered for click hit tests, and also added to the open
        // unsplittable group's list when there is one.
        descriptorsByRectangle.Add(new RectangleF(ullCurrentElementX, ullCurrentElementY, ullCurrentElementWidth, ullCurrentElementHeight), descriptor);
        if (intCurrentBlankSpaceIndex2 != -1)
        {
            descriptorsByRectangleBlankSpace[descriptorBlankSpaceRectangleCache].Add(descriptor);
        }

        // A selectable object gets a triple frame. Inside a filled group the frame is deferred to
        // that group's EndVisit so the group's contour does not cover it.
        if (selectable.Contains(descriptor.Id))
        {
            RectangleF selectedRectangle = new RectangleF(ullCurrentElementX, ullCurrentElementY, ullCurrentElementWidth, ullCurrentElementHeight);
            if (intCurrentBlankSpaceIndex == -1)
            {
                graphics.DrawRectangle(penSelectableElement, selectedRectangle.X, selectedRectangle.Y, selectedRectangle.Width, selectedRectangle.Height);
                graphics.DrawRectangle(penSelectableElement, selectedRectangle.X + 1, selectedRectangle.Y + 1,
                    selectedRectangle.Width - 2, selectedRectangle.Height - 2);
                graphics.DrawRectangle(penBreakpointElement, selectedRectangle.X + 2, selectedRectangle.Y + 2,
                    selectedRectangle.Width - 4, selectedRectangle.Height - 4);
            }
            else
            {
                dashRectangles.Add(selectedRectangle);
            }
        }
        else if (element.GetHidden(fromBreakPoint))
        {
            graphics.DrawRectangle(intCurrentBlankSpaceIndex == -1 ? penContourGroupCache : penShowHideElementStackCache, ullCurrentElementX, ullCurrentElementY, ullCurrentElementWidth, ullCurrentElementHeight);
        }
        else
        {
            graphics.DrawRectangle(intCurrentBlankSpaceIndex == -1 ? penContourElementStackCache : penShowHideElement, ullCurrentElementX, ullCurrentElementY, ullCurrentElementWidth, ullCurrentElementHeight);
        }
        // Clipping keeps the thumbnail, icon and number inside the object's box.
        graphics.SetClip(new RectangleF(ullCurrentElementX, ullCurrentElementY, ullCurrentElementWidth, ullCurrentElementHeight));
        ImageAttributes ia = new ImageAttributes();
        // Hidden objects draw their images at half alpha, through Matrix33 of the colour matrix.
        if (element.GetHidden(fromBreakPoint))
        {
            ColorMatrix clrMatrix = new ColorMatrix() { Matrix33 = .5f };
            ia.SetColorMatrix(clrMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
        }

        Image imgToUse = PreviewExtensions.GetObjectPreview(element.Object);
        // The thumbnail is drawn at 133 pixels when the box is at least 145 in both directions,
        // and at 54 otherwise; it is only used for boxes at least 54 wide.
        int iconMaxWidth = (int)(ullCurrentElementHeight >= 145 && ullCurrentElementWidth >= 145 ? 133 : 54);
        Rectangle imageToDraw = new Rectangle(
            (int)(ullCurrentElementX + (ullCurrentElementWidth - 32) / 2),
            (int)(ullCurrentElementY + (ullCurrentElementHeight - 32) / 2),
            32, 32);

        if (ullCurrentElementWidth >= 54)
        {
            Image infoObjectImage = renderElementImageCache.Get(element.Object);
            if (infoObjectImage != null)
            {
                imageToDraw = new Rectangle(
                    (int)(ullCurrentElementX + (ullCurrentElementWidth - iconMaxWidth) / 2),
                    (int)(ullCurrentElementY + (ullCurrentElementHeight - iconMaxWidth) / 2),
                    iconMaxWidth, iconMaxWidth);
                // The source square is taken from the horizontal centre of the cached image; for
                // the square cached thumbnails that offset is 0. The 32-pixel type icon is then
                // overlaid at the thumbnail's lower-right corner.
                graphics.DrawImage(infoObjectImage, imageToDraw,
                    (infoObjectImage.Width - infoObjectImage.Height) / 2, 0, infoObjectImage.Height, infoObjectImage.Height, GraphicsUnit.Pixel, ia);
                int offset = ullCurrentElementHeight >= 133 && ullCurrentElementWidth >= 133 ? 3 : 1;
                graphics.DrawImage(imgToUse, new Rectangle(
                    (int)(ullCurrentElementX + (ullCurrentElementWidth - iconMaxWidth) / 2 + iconMaxWidth - 32 + offset),
                    (int)(ullCurrentElementY + (ullCurrentElementHeight - iconMaxWidth) / 2 + iconMaxWidth - 32 + offset),
                    32, 32), 0, 0, 32, 32, GraphicsUnit.Pixel, ia);
            }
            else
            {
                graphics.DrawImage(imgToUse, imageToDraw, 0, 0, 32, 32, GraphicsUnit.Pixel, ia);
            }
        }
        else
        {
            graphics.DrawImage(imgToUse, imageToDraw, 0, 0, 32, 32, GraphicsUnit.Pixel, ia);
        }

        // The shown number is the object's Position plus the number of objects in earlier
        // sections. It is drawn centred in a white 32-pixel box at the lower-right corner of the
        // object.
        string indexText = (descriptor.Position + intCurrentElementIndex).ToString();
        SizeF indexSize = graphics.MeasureString(indexText, indexFont);
        PointF indexPosition = new PointF(
            ullCurrentElementX + ullCurrentElementWidth - 32 + (32 - indexSize.Width) / 2 + 1f,
            ullCurrentElementY + ullCurrentElementHeight - 32 + (32 - indexSize.Height) / 2 + 1f
        );
        graphics.FillRectangle(brushIndexBackground, ullCurrentElementX + ullCurrentElementWidth - 32, ullCurrentElementY + ullCurrentElementHeight - 32, 32, 32);
        graphics.DrawRectangle(new Pen(Color.FromArgb(114, 146, 169)), ullCurrentElementX + ullCurrentElementWidth - 32, ullCurrentElementY + ullCurrentElementHeight - 32, 32, 32);

        using (SolidBrush textBrush = new SolidBrush(Color.Black))
        {
            // The number is gray-blue for objects not yet ordered and during the start-object
            // pick, and black otherwise, matching the fill chosen above.
            if (intCurrentGroupIndex == lastIndex && nextStep != 0 && descriptor.Position >= nextStep
                || isGridSelectionPhase)
            {
                textBrush.Color = Color.FromArgb(114, 146, 169);
                graphics.DrawString(indexText, indexFont, textBrush, indexPosition);
            }
            else
            {
                graphics.DrawString(indexText, indexFont, textBrush, indexPosition);
            }
        }

        graphics.ResetClip();
    }

    /// <summary>
    /// Visits the render blank space.
    /// </summary>
    /// <param name="element">The rendering element.</param>
    public void Visit(RenderBlankSpace element)
    {
        if (intCurrentBlankSpaceIndex == -1)
        {
            PointF ps = new PointF(element.StartCol * ullColWidth, element.StartRow * ullRowHeight);
            if (stackLocations.Count > 0)
            {
                ps = stackLocations.Peek();
            }
            else
            {
                ps.Y += ullHeightShift;
            }

            RenderGroup renderGroup = null;
            if (groupStack.Count > 0)
            {
                renderGroup = groupStack.Peek();
            }

            float column = ps.X / ullColWidth + (isRTL ? (renderGroup?.ColSpan ?? breakpageColWide) - element.StartCol - element.ColSpan : element.StartCol);
            if (isRTL)
            {
                column = breakpageColWide - column - element.ColSpan;
            }

            float ullCurrentElementX, ullCurrentElementWidth, ullCurrentElementY, ullCurrentElementHeight;
            DashRectangleFromValues(column, element.ColSpan, 5f, 6f, out ullCurrentElementX, out ullCurrentElementWidth);
            DashRowsFromValues(ps.Y + ullRowHeight * element.StartRow, element.RowSpan, 5f, 6f, out ullCurrentElementY, out ullCurrentElementHeight);

            //Draw element box
            graphics.FillRectangle(brushHiddenElement, ullCurrentElementX, ullCurrentElementY, ullCurrentElementWidth, ullCurrentElementHeight);
            graphics.DrawRectangle(penContourGroupCache, ullCurrentElementX, ullCurrentElementY, ullCurrentElementWidth, ullCurrentElementHeight);
        }
    }
    #endregion

    #region Ordering
    /// <summary>
    /// In ordering mode the menu shows only Cancel and OK, the split button gets the highlighted
    /// look, and the hide and row-break buttons are disabled until the mode ends.
    /// </summary>
    private void SetOrderingMode(bool active)
    {
        mi_orderAllObjects.Checked = active;
        mi_orderAllObjects.Visible = !active;
        mi_orderFromObject.Visible = !active;
        mi_cancel.Visible = active;
        mi_ok.Visible = active;
        if (active)
        {
            mi_splitButton.ForeColor = Color.FromArgb(112, 146, 190);
            mi_splitButton.BackgroundImage = splitButtonBackground;
        }
        else
        {
            mi_splitButton.ForeColor = Color.Black;
            mi_splitButton.BackgroundImage = null;
        }
        btn_hideSelection.Enabled = btn_rowBreakSelection.Enabled = !active;
    }

    /// <summary>
    /// The split button's main part starts ordering all objects when no ordering is running, and
    /// applies the ordering when one is.
    /// </summary>
    private void mi_splitButton_ButtonClick(object sender, EventArgs e)
    {
        if (!mi_orderAllObjects.Checked)
        {
            mi_orderAllObjects_Click(sender, e);
        }
        else
        {
            mi_ok_Click(sender, e);
        }
    }

    private void mi_orderAllObjects_Click(object sender, EventArgs e)
    {
        SetOrderingMode(true);
        // The hint is shown while the setting allows it; the value returned is stored back, so the
        // user's choice to suppress it persists.
        if (BLManager.GetInstance().GlobalSettings.MsgBox_OrderAllObjects)
        {
            BLManager.GetInstance().GlobalSettings.MsgBox_OrderAllObjects = ImageHelpers.ShowMessageUnlessSuppressed(ControlLocalizer.Translate(StringResolver.GetString(1999056621)), null);
        }
        StartOrderAllObjects();
    }

    private void mi_orderFromObject_Click(object sender, EventArgs e)
    {
        SetOrderingMode(true);
        if (BLManager.GetInstance().GlobalSettings.MsgBox_OrderFromObject)
        {
            BLManager.GetInstance().GlobalSettings.MsgBox_OrderFromObject = ImageHelpers.ShowMessageUnlessSuppressed(ControlLocalizer.Translate(StringResolver.GetString(1999056536)), null);
        }
        // Only enters the start-object pick phase; ordering begins in SelectOrderStart when an
        // object is clicked.
        StartOrderFromObject();
    }

    private void mi_ok_Click(object sender, EventArgs e)
    {
        ChangeSectionPositions();
    }

    private void mi_cancel_Click(object sender, EventArgs e)
    {
        CancelSectionPositions();
    }

    /// <summary>
    /// By the time Click fires, CheckOnClick has already flipped Checked. While hide mode is on,
    /// the row-break tool is disabled, and so is ordering when the shown breakpoint is Desktop.
    /// </summary>
    private void openHideSelection(object sender, EventArgs e)
    {
        if (desktop.Equals(breakpoints.Desktop))
        {
            mi_splitButton.Enabled = btn_rowBreakSelection.Enabled = !btn_hideSelection.Checked;
        }
        else
        {
            btn_rowBreakSelection.Enabled = !btn_hideSelection.Checked;
        }

        if (btn_hideSelection.Checked)
        {
            if (BLManager.GetInstance().GlobalSettings.MsgBox_HideObjects)
            {
                BLManager.GetInstance().GlobalSettings.MsgBox_HideObjects = ImageHelpers.ShowMessageUnlessSuppressed(ControlLocalizer.Translate(StringResolver.GetString(1999056199)), null);
            }
            isHideSelectionPhase = true;
            Draw(desktop, null);
        }
        else
        {
            isHideSelectionPhase = false;
            Draw(desktop, null);
        }
    }

    /// <summary>
    /// Mirrors openHideSelection for row-break mode, disabling the hide tool and, on Desktop,
    /// ordering while it is on.
    /// </summary>
    private void btn_rowBreakSelection_Click(object sender, EventArgs e)
    {
        if (desktop.Equals(breakpoints.Desktop))
        {
            mi_splitButton.Enabled = btn_hideSelection.Enabled = !btn_rowBreakSelection.Checked;
        }
        else
        {
            btn_hideSelection.Enabled = !btn_rowBreakSelection.Checked;
        }

        if (btn_rowBreakSelection.Checked)
        {
            if (BLManager.GetInstance().GlobalSettings.MsgBox_RowBreak)
            {
                BLManager.GetInstance().GlobalSettings.MsgBox_RowBreak = ImageHelpers.ShowMessageUnlessSuppressed(ControlLocalizer.Translate(StringResolver.GetString(1999056237)), null);
            }
            isRowBreakSelectionPhase = true;
            Draw(desktop, null);
        }
        else
        {
            isRowBreakSelectionPhase = false;
            Draw(desktop, null);
        }
    }

    /// <summary>
    /// Finds the section holding the object by membership first, then by the object's SectionID. It
    /// returns -1 for a null object or no match.
    /// </summary>
    private int GetSectionIndex(InfoObject infoObject)
    {
        if (currentFacade == null || currentFacade.Sections == null || infoObject == null) return -1;

        for (int i = 0; i < currentFacade.Sections.Count; i++)
        {
            if (currentFacade.Sections[i].Objects.Contains(infoObject))
            {
                return i;
            }
        }
        for (int i = 0; i < currentFacade.Sections.Count; i++)
        {
            if (currentFacade.Sections[i].ID == infoObject.SectionID)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Descriptors that are not ObjectDescriptor have no section and give -1.
    /// </summary>
    private int GetSectionIndex(GridElementDescriptor descriptor)
    {
        ObjectDescriptor objectDescriptor = descriptor as ObjectDescriptor;
        if (objectDescriptor == null) return -1;
        return GetSectionIndex(objectDescriptor.RealObject);
    }

    private void StartOrderAllObjects()
    {
        modifiedGroups.Clear();
        StartSectionOrdering(0);
    }

    private void StartOrderFromObject()
    {
        modifiedGroups.Clear();
        ResetSelection();
        isGridSelectionPhase = true;
        Draw(desktop, null);
    }

    /// <summary>
    /// Starts ordering from the clicked object. A RestoreStackPositionStrategy replays the
    /// section's grid up to that object's Position. The stepped strategy continues from a copy of
    /// that state, with nextStep one past the object. If the replay already finished the grid, or
    /// nothing is selectable, ordering moves to the next section.
    /// </summary>
    private void SelectOrderStart(GridElementDescriptor descriptor)
    {
        if (!isGridSelectionPhase || descriptor == null) return;

        int sectionIndex = GetSectionIndex(descriptor);
        if (sectionIndex == -1) return;

        isGridSelectionPhase = false;
        lastIndex = sectionIndex;
        GridDescriptor gridDescriptor = currentFacade.BuildGridDescriptor(sectionIndex, null);
        RestoreStackPositionStrategy restoreStrategy = new RestoreStackPositionStrategy(gridDescriptor);
        restoreStrategy.RunTo(descriptor.Position);
        if (gridDescriptor.IsDone())
        {
            StartSectionOrdering(sectionIndex + 1);
            return;
        }

        nextStep = descriptor.Position + 1;
        positionStrategy = new SteppedPositionStrategy(gridDescriptor);
        ((PositionStrategy)positionStrategy).SetState(((PositionStrategy)restoreStrategy).GetStateCopy());
        SetSelectable(positionStrategy.GetSelectableElements());
        if (selectable.Count > 0)
        {
            Draw(desktop, null);
            return;
        }
        StartSectionOrdering(sectionIndex + 1);
    }

    /// <summary>
    /// Takes the next pick. State, id and (when present) a clone of the consistent group are pushed
    /// before Select, so undo can return exactly to this point. On success, it either finishes the
    /// section or redraws with the new consistent group. If Select throws, a message is shown and
    /// the step just pushed is undone.
    /// </summary>
    private void NextSelectionPhase(GridElementDescriptor descriptor)
    {
        if (descriptor == null || !selectable.Contains(descriptor.Id)) return;

        MainForm.GetCurrentInstance().Cursor = Cursors.WaitCursor;
        selectionStepsStates.Push(((PositionStrategy)positionStrategy).GetState());
        selectionStepsIds.Push(descriptor.Id);
        if (positionStrategy.ConsistentGroup != null)
        {
            selectionStepsGroupStates.Push((Group)positionStrategy.ConsistentGroup.Clone());
        }

        try
        {
            positionStrategy.Select(descriptor);
            if (positionStrategy.IsDone)
            {
                FinishSectionOrdering();
            }
            else
            {
                SetSelectable(positionStrategy.GetSelectableElements());
                PositionStrategyState state = ((PositionStrategy)positionStrategy).GetStateCopy();
                nextStep = state.NextPosition;
                Draw(desktop, positionStrategy.ConsistentGroup);
            }
        }
        catch
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999056146), StringResolver.GetString(1999056180), false), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            UndoSelectNext();
        }
        finally
        {
            MainForm.GetCurrentInstance().Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Undoes the last pick by restoring the saved state and group. When no group was saved, the
    /// redraw falls back to the section's group in the facade.
    /// </summary>
    private void UndoSelectNext()
    {
        if (selectionStepsIds.Count == 0 || selectionStepsStates.Count == 0) return;

        selectionStepsIds.Pop();
        PositionStrategyState state = selectionStepsStates.Pop();
        Group group = null;
        if (selectionStepsGroupStates.Count > 0)
        {
            group = selectionStepsGroupStates.Pop();
        }
        positionStrategy.SetState(state, group);
        nextStep = state.NextPosition;
        SetSelectable(positionStrategy.GetSelectableElements());
        if (group == null && lastIndex >= 0)
        {
            group = currentFacade.GetGroup(lastIndex);
        }
        Draw(desktop, group);
    }

    /// <summary>
    /// Applies the consistent group unless the start object was still being picked, then leaves
    /// ordering mode. The saved clones are dropped, so the change can no longer be cancelled within
    /// this pane.
    /// </summary>
    private void ChangeSectionPositions()
    {
        SetOrderingMode(false);
        if (!isGridSelectionPhase)
        {
            ApplyConsistentGroup();
        }
        ResetSelection();
        modifiedGroups.Clear();
        ClearRenderCache();
        Draw(desktop, null);
    }

    /// <summary>
    /// Writes back the group clones saved before each section's first change and rebuilds the
    /// line-break stacks, then leaves ordering mode.
    /// </summary>
    private void CancelSectionPositions()
    {
        SetOrderingMode(false);
        RestoreModifiedGroups();
        ResetSelection();
        modifiedGroups.Clear();
        ClearRenderCache();
        Draw(desktop, null);
    }

    private void FinishSectionOrdering()
    {
        // The next index is read before ApplyConsistentGroup, which leaves lastIndex unchanged,
        // and ordering goes on from the following section.
        int nextSection = lastIndex + 1;
        ApplyConsistentGroup();
        StartSectionOrdering(nextSection);
    }

    /// <summary>
    /// Starts on the first section from startSection that has objects and at least one selectable
    /// object; each section is given a fresh stepped strategy with nextStep 1. When no section
    /// qualifies, ordering ends.
    /// </summary>
    private void StartSectionOrdering(int startSection)
    {
        ResetSelection();
        isGridSelectionPhase = false;
        for (int i = startSection; i < currentFacade.Sections.Count; i++)
        {
            if (currentFacade.Sections[i].Objects.Count != 0)
            {
                lastIndex = i;
                nextStep = 1;
                GridDescriptor gridDescriptor = currentFacade.BuildGridDescriptor(i, null);
                positionStrategy = new SteppedPositionStrategy(gridDescriptor);
                SetSelectable(positionStrategy.GetSelectableElements());
                if (selectable.Count > 0)
                {
                    Draw(desktop, null);
                    return;
                }
            }
        }
        EndOrdering();
    }

    private void EndOrdering()
    {
        SetOrderingMode(false);
        ResetSelection();
        modifiedGroups.Clear();
        ClearRenderCache();
        Draw(desktop, null);
    }

    /// <summary>
    /// Clears all ordering state. selectable gets a new list, so a list that was handed out earlier
    /// keeps its items.
    /// </summary>
    private void ResetSelection()
    {
        positionStrategy = null;
        nextStep = 0;
        selectable = new List<int>();
        selectionStepsIds.Clear();
        selectionStepsStates.Clear();
        selectionStepsGroupStates.Clear();
        isGridSelectionPhase = false;
        lastIndex = -1;
    }

    /// <summary>
    /// Only OBJECT descriptors become clickable picks; other descriptor types returned by the
    /// strategy are ignored.
    /// </summary>
    private void SetSelectable(List<GridElementDescriptor> descriptors)
    {
        selectable.Clear();
        foreach (GridElementDescriptor descriptor in descriptors)
        {
            if (descriptor.Type == GridElementType.OBJECT)
            {
                selectable.Add(descriptor.Id);
            }
        }
    }

    /// <summary>
    /// Only the first clone per section is kept, so Cancel returns to the state before the whole
    /// session and not just before the last section change.
    /// </summary>
    private void SaveModifiedGroup(int sectionIndex)
    {
        if (modifiedGroups.ContainsKey(sectionIndex)) return;

        Group group = currentFacade.GetGroup(sectionIndex);
        if (group != null)
        {
            modifiedGroups.Add(sectionIndex, (Group)group.Clone());
        }
    }

    private void RestoreModifiedGroups()
    {
        foreach (KeyValuePair<int, Group> modified in modifiedGroups)
        {
            // The stored clone is cloned again, so the saved copy stays unchanged after the
            // facade's group is edited.
            currentFacade.SetGroup(modified.Key, (Group)modified.Value.Clone());
        }
        SaveLineBreaks();
    }

    /// <summary>
    /// Writes the strategy's consistent group into section lastIndex after saving the old one. It
    /// sets its line breaks with a LineBreaksSetter for the second-to-last breakpoint's width, or 0
    /// with a single breakpoint. Then it rebuilds the line-break stacks for the new groups and
    /// clears the render cache.
    /// </summary>
    private void ApplyConsistentGroup()
    {
        if (lastIndex < 0 || positionStrategy == null || positionStrategy.ConsistentGroup == null) return;

        SaveModifiedGroup(lastIndex);
        currentFacade.SetGroup(lastIndex, positionStrategy.ConsistentGroup);
        int lineBreakWidth = 0;
        if (GetBusinessManager().CurrentProject.BreakPoints.Count > 1)
        {
            lineBreakWidth = GetBusinessManager().CurrentProject.BreakPoints[GetBusinessManager().CurrentProject.BreakPoints.Count - 2].Width;
        }
        LineBreaksSetter lineBreaksSetter = new LineBreaksSetter(lineBreakWidth);
        currentFacade.GetGroup(lastIndex).Accept(lineBreaksSetter);
        SaveLineBreaks();
        ClearRenderCache();
    }
    #endregion

    #region Hiddens and line breaks
    /// <summary>
    /// Records the entry Hidden value of every object twice: once as the value for RestoreHiddens
    /// and once as the bottom of the toggle stack. Dictionary.Add throws if two objects share an
    /// ObjectNumber.
    /// </summary>
    private void SaveFacadeState(GridPageGroupFacade facade)
    {
        hiddens.Clear();
        originalHiddens.Clear();
        foreach (InfoObject infoObject in facade.Objects)
        {
            hiddens.Add(infoObject.ObjectNumber, infoObject.Hidden);
            originalHiddens.Add(infoObject.ObjectNumber, new Stack<int>());
            originalHiddens[infoObject.ObjectNumber].Push(infoObject.Hidden);
        }
    }

    private void RestoreHiddens(GridPageGroupFacade facade)
    {
        foreach (InfoObject infoObject in facade.Objects)
        {
            if (hiddens.ContainsKey(infoObject.ObjectNumber))
            {
                infoObject.Hidden = hiddens[infoObject.ObjectNumber];
            }
        }
    }

    private void AddHidden(GridElementDescriptor descriptor)
    {
        AddHidden(new List<GridElementDescriptor>() { descriptor });
    }

    /// <summary>
    /// Toggles each object's Hidden between its previous value and fromBreakPoint.Width. For
    /// example, with an entry value of -1 and a width of 768, the stack [-1] becomes [-1,768] and
    /// Hidden is 768; a second click pops back to -1. An emptied stack is reseeded with -1.
    /// UpdateButton disables the hide button on Mobile, where fromBreakPoint would be null.
    /// </summary>
    private void AddHidden(List<GridElementDescriptor> descriptors)
    {
        foreach (GridElementDescriptor descriptor in descriptors)
        {
            ObjectDescriptor objectDescriptor = descriptor as ObjectDescriptor;
            if (objectDescriptor != null)
            {
                Stack<int> hiddenStates = originalHiddens[objectDescriptor.RealObject.ObjectNumber];
                if (hiddenStates.Peek() != fromBreakPoint.Width)
                {
                    hiddenStates.Push(fromBreakPoint.Width);
                    objectDescriptor.RealObject.Hidden = fromBreakPoint.Width;
                }
                else
                {
                    hiddenStates.Pop();
                    if (hiddenStates.Count > 0)
                    {
                        objectDescriptor.RealObject.Hidden = hiddenStates.Peek();
                    }
                    else
                    {
                        objectDescriptor.RealObject.Hidden = -1;
                        hiddenStates.Push(-1);
                    }
                }
            }
        }
        ClearRenderCache();
        Draw(desktop, null);
    }

    /// <summary>
    /// Rebuilds the per-group line-break stacks by visiting every section group as IGroupVisitor.
    /// Each group reached in a Visit or BeginVisit hook gets a stack seeded with its current
    /// LineBreak.
    /// </summary>
    private void SaveLineBreaks()
    {
        lineBreaks.Clear();
        if (currentFacade == null || currentFacade.Sections == null) return;

        foreach (PageSection section in currentFacade.Sections)
        {
            if (section.Group != null)
            {
                section.Group.Accept((IGroupVisitor)this);
            }
        }
    }

    private void AddLineBreak(Group group)
    {
        lineBreaks.Add(group, new Stack<int>());
        lineBreaks[group].Push(group.LineBreak);
    }

    /// <summary>
    /// Empty groups get no stack, and the end and child hooks below record nothing.
    /// </summary>
    public void Visit(EmptyGroup group)
    {
    }

    public void Visit(SingleObjectGroup group)
    {
        AddLineBreak(group);
    }

    public void BeginVisit(VerticalGroup group)
    {
        AddLineBreak(group);
    }

    public void BeginVisit(HorizontalGroup group)
    {
        AddLineBreak(group);
    }

    public void BeginVisit(UnsplittableGroup group)
    {
        AddLineBreak(group);
    }

    public void EndVisit(VerticalGroup group)
    {
    }

    public void EndVisit(HorizontalGroup group)
    {
    }

    public void EndVisit(UnsplittableGroup group)
    {
    }

    public void BeginChildVisit(VerticalGroup group, Group child)
    {
    }

    public void EndChildVisit(VerticalGroup group, Group child)
    {
    }

    public void BeginChildVisit(HorizontalGroup group, Group child)
    {
    }

    public void EndChildVisit(HorizontalGroup group, Group child)
    {
    }

    public void BeginChildVisit(UnsplittableGroup group, Group child)
    {
    }

    public void EndChildVisit(UnsplittableGroup group, Group child)
    {
    }

    /// <summary>
    /// Finds the section whose group is the given group or contains it. An exception from Contains
    /// counts as no match, and -1 means the group is not in any section.
    /// </summary>
    private int GetGroupIndex(Group group)
    {
        if (currentFacade == null || currentFacade.Sections == null || group == null) return -1;

        for (int i = 0; i < currentFacade.Sections.Count; i++)
        {
            Group sectionGroup = currentFacade.GetGroup(i);
            try
            {
                if (ReferenceEquals(sectionGroup, group) || sectionGroup.Contains(group))
                {
                    return i;
                }
            }
            catch
            {
            }
        }
        return -1;
    }

    /// <summary>
    /// After a break changes, scans every breakpoint whose width lies between the new break width
    /// and fromBreakPoint.Width. The group is rendered at the breakpoint before it in the list, and
    /// the groups whose break cannot hold are found. Each of those has its LineBreak unwound below
    /// that breakpoint's width.
    /// </summary>
    private void ResetImpossibleLineBreaks(Group group, int width)
    {
        if (fromBreakPoint == null || group == null) return;

        BreakPoint previous = null;
        foreach (BreakPoint breakPoint in GetBusinessManager().CurrentProject.BreakPoints)
        {
            if (breakPoint.Width <= fromBreakPoint.Width && breakPoint.Width >= width && breakPoint.Width > 0)
            {
                RenderElement element = GenerateRenderElementFromGroup(previous, group);
                if (element != null)
                {
                    ImpossibleLineBreaksFinder finder = new ImpossibleLineBreaksFinder(breakPoint, element.ColSpan);
                    element.Accept(finder);
                    foreach (Group found in finder.FoundGroups)
                    {
                        SetPreviousLineBreak(found, breakPoint.Width);
                    }
                }
            }
            previous = breakPoint;
        }
    }

    /// <summary>
    /// Toggles a group's LineBreak between fromBreakPoint.Width and its previous value, like
    /// AddHidden, with 0 as the reset value. A group without a stack gets one seeded with its
    /// current value. Breaks that the new value makes impossible are then reset across the whole
    /// section group.
    /// </summary>
    private void BreakPhaseClick(Group group)
    {
        int indexGroup = GetGroupIndex(group);
        if (indexGroup == -1) return;

        if (!lineBreaks.ContainsKey(group))
        {
            Stack<int> initialStates = new Stack<int>();
            initialStates.Push(group.LineBreak);
            lineBreaks[group] = initialStates;
        }

        Stack<int> states = lineBreaks[group];
        if (states.Peek() != fromBreakPoint.Width)
        {
            states.Push(fromBreakPoint.Width);
            group.LineBreak = fromBreakPoint.Width;
        }
        else
        {
            states.Pop();
            if (states.Count > 0)
            {
                group.LineBreak = states.Peek();
            }
            else
            {
                group.LineBreak = 0;
                states.Push(0);
            }
        }

        ResetImpossibleLineBreaks(currentFacade.GetGroup(indexGroup), group.LineBreak);
        ClearRenderCache();
        Draw(desktop, null);
    }

    /// <summary>
    /// Pops every stored break at or above width and applies the next one, or 0. For example, the
    /// stack [0,768,1024] with width 768 pops 1024 and 768, and LineBreak becomes 0. A group that
    /// has no stack is simply set to 0.
    /// </summary>
    private void SetPreviousLineBreak(Group group, int width)
    {
        if (!lineBreaks.ContainsKey(group))
        {
            group.LineBreak = 0;
            return;
        }

        Stack<int> states = lineBreaks[group];
        while (states.Count > 0 && states.Peek() >= width)
        {
            states.Pop();
        }
        if (states.Count > 0)
        {
            group.LineBreak = states.Peek();
            return;
        }
        group.LineBreak = 0;
        states.Push(0);
    }
    #endregion

    #region Overrides
    /// <summary>
    /// Releases the unmanaged resources used by the control and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
        // Puts the table columns back to a 35/65 percent split and the picture box to Normal size
        // mode before the controls are disposed.
        tableColumns4.ColumnStyles[0].SizeType = SizeType.Percent;
        tableColumns4.ColumnStyles[0].Width = 35;
        tableColumns4.ColumnStyles[1].Width = 65;
        pb_centralContent.SizeMode = PictureBoxSizeMode.Normal;

        // Managed cleanup releases the GDI pens, brushes, font, the latest bitmap and its
        // graphics, and empties every map and stack.
        if (disposing)
        {
            desktop = null;
            if (components != null)
                components.Dispose();
            splitButtonBackground?.Dispose();
            ClearRenderCache();

            descriptorsByRectangle.Clear();
            descriptorsByRectangleBlankSpace.Clear();
            groupsByRectangle.Clear();
            selectable.Clear();
            selectionStepsIds.Clear();
            selectionStepsStates.Clear();
            selectionStepsGroupStates.Clear();
            hiddens.Clear();
            originalHiddens.Clear();
            lineBreaks.Clear();
            penShowHideElement.Dispose();
            penShowHideElementStackCache.Dispose();
            penSelectableElement.Dispose();
            penBreakpointElement.Dispose();
            penContourElementStackCache.Dispose();
            penContourGroupCache.Dispose();
            penBreakpointGroupCacheTL.Dispose();
            penBreakpointGroupCache.Dispose();
            penHorizontalGroup.Dispose();
            penHorizontalGroupBelow.Dispose();
            penHorizontalGroupAbove.Dispose();
            brushSelectableElementFromMobile.Dispose();
            brushSelectableElementFromDesktop.Dispose();
            brushPopupElement.Dispose();
            brushRegularElement.Dispose();
            brushHiddenElement.Dispose();
            brushIndexBackground.Dispose();
            indexFont.Dispose();
            if (graphics != null)
                graphics.Dispose();
            if (image != null)
                image.Dispose();
            stackLocations.Clear();
        }

        base.Dispose(disposing);
    }
    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.panelTabContainer = new System.Windows.Forms.Panel();
        this.table_responsive4 = new System.Windows.Forms.TableLayoutPanel();
        this.lb_bottom_text = new UnderlineLabel(this.components);
        this.lb_top_text = new UnderlineLabel(this.components);
        this.lb_left = new UnderlineLabel(this.components);
        this.lb_top = new UnderlineLabel(this.components);
        this.lb_bottom = new UnderlineLabel(this.components);
        this.lb_left_text = new UnderlineLabel(this.components);
        this.lb_helpText = new UnderlineLabel(this.components);
        this.imageList = new System.Windows.Forms.ImageList(this.components);
        this.columns18Panel = new System.Windows.Forms.Panel();
        this.panelWindowContainer = new System.Windows.Forms.Panel();
        this.panel = new System.Windows.Forms.Panel();
        this.pb_centralContent = new System.Windows.Forms.PictureBox();
        this.contextMenuStrip = new System.Windows.Forms.ToolStrip();
        this.mi_splitButton = new System.Windows.Forms.ToolStripSplitButton();
        this.mi_orderAllObjects = new System.Windows.Forms.ToolStripMenuItem();
        this.mi_orderFromObject = new System.Windows.Forms.ToolStripMenuItem();
        this.mi_cancel = new System.Windows.Forms.ToolStripMenuItem();
        this.mi_ok = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
        this.btn_hideSelection = new System.Windows.Forms.ToolStripButton();
        this.btn_rowBreakSelection = new System.Windows.Forms.ToolStripButton();
        this.tableColumns4 = new System.Windows.Forms.TableLayoutPanel();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.breakPointRuler = new BreakPointRuler(this.components);
        this.panelTabContainer.SuspendLayout();
        this.table_responsive4.SuspendLayout();
        this.columns18Panel.SuspendLayout();
        this.panelWindowContainer.SuspendLayout();
        this.panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pb_centralContent)).BeginInit();
        this.contextMenuStrip.SuspendLayout();
        this.tableColumns4.SuspendLayout();
        this.SuspendLayout();
        // 
        // Caption
        // 
        this.Caption.Location = new System.Drawing.Point(958, 12);
        // 
        // StatusLabel
        // 
        this.StatusLabel.Location = new System.Drawing.Point(958, 29);
        // 
        // panelTabContainer
        // 
        this.panelTabContainer.Controls.Add(this.table_responsive4);
        this.panelTabContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelTabContainer.Location = new System.Drawing.Point(631, 0);
        this.panelTabContainer.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
        this.panelTabContainer.Name = "panelTabContainer";
        this.panelTabContainer.Size = new System.Drawing.Size(275, 488);
        this.panelTabContainer.TabIndex = 18;
        // 
        // table_responsive4
        // 
        this.table_responsive4.ColumnCount = 2;
        this.table_responsive4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.table_responsive4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.table_responsive4.Controls.Add(this.lb_bottom_text, 0, 2);
        this.table_responsive4.Controls.Add(this.lb_top_text, 0, 2);
        this.table_responsive4.Controls.Add(this.lb_left, 1, 1);
        this.table_responsive4.Controls.Add(this.lb_top, 0, 1);
        this.table_responsive4.Controls.Add(this.lb_bottom, 1, 0);
        this.table_responsive4.Controls.Add(this.lb_left_text, 0, 0);
        this.table_responsive4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.table_responsive4.Location = new System.Drawing.Point(0, 0);
        this.table_responsive4.Margin = new System.Windows.Forms.Padding(0);
        this.table_responsive4.Name = "table_responsive4";
        this.table_responsive4.Padding = new System.Windows.Forms.Padding(0, 58, 0, 0);
        this.table_responsive4.RowCount = 3;
        this.table_responsive4.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.table_responsive4.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.table_responsive4.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.table_responsive4.Size = new System.Drawing.Size(275, 488);
        this.table_responsive4.TabIndex = 15;
        // 
        // lb_bottom_text
        // 
        this.lb_bottom_text.AutoSize = true;
        this.lb_bottom_text.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lb_bottom_text.Font = new System.Drawing.Font(DevComponents.DotNetBar.PredefinedFontFamilies.FamilyHelvetica, 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lb_bottom_text.ForeColor = System.Drawing.Color.Black;
        this.lb_bottom_text.Location = new System.Drawing.Point(3, 107);
        this.lb_bottom_text.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        this.lb_bottom_text.Name = "lb_bottom_text";
        this.lb_bottom_text.Size = new System.Drawing.Size(1, 381);
        this.lb_bottom_text.TabIndex = 19;
        this.lb_bottom_text.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // lb_top_text
        // 
        this.lb_top_text.AutoSize = true;
        this.lb_top_text.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lb_top_text.Font = new System.Drawing.Font(DevComponents.DotNetBar.PredefinedFontFamilies.FamilyHelvetica, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lb_top_text.ForeColor = System.Drawing.Color.Black;
        this.lb_top_text.Location = new System.Drawing.Point(9, 110);
        this.lb_top_text.Margin = new System.Windows.Forms.Padding(3, 4, 0, 0);
        this.lb_top_text.Name = "lb_top_text";
        this.lb_top_text.Size = new System.Drawing.Size(266, 378);
        this.lb_top_text.TabIndex = 18;
        this.lb_top_text.Text = "lb_top_text";
        // 
        // lb_left
        // 
        this.lb_left.AutoSize = true;
        this.lb_left.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lb_left.Font = new System.Drawing.Font(DevComponents.DotNetBar.PredefinedFontFamilies.FamilyHelvetica, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lb_left.ForeColor = System.Drawing.Color.Black;
        this.lb_left.Location = new System.Drawing.Point(9, 86);
        this.lb_left.Margin = new System.Windows.Forms.Padding(3, 4, 0, 0);
        this.lb_left.Name = "lb_left";
        this.lb_left.Size = new System.Drawing.Size(266, 20);
        this.lb_left.TabIndex = 17;
        this.lb_left.Text = "lb_left";
        // 
        // lb_top
        // 
        this.lb_top.AutoSize = true;
        this.lb_top.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lb_top.Font = new System.Drawing.Font(DevComponents.DotNetBar.PredefinedFontFamilies.FamilyHelvetica, 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lb_top.ForeColor = System.Drawing.Color.Black;
        this.lb_top.Location = new System.Drawing.Point(3, 83);
        this.lb_top.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        this.lb_top.Name = "lb_top";
        this.lb_top.Size = new System.Drawing.Size(1, 23);
        this.lb_top.TabIndex = 16;
        this.lb_top.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // lb_bottom
        // 
        this.lb_bottom.AutoSize = true;
        this.lb_bottom.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lb_bottom.Font = new System.Drawing.Font(DevComponents.DotNetBar.PredefinedFontFamilies.FamilyHelvetica, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lb_bottom.ForeColor = System.Drawing.Color.Black;
        this.lb_bottom.Location = new System.Drawing.Point(9, 62);
        this.lb_bottom.Margin = new System.Windows.Forms.Padding(3, 4, 0, 0);
        this.lb_bottom.Name = "lb_bottom";
        this.lb_bottom.Size = new System.Drawing.Size(266, 20);
        this.lb_bottom.TabIndex = 15;
        this.lb_bottom.Text = "lb_bottom";
        // 
        // lb_left_text
        // 
        this.lb_left_text.AutoSize = true;
        this.lb_left_text.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lb_left_text.Font = new System.Drawing.Font(DevComponents.DotNetBar.PredefinedFontFamilies.FamilyHelvetica, 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lb_left_text.ForeColor = System.Drawing.Color.Black;
        this.lb_left_text.Location = new System.Drawing.Point(3, 59);
        this.lb_left_text.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        this.lb_left_text.Name = "lb_left_text";
        this.lb_left_text.Size = new System.Drawing.Size(1, 23);
        this.lb_left_text.TabIndex = 14;
        this.lb_left_text.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // lb_helpText
        // 
        this.lb_helpText.AutoSize = true;
        this.lb_helpText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
        this.lb_helpText.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lb_helpText.Font = new System.Drawing.Font(DevComponents.DotNetBar.PredefinedFontFamilies.FamilyHelvetica, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lb_helpText.ForeColor = System.Drawing.Color.Black;
        this.lb_helpText.Location = new System.Drawing.Point(634, 496);
        this.lb_helpText.Margin = new System.Windows.Forms.Padding(3, 8, 3, 14);
        this.lb_helpText.Name = "lb_helpText";
        this.lb_helpText.Padding = new System.Windows.Forms.Padding(15);
        this.lb_helpText.Size = new System.Drawing.Size(274, 47);
        this.lb_helpText.TabIndex = 4;
        this.lb_helpText.Text = "lb_helpText";
        // 
        // imageList
        // 
        this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
        this.imageList.ImageSize = new System.Drawing.Size(16, 16);
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // columns18Panel
        // 
        this.columns18Panel.Controls.Add(this.panelWindowContainer);
        this.columns18Panel.Controls.Add(this.contextMenuStrip);
        this.columns18Panel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.columns18Panel.Location = new System.Drawing.Point(0, 0);
        this.columns18Panel.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
        this.columns18Panel.Name = "columns18Panel";
        this.tableColumns4.SetRowSpan(this.columns18Panel, 2);
        this.columns18Panel.Size = new System.Drawing.Size(621, 557);
        this.columns18Panel.TabIndex = 16;
        // 
        // panelWindowContainer
        // 
        this.panelWindowContainer.AutoScroll = true;
        this.panelWindowContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        this.panelWindowContainer.Controls.Add(this.panel);
        this.panelWindowContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelWindowContainer.Location = new System.Drawing.Point(0, 58);
        this.panelWindowContainer.Name = "panelWindowContainer";
        this.panelWindowContainer.Size = new System.Drawing.Size(621, 499);
        this.panelWindowContainer.TabIndex = 1;
        this.panelWindowContainer.Resize += new System.EventHandler((a, b) =>
        {
            if (desktop == null || this.ParentForm == null || this.ParentForm != null && this.ParentForm.WindowState == FormWindowState.Minimized) return;
            Draw(desktop, null);
        });
        // 
        // panel
        // 
        this.panel.AutoSize = true;
        this.panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
        this.panel.Controls.Add(this.pb_centralContent);
        this.panel.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel.Location = new System.Drawing.Point(0, 0);
        this.panel.Name = "panel";
        this.panel.Size = new System.Drawing.Size(621, 363);
        this.panel.TabIndex = 3;
        // 
        // pb_centralContent
        // 
        this.pb_centralContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        this.pb_centralContent.Location = new System.Drawing.Point(0, 0);
        this.pb_centralContent.Margin = new System.Windows.Forms.Padding(0);
        this.pb_centralContent.Name = "pb_centralContent";
        this.pb_centralContent.Size = new System.Drawing.Size(356, 363);
        this.pb_centralContent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pb_centralContent.TabIndex = 2;
        this.pb_centralContent.TabStop = false;
        this.pb_centralContent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pb_centralContent_MouseClick);
        this.pb_centralContent.MouseLeave += new System.EventHandler(this.pb_centralContent_MouseLeave);
        this.pb_centralContent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pb_centralContent_MouseMove);
        // 
        // contextMenuStrip
        // 
        this.contextMenuStrip.AllowMerge = false;
        this.contextMenuStrip.AutoSize = false;
        this.contextMenuStrip.BackColor = System.Drawing.Color.Transparent;
        this.contextMenuStrip.Font = new System.Drawing.Font(DevComponents.DotNetBar.PredefinedFontFamilies.FamilyHelvetica, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.contextMenuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mi_splitButton,
        this.toolStripSeparator9,
        this.btn_hideSelection,
        this.btn_rowBreakSelection});
        this.contextMenuStrip.Location = new System.Drawing.Point(0, 0);
        this.contextMenuStrip.Name = "contextMenuStrip";
        this.contextMenuStrip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
        this.contextMenuStrip.Size = new System.Drawing.Size(621, 58);
        this.contextMenuStrip.TabIndex = 4;
        // 
        // mi_splitButton
        // 
        this.mi_splitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mi_orderAllObjects,
        this.mi_orderFromObject,
        this.mi_cancel,
        this.mi_ok});
        this.mi_splitButton.Font = new System.Drawing.Font(DevComponents.DotNetBar.PredefinedFontFamilies.FamilyHelvetica, 9.75F);
        this.mi_splitButton.ForeColor = System.Drawing.SystemColors.ControlText;
        this.mi_splitButton.Image = ImageResources.GetBitmap388();
        this.mi_splitButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.mi_splitButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.mi_splitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.mi_splitButton.Margin = new System.Windows.Forms.Padding(0);
        this.mi_splitButton.Name = "mi_splitButton";
        this.mi_splitButton.Padding = new System.Windows.Forms.Padding(5);
        this.mi_splitButton.Size = new System.Drawing.Size(88, 56);
        this.mi_splitButton.Text = "mi_splitButton";
        this.mi_splitButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.mi_splitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.mi_splitButton.ToolTipText = "test";
        this.mi_splitButton.ButtonClick += new System.EventHandler(this.mi_splitButton_ButtonClick);
        // 
        // mi_orderAllObjects
        // 
        this.mi_orderAllObjects.Name = "mi_orderAllObjects";
        this.mi_orderAllObjects.Size = new System.Drawing.Size(174, 22);
        this.mi_orderAllObjects.Text = "mi_orderAllObjects";
        this.mi_orderAllObjects.Click += new System.EventHandler(this.mi_orderAllObjects_Click);
        // 
        // mi_orderFromObject
        // 
        this.mi_orderFromObject.Name = "mi_orderFromObject";
        this.mi_orderFromObject.Size = new System.Drawing.Size(174, 22);
        this.mi_orderFromObject.Text = "mi_orderFromObject";
        this.mi_orderFromObject.Click += new System.EventHandler(this.mi_orderFromObject_Click);
        // 
        // mi_cancel
        // 
        this.mi_cancel.Name = "mi_cancel";
        this.mi_cancel.Size = new System.Drawing.Size(174, 22);
        this.mi_cancel.Text = "mi_cancel";
        this.mi_cancel.Visible = false;
        this.mi_cancel.Click += new System.EventHandler(this.mi_cancel_Click);
        // 
        // mi_ok
        // 
        this.mi_ok.Name = "mi_ok";
        this.mi_ok.Size = new System.Drawing.Size(174, 22);
        this.mi_ok.Text = "mi_ok";
        this.mi_ok.Visible = false;
        this.mi_ok.Click += new System.EventHandler(this.mi_ok_Click);
        // 
        // toolStripSeparator9
        // 
        this.toolStripSeparator9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
        this.toolStripSeparator9.Name = "toolStripSeparator9";
        this.toolStripSeparator9.Padding = new System.Windows.Forms.Padding(5);
        this.toolStripSeparator9.Size = new System.Drawing.Size(6, 56);
        // 
        // btn_hideSelection
        // 
        this.btn_hideSelection.CheckOnClick = true;
        this.btn_hideSelection.Image = ImageResources.GetBitmap422();
        this.btn_hideSelection.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.btn_hideSelection.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.btn_hideSelection.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btn_hideSelection.Margin = new System.Windows.Forms.Padding(0);
        this.btn_hideSelection.Name = "btn_hideSelection";
        this.btn_hideSelection.Padding = new System.Windows.Forms.Padding(5);
        this.btn_hideSelection.Size = new System.Drawing.Size(121, 56);
        this.btn_hideSelection.Text = "Hide an element";
        this.btn_hideSelection.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.btn_hideSelection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.btn_hideSelection.ToolTipText = "btn_hideSelection";
        this.btn_hideSelection.Click += new System.EventHandler(this.openHideSelection);
        // 
        // btn_rowBreakSelection
        // 
        this.btn_rowBreakSelection.CheckOnClick = true;
        this.btn_rowBreakSelection.Image = ImageResources.GetBitmap407();
        this.btn_rowBreakSelection.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.btn_rowBreakSelection.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.btn_rowBreakSelection.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btn_rowBreakSelection.Margin = new System.Windows.Forms.Padding(0);
        this.btn_rowBreakSelection.Name = "btn_rowBreakSelection";
        this.btn_rowBreakSelection.Padding = new System.Windows.Forms.Padding(5);
        this.btn_rowBreakSelection.Size = new System.Drawing.Size(143, 56);
        this.btn_rowBreakSelection.Text = "Set / unset a row break";
        this.btn_rowBreakSelection.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.btn_rowBreakSelection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.btn_rowBreakSelection.ToolTipText = "btn_rowBreakSelection";
        this.btn_rowBreakSelection.Click += new System.EventHandler(this.btn_rowBreakSelection_Click);
        // 
        // tableColumns4
        // 
        this.tableColumns4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.tableColumns4.ColumnCount = 2;
        this.tableColumns4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableColumns4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
        this.tableColumns4.Controls.Add(this.panelTabContainer, 0, 0);
        this.tableColumns4.Controls.Add(this.lb_helpText, 1, 1);
        this.tableColumns4.Controls.Add(this.columns18Panel, 0, 0);
        this.tableColumns4.Location = new System.Drawing.Point(137, 20);
        this.tableColumns4.Margin = new System.Windows.Forms.Padding(20);
        this.tableColumns4.Name = "tableColumns4";
        this.tableColumns4.RowCount = 2;
        this.tableColumns4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableColumns4.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableColumns4.Size = new System.Drawing.Size(911, 557);
        this.tableColumns4.TabIndex = 35;
        // 
        // toolTip
        // 
        this.toolTip.Active = false;
        // 
        // breakPointRuler
        // 
        this.breakPointRuler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)));
        this.breakPointRuler.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
        this.breakPointRuler.SetMinimumGap(2);
        this.breakPointRuler.Font = new System.Drawing.Font(DevComponents.DotNetBar.PredefinedFontFamilies.FamilyHelvetica, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.breakPointRuler.SetLabelX(40);
        this.breakPointRuler.Location = new System.Drawing.Point(14, 20);
        this.breakPointRuler.SetMinimumSegment(30);
        this.breakPointRuler.MinimumSize = new System.Drawing.Size(79, 406);
        this.breakPointRuler.Name = "breakPointRuler";
        this.breakPointRuler.SetLeftPadding(20);
        this.breakPointRuler.SetBarWidth(10);
        this.breakPointRuler.SelectBreakPoint(null);
        this.breakPointRuler.Size = new System.Drawing.Size(100, 557);
        this.breakPointRuler.TabIndex = 36;
        this.breakPointRuler.SetTopPadding(30);
        this.breakPointRuler.AddBreakPointChanged(new BreakPointRuler.BreakPointChangedHandler(this.breakPointRuler_BreakPointChanged));
        this.breakPointRuler.MouseDown += new System.Windows.Forms.MouseEventHandler(this.breakPointRuler_MouseDown);
        // 
        // GridOrderingPane
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.AutoScrollMinSize = new System.Drawing.Size(0, 540);
        this.Controls.Add(this.breakPointRuler);
        this.Controls.Add(this.tableColumns4);
        this.Margin = new System.Windows.Forms.Padding(4);
        this.Name = "GridOrderingPane";
        this.Size = new System.Drawing.Size(1068, 597);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.tableColumns4, 0);
        this.Controls.SetChildIndex(this.breakPointRuler, 0);
        this.panelTabContainer.ResumeLayout(false);
        this.table_responsive4.ResumeLayout(false);
        this.table_responsive4.PerformLayout();
        this.columns18Panel.ResumeLayout(false);
        this.panelWindowContainer.ResumeLayout(false);
        this.panelWindowContainer.PerformLayout();
        this.panel.ResumeLayout(false);
        this.panel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pb_centralContent)).EndInit();
        this.contextMenuStrip.ResumeLayout(false);
        this.contextMenuStrip.PerformLayout();
        this.tableColumns4.ResumeLayout(false);
        this.tableColumns4.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private IContainer components;
    private Panel panelTabContainer;
    private Panel columns18Panel;
    private Panel panelWindowContainer;
    private TableLayoutPanel tableColumns4;
    private UnderlineLabel lb_helpText;
    /// <summary>
    /// Shows the bitmap from Draw; its AutoSize mode makes the box take the bitmap's size, and Draw
    /// centres it horizontally.
    /// </summary>
    private PictureBox pb_centralContent;
    private ToolStrip contextMenuStrip;
    private ToolStripSplitButton mi_splitButton;
    private ToolStripMenuItem mi_orderAllObjects;
    private ToolStripMenuItem mi_orderFromObject;
    private ToolStripMenuItem mi_cancel;
    private ToolStripMenuItem mi_ok;
    private ToolStripSeparator toolStripSeparator9;
    private ToolStripButton btn_hideSelection;
    private ToolStripButton btn_rowBreakSelection;
    private UnderlineLabel lb_left_text;
    private TableLayoutPanel table_responsive4;
    private UnderlineLabel lb_bottom_text;
    private UnderlineLabel lb_top_text;
    private UnderlineLabel lb_left;
    private UnderlineLabel lb_top;
    private UnderlineLabel lb_bottom;
    private ImageList imageList;
    private ToolTip toolTip;
    private BreakPointRuler breakPointRuler;
    private Panel panel;

    /// <summary>
    /// A pen and rectangle queued by AddPendingOutline so that unsplittable group outlines are
    /// drawn after the section's children.
    /// </summary>
    private sealed class PendingOutline
    {
        private Pen pen;
        private float x;
        private float y;
        private float width;
        private float height;

        public Pen GetPen()
        {
            return pen;
        }

        public void SetPen(Pen value)
        {
            pen = value;
        }

        public float GetX()
        {
            return x;
        }

        public void SetX(float value)
        {
            x = value;
        }

        public float GetY()
        {
            return y;
        }

        public void SetY(float value)
        {
            y = value;
        }

        public float GetWidth()
        {
            return width;
        }

        public void SetWidth(float value)
        {
            width = value;
        }

        public float GetHeight()
        {
            return height;
        }

        public void SetHeight(float value)
        {
            height = value;
        }
    }

    /// <summary>
    /// Placement of one section in the bitmap, computed by Draw. It holds the section index, its
    /// render element, its top and height in pixels, and the number of objects in earlier sections.
    /// </summary>
    private sealed class SectionLayout
    {
        private int index;
        private RenderElement element;
        private float top;
        private float height;
        private int objectOffset;

        public int GetIndex()
        {
            return index;
        }

        public void SetIndex(int value)
        {
            index = value;
        }

        public RenderElement GetElement()
        {
            return element;
        }

        public void SetElement(RenderElement value)
        {
            element = value;
        }

        public float GetTop()
        {
            return top;
        }

        public void SetTop(float value)
        {
            top = value;
        }

        public float GetHeight()
        {
            return height;
        }

        public void SetHeight(float value)
        {
            height = value;
        }

        public int GetObjectOffset()
        {
            return objectOffset;
        }

        public void SetObjectOffset(int value)
        {
            objectOffset = value;
        }
    }
}
