/*
 * Hosts the main editor window: a sidebar of creation steps, a header with save, test and
 * navigation buttons, a tips panel, and a shared static PaneManager that swaps page-editor panes
 * into paneContainer. Navigation requests from buttons, keys, pane events and the preview window
 * all pass through ChangePaneAsync or RunGuardedAsync, which hold the isBusy flag while the
 * PaneManager works. A test rebuilds output, shows PreviewForm and may chain an automatic save
 * tracked by pendingSaveTask and saveCancellation; any later navigation cancels that save and
 * waits for it to stop first. Closing is always intercepted, finished on a worker task that saves
 * the project and settings, and then issued again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Taskbar;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common.PluginApps;
using NorroTor.BL.Project.Helpers.Hosting;
using NorroTor.BL.Project.Helpers.Stripe;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core.Helpers;
using NorroTor.Core.Providers;
using NorroTor.UI;
using Application = NorroTor.Core.Helpers.Application;

public sealed partial class MainForm : Form
{
	/// <summary>
	/// Set while ChangePaneAsync or RunGuardedAsync runs and while the busy overlay is up. Step
	/// clicks, pane events, the cancel and confirm handlers, SaveProject and RunTestCore all return
	/// early while it is true.
	/// </summary>
	private bool isBusy;

	private readonly BLManager blManager;

	/// <summary>
	/// Progress window shown by ShowBusyMessage; null whenever no overlay exists. Creating it,
	/// updating its message or progress, and disposing it all happen under busyLock.
	/// </summary>
	private ProgressForm busyForm;

	/// <summary>
	/// Guards busyForm across threads. It is created with NoRecursion, so a thread already holding
	/// it must not call another busy-overlay method before releasing it.
	/// </summary>
	private ReaderWriterLockSlim busyLock;

	/// <summary>
	/// One preview window, reused across tests and recreated by RunTestCore or ShowPreview when it
	/// is null or disposed. Only RunTestCore attaches the navigation, object and breakpoint
	/// handlers, so a window first created by ShowPreview has none of them attached.
	/// </summary>
	private PreviewForm previewForm;

	private UserData userData;

	private MagicSiteControl magicSiteControl;

	/// <summary>
	/// Token source for the automatic save that RunTestCore chains after a test. CancelPendingSave
	/// cancels it, and WaitPendingSave swaps in a fresh one once that save has stopped, so each
	/// chained save sees the token that was current when it was scheduled.
	/// </summary>
	private CancellationTokenSource saveCancellation;

	/// <summary>
	/// Continuation of the last test's optional save. It is non-null from the moment RunTestCore
	/// schedules it until its final step, run on the pane host control, clears it together with
	/// isProcessing.
	/// </summary>
	private Task pendingSaveTask;

	/// <summary>
	/// Shared by all instances and exposed through GetViewState. It owns pane switching, and this
	/// form subscribes to its change, close and selection events in InitializeWorkspace.
	/// </summary>
	private static readonly PaneManager paneManager = new PaneManager();

	/// <summary>
	/// Set from the constructor, so GetCurrentInstance returns the most recently constructed
	/// MainForm.
	/// </summary>
	private static MainForm currentInstance;

	/// <summary>
	/// Re-entrancy guard for save and test. SaveProject and RunTestCore set it on entry and refuse
	/// to start while it is set; it is cleared on their early exits, by SaveProjectAsync, and by
	/// the continuation stored in pendingSaveTask.
	/// </summary>
	private bool isProcessing;

	/// <summary>
	/// Multicast handler list, raised with a null sender and null arguments after each pane change
	/// or pane close this form handles. Managed through AddProjectSaved and RemoveProjectSaved.
	/// </summary>
	private EventHandler projectSaved;

	/// <summary>
	/// True from the moment a close is accepted until the worker either closes the form or backs
	/// out. Any close request made in between is cancelled.
	/// </summary>
	private bool isClosing;

	/// <summary>
	/// Read at the end of shutdown; when true, MainForm_FormClosing starts a new process after it
	/// has asked the form to close.
	/// </summary>
	private bool restartRequested;

	private IContainer components;

	private ToolTip paneToolTip;

	private ContextMenuStrip testOptionsMenu;

	private ToolStripMenuItem saveAtEveryTestMenuItem;

	private ToolStripSeparator menuSeparator1;

	private ToolStripMenuItem backupFirstSaveMenuItem;

	private ToolStripMenuItem backupUploadMenuItem;

	private ToolStripSeparator menuSeparator2;

	private ToolStripMenuItem backupSettingsMenuItem;

	private Panel paneContainer;

	private TableLayoutPanel mainLayout;

	private UnderlineLabel infoLabel;

	private ToolTip buttonToolTip;

	private TableLayoutPanel contentLayout;

	private TipsPanel tipsPanel;

	private SeparatorLabel tipsSeparator;

	private Panel headerPanel;

	private RoundedPanel navigationPanel;

	private ImageButton confirmButton;

	private ImageButton cancelButton;

	private ImageButton nextButton;

	private ImageButton backButton;

	private TableLayoutPanel titleLayout;

	private UnderlineLabel titleLabel;

	private UnderlineLabel subtitleLabel;

	private ImageButton testOptionsButton;

	private ImageButton saveButton;

	private ImageButton testButton;

	private ImageButton tipsButton;

	private Panel sidebarPanel;

	private Label debugInfoLabel;

	private UnderlineLabel collapseLabel;

	private PictureBox logoPictureBox;

	private ImageButton templateButton;

	private ImageButton planWebsiteButton;

	private ImageButton createPagesButton;

	private ImageButton exportButton;

	private ImageButton generalButton;

	private ImageButton homeButton;

	private ImageButton promoButton;

	/// <summary>
	/// Order matters here. Licence data and global settings load before InitializeComponent, so the
	/// saved window metrics exist for the sizing below. The MagicSiteControl is added after the
	/// designer controls and brought to front, so at start-up it fills and covers the main layout.
	/// </summary>
	public MainForm(bool showRegistration = false)
	{
		this.userData = new UserData();
		// Registered first, so GetCurrentInstance returns this form for the rest of construction.
		MainForm.SetCurrentInstance(this);
		this.isProcessing = false;
		this.pendingSaveTask = null;
		this.busyLock = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);
		this.saveCancellation = new CancellationTokenSource();
		this.blManager = BLManager.GetInstance();
		// Any exception while loading the licence is swallowed, leaving userData as constructed.
		// The licence is loaded again after the optional registration dialog.
		try
		{
			this.userData.LoadLicence(Path.Combine(BLManager.AppData, StringResolver.GetString(1998649778)));
		}
		catch
		{
		}
		// Global settings are loaded into the BLManager with this userData before any control
		// exists.
		this.blManager.LoadGlobalSettings(this.userData);
		this.InitializeComponent();
		this.Icon = ImageResources.GetIcon135();
		this.Text = string.Concat(new string[]
		{
			Application.ProductName,
			StringResolver.GetString(1998640923),
			ProductVersionProvider.ProductVersion.ToString(3)
		});
		ControlLocalizer.LocalizeControls(base.Controls, StringResolver.GetString(1999334336));
		this.magicSiteControl = new MagicSiteControl(this.userData);
		this.magicSiteControl.Dock = DockStyle.Fill;
		base.Controls.Add(this.magicSiteControl);
		this.magicSiteControl.BringToFront();
		this.saveAtEveryTestMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999334354));
		this.backupFirstSaveMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999334390));
		this.backupUploadMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999334302));
		this.backupSettingsMenuItem.Text = ControlLocalizer.Translate(StringResolver.GetString(1999333958));
		this.nextButton.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1999333985));
		this.confirmButton.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1999334011));
		this.cancelButton.ToolTipText = ControlLocalizer.Translate(StringResolver.GetString(1999333903));
		// Places the small options arrow just right of the centred Save caption: the button's left
		// edge, plus half the spare width, plus the text width. With Left 716, Width 83 and a
		// 33-pixel caption this gives 716 + (83 - 33) / 2 + 33 = 774.
		int num = TextRenderer.MeasureText(this.saveButton.Text, this.saveButton.Font).Width;
		this.testOptionsButton.Left = this.saveButton.Left + (this.saveButton.Width - num) / 2 + num;
		this.testOptionsButton.BringToFront();
		this.blManager = BLManager.GetInstance();
		// If registration is requested and the dialog ends with anything but OK, the process exits
		// with code -1 and none of the set-up below runs.
		bool flag = showRegistration && new RegistrationForm().ShowDialog() != DialogResult.OK;
		if (flag)
		{
			Environment.Exit(-1);
		}
		else
		{
			try
			{
				this.userData.LoadLicence(Path.Combine(BLManager.AppData, StringResolver.GetString(1998649778)));
			}
			catch
			{
			}
			// The API gets the user data, the keys and a password prompt backed by this form
			// before the hosting and Stripe helpers receive the same API object.
			PasswordPromptForm passwordPromptForm = new PasswordPromptForm(this);
			this.blManager.API.SetUserDataProvider(this.userData);
			this.blManager.API.SetKeys(StringResolver.GetString(1998650391), StringResolver.GetString(1998650407));
			this.blManager.API.SetUserPasswordProvider(passwordPromptForm);
			// Debug mode switches on translation bypass in ControlLocalizer; InitializeWorkspace
			// does the same again.
			bool debugMode = this.blManager.DebugConfiguration.DebugMode;
			if (debugMode)
			{
				ControlLocalizer.SetTranslationBypassed(true);
			}
			HostingHelper.SetApi(this.blManager.API);
			StripeHelper.SetApi(this.blManager.API);
			DownloadHelper.Init(ProductVersionProvider.RequestUserAgent);
			Log.Add(StringResolver.GetString(1999333927), Log.LogLevel.Info);
			// When the saved width or height is zero, the default size is the primary screen minus
			// 256 by 128 pixels, with the aspect ratio kept between 4:3 and 16:9. On 1920x1080
			// this gives 1664x952, ratio 1.75, which is kept. On 2560x1080 it gives 2304x952,
			// ratio 2.42, so the width becomes (int)(952 × 1.7777778) = 1692.
			bool flag2 = (this.blManager.GlobalSettings.WindowWidth == 0 || this.blManager.GlobalSettings.WindowHeight == 0);
			if (flag2)
			{
				float num2 = 1.3333334f;
				float num3 = 1.7777778f;
				int num4 = Screen.PrimaryScreen.Bounds.Width - 256;
				int num5 = Screen.PrimaryScreen.Bounds.Height - 128;
				float num6 = (float)num4 / (float)num5;
				bool flag3 = num6 < num2;
				if (flag3)
				{
					num5 = (int)((float)num4 / num2);
				}
				bool flag4 = num6 > num3;
				if (flag4)
				{
					num4 = (int)((float)num5 * num3);
				}
				this.blManager.GlobalSettings.WindowWidth = num4;
				this.blManager.GlobalSettings.WindowHeight = num5;
			}
			// The minimum size is set before the saved size, so a stored size below 1140x720 is
			// raised by the form itself.
			base.MinimumSize = new Size(1140, 720);
			this.SetSidebarCompressed(this.blManager.GlobalSettings.IsUICompressed);
			base.Size = new Size(this.blManager.GlobalSettings.WindowWidth, this.blManager.GlobalSettings.WindowHeight);
			// The saved position is used only if the top-left or the top-right corner of the
			// window lands on a screen, as judged by ImageHelpers.IsPointOnScreen. If both corners
			// are off-screen, the window is centred instead.
			bool flag5 = !ImageHelpers.IsPointOnScreen(new Point(this.blManager.GlobalSettings.WindowX, this.blManager.GlobalSettings.WindowY)) && !ImageHelpers.IsPointOnScreen(new Point(this.blManager.GlobalSettings.WindowX + this.blManager.GlobalSettings.WindowWidth, this.blManager.GlobalSettings.WindowY));
			if (flag5)
			{
				base.StartPosition = FormStartPosition.CenterScreen;
			}
			else
			{
				base.StartPosition = FormStartPosition.Manual;
				base.DesktopLocation = new Point(this.blManager.GlobalSettings.WindowX, this.blManager.GlobalSettings.WindowY);
			}
			// Maximized state is applied last, so the normal bounds set above are what the window
			// restores to.
			bool isMaximized = this.blManager.GlobalSettings.IsMaximized;
			if (isMaximized)
			{
				base.WindowState = FormWindowState.Maximized;
			}
		}
	}

	/// <summary>
	/// Returns the shared static PaneManager; ShowFeatureTipIfNeeded and ShowPane use it to read
	/// the current pane.
	/// </summary>
	public static PaneManager GetViewState()
	{
		return MainForm.paneManager;
	}

	public static MainForm GetCurrentInstance()
	{
		return MainForm.currentInstance;
	}

	private static void SetCurrentInstance(MainForm form)
	{
		MainForm.currentInstance = form;
	}

	/// <summary>
	/// Delegate.Combine appends the handler. A handler added twice is invoked twice, and each
	/// RemoveProjectSaved call removes one occurrence.
	/// </summary>
	public void AddProjectSaved(EventHandler handler)
	{
		this.projectSaved = (EventHandler)Delegate.Combine(this.projectSaved, handler);
	}

	public void RemoveProjectSaved(EventHandler handler)
	{
		this.projectSaved = (EventHandler)Delegate.Remove(this.projectSaved, handler);
	}

	private void MainForm_Load(object sender, EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(base.Handle, 16382457);
	}

	/// <summary>
	/// Raised by the PaneManager when its selection changes. The work is marshalled to this form's
	/// thread; it redraws the shown pane and refreshes the step buttons without forcing, so a dirty
	/// pane keeps its current check marks.
	/// </summary>
	private void OnSelectionChanged(object sender, EventArgs e)
	{
		ImageHelpers.InvokeSafely(this, delegate ()
		{
			bool flag = MainForm.paneManager.ActivePane() != null;
			if (flag)
			{
				this.ShowPane(MainForm.paneManager.ActivePane());
				this.UpdateStepButtons(MainForm.paneManager.ActivePane(), false);
			}
		});
	}

	/// <summary>
	/// Forwards both flags to MagicSiteControl.RefreshUserStatus, and does nothing while that
	/// control does not exist yet.
	/// </summary>
	public void SetWorkspaceFlags(bool first, bool second)
	{
		bool flag = this.magicSiteControl != null;
		if (flag)
		{
			this.magicSiteControl.RefreshUserStatus(first, second);
		}
	}

	/// <summary>
	/// Called from the Shown handler after templates load. It subscribes to pane and engine events,
	/// tags the sidebar buttons with their CreationStep for OnStepButtonClick, and lists any active
	/// debug settings in the sidebar label and the MagicSiteControl status.
	/// </summary>
	private void InitializeWorkspace()
	{
		Log.Add(StringResolver.GetString(1999334083), Log.LogLevel.Info);
		MainForm.paneManager.AddPaneChanged(new PaneManager.PaneEventHandler(this.OnPaneChanged));
		MainForm.paneManager.AddPaneClosed(new PaneManager.PaneEventHandler(this.OnPaneClosed));
		MainForm.paneManager.AddSelectionChanged(new EventHandler(this.OnSelectionChanged));
		// When the preview is showing the updated page, it is reloaded if preview sync is on or
		// its browser part is hidden. A sender that is not an InfoPage is treated as the home
		// node. The reload navigates to the engine's top element URL, not to the sender's.
		this.blManager.OnPageUpdated += delegate (object sender, EventArgs e)
		{
			bool previewShown = this.previewForm != null && this.previewForm.Visible;
			if (previewShown)
			{
				InfoPage infoPage;
				bool notPage = (infoPage = (sender as InfoPage)) == null;
				if (notPage)
				{
					infoPage = ProjectProvider.Project.SiteElements.HomeNode;
				}
				InfoPage infoPage2 = infoPage;
				bool samePage = this.previewForm.GetCurrentPageId() == ((ISiteElement)infoPage2).NodeID;
				if (samePage)
				{
					bool refresh = BLManager.GetInstance().GlobalSettings.SyncPreview || !this.previewForm.IsBrowserVisible();
					if (refresh)
					{
						this.previewForm.NavigateTo(this.blManager.WBE.ElementOnTop.GetPagePreviewUrl());
					}
				}
			}
		};
		this.blManager.OnFileUpdated += this.OnFileUpdated;
		// These Tag values route clicks in OnStepButtonClick to NavigateToStep; a button that has
		// neither a CreationStep nor a PaneEnum tag does nothing when clicked.
		this.homeButton.Tag = CreationStep.Home;
		this.generalButton.Tag = CreationStep.General;
		this.templateButton.Tag = CreationStep.Template;
		this.planWebsiteButton.Tag = CreationStep.PlanWebsite;
		this.createPagesButton.Tag = CreationStep.CreatePages;
		this.exportButton.Tag = CreationStep.Export;
		// Collects one line per active debug option; nothing is shown if the list stays empty.
		List<string> list = new List<string>();
		bool debugMode = this.blManager.DebugConfiguration.DebugMode;
		if (debugMode)
		{
			list.Add(StringResolver.GetString(1999334109));
			ControlLocalizer.SetTranslationBypassed(true);
		}
		bool disablePluginAppAutoUpdate = this.blManager.DebugConfiguration.DisablePluginAppAutoUpdate;
		if (disablePluginAppAutoUpdate)
		{
			list.Add(StringResolver.GetString(1999334134));
		}
		bool flag = !string.IsNullOrEmpty(this.blManager.DebugConfiguration.CircuitOverride);
		if (flag)
		{
			list.Add(StringResolver.GetString(1999334039) + this.blManager.DebugConfiguration.CircuitOverride);
		}
		bool disableForbiddenPreviewConversion = this.blManager.DebugConfiguration.DisableForbiddenPreviewConversion;
		if (disableForbiddenPreviewConversion)
		{
			list.Add(StringResolver.GetString(1999334060));
		}
		bool templateImportDebug = this.blManager.DebugConfiguration.TemplateImportDebug;
		if (templateImportDebug)
		{
			list.Add(StringResolver.GetString(1999333716) + ControlLocalizer.Translate(StringResolver.GetString(1999333756), StringResolver.GetString(1999333654), false) + StringResolver.GetString(1998640563));
		}
		bool flag2 = this.blManager.DebugConfiguration.Environment == BLManager.EndpointType.Test;
		if (flag2)
		{
			list.Add(StringResolver.GetString(1999333670));
		}
		else
		{
			bool flag3 = this.blManager.DebugConfiguration.Environment == BLManager.EndpointType.Dev;
			if (flag3)
			{
				list.Add(StringResolver.GetString(1999333830));
			}
		}
		bool flag4 = !string.IsNullOrEmpty(this.blManager.DebugConfiguration.MessageToUser);
		if (flag4)
		{
			list.Add(this.blManager.DebugConfiguration.MessageToUser);
		}
		bool flag5 = list.Count > 0;
		if (flag5)
		{
			// Lines are joined with a resolver-supplied separator. HideUIInfo hides only the
			// sidebar label; the status text is still passed to the MagicSiteControl.
			string text = string.Join(StringResolver.GetString(1998595999), list);
			this.debugInfoLabel.Text = text;
			this.debugInfoLabel.Visible = !this.blManager.DebugConfiguration.HideUIInfo;
			this.magicSiteControl.SetStatusText(text);
		}
		Task.Run(delegate ()
		{
			ImageHelpers.InvokeAsync(MainForm.paneManager.HostControl(), delegate ()
			{
			});
		});
	}

	/// <summary>
	/// Closes the current project on the control's thread. It then opens the new-project tab only
	/// for a new, unmodified project; a null CurrentProject makes the lifted comparison false, so
	/// the import tab is shown. Returns false when CloseCurrentProject refuses. The method contains
	/// no await, so it completes before its Task is returned.
	/// </summary>
	public async Task<bool> SwitchToHomeAsync()
	{
		bool result = true;
		ImageHelpers.InvokeSafely(this.magicSiteControl, delegate ()
		{
			bool closed = this.magicSiteControl.CloseCurrentProject();
			if (!closed)
			{
				result = false;
				return;
			}
			bool showNew = this.blManager.Projects.IsNew && this.blManager.CurrentProject?.IsModified == false;
			if (showNew)
			{
				this.magicSiteControl.ShowNewProjectTab();
			}
			else
			{
				this.magicSiteControl.ShowImportTab();
			}
			this.magicSiteControl.Show();
		});
		return result;
	}

	public bool IsRestartRequested()
	{
		return this.restartRequested;
	}

	internal void SetRestartRequested(bool value)
	{
		this.restartRequested = value;
	}

	/// <summary>
	/// The first close request is always cancelled and finished on a worker task; that task later
	/// detaches this handler and calls Close again, which then goes through. While MagicSiteControl
	/// is refreshing, a close only hides the window, unless the setup view is visible, in which
	/// case the close proceeds untouched.
	/// </summary>
	private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		bool flag = this.magicSiteControl.IsRefreshing();
		if (flag)
		{
			bool flag2 = !this.magicSiteControl.IsSetupVisible();
			if (flag2)
			{
				base.Hide();
				e.Cancel = true;
			}
		}
		else
		{
			// A close is already in progress, so further requests are cancelled.
			bool flag3 = this.isClosing;
			if (flag3)
			{
				e.Cancel = true;
			}
			else
			{
				// Read on the UI thread before the worker starts. While editing, the worker skips
				// the save prompt and all engine handling.
				bool isEditing = this.magicSiteControl.IsEditing();
				// A true result here keeps the window open.
				bool flag4 = this.magicSiteControl.ConfirmDiscardChanges(false);
				if (flag4)
				{
					e.Cancel = true;
				}
				else
				{
					// The worker's Cancel branch may clear shouldClose. e.Cancel stays true
					// because the worker closes the form itself.
					bool shouldClose = true;
					e.Cancel = true;
					this.isClosing = true;
					// If the active pane has no pending changes or refuses CanClose, the close
					// stays cancelled and isClosing is cleared, so a later request starts over.
					// Otherwise the pane is reset and initialized again before the worker runs.
					bool flag5 = MainForm.paneManager.ActivePane() != null;
					if (flag5)
					{
						bool flag6 = !MainForm.paneManager.ActivePane().HasPendingChanges();
						if (flag6)
						{
							this.isClosing = false;
							return;
						}
						bool flag7 = !MainForm.paneManager.ActivePane().CanClose();
						if (flag7)
						{
							this.isClosing = false;
							return;
						}
						MainForm.paneManager.ActivePane().ResetState();
						MainForm.paneManager.ActivePane().Initialize();
					}
					Task.Factory.StartNew(delegate ()
					{
						// Setting ShuttingDown marks the shutdown for the business layer and
						// blocks a second pass. Project handling happens only with an open project
						// and no editing in progress.
						bool flag8 = this.blManager.CurrentProject != null && !this.blManager.ShuttingDown && !isEditing;
						if (flag8)
						{
							this.blManager.ShuttingDown = true;
							// Unsaved changes on a non-recovery project raise a Yes/No/Cancel
							// prompt on the UI thread. dialogResult starts as No, and the preview
							// is force-closed unless the user picks Cancel.
							bool flag9 = this.blManager.CurrentProject.IsModified && !this.blManager.CurrentProject.Recovery;
							if (flag9)
							{
								DialogResult dialogResult = DialogResult.No;
								ImageHelpers.InvokeSafely(this, delegate ()
								{
									dialogResult = ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999334556)), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
									bool closePreview = dialogResult != DialogResult.Cancel && this.previewForm != null;
									if (closePreview)
									{
										this.previewForm.ForceClose();
									}
								});
								// Yes saves. SaveProject moves itself to the UI thread and, with
								// runInBackground false, waits for the save to finish before the
								// worker continues.
								bool flag10 = dialogResult == DialogResult.Yes;
								if (flag10)
								{
									this.SaveProject(false);
								}
								else
								{
									// No discards. Under a busy message the engine queue is
									// cleared, its threads are started and waited on with -1, and
									// then the overlay is hidden.
									bool flag11 = dialogResult == DialogResult.No;
									if (flag11)
									{
										ImageHelpers.InvokeSafely(this, delegate ()
										{
											this.ShowBusyMessage(ControlLocalizer.Translate(StringResolver.GetString(1998628554)));
										});
										this.blManager.WBE.Clear();
										this.blManager.WBE.StartThreads();
										this.blManager.WBE.WaitThreads(-1);
										ImageHelpers.InvokeSafely(this, delegate ()
										{
											this.HideBusyOverlay();
										});
									}
									else
									{
										// Cancel stops the shutdown. shouldClose is cleared on the
										// UI thread, ShuttingDown is reset and the active pane is
										// activated again; isClosing is reset further down.
										bool flag12 = dialogResult == DialogResult.Cancel;
										if (flag12)
										{
											ImageHelpers.InvokeSafely(this, delegate ()
											{
												shouldClose = false;
											});
											this.blManager.ShuttingDown = false;
											bool flag13 = MainForm.paneManager.ActivePane() != null;
											if (flag13)
											{
												ImageHelpers.InvokeSafely(this, delegate ()
												{
													MainForm.paneManager.ActivePane().Activate();
												});
											}
										}
									}
								}
							}
							else
							{
								// A recovery project is written back without asking. Engine
								// threads run to completion, then the project, its sources and its
								// fonts are saved into the current project folder under
								// resolver-supplied file names.
								bool recovery = this.blManager.CurrentProject.Recovery;
								if (recovery)
								{
									ImageHelpers.InvokeSafely(this, delegate ()
									{
										this.ShowBusyMessage(ControlLocalizer.Translate(StringResolver.GetString(1998616574)));
									});
									this.blManager.WBE.StartThreads();
									this.blManager.WBE.WaitThreads(-1);
									IFileSystem fileSystem = FileSystemProvider.FileSystem;
									string current = this.blManager.Projects.GetCurrent();
									this.blManager.CurrentProject.Save(fileSystem, FileSystemHelper.PathCombine(fileSystem, new string[]
									{
										current,
										StringResolver.GetString(1999334654)
									}));
									this.blManager.CurrentProject.Sources.Save(fileSystem, FileSystemHelper.PathCombine(fileSystem, new string[]
									{
										current,
										StringResolver.GetString(1998601464)
									}));
									this.blManager.CurrentProject.Model.Fonts.Save(fileSystem, FileSystemHelper.PathCombine(fileSystem, new string[]
									{
										current,
										StringResolver.GetString(1998601366)
									}));
									ImageHelpers.InvokeSafely(this, delegate ()
									{
										this.HideBusyOverlay();
									});
								}
								else
								{
									// An unmodified project: pending engine work is discarded.
									this.blManager.WBE.Clear();
								}
							}
						}
						// Shutdown steps shared by all branches, also reached with no open project
						// or while editing. Files are saved only when a current project path
						// exists. Window bounds are stored unless the window is maximized; in that
						// case only the maximized flag is set.
						bool flag14 = shouldClose;
						if (flag14)
						{
							ImageHelpers.InvokeSafely(this, delegate ()
							{
								this.HideBusyOverlay();
							});
							bool flag15 = this.previewForm != null;
							if (flag15)
							{
								ImageHelpers.InvokeSafely(this, delegate ()
								{
									this.previewForm.ForceClose();
								});
							}
							bool flag16 = !string.IsNullOrEmpty(this.blManager.Projects.GetCurrent());
							if (flag16)
							{
								this.blManager.CurrentProject.Files.Save();
							}
							this.blManager.Projects.Close(false);
							bool flag17 = base.WindowState != FormWindowState.Maximized;
							if (flag17)
							{
								ImageHelpers.InvokeSafely(this, new Action(this.SaveWindowBounds));
							}
							else
							{
								this.blManager.GlobalSettings.IsMaximized = true;
							}
							ImageHelpers.InvokeSafely(this, delegate ()
							{
								ImageHelpers.SaveColumnWidths(this.blManager.GlobalSettings.PrjListColumns, this.magicSiteControl.GetProjectListView());
							});
							// Settings files are written only when ConfigError is null or empty;
							// if there are configuration errors, none of them is saved.
							bool flag18 = this.blManager.ConfigError == null || this.blManager.ConfigError.Count == 0;
							if (flag18)
							{
								this.blManager.SaveSettings();
								this.blManager.SaveCurrencies();
								this.blManager.SaveLanguages();
								this.blManager.SaveButtons();
								this.blManager.SaveTemplates();
								this.blManager.SaveImageEditorProperties();
								this.blManager.SaveCellFormats();
								this.blManager.SaveTips();
							}
							// The pane is closed and this handler detached before Close, so the
							// second close passes straight through instead of starting the
							// shutdown again.
							ImageHelpers.InvokeSafely(this, delegate ()
							{
								MainForm.paneManager.ClosePane(MainForm.paneManager.ActivePane());
								this.FormClosing -= this.MainForm_FormClosing;
								this.Close();
							});
							// The restart process is started after Close has been called on the UI
							// thread.
							bool restart = this.IsRestartRequested();
							if (restart)
							{
								Process.Start(StringResolver.GetString(1999334536));
							}
						}
						else
						{
							this.isClosing = false;
						}
					}).ContinueWith(delegate (Task task)
					{
						bool faulted = task.Exception != null;
						if (faulted)
						{
							task.Exception.Handle(delegate (Exception exception)
							{
								Log.Add(exception, Log.LogLevel.Error);
								return true;
							});
							ImageHelpers.InvokeSafely(this, delegate ()
							{
								this.HideBusyOverlay();
							});
							this.blManager.ShuttingDown = false;
							this.isClosing = false;
						}
					}, TaskContinuationOptions.OnlyOnFaulted);
				}
			}
		}
	}

	/// <summary>
	/// Called from HandleSaveError when the user aborts after a failed save. It follows the normal
	/// shutdown steps, but passes true to Projects.Close where the normal path passes false, skips
	/// the file save and the restart, and wraps each settings save so one failure does not stop the
	/// others.
	/// </summary>
	private void ShutdownAfterSaveError()
	{
		ImageHelpers.InvokeSafely(this, delegate ()
		{
			this.HideBusyOverlay();
		});
		ImageHelpers.InvokeSafely(this, delegate ()
		{
			this.previewForm?.ForceClose();
		});
		this.blManager.Projects.Close(true);
		bool flag = base.WindowState != FormWindowState.Maximized;
		if (flag)
		{
			ImageHelpers.InvokeSafely(this, new Action(this.SaveWindowBounds));
		}
		else
		{
			this.blManager.GlobalSettings.IsMaximized = true;
		}
		bool flag2 = this.blManager.ConfigError == null || this.blManager.ConfigError.Count == 0;
		if (flag2)
		{
			try
			{
				this.blManager.SaveSettings();
			}
			catch
			{
			}
			try
			{
				this.blManager.SaveCurrencies();
			}
			catch
			{
			}
			try
			{
				this.blManager.SaveLanguages();
			}
			catch
			{
			}
			try
			{
				this.blManager.SaveButtons();
			}
			catch
			{
			}
			try
			{
				this.blManager.SaveTemplates();
			}
			catch
			{
			}
			try
			{
				this.blManager.SaveImageEditorProperties();
			}
			catch
			{
			}
			try
			{
				this.blManager.SaveCellFormats();
			}
			catch
			{
			}
			try
			{
				this.blManager.SaveTips();
			}
			catch
			{
			}
		}
		// Same closing step as the normal path: detaching MainForm_FormClosing first lets Close
		// proceed. HandleSaveError then calls Application.Exit.
		ImageHelpers.InvokeSafely(this, delegate ()
		{
			MainForm.paneManager.ClosePane(MainForm.paneManager.ActivePane());
			this.FormClosing -= this.MainForm_FormClosing;
			this.Close();
		});
	}

	/// <summary>
	/// Keyboard shortcuts, all ignored while MagicSiteControl is refreshing: F1 opens help for the
	/// current pane, F5 runs a test, Ctrl+S saves, and Escape or Ctrl+Enter cancel or confirm a
	/// dirty pane. Other keys, and Escape on a clean pane, go to the active pane's HandleKeyDown.
	/// KeyPreview is on, so the form sees keys before its child controls.
	/// </summary>
	private void MainForm_KeyDown(object sender, KeyEventArgs e)
	{
		bool flag = this.magicSiteControl.IsRefreshing();
		if (!flag)
		{
			bool flag2 = e.KeyCode == Keys.F1;
			if (flag2)
			{
				this.OpenHelp(null);
			}
			else
			{
				bool flag3 = e.KeyCode == Keys.F5;
				if (flag3)
				{
					// F5 runs a test only when the Test button is both visible and available, the
					// same state that allows a click.
					bool flag4 = MainForm.paneManager.ActivePane() != null && this.testButton.Visible && this.testButton.Available;
					if (flag4)
					{
						this.RunTest(false);
					}
				}
				else
				{
					// ModifierKeys must equal Control exactly, so Ctrl+Shift+S does not save. The
					// Save button's Enabled state gates the shortcut just as it gates a click.
					bool flag5 = Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.S;
					if (flag5)
					{
						bool flag6 = MainForm.paneManager.ActivePane() != null && this.saveButton.Enabled;
						if (flag6)
						{
							this.OnSaveButtonClick(null, null);
						}
					}
					else
					{
						// Escape on a dirty pane cancels its edit through the PaneManager; it is
						// skipped entirely while the manager reports busy.
						bool flag7 = e.KeyCode == Keys.Escape && MainForm.paneManager != null && !MainForm.paneManager.IsBusy();
						if (flag7)
						{
							bool flag8 = MainForm.paneManager.ActivePane() != null;
							if (flag8)
							{
								bool flag9 = MainForm.paneManager.ActivePane().IsDirty();
								if (flag9)
								{
									this.ChangePaneAsync(PaneManager.PaneNavigation.Cancel, PaneEnum.Default, default(PaneEnum?));
								}
								else
								{
									MainForm.paneManager.ActivePane().HandleKeyDown(e);
								}
							}
						}
						else
						{
							// Ctrl+Enter confirms only a dirty pane. On a clean pane the key is
							// swallowed rather than forwarded.
							bool flag10 = e.KeyCode == Keys.Return && e.Control && MainForm.paneManager != null && !MainForm.paneManager.IsBusy();
							if (flag10)
							{
								bool flag11 = MainForm.paneManager.ActivePane() != null && MainForm.paneManager.ActivePane().IsDirty();
								if (flag11)
								{
									this.ChangePaneAsync(PaneManager.PaneNavigation.Confirm, PaneEnum.Default, default(PaneEnum?));
								}
							}
							else
							{
								bool flag12 = MainForm.paneManager.ActivePane() != null;
								if (flag12)
								{
									MainForm.paneManager.ActivePane().HandleKeyDown(e);
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// When the form loses activation, Close is called on the active pane, if there is one.
	/// </summary>
	private void MainForm_Deactivate(object sender, EventArgs e)
	{
		bool flag = MainForm.paneManager.ActivePane() != null;
		if (flag)
		{
			MainForm.paneManager.ActivePane().Close();
		}
	}

	public InfoProject GetCurrentProject()
	{
		return this.blManager.CurrentProject;
	}

	/// <summary>
	/// Queued with InvokeAsync, so the title update runs on this form's thread.
	/// </summary>
	private void OnProjectOpened(object sender, EventArgs e)
	{
		ImageHelpers.InvokeAsync(this, delegate ()
		{
			this.UpdateProjectTitle();
		});
	}

	/// <summary>
	/// Ignored while isBusy. A PaneEnum tag navigates directly to that pane, a CreationStep tag
	/// goes through NavigateToStep, and any other tag does nothing. The returned tasks are not
	/// awaited.
	/// </summary>
	private void OnStepButtonClick(object sender, MouseEventArgs e)
	{
		bool flag = this.isBusy;
		if (!flag)
		{
			ImageButton imageButton = sender as ImageButton;
			bool flag2 = imageButton != null;
			if (flag2)
			{
				bool flag3 = imageButton.Tag is PaneEnum;
				if (flag3)
				{
					this.ChangePaneAsync(PaneManager.PaneNavigation.Direct, (PaneEnum)imageButton.Tag, default(PaneEnum?));
				}
				else
				{
					bool flag4 = imageButton.Tag is CreationStep;
					if (flag4)
					{
						this.NavigateToStep((CreationStep)imageButton.Tag);
					}
				}
			}
		}
	}

	/// <summary>
	/// Home runs the guarded switch to the start page; any other step navigates directly to the
	/// pane the PaneManager maps it to.
	/// </summary>
	internal Task<bool> NavigateToStep(CreationStep step)
	{
		bool flag = step == CreationStep.Home;
		Task<bool> result;
		if (flag)
		{
			result = this.RunGuardedAsync(() => this.SwitchToHomeAsync(), () => this.ShowStartPageAsync());
		}
		else
		{
			result = this.ChangePaneAsync(PaneManager.PaneNavigation.Direct, MainForm.paneManager.MapGroupToPane(step), default(PaneEnum?));
		}
		return result;
	}

	/// <summary>
	/// On a restricted pane, a TipPopup under the confirm button shows the restriction message.
	/// Otherwise, on the Settings pane and only once per pane name, a three-step callout tour runs,
	/// each callout opening when the previous one closes.
	/// </summary>
	public void ShowFeatureTipIfNeeded()
	{
		string text;
		bool flag = this.IsPaneRestricted(MainForm.paneManager.ActivePane().GetActivePane(), out text);
		bool flag2 = flag;
		if (flag2)
		{
			Point point = this.confirmButton.PointToScreen(new Point(this.confirmButton.Width / 2, this.confirmButton.Height));
			TipPopup tipPopup = new TipPopup(true, point, text);
			tipPopup.Show(this);
		}
		else
		{
			PaneEnum paneEnum = MainForm.GetViewState().CurrentPane();
			bool flag3 = paneEnum.Equals(PaneEnum.Settings);
			if (flag3)
			{
				// The pane name is added to ShownInfoTip only when the third callout is actually
				// shown, which needs the active pane to still be a SettingsPane; otherwise the
				// tour runs again next time.
				GeneralSettings instance = this.blManager.GlobalSettings;
				bool flag4 = !instance.ShownInfoTip.Contains(paneEnum.ToString());
				if (flag4)
				{
					ImageHelpers.InvokeSafely(this, delegate ()
					{
						string tipText = ControlLocalizer.Translate(StringResolver.GetString(1999334213));
						Point tipLocation = this.headerPanel.PointToScreen(this.backButton.Location);
						tipLocation.Offset(this.backButton.Width / 2, this.backButton.Height);
						CalloutForm callout = CalloutForm.ShowAt(tipText, tipLocation, false, false, this, false, CalloutForm.PopupStyle.Default, null);
						bool hasCallout = callout != null;
						if (hasCallout)
						{
							callout.FormClosed += delegate (object s, FormClosedEventArgs args)
							{
								tipText = ControlLocalizer.Translate(StringResolver.GetString(1999334241));
								bool tipsVisible = this.tipsPanel.Visible;
								if (tipsVisible)
								{
									// With the tips panel visible, the callout points into it at a
									// fixed 185 pixels down; otherwise it points below the tips
									// button.
									tipLocation = this.contentLayout.PointToScreen(new Point(this.tipsPanel.Left, 185));
									callout = CalloutForm.ShowAt(tipText, tipLocation, false, true, this, false, CalloutForm.PopupStyle.Default, null);
								}
								else
								{
									tipLocation = this.tipsButton.PointToScreen(new Point(this.tipsButton.Width / 2, this.tipsButton.Height));
									callout = CalloutForm.ShowAt(tipText, tipLocation, true, false, this, false, CalloutForm.PopupStyle.Default, null);
								}
								callout.FormClosed += delegate (object s2, FormClosedEventArgs args2)
								{
									tipText = ControlLocalizer.Translate(StringResolver.GetString(1999334269));
									bool hasManager = MainForm.paneManager != null;
									if (hasManager)
									{
										SettingsPane settingsPane = MainForm.paneManager.ActivePane() as SettingsPane;
										bool isSettingsPane = settingsPane != null;
										if (isSettingsPane)
										{
											tipLocation = settingsPane.GetAnchorScreenPoint();
											callout = CalloutForm.ShowAt(tipText, tipLocation, true, false, this, false, CalloutForm.PopupStyle.Default, null);
											instance.ShownInfoTip.Add(paneEnum.ToString());
										}
									}
								};
							};
						}
					});
				}
			}
		}
	}

	/// <summary>
	/// A null page means the active pane. Availability is read from the pane state: Save from
	/// IsTemplateLocked, the options arrow from ShowPreview and Test from IsReadOnly. The feature
	/// tip is checked only while the MagicSiteControl is hidden.
	/// </summary>
	public void UpdateToolbarState(IPageEditorState page)
	{
		IPageEditorState state = page;
		bool flag = state == null;
		if (flag)
		{
			state = MainForm.paneManager.ActivePane();
		}
		ImageHelpers.InvokeAsync(this, delegate ()
		{
			this.saveButton.Available = state.IsTemplateLocked();
			this.testOptionsButton.Available = state.ShowPreview();
			this.testButton.Available = state.IsReadOnly();
			bool flag2 = !this.magicSiteControl.Visible;
			if (flag2)
			{
				this.ShowFeatureTipIfNeeded();
			}
		});
	}

	/// <summary>
	/// Holds isBusy and a wait cursor for the whole PaneManager change, and the finally block
	/// restores both even if the change throws. Returns true only when the change succeeds and an
	/// active pane exists. Step buttons are force-refreshed only when a secondary pane is given;
	/// without force, UpdateStepButtons leaves a dirty pane's marks alone.
	/// </summary>
	private async Task<bool> ChangePaneAsync(PaneManager.PaneNavigation navigation, PaneEnum pane, PaneEnum? secondaryPane)
	{
		try
		{
			this.isBusy = true;
			ImageHelpers.InvokeAsync(this, new Action(this.SetWaitCursor));
			bool result = await MainForm.paneManager.ChangePaneAsync(navigation, pane, secondaryPane);
			if (result)
			{
				IPageEditorState activePane = MainForm.paneManager.ActivePane();
				bool flag = activePane != null;
				if (flag)
				{
					this.UpdateToolbarState(activePane);
					bool hasValue = secondaryPane.HasValue;
					if (hasValue)
					{
						this.UpdateStepButtons(activePane, true);
					}
					return true;
				}
			}
			return false;
		}
		finally
		{
			ImageHelpers.InvokeAsync(this, new Action(this.RestoreCursor));
			this.isBusy = false;
		}
	}

	/// <summary>
	/// The same guard as ChangePaneAsync, wrapped around PaneManager.RunBusyAsync with a start and
	/// a finish function. On success the Save, options and Test buttons are made unavailable.
	/// </summary>
	private async Task<bool> RunGuardedAsync(Func<Task<bool>> startFunc, Func<Task> finishFunc)
	{
		try
		{
			this.isBusy = true;
			ImageHelpers.InvokeAsync(this, new Action(this.SetGuardCursor));
			bool result = await MainForm.paneManager.RunBusyAsync(startFunc, finishFunc);
			if (result)
			{
				ImageHelpers.InvokeAsync(this, delegate ()
				{
					this.saveButton.Available = false;
					this.testOptionsButton.Available = false;
					this.testButton.Available = false;
				});
				return true;
			}
			return false;
		}
		finally
		{
			ImageHelpers.InvokeAsync(this, new Action(this.RestoreGuardCursor));
			this.isBusy = false;
		}
	}

	/// <summary>
	/// Checks only the step button that matches the page's current step and unchecks the other
	/// four; the Home button is never changed. Skipped for a dirty page unless forced.
	/// </summary>
	private void UpdateStepButtons(IPageEditorState page, bool force)
	{
		bool flag = page.IsDirty() && !force;
		if (!flag)
		{
			this.SetStepButtonChecked(page.GetCurrentStep() == CreationStep.General, this.generalButton);
			this.SetStepButtonChecked(page.GetCurrentStep() == CreationStep.Template, this.templateButton);
			this.SetStepButtonChecked(page.GetCurrentStep() == CreationStep.PlanWebsite, this.planWebsiteButton);
			this.SetStepButtonChecked(page.GetCurrentStep() == CreationStep.CreatePages, this.createPagesButton);
			this.SetStepButtonChecked(page.GetCurrentStep() == CreationStep.Export, this.exportButton);
		}
	}

	/// <summary>
	/// The button is repainted only when its checked state actually changes.
	/// </summary>
	private void SetStepButtonChecked(bool isChecked, ImageButton button)
	{
		bool flag = button.Checked != isChecked;
		if (flag)
		{
			button.Checked = isChecked;
			button.Refresh();
		}
	}

	/// <summary>
	/// The threshold is MinimumSize.Width - 50 + 188 = 1278 pixels. At or below it the sidebar is
	/// forced to its 50-pixel form and the collapse toggle is hidden. Above it the saved
	/// IsUICompressed preference applies again and the toggle reappears once the form is visible.
	/// </summary>
	private void MainForm_Resize(object sender, EventArgs e)
	{
		bool flag = base.Width <= base.MinimumSize.Width - 50 + 188;
		if (flag)
		{
			this.SetSidebarCompressed(true);
			bool flag2 = this.collapseLabel.Visible || !base.Visible;
			if (flag2)
			{
				this.collapseLabel.Visible = false;
			}
		}
		else
		{
			this.SetSidebarCompressed(this.blManager.GlobalSettings.IsUICompressed);
			bool flag3 = !this.collapseLabel.Visible && base.Visible;
			if (flag3)
			{
				this.collapseLabel.Visible = true;
			}
		}
		this.UpdateInfoBarVisibility();
	}

	/// <summary>
	/// The tips panel needs 258 more pixels, so it shows only above 1278 + 258 = 1536 pixels and
	/// with ShowInfoBar on. The tips button takes the opposite state, so exactly one of panel and
	/// button is visible, and the pane divider is resized to match.
	/// </summary>
	public void UpdateInfoBarVisibility()
	{
		bool flag = base.Width > base.MinimumSize.Width - 50 + 188 + 258 && this.blManager.GlobalSettings.ShowInfoBar;
		this.tipsPanel.Visible = (this.tipsSeparator.Visible = flag);
		bool flag2 = MainForm.paneManager.ActivePane() != null;
		if (flag2)
		{
			(MainForm.paneManager.ActivePane() as PaneHostControl).ResizeDivider(!flag);
		}
		this.tipsButton.Visible = !flag;
	}

	/// <summary>
	/// Does nothing when the sidebar already has the target width (50 compressed, 188 expanded).
	/// Otherwise it swaps the checked step images and the logo for that size and, for the
	/// compressed state, rotates a copy of the collapse arrow by 180 degrees, which leaves the
	/// resource image unrotated. Layout stays suspended and the pane container and header stay
	/// hidden during the swap.
	/// </summary>
	private void SetSidebarCompressed(bool compressed)
	{
		bool flag = (compressed && this.sidebarPanel.Width == 50) || (!compressed && this.sidebarPanel.Width == 188);
		if (!flag)
		{
			base.SuspendLayout();
			this.paneContainer.Visible = false;
			this.logoPictureBox.Image = null;
			this.generalButton.CheckedImage = (compressed ? ImageResources.GetBitmap015() : ImageResources.GetBitmap014());
			this.templateButton.CheckedImage = (compressed ? ImageResources.GetBitmap017() : ImageResources.GetBitmap016());
			this.planWebsiteButton.CheckedImage = (compressed ? ImageResources.GetBitmap019() : ImageResources.GetBitmap018());
			this.createPagesButton.CheckedImage = (compressed ? ImageResources.GetBitmap021() : ImageResources.GetBitmap020());
			this.exportButton.CheckedImage = (compressed ? ImageResources.GetBitmap023() : ImageResources.GetBitmap022());
			bool flag2 = !compressed;
			if (flag2)
			{
				this.collapseLabel.BackgroundImage = ImageResources.GetBitmap024();
			}
			else
			{
				Image image = new Bitmap(ImageResources.GetBitmap024());
				image.RotateFlip(RotateFlipType.Rotate180FlipNone);
				this.collapseLabel.BackgroundImage = image;
			}
			this.sidebarPanel.Width = (compressed ? 50 : 188);
			this.headerPanel.Visible = false;
			this.paneContainer.Visible = true;
			this.logoPictureBox.Refresh();
			this.logoPictureBox.Image = (compressed ? ImageResources.GetBitmap453() : ImageResources.GetBitmap452());
			this.headerPanel.Visible = true;
			base.ResumeLayout();
		}
	}

	/// <summary>
	/// Sets the back button's availability through InvokeSafely on that button.
	/// </summary>
	public void SetPaneButtonState(bool available)
	{
		ImageHelpers.InvokeSafely(this.backButton, delegate ()
		{
			this.backButton.Available = available;
		});
	}

	public void SetTitleText(IPageEditorState page)
	{
		this.titleLabel.Text = (page as PaneHostControl).GetCaption();
		this.titleLabel.Refresh();
	}

	/// <summary>
	/// Uses the pane's state key as the subtitle. A page that is not a PaneHostControl, or a null
	/// key, gives an empty string, and an empty subtitle is hidden.
	/// </summary>
	public void SetSubtitleText(IPageEditorState page)
	{
		this.subtitleLabel.Text = (((page as PaneHostControl) != null) ? ((page as PaneHostControl).GetStateKey()) : null) ?? string.Empty;
		this.subtitleLabel.Visible = !string.IsNullOrEmpty(this.subtitleLabel.Text);
		this.subtitleLabel.Refresh();
	}

	/// <summary>
	/// Puts a pane into paneContainer. Header texts are set first. A dirty pane then shows Confirm
	/// and Cancel, with Confirm unavailable when the pane is restricted; a clean pane shows Back
	/// and Next, whose availability comes from the restriction check, IsHomeEnabled and CanGoBack.
	/// The new host is added hidden, MovePrevious is called, the host is shown, and every other
	/// control is removed.
	/// </summary>
	private void ShowPane(IPageEditorState page)
	{
		this.paneToolTip.Hide(this.confirmButton);
		this.mainLayout.SuspendLayout();
		this.SetTitleText(page);
		this.SetSubtitleText(page);
		this.backButton.Text = page.GetPageName();
		(page as PaneHostControl).ResizeDivider(!this.tipsPanel.Visible);
		string text;
		bool flag = page.IsDirty();
		if (flag)
		{
			this.confirmButton.Visible = (this.cancelButton.Visible = true);
			this.nextButton.Visible = (this.backButton.Visible = false);
			this.confirmButton.Available = !this.IsPaneRestricted(page.GetActivePane(), out text);
		}
		else
		{
			this.backButton.Visible = (this.nextButton.Visible = true);
			this.confirmButton.Visible = (this.cancelButton.Visible = false);
			this.backButton.Available = (!this.IsPaneRestricted(page.GetActivePane(), out text) && page.IsHomeEnabled());
			this.nextButton.Available = page.CanGoBack();
		}
		this.navigationPanel.Refresh();
		PaneHostControl paneHost = (PaneHostControl)page;
		paneHost.Visible = false;
		paneHost.Dock = DockStyle.Fill;
		this.paneContainer.Controls.Add(paneHost);
		page.MovePrevious();
		paneHost.Visible = true;
		foreach (Control control in this.paneContainer.Controls)
		{
			bool flag2 = control != paneHost;
			if (flag2)
			{
				this.paneContainer.Controls.Remove(control);
			}
		}
		PaneEnum paneEnum = MainForm.GetViewState().CurrentPane();
		string paneName = paneEnum.ToString();
		this.SetInfoPanelContent(paneHost.GetStatus(), paneName, null);
		this.mainLayout.ResumeLayout();
		paneHost.Refresh();
	}

	/// <summary>
	/// Forwards to the tips panel; extra is passed through unchanged, and ShowPane passes null.
	/// </summary>
	public void SetInfoPanelContent(string status, string paneName, string extra)
	{
		this.tipsPanel.ShowTips(status, paneName, extra);
	}

	/// <summary>
	/// Handles a pane change request from the PaneManager. While busy, the event is only marked
	/// handled. Otherwise a running automatic save is cancelled and waited out, then the change
	/// runs on the pane host control. If a save was cancelled and the change succeeds, the test
	/// runs again. projectSaved fires either way.
	/// </summary>
	private async void OnPaneChanged(object sender, PaneSwitchEventArgs e)
	{
		bool flag = this.isBusy;
		if (flag)
		{
			e.MarkHandled();
		}
		else
		{
			bool cancelled = this.CancelPendingSave();
			if (cancelled)
			{
				// WaitPendingSave blocks, so it runs on a worker task while this handler awaits
				// it.
				await Task.Factory.StartNew(new Action(this.WaitPendingSave));
			}
			ImageHelpers.InvokeSafely(MainForm.paneManager.HostControl(), async delegate ()
			{
				bool changed = await this.ChangePaneAsync(PaneManager.PaneNavigation.Direct, e.GetPane(), default(PaneEnum?));
				bool notChanged = !changed;
				if (notChanged)
				{
					e.MarkHandled();
				}
				else if (cancelled)
				{
					ImageHelpers.InvokeSafely(MainForm.paneManager.HostControl(), delegate ()
					{
						this.RunTest(false);
					});
				}
				this.projectSaved?.Invoke(null, null);
			});
		}
	}

	/// <summary>
	/// Handles a pane close request with the same cancel-and-wait step. The event's validate and
	/// apply functions then run through RunGuardedAsync, and a failed run marks the event handled.
	/// No test rerun follows here.
	/// </summary>
	private async void OnPaneClosed(object sender, PaneSwitchEventArgs e)
	{
		bool flag = this.isBusy;
		if (flag)
		{
			e.MarkHandled();
		}
		else
		{
			bool cancelled = this.CancelPendingSave();
			if (cancelled)
			{
				await Task.Factory.StartNew(new Action(this.WaitPendingSave));
			}
			ImageHelpers.InvokeSafely(MainForm.paneManager.HostControl(), async delegate ()
			{
				bool applied = await this.RunGuardedAsync(e.GetValidateAsync(), e.GetApplyAsync());
				bool notApplied = !applied;
				if (notApplied)
				{
					e.MarkHandled();
				}
				this.projectSaved?.Invoke(null, null);
			});
		}
	}

	/// <summary>
	/// Shared by Cancel and Back; InitializeComponent wires both buttons to it. A pane host that
	/// rejects the back button through CanAcceptControl makes the click do nothing. The pending
	/// save is cancelled on the UI thread and waited out on a worker. The Cancel navigation then
	/// runs on the host control, and if a save was cancelled the test reruns afterwards, whatever
	/// the navigation result.
	/// </summary>
	private void OnCancelButtonClick(object sender, MouseEventArgs e)
	{
		PaneHostControl paneHost = MainForm.paneManager.ActivePane() as PaneHostControl;
		bool flag = paneHost != null && !paneHost.CanAcceptControl(this.backButton);
		if (!flag)
		{
			bool flag2 = !this.isBusy;
			if (flag2)
			{
				bool cancelled = this.CancelPendingSave();
				Task.Factory.StartNew(delegate ()
				{
					if (cancelled)
					{
						this.WaitPendingSave();
					}
					ImageHelpers.InvokeSafely(MainForm.paneManager.HostControl(), delegate ()
					{
						this.ChangePaneAsync(PaneManager.PaneNavigation.Cancel, PaneEnum.Default, default(PaneEnum?)).ContinueWith(delegate (Task<bool> task)
						{
							if (cancelled)
							{
								ImageHelpers.InvokeSafely(MainForm.paneManager.HostControl(), new Action(this.RunTestAfterNavigation));
							}
						});
					});
				});
			}
		}
	}

	/// <summary>
	/// Shared by Confirm and Next, and only the Confirm button marks the project modified. From the
	/// Default pane the guarded switch to home runs; otherwise the Confirm navigation runs. As with
	/// cancel, a cancelled automatic save is waited out first, and the test reruns once the
	/// navigation task completes.
	/// </summary>
	private void OnConfirmButtonClick(object sender, MouseEventArgs e)
	{
		bool flag = !this.isBusy;
		if (flag)
		{
			bool cancelled = this.CancelPendingSave();
			Task.Factory.StartNew(delegate ()
			{
				if (cancelled)
				{
					this.WaitPendingSave();
				}
				bool flag2 = sender.Equals(this.confirmButton);
				if (flag2)
				{
					ProjectProvider.Project.IsModified = true;
				}
				ImageHelpers.InvokeSafely(MainForm.paneManager.HostControl(), delegate ()
				{
					Task<bool> task;
					bool flag3 = MainForm.paneManager.CurrentPane() == PaneEnum.Default;
					if (flag3)
					{
						task = this.RunGuardedAsync(() => this.SwitchToHomeAsync(), () => this.ShowStartPageAsync());
					}
					else
					{
						task = this.ChangePaneAsync(PaneManager.PaneNavigation.Confirm, PaneEnum.Default, default(PaneEnum?));
					}
					task.ContinueWith(delegate (Task<bool> t)
					{
						if (cancelled)
						{
							ImageHelpers.InvokeSafely(MainForm.paneManager.HostControl(), new Action(this.RunTestAfterNavigation));
						}
					});
				});
			}, TaskCreationOptions.LongRunning);
		}
	}

	/// <summary>
	/// The tips button is visible only while the tips panel is hidden (see
	/// UpdateInfoBarVisibility), and it hands itself to the active pane's Bind.
	/// </summary>
	private void OnTipsButtonClick(object sender, MouseEventArgs e)
	{
		MainForm.paneManager.ActivePane().Bind(this.tipsButton);
	}

	/// <summary>
	/// Help first calls Helper.ConnectionAvailable with 5000 and shows a message if that fails. A
	/// null topic becomes the current pane name, and an empty topic leaves out the topic part of
	/// the URL. The URL also carries a translated, lower-cased resolver string and the two-part
	/// product version.
	/// </summary>
	public void OpenHelp(string topic)
	{
		bool flag = !Helper.ConnectionAvailable(5000);
		if (flag)
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999333808)), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		else
		{
			bool flag2 = topic == null;
			if (flag2)
			{
				topic = MainForm.paneManager.CurrentPane().ToString();
			}
			UrlLauncher.OpenUrlWithUtm(string.Concat(new string[]
			{
				StringResolver.GetString(1999333458),
				ControlLocalizer.Translate(StringResolver.GetString(1998650132)).ToLower(),
				StringResolver.GetString(1999333488),
				ProductVersionProvider.ProductVersion.ToString(2),
				StringResolver.GetString(1999333497),
				string.IsNullOrEmpty(topic) ? string.Empty : (StringResolver.GetString(1999333381) + topic)
			}));
		}
	}

	private void OnSaveButtonClick(object sender, MouseEventArgs e)
	{
		this.SaveProject(true);
	}

	/// <summary>
	/// Moves itself onto the UI thread. It does nothing while busy or processing, or when the
	/// active pane has nothing pending. Unless the application is shutting down, the pane must
	/// accept CanClose and is then reset and activated again. With runInBackground false the caller
	/// waits on the save task, and failures are logged rather than thrown.
	/// </summary>
	private void SaveProject(bool runInBackground)
	{
		bool flag = this.InvokeRequired;
		if (flag)
		{
			base.Invoke(new MethodInvoker(delegate ()
			{
				this.SaveProject(runInBackground);
			}));
		}
		else
		{
			bool flag2 = this.isBusy || this.isProcessing;
			if (!flag2)
			{
				this.isProcessing = true;
				bool flag3 = !MainForm.paneManager.ActivePane().HasPendingChanges();
				if (flag3)
				{
					this.isProcessing = false;
				}
				else
				{
					bool flag4 = !this.blManager.ShuttingDown;
					if (flag4)
					{
						bool flag5 = !MainForm.paneManager.ActivePane().CanClose();
						if (flag5)
						{
							this.isProcessing = false;
							return;
						}
						MainForm.paneManager.ActivePane().ResetState();
						MainForm.paneManager.ActivePane().Activate();
					}
					Task task = this.SaveProjectAsync(false);
					bool flag6 = !runInBackground;
					if (flag6)
					{
						try
						{
							task.Wait();
						}
						catch (AggregateException ex)
						{
							Log.Add(ex.Flatten(), Log.LogLevel.Error);
						}
						catch (Exception exception)
						{
							Log.Add(exception, Log.LogLevel.Error);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// A blocking save that keeps the UI responsive. After the busy message, the sources state and
	/// IsModified are kept aside. RetryRunner then runs the engine threads to completion and saves,
	/// while the loop pumps messages every 100 ms until the task ends. On failure IsModified is
	/// recovered and the kept sources state cleared. The method contains no await, so it finishes
	/// before its Task is returned.
	/// </summary>
	public async Task SaveProjectAsync(bool createBackup)
	{
		System.Windows.Forms.Application.DoEvents();
		this.ShowBusyMessage(ControlLocalizer.Translate(StringResolver.GetString(1998616574)));
		this.blManager.Projects.KeepSourcesState();
		this.blManager.Projects.KeepAndResetIsModified();
		// IsNew is read before the save, so the confirmation below reflects whether this was the
		// project's first save.
		bool isNew = this.blManager.Projects.IsNew;
		Task<bool> task = RetryRunner<object>.Create(delegate (object state)
		{
			this.blManager.WBE.StartThreads();
			this.blManager.WBE.WaitThreads(-1);
			this.blManager.Projects.Save(createBackup);
		}, false).Handle<Exception>((Exception exception, object state) => this.HandleSaveError(exception)).RunAsync();
		while (!task.Wait(100))
		{
			System.Windows.Forms.Application.DoEvents();
		}
		this.HideBusyOverlay();
		this.isProcessing = false;
		bool flag = !task.Result;
		if (flag)
		{
			this.blManager.Projects.RecoverIsModified();
			this.blManager.Projects.ClearSourcesState();
		}
		else
		{
			if (isNew)
			{
				ImageHelpers.ShowMessage(string.Concat(new string[]
				{
					this.blManager.Projects.GetCurrentName(),
					Environment.NewLine,
					Environment.NewLine,
					ControlLocalizer.Translate(StringResolver.GetString(1999334169))
				}), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
	}

	/// <summary>
	/// Only a string sender is treated as a site file path. The preview's page id is set to -1 and
	/// the preview navigates to that file's site URL.
	/// </summary>
	private void OnFileUpdated(object sender, EventArgs e)
	{
		bool flag = this.previewForm != null && this.previewForm.Visible && sender is string;
		if (flag)
		{
			this.previewForm.SetCurrentPageId(-1);
			this.previewForm.NavigateTo(WebServer.SiteUrl((string)sender));
		}
	}

	/// <summary>
	/// A click in the preview selects that page, clears the tree node name, restores a minimized
	/// window and activates this form at the end. Special negative ids map to panes: -4
	/// AdvancedWelcomePage, -7 AdvancedAccessManagement, -5 blog home (or blog post when the URL
	/// has a query), -6 cart, -10 cart search, -8 PlanWebsite. Any other id reloads an active grid
	/// editor or opens CreatePages.
	/// </summary>
	private void OnPreviewPageNavigated(object sender, PreviewForm.PageNavigatedEventArgs e)
	{
		this.blManager.CurrentProject.SelectedPageID = e.GetPageId();
		this.blManager.CurrentProject.SelectedSiteElementID = e.GetPageId();
		SiteTreeEditor.SetSelectedNodeName(string.Empty);
		bool flag = base.WindowState == FormWindowState.Minimized;
		if (flag)
		{
			base.WindowState = FormWindowState.Normal;
		}
		switch (e.GetPageId())
		{
			case -4:
				this.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.AdvancedWelcomePage, default(PaneEnum?));
				break;
			case -7:
				this.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.AdvancedAccessManagement, default(PaneEnum?));
				break;
			case -5:
				{
					bool flag2 = string.IsNullOrEmpty(e.GetUrl().Query);
					if (flag2)
					{
						this.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.SpecialPageBlogHome, new PaneEnum?(PaneEnum.PlanWebsite));
					}
					else
					{
						SiteTreeEditor.SetSelectedNodeName(StringResolver.GetString(1999198004));
						this.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.SpecialPageBlogPost, new PaneEnum?(PaneEnum.PlanWebsite));
					}
					break;
				}
			case -6:
				this.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.SpecialPageCart, new PaneEnum?(PaneEnum.PlanWebsite));
				break;
			case -10:
				this.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.SpecialPageCartSearch, new PaneEnum?(PaneEnum.PlanWebsite));
				break;
			case -8:
				this.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.PlanWebsite, default(PaneEnum?));
				break;
			default:
				{
					bool flag3 = MainForm.paneManager.ActivePane() is GridPageEditor;
					if (flag3)
					{
						((GridPageEditor)MainForm.paneManager.ActivePane()).ReloadPage(true, false);
					}
					else
					{
						this.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.CreatePages, default(PaneEnum?));
					}
					break;
				}
		}
		this.Activate();
	}

	/// <summary>
	/// Finds the clicked object on a grid page by ObjectIDString and opens its pane; welcome pages
	/// and other element types find nothing. If the object's pane is already active, the same
	/// object means nothing to do, and a different object makes the current pane confirm first,
	/// stopping if that fails. If opening the pane fails, the previous selection is restored; on
	/// success the page becomes the top page and is queued in the engine.
	/// </summary>
	private void OnPreviewPageChanged(object sender, PreviewForm.PageChangedEventArgs e)
	{
		InfoObject targetObject = null;
		InfoProject project = ProjectProvider.Project;
		ISiteElement byID = project.SiteElements.GetByID(e.GetPageId());
		bool flag = byID is WelcomePage;
		if (!flag)
		{
			GridPage gridPage;
			bool flag2 = (gridPage = (byID as GridPage)) != null;
			if (flag2)
			{
				for (int i = 0; i < gridPage.Objects.Count && targetObject == null; i++)
				{
					bool flag3 = object.Equals(gridPage.Objects[i].ObjectIDString, e.GetObjectId());
					if (flag3)
					{
						targetObject = gridPage.Objects[i];
					}
				}
			}
		}
		bool flag4 = targetObject != null;
		if (flag4)
		{
			bool flag5 = base.WindowState == FormWindowState.Minimized;
			if (flag5)
			{
				base.WindowState = FormWindowState.Normal;
			}
			ImageHelpers.InvokeAsync(this, async delegate ()
			{
				this.Activate();
				PaneEnum pane = MainForm.paneManager.PaneForObject((IObject)targetObject);
				bool samePane = object.Equals(MainForm.paneManager.ActivePane().GetActivePane(), pane);
				if (samePane)
				{
					bool sameObject = object.Equals(project.SelectedObject, targetObject);
					if (sameObject)
					{
						return;
					}
					bool left = await this.ChangePaneAsync(PaneManager.PaneNavigation.Confirm, PaneEnum.Default, default(PaneEnum?));
					if (!left)
					{
						return;
					}
				}
				int previousPageId = project.SelectedPageID;
				int previousSiteElementId = project.SelectedSiteElementID;
				project.SelectedPageID = e.GetPageId();
				project.SelectedSiteElementID = e.GetPageId();
				SiteTreeEditor.SetSelectedNodeName(string.Empty);
				project.SetCurrentObject(targetObject);
				bool opened = await this.ChangePaneAsync(PaneManager.PaneNavigation.Direct, pane, new PaneEnum?(PaneEnum.CreatePages));
				if (!opened)
				{
					project.SelectedPageID = previousPageId;
					project.SelectedSiteElementID = previousSiteElementId;
				}
				else
				{
					BLManager.GetInstance().SetTopPage(project.SelectedPageID);
					BLManager.GetInstance().WBE.AddPage(project.SelectedPageID, false, true);
				}
			});
		}
	}

	/// <summary>
	/// Opens the template graphics pane under TemplateStyles, then selects the section and
	/// breakpoint if that pane ended up active.
	/// </summary>
	private void OnPreviewBreakPointChanged(object sender, PreviewForm.BreakPointChangedEventArgs e)
	{
		ImageHelpers.InvokeAsync(this, async delegate ()
		{
			await this.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.GeneralEditTemplateGraphics, new PaneEnum?(PaneEnum.TemplateStyles));
			(MainForm.paneManager.ActivePane() as TemplateGraphicsPane)?.SelectSection(e.GetSection(), e.GetBreakPoint());
			this.Activate();
		});
	}

	/// <summary>
	/// Returns true only when a pending save exists and this call is the one that requested its
	/// cancellation; callers use the result to decide whether to wait and rerun the test.
	/// </summary>
	private bool CancelPendingSave()
	{
		bool flag = this.pendingSaveTask == null;
		if (!flag)
		{
			bool flag2 = !this.saveCancellation.Token.IsCancellationRequested;
			if (flag2)
			{
				this.saveCancellation.Cancel();
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Blocks until the cancelled save task finishes, then replaces the token source so the next
	/// chained save starts with a token that is not cancelled. Every caller in this form runs it on
	/// a worker task, not on the UI thread.
	/// </summary>
	private void WaitPendingSave()
	{
		bool flag = this.pendingSaveTask == null;
		if (!flag)
		{
			bool isCancellationRequested = this.saveCancellation.Token.IsCancellationRequested;
			if (isCancellationRequested)
			{
				this.pendingSaveTask.Wait();
				this.saveCancellation.Dispose();
				this.saveCancellation = new CancellationTokenSource();
			}
		}
	}

	private void OnTestButtonClick(object sender, MouseEventArgs e)
	{
		this.RunTest(false);
	}

	/// <summary>
	/// Runs on the pane host control's thread. An active grid editor is wrapped in
	/// BeginChangeSuspend and EndChangeSuspend, and the finally block ends the suspension even if
	/// the test throws.
	/// </summary>
	public void RunTest(bool showPreviewPane)
	{
		ImageHelpers.InvokeSafely(MainForm.paneManager.HostControl(), delegate ()
		{
			GridPageEditor gridPageEditor = MainForm.paneManager.ActivePane() as GridPageEditor;
			if (gridPageEditor != null)
			{
				gridPageEditor.BeginChangeSuspend();
			}
			try
			{
				this.RunTestCore(showPreviewPane);
			}
			finally
			{
				gridPageEditor?.EndChangeSuspend();
			}
		});
	}

	/// <summary>
	/// On a restricted pane, a TipPopup by the Test button is shown instead of testing. Otherwise,
	/// when the pane has pending changes and accepts CanClose, plugin apps are updated under a
	/// progress dialog, the project is optionally rebuilt, and the preview is shown on the top page
	/// URL. An automatic save may then be chained into pendingSaveTask.
	/// </summary>
	private void RunTestCore(bool showPreviewPane)
	{
		bool busy = this.isBusy;
		if (!busy)
		{
			bool processing = this.isProcessing;
			if (!processing)
			{
				string obj;
				bool flag = this.IsPaneRestricted(MainForm.paneManager.ActivePane().GetActivePane(), out obj);
				bool flag2 = flag;
				if (flag2)
				{
					Point point = this.testButton.PointToScreen(new Point(this.testButton.Left + 50, this.testButton.Height));
					TipPopup tipPopup = new TipPopup(true, point, obj);
					tipPopup.Show(this);
				}
				else
				{
					this.testButton.Focus();
					this.isProcessing = true;
					// isProcessing is cleared on each early exit here; on the normal path it is
					// cleared only when the chained task finishes.
					bool flag3 = MainForm.paneManager.ActivePane() != null && !MainForm.paneManager.ActivePane().HasPendingChanges();
					if (flag3)
					{
						this.isProcessing = false;
					}
					else
					{
						bool flag4 = MainForm.paneManager.ActivePane() != null && !MainForm.paneManager.ActivePane().CanClose();
						if (flag4)
						{
							this.isProcessing = false;
						}
						else
						{
							bool flag5 = this.blManager.CurrentProject == null;
							if (!flag5)
							{
								InfoProject infoProject;
								MainForm.paneManager.ActivePane()?.ResetState();
								ProgressDialog progressDialog = new ProgressDialog(this);
								try
								{
									progressDialog.Show(this);
									progressDialog.SetMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998669321), StringResolver.GetString(1998669504), false), Array.Empty<object>()));
									// Holding Ctrl passes null instead of the top page's InfoPage.
									// A PluginAppsNotBoughtException asks OK/Cancel and lists the
									// app names: OK continues, optionally opening the plugin apps
									// form, and Cancel ends the test. Any other exception is
									// reported and ends the test. The progress dialog is closed in
									// every case.
									PluginAppHelpers.UpdateAllPluginApps(((Control.ModifierKeys & Keys.Control) == Keys.Control) ? null : this.blManager.WBE.ElementOnTop.GetInfoPage(), delegate (int progress)
									{
										progressDialog.ReportProgress(progress);
									}, null);
								}
								catch (PluginAppsNotBoughtException ex)
								{
									MessageDialog2 messageDialog = new MessageDialog2();
									try
									{
										messageDialog.SetCaptionVisible(true);
										string text = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998669442)), StringResolver.GetString(1998669476) + string.Join(StringResolver.GetString(1998669485), ex.PluginAppsNames));
										messageDialog.SetMessage(text);
										messageDialog.SetButtons(MessageBoxButtons.OKCancel);
										messageDialog.SetIcon(MessageBoxIcon.Question);
										messageDialog.SetCaption(ControlLocalizer.Translate(StringResolver.GetString(1998669496)));
										bool flag7 = messageDialog.ShowDialog() == DialogResult.OK;
										if (flag7)
										{
											bool flag8 = messageDialog.GetKeepOpen();
											if (flag8)
											{
												PluginAppsForm pluginAppsForm = new PluginAppsForm(ex.UsedPluginApps);
												pluginAppsForm.ShowDialog(this);
											}
										}
										else
										{
											MainForm.paneManager.ActivePane()?.Activate();
											this.isProcessing = false;
											return;
										}
									}
									finally
									{
										if (messageDialog != null)
										{
											((IDisposable)messageDialog).Dispose();
										}
									}
								}
								catch (Exception ex2)
								{
									ImageHelpers.HandleException(ex2, this);
									MainForm.paneManager.ActivePane()?.Activate();
									this.isProcessing = false;
									return;
								}
								finally
								{
									progressDialog.CloseDialog();
								}
								// wasModified is read before KeepAndResetIsModified clears the
								// flag, so the automatic save below runs only when there were
								// changes. The state is kept aside only for a project that is not
								// new and has SaveAtEveryTest on.
								bool wasModified = this.blManager.CurrentProject.IsModified;
								bool flag11 = !this.blManager.Projects.IsNew && this.blManager.CurrentProject.SaveAtEveryTest;
								if (flag11)
								{
									this.blManager.Projects.KeepSourcesState();
									this.blManager.Projects.KeepAndResetIsModified();
								}
								MainForm.paneManager.ActivePane()?.Activate();
								// Ctrl forces a full rebuild: the engine queue is cleared, files
								// are rebuilt and page files recreated. With Shift as well, the
								// height cache is cleared and the public FGs and file content
								// generators are regenerated; without Shift only the cache usage
								// is reset.
								bool flag13 = (Control.ModifierKeys & Keys.Control) == Keys.Control;
								if (flag13)
								{
									this.blManager.WBE.Clear();
									infoProject = ProjectProvider.Project;
									bool flag14 = (Control.ModifierKeys & Keys.Shift) == Keys.Shift;
									if (flag14)
									{
										infoProject.HTMLHeightHelper.Cache.Clear();
										infoProject.RemovePublicFGs();
										infoProject.UpdatePublicFGs();
										infoProject.UpdateFileContentGenerators();
									}
									else
									{
										infoProject.HTMLHeightHelper.Cache.ResetUsage();
									}
									infoProject.Files.Rebuild(false);
									infoProject.CreatePagesFiles();
								}
								// A live preview window is reused; a new one gets its navigation,
								// object and breakpoint handlers wired to this form.
								bool flag15 = this.previewForm == null || this.previewForm.IsDisposed;
								if (flag15)
								{
									this.previewForm = new PreviewForm();
									this.previewForm.AddPageNavigatedHandler(new EventHandler<PreviewForm.PageNavigatedEventArgs>(this.OnPreviewPageNavigated));
									this.previewForm.AddPageChangedHandler(new EventHandler<PreviewForm.PageChangedEventArgs>(this.OnPreviewPageChanged));
									this.previewForm.AddBreakPointChangedHandler(new EventHandler<PreviewForm.BreakPointChangedEventArgs>(this.OnPreviewBreakPointChanged));
								}
								// Engine threads start on a worker, then the UI thread restores,
								// sizes and focuses the preview. An empty preview URL is read once
								// more if RefreshTopPage returns true.
								Task.Factory.StartNew(delegate ()
								{
									this.blManager.WBE.StartThreads();
									ImageHelpers.InvokeSafely(this, delegate ()
									{
										bool flag16 = !this.previewForm.IsDisposed;
										if (flag16)
										{
											this.previewForm.ApplyPreviewState(false, null, null, null);
											bool flag17 = !this.previewForm.Visible;
											if (flag17)
											{
												this.previewForm.RefreshResponsiveLayout(showPreviewPane);
												this.previewForm.Show();
											}
											bool flag18 = this.previewForm.WindowState == FormWindowState.Minimized;
											if (flag18)
											{
												this.previewForm.WindowState = FormWindowState.Normal;
											}
											bool flag19 = this.previewForm.WindowState == FormWindowState.Normal;
											if (flag19)
											{
												this.previewForm.EnforceMinimumSize();
											}
											this.previewForm.Focus();
											string text2 = this.blManager.WBE.ElementOnTop.GetPagePreviewUrl();
											bool flag20 = string.IsNullOrEmpty(text2) && this.previewForm.RefreshTopPage();
											if (flag20)
											{
												text2 = this.blManager.WBE.ElementOnTop.GetPagePreviewUrl();
											}
											bool flag21 = !string.IsNullOrEmpty(text2);
											if (flag21)
											{
												this.previewForm.NavigateTo(text2);
											}
										}
										Task task = Task.CompletedTask;
										// If the project was closed in the meantime, the preview
										// is force-closed. Otherwise, for a project that is not
										// new, has SaveAtEveryTest on and had changes, a save is
										// chained using the token current at this point.
										bool flag22 = this.blManager.CurrentProject == null;
										if (flag22)
										{
											bool flag23 = !this.previewForm.IsDisposed;
											if (flag23)
											{
												this.previewForm.ForceClose();
											}
										}
										else
										{
											bool flag24 = this.blManager.CurrentProject.SaveAtEveryTest && !this.blManager.Projects.IsNew && wasModified;
											if (flag24)
											{
												CancellationToken token = this.saveCancellation.Token;
												task = task.ContinueWith(delegate (Task previous)
												{
													RetryRunner<object>.Create(delegate (object state)
													{
														this.blManager.WBE.StartThreads();
														// Loops while WaitThreads(1) returns true and checks
														// the token on each pass. On cancellation the engine
														// is stopped and drained, the kept sources state is
														// cleared, IsModified is recovered, and the save is
														// skipped.
														while (this.blManager.WBE.WaitThreads(1))
														{
															bool isCancellationRequested = token.IsCancellationRequested;
															if (isCancellationRequested)
															{
																this.blManager.WBE.StopThreads();
																this.blManager.WBE.WaitThreads(-1);
																this.blManager.Projects.ClearSourcesState();
																this.blManager.Projects.RecoverIsModified();
																return;
															}
														}
														this.blManager.Projects.Save(false);
													}, false).Handle<Exception>((Exception exception, object state) => this.HandleSaveError(exception)).RunAsync().Wait();
												});
											}
										}
										// The stored continuation clears pendingSaveTask and
										// isProcessing on the host control thread whether or not a
										// save ran, which is what lets the next test or save
										// start.
										this.pendingSaveTask = task.ContinueWith(delegate (Task previous)
										{
											ImageHelpers.InvokeSafely(MainForm.paneManager.HostControl(), delegate ()
											{
												this.pendingSaveTask = null;
												this.isProcessing = false;
											});
										});
									});
								});
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Uses the normal Close, unlike the ForceClose used during shutdown.
	/// </summary>
	public void ClosePreview()
	{
		bool flag = this.previewForm != null && !this.previewForm.IsDisposed;
		if (flag)
		{
			this.previewForm.Close();
		}
	}

	/// <summary>
	/// Shows a given URL, passing true with the page name and title to ApplyPreviewState. A live
	/// window is reused; otherwise a new one is created without the handlers RunTestCore attaches.
	/// </summary>
	public void ShowPreview(string pageUrl, string pageName, string pageTitle)
	{
		ImageHelpers.InvokeSafely(this, delegate ()
		{
			bool flag = this.previewForm == null || this.previewForm.IsDisposed;
			if (flag)
			{
				this.previewForm = new PreviewForm();
			}
			bool flag2 = !this.previewForm.IsDisposed;
			if (flag2)
			{
				this.previewForm.ApplyPreviewState(true, pageUrl, pageName, pageTitle);
				bool flag3 = !this.previewForm.Visible;
				if (flag3)
				{
					this.previewForm.RefreshResponsiveLayout(true);
					this.previewForm.Show();
				}
				bool flag4 = this.previewForm.WindowState == FormWindowState.Minimized;
				if (flag4)
				{
					this.previewForm.WindowState = FormWindowState.Normal;
				}
				bool flag5 = this.previewForm.WindowState == FormWindowState.Normal;
				if (flag5)
				{
					this.previewForm.EnforceMinimumSize();
				}
				this.previewForm.Focus();
				this.previewForm.NavigateTo(pageUrl);
			}
		});
	}

	/// <summary>
	/// Copies the check marks from the current project before showing the menu under the arrow;
	/// backup settings are disabled for a new project.
	/// </summary>
	private void OnTestOptionsButtonClick(object sender, MouseEventArgs e)
	{
		this.saveAtEveryTestMenuItem.Checked = this.GetCurrentProject().SaveAtEveryTest;
		this.backupFirstSaveMenuItem.Checked = this.GetCurrentProject().BackupEveryFirstSave;
		this.backupUploadMenuItem.Checked = this.GetCurrentProject().BackupEveryUpload;
		this.backupSettingsMenuItem.Enabled = !BLManager.GetInstance().Projects.IsNew;
		this.testOptionsMenu.Show(this.testOptionsButton, new Point(0, this.testOptionsButton.Height));
	}

	/// <summary>
	/// Only the save-at-every-test item writes its state back to the project. The three backup
	/// items show a TipPopup under the options arrow, and their check state is not written here.
	/// </summary>
	private void OnTestOptionClick(object sender, EventArgs e)
	{
		bool flag = sender.Equals(this.saveAtEveryTestMenuItem);
		if (flag)
		{
			this.GetCurrentProject().SaveAtEveryTest = this.saveAtEveryTestMenuItem.Checked;
		}
		bool flag2 = sender.Equals(this.backupFirstSaveMenuItem) || sender.Equals(this.backupUploadMenuItem) || sender.Equals(this.backupSettingsMenuItem);
		if (flag2)
		{
			Point screen = this.testOptionsButton.PointToScreen(new Point(-5, this.testOptionsButton.Height));
			TipPopup tipPopup = new TipPopup(false, screen, null);
			tipPopup.Show(this);
		}
	}

	private void OnDebugInfoDoubleClick(object sender, EventArgs e)
	{
		this.ShowDebugDialog();
	}

	/// <summary>
	/// Diagnostics open only in debug mode and when the user's email ends with a resolver-supplied
	/// suffix; a null userData or email counts as not allowed.
	/// </summary>
	public void ShowDebugDialog()
	{
		bool debugMode = this.blManager.DebugConfiguration.DebugMode;
		if (debugMode)
		{
			bool? flag = this.userData?.Email?.EndsWith(StringResolver.GetString(1999333392));
			bool isAllowed = flag.GetValueOrDefault();
			if (isAllowed)
			{
				this.Cursor = Cursors.WaitCursor;
				DiagnosticsForm diagnosticsForm = new DiagnosticsForm(BLManager.GetInstance().DebugConfiguration);
				diagnosticsForm.ShowDialog(this);
				diagnosticsForm.Dispose();
				this.Cursor = Cursors.Default;
			}
		}
	}

	/// <summary>
	/// Creates the overlay once, centred over this form, sets isBusy, and shows the overlay if it
	/// is hidden. Only one thread at a time can hold the upgradeable lock, so two callers cannot
	/// both create a form. Centring example: Left 100, Width 1264 and an overlay width of 400 give
	/// x = 100 + (1264 - 400) / 2 = 532.
	/// </summary>
	public void ShowBusyMessage(string message)
	{
		this.busyLock.EnterUpgradeableReadLock();
		try
		{
			bool flag = this.busyForm == null;
			if (flag)
			{
				this.busyLock.EnterWriteLock();
				try
				{
					ImageHelpers.InvokeSafely(this, delegate ()
					{
						this.busyForm = new ProgressForm();
						this.busyForm.Location = new Point(this.Left + (this.Width - this.busyForm.Width) / 2, this.Top + (this.Height - this.busyForm.Height) / 2);
						this.busyForm.SetMessage(message);
						this.isBusy = true;
					});
				}
				finally
				{
					this.busyLock.ExitWriteLock();
				}
			}
			bool flag2 = !this.busyForm.Visible;
			if (flag2)
			{
				ImageHelpers.InvokeSafely(this, delegate ()
				{
					this.busyForm.Show(this);
				});
			}
		}
		finally
		{
			this.busyLock.ExitUpgradeableReadLock();
		}
	}

	/// <summary>
	/// True while an overlay exists, whether or not it is visible.
	/// </summary>
	public bool IsBusyOverlayShown()
	{
		this.busyLock.EnterReadLock();
		bool result;
		try
		{
			result = (this.busyForm != null);
		}
		finally
		{
			this.busyLock.ExitReadLock();
		}
		return result;
	}

	public void UpdateBusyMessage(string message)
	{
		this.busyLock.EnterWriteLock();
		try
		{
			bool flag = this.busyForm != null;
			if (flag)
			{
				ImageHelpers.InvokeSafely(this, delegate ()
				{
					this.busyForm.SetMessage(message);
				});
			}
		}
		finally
		{
			this.busyLock.ExitWriteLock();
		}
	}

	/// <summary>
	/// total is raised to current when current exceeds it, so 12 of 10 is shown as 12 of 12. Does
	/// nothing without an overlay.
	/// </summary>
	public void UpdateBusyProgress(int current, int total)
	{
		bool flag = current > total;
		if (flag)
		{
			total = current;
		}
		this.busyLock.EnterWriteLock();
		try
		{
			bool flag2 = this.busyForm != null;
			if (flag2)
			{
				ImageHelpers.InvokeSafely(this, delegate ()
				{
					this.busyForm.SetProgress(current, total);
				});
			}
		}
		finally
		{
			this.busyLock.ExitWriteLock();
		}
	}

	/// <summary>
	/// Closes and disposes the overlay through CloseBusyForm and clears isBusy. With no overlay it
	/// does nothing and leaves isBusy unchanged.
	/// </summary>
	public void HideBusyOverlay()
	{
		this.busyLock.EnterUpgradeableReadLock();
		try
		{
			bool flag = this.busyForm == null;
			if (!flag)
			{
				this.busyLock.EnterWriteLock();
				try
				{
					ImageHelpers.InvokeSafely(this.busyForm, new Action(this.CloseBusyForm));
					this.isBusy = false;
				}
				finally
				{
					this.busyLock.ExitWriteLock();
				}
			}
		}
		finally
		{
			this.busyLock.ExitUpgradeableReadLock();
		}
	}

	/// <summary>
	/// Maps panes to a restriction message: four panes get one message, twenty others get a second
	/// one, and every other pane is unrestricted with a null message. Callers show the message in a
	/// TipPopup or make navigation buttons unavailable.
	/// </summary>
	private bool IsPaneRestricted(PaneEnum pane, out string message)
	{
		switch (pane)
		{
			case PaneEnum.AdvancedControlPanel:
			case PaneEnum.AdvancedSEO:
			case PaneEnum.AdvancedShoppingCart:
			case PaneEnum.ObjectProductList:
				message = StringResolver.GetString(1998635716);
				return true;
			case PaneEnum.TemplateSectionsStyles:
			case PaneEnum.TemplateEmail:
			case PaneEnum.TemplateStickyBar:
			case PaneEnum.TemplateChange:
			case PaneEnum.PageProperties:
			case PaneEnum.RevealEffect:
			case PaneEnum.PageResponsiveSettings:
			case PaneEnum.AdvancedCustomCode:
			case PaneEnum.AdvancedBlog:
			case PaneEnum.AdvancedRSSFeed:
			case PaneEnum.AdvancedAccessManagement:
			case PaneEnum.ObjectContentSlider:
			case PaneEnum.ObjectEmailForm:
			case PaneEnum.ObjectHTMLCode:
			case PaneEnum.ObjectGuestbook:
			case PaneEnum.ObjectDynamicContent:
			case PaneEnum.ObjectSearch:
			case PaneEnum.ObjectPortfolio:
			case PaneEnum.ObjectBlogPostList:
			case PaneEnum.ExportDisk:
				message = StringResolver.GetString(1998635582);
				return true;
			default:
				message = null;
				return false;
		}
	}

	/// <summary>
	/// The sender carries the message text; this is the message callback passed to
	/// InitializeTemplates.
	/// </summary>
	private void OnShowMessage(object sender, EventArgs e)
	{
		ImageHelpers.ShowMessage((string)sender, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
	}

	/// <summary>
	/// Error handler for both save paths. It shows the project name with the error text, and an
	/// AggregateException is flattened into one line per inner message. Retry returns
	/// ErrorResult.Retry; Abort runs the emergency shutdown and exits the application; any other
	/// answer returns Fail.
	/// </summary>
	private ErrorResult HandleSaveError(Exception exception)
	{
		string current = this.blManager.Projects.GetCurrentName();
		AggregateException ex = exception as AggregateException;
		MessageDialog messageDialog = new MessageDialog(current, (ex != null) ? string.Join(Environment.NewLine, from er in ex.Flatten().InnerExceptions
																									  select er.Message) : exception.Message);
		try
		{
			DialogResult dialogResult = messageDialog.ShowDialog();
			bool flag = dialogResult == DialogResult.Retry;
			if (flag)
			{
				return ErrorResult.Retry;
			}
			bool flag2 = dialogResult == DialogResult.Abort;
			if (flag2)
			{
				this.ShutdownAfterSaveError();
				System.Windows.Forms.Application.Exit();
			}
		}
		finally
		{
			if (messageDialog != null)
			{
				((IDisposable)messageDialog).Dispose();
			}
		}
		return ErrorResult.Fail;
	}

	protected override void Dispose(bool disposing)
	{
		bool flag = disposing && this.components != null;
		if (flag)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout and wires events. Back is connected to OnCancelButtonClick and Next to
	/// OnConfirmButtonClick, and the collapse label toggles and stores IsUICompressed. The Shown
	/// handler starts the browser. With configuration errors it shows the setup view, reports the
	/// errors and closes. Otherwise it loads templates, calls InitializeWorkspace, reloads projects
	/// and offers to import the file named in OpenFile.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm));
		this.paneToolTip = new ToolTip(this.components);
		this.testOptionsMenu = new ContextMenuStrip(this.components);
		this.saveAtEveryTestMenuItem = new ToolStripMenuItem();
		this.menuSeparator1 = new ToolStripSeparator();
		this.backupFirstSaveMenuItem = new ToolStripMenuItem();
		this.backupUploadMenuItem = new ToolStripMenuItem();
		this.menuSeparator2 = new ToolStripSeparator();
		this.backupSettingsMenuItem = new ToolStripMenuItem();
		this.paneContainer = new Panel();
		this.mainLayout = new TableLayoutPanel();
		this.contentLayout = new TableLayoutPanel();
		this.headerPanel = new Panel();
		this.titleLayout = new TableLayoutPanel();
		this.buttonToolTip = new ToolTip(this.components);
		this.sidebarPanel = new Panel();
		this.debugInfoLabel = new Label();
		this.logoPictureBox = new PictureBox();
		this.tipsSeparator = new SeparatorLabel();
		this.tipsPanel = new TipsPanel();
		this.navigationPanel = new RoundedPanel();
		this.confirmButton = new ImageButton();
		this.cancelButton = new ImageButton();
		this.nextButton = new ImageButton();
		this.backButton = new ImageButton();
		this.titleLabel = new UnderlineLabel(this.components);
		this.subtitleLabel = new UnderlineLabel(this.components);
		this.testOptionsButton = new ImageButton();
		this.saveButton = new ImageButton();
		this.testButton = new ImageButton();
		this.tipsButton = new ImageButton();
		this.collapseLabel = new UnderlineLabel(this.components);
		this.templateButton = new ImageButton();
		this.planWebsiteButton = new ImageButton();
		this.createPagesButton = new ImageButton();
		this.exportButton = new ImageButton();
		this.generalButton = new ImageButton();
		this.homeButton = new ImageButton();
		this.promoButton = new ImageButton();
		this.infoLabel = new UnderlineLabel(this.components);
		this.testOptionsMenu.SuspendLayout();
		this.mainLayout.SuspendLayout();
		this.contentLayout.SuspendLayout();
		this.headerPanel.SuspendLayout();
		this.titleLayout.SuspendLayout();
		this.sidebarPanel.SuspendLayout();
		((ISupportInitialize)this.logoPictureBox).BeginInit();
		this.navigationPanel.SuspendLayout();
		base.SuspendLayout();
		this.paneToolTip.BackColor = Color.FromArgb(40, 56, 72);
		this.paneToolTip.ForeColor = Color.White;
		this.paneToolTip.IsBalloon = true;
		this.paneToolTip.ToolTipIcon = ToolTipIcon.Info;
		this.testOptionsMenu.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.testOptionsMenu.Items.AddRange(new ToolStripItem[]
		{
			this.saveAtEveryTestMenuItem,
			this.menuSeparator1,
			this.backupFirstSaveMenuItem,
			this.backupUploadMenuItem,
			this.menuSeparator2,
			this.backupSettingsMenuItem
		});
		this.testOptionsMenu.Name = StringResolver.GetString(1999333412);
		this.testOptionsMenu.Size = new Size(243, 104);
		this.saveAtEveryTestMenuItem.CheckOnClick = true;
		this.saveAtEveryTestMenuItem.Name = StringResolver.GetString(1999333430);
		this.saveAtEveryTestMenuItem.Size = new Size(242, 22);
		this.saveAtEveryTestMenuItem.Text = StringResolver.GetString(1999333430);
		this.saveAtEveryTestMenuItem.Click += this.OnTestOptionClick;
		this.menuSeparator1.Name = StringResolver.GetString(1999333586);
		this.menuSeparator1.Size = new Size(239, 6);
		this.backupFirstSaveMenuItem.CheckOnClick = true;
		this.backupFirstSaveMenuItem.Name = StringResolver.GetString(1999333601);
		this.backupFirstSaveMenuItem.Size = new Size(242, 22);
		this.backupFirstSaveMenuItem.Text = StringResolver.GetString(1999333601);
		this.backupFirstSaveMenuItem.Click += this.OnTestOptionClick;
		this.backupUploadMenuItem.CheckOnClick = true;
		this.backupUploadMenuItem.Name = StringResolver.GetString(1999333505);
		this.backupUploadMenuItem.Size = new Size(242, 22);
		this.backupUploadMenuItem.Text = StringResolver.GetString(1999333505);
		this.backupUploadMenuItem.Click += this.OnTestOptionClick;
		this.menuSeparator2.Name = StringResolver.GetString(1999333537);
		this.menuSeparator2.Size = new Size(239, 6);
		this.menuSeparator2.Click += this.OnTestOptionClick;
		this.backupSettingsMenuItem.Name = StringResolver.GetString(1999333556);
		this.backupSettingsMenuItem.Size = new Size(242, 22);
		this.backupSettingsMenuItem.Text = StringResolver.GetString(1999333556);
		this.backupSettingsMenuItem.Click += this.OnTestOptionClick;
		this.paneContainer.AutoScroll = true;
		this.paneContainer.BackColor = Color.FromArgb(249, 249, 249);
		this.paneContainer.Dock = DockStyle.Fill;
		this.paneContainer.ForeColor = Color.Black;
		this.paneContainer.Location = new Point(0, 0);
		this.paneContainer.Margin = new Padding(0);
		this.paneContainer.Name = StringResolver.GetString(1999333199);
		this.contentLayout.SetRowSpan(this.paneContainer, 2);
		this.paneContainer.Size = new Size(812, 607);
		this.paneContainer.TabIndex = 0;
		this.mainLayout.ColumnCount = 2;
		this.mainLayout.ColumnStyles.Add(new ColumnStyle());
		this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		this.mainLayout.Controls.Add(this.contentLayout, 1, 1);
		this.mainLayout.Controls.Add(this.headerPanel, 1, 0);
		this.mainLayout.Controls.Add(this.sidebarPanel, 0, 0);
		this.mainLayout.Dock = DockStyle.Fill;
		this.mainLayout.Location = new Point(0, 0);
		this.mainLayout.Margin = new Padding(0);
		this.mainLayout.Name = StringResolver.GetString(1998642618);
		this.mainLayout.RowCount = 2;
		this.mainLayout.RowStyles.Add(new RowStyle());
		this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.mainLayout.Size = new Size(1264, 691);
		this.mainLayout.TabIndex = 32;
		this.contentLayout.BackColor = Color.FromArgb(249, 249, 249);
		this.contentLayout.ColumnCount = 2;
		this.contentLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		this.contentLayout.ColumnStyles.Add(new ColumnStyle());
		this.contentLayout.Controls.Add(this.tipsSeparator, 1, 0);
		this.contentLayout.Controls.Add(this.tipsPanel, 1, 1);
		this.contentLayout.Controls.Add(this.paneContainer, 0, 0);
		this.contentLayout.Dock = DockStyle.Fill;
		this.contentLayout.Location = new Point(194, 84);
		this.contentLayout.Margin = new Padding(0);
		this.contentLayout.Name = StringResolver.GetString(1999333215);
		this.contentLayout.RowCount = 2;
		this.contentLayout.RowStyles.Add(new RowStyle());
		this.contentLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		this.contentLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.contentLayout.Size = new Size(1070, 607);
		this.contentLayout.TabIndex = 0;
		this.headerPanel.BackColor = Color.FromArgb(249, 249, 249);
		this.headerPanel.BackgroundImageLayout = ImageLayout.None;
		this.headerPanel.Controls.Add(this.navigationPanel);
		this.headerPanel.Controls.Add(this.titleLayout);
		this.headerPanel.Controls.Add(this.testOptionsButton);
		this.headerPanel.Controls.Add(this.saveButton);
		this.headerPanel.Controls.Add(this.testButton);
		this.headerPanel.Controls.Add(this.tipsButton);
		this.headerPanel.Dock = DockStyle.Fill;
		this.headerPanel.Location = new Point(194, 0);
		this.headerPanel.Margin = new Padding(0);
		this.headerPanel.Name = StringResolver.GetString(1999333224);
		this.headerPanel.Size = new Size(1070, 84);
		this.headerPanel.TabIndex = 33;
		this.titleLayout.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.titleLayout.ColumnCount = 1;
		this.titleLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		this.titleLayout.Controls.Add(this.titleLabel, 0, 0);
		this.titleLayout.Controls.Add(this.subtitleLabel, 0, 1);
		this.titleLayout.Location = new Point(18, 5);
		this.titleLayout.Name = StringResolver.GetString(1999333240);
		this.titleLayout.RowCount = 2;
		this.titleLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		this.titleLayout.RowStyles.Add(new RowStyle());
		this.titleLayout.Size = new Size(624, 69);
		this.titleLayout.TabIndex = 38;
		this.sidebarPanel.BackColor = Color.FromArgb(249, 249, 249);
		this.sidebarPanel.Controls.Add(this.debugInfoLabel);
		this.sidebarPanel.Controls.Add(this.collapseLabel);
		this.sidebarPanel.Controls.Add(this.logoPictureBox);
		this.sidebarPanel.Controls.Add(this.templateButton);
		this.sidebarPanel.Controls.Add(this.planWebsiteButton);
		this.sidebarPanel.Controls.Add(this.createPagesButton);
		this.sidebarPanel.Controls.Add(this.exportButton);
		this.sidebarPanel.Controls.Add(this.generalButton);
		this.sidebarPanel.Controls.Add(this.homeButton);
		this.sidebarPanel.Controls.Add(this.promoButton);
		this.sidebarPanel.Dock = DockStyle.Left;
		this.sidebarPanel.ForeColor = Color.Black;
		this.sidebarPanel.Location = new Point(6, 0);
		this.sidebarPanel.Margin = new Padding(6, 0, 0, 0);
		this.sidebarPanel.Name = StringResolver.GetString(1999333134);
		this.mainLayout.SetRowSpan(this.sidebarPanel, 2);
		this.sidebarPanel.Size = new Size(188, 691);
		this.sidebarPanel.TabIndex = 5;
		this.debugInfoLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
		this.debugInfoLabel.BackColor = Color.Transparent;
		this.debugInfoLabel.Cursor = Cursors.Default;
		this.debugInfoLabel.Font = new Font(StringResolver.GetString(1998642436), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.debugInfoLabel.ForeColor = Color.DarkGray;
		this.debugInfoLabel.Location = new Point(0, 522);
		this.debugInfoLabel.Name = StringResolver.GetString(1998600980);
		this.debugInfoLabel.Padding = new Padding(10);
		this.debugInfoLabel.Size = new Size(188, 130);
		this.debugInfoLabel.TabIndex = 34;
		this.debugInfoLabel.Text = StringResolver.GetString(1998600980);
		this.debugInfoLabel.TextAlign = ContentAlignment.BottomLeft;
		this.debugInfoLabel.Visible = false;
		this.debugInfoLabel.DoubleClick += this.OnDebugInfoDoubleClick;
		this.logoPictureBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.logoPictureBox.BackColor = Color.FromArgb(249, 249, 249);
		this.logoPictureBox.BackgroundImageLayout = ImageLayout.None;
		this.logoPictureBox.Font = new Font(StringResolver.GetString(1998642436), 9f);
		this.logoPictureBox.Image = ImageResources.GetBitmap452();
		this.logoPictureBox.Location = new Point(0, 20);
		this.logoPictureBox.Margin = new Padding(0);
		this.logoPictureBox.Name = StringResolver.GetString(1999333151);
		this.logoPictureBox.Size = new Size(188, 102);
		this.logoPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
		this.logoPictureBox.TabIndex = 35;
		this.logoPictureBox.TabStop = false;
		this.tipsSeparator.Dock = DockStyle.Top;
		this.tipsSeparator.TextColor = Color.FromArgb(68, 68, 68);
		this.tipsSeparator.LineColor = Color.Silver;
		this.tipsSeparator.Location = new Point(812, 1);
		this.tipsSeparator.LineMargin = new Padding(0, 1, 20, 0);
		this.tipsSeparator.Name = StringResolver.GetString(1999220151);
		this.tipsSeparator.Size = new Size(238, 1);
		this.tipsSeparator.TabIndex = 10;
		this.tipsSeparator.TextAlign = ContentAlignment.MiddleLeft;
		this.tipsPanel.Expanded = false;
		this.tipsPanel.AutoSize = true;
		this.tipsPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.tipsPanel.BackColor = Color.Transparent;
		this.tipsPanel.BackgroundImageLayout = ImageLayout.None;
		this.tipsPanel.Dock = DockStyle.Fill;
		this.tipsPanel.Location = new Point(813, 20);
		this.tipsPanel.Margin = new Padding(1, 18, 20, 20);
		this.tipsPanel.Name = StringResolver.GetString(1998711716);
		this.tipsPanel.Size = new Size(237, 567);
		this.tipsPanel.TabIndex = 2;
		this.navigationPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.navigationPanel.Controls.Add(this.confirmButton);
		this.navigationPanel.Controls.Add(this.cancelButton);
		this.navigationPanel.Controls.Add(this.nextButton);
		this.navigationPanel.Controls.Add(this.backButton);
		this.navigationPanel.Location = new Point(900, 8);
		this.navigationPanel.Name = StringResolver.GetString(1999333161);
		this.navigationPanel.Size = new Size(151, 66);
		this.navigationPanel.TabIndex = 39;
		this.confirmButton.BackColor = Color.FromArgb(251, 251, 251);
		this.confirmButton.NormalBackColor = Color.FromArgb(251, 251, 251);
		this.confirmButton.BackgroundImage = ImageResources.GetBitmap185();
		this.confirmButton.BackgroundImageLayout = ImageLayout.Center;
		this.confirmButton.CausesValidation = false;
		this.confirmButton.Cursor = Cursors.Hand;
		this.confirmButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.confirmButton.CheckedBackColor = Color.FromArgb(251, 251, 251);
		this.confirmButton.NormalImage = ImageResources.GetBitmap185();
		this.confirmButton.DisabledImage = ImageResources.GetBitmap186();
		this.confirmButton.LabelFont = new Font(StringResolver.GetString(1998642436), 9f);
		this.confirmButton.TextAlignment = ContentAlignment.BottomCenter;
		this.confirmButton.Mode = ImageButton.ButtonState.Normal;
		this.confirmButton.Location = new Point(4, 4);
		this.confirmButton.Margin = new Padding(0);
		this.confirmButton.Name = StringResolver.GetString(1998642455);
		this.confirmButton.Size = new Size(71, 54);
		this.confirmButton.TabIndex = 6;
		this.confirmButton.Text = StringResolver.GetString(1998642455);
		this.confirmButton.ToolTipText = null;
		this.confirmButton.AddClickListener(new MouseEventHandler(this.OnConfirmButtonClick));
		this.cancelButton.BackColor = Color.FromArgb(251, 251, 251);
		this.cancelButton.NormalBackColor = Color.FromArgb(251, 251, 251);
		this.cancelButton.BackgroundImage = ImageResources.GetBitmap170();
		this.cancelButton.BackgroundImageLayout = ImageLayout.Center;
		this.cancelButton.CausesValidation = false;
		this.cancelButton.Cursor = Cursors.Hand;
		this.cancelButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.cancelButton.CheckedBackColor = Color.FromArgb(251, 251, 251);
		this.cancelButton.NormalImage = ImageResources.GetBitmap170();
		this.cancelButton.LabelFont = new Font(StringResolver.GetString(1998642436), 9f);
		this.cancelButton.TextAlignment = ContentAlignment.BottomCenter;
		this.cancelButton.Mode = ImageButton.ButtonState.Normal;
		this.cancelButton.Location = new Point(77, 4);
		this.cancelButton.Margin = new Padding(0, 0, 25, 0);
		this.cancelButton.Name = StringResolver.GetString(1998642467);
		this.cancelButton.Size = new Size(71, 54);
		this.cancelButton.TabIndex = 7;
		this.cancelButton.Text = StringResolver.GetString(1998642467);
		this.cancelButton.ToolTipText = null;
		this.cancelButton.AddClickListener(new MouseEventHandler(this.OnCancelButtonClick));
		this.nextButton.BackColor = Color.FromArgb(251, 251, 251);
		this.nextButton.NormalBackColor = Color.FromArgb(251, 251, 251);
		this.nextButton.BackgroundImage = ImageResources.GetBitmap168();
		this.nextButton.BackgroundImageLayout = ImageLayout.Center;
		this.nextButton.CausesValidation = false;
		this.nextButton.Cursor = Cursors.Hand;
		this.nextButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.nextButton.CheckedBackColor = Color.FromArgb(251, 251, 251);
		this.nextButton.NormalImage = ImageResources.GetBitmap168();
		this.nextButton.DisabledImage = ImageResources.GetBitmap169();
		this.nextButton.LabelFont = new Font(StringResolver.GetString(1998642436), 9f);
		this.nextButton.TextAlignment = ContentAlignment.BottomCenter;
		this.nextButton.Mode = ImageButton.ButtonState.Normal;
		this.nextButton.Location = new Point(4, 4);
		this.nextButton.Margin = new Padding(0);
		this.nextButton.Name = StringResolver.GetString(1999333181);
		this.nextButton.Size = new Size(71, 54);
		this.nextButton.TabIndex = 7;
		this.nextButton.Text = StringResolver.GetString(1999333181);
		this.nextButton.ToolTipText = null;
		this.nextButton.AddClickListener(new MouseEventHandler(this.OnConfirmButtonClick));
		this.backButton.BackColor = Color.FromArgb(251, 251, 251);
		this.backButton.NormalBackColor = Color.FromArgb(251, 251, 251);
		this.backButton.BackgroundImage = ImageResources.GetBitmap183();
		this.backButton.BackgroundImageLayout = ImageLayout.Center;
		this.backButton.CausesValidation = false;
		this.backButton.Cursor = Cursors.Hand;
		this.backButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.backButton.CheckedBackColor = Color.FromArgb(251, 251, 251);
		this.backButton.NormalImage = ImageResources.GetBitmap183();
		this.backButton.DisabledImage = ImageResources.GetBitmap184();
		this.backButton.LabelFont = new Font(StringResolver.GetString(1998642436), 9f);
		this.backButton.TextAlignment = ContentAlignment.BottomCenter;
		this.backButton.Mode = ImageButton.ButtonState.Normal;
		this.backButton.Location = new Point(77, 4);
		this.backButton.Margin = new Padding(0, 0, 25, 0);
		this.backButton.Name = StringResolver.GetString(1999333327);
		this.backButton.Size = new Size(71, 54);
		this.backButton.TabIndex = 6;
		this.backButton.Text = StringResolver.GetString(1999333327);
		this.backButton.ToolTipText = null;
		this.backButton.AddClickListener(new MouseEventHandler(this.OnCancelButtonClick));
		this.titleLabel.AutoSize = true;
		this.titleLabel.Dock = DockStyle.Fill;
		this.titleLabel.Font = new Font(StringResolver.GetString(1998640525), 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.titleLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.titleLabel.Location = new Point(0, 0);
		this.titleLabel.Margin = new Padding(0);
		this.titleLabel.Name = StringResolver.GetString(1999220129);
		this.titleLabel.Size = new Size(624, 41);
		this.titleLabel.TabIndex = 36;
		this.titleLabel.Text = StringResolver.GetString(1999220129);
		this.titleLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.subtitleLabel.AutoSize = true;
		this.subtitleLabel.Dock = DockStyle.Fill;
		this.subtitleLabel.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.subtitleLabel.ForeColor = Color.FromArgb(68, 68, 68);
		this.subtitleLabel.Location = new Point(4, 47);
		this.subtitleLabel.Margin = new Padding(4, 6, 0, 7);
		this.subtitleLabel.Name = StringResolver.GetString(1999333337);
		this.subtitleLabel.Size = new Size(620, 15);
		this.subtitleLabel.TabIndex = 37;
		this.subtitleLabel.Text = StringResolver.GetString(1999333337);
		this.subtitleLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.testOptionsButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.testOptionsButton.BackColor = Color.FromArgb(249, 249, 249);
		this.testOptionsButton.NormalBackColor = Color.Empty;
		this.testOptionsButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999333360));
		this.testOptionsButton.BackgroundImageLayout = ImageLayout.Center;
		this.testOptionsButton.CausesValidation = false;
		this.testOptionsButton.Cursor = Cursors.Hand;
		this.testOptionsButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.testOptionsButton.CheckedBackColor = Color.Empty;
		this.testOptionsButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999333270));
		this.testOptionsButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999333296));
		this.testOptionsButton.LabelFont = new Font(StringResolver.GetString(1998642436), 8f);
		this.testOptionsButton.TextAlignment = ContentAlignment.BottomCenter;
		this.testOptionsButton.Mode = ImageButton.ButtonState.Normal;
		this.testOptionsButton.Location = new Point(783, 53);
		this.testOptionsButton.Margin = new Padding(2, 0, 25, 0);
		this.testOptionsButton.Name = StringResolver.GetString(1999332954);
		this.testOptionsButton.Size = new Size(10, 13);
		this.testOptionsButton.TabIndex = 36;
		this.testOptionsButton.ToolTipProvider = this.buttonToolTip;
		this.testOptionsButton.UnderlineOnHover = true;
		this.testOptionsButton.AddClickListener(new MouseEventHandler(this.OnTestOptionsButtonClick));
		this.saveButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.saveButton.BackColor = Color.FromArgb(249, 249, 249);
		this.saveButton.NormalBackColor = Color.FromArgb(249, 249, 249);
		this.saveButton.BackgroundImage = ImageResources.GetBitmap190();
		this.saveButton.BackgroundImageLayout = ImageLayout.Center;
		this.saveButton.CausesValidation = false;
		this.saveButton.Cursor = Cursors.Hand;
		this.saveButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.saveButton.CheckedBackColor = Color.FromArgb(249, 249, 249);
		this.saveButton.NormalImage = ImageResources.GetBitmap190();
		this.saveButton.DisabledImage = ImageResources.GetBitmap191();
		this.saveButton.LabelFont = new Font(StringResolver.GetString(1998642436), 9f);
		this.saveButton.TextAlignment = ContentAlignment.BottomCenter;
		this.saveButton.Mode = ImageButton.ButtonState.Normal;
		this.saveButton.Location = new Point(716, 12);
		this.saveButton.Margin = new Padding(0);
		this.saveButton.Name = StringResolver.GetString(1999332968);
		this.saveButton.Size = new Size(83, 54);
		this.saveButton.TabIndex = 6;
		this.saveButton.Text = StringResolver.GetString(1999332968);
		this.saveButton.ToolTipText = null;
		this.saveButton.AddClickListener(new MouseEventHandler(this.OnSaveButtonClick));
		this.testButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.testButton.BackColor = Color.FromArgb(249, 249, 249);
		this.testButton.NormalBackColor = Color.FromArgb(249, 249, 249);
		this.testButton.BackgroundImage = ImageResources.GetBitmap188();
		this.testButton.BackgroundImageLayout = ImageLayout.Center;
		this.testButton.CausesValidation = false;
		this.testButton.Cursor = Cursors.Hand;
		this.testButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.testButton.CheckedBackColor = Color.FromArgb(249, 249, 249);
		this.testButton.NormalImage = ImageResources.GetBitmap188();
		this.testButton.DisabledImage = ImageResources.GetBitmap189();
		this.testButton.LabelFont = new Font(StringResolver.GetString(1998642436), 9f);
		this.testButton.TextAlignment = ContentAlignment.BottomCenter;
		this.testButton.Mode = ImageButton.ButtonState.Normal;
		this.testButton.Location = new Point(801, 12);
		this.testButton.Margin = new Padding(0);
		this.testButton.Name = StringResolver.GetString(1999332986);
		this.testButton.Size = new Size(89, 54);
		this.testButton.TabIndex = 0;
		this.testButton.Text = StringResolver.GetString(1999332986);
		this.testButton.ToolTipText = null;
		this.testButton.AddClickListener(new MouseEventHandler(this.OnTestButtonClick));
		this.tipsButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.tipsButton.BackColor = Color.FromArgb(249, 249, 249);
		this.tipsButton.NormalBackColor = Color.FromArgb(249, 249, 249);
		this.tipsButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999332875));
		this.tipsButton.BackgroundImageLayout = ImageLayout.Center;
		this.tipsButton.CausesValidation = false;
		this.tipsButton.Cursor = Cursors.Hand;
		this.tipsButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.tipsButton.CheckedBackColor = Color.FromArgb(249, 249, 249);
		this.tipsButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999332901));
		this.tipsButton.LabelFont = new Font(StringResolver.GetString(1998642436), 9f);
		this.tipsButton.TextAlignment = ContentAlignment.BottomCenter;
		this.tipsButton.Mode = ImageButton.ButtonState.Normal;
		this.tipsButton.Location = new Point(640, 12);
		this.tipsButton.Margin = new Padding(0);
		this.tipsButton.Name = StringResolver.GetString(1999333059);
		this.tipsButton.Size = new Size(72, 54);
		this.tipsButton.TabIndex = 7;
		this.tipsButton.Text = StringResolver.GetString(1999333059);
		this.tipsButton.ToolTipText = null;
		this.tipsButton.AddClickListener(new MouseEventHandler(this.OnTipsButtonClick));
		this.collapseLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.collapseLabel.BackColor = Color.Transparent;
		this.collapseLabel.BackgroundImage = ImageResources.GetBitmap024();
		this.collapseLabel.BackgroundImageLayout = ImageLayout.Center;
		this.collapseLabel.Cursor = Cursors.Hand;
		this.collapseLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
		this.collapseLabel.Location = new Point(7, 664);
		this.collapseLabel.Margin = new Padding(3, 0, 5, 0);
		this.collapseLabel.Name = StringResolver.GetString(1999333069);
		this.collapseLabel.Size = new Size(13, 18);
		this.collapseLabel.TabIndex = 3;
		this.collapseLabel.Click += delegate (object sender, EventArgs e)
		{
			this.blManager.GlobalSettings.IsUICompressed = !this.blManager.GlobalSettings.IsUICompressed;
			this.SetSidebarCompressed(this.blManager.GlobalSettings.IsUICompressed);
		};
		this.templateButton.BackColor = Color.FromArgb(249, 249, 249);
		this.templateButton.NormalBackColor = Color.FromArgb(249, 249, 249);
		this.templateButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999333091));
		this.templateButton.BackgroundImageLayout = ImageLayout.None;
		this.templateButton.BoldWhenChecked = true;
		this.templateButton.CausesValidation = false;
		this.templateButton.Cursor = Cursors.Hand;
		this.templateButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.templateButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.templateButton.NormalForeColor = Color.FromArgb(64, 64, 64);
		this.templateButton.CheckedBackColor = Color.FromArgb(249, 249, 249);
		this.templateButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999333001));
		this.templateButton.CheckedImage = ImageResources.GetBitmap016();
		this.templateButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.templateButton.TextPadding = new Padding(48, 0, 5, 0);
		this.templateButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.templateButton.Mode = ImageButton.ButtonState.Toggle;
		this.templateButton.Location = new Point(0, 301);
		this.templateButton.Margin = new Padding(0);
		this.templateButton.Name = StringResolver.GetString(1999333043);
		this.templateButton.Size = new Size(188, 50);
		this.templateButton.TabIndex = 0;
		this.templateButton.Text = StringResolver.GetString(1999333043);
		this.templateButton.ToolTipText = null;
		this.templateButton.AddClickListener(new MouseEventHandler(this.OnStepButtonClick));
		this.planWebsiteButton.BackColor = Color.FromArgb(249, 249, 249);
		this.planWebsiteButton.NormalBackColor = Color.FromArgb(249, 249, 249);
		this.planWebsiteButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999332681));
		this.planWebsiteButton.BackgroundImageLayout = ImageLayout.None;
		this.planWebsiteButton.BoldWhenChecked = true;
		this.planWebsiteButton.CausesValidation = false;
		this.planWebsiteButton.Cursor = Cursors.Hand;
		this.planWebsiteButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.planWebsiteButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.planWebsiteButton.NormalForeColor = Color.FromArgb(64, 64, 64);
		this.planWebsiteButton.CheckedBackColor = Color.FromArgb(249, 249, 249);
		this.planWebsiteButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999332722));
		this.planWebsiteButton.CheckedImage = ImageResources.GetBitmap018();
		this.planWebsiteButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.planWebsiteButton.TextPadding = new Padding(48, 0, 5, 0);
		this.planWebsiteButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.planWebsiteButton.Mode = ImageButton.ButtonState.Toggle;
		this.planWebsiteButton.Location = new Point(0, 355);
		this.planWebsiteButton.Margin = new Padding(0);
		this.planWebsiteButton.Name = StringResolver.GetString(1999332627);
		this.planWebsiteButton.Size = new Size(188, 50);
		this.planWebsiteButton.TabIndex = 1;
		this.planWebsiteButton.Text = StringResolver.GetString(1999332627);
		this.planWebsiteButton.ToolTipText = null;
		this.planWebsiteButton.AddClickListener(new MouseEventHandler(this.OnStepButtonClick));
		this.createPagesButton.BackColor = Color.FromArgb(249, 249, 249);
		this.createPagesButton.NormalBackColor = Color.FromArgb(249, 249, 249);
		this.createPagesButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999332644));
		this.createPagesButton.BackgroundImageLayout = ImageLayout.None;
		this.createPagesButton.BoldWhenChecked = true;
		this.createPagesButton.CausesValidation = false;
		this.createPagesButton.Cursor = Cursors.Hand;
		this.createPagesButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.createPagesButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.createPagesButton.NormalForeColor = Color.FromArgb(64, 64, 64);
		this.createPagesButton.CheckedBackColor = Color.FromArgb(249, 249, 249);
		this.createPagesButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999332809));
		this.createPagesButton.CheckedImage = ImageResources.GetBitmap020();
		this.createPagesButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.createPagesButton.TextPadding = new Padding(48, 0, 5, 0);
		this.createPagesButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.createPagesButton.Mode = ImageButton.ButtonState.Toggle;
		this.createPagesButton.Location = new Point(0, 409);
		this.createPagesButton.Margin = new Padding(0);
		this.createPagesButton.Name = StringResolver.GetString(1999332846);
		this.createPagesButton.Size = new Size(188, 50);
		this.createPagesButton.TabIndex = 2;
		this.createPagesButton.Text = StringResolver.GetString(1999332846);
		this.createPagesButton.ToolTipText = null;
		this.createPagesButton.AddClickListener(new MouseEventHandler(this.OnStepButtonClick));
		this.exportButton.BackColor = Color.FromArgb(249, 249, 249);
		this.exportButton.NormalBackColor = Color.FromArgb(249, 249, 249);
		this.exportButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999332739));
		this.exportButton.BackgroundImageLayout = ImageLayout.None;
		this.exportButton.BoldWhenChecked = true;
		this.exportButton.CausesValidation = false;
		this.exportButton.Cursor = Cursors.Hand;
		this.exportButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.exportButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.exportButton.NormalForeColor = Color.FromArgb(64, 64, 64);
		this.exportButton.CheckedBackColor = Color.FromArgb(249, 249, 249);
		this.exportButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999332771));
		this.exportButton.CheckedImage = ImageResources.GetBitmap022();
		this.exportButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.exportButton.TextPadding = new Padding(48, 0, 5, 0);
		this.exportButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.exportButton.Mode = ImageButton.ButtonState.Toggle;
		this.exportButton.Location = new Point(0, 463);
		this.exportButton.Margin = new Padding(0);
		this.exportButton.Name = StringResolver.GetString(1998709242);
		this.exportButton.Size = new Size(188, 50);
		this.exportButton.TabIndex = 3;
		this.exportButton.Text = StringResolver.GetString(1998709242);
		this.exportButton.ToolTipText = null;
		this.exportButton.AddClickListener(new MouseEventHandler(this.OnStepButtonClick));
		this.generalButton.BackColor = Color.FromArgb(249, 249, 249);
		this.generalButton.NormalBackColor = Color.FromArgb(249, 249, 249);
		this.generalButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999332799));
		this.generalButton.BackgroundImageLayout = ImageLayout.None;
		this.generalButton.BoldWhenChecked = true;
		this.generalButton.CausesValidation = false;
		this.generalButton.Cursor = Cursors.Hand;
		this.generalButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.generalButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.generalButton.NormalForeColor = Color.FromArgb(64, 64, 64);
		this.generalButton.CheckedBackColor = Color.FromArgb(249, 249, 249);
		this.generalButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1999332449));
		this.generalButton.CheckedImage = ImageResources.GetBitmap014();
		this.generalButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.generalButton.TextPadding = new Padding(48, 0, 5, 0);
		this.generalButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.generalButton.Mode = ImageButton.ButtonState.Toggle;
		this.generalButton.Location = new Point(0, 247);
		this.generalButton.Margin = new Padding(0);
		this.generalButton.Name = StringResolver.GetString(1999332359);
		this.generalButton.Size = new Size(188, 50);
		this.generalButton.TabIndex = 1;
		this.generalButton.Text = StringResolver.GetString(1999332359);
		this.generalButton.ToolTipText = null;
		this.generalButton.AddClickListener(new MouseEventHandler(this.OnStepButtonClick));
		this.homeButton.BackColor = Color.FromArgb(249, 249, 249);
		this.homeButton.NormalBackColor = Color.FromArgb(249, 249, 249);
		this.homeButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998600140));
		this.homeButton.BackgroundImageLayout = ImageLayout.None;
		this.homeButton.CausesValidation = false;
		this.homeButton.Cursor = Cursors.Hand;
		this.homeButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.homeButton.ForeColor = Color.FromArgb(64, 64, 64);
		this.homeButton.NormalForeColor = Color.FromArgb(64, 64, 64);
		this.homeButton.CheckedBackColor = Color.FromArgb(249, 249, 249);
		this.homeButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998600174));
		this.homeButton.LabelFont = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.homeButton.TextPadding = new Padding(48, 0, 5, 0);
		this.homeButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.homeButton.Mode = ImageButton.ButtonState.Normal;
		this.homeButton.Location = new Point(0, 193);
		this.homeButton.Margin = new Padding(0);
		this.homeButton.Name = StringResolver.GetString(1998600101);
		this.homeButton.Size = new Size(188, 50);
		this.homeButton.TabIndex = 0;
		this.homeButton.Text = StringResolver.GetString(1998600101);
		this.homeButton.ToolTipText = null;
		this.homeButton.AddClickListener(new MouseEventHandler(this.OnStepButtonClick));
		this.promoButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.promoButton.BackColor = Color.FromArgb(220, 79, 88);
		this.promoButton.NormalBackColor = Color.FromArgb(243, 245, 247);
		this.promoButton.BackgroundImageLayout = ImageLayout.Center;
		this.promoButton.CausesValidation = false;
		this.promoButton.Cursor = Cursors.Hand;
		this.promoButton.Font = new Font(StringResolver.GetString(1998642436), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.promoButton.ForeColor = Color.White;
		this.promoButton.CheckedBackColor = Color.Empty;
		this.promoButton.LabelFont = new Font(StringResolver.GetString(1998642436), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.promoButton.Mode = ImageButton.ButtonState.Normal;
		this.promoButton.Location = new Point(10, 601);
		this.promoButton.Margin = new Padding(0);
		this.promoButton.Name = StringResolver.GetString(1999332377);
		this.promoButton.Size = new Size(167, 51);
		this.promoButton.TabIndex = 3;
		this.promoButton.Text = StringResolver.GetString(1999332377);
		this.promoButton.ToolTipProvider = this.buttonToolTip;
		this.promoButton.UnderlineOnHover = true;
		this.promoButton.Visible = false;
		this.promoButton.AddClickListener(delegate (object sender, MouseEventArgs e)
		{
			UrlLauncher.OpenUrlWithUtm(this.promoButton.Tag.ToString());
		});
		this.infoLabel.AutoEllipsis = true;
		this.infoLabel.BackColor = Color.Transparent;
		this.infoLabel.CausesValidation = false;
		this.infoLabel.Dock = DockStyle.Fill;
		this.infoLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.infoLabel.Location = new Point(6, 0);
		this.infoLabel.Margin = new Padding(0);
		this.infoLabel.Name = StringResolver.GetString(1998639238);
		this.infoLabel.Padding = new Padding(5, 0, 5, 0);
		this.infoLabel.Size = new Size(110, 37);
		this.infoLabel.TabIndex = 0;
		this.infoLabel.Text = StringResolver.GetString(1999332393);
		this.infoLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.FromArgb(249, 249, 249);
		this.BackgroundImageLayout = ImageLayout.None;
		base.ClientSize = new Size(1264, 691);
		base.Controls.Add(this.mainLayout);
		this.DoubleBuffered = true;
		this.ForeColor = Color.White;
		this.KeyPreview = true;
		base.Name = StringResolver.GetString(1999332550);
		this.SizeGripStyle = SizeGripStyle.Hide;
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Deactivate += this.MainForm_Deactivate;
		base.FormClosing += this.MainForm_FormClosing;
		base.Load += this.MainForm_Load;
		base.Shown += delegate (object sender, EventArgs e)
		{
			Thread.CurrentThread.Priority = ThreadPriority.Highest;
			this.Refresh();
			this.Activate();
			this.magicSiteControl.InitializeBrowser();
			bool flag = this.blManager.ConfigError != null && this.blManager.ConfigError.Count > 0;
			if (flag)
			{
				this.magicSiteControl.SetSetupVisible(true);
				string text = string.Join(StringResolver.GetString(1998642160), this.blManager.ConfigError);
				Log.Add(StringResolver.GetString(1999333858) + text, Log.LogLevel.Info);
				bool visible = this.Visible;
				if (visible)
				{
					this.Hide();
					ImageHelpers.ShowMessage(this, ControlLocalizer.Translate(StringResolver.GetString(1998649556)) + Environment.NewLine + StringResolver.GetString(1999333879) + text + StringResolver.GetString(1998640563), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				this.Close();
			}
			else
			{
				this.magicSiteControl.InitializeTemplates(new EventHandler(this.OnShowMessage), new EventHandler(this.OnProjectOpened));
				this.InitializeWorkspace();
				this.magicSiteControl.ReloadProjects();
				bool flag2 = !this.Visible;
				if (flag2)
				{
					this.Close();
				}
				else
				{
					bool flag3 = !string.IsNullOrEmpty(this.blManager.OpenFile);
					if (flag3)
					{
						bool flag4 = ImageHelpers.ShowMessage(this.blManager.OpenFile + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1999333768)), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
						if (flag4)
						{
							this.magicSiteControl.ShowImportTab();
							this.magicSiteControl.ImportProjectAsync(string.Empty, this.blManager.OpenFile);
						}
						this.blManager.OpenFile = string.Empty;
					}
				}
			}
		};
		this.KeyDown += this.MainForm_KeyDown;
		base.Resize += this.MainForm_Resize;
		this.testOptionsMenu.ResumeLayout(false);
		this.mainLayout.ResumeLayout(false);
		this.contentLayout.ResumeLayout(false);
		this.contentLayout.PerformLayout();
		this.headerPanel.ResumeLayout(false);
		this.titleLayout.ResumeLayout(false);
		this.titleLayout.PerformLayout();
		this.sidebarPanel.ResumeLayout(false);
		((ISupportInitialize)this.logoPictureBox).EndInit();
		this.navigationPanel.ResumeLayout(false);
		base.ResumeLayout(false);
	}

	/// <summary>
	/// Called only while the window is not maximized, so these are its normal bounds; IsMaximized
	/// is cleared to match.
	/// </summary>
	private void SaveWindowBounds()
	{
		this.blManager.GlobalSettings.WindowHeight = base.Size.Height;
		this.blManager.GlobalSettings.WindowWidth = base.Size.Width;
		this.blManager.GlobalSettings.WindowX = base.DesktopLocation.X;
		this.blManager.GlobalSettings.WindowY = base.DesktopLocation.Y;
		this.blManager.GlobalSettings.IsMaximized = false;
	}

	/// <summary>
	/// Runs each time a project opens. It hooks the grid width refresh onto the current project and
	/// shows the project name, product name and three-part version in the title.
	/// </summary>
	private void UpdateProjectTitle()
	{
		this.GetCurrentProject().OnColumnsWidthUpdated += GridPageEditor.RefreshGridWidths;
		string text = ProductVersionProvider.ProductVersion.ToString(3);
		this.Text = this.blManager.Projects.GetCurrentName() + StringResolver.GetString(1998701280) + Application.ProductName + StringResolver.GetString(1998640923) + text;
	}

	private async Task ShowStartPageAsync()
	{
		await this.magicSiteControl.ShowStartPageAsync();
	}

	private void SetWaitCursor()
	{
		this.Cursor = Cursors.AppStarting;
	}

	private void RestoreCursor()
	{
		this.Cursor = Cursors.Default;
	}

	private void SetGuardCursor()
	{
		this.Cursor = Cursors.AppStarting;
	}

	private void RestoreGuardCursor()
	{
		this.Cursor = Cursors.Default;
	}

	private void RunTestAfterNavigation()
	{
		this.RunTest(false);
	}

	/// <summary>
	/// Called from HideBusyOverlay while busyLock's write lock is held. It dismisses, disposes and
	/// nulls the overlay, then clears taskbar progress where supported, ignoring any taskbar error.
	/// </summary>
	private void CloseBusyForm()
	{
		this.busyForm.OnDismiss(this, EventArgs.Empty);
		this.busyForm.Dispose();
		this.busyForm = null;
		try
		{
			bool isPlatformSupported = TaskbarManager.IsPlatformSupported;
			if (isPlatformSupported)
			{
				TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
			}
		}
		catch
		{
		}
	}
}
