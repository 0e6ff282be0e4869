using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Project.Files;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Templates.Properties;

namespace NorroTor.BL.Core.FileCreation
{
    /// <summary>
    /// Generates the site of the open project: one HTML page per page of the site map (its
    /// objects' content and the menu), the style sheet and the project's files. Pages are queued
    /// with AddPage and written by a background thread into the preview folder (the local web
    /// server's document root); GenerateSite writes the whole site into any folder (export).
    /// </summary>
    public partial class WebsiteBuildingEngine
    {
        public const string StyleFileName = "style.css";
        public const string FilesFolderName = "files";

        private readonly BLManager manager;
        private readonly object sync = new object();
        private readonly List<int> queue = new List<int>();
        private Thread worker;
        private volatile bool stopRequested;
        private int writing = -1;
        private int done;
        private int total;

        public WebsiteBuildingEngine(BLManager manager)
        {
            this.manager = manager;
            this.ElementOnTop = new TopElement(this);
        }

        /// <summary>
        /// The page the preview shows; generated before the others.
        /// </summary>
        public TopElement ElementOnTop { get; }

        /// <summary>
        /// The progress of the current run, 0 to 100.
        /// </summary>
        public int Status
        {
            get
            {
                lock (this.sync)
                {
                    return this.total == 0 ? 100 : this.done * 100 / this.total;
                }
            }
        }

        /// <summary>
        /// Raised whenever <see cref="Status"/> changes.
        /// </summary>
        public event EventHandler OnStatusUpdated;

        /// <summary>
        /// The folder the queued pages are written to.
        /// </summary>
        public string OutputFolder
        {
            get { return WebServer.DocumentRoot; }
        }

        private InfoProject Project
        {
            get { return this.manager.CurrentProject; }
        }

        /// <summary>
        /// Queues the page <paramref name="pageId"/>; <paramref name="start"/> also starts the
        /// thread that writes it.
        /// </summary>
        public void AddPage(int pageId, bool force = false, bool start = false)
        {
            lock (this.sync)
            {
                if (!this.queue.Contains(pageId) || force)
                {
                    this.queue.Remove(pageId);
                    if (pageId == this.ElementOnTop.GetPage())
                    {
                        this.queue.Insert(0, pageId);
                    }
                    else
                    {
                        this.queue.Add(pageId);
                    }
                    this.total++;
                }
            }
            if (start)
            {
                this.StartThreads();
            }
        }

        /// <summary>
        /// Queues every page of the site.
        /// </summary>
        public void AddAllPages()
        {
            foreach (InfoPage page in GetPages(this.Project))
            {
                this.AddPage(page.NodeID);
            }
        }

        /// <summary>
        /// True while the page <paramref name="pageId"/> is queued or being written.
        /// </summary>
        public bool IsCreatingPage(int pageId)
        {
            lock (this.sync)
            {
                return this.writing == pageId || this.queue.Contains(pageId);
            }
        }

        /// <summary>
        /// Empties the queue.
        /// </summary>
        public void Clear()
        {
            lock (this.sync)
            {
                this.queue.Clear();
                this.done = 0;
                this.total = 0;
            }
        }

        /// <summary>
        /// Queues the pages whose files are marked to be written (pages added or renamed since)
        /// and starts the thread that writes the queued pages (it ends when the queue is empty).
        /// </summary>
        public void StartThreads()
        {
            foreach (FileGenerator generator in this.Project?.Files.Pending.Where(g => g.PageID >= 0) ?? Enumerable.Empty<FileGenerator>())
            {
                this.AddPage(generator.PageID);
            }
            lock (this.sync)
            {
                if (this.worker != null && this.worker.IsAlive)
                {
                    return;
                }
                this.stopRequested = false;
                this.worker = new Thread(this.Work) { IsBackground = true, Name = "WBE" };
                this.worker.Start();
            }
        }

        /// <summary>
        /// Asks the thread to stop after the page it is writing.
        /// </summary>
        public void StopThreads()
        {
            this.stopRequested = true;
        }

        /// <summary>
        /// Waits up to <paramref name="milliseconds"/> (-1: without limit) for the thread to
        /// end; true while it is still running.
        /// </summary>
        public bool WaitThreads(int milliseconds = -1)
        {
            Thread thread;
            lock (this.sync)
            {
                thread = this.worker;
            }
            if (thread == null)
            {
                return false;
            }
            return !thread.Join(milliseconds < 0 ? Timeout.Infinite : milliseconds);
        }

