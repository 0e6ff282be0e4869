/*
 * Opens, loads and closes site projects for this control, moving UI work onto the control's thread
 * through ImageHelpers.InvokeSafely and slow work onto background tasks. OpenSelectedProjectAsync
 * picks a unique new project name and the project path, fetches metadata off the UI thread, then
 * passes a LoadSettings to LoadProjectAsync. LoadProjectAsync runs the load inside a RetryRunner
 * with one handler per exception type and a finishing step. The isNavigating, isInitialized and
 * isPreviewOpen fields are read while loading and cleared after a successful open.
 * CloseCurrentProjectAsync saves a modified project, closes the editor, closes projects in the
 * background and refreshes the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Helpers.MagicSite;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Libraries.Projects;
using NorroTor.BL.Core.Libraries.Projects.Importers;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.Comments;
using NorroTor.BL.Project.Exceptions;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Settings;
using NorroTor.BL.Project.Settings.Blog;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core;
using NorroTor.Core.Providers;
using FileShare = System.IO.FileShare;

public sealed partial class MagicSiteControl : UserControl
{
    /// <summary>
    /// The result is the bool returned by RunAsync. Typed handlers are chained before the catch-all
    /// Exception handler, and WithFinally adds a step that clears ObsoleteProjectStateProvider's
    /// sources.
    /// </summary>
    private async Task<bool> LoadProjectAsync(LoadSettings projectSettings)
    {
        // The delegate receives the settings given to Create, and the result of IsTaskbarSupported
        // is passed to the runner.
        return await RetryRunner<LoadSettings>.Create(projectSettings, delegate (LoadSettings settings)
        {
            this.businessManager.LoadProject(settings);
            ObsoleteProjectStateProvider.OnProjectReady();
            // A full template install loads the template and then strips it to a fresh state: logo
            // reset, comments off, language chosen, files rebuilt, template removed from the
            // project list, every database removed, FTP settings replaced and the export and
            // upload flags cleared.
            if (settings.InstallingFullTemplate)
            {
                ProjectProvider.Project.AdvControlPanel.ResetLogoSource();
                ProjectProvider.Project.AdvBlog.SetCommentsType(CommentsType.None);
                string text;
                // When editing, the language code comes from the site properties; otherwise it
                // comes from a translated resource string.
                if (this.IsEditing())
                {
                    text = this.businessManager.MagicSiteInfo.SiteProperties.GetW5LanguageCode();
                }
                else
                {
                    text = ControlLocalizer.Translate(StringResolver.GetString(1998650132));
                }
                // If Get returns null, or returns a language whose Code is not exactly equal to
                // the requested text, the code falls back to one fixed resource string.
                Language language = BLManager.GetInstance().Languages.Get(text);
                if (language == null)
                {
                    text = StringResolver.GetString(1998628148);
                }
                else
                {
                    if (language.Code != text)
                    {
                        text = StringResolver.GetString(1998628148);
                    }
                }
                // The content language and the manager's current language are set to the same code
                // before ResetDefaultLocalizedStrings runs.
                ProjectProvider.Project.WebsiteContentLanguage = text;
                BLManager.GetInstance().Languages.CurrentLanguage = text;
                ProjectProvider.Project.ResetDefaultLocalizedStrings();
                ProjectProvider.Project.Files.Rebuild(true);
                // This removes the template's own entry from the project list, passing true as the
                // second argument.
                this.businessManager.Projects.Remove(settings.ProjectName, true);
                DBConfig dbconfig;
                // GetDB(null) is called again after each RemoveDB. The loop ends only once it
                // returns null, so it removes one database per pass.
                do
                {
                    dbconfig = ProjectProvider.Project.AdvDataManagement.GetDB(null);
                    if (dbconfig != null)
                    {
                        ProjectProvider.Project.AdvDataManagement.RemoveDB(dbconfig.ID);
                    }
                } while (dbconfig != null);
                ProjectProvider.Project.FTPSettings = new InfoFTPSettings();
                ProjectProvider.Project.ExportedToDisk = false;
                ProjectProvider.Project.UploadedToInternet = false;
            }
            // Quick start setup runs only while isInitialized is set, using the debug
            // configuration's QuickStartSetting.
            if (this.isInitialized)
            {
                QuickStartHelper.SetUpProject(ProjectProvider.Project, BLManager.GetInstance().DebugConfiguration.QuickStartSetting);
            }
            // In edit mode the site is rebuilt right after loading and the delegate returns.
            if (this.IsEditing())
            {
                this.BuildSite();
                return;
            }
        }, this.IsTaskbarSupported())
            .Handle<DangerousConversionException>(this.HandleDangerousConversion)
            .Handle<ForbiddenConversionException>(this.HandleForbiddenConversion)
            .Handle<ProjectIsOpenException>(this.HandleProjectOpen)
            .Handle<FontsNotFoundProjectException>(this.HandleFontsNotFound)
            .Handle<HigherEditionProjectException>(this.HandleHigherEdition)
            .Handle<NewVersionProjectException>(this.HandleNewVersion)
            .Handle<OldVersionProjectException>(this.HandleOldVersion)
            .Handle<ObsoleteFeedReadyException>(this.HandleObsoleteFeed)
            .Handle<DBTableMigrationsFoundException>(this.HandleDbMigrations)
            .Handle<Exception>(this.HandleLoadError)
            .WithFinally(delegate (LoadSettings settings)
            {
                ObsoleteProjectStateProvider.ClearSourcesAndFGs();
            })
            .RunAsync();
    }

    private async Task<bool> OpenInitialProjectAsync()
    {
        // Runs the synchronous OpenInitialProject on a task so the caller can await its bool.
        return await Task<bool>.Factory.StartNew(this.OpenInitialProject);
    }

    private async Task<bool> OpenSelectedProjectAsync()
    {
        SiteTreeEditor.SetSelectedNodeName(string.Empty);
        string newProjectName = string.Empty;
        // Finds the first free name on the list's thread. Index 0 gives the bare translated name,
        // and index n appends a separator and n. The comparison ignores case through ToLower. If
        // the list holds the base name and base+separator+1, the loop tries indices 0, 1 and 2 and
        // keeps base+separator+2.
        ImageHelpers.InvokeSafely(this.projectList, delegate
        {
            int index = 0;
            bool exists;
            do
            {
                exists = false;
                newProjectName = ControlLocalizer.Translate(StringResolver.GetString(1998628978)) + (index == 0 ? string.Empty : StringResolver.GetString(1998640923) + index.ToString());
                for (int i = 0; i < this.projectList.Items.Count; i++)
                {
                    if (this.projectList.Items[i].Text.ToLower() == newProjectName.ToLower())
                    {
                        exists = true;
                        break;
                    }
                }
                index++;
            } while (exists);
        });
        // The pending name is read and cleared so it is used for one open only.
        string projectName = this.pendingProjectName;
        this.pendingProjectName = string.Empty;
        bool isValid = true;
        ImageHelpers.InvokeSafely(this, delegate
        {
            // A pending name is placed under the folder stored in the selected tree node's Tag.
            // With no node selected, the folder stays empty and Path.Combine returns the name
            // unchanged. Otherwise the selected list item's Tag supplies the path.
            if (!string.IsNullOrEmpty(projectName))
            {
                string folder = string.Empty;
                TreeNode selectedNode = this.folderTree.SelectedNode;
                if (selectedNode != null)
                {
                    folder = (string)selectedNode.Tag;
                }
                projectName = Path.Combine(folder, projectName);
            }
            else if (this.projectList.SelectedItems.Count > 0)
            {
                projectName = (string)this.projectList.SelectedItems[0].Tag;
            }
            // With no name from either source, the user is warned, focus returns to the list and
            // the method returns false.
            if (string.IsNullOrEmpty(projectName))
            {
                ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998628876)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.projectList.Select();
                isValid = false;
            }
        });
        if (!isValid)
        {
            return false;
        }
        ObsoleteProjectStateProvider.Init();
        if (!this.IsEditing())
        {
            this.GetProjectStore().ShowBusyMessage(ControlLocalizer.Translate(StringResolver.GetString(1998628592)));
        }
        // Metadata is read on a background task, and any exception turns into null.
        ProjectMetadata metadata = await Task<ProjectMetadata>.Factory.StartNew(() =>
        {
            try
            {
                return this.businessManager.Projects.GetMetadata(projectName);
            }
            catch
            {
                return null;
            }
        });
        // A null result, or metadata that is not open, turns the browser state off and shows the
        // busy message again when not editing.
        if (metadata == null || !metadata.IsOpen)
        {
            this.ApplyBrowserState(false);
            if (!this.IsEditing())
            {
                this.GetProjectStore().ShowBusyMessage(ControlLocalizer.Translate(StringResolver.GetString(1998628592)));
            }
        }
        // isNavigating sets three options at once: fonts are skipped rather than asked about,
        // dangerous conversions are forced, and the template-install reset runs.
        bool loaded = await this.LoadProjectAsync(new LoadSettings
        {
            ProjectName = projectName,
            NewProjectName = newProjectName,
            Recovery = this.ConfirmOverwrite(FileSystemProvider.FileSystem, projectName),
            FontsLoadBehavior = this.isNavigating ? FontsLoadBehavior.Skip : FontsLoadBehavior.Ask,
            ForceDangerousConversion = this.isNavigating,
            InstallingFullTemplate = this.isNavigating
        });
        // After a successful load, the navigation, initialization and preview flags are cleared,
        // and the home page becomes the top, selected page and selected element.
        if (loaded)
        {
            this.isNavigating = false;
            this.isInitialized = false;
            this.isPreviewOpen = false;
            int homePageID = this.businessManager.CurrentProject.HomePageID;
            this.businessManager.SetTopPage(homePageID);
            this.businessManager.CurrentProject.SelectedPageID = homePageID;
            this.businessManager.CurrentProject.SelectedSiteElementID = homePageID;
            // The opened project leaves the start page for the editor.
            ImageHelpers.InvokeSafely(this, new Action(this.RunPostLoadActions));
            this.GetProjectStore().HideBusyOverlay();
            // The editor opens on its first step.
            ImageHelpers.InvokeSafely(this, () => this.GetProjectStore().NavigateToStep(CreationStep.General));
        }
        return loaded;
    }

    /// <summary>
    /// Returns at once when no project is current.
    /// </summary>
    private async Task CloseCurrentProjectAsync()
    {
        if (string.IsNullOrEmpty(this.businessManager.Projects.GetCurrent()))
        {
            return;
        }
        this.ApplyBrowserState(false);
        // A modified project is saved and waited for on the store's thread before anything is
        // closed.
        if (ProjectProvider.Project.IsModified)
        {
            ImageHelpers.InvokeSafely(this.GetProjectStore(), delegate
            {
                this.GetProjectStore().SaveProjectAsync(false).Wait();
            });
        }
        // The title is captured before CloseProjects, so RefreshProjects can still be given it
        // afterwards.
        string projectTitle = this.businessManager.Projects.GetCurrent();
        ImageHelpers.InvokeSafely(this, delegate
        {
            this.CloseEditorIfOpen();
        });
        // Projects close on a background task. The list refresh is awaited afterwards and then run
        // on the UI thread.
        await Task.Factory.StartNew(delegate ()
        {
            this.CloseProjects();
        });
        ImageHelpers.InvokeSafely(this, delegate()
        {
            this.RefreshProjects(projectTitle);
        });
    }

    /// <summary>
    /// A container for a status string, project data and an error type. Its constructor starts both
    /// strings empty and Data null.
    /// </summary>
    private sealed class StatusReport
    {
        private string statusValue;
        private ProjectData dataValue;
        private string errorTypeValue;

        public StatusReport()
        {
            this.Status = string.Empty;
            this.Data = null;
            this.ErrorType = string.Empty;
        }

        public string Status
        {
            get { return this.statusValue; }
            set { this.statusValue = value; }
        }

        public ProjectData Data
        {
            get { return this.dataValue; }
            set { this.dataValue = value; }
        }

        public string ErrorType
        {
            get { return this.errorTypeValue; }
            set { this.errorTypeValue = value; }
        }
    }
}
