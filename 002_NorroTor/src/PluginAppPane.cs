/*
 * Builds the editor pane for a plugin app object and keeps it in sync with the object.
 * MovePrevious reads the app descriptor's tabs and fields, creates one editor control per field in
 * a two-column table for each tab, and wires each control so an edit is written back with
 * SetFieldValue; the other field values the app returns are then pushed into their controls. A
 * single browser control renders the app's preview HTML. Visibility and enabled changes raised by
 * descriptor fields are mirrored onto the controls. In table mode, visibility changes are queued
 * under a lock and applied in batches on the UI thread, and hidden tabs are pre-laid out one at a
 * time after Refresh2. IsValid and CanClose decide whether the pane may be left.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Libraries.PluginApps.Exceptions;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Common.PluginApps.Descriptors;
using NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Objects.PluginApps;
using NorroTor.BL.Project.Objects.RichText;
using NorroTor.Browser;
using NorroTor.Browser.Helpers;
using NorroTor.Core.Helpers;
using NorroTor.UI;
using DataPadding = NorroTor.Core.DataTypes.Padding;
using FontStyle = NorroTor.Core.Helpers.Fonts.FontStyle;

/// <summary>
/// Editor pane for an ObjectPluginApp. It also acts as the console message handler that the object
/// writes app messages to. All lookups between descriptor fields and their controls go through the
/// field ID.
/// </summary>
public sealed class PluginAppPane : ObjectEditorForm<ObjectPluginApp>, IConsoleMessageHandler
{
    /// <summary>
    /// Only one browser exists per build. _ShowPanelPreview reparents it into the preview panel of
    /// whichever tab is being shown.
    /// </summary>
    private BrowserControl _BrowserControl;
    /// <summary>
    /// Created lazily by _OnPreviewSuggested. It debounces preview refreshes for fields whose
    /// values change quickly; its Tick runs _BrowserControl_BrowserReady.
    /// </summary>
    private System.Windows.Forms.Timer _PreviewTimer;
    /// <summary>
    /// Holds the tab buttons in creation order. Tabs are built from the last descriptor tab to the
    /// first, so index 0 is the last descriptor tab. CanClose relies on this by reversing the tab
    /// list.
    /// </summary>
    private List<ImageButton> _TabButtons;
    /// <summary>
    /// The console button when the console is shown, otherwise null. CanClose unchecks it when it
    /// has to switch to a tab holding an empty mandatory field.
    /// </summary>
    private ImageButton _ToolbarCustomizationTabButton;
    /// <summary>
    /// Every field control in creation order across all tabs. In absolute layout,
    /// AppInputField.Position indexes into this list to line up a field with an earlier one.
    /// </summary>
    private List<IVisualElement> _FieldElements;
    /// <summary>
    /// Null unless MovePrevious creates the console. _AppendConsoleMessage silently drops messages
    /// while it is null or disposed.
    /// </summary>
    private TextBox _ConsoleTextBox;
    /// <summary>
    /// Maps a field control to the description label placed below it. Spacing, visibility and
    /// enabled changes therefore treat the pair as one unit.
    /// </summary>
    private Dictionary<Control, Label> _descriptionLabels;
    /// <summary>
    /// Field descriptors keyed by ID, paired with _Controls under the same keys.
    /// _ObtainValueFromField needs both entries to exist.
    /// </summary>
    private Dictionary<string, AppInputField> _Fields;
    private Dictionary<string, IVisualElement> _Controls;
    /// <summary>
    /// True while one apply pass of queued visibility changes has been posted with BeginInvoke and
    /// not yet run. It keeps bursts of changes from posting more passes. Guarded by
    /// _visibilityLock.
    /// </summary>
    private bool _updatedVisibilityPending;
    /// <summary>
    /// Ensures only one _RevealNextTable call is queued at a time, so hidden tabs are laid out one
    /// per message rather than all at once.
    /// </summary>
    private bool _revealScheduled;
    /// <summary>
    /// Set while _RevealNextTable briefly shows a hidden tab. The tab VisibleChanged handler then
    /// ignores that temporary show instead of marking the tab and rearranging.
    /// </summary>
    private bool _suppressPanelUpdates;
    /// <summary>
    /// False until Refresh2 runs, and reset by ValidateRequest and MovePrevious. While it is false,
    /// the staged tab reveal does nothing.
    /// </summary>
    private bool _sizesInitialized;
    /// <summary>
    /// Cached horizontal DPI of the pane; 0 means it has not been measured yet.
    /// </summary>
    private float _dpiX;
    private IContainer components;
    private ErrorProvider _errorProvider;
    private Panel panelConsole;
    private ToolTip _toolTip;
    /// <summary>
    /// Guards _pendingVisibilityChanges and _updatedVisibilityPending. _VisibilityChanged can be
    /// raised off the UI thread while the UI thread applies the queue.
    /// </summary>
    private readonly object _visibilityLock = new object();
    /// <summary>
    /// The latest requested visibility per field ID for fields in tab tables. A later request for
    /// the same ID overwrites an earlier one, so only the final state is applied.
    /// </summary>
    private readonly Dictionary<string, bool> _pendingVisibilityChanges = new Dictionary<string, bool>();
    /// <summary>
    /// Maps a field ID to the tab table that holds it. It is filled only in table mode, and its
    /// presence is what routes a visibility change through the deferred queue.
    /// </summary>
    private readonly Dictionary<string, TableLayoutPanel> _fieldTablePanels = new Dictionary<string, TableLayoutPanel>();
    /// <summary>
    /// Every tab table built in table mode. _ApplyAppSize queues the hidden ones for pre-layout,
    /// and batch updates suspend layout on all of them.
    /// </summary>
    private readonly List<TableLayoutPanel> _allTablePanels = new List<TableLayoutPanel>();
    /// <summary>
    /// The two column tables of every tab in table mode. Layout is suspended on them during batch
    /// visibility updates.
    /// </summary>
    private readonly List<TableLayoutPanel> _nonCustomizationTablePanels = new List<TableLayoutPanel>();
    /// <summary>
    /// Hidden tab tables still waiting to be pre-laid out by _RevealNextTable, in the order they
    /// were queued.
    /// </summary>
    private readonly Queue<TableLayoutPanel> _tablesToShow = new Queue<TableLayoutPanel>();
    /// <summary>
    /// Tab tables that are visible or have already been pre-laid out; _RevealNextTable skips them.
    /// </summary>
    private readonly HashSet<TableLayoutPanel> _revealingTables = new HashSet<TableLayoutPanel>();
    /// <summary>
    /// Thumbnail panels of gallery-style file list fields, keyed by field ID. Value reads, UI
    /// updates, key forwarding and cleanup all reach them through here.
    /// </summary>
    private Dictionary<string, SourceThumbnailPanel> _previewFileFieldData = new Dictionary<string, SourceThumbnailPanel>();
    /// <summary>
    /// Per-field-ID event helper. It debounces control edits and brackets programmatic updates with
    /// LockSender and UnlockSender.
    /// </summary>
    private EventFluxHelper _eventFlux = new EventFluxHelper();

    /// <summary>
    /// Creates the designer controls, localizes them and sets the error icon. The field collections
    /// start empty and are filled by MovePrevious.
    /// </summary>
    public PluginAppPane()
    {
        this.InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998775080));
        this._errorProvider.Icon = ImageResources.GetIcon054();

        this._TabButtons = new List<ImageButton>();
        this._FieldElements = new List<IVisualElement>();
        this._ConsoleTextBox = null;
        this._Fields = new Dictionary<string, AppInputField>();
        this._Controls = new Dictionary<string, IVisualElement>();
    }

    public override PaneEnum GetActivePane() => PaneEnum.ObjectPluginApp;

    /// <summary>
    /// Measures DPI only on the first call and returns the cached value after that.
    /// _GetLabelWidthFromText uses it to scale measured label widths.
    /// </summary>
    private float _GetDpiX()
    {
        if (_dpiX == 0)
        {
            _dpiX = this.CreateGraphics().DpiX;
        }
        return _dpiX;
    }

    public override void MoveNext()
    {
        base.MoveNext();
    }

    /// <summary>
    /// Passes only when the base check succeeds and the app has valid content, a licence and no
    /// pending update. Each failed check throws, and the catch below reports it through _OnError,
    /// so the caller just receives false.
    /// </summary>
    public override bool IsValid()
    {
        if (base.IsValid() == false)
        {
            return false;
        }

        try
        {
            var pluginsLibrary = BLManager.GetInstance().PluginApps;

            // Clears the object's cached data before the descriptor is read, so the checks below
            // run against fresh descriptor state.
            this.GetValue().ClearCachedData();

            var appDescriptor = this.GetValue().AppDescriptor;

            if ((appDescriptor == null) || (appDescriptor.ValidContent == false))
            {
                throw new InvalidContentException();
            }
            // The licence check runs only when a plugin library exists; without one this step
            // passes.
            if ((pluginsLibrary != null) && (pluginsLibrary.IsAppLicenced(appDescriptor.UUID) == false))
            {
                throw new InvalidLicenceException();
            }
            if (this.GetValue().NeedUpdate)
            {
                throw new NotUpdatedException(this.GetValue().GetLocalizedName(usePrefix: true));
            }

            return true;
        }
        catch (Exception ex)
        {
            _OnError(ex);
        }

        return false;
    }

    /// <summary>
    /// Runs when navigation away is accepted. It stops work that could still touch this pane:
    /// pending preview refreshes, served preview files and the BrowserReady hook. Resetting
    /// _sizesInitialized and the reveal queue also stops the background pre-layout of hidden tabs.
    /// </summary>
    public override bool ValidateRequest(PaneManager.PaneNavigation pCase)
    {
        if (base.ValidateRequest(pCase))
        {
            // stop the preview timer
            if (this._PreviewTimer != null)
            {
                this._PreviewTimer.Stop();
            }

            // Removes the preview files the web server holds under the app's preview tag, so a
            // stale preview is not served after leaving.
            WebServer.RemoveUnsafeFileByTag(ObjectPluginApp.PreviewTag);

            if (this._BrowserControl != null && this._BrowserControl.IsInitialized)
            {
                _BrowserControl.BrowserReady -= _BrowserControl_BrowserReady;
            }
            // With this flag false, any reveal already posted returns at its first check.
            _sizesInitialized = false;
            _tablesToShow.Clear();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Releases the info links held by file list panels and the sources held by thumbnail panels
    /// before the base applies changes.
    /// </summary>
    public override Task ApplyChangesAsync(PaneManager.PaneNavigation pCase)
    {
        _DisconnectControlEvents();

        return base.ApplyChangesAsync(pCase);
    }

    /// <summary>
    /// Shows the pane state and app name in the info panel and then starts staged pre-layout of
    /// hidden tabs. The flag must be set before _ApplyAppSize, because _ScheduleNextTableReveal
    /// does nothing while it is false.
    /// </summary>
    public override void Refresh2()
    {
        base.Refresh2();

        string locationText = MainForm.GetViewState().CurrentPane().ToString();
        string appName = string.Empty;

        if (this.GetValue().AppDescriptor != null && this.GetValue().AppDescriptor.ValidContent)
        {
            appName = this.GetValue().AppDescriptor.Name;
        }

        // A resolved substring is stripped from the app name before display; Bind does the same
        // for its tooltip.
        MainForm.GetCurrentInstance().SetInfoPanelContent(this.StatusLabel.Text, locationText, appName.Replace(StringResolver.GetString(1998640923), string.Empty));

        this._sizesInitialized = true;

        _ApplyAppSize();
    }

    /// <summary>
    /// Rebuilds the whole pane from the app descriptor. It resets all per-build state, optionally
    /// creates the console and then creates every tab from last to first, each with its field
    /// controls and tab button. It then stores descriptor defaults for any field without a value
    /// and notifies every field once, so the app can adjust related fields before the user edits
    /// anything.
    /// </summary>
    public override void MovePrevious()
    {
        Panel currentColumn = null;

        base.MovePrevious();

        // The browser context menu is enabled in app develop mode, or in global debug mode unless
        // browser debugging is hidden. The console flag on the next line follows the same rule
        // with its own hide setting.
        bool showBrowserDebug = this.GetValue().AppDescriptor.DevelopMode || (BLManager.GetInstance().DebugConfiguration.DebugMode && this.GetBusinessManager().DebugConfiguration.HideBrowserDebug == false);
        bool showConsole = this.GetValue().AppDescriptor.DevelopMode || (BLManager.GetInstance().DebugConfiguration.DebugMode && this.GetBusinessManager().DebugConfiguration.HidePAConsole == false);

        // Buttons are placed left to right from x = 20 and each is 156 wide. With the console
        // shown, its button sits at 20 and the tabs follow at 176, 332, and so on.
        int tabButtonXPosition = 20;
        // Releases links and sources held by the previous build's file editors before the
        // collections that reference them are cleared.
        _DisconnectControlEvents();
        this._previewFileFieldData.Clear();
        this._FieldElements.Clear();
        this._Fields.Clear();
        this._Controls.Clear();
        // The pending visibility queue is shared with _VisibilityChanged, which may run on another
        // thread, so it is cleared under the lock.
        lock (this._visibilityLock)
        {
            this._pendingVisibilityChanges.Clear();
            this._updatedVisibilityPending = false;
        }
        this._fieldTablePanels.Clear();
        this._allTablePanels.Clear();
        this._nonCustomizationTablePanels.Clear();
        this._tablesToShow.Clear();
        this._revealingTables.Clear();
        this._revealScheduled = false;
        this._suppressPanelUpdates = false;
        this._sizesInitialized = false;
        this._descriptionLabels = new Dictionary<Control, Label>();

        // The status line shows the first descriptor tab's description when it is non-empty, and
        // otherwise the app description.
        this.Caption.Text = this.GetValue().AppDescriptor.NameForLabels;
        this.RegisterInstance();
        this.StatusLabel.Text = this.GetValue().AppDescriptor.Tabs.Count > 0 && !string.IsNullOrEmpty(this.GetValue().AppDescriptor.Tabs[0].Description) ? this.GetValue().AppDescriptor.Tabs[0].Description : this.GetValue().AppDescriptor.Description;

        // No tabs for this plugin? We're done.
        if (this.GetValue().AppDescriptor.Tabs.Count == 0)
        {
            // With no tabs the pane stops here. No browser is created, no defaults are stored and
            // no preview subscription is made.
            return;
        }

        // Downloads are disabled in the preview browser. Popups are redirected to the system URL
        // launcher by _BrowserControl_BeforePopup.
        this._BrowserControl = new BrowserControl()
        {
            DownloadEnabled = false
        };

        BrowserControlExtensions.InitializeWithSpinner(this._BrowserControl, string.Empty, false, false, null);

        this._BrowserControl.CtxMenu.Disable = !showBrowserDebug;

        // BrowserReady triggers the first preview load. The same handler is reused for timer ticks
        // and immediate preview suggestions.
        this._BrowserControl.BrowserReady += _BrowserControl_BrowserReady;
        this._BrowserControl.BeforePopup += _BrowserControl_BeforePopup;

        // Routes the app's console output to OnConsoleMessageReceived, and from there to the
        // console text box.
        this.GetValue().SetConsoleMessageHandler(this);

        // The console lives in its own table inside panelConsole and is shown and hidden through
        // its button like a tab. It is placed 46 px from the top and fills the rest of the pane
        // height.
        if (showConsole)
        {
            // creating and sizing console
            this.panelConsole.Top = 46;
            this.panelConsole.Height = this.Height - this.panelConsole.Top;
            this.panelConsole.AutoScrollMargin = new Size(0, 20);

            TableLayoutPanel consoleTable = new TableLayoutPanel()
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                Location = new Point(0, 0),
                Width = this.Width - 20,
                Height = this.Height - 40
            };
            this.panelConsole.Controls.Add(consoleTable);

            this._ConsoleTextBox = new TextBox()
            {
                Dock = DockStyle.Fill,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                Multiline = true,
                ReadOnly = true,
                BackColor = Color.White,
                ScrollBars = ScrollBars.Vertical,
                Location = new Point(0, 0)
            };
            consoleTable.Controls.Add(this._ConsoleTextBox);

            // creating console button
            ImageButton btn = new ImageButton()
            {
                BoldWhenChecked = true,
                BackColor = Color.White,
                BackgroundImageLayout = ImageLayout.Stretch,
                Cursor = Cursors.Hand,
                ForeColor = Color.FromArgb(64, 64, 64),
                NormalForeColor = Color.FromArgb(64, 64, 64),
                NormalImage = ImageResources.GetBitmap025(),
                CheckedImage = ImageResources.GetBitmap026(),
                LabelFont = new Font(StringResolver.GetString(1998642436), 11.25F),
                LinkedPanel = consoleTable,
                Checked = false,
                Width = 156,
                Height = 36,
                Text = ControlLocalizer.Translate(StringResolver.GetString(1998775234), StringResolver.GetString(1998775265), false),
                CheckedBackColor = this.GetThemeColor(this.GetCurrentStep()),
                NormalBackColor = this.GetThemeColor(this.GetCurrentStep()),
                Mode = ImageButton.ButtonState.TopOnly
            };
            // The console button is placed first and moves the x position on, so the tab buttons
            // follow it. It is kept apart from _TabButtons.
            this.Controls.Add(btn);
            btn.Location = new Point(tabButtonXPosition, 36 - btn.Height);
            tabButtonXPosition += btn.Width;
            btn.BringToFront();
            btn.AddClickListener(_PluginButton_Click);
            _ToolbarCustomizationTabButton = btn;
        }

        // Tabs are built last to first. The tab created first, the last descriptor tab, is the one
        // made visible and checked. With three tabs the loop runs 2, 1, 0 and tab 2 starts
        // visible.
        for (int actualTab = this.GetValue().AppDescriptor.Tabs.Count - 1; actualTab >= 0; actualTab--)
        {
            bool isFirstTab = actualTab == this.GetValue().AppDescriptor.Tabs.Count - 1;
            AppTab tab = this.GetValue().AppDescriptor.Tabs[actualTab];

            // In table mode every column is a one-column TableLayoutPanel that grows by auto-sized
            // rows. Otherwise controls are placed at absolute coordinates in plain panels, and the
            // tab height is computed by hand.
            bool useTablesMagic = this.GetValue().AppDescriptor.UseTableLayout;

            int tabFieldsHeight = 0;
            int paddingLeft = 0;
            Control lastTableControl = null;

            // Each tab is a two-column table capped at 1000 px wide. Its Tag marks it as the tab
            // root, where _GetHeightY stops climbing parents.
            TableLayoutPanel panelTab = new TableLayoutPanel()
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                Location = new Point(0, 0),
                Width = this.Width - 20,
                MaximumSize = new Size(1000, 0),
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Tag = StringResolver.GetString(1998775283),
                Visible = isFirstTab
            };
            if (useTablesMagic)
            {
                panelTab.MinimumSize = new Size(panelTab.Width, 0);
                // When a tab becomes visible, for example through its button, it is marked as
                // revealed so the staged pre-layout skips it. Visibility changes queued for its
                // fields are then flushed.
                panelTab.VisibleChanged += (sender, e) =>
                {
                    if (sender is TableLayoutPanel panel && panel.Visible)
                    {
                        if (this._suppressPanelUpdates)
                        {
                            return;
                        }

                        this._revealingTables.Add(panel);

                        this._RearrangeTablePanels();
                    }
                };
            }

            // All tab tables share panelConsole, and only one is visible at a time.
            this.panelConsole.Controls.Add(panelTab);

            // Column 0 holds the fields. Column 1 holds the preview and any fields that follow a
            // PANELWIDTH separator. The 10 px inner margins keep the two columns apart.
            Panel emptyPanel = _CreateEmptyPanel(useTablesMagic, new Padding(0, 0, 10, 0));
            Panel emptyPanelCol1 = _CreateEmptyPanel(useTablesMagic, new Padding(10, 0, 0, 0));

            panelTab.Controls.Add(emptyPanel, 0, 0);
            panelTab.Controls.Add(emptyPanelCol1, 1, 0);

            // Each column gets half the tab width.
            panelTab.ColumnStyles.Clear();
            panelTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            panelTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));

            if (useTablesMagic)
            {
                _allTablePanels.Add(panelTab);

                // These casts hold because _CreateEmptyPanel returns a TableLayoutPanel whenever
                // table mode is on.
                _nonCustomizationTablePanels.Add((TableLayoutPanel)emptyPanel);
                _nonCustomizationTablePanels.Add((TableLayoutPanel)emptyPanelCol1);
            }

            currentColumn = emptyPanel;

            // A preview is shown only when both the app and this tab enable it.
            if (this.GetValue().AppDescriptor.ShowPreview && tab.ShowPreview)
            {
                SeparatorLabel labelPreview = new SeparatorLabel()
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                    Location = new Point(0, 0),
                    Text = ControlLocalizer.Translate(StringResolver.GetString(1998775289), StringResolver.GetString(1998775198), false),
                    Width = emptyPanelCol1.Width - 20,
                    Height = 20,
                    AutoSize = false
                };
                if (useTablesMagic)
                {
                    labelPreview.LineMargin = new Padding(0, 0, 20, 0);
                    _AddControlToTable(emptyPanelCol1 as TableLayoutPanel, labelPreview);
                }
                else
                {
                    emptyPanelCol1.Controls.Add(labelPreview);
                }

                // Explicit preview sizes from the descriptor are used when positive. Otherwise the
                // width is the column width minus 20 and the height is three quarters of the
                // column width; a 400 px column gives 380 by 300.
                int previewWidth = (this.GetValue().AppDescriptor.WidthPreview > 0) ? this.GetValue().AppDescriptor.WidthPreview : emptyPanelCol1.Width - 20;
                int previewHeight = (this.GetValue().AppDescriptor.HeightPreview > 0) ? this.GetValue().AppDescriptor.HeightPreview : (emptyPanelCol1.Width / 4) * 3;

                Panel panelPreview = new Panel()
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                    Location = new Point(0, 30),
                    Width = previewWidth,
                    Height = previewHeight,
                    Tag = StringResolver.GetString(1998775208)
                };
                if (useTablesMagic)
                {
                    // The right margin takes up the column width the preview does not use, so the
                    // preview stays left-aligned in its row. A 400 px column with a 300 px preview
                    // gives a 100 px right margin.
                    panelPreview.Margin = new Padding(0, 10, emptyPanelCol1.Width - previewWidth, panelPreview.Margin.Bottom);
                    _AddControlToTable(emptyPanelCol1 as TableLayoutPanel, panelPreview);
                }
                else
                {
                    emptyPanelCol1.Controls.Add(panelPreview);
                }

                // Only the initially visible tab receives the browser now. Other tabs get it when
                // their button is clicked.
                if (isFirstTab)
                {
                    _ShowPanelPreview(panelPreview);
                }

                if (useTablesMagic == false)
                {
                    // tabFieldsHeight tracks the lowest bottom edge, relative to the tab, of
                    // anything placed in absolute mode. It sizes the tab row after the field loop.
                    tabFieldsHeight = Math.Max(_GetHeightY(panelPreview, 0), tabFieldsHeight);
                }
            }

            // Inline labels with automatic width are measured into maxLabelWidth, and each one
            // leaves an action that sets its width. applyLabelWidths gives all of them the widest
            // value, so the labels of a group align. A group ends at a separator or at the last
            // field; labels of 60, 85 and 72 px all become 85.
            List<Action<int>> widthActions = new List<Action<int>>();
            int maxLabelWidth = 0;

            // applies the widest measured label width to every label waiting for it
            void applyLabelWidths()
            {
                // Each pending action receives the group's widest label width. The list and the
                // maximum are then reset for the next group.
                foreach (Action<int> action in widthActions)
                {
                    action.Invoke(maxLabelWidth);
                }
                widthActions.Clear();
                maxLabelWidth = 0;
            }

            // Counts fields so the last field of the tab can close the final label group.
            int i = 0;
            foreach (var field in tab.Fields)
            {
                i++;
                // The indent is Indent * 12, plus 3 for anything but a separator. Indent 2 gives
                // 27 for a field and 24 for a separator.
                IVisualElement fieldControl = null;

                // setting the custom indentation of each field
                paddingLeft = field.Indent * 12 + (field.Type != AppInputFieldType.Separator ? 3 : 0);

                // Set when an image gallery field falls back to a library default image. The value
                // is then stored once the control is registered.
                bool saveDefaultImage = false;
                // Every case builds the editor from the stored value when it has the expected
                // type, and otherwise from the descriptor's defaults.
                switch (field.Type)
                {
                    // A border editor is a flow panel with up to four sub-editors in a fixed
                    // order: colors, width, round corners, shadow. Each one is seeded from the
                    // matching part of the stored value, or from its sub-field's defaults.
                    case AppInputFieldType.Border:

                        AppBordersFieldValue borderValue = this.GetValue().GetFieldValue(field.ID) as AppBordersFieldValue;
                        AppBordersField borderField = field as AppBordersField;
                        fieldControl = new FlowPanel()
                        {
                            Margin = new Padding(0)
                        };

                        // The color array order is left, right, top, bottom.
                        // _ObtainValueFromControl reads indices 0 to 3 in that same order.
                        if (borderField.ShowColor)
                        {
                            AppColorsField appColorsField = borderField.DefaultColor;
                            fieldControl.GetControls().Add(new DynamicFieldControl()
                            {
                                InputKind = DynamicFieldControl.EditorKind.COLORS,
                                ShowAlpha = appColorsField.EnableTransparent,
                                BorderColors = new XMLColor[] {
                                    borderValue != null ? borderValue.Color.Left : new XMLColor(appColorsField.DefaultColor),
                                    borderValue != null ? borderValue.Color.Right : new XMLColor(appColorsField.DefaultColor),
                                    borderValue != null ? borderValue.Color.Top : new XMLColor(appColorsField.DefaultColor),
                                    borderValue != null ? borderValue.Color.Bottom : new XMLColor(appColorsField.DefaultColor)
                                }
                            });
                        }
                        if (borderField.ShowWidth)
                        {
                            AppBorderWidthField appWidthField = borderField.DefaultWidth;

                            AppBorderWidthFieldValue defaultWidthValue = appWidthField.DefaultValue as AppBorderWidthFieldValue;
                            fieldControl.GetControls().Add(new DynamicFieldControl()
                            {
                                InputKind = DynamicFieldControl.EditorKind.BORDERWIDTH,
                                MinimumValue = (decimal)appWidthField.MinValue,
                                MaximumValue = (decimal)appWidthField.MaxValue,
                                StepValue = (decimal)appWidthField.Increment,
                                Spacing = borderValue != null ? new DataPadding(borderValue.Width.Left, borderValue.Width.Top, borderValue.Width.Right, borderValue.Width.Bottom)
                                    : new DataPadding(defaultWidthValue.Left, defaultWidthValue.Top, defaultWidthValue.Right, defaultWidthValue.Bottom)
                            });
                        }
                        // Corner radii are carried in a padding: top-left in Left, bottom-left in
                        // Top, top-right in Right, bottom-right in Bottom. Every reader and writer
                        // in this class uses this mapping.
                        if (borderField.ShowRoundCorners)
                        {
                            AppRoundCornersField appRoundCornersField = borderField.DefaultRoundCorners;
                            fieldControl.GetControls().Add(new DynamicFieldControl()
                            {
                                InputKind = DynamicFieldControl.EditorKind.ROUNDCORNERS,
                                MinimumValue = (decimal)appRoundCornersField.MinValue,
                                MaximumValue = (decimal)appRoundCornersField.MaxValue,
                                StepValue = (decimal)appRoundCornersField.Increment,
                                Spacing = borderValue != null ? new DataPadding(borderValue.RoundCorners.TopLeft, borderValue.RoundCorners.BottomLeft, borderValue.RoundCorners.TopRight, borderValue.RoundCorners.BottomRight)
                                    : new DataPadding(appRoundCornersField.DefaultCorner)
                            });
                        }
                        if (borderField.ShowShadow)
                        {
                            AppShadowField shadowField = borderField.DefaultShadow;
                            fieldControl.GetControls().Add(new DynamicFieldControl()
                            {
                                InputKind = DynamicFieldControl.EditorKind.SHADOW,
                                Shadow = borderValue != null ? borderValue.Shadow.Shadow : new ShadowFormat()
                                {
                                    Blur = shadowField.DefaultDiffusion,
                                    Color = new XMLColor(shadowField.DefaultColor),
                                    Enabled = shadowField.DefaultEnabled,
                                    OffsetX = shadowField.DefaultOffsetX,
                                    OffsetY = shadowField.DefaultOffsetY,
                                    Spread = shadowField.DefaultDimension
                                },
                                ShadowEnabled = shadowField.ShowSpread
                            });
                        }
                        // The composite takes the first sub-editor's height. Later sub-editors get
                        // a 6 px left gap and their icon placed behind, so they read as one row.
                        fieldControl.SetHeight(fieldControl.GetControls()[0].Height);
                        fieldControl.GetControls()[0].Margin = new Padding(0);
                        for (int j = 1; j < fieldControl.GetControls().Count; j++)
                        {
                            fieldControl.GetControls()[j].Margin = new Padding(6, 0, 0, 0);
                            (fieldControl.GetControls()[j] as DynamicFieldControl).IconSide = DynamicFieldControl.FieldState.BEHIND;
                        }
                        break;
                    // The width editor gets its range and step from the descriptor. Its padding
                    // maps each side directly: left, top, right, bottom.
                    case AppInputFieldType.BorderWidth:
                        AppBorderWidthFieldValue borderValueBorderW = this.GetValue().GetFieldValue(field.ID) as AppBorderWidthFieldValue;
                        var borderField2 = field as AppBorderWidthField;
                        var defaultBorderWidth = borderField2.DefaultValue as AppBorderWidthFieldValue;

                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = DynamicFieldControl.EditorKind.BORDERWIDTH,
                            MinimumValue = (decimal)borderField2.MinValue,
                            MaximumValue = (decimal)borderField2.MaxValue,
                            StepValue = (decimal)borderField2.Increment,
                            Spacing = borderValueBorderW != null ? new DataPadding(borderValueBorderW.Left, borderValueBorderW.Top, borderValueBorderW.Right, borderValueBorderW.Bottom) : new DataPadding(defaultBorderWidth.Left, defaultBorderWidth.Top, defaultBorderWidth.Right, defaultBorderWidth.Bottom)
                        };
                        break;
                    // A checkbox uses an ActionLabel. Its Checked state is read back as the field
                    // value.
                    case AppInputFieldType.Checkbox:
                        AppCheckboxFieldValue boolValue = this.GetValue().GetFieldValue(field.ID) as AppCheckboxFieldValue;
                        fieldControl = new ActionLabel()
                        {
                            Checked = boolValue != null ? boolValue.Checked : (field as AppCheckboxField).DefaultChecked
                        };
                        break;
                    // The transparency and opacity options come from the color field descriptor.
                    case AppInputFieldType.Color:
                        AppColorFieldValue colorValue = this.GetValue().GetFieldValue(field.ID) as AppColorFieldValue;
                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = DynamicFieldControl.EditorKind.COLOR,
                            ShowAlpha = (field as AppColorField).EnableTransparent,
                            UseCustomColor = (field as AppColorField).ShowOpacity,
                            FillColor = colorValue != null ? colorValue.Value : new XMLColor((field as AppColorField).DefaultColor)
                        };
                        break;

                    // Multi-side colors use the same left, right, top, bottom order as the border
                    // color sub-editor.
                    case AppInputFieldType.Colors:
                        AppColorsFieldValue colorsValue = this.GetValue().GetFieldValue(field.ID) as AppColorsFieldValue;
                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = DynamicFieldControl.EditorKind.COLORS,
                            ShowAlpha = (field as AppColorsField).EnableTransparent,
                            BorderColors = new XMLColor[] {
                                colorsValue != null ? colorsValue.Left : new XMLColor((field as AppColorsField).DefaultColor),
                                colorsValue != null ? colorsValue.Right : new XMLColor((field as AppColorsField).DefaultColor),
                                colorsValue != null ? colorsValue.Top : new XMLColor((field as AppColorsField).DefaultColor),
                                colorsValue != null ? colorsValue.Bottom : new XMLColor((field as AppColorsField).DefaultColor)
                            }
                        };
                        break;
                    case AppInputFieldType.DateTime:

                        AppDateTimeFieldValue dateValue = this.GetValue().GetFieldValue(field.ID) as AppDateTimeFieldValue;

                        // ShowTime chooses a full date-time editor or a date-only one.
                        // UpdateFieldUI and _ObtainValueFromControl branch on the same InputKind
                        // to pick the matching property.
                        if ((field as AppDateTimeField).ShowTime)
                        {
                            fieldControl = new DynamicFieldControl()
                            {
                                InputKind = DynamicFieldControl.EditorKind.FULLDATETIME,
                                DateTime = dateValue != null ? dateValue.Value : (field as AppDateTimeField).DefaultDateTime
                            };
                        }
                        else
                        {
                            fieldControl = new DynamicFieldControl()
                            {
                                InputKind = DynamicFieldControl.EditorKind.DATE,
                                DateOnly = dateValue != null ? dateValue.Value : (field as AppDateTimeField).DefaultDateTime
                            };
                        }

                        break;

                    case AppInputFieldType.Dimensions:

                        AppDimensionsFieldValue dimensionValue = this.GetValue().GetFieldValue(field.ID) as AppDimensionsFieldValue;
                        AppDimensionsField dimensionField = field as AppDimensionsField;

                        // Range, step and the two feature flags come from the dimensions
                        // descriptor. The size is the stored value or the default value's
                        // dimensions.
                        fieldControl = new DynamicFieldControl()
                        {
                            WidthEnabled = dimensionField.KeepRatio,
                            FixedSize = dimensionField.ShowWidthUnit,
                            MaximumValue = (decimal)dimensionField.MaxValue,
                            MinimumValue = (decimal)dimensionField.MinValue,
                            StepValue = (decimal)dimensionField.Increment,
                            InputKind = DynamicFieldControl.EditorKind.DIMENSIONS,
                            Size = dimensionValue != null ? dimensionValue.Dimensions : (dimensionField.DefaultValue as AppDimensionsFieldValue).Dimensions
                        };
                        break;

                    // The stored key is turned into an option index. A key that matches no option
                    // leaves index 0 selected. With option values a, b, c and a stored b, the
                    // index is 1.
                    case AppInputFieldType.DropDown:

                        AppDropDownFieldValue dropDownValue = this.GetValue().GetFieldValue(field.ID) as AppDropDownFieldValue;
                        AppDropDownField ddf = field as AppDropDownField;

                        string value = dropDownValue != null ? dropDownValue.Value : ddf.DefaultKey;

                        List<string> optionTexts = new List<string>();
                        bool hasIcons = false;
                        List<string> optionIcons = new List<string>();
                        int selectedIndex = 0;

                        // Every option adds its text and icon name, so the icon list stays
                        // index-aligned with the texts. The loop does not stop at a match, so with
                        // duplicate values the last match is selected.
                        for (int j = 0; j < (field as AppDropDownField).Options.Count; j++)
                        {
                            optionTexts.Add(ddf.Options[j].Text);

                            optionIcons.Add(ddf.Options[j].Icon);
                            hasIcons |= !string.IsNullOrEmpty(ddf.Options[j].Icon);
                            if (value == ddf.Options[j].Value)
                            {
                                selectedIndex = j;
                            }
                        }

                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = DynamicFieldControl.EditorKind.LIST,
                            DropDownEditable = (field as AppDropDownField).ShowNumbers,
                            DropDownItems = optionTexts,
                            DropDownIndex = selectedIndex,
                            DropDownEmptyText = ddf.EmptyFieldLabel
                        };
                        // Icons are read from a folder under the app's install path and shown at
                        // 22 by 22. Showing icons raises the control height to 34.
                        if (hasIcons)
                        {
                            var path = BLManager.GetInstance().PluginApps.GetAppPath(this.GetValue().UUID);
                            var imageList = new ImageList { ImageSize = new Size(22, 22) };
                            foreach (string iconName in optionIcons)
                            {
                                if (string.IsNullOrEmpty(iconName))
                                {
                                    // A blank bitmap fills in for an option without an icon, so
                                    // the image indices stay aligned with the option indices.
                                    imageList.Images.Add(new Bitmap(22, 22));
                                    continue;
                                }

                                byte[] bytes = File.ReadAllBytes(Path.Combine(path, StringResolver.GetString(1998775226), iconName));
                                imageList.Images.Add(Image.FromStream(new MemoryStream(bytes)));
                            }
                            (fieldControl as DynamicFieldControl).ImageList = imageList;
                            fieldControl.SetHeight(34);
                        }
                        break;

                    // A file list is edited either in a gallery with thumbnails or in a list
                    // panel, depending on the descriptor. The stored items are turned into
                    // LinkSettings for both.
                    case AppInputFieldType.FileList:

                        AppFileListFieldValue fileListValue = this.GetValue().GetFieldValue(field.ID) as AppFileListFieldValue;

                        List<LinkSettings> currentFileList = _GetFileListFromValue(fileListValue);

                        AppFileListField listField = field as AppFileListField;

                        if (listField.IsElementList)
                        {
                            GalleryControl editor = new GalleryControl()
                            {
                                AllowItemDrag = true,
                                MultiSelect = true,
                                UseSplitAddButton = listField.ShowOnlineImageLibraryEnabled | listField.ShowOnlineVideoLibraryEnabled,
                                ShowLargeSizeOption = listField.ShowLargeThumbs
                            };

                            BrowserOptions options = default(BrowserOptions);
                            options.SetExtensions(new List<string>(listField.AcceptedExtensions));
                            options.SetAllowMultiple(listField.ShowOnlineImageLibraryEnabled);
                            options.SetShowFolders(listField.ShowOnlineVideoLibraryEnabled);
                            options.SetImageTypes(listField.ImageTypes);
                            options.SetShowUpLink(listField.DescriptionEnabled);
                            options.SetShowNewFolder(listField.ShowAccessibility);
                            options.SetShowDelete(listField.IsDecorativeAsDefault);
                            options.SetShowRename(listField.LinkEnabled);
                            options.SetShowUpload(listField.LinkTooltipEnabled);

                            // The thumbnail panel is registered by field ID before the gallery
                            // attaches to it. Field IDs must be unique, because Add throws on a
                            // repeated key, as the _Fields and _Controls Adds below do too.
                            _previewFileFieldData.Add(field.ID, new SourceThumbnailPanel(this.ParentForm, _toolTip, editor, options, currentFileList ?? new List<LinkSettings>(), listField.DefaultThumbSize));
                            editor.Attach(_previewFileFieldData[field.ID]);

                            fieldControl = editor;
                        }
                        else
                        {
                            // The list panel's columns and sections are switched on from the
                            // descriptor flags, and it is filled with the stored entries or an
                            // empty list.
                            SourceListPanel fileEditor = new SourceListPanel();
                            fileEditor.SetSourceRemovalEnabled(true);
                            fileEditor.SetPathList(listField.AcceptedExtensions);
                            fileEditor.SetSectionFourEnabled(listField.AllowUrls);
                            fileEditor.SetAltColumnShown(listField.LinkEnabled);
                            fileEditor.SetEditAllowed(listField.LinkTooltipEnabled);
                            fileEditor.SetTitleColumnShown(listField.DescriptionEnabled);
                            fileEditor.SetCaptionColumnShown(listField.ShowAccessibility);

                            fileEditor.SetHeight(255);

                            fileEditor.SetSectionTwoEnabled(listField.ShowOnlineImageLibraryEnabled);
                            fileEditor.SetSectionThreeEnabled(listField.ShowOnlineVideoLibraryEnabled);
                            fileEditor.SetImageTypes(listField.ImageTypes);
                            fileEditor.SetEntries(currentFileList ?? new List<LinkSettings>());

                            fieldControl = fileEditor;
                        }
                        // The descriptor's height overrides the heights set above, for both the
                        // gallery and the list panel.
                        fieldControl.SetHeight(listField.Height);
                        break;

                    case AppInputFieldType.File:

                        var fileField = field as AppFileField;

                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = DynamicFieldControl.EditorKind.FILE,
                            FileFilter = string.Join(StringResolver.GetString(1998636572), fileField.AcceptedExtensions),
                            AutoDetectType = fileField.DeleteEnabled,
                            ShowThumbnails = fileField.ShowOnlineImageLibraryEnabled,
                            ShowFolders = fileField.ShowOnlineVideoLibraryEnabled,
                            ImageTypes = fileField.ImageTypes,
                            UseAccessibility = fileField.ShowAccessibility,
                            DefaultDecorative = fileField.IsDecorativeAsDefault
                        };

                        // The stored container's source ID is looked up in the current project. If
                        // the source no longer exists the editor stays empty, but the
                        // accessibility settings are still applied.
                        AppFileFieldValue fileValue = this.GetValue().GetFieldValue(field.ID) as AppFileFieldValue;
                        if (fileValue != null)
                        {
                            Source fileSource = ProjectProvider.Project.Sources.GetSourceByRef(fileValue.Path.SourceId);
                            if (fileSource != null)
                            {
                                (fieldControl as DynamicFieldControl).SelectedSource = fileSource;
                            }
                            (fieldControl as DynamicFieldControl).Accessibility = fileValue.AccessibilityProps;
                        }
                        break;
                    case AppInputFieldType.Font:
                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = DynamicFieldControl.EditorKind.FONT
                        };

                        AppFontField fontField = field as AppFontField;
                        AppFontFieldValue fontValue = this.GetValue().GetFieldValue(field.ID) as AppFontFieldValue;

                        // Without a stored value, the default font is built from the descriptor,
                        // with bold and italic flags combined into one style. With neither a value
                        // nor a font descriptor, the editor keeps its own font.
                        FontStyle s = FontStyle.None;
                        DynamicFieldControl tempFontSelector = fieldControl as DynamicFieldControl;
                        if (fontValue != null)
                        {
                            tempFontSelector.Font = fontValue.GetFontContainer();
                        }
                        else if (fontField != null)
                        {
                            if (fontField.DefaultBold)
                            {
                                s |= FontStyle.Bold;
                            }
                            if (fontField.DefaultItalic)
                            {
                                s |= FontStyle.Italic;
                            }
                            tempFontSelector.Font = new FontContainer(fontField.DefaultFont, fontField.DefaultFontFamily, fontField.DefaultFontSizePt, s);
                        }
                        if (fontField != null)
                        {
                            tempFontSelector.FontSampleVisible = fontField.ShowBold;
                            tempFontSelector.FontStyleVisible = fontField.ShowItalic;
                        }

                        break;
                    // Image gallery fields choose from an image folder shipped with the app. With
                    // AllowCustomImage the editor also accepts any file, filtered by the accepted
                    // extensions or by a resolved filter string when the list is empty.
                    case AppInputFieldType.ImageGallery:

                        var imageSelectField = field as AppImageSelectField;

                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = imageSelectField.AllowCustomImage ? DynamicFieldControl.EditorKind.FILE : DynamicFieldControl.EditorKind.IMGSELECTION,
                            PictureKey = Path.Combine(BLManager.GetInstance().PluginApps.GetAppPath(this.GetValue().UUID), StringResolver.GetString(1998775226), imageSelectField.LibraryFolder),
                            IconSize = new Size(imageSelectField.LibraryImageWidth, imageSelectField.LibraryImageHeight),
                            UseAccessibility = imageSelectField.ShowAccessibility,
                            DefaultDecorative = imageSelectField.IsDecorativeAsDefault
                        };
                        if (imageSelectField.AllowCustomImage)
                        {
                            (fieldControl as DynamicFieldControl).FileFilter = imageSelectField.AcceptedExtensions.Count > 0 ? string.Join(StringResolver.GetString(1998636572), imageSelectField.AcceptedExtensions) : StringResolver.GetString(1998774858);
                        }

                        AppImageSelectFieldValue imageSelectFile = this.GetValue().GetFieldValue(field.ID) as AppImageSelectFieldValue;
                        // Resolves the stored image, if any, to a project source. A missing stored
                        // value passes a null ID to the lookup.
                        Source imageSel = BLManager.GetInstance().CurrentProject.Sources.GetSourceByRef(imageSelectFile?.File.Path.SourceId);
                        // The default library image is used only when nothing is assigned and the
                        // descriptor names a default index. A stored value must either be absent
                        // or have a SelectedIndex other than -1.
                        if (imageSel != null)
                        {
                            (fieldControl as DynamicFieldControl).SelectedSource = imageSel;
                        }
                        else if (imageSelectField.DefaultIndex != -1)
                        {
                            // no image assigned yet: use the library image at the default index
                            if (imageSelectFile == null || imageSelectFile.SelectedIndex != -1)
                            {
                                try
                                {
                                    string[] files = Directory.GetFiles((fieldControl as DynamicFieldControl).PictureKey);
                                    if (files.Length > imageSelectField.DefaultIndex)
                                    {
                                        // Files are sorted by path before indexing, so the default
                                        // does not depend on directory enumeration order. Files
                                        // c.png, a.png and b.png with DefaultIndex 2 give c.png.
                                        Array.Sort(files);
                                        (fieldControl as DynamicFieldControl).SelectedSource = new Source(files[imageSelectField.DefaultIndex], true);
                                        // Flags the field so the chosen default is written to the
                                        // object after the control is registered.
                                        saveDefaultImage = true;
                                    }
                                }
                                catch { } // we ignore any file access exceptions
                            }
                        }
                        (fieldControl as DynamicFieldControl).Accessibility = imageSelectFile?.File.AccessibilityProps;
                        break;

                    case AppInputFieldType.Link:
                        AppLinkField linkField = field as AppLinkField;
                        AppLinkFieldValue linkValue = this.GetValue().GetFieldValue(field.ID) as AppLinkFieldValue;
                        // Without a link descriptor both link options are on. Without a stored
                        // link the editor starts with an empty link target.
                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = DynamicFieldControl.EditorKind.LINK,
                            LinkNewWindow = linkField == null || linkField.DisableFileLinks == false,
                            LinkUnderlined = linkField == null || linkField.DisableTooltip == false,
                            LinkTarget = linkValue != null ? linkValue.Link : new InfoLinkNone()
                        };
                        break;
                    // Margins map sides directly: left, top, right, bottom.
                    case AppInputFieldType.Margins:
                        AppMarginsFieldValue marginValue = this.GetValue().GetFieldValue(field.ID) as AppMarginsFieldValue;
                        AppMarginsFieldValue defaultMarginValue = field.DefaultValue as AppMarginsFieldValue;
                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = DynamicFieldControl.EditorKind.MARGINS,
                            MinimumValue = (decimal)(field as AppMarginsField).MinValue,
                            MaximumValue = (decimal)(field as AppMarginsField).MaxValue,
                            StepValue = (decimal)(field as AppMarginsField).Increment,
                            Spacing = marginValue != null ? new DataPadding(marginValue.Left, marginValue.Top, marginValue.Right, marginValue.Bottom) : new DataPadding(defaultMarginValue.Left, defaultMarginValue.Top, defaultMarginValue.Right, defaultMarginValue.Bottom)
                        };
                        break;
                    case AppInputFieldType.MarginsHorVer:
                        AppMarginsHorVerFieldValue marginHorVerValue = this.GetValue().GetFieldValue(field.ID) as AppMarginsHorVerFieldValue;
                        AppMarginsHorVerField marginHorVerField = field as AppMarginsHorVerField;
                        // Both axes shown gives ALL and horizontal only gives ONLYHOR. When
                        // ShowHor is off, the result is ONLYVER whatever ShowVer says.
                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = DynamicFieldControl.EditorKind.NUMERICAPERSPECPOSITION,
                            MarginOrientation = marginHorVerField.ShowHor ? (marginHorVerField.ShowVer ? DynamicFieldControl.FitMode.ALL : DynamicFieldControl.FitMode.ONLYHOR) : DynamicFieldControl.FitMode.ONLYVER,
                            MinimumValue = (decimal)marginHorVerField.MinValue,
                            MaximumValue = (decimal)marginHorVerField.MaxValue,
                            MarginLocation = marginHorVerValue != null ? new Point(marginHorVerValue.Hor, marginHorVerValue.Ver) : new Point((field.DefaultValue as AppMarginsHorVerFieldValue).Hor, (field.DefaultValue as AppMarginsHorVerFieldValue).Ver)
                        };
                        break;

                    // A number field reads its range, step and negative-value flag from the
                    // descriptor, and its value from storage or the default.
                    case AppInputFieldType.Number:
                        AppNumberFieldValue numberValue = this.GetValue().GetFieldValue(field.ID) as AppNumberFieldValue;
                        fieldControl = new DynamicFieldControl
                        {
                            MinimumValue = (field as AppNumberField).MinValue,
                            MaximumValue = (field as AppNumberField).MaxValue,
                            AllowNegative = (field as AppNumberField).ShowDecimals,
                            StepValue = (field as AppNumberField).Increment,
                            InputKind = DynamicFieldControl.EditorKind.NUMERIC,
                            NumericValue = numberValue != null ? numberValue.Value : (field as AppNumberField).DefaultNumber
                        };

                        break;
                    // The position type chooses the editor scope. For every scope except the
                    // all-in-one grid, Centered chooses between the variant that includes a center
                    // position and the pair-only variant.
                    case AppInputFieldType.Position:
                        AppPositionFieldValue positionValue = this.GetValue().GetFieldValue(field.ID) as AppPositionFieldValue;
                        AppPositionField positionField = field as AppPositionField;
                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = DynamicFieldControl.EditorKind.POSITIONS,
                            Centered = positionField.ShowMiddleCenter
                        };

                        DynamicFieldControl positionCombi = fieldControl as DynamicFieldControl;
                        // Each scope sets only the matching alignment property. UpdateFieldUI and
                        // _ObtainValueFromControl read and write that same property per scope.
                        switch (positionField.PositionType)
                        {
                            case PositionTypes.AllPosition:
                                positionCombi.PositionScope = DynamicFieldControl.AlignmentGroup.ALLINONE;
                                positionCombi.HvAlignment = positionValue != null ? positionValue.PositionHV : positionField.PositionHV;
                                break;
                            case PositionTypes.HorizontalPosition:
                                positionCombi.PositionScope = DynamicFieldControl.AlignmentGroup.HORIZONTAL;
                                if (positionCombi.Centered)
                                {
                                    positionCombi.HorizontalAlignment = positionValue != null ? positionValue.PositionHorizontal : positionField.PositionHorizontal;
                                }
                                else
                                {
                                    positionCombi.HorizontalPairAlignment = positionValue != null ? positionValue.PositionHorizontalTwo : positionField.PositionHorizontalTwo;
                                }
                                break;
                            case PositionTypes.VerticalPosition:
                                positionCombi.PositionScope = DynamicFieldControl.AlignmentGroup.VERTICAL;
                                if (positionCombi.Centered)
                                {
                                    positionCombi.VerticalAlignment = positionValue != null ? positionValue.PositionVertical : positionField.PositionVertical;
                                }
                                else
                                {
                                    positionCombi.VerticalPairAlignment = positionValue != null ? positionValue.PositionVerticalTwo : positionField.PositionVerticalTwo;
                                }
                                break;
                            case PositionTypes.CornerPosition:
                                positionCombi.PositionScope = DynamicFieldControl.AlignmentGroup.CORNER;
                                if (positionCombi.Centered)
                                {
                                    positionCombi.CornerCenterAlignment = positionValue != null ? positionValue.PositionCornerCenter : positionField.PositionCornerCenter;
                                }
                                else
                                {
                                    positionCombi.CornerAlignment = positionValue != null ? positionValue.PositionCorner : positionField.PositionCorner;
                                }
                                break;
                            case PositionTypes.SidePosition:
                                positionCombi.PositionScope = DynamicFieldControl.AlignmentGroup.SIDE;
                                if (positionCombi.Centered)
                                {
                                    positionCombi.PositionCenter = positionValue != null ? positionValue.PositionSideCenter : positionField.PositionSideCenter;
                                }
                                else
                                {
                                    positionCombi.Position = positionValue != null ? positionValue.PositionSide : positionField.PositionSide;
                                }
                                break;
                        }
                        break;
                    // Round corners use the same corner-to-padding mapping as the border
                    // composite.
                    case AppInputFieldType.RoundCorners:
                        AppRoundCornersFieldValue cornersValue = this.GetValue().GetFieldValue(field.ID) as AppRoundCornersFieldValue;

                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = DynamicFieldControl.EditorKind.ROUNDCORNERS,
                            MinimumValue = (decimal)(field as AppRoundCornersField).MinValue,
                            MaximumValue = (decimal)(field as AppRoundCornersField).MaxValue,
                            StepValue = (decimal)(field as AppRoundCornersField).Increment,
                            Spacing = cornersValue != null ? new DataPadding(cornersValue.TopLeft, cornersValue.BottomLeft, cornersValue.TopRight, cornersValue.BottomRight)
                                : new DataPadding((field as AppRoundCornersField).DefaultCorner)
                        };
                        break;
                    // A separator is a fixed 20 px line with no value of its own. It also ends the
                    // current label width group.
                    case AppInputFieldType.Separator:
                        fieldControl = new SeparatorLabel()
                        {
                            Height = 20
                        };

                        break;
                    case AppInputFieldType.Shadow:
                        AppShadowFieldValue shadowValue = this.GetValue().GetFieldValue(field.ID) as AppShadowFieldValue;
                        AppShadowField currentShadowField = field as AppShadowField;
                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = DynamicFieldControl.EditorKind.SHADOW,
                            Shadow = shadowValue != null ? shadowValue.Shadow : new ShadowFormat()
                            {
                                Blur = currentShadowField.DefaultDiffusion,
                                Color = new XMLColor(currentShadowField.DefaultColor),
                                Enabled = currentShadowField.DefaultEnabled,
                                OffsetX = currentShadowField.DefaultOffsetX,
                                OffsetY = currentShadowField.DefaultOffsetY,
                                Spread = currentShadowField.DefaultDimension
                            },
                            ShadowEnabled = currentShadowField.ShowSpread
                        };
                        break;
                    // The list editor's behaviour is configured from the descriptor when the field
                    // has the expected type.
                    case AppInputFieldType.StringList:
                        AppStringListField stringListField = field as AppStringListField;
                        AppStringListFieldValue stringListValue = this.GetValue().GetFieldValue(field.ID) as AppStringListFieldValue;
                        ItemListEditor stringsListControl = new ItemListEditor();

                        if (stringListField != null)
                        {
                            stringsListControl.SetHeight(stringListField.Height);
                            stringsListControl.SetSortMode(stringListField.Sorted);
                            stringsListControl.SetItemNameFormat(stringListField.DefaultNewItem);
                            stringsListControl.SetMinimumCount(stringListField.MinItems);
                            stringsListControl.SetMaximumCount(stringListField.MaxItems);
                            stringsListControl.SetBoldButtonVisible(stringListField.Predefined);
                            stringsListControl.SetMultiSelect(stringListField.MultipleSelection);
                            stringsListControl.SetEditButtonVisible(stringListField.LabelEdit);
                            stringsListControl.SetEditOnAdd(stringListField.EditAfterAdd);
                        }

                        // Falls back to the descriptor default, so a field with no stored list
                        // still shows its predefined items.
                        if (stringListValue == null)
                        {
                            stringListValue = field.DefaultValue as AppStringListFieldValue;
                        }

                        if (stringListValue != null)
                        {
                            var defaultValues = new List<KeyValuePair<string, string>>();

                            // Keys and Strings are parallel lists, so the pair at index j becomes
                            // one list item.
                            for (int j = 0; j < stringListValue.Strings.Count; j++)
                            {
                                defaultValues.Add(new KeyValuePair<string, string>(stringListValue.Keys[j], stringListValue.Strings[j]));
                            }

                            stringsListControl.SetItems(defaultValues);
                            stringsListControl.SetBoldItem(stringListValue.Predefined);
                        }

                        fieldControl = stringsListControl;
                        break;
                    case AppInputFieldType.SiteNodes:
                        this.GetValue().GetFieldValue(field.ID);
                        AppSiteNodesField siteNodesField = field as AppSiteNodesField;
                        // A single-node selector limits selection to pages when levels are
                        // disabled, to levels when pages are disabled, and otherwise allows any
                        // node. Multi-selection uses a separate editor kind.
                        if (!siteNodesField.MultiSelection)
                        {
                            fieldControl = new DynamicFieldControl()
                            {
                                InputKind = DynamicFieldControl.EditorKind.SITENODE,
                                LinkBinding = siteNodesField.DisableLevels ? InfoPageSelectorDialog.SelectionMode.Page : siteNodesField.DisablePages ? InfoPageSelectorDialog.SelectionMode.Level : InfoPageSelectorDialog.SelectionMode.Any
                            };
                        }
                        else
                        {
                            fieldControl = new DynamicFieldControl()
                            {
                                InputKind = DynamicFieldControl.EditorKind.SITENODES
                            };
                        }
                        // The default value is used when nothing is stored. An empty value leaves
                        // the selector unset.
                        AppSiteNodesFieldValue siteNodesValue = this.GetValue().GetFieldValue(field.ID) as AppSiteNodesFieldValue;
                        if (siteNodesValue == null)
                        {
                            siteNodesValue = field.DefaultValue as AppSiteNodesFieldValue;
                        }
                        if (siteNodesValue != null && !siteNodesValue.IsEmpty)
                        {
                            (fieldControl as DynamicFieldControl).ItemIds = siteNodesValue.SelectedNodesID;
                        }
                        break;
                    // A rich text field falls back to the descriptor default when nothing is
                    // stored. Its editor is configured with project body text styling and the
                    // object's maximum inner width.
                    case AppInputFieldType.RichText:
                        var rtfField = field as AppRichTextField;
                        AppRichTextFieldValue richValue = this.GetValue().GetFieldValue(field.ID) as AppRichTextFieldValue;
                        if (richValue == null)
                        {
                            richValue = field.DefaultValue as AppRichTextFieldValue;
                        }

                        var richText = new RichTextEditor();

                        var currentProject = ProjectProvider.Project;
                        // defaults for rich text editor
                        string editorFontFamily = StringResolver.GetString(1998642436);
                        float editorFontSize = 11f;
                        XMLColor editorFontColor = new XMLColor(Color.Black);
                        // only check for font properties if any of the features to modify the font are on in the editor
                        if (rtfField.EditorConfiguration.Font || rtfField.EditorConfiguration.Headings || rtfField.EditorConfiguration.TextStyles)
                        {
                            // The project's body font, size and color replace the editor defaults
                            // only when the editor exposes font, heading or style features.
                            editorFontFamily = currentProject.Model.Defaults.BodyStyle.TextFont.FontFamily;
                            editorFontSize = currentProject.Model.Defaults.BodyStyle.TextFont.Size;
                            editorFontColor = currentProject.Model.Defaults.BodyStyle.TextColor;
                        }

                        richText.Configure(rtfField.EditorConfiguration, editorFontFamily, editorFontSize, currentProject.Model.Defaults.BodyStyle.TextAlignment, editorFontColor, this.GetValue().MaxInnerWidth, InfoRichText.GetBaseCSS(false));

                        // Loads the stored HTML, CSS, links, images and headings into the editor,
                        // then applies the dark background flag, the HTML setting and width
                        // adaptation.
                        var richDocument = new RichTextDocument(richValue.Value.RawHTML, richValue.Value.RawCSS, richValue.Value.Links, richValue.Value.Images, richValue.Value.Headings, null);
                        richText.Editor.SetContent(richDocument, true);
                        richText.Editor.SetDarkBackground(richValue.DarkBackground);
                        richText.Editor.SetHTML(richValue.HTML);
                        richText.Editor.SetWidthAdaptation(rtfField.WidthAdapted);

                        // set the control size
                        richText.Height = rtfField.Height;

                        richText.BackColor = Color.FromArgb(248, 248, 248);

                        // A rich text field whose label sits behind the control, or that has no
                        // label, is used on its own. Otherwise it is wrapped with its label in a
                        // small table hosted by InnerControlHost.
                        if (field.LabelPosition == LabelPosition.Behind || string.IsNullOrEmpty(field.Label))
                        {
                            fieldControl = richText;
                        }
                        else
                        {
                            // rtf label position top or left, show label and element inside a panel
                            var labelFont = new Font(StringResolver.GetString(1998642436), 11.25F);
                            // An automatic label width measures the label text; otherwise the
                            // descriptor's fixed width is used.
                            var label = new UnderlineLabel()
                            {
                                Font = labelFont,
                                Padding = new Padding(0, 0, 6, 0),
                                Margin = new Padding(0),
                                Width = field.LabelIndependentWidthAuto ? _GetLabelWidthFromText(field.Label, labelFont) : field.LabelWidth,
                                Text = field.Label
                            };

                            var panel = new TableLayoutPanel()
                            {
                                Padding = new Padding(0),
                                Margin = new Padding(0)
                            };

                            // A label on top gets the full usable column width, which is the
                            // column width minus the indent minus 20, and goes in a row above the
                            // editor.
                            if (field.LabelPosition == LabelPosition.Top)
                            {
                                label.Width = currentColumn.Width - paddingLeft - 20;
                                panel.ColumnCount = 1;
                                panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
                                panel.RowCount = 2;
                                panel.RowStyles.Add(new RowStyle());
                                panel.RowStyles.Add(new RowStyle());
                                panel.Controls.Add(label, 0, 0);
                                panel.Controls.Add(richText, 0, 1);
                            }
                            else
                            {
                                var labelWidthColumn = new ColumnStyle(SizeType.Absolute, label.Width);
                                // A label on the left keeps its own column, and the editor takes
                                // the rest of the usable width. A 400 px column with indent 3 and
                                // a 90 px label leaves 400 − 3 − 20 − 90 = 287 px.
                                var richElementWidthColumn = new ColumnStyle(SizeType.Absolute, currentColumn.Width - paddingLeft - 20 - label.Width);
                                label.TextAlign = ContentAlignment.MiddleRight;

                                panel.ColumnCount = 2;
                                panel.ColumnStyles.Add(labelWidthColumn);
                                panel.ColumnStyles.Add(richElementWidthColumn);
                                panel.RowCount = 1;
                                panel.RowStyles.Add(new RowStyle());
                                panel.Controls.Add(label, 0, 0);
                                panel.Controls.Add(richText, 1, 0);

                                // A zero-width left label joins the current label group. The
                                // action later resizes the label, its column and the editor column
                                // together.
                                if (label.Width == 0)
                                {
                                    var width = _GetLabelWidthFromText(field.Label, labelFont);
                                    maxLabelWidth = Math.Max(maxLabelWidth, width);
                                    widthActions.Add((a) =>
                                    {
                                        label.Width = a;
                                        labelWidthColumn.Width = a;
                                        richElementWidthColumn.Width = currentColumn.Width - paddingLeft - 20 - a;
                                    });
                                }
                            }

                            // InnerControlHost exposes the panel as the field control while
                            // keeping the editor reachable through GetInner for reads and updates.
                            fieldControl = new InnerControlHost(panel, richText);
                            fieldControl.SetHeight(rtfField.Height);
                        }
                        break;
                    case AppInputFieldType.TextAlign:
                        AppTextAlignFieldValue textAlignFieldValue = this.GetValue().GetFieldValue(field.ID) as AppTextAlignFieldValue;
                        AppTextAlignField textAlignField = field as AppTextAlignField;
                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = DynamicFieldControl.EditorKind.TEXTALIGN,
                            AlignToBorder = textAlignField.ShowJustify,
                            Alignment = textAlignFieldValue != null ? textAlignFieldValue.TextAlign : textAlignField.TextAlign
                        };
                        break;
                    // Any other type is edited as text. Its height is 28 px per line, so a
                    // three-line field is 84 px tall.
                    default:
                        AppTextField appTextField = field as AppTextField;
                        AppTextFieldValue textValue = this.GetValue().GetFieldValue(field.ID) as AppTextFieldValue;
                        fieldControl = new DynamicFieldControl()
                        {
                            InputKind = DynamicFieldControl.EditorKind.TEXT,
                            IsPassword = appTextField.IsPassword,
                            IsEscaped = appTextField.MultiLine,
                            RawText = (textValue != null ? textValue.Value : appTextField.DefaultText),
                            ValueFormat = appTextField.ShowPasswordCreation ? DynamicFieldControl.IconKind.GENERATE : DynamicFieldControl.IconKind.NONE,
                            AutoSelect = appTextField.ShowScrollBar,
                            MaxLength = appTextField.MaxLength,
                            Height = appTextField.LinesCount * 28
                        };

                        break;
                }

                // True when the rich text editor was wrapped together with its own label above.
                bool isLabeledRichText = field.Type == AppInputFieldType.RichText && field.LabelPosition != LabelPosition.Behind && !string.IsNullOrEmpty(field.Label);

                // A top label needs 30 extra pixels above the editor. A wrapped rich text needs
                // only 3, because its label is inside the wrapper.
                if (field.LabelPosition == LabelPosition.Top)
                {
                    fieldControl.SetHeight(fieldControl.GetHeight() + 30);
                }
                else if (isLabeledRichText)
                {
                    // add some space between the rtf label and the component
                    fieldControl.SetHeight(fieldControl.GetHeight() + 3);
                }

                // For a border composite, the first sub-editor carries the label settings for the
                // whole row.
                DynamicFieldControl innerTextBox = fieldControl as DynamicFieldControl;
                if (innerTextBox == null)
                {
                    FlowPanel flowPanel = fieldControl as FlowPanel;
                    if (flowPanel != null && flowPanel.Controls.Count > 0)
                    {
                        innerTextBox = flowPanel.Controls[0] as DynamicFieldControl;
                    }
                }

                // Closes the current label group before the separator, so labels below it align
                // among themselves.
                if (field.Type == AppInputFieldType.Separator)
                {
                    applyLabelWidths();
                }

                if (innerTextBox != null)
                {
                    // Top, behind and left label positions map to INTOP, BEHIND and INLEFT.
                    innerTextBox.IconSide = field.LabelPosition == LabelPosition.Top ? DynamicFieldControl.FieldState.INTOP : (field.LabelPosition == LabelPosition.Behind ? DynamicFieldControl.FieldState.BEHIND : DynamicFieldControl.FieldState.INLEFT);
                    innerTextBox.IsHidden = field.LabelIndependentWidthAuto;
                    // An automatic width is measured from the label text with the control's font.
                    // Otherwise the descriptor's LabelWidth is used, and it may be 0.
                    innerTextBox.DefaultWidth = innerTextBox.IsHidden ? _GetLabelWidthFromText(field.Label, ((Control)innerTextBox).Font) : field.LabelWidth;

                    // An inline label with zero width joins the group, so it gets the widest label
                    // width of its group.
                    if ((innerTextBox.IconSide == DynamicFieldControl.FieldState.INLEFT) && (innerTextBox.DefaultWidth == 0))
                    {
                        int labelWidth = _GetLabelWidthFromText(field.Label, ((Control)innerTextBox).Font);
                        maxLabelWidth = Math.Max(maxLabelWidth, labelWidth);
                        widthActions.Add((a) =>
                        {
                            innerTextBox.DefaultWidth = a;
                        });
                    }
                }

                // The last field of the tab closes the final group, after adding its own action.
                if (i == tab.Fields.Count)
                {
                    applyLabelWidths();
                }

                if (fieldControl != null)
                {
                    fieldControl.SetEnabled(field.Enabled);
                    fieldControl.SetVisible(field.Visible);
                    fieldControl.Text = field.Label;
                    fieldControl.SetTag(field);
                    fieldControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    // Fields fill the column minus the indent and 20 px. A 400 px column at indent
                    // 1, with padding 15, gives a width of 365.
                    fieldControl.SetWidth(currentColumn.Width - paddingLeft - 20);

                    // Descriptor-side visibility and enabled changes drive the control. Activate
                    // removes and re-adds these same handlers, so repeated activation does not
                    // stack them.
                    field.VisibleChanged += _VisibilityChanged;
                    field.EnabledChanged += _EnabledChanged;
                    // Each edit is debounced per field ID. The handler reads the control into a
                    // new value and stores it; SetFieldValue returns the stored form, which is
                    // shown back in the control. The app is then notified, and every other field
                    // value it returns is shown in that field's control.
                    fieldControl.AddClickListener(_eventFlux.DebounceEvent(field.ID, StringResolver.GetString(1998774899), (sender, e) =>
                    {
                        string fieldId = field.ID;
                        var newValue = _ObtainValueFromField(fieldId);

                        try
                        {
                            if (this.GetValue() != null)
                            {
                                var result = this.GetValue().SetFieldValue(fieldId, newValue);

                                // The control is updated between LockSender and UnlockSender for
                                // its field ID, the same bracket every programmatic update in this
                                // class uses.
                                _eventFlux.LockSender(field.ID);
                                UpdateFieldUI(fieldControl, field, result);
                                _eventFlux.UnlockSender(field.ID);

                                // The false flag separates a user edit from the initial pass at
                                // the end of MovePrevious, which passes true. Errors come back in
                                // the result and are written to the console instead of being
                                // thrown.
                                var changedResult = this.GetValue().NotifyFieldValueChanged(field.ID, false);
                                if (changedResult.Exception != null)
                                {
                                    _AppendConsoleMessage(changedResult.Exception.Message);
                                }

                                // Only fields with a control in this pane are updated. Result
                                // entries for other IDs are skipped.
                                foreach (var item in changedResult.Fields)
                                {
                                    if (_Controls.ContainsKey(item.Key))
                                    {
                                        var c = _Controls[item.Key];
                                        var currentField = _Fields[item.Key];

                                        _eventFlux.LockSender(item.Key);
                                        UpdateFieldUI(c, currentField, item.Value);
                                        _eventFlux.UnlockSender(item.Key);
                                    }
                                }
                            }
                        }
                        finally
                        {
                            // The temporary value read from the control is removed whether or not
                            // storing it succeeded.
                            newValue?.Remove();
                        }
                    }));
                }

                // String lists also report item actions, such as selection changes. Fields changed
                // by the app in response are updated the same way as after an edit.
                if (fieldControl is ItemListEditor stringList)
                {
                    stringList.AddActionRequested(_eventFlux.HandleEvent<ItemListEditor.ItemActionEventArgs>(field.ID, (sender, e) =>
                    {
                        if (this.GetValue() != null)
                        {
                            var result = this.GetValue().NotifyFieldSelectionChanged(field.ID, e.Indices(), e.Tags(), e.Texts(), false);
                            if (result.Exception != null)
                            {
                                _AppendConsoleMessage(result.Exception.Message);
                            }

                            foreach (var item in result.Fields)
                            {
                                if (_Controls.ContainsKey(item.Key))
                                {
                                    var c = _Controls[item.Key];
                                    var currentField = _Fields[item.Key];

                                    _eventFlux.LockSender(item.Key);
                                    UpdateFieldUI(c, currentField, item.Value);

                                    // Text fields with suggestions reset their suggestion popup
                                    // after such an update.
                                    if (currentField is AppTextField textField && textField.ShowMagicText)
                                    {
                                        if (c is DynamicFieldControl textBox)
                                        {
                                            textBox.ResetSuggestionPopup();
                                        }
                                    }

                                    _eventFlux.UnlockSender(item.Key);
                                }
                            }
                        }
                    }));
                }

                // Registration must come before the default image is saved and before placement.
                // _ObtainValueFromField and the Position lookup both depend on these collections.
                this._FieldElements.Add(fieldControl);
                this._Fields.Add(field.ID, field);
                this._Controls.Add(field.ID, fieldControl);

                // Stores the default library image chosen above, so the object holds the same
                // value the control shows.
                if (saveDefaultImage)
                {
                    var defaultImageValue = _ObtainValueFromField(field.ID);
                    if (defaultImageValue != null)
                    {
                        var storedValue = this.GetValue().SetFieldValue(field.ID, defaultImageValue);
                        if (storedValue != null)
                        {
                            UpdateFieldUI(fieldControl, field, storedValue);
                        }
                    }
                }

                // the field description is shown in its own label below the field
                Label fullLineLabel = null;
                // A non-empty description becomes a shaded label directly below the field,
                // registered against the field control.
                if (string.IsNullOrEmpty(field.Description) == false)
                {
                    fullLineLabel = new UnderlineLabel
                    {
                        Font = new Font(StringResolver.GetString(1998642436), 9.75F),
                        Padding = new Padding(15),
                        BackColor = Color.FromArgb(243, 245, 247),
                        Text = field.Description
                    };

                    this._descriptionLabels.Add(fieldControl as Control, fullLineLabel);
                }

                // filling the column with the field control
                if (fieldControl != null)
                {
                    // A separator of the PANELWIDTH kind moves all following fields of the tab
                    // into the right column. Resetting lastTableControl stops the left column's
                    // last control from being used as the spacing reference.
                    if (field.Type == AppInputFieldType.Separator && (field as AppSeparatorField).NewPanel == AppSeparatorField.NewPanelType.PANELWIDTH)
                    {
                        // the following fields go to the second column
                        currentColumn = emptyPanelCol1;
                        lastTableControl = null;
                    }

                    if (useTablesMagic)
                    {
                        // The left margin is 0 only for the single field of a one-field tab.
                        // Otherwise it is the indent.
                        int marginLeft = currentColumn.Controls.Count == 0 && tab.Fields.Count == 1 ? 0 : paddingLeft;
                        // A separator gets an 8 px top gap unless it is the first control in the
                        // column.
                        int marginTop = fieldControl is SeparatorLabel && currentColumn.Controls.Count > 0 ? 8 : 0;
                        if (currentColumn.Controls.Count > 0)
                        {
                            Control previousControl = lastTableControl ?? currentColumn.Controls[currentColumn.Controls.Count - 1];
                            Control spacedControl = this._descriptionLabels.ContainsKey(previousControl) ? this._descriptionLabels[previousControl] : previousControl;
                            Padding previousMargin = spacedControl.Margin;
                            // Spacing goes on the bottom of the previous control, or on its
                            // description label when it has one: 8 px after an underlined label
                            // and 6 px otherwise.
                            spacedControl.Margin = new Padding(previousMargin.Left, previousMargin.Top, previousMargin.Right, previousMargin.Bottom + (previousControl is UnderlineLabel ? 8 : 6));
                        }
                        lastTableControl = fieldControl as Control;

                        // The wrapped rich text is shifted 3 px left and made 6 px wider, which
                        // offsets its internal table padding.
                        if (isLabeledRichText)
                        {
                            marginLeft -= 3;
                            fieldControl.SetWidth(fieldControl.GetWidth() + 6);
                        }

                        // The right margin takes up the rest of the column. Column 400, left 15
                        // and width 365 give a right margin of 20.
                        int marginRight = currentColumn.Width - marginLeft - fieldControl.GetWidth();
                        // The bottom margin is 0 when a description follows, so the description
                        // sits close under the field.
                        fieldControl.SetMargin(new Padding(marginLeft, marginTop, marginRight, fullLineLabel != null ? 0 : fieldControl.GetMargin().Bottom));
                        _AddControlToTable(currentColumn as TableLayoutPanel, fieldControl as Control);

                        // Links the field to its tab, so visibility changes can wait until that
                        // tab is visible or pre-laid out.
                        _fieldTablePanels[field.ID] = panelTab;
                    }
                    else
                    {
                        if (currentColumn.Controls.Count == 0)
                        {
                            // The first control of a column starts at the top. The left offset is
                            // dropped only when it is the tab's single field.
                            fieldControl.SetLocation(new Point(tab.Fields.Count == 1 ? 0 : paddingLeft, 0));
                        }
                        else
                        {
                            int y;
                            // With PositionAuto, or a Position that does not point at an earlier
                            // element, the field goes under the last control. Otherwise it shares
                            // the Y of the element at that index in _FieldElements.
                            if (field.PositionAuto || (field.Position > (this._FieldElements.Count - 1)))
                            {
                                // locate it below the last added control
                                Control lastControl = lastTableControl ?? currentColumn.Controls[currentColumn.Controls.Count - 1];
                                lastTableControl = fieldControl as Control;

                                var rowComponentsOffset = 6;

                                if (lastControl is UnderlineLabel)
                                {
                                    rowComponentsOffset = 8;
                                }

                                if (!this._descriptionLabels.ContainsKey(lastControl))
                                {
                                    // The next Y is the previous control's bottom plus its bottom
                                    // margin plus the gap. Y 40, height 28, margin 3 and gap 6
                                    // give 77, and a separator adds 8 more for 85.
                                    y = lastControl.Location.Y + lastControl.Height + lastControl.Margin.Bottom + rowComponentsOffset;
                                }
                                else
                                {
                                    y = this._descriptionLabels[lastControl].Location.Y + this._descriptionLabels[lastControl].Height + this._descriptionLabels[lastControl].Margin.Bottom + rowComponentsOffset;
                                }

                                if (fieldControl is SeparatorLabel)
                                {
                                    y += 8;
                                }
                            }
                            else
                            {
                                // locate it at the same height as the field at the given position
                                y = this._FieldElements[field.Position].GetLocation().Y;
                            }
                            // The X coordinate is always the field's own indent, even when the
                            // field is aligned with another field's row.
                            fieldControl.SetLocation(new Point(paddingLeft, y));
                        }

                        if (isLabeledRichText)
                        {
                            fieldControl.SetLocation(new Point(fieldControl.GetLocation().X - 3, fieldControl.GetLocation().Y));
                            fieldControl.SetWidth(fieldControl.GetWidth() + 6);
                        }

                        currentColumn.Controls.Add(fieldControl as Control);
                        // Keeps the tab's lowest edge current for the row sizing below.
                        tabFieldsHeight = Math.Max(_GetHeightY(fieldControl as Control, 0), tabFieldsHeight);
                    }

                    if (fullLineLabel != null)
                    {
                        // The description wraps within the column width and grows in height to fit
                        // its text.
                        fullLineLabel.MaximumSize = new Size(currentColumn.Width, 0);
                        fullLineLabel.AutoSize = true;
                        if (field.DescriptionStyle == DescriptionStyle.DisclaimerStyle)
                        {
                            fullLineLabel.ForeColor = Color.FromArgb(64, 64, 64);
                        }
                        if (useTablesMagic)
                        {
                            // In table mode the description lines up with the field's left margin
                            // and leaves a 5 px gap above. In absolute mode it is placed 5 px
                            // below the field.
                            fullLineLabel.Margin = new Padding(fieldControl.GetMargin().Left, 5, 0, fullLineLabel.Margin.Bottom);
                            _AddControlToTable(currentColumn as TableLayoutPanel, fullLineLabel);
                        }
                        else
                        {
                            fullLineLabel.Location = new Point(fieldControl.GetLocation().X, fieldControl.GetLocation().Y + fieldControl.GetHeight() + 5);
                            currentColumn.Controls.Add(fullLineLabel);
                        }
                        // Starts with the field's visibility. Later visibility changes move it
                        // together with the field through _descriptionLabels.
                        fullLineLabel.Visible = field.Visible;
                    }
                }
            }

            // now that we know the actual height of the tab, we can create the row styles
            if (useTablesMagic)
            {
                // Table mode sizes the content row automatically. In absolute mode, content taller
                // than 510 px gets a fixed row of that height so the scrolling panel can reach it;
                // shorter content fills the tab.
                panelTab.RowStyles.Insert(0, new RowStyle(SizeType.AutoSize));
            }
            else if (tabFieldsHeight > 510)
            {
                panelTab.RowStyles.Insert(0, new RowStyle(SizeType.Absolute, tabFieldsHeight));
            }
            else
            {
                panelTab.RowStyles.Insert(0, new RowStyle(SizeType.Percent, 100F));
            }

            // When the object requires a special page extension, a 56 px notice row spanning both
            // columns shows it under the fields.
            if (this.GetValue().RequiresSpecialPageExtension)
            {
                Panel specialPagePanel = new Panel()
                {
                    Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                    Dock = DockStyle.Fill
                };
                panelTab.Controls.Add(specialPagePanel, 0, 1);
                panelTab.SetColumnSpan(specialPagePanel, 2);
                panelTab.RowStyles.Add(new RowStyle(SizeType.Absolute, 56F));

                // now let's add the special page label to that panel
                Label lblSpecPageExt = new Label()
                {
                    Text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998633731)), this.GetValue().RequiredPageExtension),
                    Dock = DockStyle.Fill,
                    Width = specialPagePanel.Width,
                    Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                    AutoSize = false,
                    Height = 50,
                    Padding = new Padding(6),
                    BackColor = Color.PapayaWhip,
                    ForeColor = Color.FromArgb(64, 64, 64),
                    Margin = new Padding(3, 8, 3, 0),
                    Location = new Point(0, 0)
                };
                specialPagePanel.Controls.Add(lblSpecPageExt);
                tabFieldsHeight += 56;
            }

            // A single tab without a console needs no buttons. With two tabs, or with a console,
            // every tab gets one.
            if (this.GetValue().AppDescriptor.Tabs.Count < 2 && showConsole == false)
            {// one tab and no console, so no tab button to create
                continue;
            }

            // The button is checked for the tab created first, matching the tab that starts
            // visible.
            ImageButton btn1 = new ImageButton()
            {
                BoldWhenChecked = true,
                BackColor = Color.White,
                BackgroundImageLayout = ImageLayout.Stretch,
                Cursor = Cursors.Hand,
                ForeColor = Color.FromArgb(64, 64, 64),
                NormalForeColor = Color.FromArgb(64, 64, 64),
                NormalImage = ImageResources.GetBitmap025(),
                CheckedImage = ImageResources.GetBitmap026(),
                LabelFont = new Font(StringResolver.GetString(1998640525), 11.25F),
                LinkedPanel = panelTab,
                Width = 156,
                Height = 36,
                Text = tab.Label,
                CheckedBackColor = this.GetThemeColor(this.GetCurrentStep()),
                NormalBackColor = this.GetThemeColor(this.GetCurrentStep()),
                Mode = ImageButton.ButtonState.TopOnly,
                Checked = isFirstTab
            };

            this._TabButtons.Add(btn1);
            this.Controls.Add(btn1);
            // Buttons sit on the 36 px strip above panelConsole. Their top is 36 minus the button
            // height, which is 0 here.
            btn1.Location = new Point(tabButtonXPosition, 36 - btn1.Height);
            tabButtonXPosition += btn1.Width;
            btn1.BringToFront();
            btn1.AddClickListener(_PluginButton_Click);
        }

        // assigning defaults to the app input fields
        foreach (var field in this.GetValue().AppDescriptor.Fields)
        {
            // Fields with no stored value receive the descriptor default, so the notification pass
            // below and the preview see complete data.
            if (this.GetValue().GetFieldValue(field.ID) == null)
            {
                this.GetValue().SetFieldValue(field.ID, field.DefaultValue);
            }
        }

        // notify each field once so that the app can apply its suggestions
        foreach (var field in this.GetValue().AppDescriptor.Fields)
        {
            // Each field is notified once with the initial flag set, and the app's responses are
            // shown. The try/finally ensures the sender lock is released even if a UI update
            // throws.
            var defaultValueChangedResult = this.GetValue().NotifyFieldValueChanged(field.ID, true);
            if (defaultValueChangedResult.Exception != null)
            {
                _AppendConsoleMessage(defaultValueChangedResult.Exception.Message);
            }

            foreach (var item in defaultValueChangedResult.Fields)
            {
                if (this._Controls.TryGetValue(item.Key, out IVisualElement c))
                {
                    _eventFlux.LockSender(item.Key);
                    try
                    {
                        UpdateFieldUI(c, this._Fields[item.Key], item.Value);
                    }
                    finally
                    {
                        _eventFlux.UnlockSender(item.Key);
                    }
                }
            }
        }
        // Preview refresh requests from the object start only now. CanClose removes this handler
        // and Activate adds it again.
        this.GetValue().UIPreviewSuggested += _OnPreviewSuggested;
    }

    /// <summary>
    /// Shows the given field value in the pane control of the field, on the UI thread.
    /// </summary>
    /// <param name="control">The pane UI control instance</param>
    /// <param name="field">The field descriptor</param>
    /// <param name="newValue">The new value.</param>
    private void UpdateFieldUI(IVisualElement control, AppInputField field, AppInputFieldValue newValue)
    {
        // Runs on the UI thread. The branch is chosen by the value's own Type, and a value of an
        // unexpected class is ignored, leaving the control as it is.
        ImageHelpers.InvokeSafely(this, () =>
        {
            switch (newValue.Type)
            {
                case AppInputFieldType.Border:
                    if (!(newValue is AppBordersFieldValue borderControlValue))
                    {
                        break;
                    }

                    // Only the sub-editors present in the composite are updated, each from the
                    // matching part of the border value.
                    foreach (object c in (control as FlowPanel).Controls)
                    {
                        DynamicFieldControl tb = (Control)c as DynamicFieldControl;
                        if (tb == null)
                        {
                            continue;
                        }

                        if (tb.InputKind == DynamicFieldControl.EditorKind.BORDERWIDTH)
                        {
                            tb.Spacing = new DataPadding(borderControlValue.Width.Left, borderControlValue.Width.Top, borderControlValue.Width.Right, borderControlValue.Width.Bottom);
                        }
                        else if (tb.InputKind == DynamicFieldControl.EditorKind.COLORS)
                        {
                            tb.BorderColors = new XMLColor[] { borderControlValue.Color.Left, borderControlValue.Color.Right, borderControlValue.Color.Top, borderControlValue.Color.Bottom };
                        }
                        else if (tb.InputKind == DynamicFieldControl.EditorKind.ROUNDCORNERS)
                        {
                            tb.Spacing = new DataPadding(borderControlValue.RoundCorners.TopLeft, borderControlValue.RoundCorners.BottomLeft, borderControlValue.RoundCorners.TopRight, borderControlValue.RoundCorners.BottomRight);
                        }
                        else if (tb.InputKind == DynamicFieldControl.EditorKind.SHADOW)
                        {
                            tb.Shadow = borderControlValue.Shadow.Shadow;
                        }
                    }
                    break;
                case AppInputFieldType.BorderWidth:
                    if (!(newValue is AppBorderWidthFieldValue borderWidthControlValue))
                    {
                        break;
                    }
                    (control as DynamicFieldControl).Spacing = new DataPadding(borderWidthControlValue.Left, borderWidthControlValue.Top, borderWidthControlValue.Right, borderWidthControlValue.Bottom);
                    break;
                case AppInputFieldType.Checkbox:
                    if (!(newValue is AppCheckboxFieldValue boolControlValue))
                    {
                        break;
                    }
                    var checkbox = control as ActionLabel;
                    checkbox.Checked = boolControlValue.Checked;
                    break;
                case AppInputFieldType.Color:
                    if (!(newValue is AppColorFieldValue colorControlValue))
                    {
                        break;
                    }
                    var color = control as DynamicFieldControl;
                    color.FillColor = colorControlValue.Value;
                    break;
                case AppInputFieldType.Colors:
                    if (!(newValue is AppColorsFieldValue colorsControlValue))
                    {
                        break;
                    }
                    var colors = control as DynamicFieldControl;
                    colors.BorderColors = new XMLColor[] { colorsControlValue.Left, colorsControlValue.Right, colorsControlValue.Top, colorsControlValue.Bottom };
                    break;
                case AppInputFieldType.DateTime:
                    if (!(newValue is AppDateTimeFieldValue dateTimeControlValue))
                    {
                        break;
                    }
                    var dateControl = control as DynamicFieldControl;
                    if (dateControl.InputKind == DynamicFieldControl.EditorKind.FULLDATETIME)
                    {
                        dateControl.DateTime = dateTimeControlValue.Value;
                    }
                    else
                    {
                        dateControl.DateOnly = dateTimeControlValue.Value;
                    }
                    break;
                case AppInputFieldType.Dimensions:
                    if (!(newValue is AppDimensionsFieldValue dimensionsControlValue))
                    {
                        break;
                    }
                    var dimensions = control as DynamicFieldControl;
                    dimensions.Size = dimensionsControlValue.Dimensions;
                    break;
                case AppInputFieldType.DropDown:
                    // Turns the stored key back into an option index, stopping at the first match.
                    // An unknown key leaves the current selection unchanged.
                    var ddf = field as AppDropDownField;
                    if (!(newValue is AppDropDownFieldValue dropDownControlValue))
                    {
                        break;
                    }
                    if (ddf != null)
                    {
                        int index = -1;
                        var list = control as DynamicFieldControl;

                        // changing from the key to the index
                        for (int i = 0; i < ddf.Options.Count && index == -1; i++)
                        {
                            if (dropDownControlValue.Value.Equals(ddf.Options[i].Value))
                            {
                                index = i;
                            }
                        }
                        if (index != -1)
                        {
                            list.DropDownIndex = index;
                        }
                    }
                    break;
                case AppInputFieldType.FileList:
                    if (!(newValue is AppFileListFieldValue fileListControlValue))
                    {
                        break;
                    }
                    // The gallery is refreshed only when its thumbnail panel is registered. A list
                    // panel gets an empty list when the value has no items.
                    var newList = _GetFileListFromValue(fileListControlValue);

                    if (control is SourceListPanel regularList)
                    {
                        regularList.SetEntries(newList ?? new List<LinkSettings>());
                    }
                    else if (control is GalleryControl comboEditor && _previewFileFieldData.ContainsKey(fileListControlValue.ID))
                    {
                        _previewFileFieldData[fileListControlValue.ID].SetItems(newList);
                        comboEditor.Reload();
                    }
                    break;
                case AppInputFieldType.File:
                    if (!(newValue is AppFileFieldValue fileControlValue))
                    {
                        break;
                    }
                    // Unlike the initial build, this assigns the looked-up source even when it is
                    // null, which clears the editor.
                    Source file = ProjectProvider.Project.Sources.GetSourceByRef(fileControlValue.Path.SourceId);
                    var fileControl = control as DynamicFieldControl;
                    fileControl.SelectedSource = file;
                    fileControl.Accessibility = fileControlValue.AccessibilityProps;
                    break;
                case AppInputFieldType.Font:
                    if (!(newValue is AppFontFieldValue fontControlValue))
                    {
                        break;
                    }
                    var fontSel = control as DynamicFieldControl;
                    fontSel.Font = fontControlValue.GetFontContainer();
                    break;
                case AppInputFieldType.ImageGallery:
                    if (!(newValue is AppImageSelectFieldValue imageSelectControlValue))
                    {
                        break;
                    }

                    Source imageSel = BLManager.GetInstance().CurrentProject.Sources.GetSourceByRef(imageSelectControlValue.File.Path.SourceId);
                    var imageGalleryPaneControl = control as DynamicFieldControl;

                    imageGalleryPaneControl.SelectedSource = imageSel;
                    imageGalleryPaneControl.Accessibility = imageSelectControlValue.File.AccessibilityProps;
                    break;
                case AppInputFieldType.Link:
                    if (!(newValue is AppLinkFieldValue linkControlValue))
                    {
                        break;
                    }
                    var link = control as DynamicFieldControl;
                    link.LinkTarget = linkControlValue.Link;
                    break;
                case AppInputFieldType.Margins:
                    if (!(newValue is AppMarginsFieldValue marginControlValue))
                    {
                        break;
                    }
                    var tempMargin = control as DynamicFieldControl;
                    tempMargin.Spacing = new DataPadding(marginControlValue.Left, marginControlValue.Top, marginControlValue.Right, marginControlValue.Bottom);
                    break;
                case AppInputFieldType.MarginsHorVer:
                    if (!(newValue is AppMarginsHorVerFieldValue marginHorVerControlValue))
                    {
                        break;
                    }

                    var tempMarginHorVer = control as DynamicFieldControl;
                    tempMarginHorVer.MarginLocation = new Point(marginHorVerControlValue.Hor, marginHorVerControlValue.Ver);
                    break;
                case AppInputFieldType.Number:
                    if (!(newValue is AppNumberFieldValue numberControlValue))
                    {
                        break;
                    }
                    var number = control as DynamicFieldControl;
                    number.NumericValue = numberControlValue.Value;
                    break;
                case AppInputFieldType.Position:
                    var positionCombi = control as DynamicFieldControl;
                    if (!(newValue is AppPositionFieldValue positionControlValue))
                    {
                        break;
                    }
                    // The scope comes from the value's PositionType, and the centered variant from
                    // the value's ShowMiddleCenter, not from the control's settings.
                    switch (positionControlValue.PositionType)
                    {
                        case PositionTypes.AllPosition:
                            positionCombi.HvAlignment = positionControlValue.PositionHV;
                            break;
                        case PositionTypes.HorizontalPosition:
                            if (positionControlValue.ShowMiddleCenter)
                            {
                                positionCombi.HorizontalAlignment = positionControlValue.PositionHorizontal;
                            }
                            else
                            {
                                positionCombi.HorizontalPairAlignment = positionControlValue.PositionHorizontalTwo;
                            }
                            break;
                        case PositionTypes.VerticalPosition:
                            if (positionControlValue.ShowMiddleCenter)
                            {
                                positionCombi.VerticalAlignment = positionControlValue.PositionVertical;
                            }
                            else
                            {
                                positionCombi.VerticalPairAlignment = positionControlValue.PositionVerticalTwo;
                            }
                            break;
                        case PositionTypes.CornerPosition:
                            if (positionControlValue.ShowMiddleCenter)
                            {
                                positionCombi.CornerCenterAlignment = positionControlValue.PositionCornerCenter;
                            }
                            else
                            {
                                positionCombi.CornerAlignment = positionControlValue.PositionCorner;
                            }
                            break;
                        case PositionTypes.SidePosition:
                            if (positionControlValue.ShowMiddleCenter)
                            {
                                positionCombi.PositionCenter = positionControlValue.PositionSideCenter;
                            }
                            else
                            {
                                positionCombi.Position = positionControlValue.PositionSide;
                            }
                            break;
                    }
                    break;
                case AppInputFieldType.RoundCorners:
                    if (!(newValue is AppRoundCornersFieldValue roundControlValue))
                    {
                        break;
                    }
                    var round = control as DynamicFieldControl;
                    round.Spacing = new DataPadding(roundControlValue.TopLeft, roundControlValue.BottomLeft, roundControlValue.TopRight, roundControlValue.BottomRight);
                    break;
                case AppInputFieldType.Shadow:
                    if (!(newValue is AppShadowFieldValue shadowControlValue))
                    {
                        break;
                    }
                    var shadow = control as DynamicFieldControl;
                    shadow.Shadow = shadowControlValue.Shadow;
                    break;
                case AppInputFieldType.StringList:
                    // A value of another class still reaches this case. It produces an empty list
                    // but is not applied to the editor.
                    var stringListField = field as AppStringListField;
                    var stringListControlValue = newValue as AppStringListFieldValue;
                    var listControlElementsValues = new List<KeyValuePair<string, string>>();

                    if (stringListControlValue != null)
                    {
                        for (int i = 0; i < stringListControlValue.Strings.Count; i++)
                        {
                            listControlElementsValues.Add(new KeyValuePair<string, string>(stringListControlValue.Keys[i], stringListControlValue.Strings[i]));
                        }
                    }

                    // For sorted fields the pairs are sorted by text, and the value's Keys and
                    // Strings are rebuilt in that order. This changes the passed value itself;
                    // strings b, a with keys k1, k2 become a, b with k2, k1.
                    if (stringListField != null && stringListControlValue != null && stringListField.Sorted)
                    {
                        listControlElementsValues.Sort((a, b) => a.Value.CompareTo(b.Value));
                        stringListControlValue.Strings = new List<string>();
                        stringListControlValue.Keys = new List<string>();
                        foreach (KeyValuePair<string, string> pair in listControlElementsValues)
                        {
                            stringListControlValue.Keys.Add(pair.Key);
                            stringListControlValue.Strings.Add(pair.Value);
                        }
                    }
                    if (stringListControlValue != null)
                    {
                        // Records on the value whether it is sorted before the items are shown.
                        stringListControlValue.SortedStrings = stringListField != null && stringListField.Sorted;
                        (control as ItemListEditor).SetItems(listControlElementsValues);
                        if (stringListField != null && stringListField.Predefined)
                        {
                            (control as ItemListEditor).SetBoldItem(stringListControlValue.Predefined);
                        }
                    }
                    break;
                case AppInputFieldType.SiteNodes:
                    if (!(newValue is AppSiteNodesFieldValue siteNodesControlValue))
                    {
                        break;
                    }
                    var siteNod = control as DynamicFieldControl;
                    siteNod.ItemIds = siteNodesControlValue.SelectedNodesID;
                    break;
                case AppInputFieldType.RichText:
                    if (!(newValue is AppRichTextFieldValue richTextControlValue))
                    {
                        break;
                    }
                    var tempInfoText = new RichTextDocument(richTextControlValue.Value.RawHTML, richTextControlValue.Value.RawCSS, richTextControlValue.Value.Links, richTextControlValue.Value.Images, richTextControlValue.Value.Headings, null);
                    RichTextEditor hotElement = null;

                    // is it a panel displayed because it has a label?
                    InnerControlHost host = control as InnerControlHost;
                    // A labeled rich text keeps its editor inside InnerControlHost; an unlabeled
                    // one is the control itself.
                    if (host != null && host.GetInner() != null)
                    {
                        if (host.GetInner() is RichTextEditor hostedEditor)
                        {
                            hotElement = hostedEditor;
                        }
                    }
                    else
                    {
                        if (control is RichTextEditor richElement)
                        {
                            hotElement = richElement;
                        }
                    }

                    if (hotElement != null)
                    {
                        hotElement.Editor.SetContent(tempInfoText, true);
                        hotElement.Editor.SetDarkBackground(richTextControlValue.DarkBackground);
                        hotElement.Editor.SetHTML(richTextControlValue.HTML);
                    }

                    break;
                case AppInputFieldType.TextAlign:
                    if (!(newValue is AppTextAlignFieldValue textAlignControlValue))
                    {
                        break;
                    }
                    var textAlign = control as DynamicFieldControl;
                    textAlign.Alignment = textAlignControlValue.TextAlign;
                    break;
                default:
                    // Every other type is treated as text, and anything that is not a text value
                    // is ignored.
                    if (!(newValue is AppTextFieldValue textControlValue))
                    {
                        break;
                    }
                    var text = control as DynamicFieldControl;
                    text.RawText = textControlValue.Value;
                    break;
            }
        });
    }

    /// <summary>
    /// Mirrors a descriptor field's visibility onto its control. Fields in tab tables go through
    /// the deferred queue; fields laid out absolutely are updated directly on the control's thread.
    /// </summary>
    private void _VisibilityChanged(object sender, EventArgs e)
    {
        AppInputField field = sender as AppInputField;
        if (field == null)
        {
            return;
        }
        if (!this._Controls.TryGetValue(field.ID, out IVisualElement fieldControl) || fieldControl == null)
        {
            return;
        }

        // Only the latest state per field is kept. If marshalling to the UI thread fails, the
        // queue and the pending flag are cleared so a later change can start over.
        if (this._fieldTablePanels.ContainsKey(field.ID))
        {
            lock (this._visibilityLock)
            {
                this._pendingVisibilityChanges[field.ID] = field.Visible;
            }
            if (!ImageHelpers.InvokeSafely(this, _RearrangeTablePanels))
            {
                lock (this._visibilityLock)
                {
                    this._pendingVisibilityChanges.Clear();
                    this._updatedVisibilityPending = false;
                }
            }
            return;
        }

        // The description label follows the field's visibility.
        ImageHelpers.InvokeSafely(fieldControl as Control, () =>
        {
            fieldControl.SetVisible(field.Visible);
            if (this._descriptionLabels.ContainsKey(fieldControl as Control))
            {
                this._descriptionLabels[fieldControl as Control].Visible = field.Visible;
            }
        });
    }

    /// <summary>
    /// Posts at most one apply pass at a time. A pass is posted only when some queued change
    /// belongs to a visible tab; changes for hidden tabs wait until the tab is shown or pre-laid
    /// out.
    /// </summary>
    private void _RearrangeTablePanels()
    {
        bool applyPending = false;
        lock (this._visibilityLock)
        {
            if (!this._updatedVisibilityPending)
            {
                foreach (KeyValuePair<string, bool> change in this._pendingVisibilityChanges)
                {
                    if (this._fieldTablePanels.TryGetValue(change.Key, out TableLayoutPanel tablePanel) && tablePanel.Visible)
                    {
                        this._updatedVisibilityPending = true;
                        applyPending = true;
                        break;
                    }
                }
            }
        }
        if (applyPending)
        {
            // BeginInvoke defers the pass until the current message is done, so a burst of changes
            // in one handler is applied in one batch.
            this.BeginInvoke(new Action(() => ImageHelpers.InvokeSafely(this, _ApplyPendingVisibilityChanges)));
        }
    }

    /// <summary>
    /// The posted pass applies changes for visible tabs and clears the pending flag, which allows
    /// the next pass to be posted.
    /// </summary>
    private void _ApplyPendingVisibilityChanges()
    {
        _ApplyPendingVisibilityChanges(null, true);
    }

    /// <summary>
    /// Applies queued visibility changes either for visible tabs, when onlyTable is null, or for
    /// one given tab. Taken changes leave the queue under the lock, and the controls are updated
    /// outside it.
    /// </summary>
    private void _ApplyPendingVisibilityChanges(TableLayoutPanel onlyTable, bool resetPending)
    {
        Dictionary<string, bool> changes = new Dictionary<string, bool>();
        lock (this._visibilityLock)
        {
            foreach (KeyValuePair<string, bool> pending in this._pendingVisibilityChanges)
            {
                if (this._fieldTablePanels.TryGetValue(pending.Key, out TableLayoutPanel tablePanel))
                {
                    if (onlyTable == null ? tablePanel.Visible : tablePanel == onlyTable)
                    {
                        changes.Add(pending.Key, pending.Value);
                    }
                }
            }
            foreach (KeyValuePair<string, bool> change in changes)
            {
                this._pendingVisibilityChanges.Remove(change.Key);
            }
            // Pre-layout passes false here, so it does not clear the flag of an apply pass that
            // may already be posted.
            if (resetPending)
            {
                this._updatedVisibilityPending = false;
            }
        }
        if (changes.Count == 0)
        {
            return;
        }

        // Layout is suspended on the scroll panel, every tab table and every column table, then
        // resumed in reverse order. The whole batch costs one layout pass instead of one per
        // control.
        this.panelConsole.SuspendLayout();
        foreach (TableLayoutPanel tablePanel in this._allTablePanels)
        {
            tablePanel.SuspendLayout();
        }
        foreach (TableLayoutPanel columnPanel in this._nonCustomizationTablePanels)
        {
            columnPanel.SuspendLayout();
        }
        try
        {
            foreach (KeyValuePair<string, bool> change in changes)
            {
                if (this._Controls.TryGetValue(change.Key, out IVisualElement element) && element != null)
                {
                    Control control = element as Control;
                    // Controls are changed only when their state differs. Description labels
                    // follow their field.
                    if (control.Visible != change.Value)
                    {
                        control.Visible = change.Value;
                    }
                    if (this._descriptionLabels.TryGetValue(control, out Label descriptionLabel) && descriptionLabel.Visible != change.Value)
                    {
                        descriptionLabel.Visible = change.Value;
                    }
                }
            }
        }
        finally
        {
            foreach (TableLayoutPanel columnPanel in this._nonCustomizationTablePanels)
            {
                columnPanel.ResumeLayout(true);
            }
            foreach (TableLayoutPanel tablePanel in this._allTablePanels)
            {
                tablePanel.ResumeLayout(true);
            }
            this.panelConsole.ResumeLayout(true);
        }
    }

    /// <summary>
    /// Starts the staged pre-layout of hidden tabs. Fewer than two tab tables, which includes every
    /// absolute-layout build, gives nothing to do.
    /// </summary>
    private void _ApplyAppSize()
    {
        if (this._allTablePanels.Count < 2)
        {
            return;
        }
        this._tablesToShow.Clear();
        // Visible tables count as already revealed; hidden ones not yet revealed are queued in
        // creation order.
        foreach (TableLayoutPanel tablePanel in this._allTablePanels)
        {
            if (tablePanel.Visible)
            {
                this._revealingTables.Add(tablePanel);
            }
            else if (!this._revealingTables.Contains(tablePanel))
            {
                this._tablesToShow.Enqueue(tablePanel);
            }
        }
        _ScheduleNextTableReveal();
    }

    private void _ScheduleNextTableReveal()
    {
        // Does nothing before Refresh2, while a reveal is already posted, or when the queue is
        // empty.
        if (!this._sizesInitialized || this._revealScheduled || this._tablesToShow.Count == 0)
        {
            return;
        }
        this._revealScheduled = true;
        // The reveal runs in a later message, so each tab is laid out in its own UI turn. The flag
        // is cleared first, so _RevealNextTable can schedule the next tab.
        this.BeginInvoke(new Action(() =>
        {
            this._revealScheduled = false;
            _RevealNextTable();
        }));
    }

    /// <summary>
    /// Takes the next queued tab that is still hidden, not disposed and not yet revealed. It shows
    /// the tab briefly so its handles and layout are created, applies its queued visibility changes
    /// and hides it again, then schedules the next tab. With tabs A visible and B and C hidden, B
    /// and C are processed in two separate messages.
    /// </summary>
    private void _RevealNextTable()
    {
        if (!this._sizesInitialized)
        {
            return;
        }
        TableLayoutPanel nextTable = null;
        while (this._tablesToShow.Count > 0 && nextTable == null)
        {
            TableLayoutPanel candidate = this._tablesToShow.Dequeue();
            if (!candidate.IsDisposed && !candidate.Visible && !this._revealingTables.Contains(candidate))
            {
                nextTable = candidate;
            }
        }
        if (nextTable != null)
        {
            // AutoScrollPosition reads back negative offsets but is set with positive ones, hence
            // the sign flip before restoring it below.
            Point scrollPosition = new Point(-this.panelConsole.AutoScrollPosition.X, -this.panelConsole.AutoScrollPosition.Y);
            // Keeps the tab's VisibleChanged handler from treating this temporary show as a real
            // tab switch.
            this._suppressPanelUpdates = true;
            this.panelConsole.SuspendLayout();
            try
            {
                // lay out the hidden tab once so that showing it later is immediate
                nextTable.Visible = true;
                // Applies only this tab's queued changes, so the tab is laid out with its final
                // field visibility.
                _ApplyPendingVisibilityChanges(nextTable, false);
                // Creating every handle and running layout now means showing the tab later needs
                // no layout work.
                _CreateControlTree(nextTable);
                this._revealingTables.Add(nextTable);
            }
            finally
            {
                // The tab is hidden and the scroll position restored even if pre-layout throws, so
                // the user's view does not change.
                nextTable.Visible = false;
                this.panelConsole.ResumeLayout(false);
                this.panelConsole.AutoScrollPosition = scrollPosition;
                this._suppressPanelUpdates = false;
            }
        }
        // Continues through the queue one tab per message until it is empty.
        _ScheduleNextTableReveal();
    }

    /// <summary>
    /// Creates handles depth-first from the given control down. Each control runs layout after its
    /// children have been created.
    /// </summary>
    private void _CreateControlTree(Control control)
    {
        control.CreateControl();
        foreach (Control child in control.Controls)
        {
            _CreateControlTree(child);
        }
        control.PerformLayout();
    }

    /// <summary>
    /// Mirrors a descriptor field's enabled state onto its control and description label on the
    /// control's thread.
    /// </summary>
    private void _EnabledChanged(object sender, EventArgs e)
    {
        AppInputField field = sender as AppInputField;
        IVisualElement fieldControl = this._Controls[field.ID];
        if (fieldControl != null)
        {
            ImageHelpers.InvokeSafely(fieldControl as Control, () =>
            {
                fieldControl.SetEnabled(field.Enabled);
                if (this._descriptionLabels.ContainsKey(fieldControl as Control))
                {
                    this._descriptionLabels[fieldControl as Control].Enabled = field.Enabled;
                }
            });
        }
    }

    /// <summary>
    /// The preview never opens its own windows. The requested URL is handed to the URL launcher
    /// instead.
    /// </summary>
    private void _BrowserControl_BeforePopup(object sender, WebBrowserBeforePopupEventArgs e)
    {
        e.PreventPopup = true;
        UrlLauncher.OpenUrlWithUtm(e.Url);
    }

    /// <summary>
    /// Refreshes the preview when the object suggests it. Text, number, dimension, border width,
    /// margin, corner and shadow fields wait 300 ms, restarting on each change, so five keystrokes
    /// 100 ms apart give one refresh. Other requests refresh at once unless a delayed refresh is
    /// already pending.
    /// </summary>
    private void _OnPreviewSuggested(object sender, EventArgs e)
    {
        bool delayed = false;
        if (sender != null)
        {
            AppInputField field = sender as AppInputField;
            if (field != null)
            {
                // fields that change quickly while typing refresh the preview after a short delay
                delayed = field.Type == AppInputFieldType.BorderWidth || field.Type == AppInputFieldType.Dimensions || field.Type == AppInputFieldType.Margins || field.Type == AppInputFieldType.Number || field.Type == AppInputFieldType.RoundCorners || field.Type == AppInputFieldType.Shadow || field.Type == AppInputFieldType.Text;
            }
        }
        // The timer is created once and reused. Restarting it pushes the refresh 300 ms past the
        // latest suggestion.
        if (delayed)
        {
            if (this._PreviewTimer == null)
            {
                this._PreviewTimer = new System.Windows.Forms.Timer();
                this._PreviewTimer.Interval = 300;
                this._PreviewTimer.Tick += _BrowserControl_BrowserReady;
            }
            if (this._PreviewTimer.Enabled)
            {
                this._PreviewTimer.Stop();
            }
            this._PreviewTimer.Start();
            return;
        }
        // A refresh is already scheduled, and it will include this change.
        if (this._PreviewTimer != null && this._PreviewTimer.Enabled)
        {
            return;
        }
        _BrowserControl_BrowserReady(sender, e);
    }

    /// <summary>
    /// Shared by BrowserReady, the debounce timer and immediate preview requests. It regenerates
    /// the preview HTML at the browser's current width and loads it with a local base URL, so
    /// relative resources resolve through the local web server.
    /// </summary>
    private void _BrowserControl_BrowserReady(object sender, EventArgs e)
    {
        if (this._BrowserControl != null)
        {
            this.GetValue().UpdateUIPreviewHTML(this._BrowserControl.Width);
            this._BrowserControl.LoadHTML(this.GetValue().UIPreviewHTML, LoadHtmlSchemeHandlerFactory.LoadHtmlResourceProxyUrl + WebServer.SiteUrl(string.Empty));
        }
        // Stops the timer so a pending delayed refresh does not repeat the load just done.
        if (this._PreviewTimer != null && this._PreviewTimer.Enabled)
        {
            this._PreviewTimer.Stop();
        }
    }

    /// <summary>
    /// Blocks closing while any mandatory field is empty. It marks those fields with the error
    /// provider, switches to a tab that shows one and focuses it. Otherwise it loads the file
    /// sources of file and image fields and stops preview refreshes before the base decides.
    /// </summary>
    public override bool CanClose()
    {
        this._errorProvider.Clear();
        // Only controls whose tag is an input field take part. Emptiness is decided by each
        // control's IsEmpty.
        List<Control> emptyMandatoryControls = new List<Control>();
        foreach (IVisualElement element in this._FieldElements)
        {
            AppInputField field = element.GetTag() as AppInputField;
            if (field != null && element is Control && field.Mandatory && element.IsEmpty())
            {
                emptyMandatoryControls.Add(element as Control);
            }
        }

        if (emptyMandatoryControls.Count > 0)
        {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // A single empty field may blink; with several, the icons stay still.
            this._errorProvider.BlinkStyle = emptyMandatoryControls.Count == 1 ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink;
            foreach (Control control in emptyMandatoryControls)
            {
                // Controls taller than 30 px get the error icon at the top right, so it stays next
                // to their first line.
                if (control.Height > 30)
                {
                    this._errorProvider.SetIconAlignment(control, ErrorIconAlignment.TopRight);
                }
                this._errorProvider.SetError(control, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
            }

            // Focus goes by default to the first empty field.
            int focusIndex = 0;
            if (this._TabButtons.Count > 0)
            {
                if (this.GetValue()?.AppDescriptor?.Tabs != null)
                {
                    // prefer a field in the selected tab, otherwise select the first tab holding an empty field
                    bool inSelectedTab = false;
                    int firstTabIndex = this._TabButtons.Count;
                    // Reversing the descriptor tabs aligns their indices with _TabButtons, which
                    // were created last tab first.
                    List<AppTab> tabs = new List<AppTab>(this.GetValue().AppDescriptor.Tabs);
                    tabs.Reverse();
                    for (int j = 0; j < emptyMandatoryControls.Count && !inSelectedTab; j++)
                    {
                        AppInputField field = emptyMandatoryControls[j].Tag as AppInputField;
                        if (field != null)
                        {
                            // Maps the empty field to its tab by membership of the field
                            // descriptor in the tab's field list.
                            int tabIndex = tabs.FindIndex(t => t.Fields.Contains(field));
                            if (tabIndex != -1 && this._TabButtons.Count > tabIndex)
                            {
                                // The first empty field found in the currently checked tab is
                                // preferred, and the search stops there.
                                if (this._TabButtons[tabIndex].Checked)
                                {
                                    inSelectedTab = true;
                                    focusIndex = j;
                                }
                                // Otherwise the empty field in the lowest-indexed tab button is
                                // remembered as the fallback.
                                if (!inSelectedTab && tabIndex < firstTabIndex)
                                {
                                    firstTabIndex = tabIndex;
                                    focusIndex = j;
                                }
                            }
                        }
                    }
                    // Switches to the fallback tab by checking only its button and unchecking the
                    // console button.
                    if (!inSelectedTab)
                    {
                        if (this._ToolbarCustomizationTabButton != null)
                        {
                            this._ToolbarCustomizationTabButton.Checked = false;
                        }
                        for (int k = 0; k < this._TabButtons.Count; k++)
                        {
                            this._TabButtons[k].Checked = k == firstTabIndex;
                        }
                    }
                }
            }
            emptyMandatoryControls[focusIndex].Focus();
            return false;
        }

        // Loads the source of every file and image field whose stored value refers to a project
        // source.
        foreach (IVisualElement element in this._FieldElements)
        {
            AppInputField field = element.GetTag() as AppInputField;
            if (field.Type == AppInputFieldType.File || field.Type == AppInputFieldType.ImageGallery)
            {
                string sourceId = string.Empty;
                AppInputFieldValue value = this.GetValue().GetFieldValue(field.ID);
                if (value.Type == AppInputFieldType.File && value is AppFileFieldValue fileValue)
                {
                    sourceId = fileValue.Path.SourceId;
                }
                else if (value.Type == AppInputFieldType.ImageGallery && value is AppImageSelectFieldValue imageValue)
                {
                    sourceId = imageValue.File.Path.SourceId;
                }
                if (Source.IsSourceID(sourceId))
                {
                    if (element is DynamicFieldControl fileControl)
                    {
                        fileControl.LoadSource(sourceId, false);
                    }
                }
            }
        }
        // Preview updates stop while the pane is away. Activate subscribes again.
        this.GetValue().UIPreviewSuggested -= _OnPreviewSuggested;
        return base.CanClose();
    }

    /// <summary>
    /// Called when the pane is shown again. Link and file list controls are reloaded from the
    /// stored values, which may have changed meanwhile, with link updates wrapped in the sender
    /// lock. Preview updates and descriptor field events are then hooked up again.
    /// </summary>
    public override void Activate()
    {
        base.Activate();
        foreach (IVisualElement element in this._FieldElements)
        {
            AppInputField field = element.GetTag() as AppInputField;
            if (field != null)
            {
                if (field.Type == AppInputFieldType.Link)
                {
                    AppLinkFieldValue linkValue = this.GetValue().GetFieldValue(field.ID) as AppLinkFieldValue;
                    // Setting the link target is bracketed by the field's sender lock, like the
                    // other programmatic updates.
                    _eventFlux.LockSender(field.ID);
                    (element as DynamicFieldControl).LinkTarget = linkValue?.Link;
                    _eventFlux.UnlockSender(field.ID);
                }
                else if (field.Type == AppInputFieldType.FileList)
                {
                    // Reloads the list panel, or the gallery when its thumbnail panel is
                    // registered, from the stored value.
                    AppFileListFieldValue fileListValue = this.GetValue().GetFieldValue(field.ID) as AppFileListFieldValue;
                    List<LinkSettings> fileList = _GetFileListFromValue(fileListValue);
                    if (element is SourceListPanel sourceList)
                    {
                        sourceList.SetEntries(fileList ?? new List<LinkSettings>());
                    }
                    else if (element is GalleryControl gallery && this._previewFileFieldData.ContainsKey(fileListValue.ID))
                    {
                        this._previewFileFieldData[fileListValue.ID].SetItems(fileList);
                        gallery.Reload();
                    }
                }
            }
        }
        this.GetValue().UIPreviewSuggested += _OnPreviewSuggested;

        // For every element, the descriptor fields with the same ID are found in all tabs.
        // Removing each handler before adding it keeps one subscription per field however often
        // Activate runs.
        foreach (IVisualElement element in this._FieldElements)
        {
            AppInputField elementField = element.GetTag() as AppInputField;
            foreach (AppTab tab in this.GetValue().AppDescriptor.Tabs)
            {
                foreach (AppInputField tabField in tab.Fields)
                {
                    if (tabField.ID == elementField.ID)
                    {
                        tabField.VisibleChanged -= _VisibilityChanged;
                        tabField.VisibleChanged += _VisibilityChanged;
                        tabField.EnabledChanged -= _EnabledChanged;
                        tabField.EnabledChanged += _EnabledChanged;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Releases what file editors hold: info links in list panels and all sources in thumbnail
    /// panels. Called before applying changes, when rebuilding and on dispose.
    /// </summary>
    private void _DisconnectControlEvents()
    {
        foreach (IVisualElement element in this._FieldElements)
        {
            if (element is SourceListPanel sourceList)
            {
                sourceList.ReleaseInfoLinks();
            }
        }
        foreach (SourceThumbnailPanel thumbnailPanel in this._previewFileFieldData.Values)
        {
            thumbnailPanel.RemoveAllSources();
        }
    }

    /// <summary>
    /// Converts stored file list items to editor entries. A null value yields null, which callers
    /// replace with an empty list.
    /// </summary>
    private List<LinkSettings> _GetFileListFromValue(AppFileListFieldValue fileListValue)
    {
        if (fileListValue == null)
        {
            return null;
        }
        List<LinkSettings> fileList = new List<LinkSettings>();
        foreach (AppFileListFieldItem item in fileListValue.ExtendedItems)
        {
            LinkSettings settings = new LinkSettings();
            // The entry label holds the URL for URL items and the source ID for everything else.
            // _ObtainValueFromControl reads it back the same way.
            settings.SetLabel(item.File.IsUrl ? item.File.Url : item.File.Path.SourceId);
            if (item.Link != null)
            {
                // The link is cloned, so the changes below affect only the editor's copy.
                settings.SetLink(item.Link.Link?.Clone() as InfoLink);
            }
            settings.GetLink()?.RemoveFGs(true);
            if (item.Description != null)
            {
                settings.SetTooltip(item.Description.Value);
            }
            settings.SetAccessibility(item.AccessibilityProps);
            fileList.Add(settings);
        }
        return fileList;
    }

    /// <summary>
    /// Moves the shared browser into the preview panel of the tab whose button was clicked. Buttons
    /// without a linked tab table, or tabs without a preview, leave it where it is.
    /// </summary>
    private void _PluginButton_Click(object sender, EventArgs e)
    {
        if (!(sender is ImageButton))
        {
            return;
        }
        Panel linkedPanel = (sender as ImageButton).LinkedPanel;
        if (!(linkedPanel is TableLayoutPanel))
        {
            return;
        }
        // The preview, when present, is in column 1 of the tab table, identified by its resolved
        // Tag string.
        Control previewColumn = (linkedPanel as TableLayoutPanel).GetControlFromPosition(1, 0);
        if (previewColumn != null)
        {
            foreach (object child in previewColumn.Controls)
            {
                if (child is Control && (child as Control).Tag is string && (child as Control).Tag.Equals(StringResolver.GetString(1998775208)))
                {
                    _ShowPanelPreview(child as Control);
                }
            }
        }
    }

    /// <summary>
    /// Setting Parent moves the single browser out of its previous panel, so only one tab at a time
    /// shows the preview.
    /// </summary>
    private void _ShowPanelPreview(Control previewPanel)
    {
        this._BrowserControl.Parent = previewPanel;
        this._BrowserControl.Dock = DockStyle.Fill;
    }

    /// <summary>
    /// Builds a column: a plain auto-growing panel for absolute layout, or a one-column table that
    /// adds rows as controls arrive.
    /// </summary>
    private Panel _CreateEmptyPanel(bool useTable, Padding margin)
    {
        if (!useTable)
        {
            return new Panel()
            {
                Dock = DockStyle.Fill,
                Margin = margin,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowOnly
            };
        }
        return new TableLayoutPanel()
        {
            Dock = DockStyle.Fill,
            Margin = margin,
            AutoSize = true,
            AutoSizeMode = AutoSizeMode.GrowOnly,
            ColumnCount = 1,
            GrowStyle = TableLayoutPanelGrowStyle.AddRows,
            ColumnStyles = { new ColumnStyle(SizeType.Percent, 100F) }
        };
    }

    /// <summary>
    /// Appends the control in a new auto-sized row at the bottom. A table with RowCount 3 puts it
    /// in row 3 and ends with RowCount 4.
    /// </summary>
    private void _AddControlToTable(TableLayoutPanel table, Control control)
    {
        int row = table.RowCount;
        table.RowCount++;
        table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        table.Controls.Add(control, 0, row);
    }

    /// <summary>
    /// Computes how far the control's bottom edge lies from the top of its tab root, the ancestor
    /// with the tab Tag. It adds each ancestor's Y on the way up.
    /// </summary>
    private int _GetHeightY(Control control, int height)
    {
        if (control.Tag != null && control.Tag.ToString() == StringResolver.GetString(1998775283))
        {
            return height;
        }
        if (height == 0)
        {
            // The first call starts from the control's height plus its margins. A 28 px control
            // with 3 px margins at Y 40, in a column at Y 0, gives 34 + 40 = 74.
            height += control.Height + control.Margin.Top + control.Margin.Bottom;
        }
        return _GetHeightY(control.Parent, height + control.Location.Y);
    }

    /// <summary>
    /// Builds a new value object from the control's current state for the field's type. Types with
    /// no case, and drop-down failures, produce null.
    /// </summary>
    private AppInputFieldValue _ObtainValueFromControl(IVisualElement element, string previewTag)
    {
        AppInputFieldValue value = null;
        AppInputField field = element.GetTag() as AppInputField;
        if (field == null)
        {
            return null;
        }
        DynamicFieldControl fieldControl = element as DynamicFieldControl;
        SourceContainer container;
        Source selectedSource;
        DataPadding spacing;

        switch (field.Type)
        {
            case AppInputFieldType.Border:
                AppBordersFieldValue bordersValue = new AppBordersFieldValue();
                value = bordersValue;
                foreach (Control child in (element as FlowPanel).Controls)
                {
                    if (child is DynamicFieldControl part)
                    {
                        if (part.InputKind == DynamicFieldControl.EditorKind.BORDERWIDTH)
                        {
                            spacing = part.Spacing;
                            bordersValue.Width = new AppBorderWidthFieldValue()
                            {
                                Bottom = spacing.Bottom,
                                Top = spacing.Top,
                                Right = spacing.Right,
                                Left = spacing.Left
                            };
                        }
                        else if (part.InputKind == DynamicFieldControl.EditorKind.COLORS)
                        {
                            // Color indices 0 to 3 are left, right, top and bottom, the order in
                            // which they were set.
                            bordersValue.Color = new AppColorsFieldValue()
                            {
                                Left = part.BorderColors[0],
                                Right = part.BorderColors[1],
                                Top = part.BorderColors[2],
                                Bottom = part.BorderColors[3]
                            };
                        }
                        else if (part.InputKind == DynamicFieldControl.EditorKind.ROUNDCORNERS)
                        {
                            spacing = part.Spacing;
                            // Reads corners back with the same mapping used when building the
                            // editor.
                            bordersValue.RoundCorners = new AppRoundCornersFieldValue()
                            {
                                TopLeft = spacing.Left,
                                TopRight = spacing.Right,
                                BottomLeft = spacing.Top,
                                BottomRight = spacing.Bottom
                            };
                        }
                        else if (part.InputKind == DynamicFieldControl.EditorKind.SHADOW)
                        {
                            bordersValue.Shadow = new AppShadowFieldValue() { Shadow = part.Shadow };
                        }
                    }
                }
                break;
            case AppInputFieldType.BorderWidth:
                spacing = (element as DynamicFieldControl).Spacing;
                value = new AppBorderWidthFieldValue()
                {
                    Bottom = spacing.Bottom,
                    Top = spacing.Top,
                    Right = spacing.Right,
                    Left = spacing.Left
                };
                break;
            case AppInputFieldType.Checkbox:
                value = new AppCheckboxFieldValue() { Checked = (element as ActionLabel).Checked };
                break;
            case AppInputFieldType.Color:
                value = new AppColorFieldValue() { Value = (element as DynamicFieldControl).FillColor };
                break;
            case AppInputFieldType.Colors:
                DynamicFieldControl colorsControl = element as DynamicFieldControl;
                value = new AppColorsFieldValue()
                {
                    Left = colorsControl.BorderColors[0],
                    Right = colorsControl.BorderColors[1],
                    Top = colorsControl.BorderColors[2],
                    Bottom = colorsControl.BorderColors[3]
                };
                break;
            case AppInputFieldType.DateTime:
                value = new AppDateTimeFieldValue() { Value = fieldControl.InputKind == DynamicFieldControl.EditorKind.FULLDATETIME ? fieldControl.DateTime : fieldControl.DateOnly };
                break;
            case AppInputFieldType.Dimensions:
                value = new AppDimensionsFieldValue() { Dimensions = (element as DynamicFieldControl).Size.Clone() as Dimensions };
                break;
            case AppInputFieldType.DropDown:
                DynamicFieldControl dropDown = element as DynamicFieldControl;
                try
                {
                    AppInputField descriptorField = this.GetValue().AppDescriptor.GetField(field.ID);
                    // An index beyond the descriptor options produces an empty string value. Any
                    // exception is reported through _OnError, and null is returned.
                    if (descriptorField.Type == AppInputFieldType.DropDown && (descriptorField as AppDropDownField).Options.Count > dropDown.DropDownIndex)
                    {
                        value = new AppDropDownFieldValue() { Value = (descriptorField as AppDropDownField).Options[dropDown.DropDownIndex].Value };
                    }
                    else
                    {
                        value = new AppDropDownFieldValue() { Value = string.Empty };
                    }
                }
                catch (Exception ex)
                {
                    _OnError(ex);
                }
                break;
            case AppInputFieldType.FileList:
                // The value is built from the editor's entries; a gallery reads its items from its
                // thumbnail panel.
                AppFileListFieldValue fileListValue = new AppFileListFieldValue();
                value = fileListValue;
                List<LinkSettings> entries = null;
                if (element is SourceListPanel)
                {
                    entries = (element as SourceListPanel).GetEntries();
                }
                else if (element is GalleryControl && this._previewFileFieldData.ContainsKey(field.ID))
                {
                    entries = this._previewFileFieldData[field.ID].GetItems();
                }
                foreach (LinkSettings entry in entries)
                {
                    Source entrySource = ProjectProvider.Project.Sources.GetSourceByRef(entry.GetLabel());
                    // Each entry gets a source container. An empty label, a URL or an unknown
                    // source gets an empty container; a project source ID gets a clone of its
                    // container; anything else gets a container by real path.
                    if (string.IsNullOrEmpty(entry.GetLabel()) || _IsUrl(entry.GetLabel()) || entrySource == null)
                    {
                        container = SourcesManagerProvider.SourcesManager.CreateEmptySourceContainer();
                    }
                    else if (Source.IsSourceID(entrySource.ID))
                    {
                        container = SourcesManagerProvider.SourcesManager.GetSourceContainer(entrySource.ID).Clone();
                    }
                    else
                    {
                        container = SourcesManagerProvider.SourcesManager.GetSourceContainer(entrySource.RealPath);
                    }
                    AppFileListFieldItem item = new AppFileListFieldItem()
                    {
                        File = new AppFileFieldValue()
                        {
                            Path = container,
                            Url = _IsUrl(entry.GetLabel()) ? entry.GetLabel() : string.Empty
                        }
                    };
                    // Non-URL entries are relabelled with the container's source ID, keeping the
                    // editor in step with what is stored.
                    if (!_IsUrl(entry.GetLabel()))
                    {
                        entry.SetLabel(item.File.Path.SourceId);
                    }
                    if (entry.GetLink() != null)
                    {
                        item.Link = new AppLinkFieldValue() { Link = entry.GetLink().Clone() as InfoLink };
                    }
                    if (entry.GetTooltip() != null)
                    {
                        item.Description = new AppTextFieldValue() { Value = entry.GetTooltip() };
                    }
                    item.AccessibilityProps = entry.GetAccessibility();
                    fileListValue.AddItem(item);
                }
                break;
            case AppInputFieldType.File:
                selectedSource = (element as DynamicFieldControl).SelectedSource;
                if (selectedSource == null)
                {
                    container = SourcesManagerProvider.SourcesManager.CreateEmptySourceContainer();
                }
                else if (Source.IsSourceID(selectedSource.ID))
                {
                    container = SourcesManagerProvider.SourcesManager.GetSourceContainer(selectedSource.ID).Clone();
                }
                else
                {
                    container = SourcesManagerProvider.SourcesManager.GetSourceContainer(selectedSource.RealPath);
                }
                AppFileFieldValue fileValue = new AppFileFieldValue()
                {
                    Path = container,
                    PreviewTag = previewTag,
                    AccessibilityProps = (element as DynamicFieldControl).Accessibility
                };
                // The source is loaded as soon as the value is read, so the referenced file is
                // available.
                value = fileValue;
                (element as DynamicFieldControl).LoadSource(fileValue.Path.SourceId, false);
                break;
            case AppInputFieldType.Font:
                FontContainer fontContainer = (element as DynamicFieldControl).Font;
                value = new AppFontFieldValue()
                {
                    Default = fontContainer.UseDefault,
                    Bold = (fontContainer.Style & FontStyle.Bold) == FontStyle.Bold,
                    Italic = (fontContainer.Style & FontStyle.Italic) == FontStyle.Italic,
                    Family = fontContainer.FontFamily,
                    Size = fontContainer.Size
                };
                break;
            case AppInputFieldType.ImageGallery:
                // SelectedIndex is -1 when no image is chosen. Otherwise it is taken from the
                // control's DropDownIndex.
                int selectedIndex = -1;
                selectedSource = (element as DynamicFieldControl).SelectedSource;
                if (selectedSource == null)
                {
                    container = SourcesManagerProvider.SourcesManager.CreateEmptySourceContainer();
                }
                else if (Source.IsSourceID(selectedSource.ID))
                {
                    container = SourcesManagerProvider.SourcesManager.GetSourceContainer(selectedSource.ID).Clone();
                    selectedIndex = (element as DynamicFieldControl).DropDownIndex;
                }
                else
                {
                    container = SourcesManagerProvider.SourcesManager.GetSourceContainer(selectedSource.RealPath);
                    selectedIndex = (element as DynamicFieldControl).DropDownIndex;
                }
                AppImageSelectFieldValue imageValue = new AppImageSelectFieldValue()
                {
                    SelectedIndex = selectedIndex,
                    File = new AppFileFieldValue()
                    {
                        Path = container,
                        PreviewTag = previewTag,
                        AccessibilityProps = (element as DynamicFieldControl).Accessibility
                    }
                };
                value = imageValue;
                (element as DynamicFieldControl).LoadSource(imageValue.File.Path.SourceId, false);
                break;
            case AppInputFieldType.Link:
                value = new AppLinkFieldValue() { Link = (element as DynamicFieldControl).LinkTarget };
                break;
            case AppInputFieldType.Margins:
                spacing = (element as DynamicFieldControl).Spacing;
                value = new AppMarginsFieldValue()
                {
                    Bottom = spacing.Bottom,
                    Left = spacing.Left,
                    Right = spacing.Right,
                    Top = spacing.Top
                };
                break;
            case AppInputFieldType.MarginsHorVer:
                value = new AppMarginsHorVerFieldValue()
                {
                    Hor = fieldControl.MarginLocation.X,
                    Ver = fieldControl.MarginLocation.Y
                };
                break;
            case AppInputFieldType.Number:
                value = new AppNumberFieldValue() { Value = (element as DynamicFieldControl).NumericValue };
                break;
            case AppInputFieldType.Position:
                // Records the centered flag and the scope as a PositionType, and fills only the
                // alignment property for that scope.
                AppPositionFieldValue positionValue = new AppPositionFieldValue() { ShowMiddleCenter = fieldControl.Centered };
                value = positionValue;
                switch (fieldControl.PositionScope)
                {
                    case DynamicFieldControl.AlignmentGroup.ALLINONE:
                        positionValue.PositionType = PositionTypes.AllPosition;
                        positionValue.PositionHV = fieldControl.HvAlignment;
                        break;
                    case DynamicFieldControl.AlignmentGroup.HORIZONTAL:
                        positionValue.PositionType = PositionTypes.HorizontalPosition;
                        if (fieldControl.Centered)
                        {
                            positionValue.PositionHorizontal = fieldControl.HorizontalAlignment;
                        }
                        else
                        {
                            positionValue.PositionHorizontalTwo = fieldControl.HorizontalPairAlignment;
                        }
                        break;
                    case DynamicFieldControl.AlignmentGroup.VERTICAL:
                        positionValue.PositionType = PositionTypes.VerticalPosition;
                        if (fieldControl.Centered)
                        {
                            positionValue.PositionVertical = fieldControl.VerticalAlignment;
                        }
                        else
                        {
                            positionValue.PositionVerticalTwo = fieldControl.VerticalPairAlignment;
                        }
                        break;
                    case DynamicFieldControl.AlignmentGroup.CORNER:
                        positionValue.PositionType = PositionTypes.CornerPosition;
                        if (fieldControl.Centered)
                        {
                            positionValue.PositionCornerCenter = fieldControl.CornerCenterAlignment;
                        }
                        else
                        {
                            positionValue.PositionCorner = fieldControl.CornerAlignment;
                        }
                        break;
                    case DynamicFieldControl.AlignmentGroup.SIDE:
                        positionValue.PositionType = PositionTypes.SidePosition;
                        if (fieldControl.Centered)
                        {
                            positionValue.PositionSideCenter = fieldControl.PositionCenter;
                        }
                        else
                        {
                            positionValue.PositionSide = fieldControl.Position;
                        }
                        break;
                }
                break;
            case AppInputFieldType.RoundCorners:
                spacing = (element as DynamicFieldControl).Spacing;
                value = new AppRoundCornersFieldValue()
                {
                    TopLeft = spacing.Left,
                    TopRight = spacing.Right,
                    BottomLeft = spacing.Top,
                    BottomRight = spacing.Bottom
                };
                break;
            case AppInputFieldType.Separator:
                value = new AppSeparatorFieldValue();
                break;
            case AppInputFieldType.Shadow:
                value = new AppShadowFieldValue() { Shadow = (element as DynamicFieldControl).Shadow };
                break;
            case AppInputFieldType.StringList:
                List<string> strings = new List<string>();
                List<string> keys = new List<string>();
                bool sorted = false;
                // An editor of another class yields an empty, unsorted list.
                ItemListEditor listEditor = element as ItemListEditor;
                if (listEditor != null)
                {
                    sorted = listEditor.IsSorted();
                    foreach (KeyValuePair<string, string> listItem in listEditor.GetItems())
                    {
                        keys.Add(listItem.Key);
                        strings.Add(listItem.Value);
                    }
                }
                AppStringListFieldValue stringListValue = new AppStringListFieldValue()
                {
                    Strings = strings,
                    SortedStrings = sorted,
                    Keys = keys
                };
                value = stringListValue;
                AppStringListField stringListField = field as AppStringListField;
                // The bold item index is saved only for fields that allow a predefined item.
                if (stringListField != null && stringListField.Predefined)
                {
                    stringListValue.Predefined = (element as ItemListEditor).FindBoldIndex();
                }
                break;
            case AppInputFieldType.Text:
                value = new AppTextFieldValue() { Value = (element as DynamicFieldControl).RawText };
                break;
            case AppInputFieldType.TextAlign:
                value = new AppTextAlignFieldValue() { TextAlign = (element as DynamicFieldControl).Alignment };
                break;
            case AppInputFieldType.SiteNodes:
                value = new AppSiteNodesFieldValue() { SelectedNodesID = (element as DynamicFieldControl).ItemIds };
                break;
            case AppInputFieldType.RichText:
                RichTextEditor richEditor;
                // Finds the editor inside InnerControlHost for labeled fields, or uses the control
                // directly.
                InnerControlHost host = element as InnerControlHost;
                if (host != null)
                {
                    richEditor = host.GetInner() as RichTextEditor;
                }
                else
                {
                    richEditor = element as RichTextEditor;
                }
                RichTextDocument document = richEditor.Editor.GetContent();
                InfoRichText richText = new InfoRichText()
                {
                    RawHTML = document.GetContent(),
                    RawCSS = document.GetCss()
                };
                richText.UpdateImages(document.GetImages());
                richText.UpdateLinks(document.GetLinks());
                richText.UpdateHeadings(document.GetHeadings());
                value = new AppRichTextFieldValue()
                {
                    Value = richText,
                    DarkBackground = richEditor.Editor.GetDarkBackground(),
                    HTML = richEditor.Editor.GetHTML()
                };
                // The document's contents are released after its HTML, CSS, images, links and
                // headings have been copied into the new value.
                document.RemoveContents();
                break;
        }
        return value;
    }

    /// <summary>
    /// True for non-empty text that starts with either of two resolved prefixes. File list code
    /// uses it to tell URL entries from sources.
    /// </summary>
    private bool _IsUrl(string text)
    {
        return !string.IsNullOrEmpty(text) && (text.StartsWith(StringResolver.GetString(1998634067)) || text.StartsWith(StringResolver.GetString(1998669851)));
    }

    private int _GetLabelWidthFromText(string text, Font font)
    {
        // Adds 5 px to the measured text width and scales by DPI over 96. An 80 px text at 144 DPI
        // gives 85 × 1.5 = 127.
        return (int)((TextRenderer.MeasureText(text, font).Width + 5) * _GetDpiX() / 96f);
    }

    /// <summary>
    /// Reads the control of a registered field into a value. Null is returned for an unknown ID, a
    /// missing object or an unreadable control.
    /// </summary>
    private AppInputFieldValue _ObtainValueFromField(string fieldId)
    {
        if (!this._Fields.ContainsKey(fieldId) || !this._Controls.ContainsKey(fieldId) || this.GetValue() == null)
        {
            return null;
        }
        AppInputField field = this._Fields[fieldId];
        IVisualElement element = this._Controls[fieldId];
        AppInputFieldValue value = _ObtainValueFromControl(element, ObjectPluginApp.PreviewTag);
        if (value != null)
        {
            // Sets the ID and fits widths to the object's inner widths, so the value can be passed
            // straight to SetFieldValue.
            value.ID = field.ID;
            value.UpdateWidths(this.GetValue().InnerWidths);
            return value;
        }
        return null;
    }

    /// <summary>
    /// Shows an error on the UI thread. Plugin app exceptions show their own message; anything else
    /// shows a general localized message.
    /// </summary>
    private void _OnError(Exception exception)
    {
        if (this.InvokeRequired)
        {
            ImageHelpers.InvokeSafely(this, () => _OnError(exception));
            return;
        }
        string message;
        if (exception is PluginAppException)
        {
            message = exception.Message;
        }
        else
        {
            message = ControlLocalizer.Translate(StringResolver.GetString(1998636073), StringResolver.GetString(1998636231), false);
        }
        ImageHelpers.ShowMessage(message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Receives app console output through the handler registered in MovePrevious.
    /// </summary>
    void IConsoleMessageHandler.OnConsoleMessageReceived(string message)
    {
        _AppendConsoleMessage(message);
    }

    /// <summary>
    /// Appends a message, a resolved separator line and blank lines on the UI thread. Messages are
    /// dropped when no console exists.
    /// </summary>
    private void _AppendConsoleMessage(string message)
    {
        if (this.InvokeRequired)
        {
            ImageHelpers.InvokeSafely(this, () => _AppendConsoleMessage(message));
            return;
        }
        if (this._ConsoleTextBox != null && !this._ConsoleTextBox.IsDisposed)
        {
            this._ConsoleTextBox.AppendText(message + Environment.NewLine + StringResolver.GetString(1998774788) + Environment.NewLine);
        }
    }

    /// <summary>
    /// Shows the same pane status, location and trimmed app name as Refresh2, but in a tooltip at
    /// the given button.
    /// </summary>
    public override void Bind(ImageButton button)
    {
        string locationText = MainForm.GetViewState().CurrentPane().ToString();
        string appName = string.Empty;
        if (this.GetValue().AppDescriptor != null && this.GetValue().AppDescriptor.ValidContent)
        {
            appName = this.GetValue().AppDescriptor.Name;
        }
        TooltipForm tooltip = new TooltipForm();
        tooltip.ShowAt(this.Parent, button, this.StatusLabel.Text, locationText, appName.Replace(StringResolver.GetString(1998640923), string.Empty));
    }

    /// <summary>
    /// Passes key presses on to every gallery thumbnail panel after the base handling.
    /// </summary>
    public override void HandleKeyDown(KeyEventArgs e)
    {
        base.HandleKeyDown(e);
        foreach (KeyValuePair<string, SourceThumbnailPanel> thumbnailPanel in this._previewFileFieldData)
        {
            thumbnailPanel.Value.RaiseKeyDown(e);
        }
    }

    /// <summary>
    /// Releases file editor links and sources before the designer components and the base are
    /// disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            _DisconnectControlEvents();
        }
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout for the error provider, tooltip and scrolling panelConsole. The last
    /// SetChildIndex call brings panelConsole to the front of the z-order, ahead of the caption and
    /// status labels.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this._errorProvider = new ErrorProvider(this.components);
        this.panelConsole = new Panel();
        this._toolTip = new ToolTip(this.components);
        ((ISupportInitialize)this._errorProvider).BeginInit();
        this.SuspendLayout();
        // 
        // Caption
        // 
        this.Caption.Location = new Point(958, 12);
        // 
        // StatusLabel
        // 
        this.StatusLabel.Location = new Point(958, 29);
        // 
        // _errorProvider
        // 
        this._errorProvider.ContainerControl = this;
        // 
        // panelConsole
        // 
        this.panelConsole.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.panelConsole.AutoScroll = true;
        this.panelConsole.Location = new Point(20, 46);
        this.panelConsole.Margin = new Padding(20, 0, 0, 0);
        this.panelConsole.Name = StringResolver.GetString(1998686080);
        this.panelConsole.Size = new Size(1048, 554);
        this.panelConsole.TabIndex = 4;
        // 
        // PluginAppPane
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoScroll = true;
        this.Controls.Add(this.panelConsole);
        this.Name = StringResolver.GetString(1998774806);
        this.Size = new Size(1068, 597);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        this.Controls.SetChildIndex(this.panelConsole, 0);
        ((ISupportInitialize)this._errorProvider).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
