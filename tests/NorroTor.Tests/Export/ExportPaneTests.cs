using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.FTP;
using NorroTor.BL.Core.Libraries.Projects;
using NorroTor.BL.Project.Common;
using NorroTor.UI;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using Xunit;

namespace NorroTor.Tests.Export
{
    /// <summary>
    /// Tests in one xUnit collection do not run in parallel, as they all use the BLManager
    /// singleton.
    /// </summary>
    [Collection("BLManager")]
    public class ExportPaneTests
    {
        private static InfoProject ProjectWithText()
        {
            return AddTextPage(InfoProject.CreateNew("Site", "Home"));
        }

        private static InfoProject AddTextPage(InfoProject project)
        {
            GridPage about = project.CreateNewGridPage(project.SiteElements.MenuNode, "About us");
            ObjectText text = new ObjectText();
            text.Tabs.Add(new ObjectTextTab { RawHTML = "<p>We bake bread.</p>" });
            about.GetCreationFacade().AddObject(0, text, 0);
            project.SiteElements.Add(about);
            return project;
        }

        /// <summary>
        /// Every descendant, depth first.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Shows the pane as the main window does, pumping its messages; the message boxes it opens
        /// are answered with OK.
        /// </summary>
        private static void WithPane(PaneHostControl pane, Action test)
        {
            NorroTor.Core.Helpers.MagickNativeLoader.Load();
            using (Form form = new Form())
            using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // Any message box open at a tick is answered with OK, whichever it is.
                answer.Tick += (s, e) => Application.OpenForms.OfType<MessageDialog2>().ToList().ForEach(d => d.DialogResult = DialogResult.OK);
                answer.Start();
                form.Controls.Add(pane);
                form.Show();
                pane.Activate();
                pane.MovePrevious();
                test();
            }
        }