        private void Work()
        {
            while (!this.stopRequested)
            {
                int pageId;
                lock (this.sync)
                {
                    if (this.queue.Count == 0)
                    {
                        this.done = this.total = 0;
                        break;
                    }
                    pageId = this.queue[0];
                    this.queue.RemoveAt(0);
                    this.writing = pageId;
                }
                InfoProject project = this.Project;
                InfoPage page = project?.SiteElements.GetByID(pageId) as InfoPage;
                if (page != null)
                {
                    try
                    {
                        string path = this.WritePage(project, page, this.OutputFolder);
                        foreach (SourceContainer container in NorroTor.BL.Project.Storage.Helpers.SourceContainerWalker.FindAll(page).Where(c => !c.IsEmpty))
                        {
                            this.CopySource(container.Source, this.OutputFolder);
                        }
                        foreach (FileGenerator generator in project.Files.Generators.Where(g => g.PageID == pageId))
                        {
                            generator.NeedsUpdate = false;
                        }
                        this.WriteStyle(project, this.OutputFolder);
                        this.manager.RaiseFileUpdated(Path.GetFileName(path));
                        this.manager.RaisePageUpdated(page);
                    }
                    catch (IOException ex)
                    {
                        // The page stays as it was; it is written again the next time it is queued.
                        NorroTor.Core.Helpers.Log.Add(ex, NorroTor.Core.Helpers.Log.LogLevel.Error);
                    }
                }
                lock (this.sync)
                {
                    this.done++;
                    this.writing = -1;
                }
                this.OnStatusUpdated?.Invoke(this, EventArgs.Empty);
            }
            this.OnStatusUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The pages of the site map, in menu order (levels and separators left out).
        /// </summary>
        public static List<InfoPage> GetPages(InfoProject project)
        {
            if (project == null)
            {
                return new List<InfoPage>();
            }
            return project.SiteElements.GetTreeOrder().OfType<InfoPage>().ToList();
        }

        /// <summary>
        /// Writes the whole site of <paramref name="project"/> into <paramref name="folder"/>:
        /// every page, the style sheet and the project's files; <paramref name="progress"/> gets
        /// (done, total). Returns the paths of the files written.
        /// </summary>
        public List<string> GenerateSite(InfoProject project, string folder, Action<int, int> progress = null, Func<bool> cancelled = null)
        {
            List<string> written = new List<string>();
            Directory.CreateDirectory(folder);
            List<InfoPage> pages = GetPages(project);
            List<Source> sources = project.Sources?.Sources?.ToList() ?? new List<Source>();
            int count = pages.Count + sources.Count + 1;
            int step = 0;
            written.Add(this.WriteStyle(project, folder));
            progress?.Invoke(++step, count);
            foreach (InfoPage page in pages)
            {
                if (cancelled != null && cancelled())
                {
                    return written;
                }
                written.Add(this.WritePage(project, page, folder));
                progress?.Invoke(++step, count);
            }
            foreach (Source source in sources)
            {
                if (cancelled != null && cancelled())
                {
                    return written;
                }
                string target = this.CopySource(source, folder);
                if (target != null)
                {
                    written.Add(target);
                }
                progress?.Invoke(++step, count);
            }
            return written;
        }

        /// <summary>
        /// Copies the file of <paramref name="source"/> into the files folder of
        /// <paramref name="folder"/>, where the pages refer to it; returns its path (null when the
        /// source has no file).
        /// </summary>
        private string CopySource(Source source, string folder)
        {
            if (source == null || string.IsNullOrEmpty(source.RealPath) || !File.Exists(source.RealPath))
            {
                return null;
            }
            string target = Path.Combine(folder, FilesFolderName, Path.GetFileName(source.RealPath));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(source.RealPath, target, true);
            return target;
        }

        /// <summary>
        /// Writes the style sheet: the template's default styles (body text and headings, links)
        /// and its sections' background colours (those of the widest break point).
        /// </summary>
        private string WriteStyle(InfoProject project, string folder)
        {
            string path = Path.Combine(folder, StyleFileName);
            string direction = project.WebsiteContentDirectionRTL ? "rtl" : "ltr";
            TemplateDefaults defaults = project.Model.Defaults;
            TemplateProperties sections = project.Model.DynamicProperties.Values.LastOrDefault() ?? new TemplateProperties();
            StringBuilder css = new StringBuilder();
            css.Append("body { margin: 0; direction: " + direction + "; background-color: " + sections.Body.BackgroundColor.ToCSS() + "; " + TextStyle(defaults.BodyStyle, defaults.BodyStyle.TextFont.ActualFontFamily) + " }\n");
            css.Append("nav { background-color: " + sections.Header.BackgroundColor.ToCSS() + "; }\n");
            css.Append("main { background-color: " + sections.Content.BackgroundColor.ToCSS() + "; }\n");
            foreach (HeadingStyle heading in defaults.HeadingsStyles)
            {
                // A heading that keeps the default font is shown in the body text's family.
                string family = heading.Styles.TextFont.UseDefault ? defaults.BodyStyle.TextFont.ActualFontFamily : heading.Styles.TextFont.ActualFontFamily;
                css.Append(heading.Type.ToString().ToLowerInvariant() + " { " + TextStyle(heading.Styles, family) + " }\n");
            }
            css.Append("a { color: " + defaults.ActiveLink.TextColor.ToCSS() + "; }\n");
            css.Append("a:visited { color: " + (defaults.VisitedUseActiveLinkSettings ? defaults.ActiveLink : defaults.VisitedLink).TextColor.ToCSS() + "; }\n");
            css.Append("a:hover { color: " + (defaults.HoverUseActiveLinkSettings ? defaults.ActiveLink : defaults.HoverLink).TextColor.ToCSS() + "; }\n");
            css.Append("nav ul { list-style: none; margin: 0; padding: 0; }\n"
                + "nav li { display: inline-block; margin: 0 8px; }\n"
                + ".object { margin: 8px; }\n");
            File.WriteAllText(path, css.ToString(), Encoding.UTF8);
            return path;
        }

        private static string TextStyle(TemplateTextStyle style, string family)
        {
            return "font-family: '" + family + "'; font-size: " + style.TextFont.Size.ToString(CultureInfo.InvariantCulture) + "pt; color: " + style.TextColor.ToCSS() + ";";
        }

        /// <summary>
        /// Writes the HTML of <paramref name="page"/> into <paramref name="folder"/>; returns its
        /// path.
        /// </summary>
        public string WritePage(InfoProject project, InfoPage page, string folder)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, page.HTMLFilename);
            File.WriteAllText(path, BuildPageHtml(project, page), Encoding.UTF8);
            return path;
        }

