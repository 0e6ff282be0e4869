using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using NorroTor.BL.Core.Libraries.Projects;

namespace NorroTor.BL.Core
{
    public sealed partial class BLManager
    {
        private readonly object startPageSync = new object();
        private string startPage;
        private Task startPageTask;

        private event EventHandler StartPageLoaded;

        /// <summary>
        /// Opens a project (see ProjectsLibrary.Open) and prepares the generation of its pages.
        /// </summary>
        public void LoadProject(LoadSettings settings)
        {
            this.WBE.Clear();
            InfoProject project = this.Projects.Open(settings);
            if (!string.IsNullOrEmpty(project.WebsiteContentLanguage))
            {
                this.Languages.CurrentLanguage = project.WebsiteContentLanguage;
            }
            this.WBE.ElementOnTop.SetPage(project.HomePageID);
        }

        /// <summary>
        /// Reads the libraries again (templates, site languages) for the signed-in user.
        /// </summary>
        public void LoadLibraries(UserData userData)
        {
            this.GlobalSettings.UserData = userData;
            this.Templates.Load();
        }

        /// <summary>
        /// Stops showing the open project: its pending pages are dropped and the home page is on
        /// top again.
        /// </summary>
        public void ClosePreview()
        {
            this.WBE.Clear();
            this.WBE.ElementOnTop.SetPage(NorroTor.BL.Project.SiteElements.InfoPage.GetHomeNodeID());
        }

        /// <summary>
        /// Registers a handler called when the start page has been fetched.
        /// </summary>
        public void OnStartPageLoaded(EventHandler handler)
        {
            this.StartPageLoaded += handler;
        }

        /// <summary>
        /// Fetches the start page from the start page address in the background (again when
        /// <paramref name="reload"/>); the handlers registered with OnStartPageLoaded are called
        /// when it is done. The start page's server is not reachable here: the page stays empty.
        /// </summary>
        public void LoadStartPage(bool reload)
        {
            lock (this.startPageSync)
            {
                if (this.startPageTask != null && !reload)
                {
                    return;
                }
                string url = this.DebugConfiguration.GetStartPageUrl();
                this.startPageTask = Task.Run(() =>
                {
                    string page = string.Empty;
                    try
                    {
                        using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                        {
                            page = client.GetStringAsync(url).GetAwaiter().GetResult();
                        }
                    }
                    catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is InvalidOperationException)
                    {
                    }
                    lock (this.startPageSync)
                    {
                        this.startPage = page;
                    }
                });
                // The handlers run once the task has ended, so that they may read the page.
                this.startPageTask.ContinueWith(t => this.StartPageLoaded?.Invoke(this, EventArgs.Empty));
            }
        }

        /// <summary>
        /// The start page's HTML, waiting up to <paramref name="seconds"/> seconds (-1: without
        /// limit) for it to be fetched; empty when it isn't there.
        /// </summary>
        public string GetStartPage(int seconds)
        {
            Task task;
            lock (this.startPageSync)
            {
                task = this.startPageTask;
            }
            if (task == null)
            {
                this.LoadStartPage(false);
                lock (this.startPageSync)
                {
                    task = this.startPageTask;
                }
            }
            task.Wait(seconds < 0 ? -1 : seconds * 1000);
            lock (this.startPageSync)
            {
                return this.startPage ?? string.Empty;
            }
        }
    }
}