        /// <summary>
        /// Fails the test if the condition still does not hold after 60 seconds.
        /// </summary>
        private static void Wait(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done() && DateTime.Now < end)
            {
                PumpedContext.Pump();
                Thread.Sleep(20);
            }
            Assert.True(done(), "the export did not end");
        }

        [Fact]
        public void TheDiskPaneExportsThePagesToTheFolderTypedInItWhenConfirmed()
        {
            PumpedContext.OnUiThread(() =>
            {
                InfoProject project = ProjectWithText();
                BLManager.GetInstance().CurrentProject = project;
                // A fresh folder with a trailing separator. ExportPath is compared with it
                // exactly, so the pane stores the path as typed.
                string folder = Path.Combine(Path.GetTempPath(), "disk_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
                ExportDiskPane pane = new ExportDiskPane();
                WithPane(pane, () =>
                {
                    DynamicFieldControl path = All(pane).OfType<DynamicFieldControl>().Single(f => f.InputKind == DynamicFieldControl.EditorKind.FolderPath);
                    path.Controls.OfType<TextBox>().Single().Text = folder;
    
                    MarqueeProgressBar progress = All(pane).OfType<MarqueeProgressBar>().Single();
    
                    // false keeps the pane open while the export runs. The progress bar shows at
                    // once and hides when the export ends.
                    Assert.False(pane.ValidateRequest(PaneManager.PaneNavigation.Confirm));
                    Assert.True(progress.Visible);
                    Wait(() => !progress.Visible);
    
                    Assert.Equal(folder, project.ExportPath);
                    // The page titled "About us" is written as about-us.html.
                    Assert.Contains("<p>We bake bread.</p>", File.ReadAllText(Path.Combine(folder, "about-us.html")));
                    Assert.True(File.Exists(Path.Combine(folder, "index.html")));
                });
            });
        }
    
        /// <summary>
        /// Starts the editor as the program does, with a project open, and lets the test move
        /// between its panes; the message boxes it opens are answered with OK.
        /// </summary>
        private static void WithEditor(Action<PaneManager> test)
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new PumpedContext());
            MainForm form = Bootstrapper.Start(new string[0]);
            using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                answer.Tick += (s, e) => Application.OpenForms.OfType<MessageDialog2>().ToList().ForEach(d => d.DialogResult = DialogResult.OK);
                answer.Start();
                form.Show();
                BLManager.GetInstance().LoadProject(new LoadSettings { ProjectName = "ftp" });
                form.Controls.OfType<MagicSiteControl>().ToList().ForEach(start => start.HideStartPage());
                PaneManager panes = MainForm.GetViewState();
                try
                {
                    test(panes);
                }
                finally
                {
                    // Waits for a no-op busy run before closing, as WithProject does.
                    Run(panes.RunBusyAsync(() => Task.FromResult(true), () => Task.FromResult(0)));
                    BLManager.GetInstance().Projects.Close(false);
                    form.Dispose();
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                }
            }
        }

        /// <summary>
        /// The folder of a disk export and its mark are the project's once it is done: saved, read
        /// again and offered by the pane when it opens next time.
        /// </summary>
        [Fact]
        public void TheDiskPanesFolderAndExportMarkAreSavedWithTheProjectAndOfferedNextTime()
        {
            PumpedContext.OnUiThread(() =>
            {
                string folder = Path.Combine(Path.GetTempPath(), "disk_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
                WithEditor(panes =>
                {
                    Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.ExportDisk, null)));
                    Control pane = (Control)panes.ActivePane();
                    All(pane).OfType<DynamicFieldControl>().Single(f => f.InputKind == DynamicFieldControl.EditorKind.FolderPath).Controls.OfType<TextBox>().Single().Text = folder;
                    MarqueeProgressBar progress = All(pane).OfType<MarqueeProgressBar>().Single();
                    // As the Next button.
                    Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Next, PaneEnum.Default, null));
                    // The export has ended only when the file is written and the progress bar is
                    // hidden.
                    Wait(() => File.Exists(Path.Combine(folder, "index.html")) && !progress.Visible);

                    // Saved, closed and loaded again, so the mark and folder below must have come
                    // from the stored project.
                    BLManager.GetInstance().Projects.Save();
                    BLManager.GetInstance().Projects.Close(false);
                    BLManager.GetInstance().LoadProject(new LoadSettings { ProjectName = "ftp" });
                    Assert.True(BLManager.GetInstance().CurrentProject.ExportedToDisk);
                    Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.Export, null)));
                    Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.ExportDisk, null)));
                    // The pane adds its separator, a hidden string, to the folder it offers.
                    Assert.StartsWith(folder, All((Control)panes.ActivePane()).OfType<DynamicFieldControl>().Single(f => f.InputKind == DynamicFieldControl.EditorKind.FolderPath).FilePath);
                });
            });
        }

        /// <summary>
        /// Pumps until the task ends. Result rethrows a failed task's exception wrapped in an
        /// AggregateException.
        /// </summary>
        private static T Run<T>(Task<T> task)
        {
            Wait(() => task.IsCompleted);
            return task.Result;
        }

        private static string[] RemoteNames(FTPConnection connection)
        {
            return connection.GetList().Cast<Rebex.IO.FileSystemItem>().Select(i => i.Name).ToArray();
        }

        /// <summary>
        /// The upload pane sends the site to the local FTP server that CI runs; opened again, it
        /// sends only what changed since, so a page removed on the server since stays away.
        /// </summary>
        [Fact]
        public void TheUploadPaneSendsThePagesToTheFtpServerAndThenOnlyWhatChanged()
        {
            PumpedContext.OnUiThread(() =>
            {
                int port;
                // NORROTOR_FTP_PORT picks the port, with 2121 when it is unset or not a number.
                InfoFTPSettings settings = new InfoFTPSettings { Host = "127.0.0.1", Port = int.TryParse(Environment.GetEnvironmentVariable("NORROTOR_FTP_PORT"), out port) ? port : 2121, Username = "anonymous", Password = "guest", UsePassive = true };
                // A fresh folder for each run, so runs do not see each other's files.
                string folder = "/pane_" + Guid.NewGuid().ToString("N");
                // Connects before InitialDir is set, so the folder is created from the server's
                // root.
                using (FTPConnection root = new FTPConnection(settings, () => true))
                {
                    root.CreateDirectories(folder);
                }
                settings.InitialDir = folder;
                WithEditor(panes =>
                {
                    InfoProject project = AddTextPage(BLManager.GetInstance().CurrentProject);
                    project.FTPSettings = settings;
                    // Opens at InitialDir, where the pane uploads.
                    FTPConnection server = new FTPConnection(settings, () => true);
    
                    Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.ExportInternetUpload, null)));
                    // The pane moves to the complete pane once the upload has ended.
                    Wait(() => panes.CurrentPane() == PaneEnum.ExportInternetComplete);
                    Assert.Contains("<p>We bake bread.</p>", server.DownloadContent("about-us.html", null));
                    Assert.Contains("index.html", RemoteNames(server));
    
                    // index.html is removed on the server and left unchanged locally. Only the
                    // text page changes, so the second upload resends that page alone, and
                    // index.html stays absent.
                    server.Remove("index.html", false);
                    project.SiteElements.GetTreeOrder().OfType<GridPage>().SelectMany(p => p.Objects).OfType<ObjectText>().Single().Tabs[0].RawHTML = "<p>We bake cakes.</p>";
                    Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.ExportInternetUpload, null)));
                    // The page is away for a moment while it is sent again.
                    Wait(() => RemoteNames(server).Contains("about-us.html") && server.DownloadContent("about-us.html", null).Contains("cakes"));
                    Assert.DoesNotContain("index.html", RemoteNames(server));
                    // Not in a finally block, so a failed assertion leaves this connection open.
                    server.Dispose();
                });
            });
        }
    }
}