        /// <summary>
        /// The HTML of a page: title, menu of the site's pages, and its objects' content.
        /// </summary>
        public static string BuildPageHtml(InfoProject project, InfoPage page)
        {
            StringBuilder html = new StringBuilder();
            string title = string.IsNullOrEmpty(page.Title) ? page.Label : page.Title;
            html.Append("<!DOCTYPE html>\n<html lang=\"").Append(WebUtility.HtmlEncode(project.WebsiteContentLanguage ?? string.Empty)).Append("\">\n<head>\n<meta charset=\"utf-8\">\n");
            html.Append("<title>").Append(WebUtility.HtmlEncode(title + (string.IsNullOrEmpty(project.WebsiteTitle) ? string.Empty : " - " + project.WebsiteTitle))).Append("</title>\n");
            html.Append("<link rel=\"stylesheet\" href=\"").Append(StyleFileName).Append("\">\n</head>\n<body>\n<nav><ul>\n");
            foreach (InfoPage menuPage in GetPages(project).Where(p => !p.IsHidden && !p.NotInMenuTree && !p.IsSpecial))
            {
                html.Append("<li><a href=\"").Append(WebUtility.HtmlEncode(menuPage.HTMLFilename)).Append("\">").Append(WebUtility.HtmlEncode(menuPage.Label)).Append("</a></li>\n");
            }
            html.Append("</ul></nav>\n<main>\n<h1>").Append(WebUtility.HtmlEncode(title)).Append("</h1>\n");
            GridPage gridPage = page as GridPage;
            if (gridPage != null)
            {
                foreach (InfoObject infoObject in gridPage.Objects.Where(o => !(o.Hidden > 0 && o.Hidden >= project.BreakPoints.Desktop.Width)))
                {
                    string content = (infoObject as IHtmlContent)?.GetHtml() ?? string.Empty;
                    html.Append("<div class=\"object\" id=\"").Append(WebUtility.HtmlEncode(infoObject.ObjectIDString)).Append("\">").Append(content).Append("</div>\n");
                }
            }
            html.Append("</main>\n</body>\n</html>\n");
            return html.ToString();
        }

        /// <summary>
        /// The page on top: shown by the preview and generated first.
        /// </summary>
        public class TopElement
        {
            private readonly WebsiteBuildingEngine engine;
            private int pageId = InfoPage.GetHomeNodeID();
            private string url;

            internal TopElement(WebsiteBuildingEngine engine)
            {
                this.engine = engine;
            }

            public int GetPage()
            {
                return this.pageId;
            }

            public void SetPage(int id, string url = null)
            {
                this.pageId = id;
                this.url = url;
            }

            public InfoPage GetInfoPage()
            {
                return this.engine.Project?.SiteElements.GetByID(this.pageId) as InfoPage;
            }

            /// <summary>
            /// The address of the page on the local web server.
            /// </summary>
            public string GetPagePreviewUrl()
            {
                if (!string.IsNullOrEmpty(this.url))
                {
                    return this.url;
                }
                InfoPage page = this.GetInfoPage();
                return WebServer.SiteUrl(page != null ? page.HTMLFilename : string.Empty);
            }
        }
    }
}
