using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Ionic.Zip;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation;
using NorroTor.BL.Core.FileCreation.FTP;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Facades;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using Xunit;

namespace NorroTor.Tests.BLCore
{
    [Collection("BLManager")]
    public class ExportTests
    {
        /// <summary>
        /// Binding port 0 lets the system pick a free loopback port; it is released at once, so it
        /// is free only at the time of the probe.
        /// </summary>
        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static string NewTempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "blcore_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Home plus an About us page holding one text object; its file is about-us.html, the label
        /// lower-cased with the space as a hyphen.
        /// </summary>
        private static InfoProject TwoPageProject()
        {
            InfoProject project = InfoProject.CreateNew("Site", "Home");
            GridPage about = project.CreateNewGridPage(project.SiteElements.MenuNode, "About us");
            ObjectText text = new ObjectText();
            text.Tabs.Add(new ObjectTextTab { RawHTML = "<p>We bake bread.</p>" });
            about.GetCreationFacade().AddObject(0, text, 0);
            project.SiteElements.Add(about);
            return project;
        }

        [Fact]
        public void ATwoPageSiteIsExportedToDiskWithBothPages()
        {
            string folder = NewTempFolder();
            BLManager.GetInstance().CurrentProject = TwoPageProject();
            DiskExportHandler handler = new DiskExportHandler();
            List<string> errors = new List<string>();
            handler.OnBuildError += (s, e) => errors.Add(e.Message);

            handler.BuildFiles();
            // BuildFiles must run first; copyFiles writes the built files into folder.
            handler.copyFiles(folder);

            Assert.Empty(errors);
            Assert.Contains("<h1>Home</h1>", File.ReadAllText(Path.Combine(folder, "index.html")));
            string about = File.ReadAllText(Path.Combine(folder, "about-us.html"));
            Assert.Contains("<h1>About us</h1>", about);
            // The about page links back to the home page by relative href.
            Assert.Contains("href=\"index.html\"", about);
            Assert.Contains("<p>We bake bread.</p>", about);
        }

        [Fact]
        public void ABatchExportZipHoldsThePages()
        {
            string zip = Path.Combine(NewTempFolder(), "site.zip");
            BatchExportHandler handler = new BatchExportHandler();

            handler.StartExportBatch(TwoPageProject(), zip, new InfoProjectLocalExportFacade());

            using (ZipFile file = ZipFile.Read(zip))
            {
                Assert.NotNull(file["index.html"]);
                Assert.NotNull(file["about-us.html"]);
            }
        }

        [Fact]
        public void TheStyleSheetHoldsTheTemplatesTextColourAndHeadingSize()
        {
            string folder = NewTempFolder();
            InfoProject project = TwoPageProject();
            // ARGB parts 0x12, 0x34, 0x56 are written as color: #123456.
            project.Model.Defaults.BodyStyle.TextColor = new NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.FromArgb(0x12, 0x34, 0x56));
            // Index 1 is the h2 style, index 0 h1; size 21 is written as 21pt.
            project.Model.Defaults.HeadingsStyles[1].Styles.TextFont.Size = 21;

            BLManager.GetInstance().WBE.GenerateSite(project, folder);

            string css = File.ReadAllText(Path.Combine(folder, WebsiteBuildingEngine.StyleFileName));
            Assert.Matches(@"body \{[^}]*color: #123456;", css);
            Assert.Matches(@"h2 \{[^}]*font-size: 21pt;", css);
        }

