using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Taskbar;
using Newtonsoft.Json;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Helpers.MagicSite;
using NorroTor.BL.Core.Helpers.FileBrowser;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Project.MagicSite;
using NorroTor.Core.Helpers;
using NorroTor.Core.Helpers.Http;
using NorroTor.Core.Helpers.Http.Enums;
using NorroTor.Core.Helpers.API.Auth;
using ProjectView = NorroTor.BL.Project.Helpers.View;


public sealed partial class MagicSiteControl : System.Windows.Forms.UserControl
{
    #region Internal methods

    /// <summary>
    /// Checks for a new version or launches the updater.
    /// </summary>
    /// <param name="restart">if set to <c>true</c> the updater is started and the application exits.</param>
    private void CheckForUpdates ( bool restart )
    {
        // When ConfirmDiscardChanges returns true, the check stops here, before any request is
        // sent or dialog is shown.
        if ( this.ConfirmDiscardChanges ( true ) ) {
            return;
        }

        // The whole check runs through InvokeSafely, so its message boxes and any recursive call
        // below go through the control's own invocation path.
        ImageHelpers.InvokeSafely ( this, new Action ( delegate {
            if ( restart ) {
                try {
                    // The updater is resolved against the startup folder. The application exits
                    // only if Process.Start did not throw; a failed launch shows a warning and
                    // leaves the program running.
                    Process.Start ( NorroTor.Core.Helpers.Application.StartupPath + StringResolver.GetString ( 1998628725 ) );
                    System.Windows.Forms.Application.Exit ();
                }
                catch {
                    ImageHelpers.ShowMessage ( ControlLocalizer.Translate ( StringResolver.GetString ( 1998649556 ) ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                }
                // In restart mode no version request is ever made.
                return;
            }

            StatusReport report = null;
            try {
                // The query text is built first and only then encoded, so every optional part must
                // be added before the Base64 step below.
                string text = StringResolver.GetString ( 1998628617 );
                // The installed version is added to the query only when it is non-empty.
                if ( !string.IsNullOrEmpty ( BLManager.InstallationConfiguration.Version ) ) {
                    text = text + StringResolver.GetString ( 1998628647 ) + BLManager.InstallationConfiguration.Version + StringResolver.GetString ( 1998650183 );
                }
                text += StringResolver.GetString ( 1998628803 );
                // The query goes into the URL as Base64 of its UTF-8 bytes. For example, the text
                // "ab" becomes the bytes 61 62, which encode to "YWI=".
                byte[] bytes = Encoding.UTF8.GetBytes ( text );
                string endpoint = StringResolver.GetString ( 1998628808 ) + Convert.ToBase64String ( bytes );
                // The circuit segment is added, in upper case, only when a circuit is configured.
                // Otherwise the licence key and product version are followed directly by the
                // encoded query.
                HttpRequest request = new HttpRequest ( StringResolver.GetString ( 1998628822 ) + this.businessManager.GlobalSettings.UserData.LicenceKey + StringResolver.GetString ( 1998628959 ) + ProductVersionProvider.ProductVersion.ToString () + ( !string.IsNullOrEmpty ( BLManager.InstallationConfiguration.Wsx5Circuit ) ? ( StringResolver.GetString ( 1998628959 ) + BLManager.InstallationConfiguration.Wsx5Circuit.ToUpperInvariant () ) : string.Empty ) + endpoint, HttpMethod.GET );
                // Any failure in the request or in deserialising the body falls into the catch
                // below, which shows the generic error and ends the check.
                report = JsonConvert.DeserializeObject<StatusReport> ( this.businessManager.API.GetResponse ( request, AuthType.API_VERSION, false ).Body );
            }
            catch {
                ImageHelpers.ShowMessage ( this, ControlLocalizer.Translate ( StringResolver.GetString ( 1998628849 ) ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                return;
            }
            // A success status with no Data, or with Update false, counts as "already up to date".
            if ( report.Status.Equals ( StringResolver.GetString ( 1998650340 ) ) ) {
                if ( report.Data != null && report.Data.Update ) {
                    if ( ImageHelpers.ShowMessage ( this, ControlLocalizer.Translate ( StringResolver.GetString ( 1998628748 ) ), MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes ) {
                        // Answering Yes re-enters with restart true. That call asks
                        // ConfirmDiscardChanges again and then launches the updater.
                        CheckForUpdates ( true );
                        return;
                    }
                }
                else {
                    ImageHelpers.ShowMessage ( this, ControlLocalizer.Translate ( StringResolver.GetString ( 1998628777 ) ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                    return;
                }
            }
            else if ( report.ErrorType.Equals ( StringResolver.GetString ( 1998628426 ) ) ) {
                if ( ImageHelpers.ShowMessage ( this, ControlLocalizer.Translate ( StringResolver.GetString ( 1998628454 ) ), MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes ) {
                    UrlLauncher.OpenUrlWithUtm ( this.businessManager.DebugConfiguration.GetHelpCenterUrl () );
                    return;
                }
            }
            else if ( report.ErrorType.Equals ( StringResolver.GetString ( 1998628360 ) ) ) {
                if ( ImageHelpers.ShowMessage ( this, ControlLocalizer.Translate ( StringResolver.GetString ( 1998628390 ) ), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk ) == DialogResult.Yes ) {
                    UrlLauncher.OpenUrlWithUtm ( this.businessManager.DebugConfiguration.GetHelpCenterUrl () );
                    return;
                }
            }
            else {
                // Any other error type gets the same message as a failed request.
                ImageHelpers.ShowMessage ( this, ControlLocalizer.Translate ( StringResolver.GetString ( 1998628849 ) ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
            }
        } ) );
    }

    /// <summary>
    /// Refresh state is cleared before the start page is hidden. Exceptions from either step are
    /// ignored.
    /// </summary>
    public void ReloadProjects ()
    {
        try {
            this.SetRefreshing ( false );
            ImageHelpers.InvokeSafely ( this, new Action ( this.HideStartPage2 ) );
        }
        catch { }
    }

    /// <summary>
    /// Handles the MouseUp event of the tab buttons.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
    private void OnMenuMouseUp ( object sender, MouseEventArgs e )
    {
        // The tab is chosen by comparing the sender with each tab control. A sender that matches
        // none of them does nothing.
        if ( sender.Equals ( this.projectsTab ) ) {
            this.ShowProjectsTab ();
            return;
        }
        if ( sender.Equals ( this.newProjectTab ) ) {
            this.ShowNewProjectTab ();
            return;
        }
        if ( sender.Equals ( this.folderMenu ) ) {
            this.ShowImportTab ();
        }
    }

    private void OnToolbarMouseUp ( object sender, MouseEventArgs e )
    {
        this.ShowSignIn ();
    }

    private void OnCheckUpdatesClick ( object sender, MouseEventArgs e )
    {
        // The wait cursor is restored as soon as CheckForUpdates returns.
        this.Cursor = Cursors.WaitCursor;
        CheckForUpdates ( false );
        this.Cursor = Cursors.Default;
    }

    private void OnNavigatorClick ( object sender, EventArgs e )
    {
        this.GetProjectStore ().ShowNavigator ();
    }

    /// <summary>
    /// Loads the templates categories.
    /// </summary>
    private void LoadTemplateCategories ()
    {
        List<string> categories = this.businessManager.Templates.GetCategories ();

        // These three categories are dropped before the rest are turned into template categories.
        categories.Remove ( StringResolver.GetString ( 1998593132 ) );
        categories.Remove ( StringResolver.GetString ( 1998628505 ) );
        categories.Remove ( StringResolver.GetString ( 1998622848 ) );

        // The snapshot is taken before the loop, so allTemplateCategories holds only the entries
        // that existed before this call.
        this.allTemplateCategories = new List<MagicSiteWebAdapter.TemplateCategory> ( this.templateCategories );

        foreach ( string category in categories ) {
            // The display name is the text after the first separator, trimmed. A category with no
            // separator uses its whole name.
            int separatorIndex = category.IndexOf ( StringResolver.GetString ( 1998635487 ) );

            string localizedName = ImageHelpers.BuildFileName ( ( separatorIndex > -1 ? category.Substring ( separatorIndex + 1 ) : category ).Trim () );

            this.templateCategories.Add (
                new MagicSiteWebAdapter.TemplateCategory { name = category, localizedName = localizedName } );
        }
    }

    /// <summary>
    /// Builds the page shown when no connection is available.
    /// </summary>
    private string BuildOfflineHtml ()
    {
        return StringResolver.GetString ( 1998593148 ) + StringResolver.GetString ( 1998592130 ) + StringResolver.GetString ( 1998587868 )
            + ControlLocalizer.Translate ( StringResolver.GetString ( 1998587881 ) ) + StringResolver.GetString ( 1998587787 )
            + ControlLocalizer.Translate ( StringResolver.GetString ( 1998587831 ) ) + StringResolver.GetString ( 1998587476 )
            + ControlLocalizer.Translate ( StringResolver.GetString ( 1998587432 ) ) + StringResolver.GetString ( 1998587599 );
    }

    /// <summary>
    /// Navigates the browser to the new project page, or to the offline page when there is no connection.
    /// </summary>
    public void NavigateToNewProjectPage ()
    {
        // The wait cursor is set through InvokeSafely because this method is public and may be
        // called from another thread. It is not reset here.
        ImageHelpers.InvokeSafely ( this, new Action ( () => { this.Cursor = Cursors.WaitCursor; } ) );

        string url = this.businessManager.DebugConfiguration.GetNewProjectPageUrl ();

        // The connection probe is given 5000 as its timeout argument. On failure a locally built
        // offline page is loaded instead of the remote one.
        if ( Helper.ConnectionAvailable ( 5000 ) ) {
            // The suffix is appended only when the URL does not already end with it, so it is
            // never doubled.
            this.browser2.Navigate ( url + ( url.EndsWith ( StringResolver.GetString ( 1998628959 ) ) ? string.Empty : StringResolver.GetString ( 1998628959 ) ), true );
            return;
        }

        this.browser2.LoadHTML ( BuildOfflineHtml () );
    }
    #endregion

    #region Public methods

    /// <summary>
    /// Gets the MagicSite info to be processed
    /// </summary>
    public MagicSiteInfoData LoadMagicSiteInfo ()
    {
        // The loaded data is cached in the field that HasMinimalChat and StartMagicSite read next.
        this.magicSiteInfo = MagicSiteInfoData.LoadFromDisk ();

        return this.magicSiteInfo;
    }

    private bool HasMinimalChat ()
    {
        if ( this.magicSiteInfo != null ) {
            // Only messages that pass HasContent are counted. At most three such messages counts
            // as a minimal chat. The filter delegate is created once and then reused from the
            // cache.
            return this.magicSiteInfo.ChatMessages.Where ( DelegateCache.ChatMessageFilter ?? ( DelegateCache.ChatMessageFilter = new Func<ChatMessage, bool> ( DelegateCache.Instance.HasContent ) ) )
                .Count () <= 3;
        }

        // With nothing loaded, the chat is never treated as minimal, so TryStartMagicSite returns
        // null.
        return false;
    }

    public string TryStartMagicSite ()
    {
        if ( HasMinimalChat () ) {
            // A minimal chat is discarded and the step reset, so the session starts from the
            // beginning instead of resuming.
            this.magicSiteInfo.ChatMessages.Clear ();
            this.magicSiteInfo.CurrentStep = MagicSiteStep.None;

            return StartMagicSite ();
        }

        return null;
    }

    /// <summary>
    /// Starts processing the magic site information data.
    /// </summary>
    public string StartMagicSite ()
    {
        // Each start creates a new token source. StopMagicSite cancels whichever source was
        // created last.
        this.cancellation = new CancellationTokenSource ();

        this.SetEditing ( true );

        // Ownership of the session data moves to the business manager, and the local field is
        // cleared so the same data cannot be started twice from here.
        this.businessManager.MagicSiteInfo = this.magicSiteInfo;
        this.magicSiteInfo = null;

        this.magicSiteNotifier.SetTemplateId ( StringResolver.GetString ( 1998587534 ) );

        // Only sessions already at or past the Confirm step release the posts-and-products gate
        // and reset the page queue. Earlier steps leave both untouched.
        if ( this.businessManager.MagicSiteInfo.CurrentStep >= MagicSiteStep.Confirm ) {
            this.businessManager.MagicSiteInfo.BlogPostsAndProductsAvailable.Release ();

            this.ResetPageQueue ();
        }

        return this.businessManager.MagicSiteInfo.RequestId;
    }

    /// <summary>
    /// Stops the MagicSite process
    /// </summary>
    public void StopMagicSite ()
    {
        // The save takes the same lock as UpdateLastResponseDate, so the file is never written
        // while the timestamp is being changed.
        lock ( this.businessManager.MagicSiteInfo ) {
            this.businessManager.MagicSiteInfo.SaveToDisk ();
        }

        this.SetEditing ( false );

        // Cancellation is signalled after editing mode is switched off. The background task then
        // gets up to 5000 ms to finish.
        this.cancellation.Cancel ();

        try {
            // Wait throws when the task ended faulted or cancelled. That case is only logged, so
            // stopping always continues.
            this.backgroundTask?.Wait ( 5000 );
        }
        catch ( Exception ) {
            Log.Add ( StringResolver.GetString ( 1998587573 ), Log.LogLevel.ERROR );
        }

        // An empty instance replaces the stopped session, so later locks on MagicSiteInfo never
        // see null.
        this.businessManager.MagicSiteInfo = new MagicSiteInfoData ();
    }

    /// <summary>
    /// Resumes the MagicSite process
    /// </summary>
    public void ResumeMagicSite ( string requestId )
    {
        Log.Add ( StringResolver.GetString ( 1998587249 ), Log.LogLevel.DEBUG );

        this.cancellation = new CancellationTokenSource ();

        this.SetEditing ( true );

        Log.Add ( StringResolver.GetString ( 1998587166 ), Log.LogLevel.DEBUG );

        // A resumed session starts from an object that holds only the request id. It is written to
        // disk at once under the shared lock.
        this.businessManager.MagicSiteInfo = new MagicSiteInfoData () { RequestId = requestId };

        Log.Add ( StringResolver.GetString ( 1998587355 ), Log.LogLevel.DEBUG );

        lock ( this.businessManager.MagicSiteInfo ) {
            Log.Add ( StringResolver.GetString ( 1998587276 ), Log.LogLevel.DEBUG );
            this.businessManager.MagicSiteInfo.SaveToDisk ();
            Log.Add ( StringResolver.GetString ( 1998587321 ), Log.LogLevel.DEBUG );
        }

        Log.Add ( StringResolver.GetString ( 1998586982 ), Log.LogLevel.DEBUG );
        // The locally loaded copy is dropped, so a later StartMagicSite cannot reuse stale data.
        this.magicSiteInfo = null;
    }
    #endregion

    #region Private methods

    /// <summary>
    /// Handles the Paint event of the split container panels.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
    private void OnPanelPaint ( object sender, PaintEventArgs e )
    {
        // The pen is disposed in the finally block, which also runs on the early return after
        // Panel1 is painted.
        Pen bPen = new Pen ( ImageHelpers.PanelColor, 2f );

        try {
            if ( sender.Equals ( this.mainSplitter.Panel1 ) ) {
                e.Graphics.DrawRectangle ( bPen, this.folderTree.Bounds );

                return;
            }

            if ( sender.Equals ( this.mainSplitter.Panel2 ) ) {
                e.Graphics.DrawRectangle ( bPen, this.projectList.Bounds );
            }
        }
        finally { bPen.Dispose (); }
    }

    private void ForwardNotification ( string source, string title, string content )
    {
        // autoLoadStartPage gates this handler and most of the handlers below: while it is false
        // they do nothing.
        if ( !this.autoLoadStartPage ) {
            return;
        }

        this.GetProjectStore ().ShowNotification ( source, title, content );
    }

    /// <summary>
    /// Registers the script object in the browser.
    /// </summary>
    private void RegisterScriptBridge ( object sender, EventArgs e )
    {
        this.browser2.RegisterJsObject ( StringResolver.GetString ( 1998622371 ), new MagicSiteWebAdapter ( this ), true );
    }

    /// <summary>
    /// Handles the MessageHandler event of the browser script object.
    /// </summary>
    private void ShowBrowserMessage ( object sender, MessageHandlerArgs e )
    {
        MessageHandlerArgs messageHandlerParams = e;

        ImageHelpers.InvokeSafely ( this.ParentForm, new Action ( () => ImageHelpers.ShowMessage ( this.ParentForm, messageHandlerParams.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk ) ) );
    }

    /// <summary>
    /// Handles the ErrorHandler event of the browser script object.
    /// </summary>
    private void ShowBrowserAlert ( object sender, MessageHandlerArgs e )
    {
        MessageHandlerArgs messageHandlerParams = e;

        ImageHelpers.InvokeSafely ( this.ParentForm, new Action ( () => ImageHelpers.ShowMessage ( this.ParentForm, messageHandlerParams.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk ) ) );
    }

    private void OnProjectsRefreshed ( object sender, EventArgs e )
    {
        ImageHelpers.InvokeAsync ( this, new Action ( this.BeginLoadProject ) );
    }

    /// <summary>
    /// Handles the ProgressChanged event of a download.
    /// </summary>
    private void OnDownloadProgress ( object sender, ProgressChangedEventArgs e )
    {
        // The handler object captures the event args, so the asynchronous UI callback reports the
        // progress of this particular event.
        ProgressHandler handler = new ProgressHandler ();
        handler.owner = this;
        handler.progressArgs = e;
        ImageHelpers.InvokeAsync ( this, new Action ( handler.ReportProgress ) );
    }

    /// <summary>
    /// Handles the project imported event.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="ImportHandlerArgs"/> instance containing the event data.</param>
    private void OnTemplateImported ( object sender, ImportHandlerArgs e )
    {
        ImageHelpers.InvokeAsync ( this, new Action ( this.EndLoadProject ) );

        // The imported package folder is deleted recursively only while navigating with no preview
        // open. Errors from the delete are ignored.
        if ( this.isNavigating ) {
            if ( !this.isPreviewOpen ) {
                try {
                    Directory.Delete ( Path.GetDirectoryName ( e.IwzipPath ), true );
                }
                catch { }
            }

            // A named import is remembered and shown through ShowProjects. Without a name, and
            // while navigating, nothing more happens.
            if ( !string.IsNullOrEmpty ( e.ProjectName ) ) {
                this.pendingProjectName = e.ProjectName;
                ImageHelpers.InvokeAsync ( this, new Action ( this.ShowProjects ) );
                return;
            }
        }
        else {
            // Outside navigation, the list is refreshed with the imported project selected.
            this.RefreshProjectList ( e.ProjectName );
        }
    }

    /// <summary>
    /// Handles the Click event of the view style buttons.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnViewChanged ( object sender, EventArgs e )
    {
        if ( !this.autoLoadStartPage ) {
            return;
        }

        if ( sender.Equals ( this.largeIconsButton ) ) {
            // Large icons and tile view each set their own image list before the view changes.
            // Details view keeps whatever list is already set.
            this.projectList.LargeImageList = this.largeIconImages;
            this.projectList.View = System.Windows.Forms.View.LargeIcon;

            this.businessManager.GlobalSettings.ProjectListViewStyle = ProjectView.LargeIcon;
        }
        else
        if ( sender.Equals ( this.openButton ) ) {
            this.projectList.LargeImageList = this.statusIcons;

            this.projectList.View = System.Windows.Forms.View.Tile;

            this.businessManager.GlobalSettings.ProjectListViewStyle = ProjectView.Tile;
        }
        else
        if ( sender.Equals ( this.detailsButton ) ) {
            this.projectList.View = System.Windows.Forms.View.Details;

            this.businessManager.GlobalSettings.ProjectListViewStyle = ProjectView.Details;
        }

        // Check states are derived from the sender, so exactly one of the three buttons is checked
        // after a click on any of them.
        this.largeIconsButton.Checked = sender.Equals ( this.largeIconsButton );
        this.detailsButton.Checked = sender.Equals ( this.detailsButton );
        this.openButton.Checked = sender.Equals ( this.openButton );

        this.projectList.Refresh ();
    }

    /// <summary>
    /// Handles the Click event of the group button.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnGroupToggled ( object sender, EventArgs e )
    {
        if ( !this.autoLoadStartPage ) {
            return;
        }
        this.groupButton.Checked = !this.groupButton.Checked;

        // The toggled state goes to both the list and the saved settings in a single assignment.
        this.projectList.ShowGroups = this.businessManager.GlobalSettings.ShowGroup = this.groupButton.Checked;

        string projectName = string.Empty;

        // The selection is kept only when exactly one project is selected. Its Tag holds a path,
        // so only the file name part is passed on.
        if ( this.projectList.SelectedItems.Count == 1 ) {
            projectName = (string)this.projectList.SelectedItems [ 0 ].Tag;

            projectName = Path.GetFileName ( projectName );
        }

        this.RefreshProjectList ( projectName );
    }

    /// <summary>
    /// Handles the Click event of the new project button.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnNewProjectClick ( object sender, EventArgs e )
    {
        string projectName = string.Empty;

        // The target folder is read from the tree before the gate check. The root node's Tag is an
        // empty string.
        if ( this.folderTree.SelectedNode != null && this.folderTree.SelectedNode.Tag != null ) {
            projectName = (string)this.folderTree.SelectedNode.Tag;
        }

        if ( !this.autoLoadStartPage ) {
            return;
        }

        // With import debugging on and Ctrl held, both flags are set. This makes
        // OnTemplateImported skip deleting the package folder.
        if ( this.businessManager.DebugConfiguration.TemplateImportDebug && ( ( Control.ModifierKeys & Keys.Control ) == Keys.Control ) ) {
            this.isNavigating = true;
            this.isPreviewOpen = true;
        }

        List<FileBrowserSection> fileBrowserSectionList = new List<FileBrowserSection> { FileBrowserSection.Computer };
        FileBrowserForm fileBrowserDialog = FileBrowserForm.
            CreateDialog ( new List<string> { StringResolver.GetString ( 1998649707 ) }, fileBrowserSectionList, false, null );

        if ( fileBrowserDialog.ShowDialog () == DialogResult.OK && !string.IsNullOrEmpty ( fileBrowserDialog.GetFirstResult () ) ) {
            this.ImportProjectAsync ( projectName, fileBrowserDialog.GetFirstResult () );
            return;
        }

        // Both flags are reset when the dialog is cancelled or returns no file.
        this.isNavigating = false;
        this.isPreviewOpen = false;
    }

    /// <summary>
    /// Handles the Click event of the more button.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnMoreButtonClick ( object sender, EventArgs e )
    {
        if ( !this.autoLoadStartPage || this.projectList.SelectedItems.Count == 0 ) {
            return;
        }

        int selectedToolStripLocation = ImageHelpers.GetItemsWidthBefore ( this.actionToolStrip, this.moreButton );

        Point point = this.actionToolStrip.PointToScreen ( new Point ( selectedToolStripLocation, this.actionToolStrip.Height ) );

        TipPopup popup = new TipPopup ( false, point, null );

        popup.Show ( this );
    }

    /// <summary>
    /// Handles the Click event of the delete project button.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnDeleteProjectClick ( object sender, EventArgs e )
    {
        DeleteProjectContext context = new DeleteProjectContext ();
        context.owner = this;

        if ( !this.autoLoadStartPage || this.projectList.SelectedItems.Count == 0 ) {
            return;
        }

        context.selectedItem = this.projectList.SelectedItems [ 0 ];

        // The project is removed only after the user confirms with OK.
        if ( ImageHelpers.ShowMessage ( context.selectedItem.Text + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate ( StringResolver.GetString ( 1998586933 ) ), MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == DialogResult.OK ) {
            DeleteProjectWorker worker = new DeleteProjectWorker ();
            worker.owner = context;
            this.Cursor = Cursors.WaitCursor;
            worker.keepRetrying = false;
            // Removal runs on a worker task with retrying off. OnTaskDone runs after the task
            // completes, whatever the outcome.
            Task.Factory.StartNew ( new Action ( worker.RemoveWithRetry ) ).ContinueWith ( new Action<Task> ( worker.owner.OnTaskDone ) );
        }
    }

    /// <summary>
    /// Handles the Click event of the duplicate project button.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnDuplicateProjectClick ( object sender, EventArgs e )
    {
        if ( !this.autoLoadStartPage || this.projectList.SelectedItems.Count == 0 ) {
            return;
        }

        string projectPath = (string)this.projectList.SelectedItems [ 0 ].Tag;

        DialogResult result = DialogResult.No;

        ProjectMetadata projectMetadata = this.businessManager.Projects.GetMetadata ( projectPath );

        // CompareTo greater than -1 means the project version is at least the given version. Only
        // such projects are asked about external images.
        if ( projectMetadata != null && projectMetadata.Version.CompareTo ( new Version ( StringResolver.GetString ( 1998587100 ) ) ) > -1 ) {
            result = ImageHelpers.ShowChoiceDialog ( this.ParentForm, ControlLocalizer.Translate ( StringResolver.GetString ( 1998587117 ) ), null, null, StringResolver.GetString ( 1998587024 ), ImageHelpers.SelectionStyle.YesNoCancel, MessageBoxIcon.Question );

            // Cancel aborts the duplication. Yes keeps external images; No, or an older project
            // that was never asked, does not.
            if ( result == DialogResult.Cancel ) {
                return;
            }
        }

        this.Cursor = Cursors.WaitCursor;

        // Duplication runs off the UI thread. DuplicateProject queues the cursor reset itself.
        Task.Factory.StartNew ( new Action ( () => DuplicateProject ( projectPath, result != DialogResult.No ) ) );
    }

    /// <summary>
    /// Handles the Click event of the rename project button.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnRenameProjectClick ( object sender, EventArgs e )
    {
        if ( !this.autoLoadStartPage ) {
            return;
        }

        if ( this.projectList.SelectedItems.Count > 0 ) {
            this.projectList.SelectedItems [ 0 ].BeginEdit ();
        }
    }

    /// <summary>
    /// Handles the AfterLabelEdit event of the project list.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Windows.Forms.LabelEditEventArgs"/> instance containing the event data.</param>
    private void OnProjectLabelEdited ( object sender, LabelEditEventArgs e )
    {
        string oldItemName = (string)this.projectList.Items [ e.Item ].Tag;

        string newItemName = e.Label;

        // Label is null when the edit ends without a change. A blank or whitespace name is also
        // rejected.
        if ( !this.autoLoadStartPage || oldItemName == null || newItemName == null || string.IsNullOrEmpty ( newItemName.Trim () ) ) {
            e.CancelEdit = true;

            return;
        }

        // Dots are rejected along with invalid file name characters. The editor is reopened so the
        // user can correct the name.
        if ( newItemName.Trim ().IndexOfAny ( Path.GetInvalidFileNameChars () ) != -1 || newItemName.Trim ().IndexOf ( '.' ) != -1 ) {
            ImageHelpers.ShowMessage ( string.Format ( ControlLocalizer.Translate ( StringResolver.GetString ( 1998587065 ) ), (object)StringResolver.GetString ( 1998586710 ) ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
            e.CancelEdit = true;
            this.projectList.Items [ e.Item ].BeginEdit ();
            return;
        }

        // The new name is placed under the selected folder. For example, folder "A" and name
        // "Site" give "A\Site". At the root the name stays bare.
        newItemName = Path.Combine ( this.folderTree.SelectedNode != null ? this.folderTree.SelectedNode.Tag != null ? (string)this.folderTree.SelectedNode.Tag : string.Empty : string.Empty, newItemName.Trim () );

        if ( !oldItemName.Equals ( newItemName ) ) {
            bool forceRename = false;

            // The loop repeats only after the user agrees to force renaming an open project. Every
            // other outcome clears forceRename.
            do {
                try {
                    this.businessManager.Projects.Rename ( oldItemName, newItemName, forceRename, false );
                    forceRename = false;
                    // The Tag is updated only after a successful rename, so it always holds the
                    // path on disk.
                    this.projectList.Items [ e.Item ].Tag = newItemName;
                } catch ( ProjectIsOpenException ) {
                    forceRename = ImageHelpers.ShowMessage ( newItemName + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate ( StringResolver.GetString ( 1998629334 ) ), MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == DialogResult.OK;

                    if ( !forceRename ) {
                        e.CancelEdit = true;
                    }
                } catch ( DestinationAlreadyExistException ) {
                    ImageHelpers.ShowMessage ( newItemName + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate ( StringResolver.GetString ( 1998586732 ) ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                    e.CancelEdit = true;
                    this.projectList.Items [ e.Item ].BeginEdit ();
                    forceRename = false;
                } catch ( ProjectNotFoundException ) {
                    ImageHelpers.ShowMessage ( oldItemName + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate ( StringResolver.GetString ( 1998586650 ) ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                    e.CancelEdit = true;
                    this.projectList.Items [ e.Item ].BeginEdit ();
                    forceRename = false;
                } catch {
                    // Any other exception cancels the edit without a message.
                    e.CancelEdit = true;
                    forceRename = false;
                }
            }
            while ( forceRename );
        }
    }

    /// <summary>
    /// Handles the Click event of the open project button.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnOpenProjectClick ( object sender, EventArgs e )
    {
        if ( !this.autoLoadStartPage || this.projectList.SelectedItems.Count == 0 ) {
            return;
        }

        this.RunSecondPass ();
    }

    /// <summary>
    /// Handles the MouseDoubleClick event of the project list.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnProjectDoubleClick ( object sender, EventArgs e )
    {
        if ( !this.autoLoadStartPage ) {
            return;
        }

        this.RunSecondPass ();
    }

    /// <summary>
    /// Handles the SelectedIndexChanged event of the project list.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnProjectSelectionChanged ( object sender, EventArgs e )
    {
        ToolStripButton copyButton = this.copyButton;
        ToolStripButton deleteButton = this.deleteButton;

        bool selected = this.projectList.SelectedItems.Count > 0;

        this.actionsButton.Enabled = selected;
        this.moreButton.Enabled = selected;
        deleteButton.Enabled = selected;
        copyButton.Enabled = selected;
    }

    /// <summary>
    /// Handles the BeforeLabelEdit event of the folder tree.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Windows.Forms.NodeLabelEditEventArgs"/> instance containing the event data.</param>
    private void OnFolderLabelEditing ( object sender, NodeLabelEditEventArgs e )
    {
        // The root node stands for the projects folder itself and cannot be renamed.
        if ( e.Node.Parent == null ) {
            e.CancelEdit = true;
        }
    }

    /// <summary>
    /// Handles the Click event of the show folders menu item.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnShowFoldersToggled ( object sender, EventArgs e )
    {
        if ( !this.autoLoadStartPage ) {
            return;
        }

        this.mainSplitter.Panel1Collapsed = !this.newMenuItem.Checked;

        this.businessManager.GlobalSettings.ShowProjectsFolders = this.newMenuItem.Checked;
    }

    /// <summary>
    /// Handles the Click event of the new folder menu item.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnNewFolderClick ( object sender, EventArgs e )
    {
        if ( !this.autoLoadStartPage ) {
            return;
        }

        TreeNode rootNode = this.folderTree.Nodes [ 0 ];
        bool exists = false;
        string folderName = ControlLocalizer.Translate ( StringResolver.GetString ( 1998586786 ) );
        int index = -1;
        // A free name is searched for: first the plain localized name, then the name with 1, 2,
        // and so on between the separators. Only direct children of the root are compared.
        do {
            exists = false;
            ++index;
            if ( index > 0 ) {
                folderName = ControlLocalizer.Translate ( StringResolver.GetString ( 1998586786 ) ) + StringResolver.GetString ( 1998628931 ) + index.ToString () + StringResolver.GetString ( 1998640563 );
            }
            for ( int id = 0; id < rootNode.Nodes.Count; ++id ) {
                if ( rootNode.Nodes [ id ].Text.Equals ( folderName ) ) {
                    exists = true;
                    break;
                }
            }
        }
        while ( exists );
        try {
            // The tree node is added only after the folder is created. Any failure leaves the tree
            // unchanged and shows no message.
            this.businessManager.Projects.NewFolder ( folderName );

            TreeNode newNode = rootNode.Nodes.Add ( folderName, folderName, 1, 1 );
            newNode.Tag = folderName;
            this.folderTree.SelectedNode = newNode;
            newNode.EnsureVisible ();
            newNode.BeginEdit ();
        }
        catch { }
    }

    /// <summary>
    /// Handles the Click event of the rename folder menu item.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnRenameFolderClick ( object sender, EventArgs e )
    {
        if ( !this.autoLoadStartPage ) {
            return;
        }

        if ( this.folderTree.SelectedNode != null && this.folderTree.SelectedNode.Parent != null ) {
            this.folderTree.SelectedNode.BeginEdit ();
        }
    }

    /// <summary>
    /// Updates the folder menu items.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnFolderSelectionChanged ( object sender, EventArgs e )
    {
        this.folderActionsMenuItem.Enabled = this.newMenuItem.Checked;
        // The delete and rename items are enabled only when folders are shown and a non-root
        // folder is selected.
        this.deleteFolderMenuItem.Enabled = this.deleteMenuItem.Enabled = this.newMenuItem.Checked && this.folderTree.SelectedNode != null && this.folderTree.SelectedNode.Parent != null;
    }

    /// <summary>
    /// Handles the Click event of the delete folder menu item.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnDeleteFolderClick ( object sender, EventArgs e )
    {
        if ( !this.autoLoadStartPage ) {
            return;
        }

        if ( this.folderTree.SelectedNode == null || this.folderTree.SelectedNode.Parent == null ) {
            return;
        }

        try {
            // The node is removed only after RemoveFolder succeeds. A missing folder is ignored
            // and its node is kept.
            this.businessManager.Projects.RemoveFolder ( (string)this.folderTree.SelectedNode.Tag );

            this.folderTree.Nodes.Remove ( this.folderTree.SelectedNode );

            this.folderTree.Nodes [ 0 ].EnsureVisible ();

            this.folderTree.SelectedNode = this.folderTree.Nodes [ 0 ];
        }
        catch ( FolderNotEmptyException ) {
            ImageHelpers.ShowMessage ( ControlLocalizer.Translate ( StringResolver.GetString ( 1998586814 ) ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
        }
        catch ( SourceNotFoundException ) { }
    }

    /// <summary>
    /// Handles the DragDrop event of the folder tree.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
    private void OnDragDropProject ( object sender, DragEventArgs e )
    {
        if ( !this.autoLoadStartPage ) {
            return;
        }

        if ( !e.Data.GetDataPresent ( StringResolver.GetString ( 1998586468 ), false ) ) {
            return;
        }

        TreeNode treeNode = this.folderTree.HitTest ( this.folderTree.PointToClient ( new Point ( e.X, e.Y ) ) ).Node;

        if ( treeNode == null ) {
            return;
        }

        ListViewItem listViewItem = (ListViewItem)e.Data.GetData ( StringResolver.GetString ( 1998586468 ) );
        string data = (string)listViewItem.Tag;

        // The Tag path is split on backslashes. For "A\B\Site" the project name is "Site" and the
        // origin folder is "A" and "B" joined by the separator. A single segment gives an empty
        // origin folder.
        string [] projectPath = data.Split ( new char [1] { '\\' }, StringSplitOptions.RemoveEmptyEntries );

        string originProjectFolder = projectPath.Length > 1 ? string.Join ( StringResolver.GetString ( 1998636403 ), projectPath, 0, projectPath.Length - 1 ) : string.Empty;

        // A project counts as present when either of its two marker files exists under the
        // projects folder.
        if ( string.IsNullOrEmpty ( data ) || ( !File.Exists ( Path.Combine ( this.businessManager.GlobalSettings.ProjectsFolder, data, StringResolver.GetString ( 1998586380 ) ) ) && !File.Exists ( Path.Combine ( this.businessManager.GlobalSettings.ProjectsFolder, data, StringResolver.GetString ( 1998586400 ) ) ) ) ) {
            ImageHelpers.ShowMessage ( ControlLocalizer.Translate ( StringResolver.GetString ( 1998586650 ) ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
        }
        else {
            bool forceMove = false;

            do {
                try {
                    // The project keeps its name in the target folder. The list item is removed
                    // only after a successful move.
                    this.businessManager.Projects.Move ( originProjectFolder, projectPath [ projectPath.Length - 1 ], (string)treeNode.Tag, projectPath [ projectPath.Length - 1 ], forceMove, false );

                    forceMove = false;
                    this.projectList.Items.Remove ( listViewItem );
                }
                catch ( ProjectIsOpenException ) {
                    forceMove = ImageHelpers.ShowMessage ( ControlLocalizer.Translate ( StringResolver.GetString ( 1998629334 ) ), MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == DialogResult.OK;
                }
                catch ( DestinationAlreadyExistException ) {
                    ImageHelpers.ShowMessage ( ControlLocalizer.Translate ( StringResolver.GetString ( 1998586732 ) ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                    forceMove = false;
                }
            }
            while ( forceMove );
        }

        // DragOver moved the tree selection to follow the pointer, so the folder selected at drag
        // start is restored here.
        this.folderTree.SelectedNode = this.dragSourceNode;
        this.dragSourceNode.EnsureVisible ();
        this.dragSourceNode = null;
    }

    /// <summary>
    /// Handles the DragEnter event of the folder tree.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
    private void OnDragEnterProject ( object sender, DragEventArgs e )
    {
        e.Effect = DragDropEffects.Move;
    }

    /// <summary>
    /// Handles the DragOver event of the folder tree.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
    private void OnDragOverFolder ( object sender, DragEventArgs e )
    {
        TreeNode nodeAt = this.folderTree.HitTest ( this.folderTree.PointToClient ( new Point ( e.X, e.Y ) ) ).Node;

        if ( nodeAt != null ) {
            // The tree takes focus and selects the folder under the pointer, which shows the drop
            // target.
            this.folderTree.Select ();
            this.folderTree.SelectedNode = nodeAt;
        }
    }

    /// <summary>
    /// Handles the ItemDrag event of the project list.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Windows.Forms.ItemDragEventArgs"/> instance containing the event data.</param>
    private void OnProjectItemDrag ( object sender, ItemDragEventArgs e )
    {
        // The current folder is saved so OnDragDropProject can restore it after the drop.
        this.dragSourceNode = this.folderTree.SelectedNode;
        this.DoDragDrop ( e.Item, DragDropEffects.Move );
    }

    /// <summary>
    /// Duplicates the project.
    /// </summary>
    /// <param name="projectName">The project name.</param>
    /// <param name="keepExternalImages">The choice made about external images.</param>
    /// <returns>System.String.</returns>
    private string DuplicateProject ( string projectName, bool keepExternalImages )
    {
        string duplicatedProject = string.Empty;

        try {
            duplicatedProject = this.businessManager.Projects.Duplicate ( projectName, keepExternalImages );

            // The view is refreshed only after a successful duplicate.
            ImageHelpers.InvokeSafely ( this, new Action ( this.RefreshProjectsView ) );
        }
        catch ( ProjectNotFoundException ) {
            // The error message reads the selected item on the UI thread, inside the queued
            // action.
            ImageHelpers.InvokeAsync ( this, new Action ( () => ImageHelpers.ShowMessage ( this.projectList.SelectedItems [ 0 ].Text + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate ( StringResolver.GetString ( 1998586650 ) ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation ) ) );
        }
        catch ( Exception ex ) {
            DuplicateErrorHandler errorHandler = new DuplicateErrorHandler ();
            errorHandler.owner = this;
            errorHandler.error2 = ex;
            ImageHelpers.InvokeAsync ( this, new Action ( errorHandler.ShowError ) );
        }

        // The cursor reset is queued after either outcome. An empty string is returned on failure.
        ImageHelpers.InvokeAsync ( this, new Action ( this.ResetCursorAfterLoad ) );
        return duplicatedProject;
    }

    /// <summary>
    /// Updates the taskbar progress state.
    /// </summary>
    private void UpdateTaskbarProgress ( bool applyBrowserState )
    {
        if ( this.IsTaskbarSupported () ) {
            TaskbarManager.Instance.SetProgressState ( TaskbarProgressBarState.Paused );
        }

        if ( applyBrowserState ) {
            this.ApplyBrowserState ( true );
        }
    }

    /// <summary>
    /// Loads the folder tree and selects the given folder.
    /// </summary>
    /// <param name="selectedFolder">The folder to select.</param>
    private void LoadFolderTree ( string selectedFolder )
    {
        this.folderTree.BeginUpdate ();
        this.folderTree.Nodes.Clear ();

        // The root Tag is empty, so folder tags below it are relative paths with no leading
        // separator.
        TreeNode rootNode = this.folderTree.Nodes.Add ( StringResolver.GetString ( 1998586421 ), ControlLocalizer.Translate ( StringResolver.GetString ( 1998586560 ) ), 0, 0 );
        rootNode.Tag = string.Empty;

        if ( string.IsNullOrEmpty ( selectedFolder ) ) {
            this.folderTree.SelectedNode = rootNode;
        }

        // Only the folders returned for the root are added; AddFolderNodes does not recurse.
        AddFolderNodes ( string.Empty, rootNode, selectedFolder );

        rootNode.ExpandAll ();
        this.folderTree.EndUpdate ();
    }

    private void AddFolderNodes ( string folder, TreeNode parentNode, string selectedFolder )
    {
        foreach ( string folderName in this.businessManager.Projects.GetFolders ( folder ) ) {
            TreeNode folderNode = parentNode.Nodes.Add ( folderName, folderName, 1, 1 );
            // A child Tag is its parent Tag plus the separator plus its own name. Directly under
            // the root, the Tag is the name alone.
            folderNode.Tag = (string)parentNode.Tag + ( !string.IsNullOrEmpty ( (string)parentNode.Tag ) ? StringResolver.GetString ( 1998636403 ) : string.Empty ) + folderName;

            if ( ( (string)folderNode.Tag ).Equals ( selectedFolder ) ) {
                this.folderTree.SelectedNode = folderNode;
            }
        }
    }

    public void RefreshProjects ()
    {
        RefreshProjects ( string.Empty );
    }

    /// <summary>
    /// Reloads folders and projects and selects the given project.
    /// </summary>
    /// <param name="path">The path.</param>
    public void RefreshProjects ( string path )
    {
        string projectFolder = string.Empty;

        if ( string.IsNullOrEmpty ( path ) ) {
            // An empty path falls back to the current project.
            path = this.businessManager.Projects.GetCurrent ();
        }

        string [] projectPath = path.Split ( new char [1] { '\\' }, StringSplitOptions.RemoveEmptyEntries );

        if ( path.Length > 1 ) {
            projectFolder = string.Join ( StringResolver.GetString ( 1998636403 ), projectPath, 0, projectPath.Length - 1 );
        }

        try {
            this.LoadFolderTree ( projectFolder );

            this.RefreshProjectList ();
        }
        catch ( Exception exception ) {
            ImageHelpers.ShowMessage ( ControlLocalizer.Translate ( StringResolver.GetString ( 1998636073 ), StringResolver.GetString ( 1998633481 ), false ) + Environment.NewLine + StringResolver.GetString ( 1998649586 ) + exception.Message + StringResolver.GetString ( 1998640563 ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
        }

        if ( path != string.Empty ) {
            foreach ( ListViewItem listViewItem in this.projectList.Items ) {
                // Items are matched by display text against the full path. The first match is
                // selected and the method returns.
                if ( listViewItem.Text == path ) {
                    listViewItem.EnsureVisible ();
                    listViewItem.Selected = true;
                    return;
                }
            }
        }
        else {
            // This is called with null arguments only to update the action buttons when there is
            // no project to select.
            this.OnProjectSelectionChanged ( null, null );
        }
    }

    public void RefreshProjectList ()
    {
        RefreshProjectList ( string.Empty );
    }

    /// <summary>
    /// Refreshes the project list and selects the given project.
    /// </summary>
    /// <param name="projectName">The project name.</param>
    public void RefreshProjectList ( string projectName )
    {
        ProjectListRefresher refresher = new ProjectListRefresher ();
        refresher.Owner = this;
        refresher.SelectedProjectName = projectName;
        // The refresh is queued asynchronously, so the list and its selection change after this
        // method returns.
        ImageHelpers.InvokeAsync ( this, new Action ( refresher.RefreshList ) );
    }

    private void UpdateLastResponseDate ()
    {
        // This takes the same lock as the save in StopMagicSite, so the timestamp never changes
        // during a write.
        lock ( this.businessManager.MagicSiteInfo ) {
            this.businessManager.MagicSiteInfo.LastResponseDate = DateTime.Now;
        }
    }
    #endregion
}
