using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using Xunit;

namespace NorroTor.Tests.Export
{
    [Collection("BLManager")]
    public class ExportPaneTests
    {
        private static InfoProject ProjectWithText()
        {
            InfoProject project = InfoProject.CreateNew("Site", "Home");
            GridPage about = project.CreateNewGridPage(project.SiteElements.MenuNode, "About us");
            ObjectText text = new ObjectText();
            text.Tabs.Add(new ObjectTextTab { RawHTML = "<p>We bake bread.</p>" });
            about.GetCreationFacade().AddObject(0, text, 0);
            project.SiteElements.Add(about);
            return project;
        }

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
                answer.Tick += (s, e) => Application.OpenForms.OfType<MessageDialog2>().ToList().ForEach(d => d.DialogResult = DialogResult.OK);
                answer.Start();
                form.Controls.Add(pane);
                form.Show();
                pane.Activate();
                pane.MovePrevious();
                test();
            }
        }

        private static void Wait(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done(), "the export did not end");
        }

        [Fact]
        public void TheDiskPaneExportsThePagesToTheFolderTypedInItWhenConfirmed()
        {
            InfoProject project = ProjectWithText();
            BLManager.GetInstance().CurrentProject = project;
            string folder = Path.Combine(Path.GetTempPath(), "disk_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            ExportDiskPane pane = new ExportDiskPane();
            WithPane(pane, () =>
            {
                DynamicFieldControl path = All(pane).OfType<DynamicFieldControl>().Single(f => f.InputKind == DynamicFieldControl.EditorKind.FolderPath);
                path.Controls.OfType<TextBox>().Single().Text = folder;

                MarqueeProgressBar progress = All(pane).OfType<MarqueeProgressBar>().Single();

                Assert.False(pane.ValidateRequest(PaneManager.PaneNavigation.Confirm));
                Assert.True(progress.Visible);
                Wait(() => !progress.Visible);

                Assert.Equal(folder, project.ExportPath);
                Assert.Contains("<p>We bake bread.</p>", File.ReadAllText(Path.Combine(folder, "about-us.html")));
                Assert.True(File.Exists(Path.Combine(folder, "index.html")));
            });
        }
    }
}
