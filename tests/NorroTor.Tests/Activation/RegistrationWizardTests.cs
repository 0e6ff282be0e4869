using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Activation;
using Xunit;

namespace NorroTor.Tests.Activation
{
    // One class, so the tests that change the server address run one after another.
    public class RegistrationWizardTests : IDisposable
    {
        private readonly RegistrationWizard wizard;

        public RegistrationWizardTests()
        {
            // Mono would give each new control a context of the thread that first used WinForms.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new PumpedContext());
            wizard = new RegistrationWizard(new string[0]);
        }

        public void Dispose()
        {
            wizard.Dispose();
            // This restores the default, so test classes that run later get the WinForms context
            // again.
            WindowsFormsSynchronizationContext.AutoInstall = true;
        }

        private Control Find(string name)
        {
            // Indexing [0] throws when no control has that name, so a renamed control fails the
            // test here.
            return wizard.Controls.Find(name, true)[0];
        }

        private void Next()
        {
            ((Button)Find("button2")).PerformClick();
        }

        private void WaitFor(string panel)
        {
            // Background work is given up to 20 seconds, with this context pumped between checks.
            // The final assert names the panel that never appeared.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!Find(panel).Visible && DateTime.Now < end)
            {
                PumpedContext.Pump();
                Thread.Sleep(20);
            }
            Assert.True(Find(panel).Visible, panel + " not shown");
        }

        private static void PointServerAt(string url)
        {
            // This changes the shared default settings, so the address stays set for every later
            // test in the run.
            imRegister.Properties.Settings.Default["ServerUrl"] = url;
        }

        [Fact]
        public void RefusedActivationShowsTheErrorPanel()
        {
            using (HttpListener refusing = new HttpListener())
            {
                refusing.Prefixes.Add("http://127.0.0.1:8732/refuse/");
                refusing.Start();
                // Only one request is answered. A second request from the wizard would get no
                // reply.
                refusing.BeginGetContext(ar =>
                {
                    HttpListenerContext context = refusing.EndGetContext(ar);
                    byte[] body = Encoding.UTF8.GetBytes("301");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }, null);
                PointServerAt("http://127.0.0.1:8732/refuse/");
                wizard.Show();
                Assert.True(Find("panel4").Visible); // start panel
                Next();
                Assert.True(Find("panel8").Visible); // licence key
                Find("textBox6").Text = "K-1";
                Next();
                WaitFor("panel13"); // error
                // The body the server sends back must reach the error label unchanged at its
                // start.
                Assert.StartsWith("301", Find("label48").Text);
                Assert.Null(wizard.Licence.UnlockCode);
            }
        }

        [Fact]
        public void NoServerLeadsToManualUnlockWhichRefusesAWrongCode()
        {
            // Nothing is expected to listen on this port, so the request fails and the wizard
            // takes the no-internet path.
            PointServerAt("http://127.0.0.1:1/");
            wizard.Show();
            Next();
            Next();
            WaitFor("panel10"); // no internet
            Next();
            Assert.True(Find("panel14").Visible); // manual unlock
            Find("textBox13").Text = new string('7', 300);
            Next();
            Assert.True(Find("panel13").Visible); // error
            Assert.Null(wizard.Licence.UnlockCode);
            ((Button)Find("button1")).PerformClick();
            Assert.True(Find("panel14").Visible);
        }

        [Fact]
        public void RegistrationSourceArgumentStartsOnTheReferrerPanel()
        {
            // Path.Combine gives the separator of the running platform. The assert shows that only
            // part of the file name reaches label11.
            using (RegistrationWizard fromInstaller = new RegistrationWizard(new[] { Path.Combine("dl", "15026_REF0114990") }))
            {
                fromInstaller.Show();
                Assert.True(fromInstaller.Controls.Find("panel5", true)[0].Visible);
                Assert.Equal("REF011", fromInstaller.Controls.Find("label11", true)[0].Text);
            }
        }
    }
}