        [Fact]
        public async Task APageIsFetchedFromThePreviewServer()
        {
            // Written straight into the document root, so no site build is needed.
            File.WriteAllText(Path.Combine(WebServer.DocumentRoot, "fetched.html"), "<p>preview</p>");

            using (HttpClient client = new HttpClient())
            {
                Assert.Equal("<p>preview</p>", await client.GetStringAsync(WebServer.SiteUrl("fetched.html")));
                // A path leaving the document root is answered with 404, not the file.
                Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync(WebServer.SiteUrl("../outside.html"))).StatusCode);
            }
        }

        [Fact]
        public async Task APageAddedAfterThePreviewStartedIsServedWithItsTitle()
        {
            InfoProject project = InfoProject.CreateNew("Site", "Home");
            WebsiteBuildingEngine engine = BLManager.GetInstance().WBE;
            BLManager.GetInstance().CurrentProject = project;
            // All pages are built once before the new page exists, so the test covers a page added
            // later.
            engine.AddAllPages();
            engine.StartThreads();
            engine.WaitThreads();
            GridPage added = project.CreateNewGridPage(project.SiteElements.MenuNode, "Fresh rolls");
            project.SiteElements.Add(added);

            // As the site map after a change, then the preview when asked for.
            project.CreatePagesFiles();
            // A second round of threads builds the added page.
            engine.StartThreads();
            engine.WaitThreads();

            using (HttpClient client = new HttpClient())
            {
                // Only the start of the title is checked; it begins with the page label.
                Assert.Contains("<title>Fresh rolls", await client.GetStringAsync(WebServer.SiteUrl(added.HTMLFilename)));
            }
        }

        [Fact]
        public async Task ThePreviewOfAPageHoldingAPictureServesThePicture()
        {
            InfoProject project = InfoProject.CreateNew("Site", "Home");
            WebsiteBuildingEngine engine = BLManager.GetInstance().WBE;
            BLManager.GetInstance().CurrentProject = project;
            string picture = Path.Combine(NewTempFolder(), "loaf.png");
            // The served bytes must match these file bytes exactly.
            File.WriteAllBytes(picture, new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 });
            GridPage home = (GridPage)project.SiteElements.GetByID(InfoPage.GetHomeNodeID());
            engine.AddAllPages();
            engine.StartThreads();
            engine.WaitThreads();

            // As the page editor: the picture is added to a copy of the grid, taken over when the
            // preview is asked for.
            ObjectImage image = new ObjectImage { Source = OriginType.Local };
            image.LocalFile.FilePath = picture;
            NorroTor.BL.Core.Helpers.Transactions.Transaction<GridPageCreationFacade> edit = NorroTor.BL.Core.Helpers.Transactions.TransactionFactory.Create<GridPageCreationFacade>();
            edit.Start(home.GetCreationFacade()).AddObject(0, image, 0);
            // Commit takes the edited copy into the home grid; the threads below rebuild the page
            // with the picture.
            edit.Commit();
            engine.StartThreads();
            engine.WaitThreads();

            // Takes the img src under files/ from the built page; with no match Groups[1] is empty
            // and the request below fails.
            string src = System.Text.RegularExpressions.Regex.Match(File.ReadAllText(Path.Combine(WebServer.DocumentRoot, home.HTMLFilename)), "<img src=\"(files/[^\"]+)\"").Groups[1].Value;
            using (HttpClient client = new HttpClient())
            {
                Assert.Equal(File.ReadAllBytes(picture), await client.GetByteArrayAsync(WebServer.SiteUrl(src)));
            }
        }

        [Fact]
        public async Task AConnectionTestAgainstAClosedPortFailsAtItsConnectingStep()
        {
            InfoFTPSettings settings = new InfoFTPSettings { Host = "127.0.0.1", Port = FreePort(), Username = "user", Password = "pass" };
            List<ConnectionTestStep> steps = new List<ConnectionTestStep>();
            object outcome = null;
            FTPConnection connection = new FTPConnection(() => true);

            // Nothing listens on the released port, so the connecting step fails.
            await connection.TestConnection(settings, null, string.Empty, false, (step, value) =>
            {
                steps.Add(step);
                if (step == ConnectionTestStep._7_Timeout)
                {
                    outcome = value;
                }
            }, null);

            // Steps 3 to 6 never run after the failed connect; the timeout step reports false and
            // the permission result still comes last.
            Assert.Equal(new[] { ConnectionTestStep._1_DNSResolving, ConnectionTestStep._2_Connecting, ConnectionTestStep._7_Timeout, ConnectionTestStep._8_PermissionResult }, steps.ToArray());
            Assert.Equal(false, outcome);
            // The failure is kept in TestException, not thrown out of TestConnection.
            Assert.NotNull(connection.TestException);
        }

        [Fact]
        public async Task TheGeneratedSiteIsUploadedToTheLocalFtpServerAndListedThere()
        {
            string root = NewTempFolder();
            int port = FreePort();
            // pyftpdlib on the free port, writable (-w), rooted at the temp folder, with the user
            // and password the settings below use.
            Process server = Process.Start(new ProcessStartInfo(File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3", $"-m pyftpdlib -i 127.0.0.1 -p {port} -w -d \"{root}\" -u user -P pass") { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            try
            {
                InfoProject project = InfoProject.CreateNew("Site", "Home");
                project.FTPSettings = new InfoFTPSettings { Host = "127.0.0.1", Port = port, Username = "user", Password = "pass", UsePassive = true, MaxSimultaneousConnections = 1 };
                BLManager.GetInstance().CurrentProject = project;
                FTPConnection connection = new FTPConnection(project.FTPSettings, () => true);
                // Up to 50 tries 100 ms apart, about 5 seconds, for the server to accept; with
                // none, the later assertions fail.
                for (int i = 0; i < 50 && !Connects(connection); i++)
                {
                    Thread.Sleep(100);
                }
                ManualResetEventSlim finished = new ManualResetEventSlim();
                FTPExportHandler handler = new FTPExportHandler(() => true);
                handler.OnFinishedOperations += (s, e) => finished.Set();

                // Build, folders, then upload in this order; the finished event of the upload is
                // waited for up to 30 seconds.
                await handler.BuildFiles();
                Assert.True(await handler.CreateFolders());
                await handler.UploadFiles();
                Assert.True(finished.Wait(30000));

                // No transfer is left waiting for a retry.
                Assert.False(handler.NeedRetries());
                Assert.Contains("index.html", connection.GetList().Cast<Rebex.IO.FileSystemItem>().Select(item => item.Name));
                Assert.True(File.Exists(Path.Combine(root, "index.html")));
                connection.Disconnect();
                handler.Dispose();
            }
            finally
            {
                // Killed in finally so a failed assertion leaves no server running.
                server.Kill();
            }
        }

        /// <summary>
        /// EnsureConnection throws while the server is not yet accepting; any exception counts as
        /// not connected.
        /// </summary>
        private static bool Connects(FTPConnection connection)
        {
            try
            {
                connection.EnsureConnection(true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
