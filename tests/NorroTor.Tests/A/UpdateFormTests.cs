using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

namespace NorroTor.Tests.A
{
    /// <summary>
    /// The updater form behind its licence check: each test starts from a form whose Load has not
    /// run (the check there refuses here) and calls the form's own steps.
    /// </summary>
    [Collection("A")]
    public class UpdateFormTests : IDisposable
    {
        /// <summary>The form logs to its program folder (StartupPath + "\\Log.txt"): the test host's folder here.</summary>
        public void Dispose()
        {
            File.Delete(Application.StartupPath + "\\Log.txt");
            File.Delete(Path.Combine(Application.StartupPath, "a-test-update.txt"));
            if (Directory.Exists(Path.Combine(Application.StartupPath, "a-test-update"))) Directory.Delete(Path.Combine(Application.StartupPath, "a-test-update"), true);
        }

        /// <summary>
        /// Welcome -> OK checks the server. The server address the form holds is an edition name
        /// (GetEditionUrl), not a URL, so the check can't connect: the flow goes to the message step,
        /// whose way back leads to Finished.
        /// </summary>
        [Fact]
        public void OkOnWelcomeChecksTheServerAndShowsTheMessageThatLeadsToFinished()
        {
            using (var form = Reach.Form())
            {
                Reach.Call(form, "ShowStep", Reach.Step("Welcome"));
                Reach.Call(form, "OkButton_Click", form, EventArgs.Empty);

                Assert.Equal(Reach.Step("Message"), Reach.Get(form, "currentStep"));
                Assert.Equal("CouldNotConnectToServer", ((Label)Reach.Get(form, "messageLabel")).Tag.ToString());

                Reach.Call(form, "CancelButton_Click", form, EventArgs.Empty);
                Assert.Equal(Reach.Step("Finished"), Reach.Get(form, "currentStep"));
            }
        }

        [Fact]
        public void SendRequestReturnsTheServersAnswerAndSignsTheRequest()
        {
            var files = new Dictionary<string, byte[]> { { "Setup/Info.txt", Encoding.UTF8.GetBytes("licence terms") } };
            using (var server = new LocalServer(files))
            using (var form = Reach.Form())
            {
                object answer = Reach.Type("A.UpdateForm").GetMethod("SendRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null, new[] { typeof(string), typeof(string), typeof(bool) }, null).Invoke(form, new object[] { server.Url, "Setup/Info.txt", true });

                Assert.Equal("licence terms", answer);
                Assert.StartsWith("Signature ", server.LastSignature);
            }
        }

        /// <summary>
        /// DownloadUpdate fetches the update's zip into the download folder; when the last download
        /// completes, Extract unpacks it with DotNetZip and copies its files into the program folder.
        /// </summary>
        [Fact]
        public void DownloadedZipIsUnpackedIntoTheProgramFolder()
        {
            string name = "unpacked-" + Guid.NewGuid().ToString("N") + ".txt";
            var zipBytes = new MemoryStream();
            using (var zip = new ZipFile()) { zip.AddEntry(name, "new file"); zip.Save(zipBytes); }
            string installed = Path.Combine(Application.StartupPath, name);
            try
            {
                Assert.Equal("Finished", Download(zipBytes.ToArray()));
                Assert.Equal("new file", File.ReadAllText(installed));
            }
            finally
            {
                File.Delete(installed);
            }
        }

        /// <summary>The watchdog that StartDownload starts lets a download run that makes progress, even through a pause.</summary>
        [Fact]
        public void DownloadThatPausesFinishesUnderTheWatchdog()
        {
            Assert.Equal("Finished", Download(Zip(), pause: 500));
        }

        [Fact]
        public void DownloadCutOffShowsCouldNotDownloadFiles()
        {
            Assert.Equal("Message CouldNotDownloadFiles", Download(Zip(), cut: true));
        }

        [Fact]
        public void DownloadedZipsFolderIsUnpackedIntoThatFolder()
        {
            Assert.Equal("Finished", Download(Zip("a-test-update/a-test-update.txt")));
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "a-test-update", "a-test-update.txt")));
        }

        /// <summary>An update zip of one file, which Extract installs into the program folder (deleted by Dispose).</summary>
        static byte[] Zip(string name = "a-test-update.txt")
        {
            var zipBytes = new MemoryStream();
            using (var zip = new ZipFile()) { zip.AddEntry(name, "new file"); zip.Save(zipBytes); }
            return zipBytes.ToArray();
        }

        [Fact]
        public void DownloadThatFailsShowsCouldNotDownloadFiles()
        {
            Assert.Equal("Message CouldNotDownloadFiles", Download(null));
        }

        [Fact]
        public void DownloadThatIsNoZipShowsCouldNotWriteFiles()
        {
            Assert.Equal("Message CouldNotWriteFiles", Download(Encoding.UTF8.GetBytes("not a zip")));
        }

        /// <summary>
        /// Runs DownloadUpdate, with the watchdog StartDownload starts, for one update whose file the local server holds (none when null) and
        /// returns the step it ends at, with the message when it is the message step.
        /// </summary>
        static string Download(byte[] file, int pause = 0, bool cut = false)
        {
            string downloads = Path.Combine(Path.GetTempPath(), "a-dl-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(downloads);
            SynchronizationContext previous = SynchronizationContext.Current;
            var files = new Dictionary<string, byte[]>();
            if (file != null) files["u/2.0.zip"] = file;
            try
            {
                using (var server = new LocalServer(files) { Pause = pause })
                using (var form = Reach.Form())
                {
                    SynchronizationContext.SetSynchronizationContext(new PumpedContext());
                    object update = Activator.CreateInstance(Reach.Type("A.L"), "2.0", (cut ? CutServer.Start(file) : server.Url) + "u/2.0.zip");
                    var updates = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(Reach.Type("A.L")));
                    updates.Add(update);
                    Reach.Set(form, "updates", updates);
                    Reach.Set(form, "downloadFolder", downloads);
                    var watchdog = new System.Windows.Forms.Timer { Interval = (int)Reach.Get(form, "watchdogInterval") };
                    watchdog.Tick += (sender, e) => Reach.Call(form, "WatchdogTimer_Tick", sender, e);
                    Reach.Set(form, "watchdogTimer", watchdog);
                    Reach.Call(form, "InitWebClient");
                    Reach.Call(form, "ShowStep", Reach.Step("Download"));

                    watchdog.Start();
                    Reach.Call(form, "DownloadUpdate", update);
                    Reach.Pump(() => !Reach.Step("Download").Equals(Reach.Get(form, "currentStep")));
                    watchdog.Dispose();

                    string step = Reach.Get(form, "currentStep").ToString();
                    return step == "Message" ? step + " " + ((Label)Reach.Get(form, "messageLabel")).Tag : step;
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
                if (Directory.Exists(downloads)) Directory.Delete(downloads, true);
            }
        }
    }
}
