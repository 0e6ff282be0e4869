/*
 * Provides an editor pane for grid pages, which builds its resize handles, move, settings and
 * actions labels, reacts to keyboard and mouse events, and commits or rolls back the page's
 * transaction. The constructor sets up per-instance helpers and the thumbnail cache. It also
 * starts background tasks that fill static caches and XML serializers shared by every pane
 * instance, and a lock and a "creating" flag allow at most one serializer task per serializer.
 * UpdateStrings localizes menu texts and then builds the floating handle and button labels and
 * wires their mouse handlers, so these overlays only exist once it has run. OnSynchronize sets the
 * synchronizing flag to block re-entry, and OnRefresh and OnModelEmpty clear it in their finally
 * blocks. OnPreviewPopup pairs a binary semaphore with the saveInProgress flag so that a second
 * commit request is turned away while one is already running.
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
using NorroTor.BL.Project.Templates;
using NorroTor.Core.Helpers;

namespace NorroTor.UI.Panes
{
    /// <summary>
    /// user editor for the grid pages
    /// </summary>
    public sealed partial class dje_z99L937BBDPX8W6WJN4KGCA8TT94QLRSNMW_ejd : PaneGeneric
    {
        /// <summary>
        /// informs if a synchronization is in progress
        /// </summary>
        private bool synchronizing;

        /// <summary>
        /// the current transaction
        /// </summary>
        private Transaction<GridPageCreationFacade> transaction;

        /// <summary>
        /// the current page
        /// </summary>
        private GridPageCreationFacade gridPage;

        /// <summary>
        /// semaphore to act as a lock when saving the layout
        /// </summary>
        private Semaphore saveSemaphore;

        /// <summary>
        /// informs if a save is in progress
        /// </summary>
        private bool saveInProgress;

        /// <summary>
        /// Created once in the constructor; being readonly, it stays the same instance for the
        /// pane's whole lifetime.
        /// </summary>
        private readonly qw editorHelper;

        /// <summary>
        /// the timer used to blink the saved label
        /// </summary>
        private System.Windows.Forms.Timer savedLabelTimer;

        /// <summary>
        /// the saved label
        /// </summary>
        private Label savedLabel;

        /// <summary>
        /// informs the ticks of the saved label timer
        /// </summary>
        private int savedLabelTicks;

        private int savedLabelTries;
        private float[] zoomLevels;
        private int zoomIndex;

        /// <summary>
        /// the mouse down point
        /// </summary>
        private Point moveStartPoint;

        private float moveTop;

        /// <summary>
        /// informs if a resize is in progress
        /// </summary>
        private bool resizing;

        private Point resizeOffset;

        /// <summary>
        /// the factory of the object being added
        /// </summary>
        private ObjectFactory newObjectFactory;

        /// <summary>
        /// informs if a move is in progress
        /// </summary>
        private bool moving;

        /// <summary>
        /// SelectionSynchronized turns a pending sync into a pending refresh: when syncPending is
        /// set, it is cleared and refreshPending is set in its place.
        /// </summary>
        private bool refreshPending;
        private bool syncPending;

        /// <summary>
        /// informs if the editor is temporarily blocked
        /// </summary>
        private bool editorBlocked;

        private Rectangle[] resizeHandleAreas;

        /// <summary>
        /// the cache for the object thumbnails
        /// </summary>
        private IdentifiableTupleCache<string, InfoObject, Image> thumbnailCache;

        private Rectangle selectionArea;

        /// <summary>
        /// the pending object move
        /// </summary>
        private adp pendingMove;

        /// <summary>
        /// the move label
        /// </summary>
        private Label moveLabel;

        /// <summary>
        /// the object labels
        /// </summary>
        private Label settingsLabel;
        private Label actionsLabel;

        /// <summary>
        /// informs if the gridpage is in edit mode
        /// </summary>
        private bool editMode;

        private int snapX;
        private int snapY;
        private bool showRulers;
        private int guideLeft;
        private int guideTop;
        private int guideRight;
        private int guideBottom;
        private bool pendingChanges;

        /// <summary>
        /// the available plug-in apps to be applied to the selected object
        /// </summary>
        private List<ObjectPluginApp> availablePluginApps;

        /// <summary>
        /// the plugin apps library
        /// </summary>
        private PluginAppsLibrary pluginAppsLibrary;

        private nh progress;

        /// <summary>
        /// informs if the website content is right to left
        /// </summary>
        private bool contentRightToLeft;

        /// <summary>
        /// the gridpage change params
        /// </summary>
        private ada changeParams;

        /// <summary>
        /// informs the total change action
        /// </summary>
        private int totalChangeAction;

        /// <summary>
        /// informs if the editor has an action pending
        /// </summary>
        private bool actionPending;

        /// <summary>
        /// informs the last indent level
        /// </summary>
        private int indentLevel;

        /// <summary>
        /// informs if indentation is allowed
        /// </summary>
        private bool indentAllowed;

        /// <summary>
        /// The constructor dereferences objectSelector and the toolstrips right after calling twh,
        /// and UpdateStrings adds labels to pnGridPage, so these fields must already be assigned by
        /// the time each of those runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnEditor;
        private qr pnGridPage;
        private gh moveMarker;
        private wq pgGridPage;
        private System.Windows.Forms.PictureBox picResizeHandle;
        private System.Windows.Forms.ToolStrip tsHistoryActions;
        private System.Windows.Forms.ToolStripButton tsbUndoChanges;
        private System.Windows.Forms.ToolStripButton tsbRedoChanges;
        private System.Windows.Forms.ContextMenuStrip cmsObjPasteOptions;
        private System.Windows.Forms.ToolStripMenuItem pasteplainTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteKeepingstylesFromwordToolStripMenuItem;
        private gh resizeMarker;
        private System.Windows.Forms.ContextMenuStrip cmsProps;
        private System.Windows.Forms.ToolStripMenuItem tsmiUndo;
        private System.Windows.Forms.ToolStripMenuItem tsmiRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiObjectSettings;
        private System.Windows.Forms.ToolStripMenuItem tsmiObjectCut;
        private System.Windows.Forms.ToolStripMenuItem tsmiObjectCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiObjectPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiObjectDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmiRow;
        private System.Windows.Forms.ToolStripMenuItem tsmiRowCut;
        private System.Windows.Forms.ToolStripMenuItem tsmiRowCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiRowPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmiRowDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmiCell;
        private System.Windows.Forms.ToolStripMenuItem tsmiCellCut;
        private System.Windows.Forms.ToolStripMenuItem tsmiCellCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiCellPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tsmiCellDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmiStyle;
        private System.Windows.Forms.ToolStripMenuItem tsmiStyleCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiStylePaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem tsmiFormat;
        private System.Windows.Forms.ToolStripMenuItem tsmiLayout;
        private System.Windows.Forms.ToolStripMenuItem tsmiLayoutCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiLayoutPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem tsmiSize;
        private System.Windows.Forms.ToolStripMenuItem tsmiSizeEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiSizeCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiSizePaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectAll;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private wi objectTypesBar;
        private cf objectPreview;
        private vj objectSelector;
        private System.Windows.Forms.TableLayoutPanel tlpEditor;
        private System.Windows.Forms.ToolStrip tsZoom;
        private System.Windows.Forms.ToolStripButton tsbZoomFit;
        private System.Windows.Forms.ToolStripButton tsbZoomActual;
        private System.Windows.Forms.ToolStripSplitButton tsbGridPageZoom;
        private System.Windows.Forms.ToolStripMenuItem tsmiZoomSmall;
        private System.Windows.Forms.ToolStripMenuItem tsmiZoomMedium;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem tsmiZoomLarge;
        private System.Windows.Forms.ToolStrip tsDivForms;
        private System.Windows.Forms.ToolStripSplitButton tsbElementPlaceholdRem;
        private System.Windows.Forms.ToolStripMenuItem placeholderTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removePlaceholderToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbPlaceholderTxt;
        private System.Windows.Forms.ToolStripButton tsElementRequired;
        private System.Windows.Forms.ToolStrip tsPageObjects;
        private System.Windows.Forms.ToolStripButton tsbObjectsUp;
        private System.Windows.Forms.ToolStrip tsRulers;
        private System.Windows.Forms.ToolStripSplitButton tsbShowRulers;
        private System.Windows.Forms.ToolStripMenuItem tsmiRulersGrid;
        private System.Windows.Forms.ToolStripMenuItem tsmiRulersDecimCoord;
        private System.Windows.Forms.ToolStripButton tsbSnapToGrid;
        private System.Windows.Forms.ToolStripButton tsbShowGuides;
        private System.Windows.Forms.Label lbPageHeader;
        private System.Windows.Forms.Label lbPaneContent;
        private System.Windows.Forms.ToolStrip tsTextFormatting;
        private System.Windows.Forms.ToolStripButton tsbLinesUp;
        private System.Windows.Forms.ToolStripButton tsbLinesDown;
        private System.Windows.Forms.ToolTip tpTipsHelp;

        /// <summary>
        /// These field initializers run before the constructor body, so every hint string is
        /// already resolved when twh and the rest of the constructor execute.
        /// </summary>
        private readonly string hintText1 = rz.mcu(-1414496912);
        private readonly string hintText2 = rz.mcu(-1413910880);
        private readonly string hintText3 = rz.mcu(-1414496923);
        private readonly string hintText4 = rz.mcu(-1413910864);
        private readonly string hintText5 = rz.mcu(-1413910899);
        private readonly string hintText6 = rz.mcu(-1413910883);
        private readonly string hintText7 = rz.mcu(-1413910809);

        /// <summary>
        /// informs the zoom %
        /// </summary>
        private int zoomPercent = 80;

        /// <summary>
        /// informs if the mouse is inside an object
        /// </summary>
        private int hoverObjectIndex = -1;

        /// <summary>
        /// informs if the mouse is inside a resize action
        /// </summary>
        private int resizeHandleIndex = -1;

        /// <summary>
        /// the resize labels
        /// </summary>
        private Label[] resizeLabels = new Label[8];

        /// <summary>
        /// These indexes start at -1, the value the shown code also uses for resizeHandleIndex to
        /// mean no handle is active; the snap steps start at 1.
        /// </summary>
        private int dragSourceIndex = -1;
        private int dropTargetIndex = -1;
        private int highlightRow = -1;
        private int highlightColumn = -1;
        private int snapStepX = 1;
        private int snapStepY = 1;

        /// <summary>
        /// informs if the page actions are enabled
        /// </summary>
        private bool actionsEnabled = true;

        private Image placeholderImage = to.nna();
        private readonly HashSet<int> conflictControls = new HashSet<int>();
        private readonly HashSet<string> resolvedConflicts = new HashSet<string>();

        /// <summary>
        /// Static, so one instance of each is shared by every pane. Each stays null until the
        /// background task started in the first constructor that sees it null has finished, so code
        /// reading them has to cope with null.
        /// </summary>
        private static dje_z33BFTHESEXMJA3R726SAU4EX9PFUL74AD6G4RH6G_ejd<TemplateObjectSelection> selectionCache = null;
        private static dje_z33BFTHESEXMJA3R726SAU4EX9PFUL74AD6G4RH6G_ejd<CellFormat> cellFormatCache = null;
        private static dje_z33BFTHESEXMJA3R726SAU4EX9PFUL74AD6G4RH6G_ejd<InfoObject> objectCache = null;
        /// <summary>
        /// The XML serializer is shared by all panes. serializerCreating is set under
        /// serializerLock before its task is started, so a second constructor sees the flag and
        /// does not start another one while the first is still building.
        /// </summary>
        private static XmlSerializer serializer = null;
        private static bool serializerCreating = false;
        private static readonly object serializerLock = new object();
        /// <summary>
        /// Same pattern as the XML serializer above, with its own lock and flag, for the serializer
        /// that mvt builds.
        /// </summary>
        private static XmlSerializer layoutSerializer = null;
        private static bool layoutSerializerCreating = false;
        private static readonly object layoutSerializerLock = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="dje_z99L937BBDPX8W6WJN4KGCA8TT94QLRSNMW_ejd"/> class.
        /// </summary>
        public dje_z99L937BBDPX8W6WJN4KGCA8TT94QLRSNMW_ejd()
        {
            btc = true;
            // Set here rather than at the declaration; readonly fields may still be assigned
            // inside the constructor.
            editorHelper = new qw();

            // The first selector hands the cache each object's InfoModuleObjectID and the second
            // hands it the object's ActionThumb image.
            thumbnailCache = new IdentifiableTupleCache<string, InfoObject, Image>(obj => obj.InfoModuleObjectID, obj => obj.ActionThumb); // used to hold cached object thumbs
            // Must come before the next lines, because objectSelector and the toolstrips are used
            // immediately afterwards.
            twh();
            objectSelector.peg(default(vj.vl));
            // Assigns the method twi to objectSelector's pdq member, so objectSelector can call
            // back into this pane.
            objectSelector.pdq = twi;

            // Each cache is built on the thread pool and the constructor does not wait for it, so
            // the pane opens without the cost of building the caches but may run for a while with
            // a cache still null.
            if (objectCache == null)
            {
                Task.Factory.StartNew(new Action(() =>
                {
                    objectCache = new dje_z33BFTHESEXMJA3R726SAU4EX9PFUL74AD6G4RH6G_ejd<InfoObject>(null);
                }));
            }

            if (selectionCache == null)
            {
                Task.Factory.StartNew(new Action(() =>
                {
                    selectionCache = new dje_z33BFTHESEXMJA3R726SAU4EX9PFUL74AD6G4RH6G_ejd<TemplateObjectSelection>(null);
                }));
            }

            if (cellFormatCache == null)
            {
                Task.Factory.StartNew(new Action(() =>
                {
                    cellFormatCache = new dje_z33BFTHESEXMJA3R726SAU4EX9PFUL74AD6G4RH6G_ejd<CellFormat>(null);
                }));
            }

            // The check of serializer and serializerCreating and the setting of the flag happen
            // together under the lock. Without it, two panes constructed at the same moment could
            // both see null and both start CreateXmlSerializer.
            lock (serializerLock)
            {
                if (serializer == null && !serializerCreating)
                {
                    serializerCreating = true;
                    Task.Factory.StartNew(CreateXmlSerializer);
                }
            }

            // Guards the layout serializer in the same way, through layoutSerializerLock and
            // layoutSerializerCreating, before handing the work to mvt.
            lock (layoutSerializerLock)
            {
                if (layoutSerializer == null && !layoutSerializerCreating)
                {
                    layoutSerializerCreating = true;
                    Task.Factory.StartNew(mvt);
                }
            }

            // Each of the six toolstrips is given its own new yq renderer instance rather than a
            // shared one.
            tsHistoryActions.Renderer = new yq();
            tsTextFormatting.Renderer = new yq();
            tsZoom.Renderer = new yq();
            tsRulers.Renderer = new yq();
            tsPageObjects.Renderer = new yq();
            tsDivForms.Renderer = new yq();

            tk.mup(this.Controls, rz.mcu(-1414498794));

            // A count of 1 with a maximum of 1 makes this a binary lock. Each WaitOne must be
            // matched by exactly one Release, because releasing past the maximum throws
            // SemaphoreFullException.
            saveSemaphore = new Semaphore(1, 1);
            // Taken from the BLManager singleton; the available plug-in apps for the selected
            // object are drawn from this library.
            pluginAppsLibrary = BLManager.GetInstance().PluginApps;
            synchronizing = false;

            // Read once, from the project loaded when the pane is built.
            contentRightToLeft = ProjectProvider.Project.WebsiteContentDirectionRTL;
        }

        #region PaneBase

        /// <summary>
        /// This property is used to get the pane name
        /// </summary>
        public override PaneEnum Name
        {
            // Always the same value, whichever page is being edited.
            get { return PaneEnum.CreatePages; }
        }

        /// <summary>
        /// return the current tab
        /// </summary>
        public override string CurrentTabName
        {
            get
            {
                // Returns an empty string when there is no project or when the selected page ID is
                // the invalid ID.
                InfoProject loProject = btt().CurrentProject;
                string lsName = string.Empty;

                if ((loProject != null) && (loProject.SelectedPageID != InfoPage.GetInvalidPageID()))
                {
                    ISiteElement loNode = loProject.SiteElements.GetByID(loProject.SelectedPageID);

                    // Walks up from the selected element and stops at null, at the map node or at
                    // the special node, so neither root label is ever included. Each step prepends
                    // the node's label, and the separator is added only once the name already
                    // holds a label. Example: for "Contact" under "About" under the map root, the
                    // first pass gives "Contact", the second gives "About" + separator +
                    // "Contact", and the walk then stops at the map node.
                    while ((loNode != null) &&
                            ((loNode.NodeID != InfoPage.GetMapNode()) &&
                                (loNode.NodeID != InfoPage.GetSpecialNode())))
                    {
                        if (!string.IsNullOrEmpty(lsName))
                        {
                            lsName = rz.mcu(-1414451611) + lsName;
                        }
                        lsName = loNode.Label + lsName;
                        loNode = loNode.ParentElement;
                    }
                }

                return lsName;
            }
        }

        /// <summary>
        /// This property is used to get the current title, followed by the current tab name.
        /// </summary>
        public override string CurrentTabInfo
        {
            get
            {
                string tabName = CurrentTabName;
                // The separator is added only when there is a tab name, so a pane with no selected
                // page returns the base text with nothing after it.
                return base.CurrentTabInfo +
                    (!String.IsNullOrEmpty(tabName) ? rz.mcu(-1414451611) + tabName : string.Empty);
            }
        }

        /// <summary>
        /// enables or disables the page action buttons
        /// </summary>
        /// <param name="enabled"></param>
        private void SetActionsEnabled(bool enabled)
        {
            // The flag is stored before tvy is called, so tvy already sees the new value.
            tsHistoryActions.Enabled = enabled;
            actionsEnabled = enabled;
            tvy();
        }

        /// <summary>
        /// This method is called when we need to localize strings
        /// </summary>
        public override void UpdateStrings()
        {
            // The base strings are updated first. The copy, paste, cut and delete items for
            // object, row, cell, style, layout and size share the same lookup keys, so they show
            // identical wording.
            base.UpdateStrings();
            tsmiUndo.Text = tk.mus(rz.mcu(-1414509049), rz.mcu(-1414463756), false);
            tsmiRedo.Text = tk.mus(rz.mcu(-1414509030), rz.mcu(-1414463751), false);

            tsmiStyle.Text = tk.mus(rz.mcu(-1413910795));
            tsmiStyleCopy.Text = tk.mus(rz.mcu(-1413910838));
            tsmiStylePaste.Text = tk.mus(rz.mcu(-1413910752));
            tsmiFormat.Text = tk.mus(rz.mcu(-1413910727));
            tsmiObjectSettings.Text = tk.mus(rz.mcu(-1413910754));
            tsmiObjectCut.Text = tk.mus(rz.mcu(-1413910670));
            tsmiObjectCopy.Text = tk.mus(rz.mcu(-1413910838));
            tsmiObjectPaste.Text = tk.mus(rz.mcu(-1413910752));
            tsmiObjectDelete.Text = tk.mus(rz.mcu(-1413910711));

            tsmiRow.Text = tk.mus(rz.mcu(-1413910623));
            tsmiRowCut.Text = tk.mus(rz.mcu(-1413910670));
            tsmiRowCopy.Text = tk.mus(rz.mcu(-1413910838));
            tsmiRowPaste.Text = tk.mus(rz.mcu(-1413910752));
            tsmiRowDelete.Text = tk.mus(rz.mcu(-1413910711));

            tsmiCell.Text = tk.mus(rz.mcu(-1413910600));
            tsmiCellCut.Text = tk.mus(rz.mcu(-1413910670));
            tsmiCellCopy.Text = tk.mus(rz.mcu(-1413910838));
            tsmiCellPaste.Text = tk.mus(rz.mcu(-1413910752));
            tsmiCellDelete.Text = tk.mus(rz.mcu(-1413910711));

            pasteplainTextToolStripMenuItem.Text = tk.mus(rz.mcu(-1413910625));
            pasteKeepingstylesFromwordToolStripMenuItem.Text = tk.mus(rz.mcu(-1413910543));

            tsmiLayout.Text = tk.mus(rz.mcu(-1413910571));
            tsmiLayoutCopy.Text = tk.mus(rz.mcu(-1413910838));
            tsmiLayoutPaste.Text = tk.mus(rz.mcu(-1413910752));

            tsmiSize.Text = tk.mus(rz.mcu(-1413912521));
            tsmiSizeEdit.Text = tk.mus(rz.mcu(-1413912559));
            tsmiSizeCopy.Text = tk.mus(rz.mcu(-1413910838));
            tsmiSizePaste.Text = tk.mus(rz.mcu(-1413910752));

            tsmiSelectAll.Text = tk.mus(rz.mcu(-1413912458));

            placeholderTextToolStripMenuItem.Text = tk.mus(rz.mcu(-1413912489));
            placeholderTextToolStripMenuItem.ToolTipText = tk.mus(rz.mcu(-1413912489));

            removePlaceholderToolStripMenuItem.Text = tk.mus(rz.mcu(-1413912401));
            removePlaceholderToolStripMenuItem.ToolTipText = tk.mus(rz.mcu(-1413912401));

            tsbPlaceholderTxt.ToolTipText = tk.mus(rz.mcu(-1413912446));

            tsmiRulersGrid.Text = tk.mus(rz.mcu(-1413912422));
            tsmiRulersGrid.ToolTipText = tk.mus(rz.mcu(-1413912422));

            tsmiRulersDecimCoord.Text = tk.mus(rz.mcu(-1413912334));
            tsmiRulersDecimCoord.ToolTipText = tk.mus(rz.mcu(-1413912334));

            // Both items are hidden on every run of UpdateStrings, whatever the designer set.
            tsbZoomActual.Visible = false;
            tsmiSizeEdit.Visible = false;

            // Every run builds eight fresh 7x7 white bordered handles and adds them to pnGridPage.
            // The cursors by index (NWSE, NS, NESW, WE, WE, NESW, NS, NWSE) match handles ordered
            // top-left, top, top-right, left, right, bottom-left, bottom, bottom-right.
            for (int index = 0; index < resizeLabels.Length; index++)
            {
                resizeLabels[index] = new Label();
                resizeLabels[index].Visible = false;
                resizeLabels[index].AutoSize = false;
                resizeLabels[index].BackColor = Color.White;
                resizeLabels[index].Size = new Size(7, 7);
                resizeLabels[index].BorderStyle = BorderStyle.FixedSingle;

                switch (index)
                {
                    case 0:
                        resizeLabels[index].Cursor = Cursors.SizeNWSE;
                        break;
                    case 1:
                        resizeLabels[index].Cursor = Cursors.SizeNS;
                        break;
                    case 2:
                        resizeLabels[index].Cursor = Cursors.SizeNESW;
                        break;
                    case 3:
                        resizeLabels[index].Cursor = Cursors.SizeWE;
                        break;
                    case 4:
                        resizeLabels[index].Cursor = Cursors.SizeWE;
                        break;
                    case 5:
                        resizeLabels[index].Cursor = Cursors.SizeNESW;
                        break;
                    case 6:
                        resizeLabels[index].Cursor = Cursors.SizeNS;
                        break;
                    case 7:
                        resizeLabels[index].Cursor = Cursors.SizeNWSE;
                        break;
                }

                // BringToFront keeps each handle drawn above the grid page controls that were
                // already in pnGridPage.
                pnGridPage.Controls.Add(resizeLabels[index]);
                resizeLabels[index].BringToFront();

                // All eight handles share the same three handlers, so any behaviour that differs
                // per handle has to come from the sender.
                resizeLabels[index].MouseDown += new MouseEventHandler(tuj);
                resizeLabels[index].MouseMove += new MouseEventHandler(tuk);
                resizeLabels[index].MouseUp += new MouseEventHandler(tul);
            }

            /* create the object move label */
            moveLabel = new Label();
            moveLabel.Visible = false;
            moveLabel.AutoSize = false;
            moveLabel.ImageAlign = ContentAlignment.MiddleCenter;
            moveLabel.BackColor = Color.Transparent;
            moveLabel.Cursor = Cursors.Hand;

            moveLabel.MouseClick += new MouseEventHandler(trf);
            // Converts the mouse position from the label's own coordinates to coordinates relative
            // to pgGridPage before passing it to tqz. Example: label Left 120 plus e.X 5 minus
            // pgGridPage.Left 20 gives x 105; y is worked out the same way from the label's Top.
            moveLabel.MouseMove += new MouseEventHandler((sender, e) =>
            {
                tqz(moveLabel.Left + e.X - pgGridPage.Left, moveLabel.Top + e.Y - pgGridPage.Top);
            });

            // Added to the same panel as the resize handles and brought to front, so it sits over
            // the page.
            pnGridPage.Controls.Add(moveLabel);
            moveLabel.BringToFront();

            /* control params-label */
            settingsLabel = new Label();
            settingsLabel.Visible = false;
            settingsLabel.AutoSize = false;
            settingsLabel.BackgroundImageLayout = ImageLayout.Center;
            // The label takes the Size of whatever to.nbu returns, and its background image is
            // centred in it.
            settingsLabel.Size = to.nbu().Size; // the button label size
            settingsLabel.BackColor = Color.Transparent;
            settingsLabel.Cursor = Cursors.Hand;

            // The settings label and the actions label share the trd click handler and the trc
            // move handler, so those handlers have to tell the two labels apart by sender.
            settingsLabel.MouseClick += new MouseEventHandler(trd);
            settingsLabel.MouseMove += new MouseEventHandler(trc);
            pnGridPage.Controls.Add(settingsLabel);
            settingsLabel.BringToFront();

            /* add the object actions info */
            actionsLabel = new Label();
            actionsLabel.Visible = false;
            actionsLabel.AutoSize = false;
            actionsLabel.BackgroundImageLayout = ImageLayout.Center;
            actionsLabel.Size = to.nbs().Size; // the button label size
            actionsLabel.BackColor = Color.Transparent;
            actionsLabel.Cursor = Cursors.Hand;

            actionsLabel.MouseClick += new MouseEventHandler(trd);
            actionsLabel.MouseMove += new MouseEventHandler(trc);
            pnGridPage.Controls.Add(actionsLabel);
            actionsLabel.BringToFront();

            /* add mouse leave event for the window area */
            pgGridPage.MouseLeave += new EventHandler(tug);

            // Wraps ttt in the vj.vk delegate type before handing it to objectSelector.pdy.
            objectSelector.pdy(new vj.vk(ttt));
            // Sizes the zoom split button by hand to fit its content. Example: padding 3 + image
            // 16 + measured text 40 + drop-down 11 + padding 3 gives a width of 73.
            tsbGridPageZoom.Width = (tsbGridPageZoom.Padding.Left +
                tsbGridPageZoom.Image.Width +
                TextRenderer.MeasureText(tsbGridPageZoom.Text, tsbGridPageZoom.Font).Width +
                tsbGridPageZoom.DropDownButtonWidth +
                tsbGridPageZoom.Padding.Right);
            tsElementRequired.Visible = false;
        }

        /// <summary>
        /// return the next page to be selected
        /// </summary>
        /// <returns></returns>
        public override PaneEnum OnGetNextTab()
        {
            // Stays on this pane while there is a following page and falls back to Default at the
            // last page; OnGetPrevTab below mirrors this with the previous page.
            ISiteElement loPage = ProjectProvider.Project.SiteElements.GetNextPage(gridPage);

            if (loPage == null)
            {
                return PaneEnum.Default;
            }
            else
            {
                return PaneEnum.CreatePages;
            }
        }

        /// <summary>
        /// return the previous page to be selected
        /// </summary>
        /// <returns></returns>
        public override PaneEnum OnGetPrevTab()
        {
            // A null previous page means gridPage is the first page, so the default pane is
            // chosen.
            ISiteElement loPage = ProjectProvider.Project.SiteElements.GetPrevPage(gridPage);

            if (loPage == null)
            {
                return PaneEnum.Default;
            }
            else
            {
                return PaneEnum.CreatePages;
            }
        }

        /// <summary>
        /// handle the selection tab event
        /// </summary>
        public override void HandleTabSelection()
        {
            // Re-tops the page only when the browser's top element is not already this page, so
            // reselecting the tab does not add the page again. gridPage must be non-null here, and
            // OnModelEmpty sets it to null.
            if (btt().WBE.ElementOnTop.GetPage() != gridPage.NodeID)
            {
                btt().SetTopPage(gridPage.NodeID);
                btt().WBE.AddPage(gridPage.NodeID, false, true);
            }
            // Shows or hides the object preview according to the stored global setting.
            objectPreview.caf(btt().GlobalSettings.ShowObjectPreview);
            // Any exception from focusing or from tru is logged and swallowed, so
            // base.HandleTabSelection still runs.
            try
            {
                /* focus on the editor so that the keyboard events can be captured */
                pgGridPage.Focus();
                tru();
            }
            catch (Exception ex)
            {
                Log.Add(rz.mcu(-1413912367), Log.LogLevel.NormalLow);
                Log.Add(ex);
            }

            base.HandleTabSelection();
        }

        /// <summary>
        /// the saved label blink timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSavedLabelTimerTick(object sender, System.EventArgs e)
        {
            // Ticks 1 to 7 toggle the label: odd ticks hide it and even ticks show it. On tick 8
            // it is left visible, and the timer is stopped and dropped, so a new blink needs a new
            // timer.
            savedLabelTicks++;
            if (savedLabelTicks < 8)
            {
                savedLabel.Visible = ((savedLabelTicks & 1) == 0);
            }
            else
            {/* make the label visible */
                savedLabel.Visible = true;
                savedLabelTimer.Stop();
                savedLabelTimer = null;
            }
        }

        public override void SelectionSynchronized(SynchronizationType type)
        {
            // The base is notified first, and then a pending sync is turned into a pending
            // refresh.
            base.SelectionSynchronized(type);
            if (syncPending)
            {
                syncPending = false;
                refreshPending = true;
            }
        }

        /// <summary>
        /// Returns false without doing anything while another synchronization is running. The flag
        /// is cleared here only on the early exits; otherwise OnRefresh or OnModelEmpty clears it
        /// in their finally blocks.
        /// </summary>
        public override bool OnSynchronize(SynchronizationType type)
        {
            if (synchronizing)
            {
                return false;
            }

            synchronizing = true;

            if (!base.OnSynchronize(type))
            {
                synchronizing = false;
                return false;
            }

            InfoProject loProject = ProjectProvider.Project;
            ISiteElement loNextPage = null;

            // Only Next and Prev choose a target page; any other type leaves loNextPage null and
            // falls through to return true.
            if (type == SynchronizationType.Next)
            {
                loNextPage = loProject.SiteElements.GetNextPage(gridPage);
            }
            else if (type == SynchronizationType.Prev)
            {
                loNextPage = loProject.SiteElements.GetPrevPage(gridPage);
            }

            // Stores the preview toggle before switching, so the next page opens with the same
            // preview state.
            btt().GlobalSettings.ShowObjectPreview = objectPreview.cae();

            if (loNextPage != null)
            {
                // Both selection IDs point at the new page before tqd and Refresh run. The lines
                // after read gridPage.NodeID once those calls are done, so whatever page they
                // leave in gridPage is the one that is put on top and added to WBE.
                loProject.SelectedPageID = loNextPage.NodeID;
                loProject.SelectedSiteElementID = loNextPage.NodeID;
                tqd(true, false);
                Refresh();

                btt().SetTopPage(gridPage.NodeID);
                btt().WBE.AddPage(gridPage.NodeID, false, true);

                synchronizing = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// This method is called when the information needs to be refreshed
        /// </summary>
        /// <returns></returns>
        public override Task OnRefresh()
        {
            // The finally block runs as soon as base.OnRefresh returns its Task, which may be
            // before that task has completed, and it also runs if the base throws.
            try
            {
                return base.OnRefresh();
            }
            finally
            {
                synchronizing = false;
            }
        }

        /// <summary>
        /// This method is called when the model is empty
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public override Task OnModelEmpty(SynchronizationType type)
        {
            try
            {
                // With no transaction there is nothing to roll back, and only the base call runs.
                if (transaction != null)
                {
                    /* when the root element is missing the designer will be empty. the transaction has to be rolled back */
                    tvp();
                    transaction.Rollback();

                    // Clearing these fields leaves no page loaded; HandleTabSelection reads
                    // gridPage.NodeID, so it must not run until a page is loaded again.
                    transaction = null;
                    gridPage = null;
                    objectSelector.pem(null);
                    objectSelector.peo(null);
                    availablePluginApps = null;
                }

                return base.OnModelEmpty(type);
            }
            finally
            {
                synchronizing = false;
            }
        }

        /// <summary>
        /// This method is called when the pane becomes inactive
        /// </summary>
        public override void OnPaneInactive()
        {
            // The base runs first, then tqd is called with both flags false.
            base.OnPaneInactive();
            tqd(false, false);
        }

        /// <summary>
        /// handles the keys for the designer
        /// </summary>
        /// <param name="e"></param>
        public override void OnGeneralKeyDown(KeyEventArgs e)
        {
            // Keys are ignored while an object is being added, a handle is active, or a resize or
            // move is running.
            if (newObjectFactory != null || resizeHandleIndex != -1 || resizing || moving) return;

            #region No modifier keys

            // Delete is checked before any modifier test, so Shift+Delete or Ctrl+Delete also
            // deletes. Handling then continues into the modifier branches below.
            if (e.KeyCode == Keys.Delete)
            {
                if (tsmiObjectDelete.Enabled)
                {
                    tsk(this, EventArgs.Empty);
                }
                else
                {
                    System.Media.SystemSounds.Beep.Play();
                }
            }
            #endregion

            #region control-shift
            // The modifier tests use exact equality, so Ctrl+Shift+Alt matches none of the
            // branches. Redo is reached both by Ctrl+Shift+Z and by Ctrl+Y.
            if (Control.ModifierKeys == (Keys.Shift | Keys.Control))
            {
                switch (e.KeyCode)
                {
                    case (Keys.C):
                        {
                            // Every shortcut checks its menu item's Enabled state, so the menu
                            // items decide what the keyboard may do, and a disabled action beeps
                            // instead.
                            if (tsmiStyleCopy.Enabled)
                            {
                                tvg(tsmiStyleCopy, EventArgs.Empty);
                            }
                            else
                            {
                                System.Media.SystemSounds.Beep.Play();
                            }
                            break;
                        }

                    case (Keys.V):
                        {
                            if (tsmiStylePaste.Enabled)
                            {
                                tvg(tsmiStylePaste, EventArgs.Empty);
                            }
                            else
                            {
                                System.Media.SystemSounds.Beep.Play();
                            }
                            break;
                        }

                    case (Keys.Z):
                        {
                            if (tsmiRedo.Enabled)
                            {
                                twe(tsmiRedo, EventArgs.Empty);
                            }
                            else
                            {
                                System.Media.SystemSounds.Beep.Play();
                            }
                            break;
                        }
                }
            }
            #endregion

            #region control-alt
            else if (Control.ModifierKeys == (Keys.Control | Keys.Alt))
            {
                // Ctrl+Alt+C and Ctrl+Alt+V copy and paste the layout through the same tvi
                // handler, passing the menu item so the handler can tell which of the two was
                // chosen.
                switch (e.KeyCode)
                {
                    case Keys.C:
                        {
                            if (tsmiLayoutCopy.Enabled)
                            {
                                tvi(tsmiLayoutCopy, EventArgs.Empty);
                            }
                            else
                            {
                                System.Media.SystemSounds.Beep.Play();
                            }
                            break;
                        }

                    case Keys.V:
                        {
                            if (tsmiLayoutPaste.Enabled)
                            {
                                tvi(tsmiLayoutPaste, EventArgs.Empty);
                            }
                            else
                            {
                                System.Media.SystemSounds.Beep.Play();
                            }
                            break;
                        }
                }
            }
            #endregion

            #region Control only
            else if (Control.ModifierKeys == (Keys.Control))
            {
                // Plain Ctrl shortcuts act on whole objects for cut, copy and paste, and also
                // cover undo and the Ctrl+Y redo.
                switch (e.KeyCode)
                {
                    case (Keys.X):
                        {
                            if (tsmiObjectCut.Enabled)
                            {
                                tsf(this, EventArgs.Empty);
                            }
                            else
                            {
                                System.Media.SystemSounds.Beep.Play();
                            }
                            break;
                        }

                    case (Keys.C):
                        {
                            if (tsmiObjectCopy.Enabled)
                            {
                                tsh(this, EventArgs.Empty);
                            }
                            else
                            {
                                System.Media.SystemSounds.Beep.Play();
                            }
                            break;
                        }

                    case (Keys.V):
                        {
                            if (tsmiObjectPaste.Enabled)
                            {
                                tsi(this, EventArgs.Empty);
                            }
                            else
                            {
                                System.Media.SystemSounds.Beep.Play();
                            }
                            break;
                        }

                    case (Keys.Z):
                        {
                            if (tsmiUndo.Enabled)
                            {
                                twd(tsmiUndo, EventArgs.Empty);
                            }
                            else
                            {
                                System.Media.SystemSounds.Beep.Play();
                            }
                            break;
                        }

                    case Keys.Y:
                        {
                            if (tsmiRedo.Enabled)
                            {
                                twe(tsmiRedo, EventArgs.Empty);
                            }
                            else
                            {
                                System.Media.SystemSounds.Beep.Play();
                            }
                            break;
                        }
                }
            }
            #endregion

            // The base handler is called for every key, including keys already handled above.
            base.OnGeneralKeyDown(e);
        }

        /// <summary>
        /// handles the mouse up outside the GridPage for the designer
        /// </summary>
        public override void OnGeneralMouseUp()
        {
            // Nothing is reset while the editor is blocked.
            if (editorBlocked) return;
            /* cancel any move in progress */
            if (newObjectFactory != null || resizeHandleIndex != -1 || moving || resizing)
            {
                /* restore the cursor if needed */
                moveStartPoint = Point.Empty;
                Cursor = Cursors.Default;
                moveMarker.Visible = false;

                newObjectFactory = null;
                resizeHandleIndex = -1;
                moving = false;

                // After a resize, tqr runs and pendingMove.ude is set to -1, so the check below
                // always takes the trv(false, true) branch; only a move, or an add, that leaves
                // ude set calls trv(true, true).
                if (resizing)
                {
                    tqr();
                    resizing = false;
                    picResizeHandle.Cursor = Cursors.Default;
                    resizeMarker.Visible = false;
                    pendingMove.ude = -1;
                }
                trm();
                if (pendingMove.ude != -1)
                {
                    trv(true, true);
                }
                else
                {
                    trv(false, true);
                }
            }
        }

        /// <summary>
        /// updates the widths of the grid pages in the given list
        /// </summary>
        /// <param name="sender">the list of site elements</param>
        /// <param name="e"></param>
        public static void UpdateGridPageWidths(object sender, System.EventArgs e)
        {
            // The sender must be a List of ISiteElement; any other type makes the cast throw.
            // Being static with an event-handler signature, it can be attached to an event without
            // a pane instance.
            List<ISiteElement> loEls = (List<ISiteElement>)sender;

            foreach (ISiteElement loEl in loEls)
            {
                // Only elements whose Type is Page and whose PageType is GridPage get
                // UpdateWidths; all other elements are skipped.
                if ((loEl.Type == SiteElementType.Page) &&
                    ((loEl as InfoPage).PageType == InfoPage.InfoPageType.GridPage))
                {
                    (loEl as GridPage).UpdateWidths();
                }
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// commits the pending changes of the page
        /// </summary>
        public override bool OnPreviewPopup()
        {
            /* wait until the semaphore is released */
            saveSemaphore.WaitOne();

            /* check if the task is pending */
            if (saveInProgress)
            {
                // The semaphore guards only the check and setting of saveInProgress and is
                // released before the slow work starts. A second call made during a save therefore
                // returns false at once instead of waiting for the save to finish.
                saveSemaphore.Release();
                return false;
            }
            saveInProgress = true;
            saveSemaphore.Release();

            /* start the action label */
            nh loProgress = new nh(this);
            // The progress label is started before the action buttons are disabled, and both are
            // undone in the finally block.
            loProgress.jgl(tk.mus(rz.mcu(-1413912269), rz.mcu(-1413912220), false));
            loProgress.jgn(1000, this);

            /* disable the page action buttons */
            SetActionsEnabled(false);

            try
            {
                // When the base declines, nothing is committed and false is returned, but the
                // finally block still closes the progress label, re-enables the actions and clears
                // the flag.
                if (base.OnPreviewPopup())
                {
                    // loHistory may be null, hence the null-conditional calls. ucg is called only
                    // after Commit succeeds, and Dispose runs whether or not Commit throws.
                    adj loHistory = tvx();
                    try
                    {
                        transaction.Commit();
                        loHistory?.ucg();

                        tvq();
                    }
                    finally
                    {
                        loHistory?.Dispose();
                    }
                    // The transaction is cleared only after a commit that did not throw; if Commit
                    // throws, the field keeps the transaction and the exception leaves the method
                    // once the finally block has run.
                    transaction = null;
                    // tvp runs only when twb returns false.
                    if (!twb())
                    {
                        tvp();
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                // The cleanup order is: close the progress label, re-enable the actions, then
                // clear saveInProgress under the semaphore so the next save can begin.
                loProgress.jgp();
                SetActionsEnabled(true);

                saveSemaphore.WaitOne();
                saveInProgress = false;
                saveSemaphore.Release();
            }
        }

        #endregion
    }
}
