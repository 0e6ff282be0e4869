using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using NorroTor.BL.Core;
using NorroTor.Browser;
using Xunit;

namespace NorroTor.Tests.App
{
    [Collection("BLManager")]
    public class NewProjectTests
    {
        /// <summary>
        /// Yields every control below parent, depth first, each before its own children; parent
        /// itself is not included.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        [Fact]
        public void TheNewProjectPagesCreateCallMakesAProjectThatIsListedAndOpens()
        {
            PumpedContext.OnUiThread(() =>
            {
                // As in StartTests.WithEditor, so new controls keep the PumpedContext set on the
                // next line.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new PumpedContext());
                // An eight-character random suffix keeps packages of separate runs apart; the file
                // is deleted in finally.
                string package = Path.Combine(Path.GetTempPath(), "Quick" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".zip");
                using (ZipFile zip = new ZipFile())
                {
                    // Climbs five folders up from the test output folder to the example project
                    // and stores it in the zip under Bakery.
                    zip.AddDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "002_NorroTor", "example", "Bakery"), "Bakery");
                    zip.Save(package);
                }
                BLManager manager = BLManager.GetInstance();
                MainForm form = Bootstrapper.Start(new string[0]);
                try
                {
                    form.Show();
                    // Runs the work the form posted while starting before the start page is looked
                    // up.
                    PumpedContext.Pump();
                    // The page's quick start entry (no template id) makes its project of this package.
                    manager.DebugConfiguration.QuickStartSetting.ProjectPath = package;
                    MagicSiteControl start = form.Controls.OfType<MagicSiteControl>().Single();
                    // Single throws unless exactly one registered object has this key, so the test
                    // fails if the adapter is missing or registered twice.
                    object adapter = All(start).OfType<BrowserControl>().SelectMany(b => b.RegisteredObjects).Single(o => o.Key == "1998622371").Value;
                    // Called by reflection, as only the run-time type of the adapter is at hand;
                    // the loop below waits for the start page to hide.
                    adapter.GetType().GetMethod("CreateProjectWithTemplate").Invoke(adapter, new object[] { string.Empty });
    
                    // At most 60 seconds of pumping every 20 ms; if the page is still visible
                    // then, the assertion fails instead of hanging.
                    DateTime end = DateTime.Now.AddSeconds(60);
                    while (start.Visible && DateTime.Now < end)
                    {
                        PumpedContext.Pump();
                        Thread.Sleep(20);
                    }
                    // The editor shows the project opened; saved and closed, it is listed and opens again.
                    Assert.False(start.Visible);
                    string name = manager.CurrentProject.ProjectName;
                    manager.Projects.Save();
                    // Closed before the listing, so GetAll sees the saved project and LoadProject
                    // can open it again.
                    manager.Projects.Close(false);
                    Assert.Contains(manager.Projects.GetAll(), p => p.Name == name);
                    manager.LoadProject(new NorroTor.BL.Core.Libraries.Projects.LoadSettings { ProjectName = name });
                    Assert.Equal(name, manager.CurrentProject.ProjectName);
                }
                finally
                {
                    // Runs even after a failed assertion, so the shared BLManager carries no open
                    // project into the next test of the collection.
                    manager.Projects.Close(false);
                    form.Dispose();
                    // Restores the default for later tests on the UI thread.
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                    File.Delete(package);
                }
            });
        }

        [Fact]
        public void TheFirstChatMessageOfTheStartPageIsKept()
        {
            PumpedContext.OnUiThread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new PumpedContext());
                BLManager manager = BLManager.GetInstance();
                MainForm form = Bootstrapper.Start(new string[0]);
                try
                {
                    form.Show();
                    PumpedContext.Pump();
                    // Cleared first so the assertion sees only the message sent here; cleared
                    // again in finally for later tests.
                    manager.MagicSiteInfo.ChatMessages.Clear();
                    MagicSiteControl start = form.Controls.OfType<MagicSiteControl>().Single();
                    object adapter = All(start).OfType<BrowserControl>().SelectMany(b => b.RegisteredObjects).Single(o => o.Key == "1998622371").Value;
                    var first = new NorroTor.BL.Core.Helpers.MagicSite.ChatMessage { role = "user", content = "A bakery in Rome" };
                    adapter.GetType().GetMethod("SendChatMessage").Invoke(adapter, new object[] { new System.Collections.Generic.List<NorroTor.BL.Core.Helpers.MagicSite.ChatMessage> { first }, null });

                    // Checked straight after the call, with no pumping, so the message must be
                    // stored before SendChatMessage returns.
                    Assert.Contains(manager.MagicSiteInfo.ChatMessages, m => m.content == "A bakery in Rome");
                }
                finally
                {
                    manager.MagicSiteInfo.ChatMessages.Clear();
                    form.Dispose();
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                }
            });
        }

        [Fact]
        public void TheGeneratedSiteKeepsAHeaderTextOutsideItsStyleRule()
        {
            PumpedContext.OnUiThread(() =>
            {
                // Neither shown nor given a pumped context: only private members of the control
                // are called.
                MainForm form = Bootstrapper.Start(new string[0]);
                try
                {
                    MagicSiteControl start = form.Controls.OfType<MagicSiteControl>().Single();
                    var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    // templateStyle is private; a default TemplateStyle gives ApplyTemplateStyles
                    // a style to read.
                    typeof(MagicSiteControl).GetField("templateStyle", flags).SetValue(start, new NorroTor.BL.Project.MagicSite.TemplateStyle());
                    var text = new NorroTor.BL.Project.Objects.ObjectText();
                    text.Tabs.Add(new NorroTor.BL.Project.Objects.ObjectTextTab { RawHTML = "<p>Fresh bread</p>" });
                    var header = new NorroTor.BL.Project.Templates.TemplateObjectsCollection { new NorroTor.BL.Project.Templates.TemplateObject { ID = "t1", Object = text } };
                    // Empty element and placeholder lists, so only the header text object is
                    // styled.
                    typeof(MagicSiteControl).GetMethod("ApplyTemplateStyles", flags).Invoke(start, new object[] { NorroTor.BL.Project.Templates.Properties.TemplateSection.HEADER, header,
                        new System.Collections.Generic.List<NorroTor.BL.Core.Helpers.MagicSite.Element>(), new System.Collections.Generic.List<NorroTor.BL.Core.Helpers.MagicSite.Placeholder>(), null });

                    string html = text.Tabs[0].RawHTML;
                    // The text must follow the last </style> tag, not sit inside the style rule;
                    // with no style block, LastIndexOf gives -1 and Substring throws, failing the
                    // test.
                    Assert.Contains("<p>Fresh bread</p>", html.Substring(html.LastIndexOf("</style>")));
                }
                finally
                {
                    form.Dispose();
                }
            });
        }
    }
}
