/*
 * Edits a template's sticky bar settings for each responsive breakpoint and shows a rendered
 * preview next to a template editor for the bar's objects. LoadValues copies the selected
 * breakpoint's StickyBar properties into the controls, and SaveValues copies them back. Each
 * breakpoint switch, whether from the ruler or from the editor, saves the breakpoint being left
 * before loading the new one. The isRestoring, isLoadingValues and isLoaded flags stop change
 * handlers from writing back while the code itself is setting controls. Previews render on a
 * background task, and requests that arrive during a render collapse into one follow-up render.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using ImageMagick;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Templates;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.BL.States;
using NorroTor.UI;

public sealed class TemplateStickyBarPane : TemplateFacadeProvider
{
	/// <summary>
	/// Set by FromState so that the next MovePrevious skips ConfirmObjects; MovePrevious clears it
	/// again.
	/// </summary>
	private bool restoredFromState;
	/// <summary>
	/// Cleared when an object is activated, so a Jump navigation away to that object's pane skips
	/// ConfirmObjects.
	/// </summary>
	private bool confirmOnLeave = true;
	/// <summary>
	/// True while OnEditorBreakPointChanged moves the ruler, so OnBreakPointChanged and
	/// OnEditorButtonClick ignore the events that raises.
	/// </summary>
	private bool syncingBreakPoint;
	private bool isRestoring;
	private bool isLoadingValues;
	/// <summary>
	/// Set whenever values are saved or the breakpoint changes; the next click on the code editor
	/// button then rebinds the bar's objects to the new sizes.
	/// </summary>
	private bool stickyBarChanged;
	private bool isRenderingPreview;
	/// <summary>
	/// A single flag, so any number of requests made during one render produce only one follow-up
	/// render.
	/// </summary>
	private bool previewRenderPending;
	/// <summary>
	/// Stays false until MovePrevious finishes the first load; change handlers do nothing before
	/// then.
	/// </summary>
	private bool isLoaded;
	/// <summary>
	/// SaveValues pushes the selected image source into the model only when this is set.
	/// </summary>
	private bool backgroundImageChanged;
	private string activatedObjectId;
	/// <summary>
	/// Object IDs restored from state; MovePrevious selects the first object in the active section
	/// whose ID is in this list.
	/// </summary>
	private List<string> selectedObjectIds;
	private readonly string clipboardKey = "templatestickybar\\sticky-behaviour.swbt";
	/// <summary>
	/// Shared by all instances and null until the background task in the constructor assigns it; a
	/// null here throws inside the handlers' try blocks and ends in their catch.
	/// </summary>
	private static ClipboardSerializer<NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties> clipboard;
	private IContainer components;
	private Panel backgroundPanel;
	private SeparatorLabel backgroundLabel;
	private ActionLabel backgroundEnabled;
	private UnderlineLabel controlsPanel;
	private TableLayoutPanel mainPanel;
	private Panel contentPanel;
	private Panel settingsPanel;
	private ActionLabel extendFlush;
	private DynamicFieldControl height;
	private SeparatorLabel settingsLabel;
	private DynamicFieldControl backgroundAlignment;
	private DynamicFieldControl backgroundDisposition;
	private DynamicFieldControl backgroundImage;
	private DynamicFieldControl backgroundColor;
	private BreakPointRuler templateBreakPointsControl;
	private PictureBox pictureBox;
	private Panel codePanel;
	private ImageButton visualEditorButton;
	private ImageButton codeEditorButton;
	private TemplateEditor templateCodePanel;
	private SeparatorLabel contentDashLine;
	private ContextMenuStrip contextMenuStrip;
	private ToolStripMenuItem toolStripMenuItemPaste;
	private ToolStripMenuItem toolStripMenuItemLoad;

	public override PaneEnum GetActivePane()
	{
		return PaneEnum.TemplateStickyBar;
	}

	/// <summary>
	/// Applies saved state to an existing pane. It switches to the code editor view, selects the
	/// saved breakpoint while isRestoring blocks OnBreakPointChanged, and queues the saved object
	/// IDs for MovePrevious.
	/// </summary>
	public static TemplateStickyBarPane FromState(TemplateStickyBarPane pane, StickyBarState state)
	{
		pane.restoredFromState = true;
		pane.isRestoring = true;
		pane.visualEditorButton.Checked = false;
		pane.codeEditorButton.Checked = !pane.visualEditorButton.Checked;
		pane.templateBreakPointsControl.SelectBreakPoint(state.GetBreakPoint());
		pane.selectedObjectIds.AddRange(state.Tags);
		pane.isRestoring = false;
		return pane;
	}

	public override void MoveNext()
	{
		base.MoveNext();
		// Without responsive mode the ruler is hidden and its width is given to both panels, so a
		// 100 px ruler widens the content and code panels by 100 px.
		if (!GetBusinessManager().CurrentProject.ResponsiveEnabled)
		{
			int num = this.templateBreakPointsControl.Width;
			this.templateBreakPointsControl.Visible = false;
			this.contentPanel.Left = (this.codePanel.Left = this.codePanel.Margin.Left);
			this.contentPanel.Width += num;
			this.codePanel.Width += num;
		}
		this.templateCodePanel.ApplyLocalizedTexts();
	}

	public override PaneEnum GetPreviousPane()
	{
		return PaneEnum.TemplateStyles;
	}

	public override PaneEnum GetNextPane()
	{
		return PaneEnum.TemplateStyles;
	}

	public TemplateStickyBarPane()
	{
		this.InitializeComponent();
		this.SetIsDraft(true);
		ControlLocalizer.LocalizeControls(this.Controls, "Undefined");
		this.Caption.Text = ControlLocalizer.Translate("StickyTitle");
		// LoadValues and SaveValues cast DropDownIndex straight to and from Repeat, so the item
		// order decides which Repeat value each option stands for.
		this.backgroundDisposition.DropDownItems.Add(ControlLocalizer.Translate("OptionAsParent"));
		this.backgroundDisposition.DropDownItems.Add(ControlLocalizer.Translate("OptionAsFixed"));
		this.backgroundDisposition.DropDownItems.Add(ControlLocalizer.Translate("OptionFromTop"));
		this.backgroundDisposition.DropDownItems.Add(ControlLocalizer.Translate("OptionFromBottom"));
		this.toolStripMenuItemPaste.Text = ControlLocalizer.Translate("Paste", "Msg", false);
		this.toolStripMenuItemLoad.Text = ControlLocalizer.Translate("LoadSwSticky", "Msg", false);
		if (TemplateStickyBarPane.clipboard == null)
		{
			Task.Factory.StartNew(new Action(TemplateStickyBarPane.InitializeClipboard));
		}
		this.visualEditorButton.Checked = true;
		this.codeEditorButton.Checked = !this.visualEditorButton.Checked;
		// Kept suppressed until MovePrevious has attached the project and laid out the panels.
		this.templateCodePanel.SetSuppressed(true);
		this.templateCodePanel.Sections = new List<TemplateSection> { TemplateSection.MiscObject };
		this.templateCodePanel.ActiveSection = TemplateSection.MiscObject;
		this.templateCodePanel.AddItemActivated(new TemplateEditor.ItemActivatedHandler(this.OnItemActivated));
		this.templateCodePanel.AddBreakPointChanged(new TemplateEditor.BreakPointChangedHandler(this.OnEditorBreakPointChanged));
		this.selectedObjectIds = new List<string>();
	}

	private static void InitializeClipboard()
	{
		TemplateStickyBarPane.clipboard = new ClipboardSerializer<NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties>(null);
	}

	public override async Task LoadAsync()
	{
		await base.LoadAsync();
		// Runs MovePrevious on the UI thread once the base load completes.
		ImageHelpers.InvokeSafely(this, new Action(this.MovePrevious));
	}

	/// <summary>
	/// Performs the full load. It fills the controls, hands the facade to the editor, reselects
	/// restored objects, and then calls OnSettingChanged(null, null). That call syncs the panels'
	/// enabled state, saves, and renders the first preview.
	/// </summary>
	public override void MovePrevious()
	{
		base.MovePrevious();
		this.LoadValues(this.templateBreakPointsControl.GetSelectedBreakPoint());
		if (!this.restoredFromState)
		{
			this.ConfirmObjects();
		}
		this.restoredFromState = false;
		this.templateCodePanel.ActiveBreakPoint = this.templateBreakPointsControl.GetSelectedBreakPoint();
		this.templateCodePanel.CollectionsFacade = this.GetValue();
		if (this.selectedObjectIds.Count > 0)
		{
			foreach (object obj in this.GetValue().ObjectsCollection[this.templateCodePanel.ActiveSection])
			{
				TemplateObject templateObject = (TemplateObject)obj;
				if (this.selectedObjectIds.Contains(templateObject.ID))
				{
					this.templateCodePanel.Selection = new TemplateObjectSelection(templateObject);
					break;
				}
			}
		}
		this.templateCodePanel.AttachProject();
		this.templateCodePanel.LayoutPanels();
		this.templateCodePanel.SetSuppressed(false);
		this.isLoaded = true;
		this.OnSettingChanged(null, null);
	}

	public override bool ValidateRequest(PaneManager.PaneNavigation navigation)
	{
		// Objects are confirmed when moving Next, or on a Jump unless the jump came from
		// activating an object.
		if (navigation == PaneManager.PaneNavigation.Next || (navigation == PaneManager.PaneNavigation.Jump && this.confirmOnLeave))
		{
			this.ConfirmObjects();
		}
		// The editor's expanded state is stored in global settings only when the base accepts the
		// navigation.
		if (base.ValidateRequest(navigation))
		{
			this.GetBusinessManager().GlobalSettings.ShowTemplateObjectPreview = this.templateCodePanel.IsPanelExpanded;
			return true;
		}
		return false;
	}

	public override void Activate()
	{
		base.Activate();
		this.templateCodePanel.CollectionsFacade = this.GetValue();
	}

	private void OnEditorButtonClick(object sender, MouseEventArgs e)
	{
		if (this.syncingBreakPoint)
		{
			return;
		}
		// Only the code editor button triggers this, and only after visual changes.
		if (sender as ImageButton == this.codeEditorButton && this.stickyBarChanged)
		{
			this.SaveValues(this.templateBreakPointsControl.GetSelectedBreakPoint());
			foreach (KeyValuePair<NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint, NorroTor.BL.Project.Templates.Properties.TemplateProperties> keyValuePair in this.GetValue().DynamicProperties)
			{
				// Desktop bars are bound with width 320 and other breakpoints use the bar's own
				// width. For example, a tablet bar of 768x60 binds at 768x60, and a desktop bar of
				// height 80 binds at 320x80.
				this.GetValue().ObjectsCollection[TemplateSection.MiscObject].PartialBoundTo(keyValuePair.Key, new Size((keyValuePair.Key.Type == NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointType.Desktop) ? 320 : keyValuePair.Value.StickyBar.Width, keyValuePair.Value.StickyBar.Height), new Size(10, 10));
			}
			this.templateCodePanel.CollectionsFacade = this.GetValue();
			this.stickyBarChanged = false;
			this.templateCodePanel.AttachProject();
		}
	}

	private void OnBackgroundImageChanged(object sender, EventArgs e)
	{
		if (!this.isRestoring && !this.isLoadingValues && this.isLoaded)
		{
			// Marks the image as changed so that SaveValues writes it into the model.
			this.backgroundImageChanged = true;
			this.OnSettingChanged(sender, e);
		}
	}

	private void OnSettingChanged(object sender, EventArgs e)
	{
		// Runs before the guard, so the panels follow the checkbox even while values are being
		// loaded.
		this.settingsPanel.Enabled = (this.backgroundPanel.Enabled = this.backgroundEnabled.Checked);
		if (this.isRestoring || this.isLoadingValues || !this.isLoaded)
		{
			return;
		}
		this.stickyBarChanged = true;
		this.SaveValues(this.templateBreakPointsControl.GetSelectedBreakPoint());
		this.RefreshPreview();
	}

	private void OnPictureBoxResize(object sender, EventArgs e)
	{
		// Skips zero-sized boxes, which can occur while the pane is minimised or laid out.
		if (this.isRestoring || !this.isLoaded || this.pictureBox.Width == 0 || this.pictureBox.Height == 0)
		{
			return;
		}
		this.RefreshPreview();
	}

	private void OnBreakPointChanged(object sender, BreakPointChangeEventArgs e)
	{
		if (this.syncingBreakPoint || this.isRestoring)
		{
			return;
		}
		// The breakpoint from GetSecondBreakPoint receives the current control values first; the
		// one from GetFirstBreakPoint is then loaded and becomes the editor's active breakpoint.
		this.SaveValues(e.GetSecondBreakPoint());
		this.LoadValues(e.GetFirstBreakPoint());
		this.templateCodePanel.ActiveBreakPoint = e.GetFirstBreakPoint();
		this.stickyBarChanged = true;
		this.RefreshPreview();
	}

	private void LoadValues(NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint)
	{
		NorroTor.BL.Project.Templates.Properties.TemplateStickyBarSectionProperties stickyBar = this.GetValue().DynamicProperties[breakPoint].StickyBar;
		// Setting the controls below can raise their click listeners, and this flag stops
		// OnSettingChanged from writing those values back.
		this.isLoadingValues = true;
		this.backgroundEnabled.Checked = stickyBar.Enabled;
		this.backgroundColor.FillColor = stickyBar.BackgroundColor;
		this.backgroundImage.LoadSource(stickyBar.BackgroundImage.SourceId, false);
		// Accessibility properties are kept only on the desktop breakpoint.
		if (breakPoint.IsDesktop)
		{
			this.backgroundImage.Accessibility = stickyBar.BackgroundImageAccessibilityProps;
		}
		// Reset so that a later SaveValues does not write the image that was just loaded back over
		// the model.
		this.backgroundImageChanged = false;
		this.backgroundDisposition.DropDownIndex = (int)stickyBar.BackgroundDisposition;
		this.backgroundAlignment.HvAlignment = stickyBar.BackgroundAlignment;
		this.height.NumericValue = (decimal)stickyBar.Height;
		this.extendFlush.Checked = stickyBar.ExtendToBrowserWidth;
		this.isLoadingValues = false;
	}

	private void SaveValues(NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint breakPoint)
	{
		NorroTor.BL.Project.Templates.Properties.TemplateStickyBarSectionProperties stickyBar = this.GetValue().DynamicProperties[breakPoint].StickyBar;
		stickyBar.Enabled = this.backgroundEnabled.Checked;
		stickyBar.BackgroundColor = this.backgroundColor.FillColor;
		if (this.backgroundImageChanged)
		{
			stickyBar.BackgroundImage.Update(this.backgroundImage.SelectedSource);
			// Reloads the control from the model's new SourceId so the control reflects the stored
			// source.
			this.backgroundImage.LoadSource(stickyBar.BackgroundImage.SourceId, false);
			this.backgroundImageChanged = false;
		}
		if (breakPoint.IsDesktop)
		{
			stickyBar.BackgroundImageAccessibilityProps = this.backgroundImage.Accessibility;
		}
		stickyBar.BackgroundDisposition = (Repeat)this.backgroundDisposition.DropDownIndex;
		stickyBar.BackgroundAlignment = this.backgroundAlignment.HvAlignment;
		// The cast truncates the decimal, so 45.7 is stored as 45.
		stickyBar.Height = (int)this.height.NumericValue;
		stickyBar.ExtendToBrowserWidth = this.extendFlush.Checked;
	}

	private void OnEditorBreakPointChanged(object sender, TemplateEditor.BreakPointEventArgs e)
	{
		// Saves the current breakpoint before the ruler moves, because the ruler's own change
		// event is ignored while syncingBreakPoint is set.
		this.SaveValues(this.templateBreakPointsControl.GetSelectedBreakPoint());
		this.syncingBreakPoint = true;
		this.templateBreakPointsControl.SelectBreakPoint(e.GetBreakPoint());
		this.LoadValues(this.templateBreakPointsControl.GetSelectedBreakPoint());
		this.stickyBarChanged = true;
		this.RefreshPreview();
		// The image icon is shown only on desktop, matching where LoadValues and SaveValues handle
		// accessibility.
		if (this.templateBreakPointsControl.GetSelectedBreakPoint().IsDesktop)
		{
			this.backgroundImage.ShowIcon();
		}
		else
		{
			this.backgroundImage.HideIcon();
		}
		this.syncingBreakPoint = false;
	}

	private void OnItemActivated(object sender, TemplateEditor.ObjectActivatedEventArgs e)
	{
		this.activatedObjectId = e.GetObjectId();
		this.confirmOnLeave = false;
		PaneEnum paneEnum = this.GetCurrentPageState().PaneForObject(e.GetObjectType());
		// The editor is suppressed only if the pane request was accepted.
		if (this.RaisePaneRequested(paneEnum))
		{
			this.templateCodePanel.SetSuppressed(true);
		}
	}

	public override void HandleKeyDown(KeyEventArgs e)
	{
		this.templateCodePanel.OnEditorKeyDown(null, e);
	}

	private void ConfirmObjects()
	{
		foreach (object obj in this.GetValue().ObjectsCollection[TemplateSection.MiscObject])
		{
			TemplateObject templateObject = (TemplateObject)obj;
			if (!templateObject.Confirmed)
			{
				templateObject.Confirm();
			}
		}
	}

	private void RefreshPreview()
	{
		try
		{
			// A request made during a render only sets the pending flag; OnPreviewRendered starts
			// the follow-up.
			if (this.isRenderingPreview)
			{
				this.previewRenderPending = true;
			}
			else
			{
				this.isRenderingPreview = true;
				this.RenderPreviewAsync();
			}
		}
		catch
		{
			// Clears both flags if starting the render throws, so later refreshes are not blocked.
			this.isRenderingPreview = false;
			this.previewRenderPending = false;
		}
	}

	private Task RenderPreviewAsync()
	{
		// The continuation runs whether RenderPreview succeeds or throws, so isRenderingPreview is
		// always reset.
		return Task.Factory.StartNew(new Action(this.RenderPreview)).ContinueWith(new Action<Task>(this.OnPreviewRendered));
	}

	/// <summary>
	/// Records the active breakpoint and the IDs of the selected objects, which FromState later
	/// restores.
	/// </summary>
	public override State<IPageEditorState> GetState()
	{
		StickyBarState state = new StickyBarState();
		state.SetBreakPoint(this.templateCodePanel.ActiveBreakPoint);
		foreach (TemplateObject templateObject in this.templateCodePanel.Selection)
		{
			state.Tags.Add(templateObject.ID);
		}
		return state;
	}

	private void OnContextMenuOpening(object sender, CancelEventArgs e)
	{
		// Disabled first, so any failure in the lookup leaves Load unavailable.
		this.toolStripMenuItemLoad.Enabled = false;
		try
		{
			this.toolStripMenuItemLoad.Enabled = TemplateStickyBarPane.clipboard.Exists(this.clipboardKey);
		}
		catch
		{
		}
	}

	/// <summary>
	/// Wired to the first context menu item. It saves the controls into the model first, so the
	/// clipboard receives the latest values.
	/// </summary>
	private void OnSaveClick(object sender, EventArgs e)
	{
		try
		{
			this.SaveValues(this.templateBreakPointsControl.GetSelectedBreakPoint());
			TemplateStickyBarPane.clipboard.Save(this.clipboardKey, this.GetValue().DynamicProperties[this.templateBreakPointsControl.GetSelectedBreakPoint()].StickyBar, NorroTor.BL.Core.Providers.SourcesManagerProvider.SourcesManager);
		}
		catch
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate("UnexpectedError"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	private void OnLoadClick(object sender, EventArgs e)
	{
		try
		{
			// A null result means nothing was loaded and the pane is left unchanged.
			NorroTor.BL.Project.Templates.Properties.TemplateSectionProperties templateSectionProperties = TemplateStickyBarPane.clipboard.Load(this.clipboardKey, NorroTor.BL.Core.Providers.SourcesManagerProvider.SourcesManager);
			if (templateSectionProperties == null)
			{
				return;
			}
			// Keeps the current breakpoint's bar width instead of the width stored with the loaded
			// settings.
			templateSectionProperties.Width = this.GetValue().DynamicProperties[this.templateBreakPointsControl.GetSelectedBreakPoint()].StickyBar.Width;
			this.GetValue().DynamicProperties[this.templateBreakPointsControl.GetSelectedBreakPoint()].StickyBar.RemoveSources();
			// A loaded value of another type fails this cast, and the catch below shows the error
			// message.
			this.GetValue().DynamicProperties[this.templateBreakPointsControl.GetSelectedBreakPoint()].StickyBar = (NorroTor.BL.Project.Templates.Properties.TemplateStickyBarSectionProperties)templateSectionProperties;
			this.LoadValues(this.templateBreakPointsControl.GetSelectedBreakPoint());
			this.stickyBarChanged = true;
			this.RefreshPreview();
		}
		catch
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate("UnexpectedError"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the control tree. The content and code panels share the same bounds, and each editor
	/// button gets one of them as its LinkedPanel.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TemplateStickyBarPane));
		this.controlsPanel = new UnderlineLabel(this.components);
		this.backgroundEnabled = new ActionLabel();
		this.backgroundPanel = new Panel();
		this.pictureBox = new PictureBox();
		this.contextMenuStrip = new ContextMenuStrip(this.components);
		this.toolStripMenuItemPaste = new ToolStripMenuItem();
		this.toolStripMenuItemLoad = new ToolStripMenuItem();
		this.backgroundLabel = new SeparatorLabel();
		this.mainPanel = new TableLayoutPanel();
		this.settingsPanel = new Panel();
		this.extendFlush = new ActionLabel();
		this.height = new DynamicFieldControl();
		this.settingsLabel = new SeparatorLabel();
		this.backgroundAlignment = new DynamicFieldControl();
		this.backgroundDisposition = new DynamicFieldControl();
		this.backgroundImage = new DynamicFieldControl();
		this.backgroundColor = new DynamicFieldControl();
		this.templateBreakPointsControl = new BreakPointRuler(this.components);
		this.contentPanel = new Panel();
		this.contentDashLine = new SeparatorLabel();
		this.codePanel = new Panel();
		this.templateCodePanel = new TemplateEditor();
		this.codeEditorButton = new ImageButton();
		this.visualEditorButton = new ImageButton();
		this.backgroundPanel.SuspendLayout();
		((ISupportInitialize)this.pictureBox).BeginInit();
		this.contextMenuStrip.SuspendLayout();
		this.mainPanel.SuspendLayout();
		this.settingsPanel.SuspendLayout();
		this.contentPanel.SuspendLayout();
		this.codePanel.SuspendLayout();
		base.SuspendLayout();
		this.Caption.Location = new Point(958, 12);
		this.StatusLabel.Location = new Point(958, 29);
		this.StatusLabel.Size = new Size(0, 13);
		this.StatusLabel.Text = string.Empty;
		this.controlsPanel.AutoSize = true;
		this.mainPanel.SetColumnSpan(this.controlsPanel, 2);
		this.controlsPanel.Dock = DockStyle.Fill;
		this.controlsPanel.Font = new Font("Segoe UI", 10f);
		this.controlsPanel.ForeColor = Color.FromArgb(64, 64, 64);
		this.controlsPanel.Location = new Point(12, 0);
		this.controlsPanel.Margin = new Padding(12, 0, 3, 20);
		this.controlsPanel.Name = "controlsPanel";
		this.controlsPanel.Size = new Size(905, 19);
		this.controlsPanel.TabIndex = 26;
		this.controlsPanel.Text = "Contenuti";
		this.backgroundEnabled.SetScaleMode(AutoScaleMode.Inherit);
		this.backgroundEnabled.AutoSize = true;
		this.backgroundEnabled.BackgroundImageLayout = ImageLayout.None;
		this.backgroundEnabled.TextFont = new Font("Segoe UI", 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.backgroundEnabled.Location = new Point(3, 3);
		this.backgroundEnabled.OuterMargin = new Padding(3, 0, 3, 0);
		this.backgroundEnabled.Name = "backgroundEnabled";
		this.backgroundEnabled.ContentPadding = new Padding(42, 0, 6, 0);
		this.backgroundEnabled.Size = new Size(145, 23);
		this.backgroundEnabled.Compact = true;
		this.backgroundEnabled.TabIndex = 15;
		this.backgroundEnabled.Text = "backgroundEnabled";
		this.backgroundEnabled.AddClickListener(new EventHandler(this.OnSettingChanged));
		this.backgroundPanel.Controls.Add(this.pictureBox);
		this.backgroundPanel.Controls.Add(this.backgroundLabel);
		this.backgroundPanel.Dock = DockStyle.Fill;
		this.backgroundPanel.Enabled = false;
		this.backgroundPanel.Location = new Point(460, 39);
		this.backgroundPanel.Margin = new Padding(0);
		this.backgroundPanel.Name = "backgroundPanel";
		this.backgroundPanel.Size = new Size(460, 398);
		this.backgroundPanel.TabIndex = 36;
		this.pictureBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.pictureBox.ContextMenuStrip = this.contextMenuStrip;
		this.pictureBox.Location = new Point(11, 26);
		this.pictureBox.Name = "pictureBox";
		this.pictureBox.Size = new Size(442, 372);
		this.pictureBox.TabIndex = 1;
		this.pictureBox.TabStop = false;
		this.pictureBox.Resize += new EventHandler(this.OnPictureBoxResize);
		this.contextMenuStrip.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.contextMenuStrip.Items.AddRange(new ToolStripItem[]
		{
			this.toolStripMenuItemPaste,
			this.toolStripMenuItemLoad
		});
		this.contextMenuStrip.Name = "contextMenuStrip";
		this.contextMenuStrip.Size = new Size(171, 48);
		this.contextMenuStrip.Opening += new CancelEventHandler(this.OnContextMenuOpening);
		this.toolStripMenuItemPaste.Image = ImageResources.GetBitmap309();
		this.toolStripMenuItemPaste.Name = "toolStripMenuItemPaste";
		this.toolStripMenuItemPaste.Size = new Size(170, 22);
		this.toolStripMenuItemPaste.Text = "toolStripMenuItemPaste";
		this.toolStripMenuItemPaste.Click += new EventHandler(this.OnSaveClick);
		this.toolStripMenuItemLoad.Image = ImageResources.GetBitmap390();
		this.toolStripMenuItemLoad.Name = "toolStripMenuItemLoad";
		this.toolStripMenuItemLoad.Size = new Size(170, 22);
		this.toolStripMenuItemLoad.Text = "toolStripMenuItemLoad";
		this.toolStripMenuItemLoad.Click += new EventHandler(this.OnLoadClick);
		this.backgroundLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.backgroundLabel.TextColor = Color.FromArgb(68, 68, 68);
		this.backgroundLabel.ImeMode = ImeMode.NoControl;
		this.backgroundLabel.Location = new Point(8, 0);
		this.backgroundLabel.Name = "backgroundLabel";
		this.backgroundLabel.Size = new Size(445, 20);
		this.backgroundLabel.TabIndex = 0;
		this.backgroundLabel.Text = "backgroundLabel";
		this.backgroundLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.mainPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.mainPanel.ColumnCount = 2;
		this.mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.mainPanel.Controls.Add(this.settingsPanel, 0, 1);
		this.mainPanel.Controls.Add(this.controlsPanel, 0, 0);
		this.mainPanel.Controls.Add(this.backgroundPanel, 1, 1);
		this.mainPanel.Location = new Point(0, 41);
		this.mainPanel.Margin = new Padding(15);
		this.mainPanel.MaximumSize = new Size(1000, 800);
		this.mainPanel.Name = "mainPanel";
		this.mainPanel.RowCount = 2;
		this.mainPanel.RowStyles.Add(new RowStyle());
		this.mainPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		this.mainPanel.Size = new Size(920, 437);
		this.mainPanel.TabIndex = 37;
		this.settingsPanel.Controls.Add(this.extendFlush);
		this.settingsPanel.Controls.Add(this.height);
		this.settingsPanel.Controls.Add(this.settingsLabel);
		this.settingsPanel.Controls.Add(this.backgroundAlignment);
		this.settingsPanel.Controls.Add(this.backgroundDisposition);
		this.settingsPanel.Controls.Add(this.backgroundImage);
		this.settingsPanel.Controls.Add(this.backgroundColor);
		this.settingsPanel.Dock = DockStyle.Fill;
		this.settingsPanel.Enabled = false;
		this.settingsPanel.Location = new Point(12, 39);
		this.settingsPanel.Margin = new Padding(12, 0, 0, 0);
		this.settingsPanel.Name = "settingsPanel";
		this.settingsPanel.Size = new Size(448, 398);
		this.settingsPanel.TabIndex = 35;
		this.extendFlush.SetScaleMode(AutoScaleMode.Inherit);
		this.extendFlush.AutoSize = true;
		this.extendFlush.BackgroundImageLayout = ImageLayout.None;
		this.extendFlush.Location = new Point(3, 210);
		this.extendFlush.OuterMargin = new Padding(3, 0, 3, 0);
		this.extendFlush.Name = "extendFlush";
		this.extendFlush.ContentPadding = new Padding(22, 1, 6, 0);
		this.extendFlush.Size = new Size(122, 21);
		this.extendFlush.TabIndex = 25;
		this.extendFlush.Text = "extendFlush";
		this.extendFlush.AddClickListener(new EventHandler(this.OnSettingChanged));
		this.height.AutoValidate = AutoValidate.Disable;
		this.height.DefaultWidth = 135;
		this.height.FontLabelText = null;
		this.height.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.height.InputKind = DynamicFieldControl.EditorKind.Height;
		this.height.DropDownItems = (List<string>)componentResourceManager.GetObject("height.unb");
		this.height.Location = new Point(0, 170);
		this.height.Margin = new Padding(0, 6, 0, 0);
		this.height.Name = "height";
		this.height.Size = new Size(205, 30);
		this.height.TabIndex = 24;
		this.height.Text = "height";
		this.height.AddClickListener(new EventHandler(this.OnSettingChanged));
		this.settingsLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.settingsLabel.TextColor = Color.FromArgb(68, 68, 68);
		this.settingsLabel.ImeMode = ImeMode.NoControl;
		this.settingsLabel.Location = new Point(0, 0);
		this.settingsLabel.Name = "settingsLabel";
		this.settingsLabel.Size = new Size(429, 20);
		this.settingsLabel.TabIndex = 14;
		this.settingsLabel.Text = "settingsLabel";
		this.settingsLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.backgroundAlignment.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.backgroundAlignment.AutoValidate = AutoValidate.Disable;
		this.backgroundAlignment.DefaultWidth = 135;
		this.backgroundAlignment.FontLabelText = null;
		this.backgroundAlignment.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.backgroundAlignment.InputKind = DynamicFieldControl.EditorKind.BackgroundAlignment;
		this.backgroundAlignment.DropDownItems = (List<string>)componentResourceManager.GetObject("backgroundAlignment.unb");
		this.backgroundAlignment.Location = new Point(0, 134);
		this.backgroundAlignment.Margin = new Padding(0, 6, 0, 0);
		this.backgroundAlignment.Name = "backgroundAlignment";
		this.backgroundAlignment.Size = new Size(185, 30);
		this.backgroundAlignment.TabIndex = 13;
		this.backgroundAlignment.Text = "backgroundAlignment";
		this.backgroundAlignment.AddClickListener(new EventHandler(this.OnSettingChanged));
		this.backgroundDisposition.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.backgroundDisposition.AutoValidate = AutoValidate.Disable;
		this.backgroundDisposition.DefaultWidth = 135;
		this.backgroundDisposition.FontLabelText = null;
		this.backgroundDisposition.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.backgroundDisposition.InputKind = DynamicFieldControl.EditorKind.BackgroundDisposition;
		this.backgroundDisposition.DropDownItems = (List<string>)componentResourceManager.GetObject("backgroundDisposition.unb");
		this.backgroundDisposition.Location = new Point(0, 98);
		this.backgroundDisposition.Margin = new Padding(0, 6, 0, 0);
		this.backgroundDisposition.Name = "backgroundDisposition";
		this.backgroundDisposition.DropDownEditable = true;
		this.backgroundDisposition.Size = new Size(429, 30);
		this.backgroundDisposition.TabIndex = 12;
		this.backgroundDisposition.Text = "backgroundDisposition";
		this.backgroundDisposition.AddClickListener(new EventHandler(this.OnSettingChanged));
		this.backgroundImage.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.backgroundImage.AutoValidate = AutoValidate.Disable;
		this.backgroundImage.DefaultWidth = 135;
		this.backgroundImage.FontLabelText = null;
		this.backgroundImage.FileFilter = "backgroundImageNone";
		this.backgroundImage.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.backgroundImage.InputKind = DynamicFieldControl.EditorKind.BackgroundImage;
		this.backgroundImage.DefaultDecorative = true;
		this.backgroundImage.DropDownItems = (List<string>)componentResourceManager.GetObject("backgroundImage.unb");
		this.backgroundImage.Location = new Point(0, 62);
		this.backgroundImage.Margin = new Padding(0, 6, 0, 0);
		this.backgroundImage.Name = "backgroundImage";
		this.backgroundImage.UseAccessibility = true;
		this.backgroundImage.ShowThumbnails = true;
		this.backgroundImage.Size = new Size(429, 30);
		this.backgroundImage.TabIndex = 11;
		this.backgroundImage.Text = "backgroundImage";
		this.backgroundImage.AddClickListener(new EventHandler(this.OnBackgroundImageChanged));
		this.backgroundColor.AutoValidate = AutoValidate.Disable;
		this.backgroundColor.DefaultWidth = 135;
		this.backgroundColor.FontLabelText = null;
		this.backgroundColor.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.backgroundColor.InputKind = DynamicFieldControl.EditorKind.BackgroundColor;
		this.backgroundColor.DropDownItems = (List<string>)componentResourceManager.GetObject("backgroundColor.unb");
		this.backgroundColor.Location = new Point(0, 26);
		this.backgroundColor.Margin = new Padding(0, 6, 0, 0);
		this.backgroundColor.Name = "backgroundColor";
		this.backgroundColor.UseCustomColor = true;
		this.backgroundColor.Size = new Size(205, 30);
		this.backgroundColor.TabIndex = 10;
		this.backgroundColor.Text = "backgroundColor";
		this.backgroundColor.AddClickListener(new EventHandler(this.OnSettingChanged));
		this.templateBreakPointsControl.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
		this.templateBreakPointsControl.BackColor = Color.FromArgb(249, 249, 249);
		this.templateBreakPointsControl.SetMinimumGap(3);
		this.templateBreakPointsControl.SetLabelX(40);
		this.templateBreakPointsControl.Location = new Point(14, 46);
		this.templateBreakPointsControl.SetMinimumSegment(30);
		this.templateBreakPointsControl.MinimumSize = new Size(100, 450);
		this.templateBreakPointsControl.Name = "templateBreakPointsControl";
		this.templateBreakPointsControl.SetLeftPadding(20);
		this.templateBreakPointsControl.SetBarWidth(10);
		this.templateBreakPointsControl.SelectBreakPoint(null);
		this.templateBreakPointsControl.Size = new Size(100, 531);
		this.templateBreakPointsControl.TabIndex = 38;
		this.templateBreakPointsControl.SetTopPadding(30);
		this.templateBreakPointsControl.AddBreakPointChanged(new BreakPointRuler.BreakPointChangedHandler(this.OnBreakPointChanged));
		this.contentPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.contentPanel.BackColor = Color.FromArgb(249, 249, 249);
		this.contentPanel.Controls.Add(this.mainPanel);
		this.contentPanel.Controls.Add(this.backgroundEnabled);
		this.contentPanel.Controls.Add(this.contentDashLine);
		this.contentPanel.Location = new Point(135, 46);
		this.contentPanel.Margin = new Padding(20);
		this.contentPanel.Name = "contentPanel";
		this.contentPanel.Size = new Size(913, 531);
		this.contentPanel.TabIndex = 39;
		this.contentDashLine.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.contentDashLine.LineDashStyle = DashStyle.Dash;
		this.contentDashLine.TextColor = Color.FromArgb(68, 68, 68);
		this.contentDashLine.Location = new Point(12, 36);
		this.contentDashLine.Name = "contentDashLine";
		this.contentDashLine.Size = new Size(901, 19);
		this.contentDashLine.TabIndex = 38;
		this.contentDashLine.TextAlign = ContentAlignment.MiddleLeft;
		this.codePanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.codePanel.Controls.Add(this.templateCodePanel);
		this.codePanel.Location = new Point(135, 46);
		this.codePanel.Margin = new Padding(20);
		this.codePanel.Name = "codePanel";
		this.codePanel.Size = new Size(913, 531);
		this.codePanel.TabIndex = 40;
		this.templateCodePanel.BackColor = Color.FromArgb(249, 249, 249);
		this.templateCodePanel.Dock = DockStyle.Fill;
		this.templateCodePanel.Location = new Point(0, 0);
		this.templateCodePanel.Margin = new Padding(20);
		this.templateCodePanel.Name = "templateCodePanel";
		this.templateCodePanel.Size = new Size(913, 531);
		this.templateCodePanel.TabIndex = 0;
		this.codeEditorButton.BackColor = Color.White;
		this.codeEditorButton.BackgroundImage = ImageResources.GetBitmap025();
		this.codeEditorButton.BackgroundImageLayout = ImageLayout.Stretch;
		this.codeEditorButton.BoldWhenChecked = true;
		this.codeEditorButton.CausesValidation = false;
		this.codeEditorButton.Cursor = Cursors.Hand;
		this.codeEditorButton.Font = new Font("Segoe UI", 11.25f);
		this.codeEditorButton.ForeColor = Color.FromArgb(55, 71, 79);
		this.codeEditorButton.NormalForeColor = Color.FromArgb(55, 71, 79);
		this.codeEditorButton.NormalImage = ImageResources.GetBitmap025();
		this.codeEditorButton.CheckedImage = ImageResources.GetBitmap026();
		this.codeEditorButton.LabelFont = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.codeEditorButton.LinkedPanel = this.codePanel;
		this.codeEditorButton.Location = new Point(174, 0);
		this.codeEditorButton.Margin = new Padding(0, 6, 15, 0);
		this.codeEditorButton.Name = "codeEditorButton";
		this.codeEditorButton.Size = new Size(156, 36);
		this.codeEditorButton.TabIndex = 41;
		this.codeEditorButton.Text = "codeEditorButton";
		this.codeEditorButton.ToolTipText = null;
		this.codeEditorButton.AddClickListener(new MouseEventHandler(this.OnEditorButtonClick));
		this.visualEditorButton.BackColor = Color.White;
		this.visualEditorButton.BackgroundImage = ImageResources.GetBitmap026();
		this.visualEditorButton.BackgroundImageLayout = ImageLayout.Stretch;
		this.visualEditorButton.BoldWhenChecked = true;
		this.visualEditorButton.CausesValidation = false;
		this.visualEditorButton.Cursor = Cursors.Hand;
		this.visualEditorButton.Font = new Font("Segoe UI", 11.25f);
		this.visualEditorButton.ForeColor = Color.FromArgb(55, 71, 79);
		this.visualEditorButton.NormalForeColor = Color.FromArgb(55, 71, 79);
		this.visualEditorButton.NormalImage = ImageResources.GetBitmap025();
		this.visualEditorButton.CheckedImage = ImageResources.GetBitmap026();
		this.visualEditorButton.LabelFont = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.visualEditorButton.LinkedPanel = this.contentPanel;
		this.visualEditorButton.Checked = true;
		this.visualEditorButton.Location = new Point(18, 0);
		this.visualEditorButton.Margin = new Padding(0, 6, 6, 0);
		this.visualEditorButton.Name = "visualEditorButton";
		this.visualEditorButton.Size = new Size(156, 36);
		this.visualEditorButton.TabIndex = 42;
		this.visualEditorButton.Text = "visualEditorButton";
		this.visualEditorButton.ToolTipText = null;
		this.visualEditorButton.AddClickListener(new MouseEventHandler(this.OnEditorButtonClick));
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.FromArgb(249, 249, 249);
		base.Controls.Add(this.visualEditorButton);
		base.Controls.Add(this.codeEditorButton);
		base.Controls.Add(this.templateBreakPointsControl);
		base.Controls.Add(this.codePanel);
		base.Controls.Add(this.contentPanel);
		base.SetStatus(string.Empty);
		base.Name = "ruMasterDetails";
		base.Size = new Size(1068, 597);
		base.Controls.SetChildIndex(this.contentPanel, 0);
		base.Controls.SetChildIndex(this.codePanel, 0);
		base.Controls.SetChildIndex(this.templateBreakPointsControl, 0);
		base.Controls.SetChildIndex(this.codeEditorButton, 0);
		base.Controls.SetChildIndex(this.visualEditorButton, 0);
		base.Controls.SetChildIndex(this.StatusLabel, 0);
		base.Controls.SetChildIndex(this.Caption, 0);
		this.backgroundPanel.ResumeLayout(false);
		((ISupportInitialize)this.pictureBox).EndInit();
		this.contextMenuStrip.ResumeLayout(false);
		this.mainPanel.ResumeLayout(false);
		this.mainPanel.PerformLayout();
		this.settingsPanel.ResumeLayout(false);
		this.settingsPanel.PerformLayout();
		this.contentPanel.ResumeLayout(false);
		this.contentPanel.PerformLayout();
		this.codePanel.ResumeLayout(false);
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	/// <summary>
	/// Runs on a thread pool thread. It renders a scrolled preview the size of the picture box and
	/// converts it to a bitmap, leaving null when the preview has a zero dimension.
	/// </summary>
	private void RenderPreview()
	{
		MagickImage scrolledPreview = this.GetValue().DynamicProperties[this.templateBreakPointsControl.GetSelectedBreakPoint()].GetScrolledPreview(this.pictureBox.Width, this.pictureBox.Height, Color.Transparent, null);
		Image newImage = null;
		if (scrolledPreview.Width > 0U && scrolledPreview.Height > 0U)
		{
			newImage = ImageHelpers.ToBitmap(scrolledPreview);
		}
		scrolledPreview.Dispose();
		// The image swap is marshalled to the UI thread, and the previous bitmap is disposed
		// before it is replaced.
		ImageHelpers.InvokeSafely(this.pictureBox, new Action(() =>
		{
			if (this.pictureBox.Image != null)
			{
				this.pictureBox.Image.Dispose();
				this.pictureBox.Image = null;
			}
			this.pictureBox.Image = newImage;
		}));
	}

	/// <summary>
	/// Clears the busy flag before checking for a pending request, so the refresh it schedules can
	/// start a new render.
	/// </summary>
	private void OnPreviewRendered(Task task)
	{
		this.isRenderingPreview = false;
		if (this.previewRenderPending)
		{
			this.previewRenderPending = false;
			ImageHelpers.InvokeSafely(this.pictureBox, new Action(this.ContinuePreviewRefresh));
		}
	}

	/// <summary>
	/// Wraps RefreshPreview as a parameterless Action so that it can be invoked on the UI thread.
	/// </summary>
	private void ContinuePreviewRefresh()
	{
		this.RefreshPreview();
	}
}
