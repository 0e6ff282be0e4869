/*
 * Drives the user control's startup, project opening and load-failure handling.
 * InitializeStartPage loads the start page, default apps, libraries and user status, then starts
 * loading projects in the background. RunStartupAsync opens the initial project and then waits on
 * worker threads off the UI thread before it clears the busy overlay. BeginLoadProject and
 * EndLoadProject bracket a load by toggling the cursor, the action button, the browser state and
 * the busy overlay. The Handle* methods each take one load exception plus the shared LoadSettings,
 * show a message, and return Retry (after changing settings or provider state) or Cancel (after
 * restoring the UI and sometimes closing projects).
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Libraries;
using NorroTor.Core.Helpers;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Exceptions;
using NorroTor.BL.Core.Libraries.Projects;
using NorroTor.BL.Core.Providers;
using System.Threading.Tasks;
using System.Linq;
using NorroTor.BL.Core.Libraries.Projects.Importers;
using NorroTor.BL.Project.Settings.Analytics;

public sealed partial class MagicSiteControl : System.Windows.Forms.UserControl
{
    private void CloseEditorIfOpen()
    {
        // Hides the overlay only when it is showing, so calling this with no overlay does nothing.
        if (GetProjectStore().IsBusyOverlayShown())
        {
            GetProjectStore().HideBusyOverlay();
        }
    }

    private void CloseProjects()
    {
        businessManager.Projects.Close(false);
    }

    private void InitializeStartPage()
    {
        Log.Add(StringResolver.GetString(1998599727), Log.LogLevel.Debug);
        // The navigation handler is registered before LoadStartPage runs. The order of the later
        // steps is start page, default apps, libraries, user status, then background project
        // loading.
        businessManager.OnStartPageLoaded(new System.EventHandler(OnBrowserNavigated));
        businessManager.LoadStartPage(false);

        Log.Add(StringResolver.GetString(1998599875), Log.LogLevel.Debug);
        InstallDefaultApps();

        Log.Add(StringResolver.GetString(1998599910), Log.LogLevel.Debug);

        Log.Add(StringResolver.GetString(1998599815), Log.LogLevel.Debug);
        LoadLibraries();

        Log.Add(StringResolver.GetString(1998599847), Log.LogLevel.Debug);

        Log.Add(StringResolver.GetString(1998599489), Log.LogLevel.Debug);

        Log.Add(StringResolver.GetString(1998599526), Log.LogLevel.Debug);
        RefreshUserStatus(true, true);

        // The global CheckForUpdate setting is passed through to the background project load.
        LoadProjectsInBackground(businessManager.GlobalSettings.CheckForUpdate);

        Log.Add(StringResolver.GetString(1998599549), Log.LogLevel.Debug);
    }

    private void OnRefreshTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
        // The timer is disabled after it triggers an import, so each time it is enabled it runs
        // BeginImport once.
        BeginImport();
        refreshTimer.Enabled = false;
    }


    private void WaitForTask()
    {
        // The startup task runs while the start browser is created on this thread.
        Task task = RunStartupTasksAsync(MainForm.GetCurrentInstance());

        CreateStartBrowser();

        // Wait(100) returns false on each 100 ms timeout, and DoEvents keeps the UI pumping
        // meanwhile. The loop exits once the task ends, and a faulted task makes Wait throw an
        // AggregateException.
        while (!task.Wait(100))
        {
            System.Windows.Forms.Application.DoEvents();
        }
    }

    private void ApplyUuid(object value)
    {
        var uuid = value as string;

        // Null values, values that are not strings and strings that fail IsUUID are ignored,
        // leaving the stored UUID and start page unchanged.
        if (uuid != null && uuid.IsUUID())
        {

            businessManager.GlobalSettings.UUID = uuid;
            businessManager.LoadStartPage(true);

        }

    }


    private void OpenFile(string message)
    {
        ImageHelpers.ShowErrorMessage(message, this);
    }

    private void ShowNewProjectDialog()
    {
        GeneralSettingsForm settingsForm = new GeneralSettingsForm();
        // ConfirmDiscardChanges is evaluated only after OK. The start page is reloaded only when
        // it returns false, and a restart request then also closes the project store.
        if (settingsForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK && !ConfirmDiscardChanges(false))
        {
            ReloadStartPage();
            if (settingsForm.IsRestartRequested())
            {
                GetProjectStore().SetRestartRequested(true);
                GetProjectStore().Close();
            }
        }
        // Disposal runs whatever the dialog result was.
        settingsForm.Dispose();

    }

    private void HideStartPage2()
    {

        this.statusLabel2.Visible = false;
        this.startPanel.Visible = false;
        // EndImport is the counterpart to the BeginImport call made when the refresh timer
        // elapses.
        EndImport();
    }



    private void RefreshStartPage()
    {
        InitializeAsync();
    }

    private void ResetCursor()
    {
        this.Cursor = Cursors.Default;
    }

    private void ResetCursorAfterUpdate()
    {
        this.Cursor = Cursors.Default;
    }

    private void BeginLoadProject()
    {
        // Every step here is reversed by EndLoadProject, so the two must be called as a pair.
        ApplyBrowserState(false);
        this.Cursor = Cursors.WaitCursor;
        actionButton.Enabled = false;
        GetProjectStore().ShowBusyMessage(ControlLocalizer.Translate(StringResolver.GetString(1998599452)));
    }

    private void EndLoadProject()
    {

        this.Cursor = Cursors.Default;
        ApplyBrowserState(true);
        GetProjectStore().HideBusyOverlay();
        actionButton.Enabled = true;
    }

    private void ShowProjects()
    {
        RunSecondPass();
    }

    private void RefreshProjectsView()
    {
        RefreshProjectList();
    }


    private void ResetCursorAfterLoad()
    {
        this.Cursor = Cursors.Default;
    }

    private async void RunStartupAsync()
    {
        // Nothing below runs if the initial project did not open, but the pending OpenFile is
        // cleared in both cases.
        if (OpenInitialProject())
        {
            ImageHelpers.InvokeSafely(this, new Action(RunPostLoadActions));
            if (GetProjectStore().IsBusyOverlayShown())
            {
                GetProjectStore().UpdateBusyMessage(ControlLocalizer.Translate(StringResolver.GetString(1998628554)));

                businessManager.WBE.StartThreads();
                // WaitThreads(-1) runs on a separate task and is awaited. The overlay is removed
                // and the browser re-enabled only after those threads finish.
                await Task.Factory.StartNew(WaitForThreads);
                ApplyBrowserState(true);
                GetProjectStore().HideBusyOverlay();
            }

            // The analytics prompt is shown only for Google Analytics projects that have not
            // suppressed it. If the user's answer sets DontShowAnalyticsMsg, the project is marked
            // modified so the changed flag counts as an unsaved change.
            if (ProjectProvider.Project.AdvSeo.Analytics.Type == AnalyticsType.GoogleAnalytics && !ProjectProvider.Project.AdvSeo.DontShowAnalyticsMsg)
            {

                ImageHelpers.InvokeSafely(GetProjectStore(), new Action(UpdateAnalyticsMessageSetting));
                if (ProjectProvider.Project.AdvSeo.DontShowAnalyticsMsg)
                    ProjectProvider.Project.IsModified = true;
            }
            GetProjectStore().UpdateToolbarState(null);
        }

        // Clear file to load
        businessManager.OpenFile = string.Empty;
    }


    private bool OpenInitialProject()
    {
        // The selected node name is cleared before any navigation.
        SiteTreeEditor.SetSelectedNodeName(string.Empty);
        // An initialized control with no template id opens the quick-start project path and marks
        // the preview as open. Every other case navigates to GetCurrentFolder.
        if (isInitialized)
        {
            if (string.IsNullOrEmpty(magicSiteNotifier.GetTemplateId()))
            {
                isPreviewOpen = true;
                return NavigateToPage(businessManager.DebugConfiguration.QuickStartSetting.ProjectPath);
            }
        }
        return NavigateToPage(GetCurrentFolder());
    }

    private void RunPostLoadActions()
    {
        HideStartPage();
    }

    private void WaitForThreads()
    {
        businessManager.WBE.WaitThreads(-1);
    }

    private void UpdateAnalyticsMessageSetting()
    {
        // The flag becomes the inverse of what ShowMessageUnlessSuppressed returns.
        ProjectProvider.Project.AdvSeo.DontShowAnalyticsMsg = !ImageHelpers.ShowMessageUnlessSuppressed(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998599619)), StringResolver.GetString(1998599657), ControlLocalizer.Translate(StringResolver.GetString(1998599556)), StringResolver.GetString(1998599588)), GetProjectStore());
    }

    private void LoadProjectAndPrepare(LoadSettings settings)
    {
        // After the load, the obsolete-state provider is notified before any template reset or
        // quick-start setup runs.
        businessManager.LoadProject(settings);
        ObsoleteProjectStateProvider.OnProjectReady();
        // Installing a full template resets inherited site state: the logo source, the comment
        // type (set to Local), the content language, localized strings and files. It then removes
        // the project entry by name, removes every database, and resets the FTP, export and upload
        // state.
        if (settings.InstallingFullTemplate)
        {
            ProjectProvider.Project.AdvControlPanel.ResetLogoSource();
            ProjectProvider.Project.AdvBlog.SetCommentsType(NorroTor.BL.Project.Common.Comments.CommentsType.Local);

            // While editing, the language comes from the site properties. Otherwise it comes from
            // a translated resource string.
            string NewProjectSettingsLanguageCode = this.IsEditing() ? businessManager.MagicSiteInfo.SiteProperties.GetW5LanguageCode() : ControlLocalizer.Translate(StringResolver.GetString(1998650132));


            Language targetLanguage = BLManager.GetInstance().Languages.Get(NewProjectSettingsLanguageCode);
            // The code falls back to a fixed resource code when the lookup fails. It also falls
            // back when the lookup returns a language whose Code differs from the requested one,
            // so only an exact match is kept.
            if (targetLanguage is null)
            {
                NewProjectSettingsLanguageCode = StringResolver.GetString(1998628148);
            }
            else
            {
                if (targetLanguage.Code != NewProjectSettingsLanguageCode)
                {
                    NewProjectSettingsLanguageCode = StringResolver.GetString(1998628148);
                }
            }

            ProjectProvider.Project.WebsiteContentLanguage = NewProjectSettingsLanguageCode;
            BLManager.GetInstance().Languages.CurrentLanguage = NewProjectSettingsLanguageCode;

            ProjectProvider.Project.ResetDefaultLocalizedStrings();
            ProjectProvider.Project.Files.Rebuild(true);
            businessManager.Projects.Remove(settings.ProjectName, true);

            // GetDB(null) is asked again after each removal. The loop removes one database per
            // pass by its ID and stops only when GetDB returns null; for example, with two
            // databases it makes three passes.
            bool last_db;
            do
            {
                last_db = false;
                NorroTor.BL.Project.Settings.DBConfig dBConnection = ProjectProvider.Project.AdvDataManagement.GetDB(null);
                if (!(dBConnection is null))
                {

                    ProjectProvider.Project.AdvDataManagement.RemoveDB(dBConnection.ID);
                }
                else
                {
                    last_db = true;

                }

            } while (!last_db);

            ProjectProvider.Project.FTPSettings = new NorroTor.BL.Project.Common.InfoFTPSettings();
            ProjectProvider.Project.ExportedToDisk = false;
            ProjectProvider.Project.UploadedToInternet = false;
        }
        // Quick-start setup runs whether or not a template was installed.
        if (isInitialized)
        {
            NorroTor.BL.Core.Helpers.QuickStartHelper.SetUpProject(ProjectProvider.Project, BLManager.GetInstance().DebugConfiguration.QuickStartSetting);
        }
        if (IsEditing())
        {
            BuildSite();
        }

    }

    private ErrorResult HandleDangerousConversion(NorroTor.BL.Project.Exceptions.DangerousConversionException exception, LoadSettings settings)
    {
        UpdateTaskbarProgress(false);
        // The conversion dialog is given the same settings object that is checked right after it
        // closes.
        ImageHelpers.InvokeSafely(this.ParentForm, delegate {
            DangerousConversionDialog conversionDialog = new DangerousConversionDialog(exception, settings);
            conversionDialog.ShowDialog(this);
            conversionDialog.Dispose();
        });
        // Retry is returned only if ForceDangerousConversion is set once the dialog has closed.
        // Otherwise the browser and overlay are restored and the load is cancelled.
        if (settings.ForceDangerousConversion)
        {
            return ErrorResult.Retry;
        }
        else
        {
            ApplyBrowserState(true);
            GetProjectStore().HideBusyOverlay();
            return ErrorResult.Cancel;
        }
    }
    private ErrorResult HandleForbiddenConversion(ForbiddenConversionException exception, LoadSettings settings)
    {
        // Handlers that always cancel without asking pass true here. Handlers that may retry pass
        // false.
        UpdateTaskbarProgress(true);
        ImageHelpers.InvokeSafely(this.ParentForm, delegate {
            ImageHelpers.ShowMessage(this.ParentForm, exception.Message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        });
        ApplyBrowserState(true);
        GetProjectStore().HideBusyOverlay();
        return ErrorResult.Cancel;
    }

    private ErrorResult HandleProjectOpen(ProjectIsOpenException exception, LoadSettings settings)
    {

        UpdateTaskbarProgress(false);
        // In recovery mode the prompt is skipped and the load goes straight to a forced retry.
        // Otherwise the result starts as Cancel, so anything other than OK restores the UI and
        // cancels.
        if (!settings.Recovery)
        {
            System.Windows.Forms.DialogResult dialogResult1 = System.Windows.Forms.DialogResult.Cancel;
            ImageHelpers.InvokeSafely(this.ParentForm, delegate
            {
                dialogResult1 = ImageHelpers.ShowMessage(GetProjectStore(), string.Format(FrameworkMessages.fng, settings.ProjectName), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation);
            });

            if (dialogResult1 != DialogResult.OK)
            {
                ApplyBrowserState(true);
                GetProjectStore().HideBusyOverlay();
                return ErrorResult.Cancel;
            }
        }
        // ForceLoad is set on the shared settings so that it is part of the settings the Retry
        // result returns with.
        settings.ForceLoad = true;
        return ErrorResult.Retry;
    }

    private ErrorResult HandleFontsNotFound(FontsNotFoundProjectException exception, LoadSettings settings)
    {
        UpdateTaskbarProgress(false);
        if (!settings.Recovery)
        {
            // Missing font names are joined with a resource separator into one message, which is
            // shown only outside recovery mode.
            string message = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998629375)), String.Join(StringResolver.GetString(1998642160), exception.FontsNotFound));
            ImageHelpers.InvokeSafely(this.ParentForm, delegate
            {
                ImageHelpers.ShowMessage(this.ParentForm, message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            });
        }
        // Retry is always returned, with fonts now loaded in Recovery behavior.
        settings.FontsLoadBehavior = FontsLoadBehavior.Recovery;
        return ErrorResult.Retry;
    }

    private ErrorResult HandleHigherEdition(HigherEditionProjectException exception, LoadSettings settings)
    {
        UpdateTaskbarProgress(true);
        GetProjectStore().HideBusyOverlay();
        Log.Add(exception, Log.LogLevel.Error);
        ImageHelpers.InvokeSafely(this.ParentForm, delegate {
            ImageHelpers.ShowMessage(this.ParentForm, settings.ProjectName + System.Environment.NewLine + System.Environment.NewLine + String.Format(ControlLocalizer.Translate(StringResolver.GetString(1998628927)), ProductVersionProvider.GetFancyEdition(exception.Edition)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        });
        // This cancellation closes projects, as well as hiding the overlay and logging the
        // exception.
        businessManager.Projects.Close(false);
        return ErrorResult.Cancel;
    }
    private ErrorResult HandleNewVersion(NewVersionProjectException exception, LoadSettings settings)
    {
        UpdateTaskbarProgress(true);
        GetProjectStore().HideBusyOverlay();
        ImageHelpers.InvokeSafely(this.ParentForm, delegate {
            ImageHelpers.ShowMessage(this.ParentForm, settings.ProjectName + System.Environment.NewLine + System.Environment.NewLine + String.Format(ControlLocalizer.Translate(StringResolver.GetString(1998629279)), exception.Version), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        });
        return ErrorResult.Cancel;
    }
    private ErrorResult HandleOldVersion(OldVersionProjectException exception, LoadSettings settings)
    {
        UpdateTaskbarProgress(true);
        GetProjectStore().HideBusyOverlay();
        ImageHelpers.InvokeSafely(this.ParentForm, delegate {
            // The message shows the current product version reduced to two components by
            // ToString(2), for example 12.3.
            ImageHelpers.ShowMessage(this.ParentForm, settings.ProjectName + System.Environment.NewLine + System.Environment.NewLine + String.Format(ControlLocalizer.Translate(StringResolver.GetString(1998629094)), ProductVersionProvider.ProductVersion.ToString(2)), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        });
        return ErrorResult.Cancel;
    }

    private ErrorResult HandleObsoleteFeed(ObsoleteFeedReadyException exception, LoadSettings settings)
    {
        UpdateTaskbarProgress(false);
        ImageHelpers.InvokeSafely(this.ParentForm, delegate {
            ImageHelpers.ShowMessage(this.ParentForm, settings.ProjectName + System.Environment.NewLine + System.Environment.NewLine + FrameworkMessages.fml, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        });
        // Setting ForceFeedReadyDelete on the provider is the state change this Retry depends on.
        ObsoleteProjectStateProvider.ForceFeedReadyDelete = true;

        return ErrorResult.Retry;
    }


    private ErrorResult HandleDbMigrations(NorroTor.BL.Project.Exceptions.DBTableMigrationsFoundException exception, LoadSettings settings)
    {
        LoadSettings loadSettings = settings;
        NorroTor.BL.Project.Exceptions.DBTableMigrationsFoundException dBTableMigrationsFoundException = exception;

        UpdateTaskbarProgress(false);

        DialogResult migrateResult = DialogResult.Cancel;
        // The names are passed to the chooser only when there is more than one database. With one
        // database it receives null.
        string[] projectPath = dBTableMigrationsFoundException.Databases.Select((NorroTor.BL.Project.Settings.DBConfig db) => db.Name).ToArray();

        ImageHelpers.InvokeSafely(ParentForm, delegate
        {
            ChoiceDialog choiceDialog = new ChoiceDialog((projectPath.Length > 1) ? projectPath : null);
            migrateResult = choiceDialog.ShowDialog(GetProjectStore());
            if (migrateResult == DialogResult.OK)
            {
                loadSettings.MigrateDBTables = true;
                // SelectedIndex is range-checked, so a value of -1 or past the list leaves MainDB
                // as it was while migration is still enabled.
                if (choiceDialog.SelectedIndex >= 0 && choiceDialog.SelectedIndex < dBTableMigrationsFoundException.Databases.Count)
                {
                    loadSettings.MainDB = dBTableMigrationsFoundException.Databases[choiceDialog.SelectedIndex].ID;
                }
            }
            choiceDialog.Dispose();
        });

        // migrateResult stays Cancel unless the delegate sets it to OK. On Cancel the browser is
        // restored, the overlay hidden and projects closed.
        if (migrateResult == DialogResult.OK)
        {
            return ErrorResult.Retry;
        }

        ApplyBrowserState(true);
        GetProjectStore().HideBusyOverlay();
        businessManager.Projects.Close(false);
        return ErrorResult.Cancel;
    }

    private ErrorResult HandleLoadError(Exception exception, LoadSettings settings)
    {
        UpdateTaskbarProgress(true);
        Log.Add(exception, Log.LogLevel.Error);
        GetProjectStore().HideBusyOverlay();

        ImageHelpers.InvokeSafely(this.ParentForm, delegate {
            string message = null;
            if (exception is AggregateException aggregateException)
            {
                // Aggregate failures are flattened, so nested inner exceptions all contribute.
                // Their messages are joined with newlines, for example inner failures "A" and "B"
                // give "A", a newline, then "B".
                message = String.Join(Environment.NewLine, aggregateException.Flatten().InnerExceptions.Select((Exception ex) => ex.Message));
            }
            else
            {
                message = exception.Message;
            }
            ImageHelpers.ShowMessage(this.ParentForm, settings.ProjectName + Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998629036)) + Environment.NewLine + Environment.NewLine + StringResolver.GetString(1998628694) + message + StringResolver.GetString(1998628702), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        });
        // After the message, projects are closed and the load is cancelled.
        businessManager.Projects.Close(false);
        return ErrorResult.Cancel;
    }
}
