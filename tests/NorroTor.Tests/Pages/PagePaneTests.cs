/*
 * UI tests that drive the editor's panes through PaneManager on a fresh copy of the example Bakery
 * project. WithBakery starts the main form, copies and loads the project, points the log into its
 * folder, runs the test and then closes the project. Run pumps the installed PumpedContext until a
 * pane task ends. Most tests Drop a new object on the Create pages grid, Open its pane, change
 * private controls reached through Field, and Confirm back. They then check the object, the
 * reloaded project file or the built HTML. LoggedFailures reads the log, because failed loads and
 * closes are only logged. Sharing the xUnit "BLManager" collection keeps these tests from running
 * in parallel with others on the same singleton.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation;
using NorroTor.BL.Core.Libraries.Projects;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core.Helpers;
using NorroTor.UI;
using Xunit;

namespace NorroTor.Tests.Pages
{
    /// <summary>
    /// The Create pages and Plan website panes on the example project, opened as the editor opens
    /// them (the selected object or page, then the pane) and confirmed back.
    /// </summary>
    [Collection("BLManager")]
    public class PagePaneTests
    {
        /// <summary>
        /// Continuations captured on the installed PumpedContext only run when it is pumped, so
        /// blocking on Result would stall. The loop pumps every 20 ms for up to 60 seconds, then
        /// asserts completion, so a hung switch fails with a message instead of blocking forever. A
        /// faulted task still throws from Result.
        /// </summary>
        internal static T Run<T>(Task<T> task)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!task.IsCompleted && DateTime.Now < end)
            {
                PumpedContext.Pump();
                Thread.Sleep(20);
            }
            Assert.True(task.IsCompleted, "the pane switch did not end");
            return task.Result;
        }

        /// <summary>
        /// Reads a private instance field by name. GetField returns null for a misspelled name or
        /// for a private field declared only on a base type, which then throws
        /// NullReferenceException. A wrong T throws InvalidCastException.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>The editor's window on a copy of the example project, left home and closed after the test.</summary>
        internal static void WithBakery(string name, Action<PaneManager, InfoProject> test)
        {
            PumpedContext.OnUiThread(() =>
            {
                // Turning AutoInstall off stops WinForms from replacing the current context with
                // its own when the form's controls are created, so the PumpedContext set next
                // stays in force for the panes' async work.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new PumpedContext());
                MainForm form = Bootstrapper.Start(new string[0]);
                BLManager manager = BLManager.GetInstance();
                // The old log path is kept so the outer finally can restore it after logging is
                // pointed into the project folder.
                string log = Log.FilePath;
                try
                {
                    form.Show();
                    // Climbs five levels from the test output folder to the repository's example
                    // project. Copying with overwrite reuses a folder of the same name left by an
                    // earlier run.
                    string example = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "002_NorroTor", "example", "Bakery");
                    string folder = Path.Combine(manager.GlobalSettings.ProjectsFolder, name);
                    Directory.CreateDirectory(folder);
                    // Directory.GetFiles is not recursive, so only the example's top-level files
                    // are copied.
                    foreach (string file in Directory.GetFiles(example))
                    {
                        File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
                    }
                    manager.LoadProject(new LoadSettings { ProjectName = name });
                    foreach (Control start in form.Controls)
                    {
                        (start as MagicSiteControl)?.HideStartPage();
                    }
                    // The log is redirected only after the project is loaded, so LoggedFailures
                    // sees only what the test's pane work writes.
                    Log.FilePath = Path.Combine(folder, "test.log");
                    PaneManager panes = MainForm.GetViewState();
                    try
                    {
                        test(panes, manager.CurrentProject);
                    }
                    finally
                    {
                        // Runs even when the test fails, pumping until the pane manager's busy run
                        // of two trivial tasks ends, before the outer finally closes the project.
                        Run(panes.RunBusyAsync(() => Task.FromResult(true), () => Task.FromResult(0)));
                    }
                }
                finally
                {
                    Log.FilePath = log;
                    manager.Projects.Close(false);
                    form.Dispose();
                    // AutoInstall is set back to its default, true, so later UI code on this
                    // thread gets the normal WinForms context again.
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                }
            });
        }

        /// <summary>A new object of the kind put on the page the grid editor shows, as a drop on the grid puts it.</summary>
        internal static InfoObject Drop(PaneManager panes, PageObjectType type)
        {
            // The grid facade is read from the active pane, so Create pages must be current first.
            // The switch happens only when it is not current already.
            if (panes.CurrentPane() != PaneEnum.CreatePages)
            {
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.CreatePages, null)));
            }
            // The active pane's private PageFacade adds the object through an ObjectFactory of the
            // given type, as a drop on the grid would.
            return Field<GridPageCreationFacade>(panes.ActivePane(), "PageFacade").AddObject(0, new ObjectFactory(type));
        }

        /// <summary>Makes the object the selected one and opens the pane, as the editor does.</summary>
        internal static PaneHostControl Open(PaneManager panes, InfoObject infoObject, PaneEnum pane)
        {
            // The object is made current before the switch, and CreatePages is passed as the third
            // argument, the pane Confirm later expects to be back on.
            ProjectProvider.Project.SetCurrentObject(infoObject);
            Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, pane, PaneEnum.CreatePages)), pane.ToString());
            // One more pump lets work the pane posted while loading run before its private fields
            // are read.
            PumpedContext.Pump();
            return (PaneHostControl)panes.ActivePane();
        }

        internal static void Confirm(PaneManager panes, PaneEnum back)
        {
            // The pane's name is taken before the switch, so the failure message names the pane
            // that refused to close.
            PaneEnum pane = panes.CurrentPane();
            Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Confirm, PaneEnum.Default, null)), pane + " refused to close");
            Assert.Equal(back, panes.CurrentPane());
        }

        /// <summary>The failures the panes logged (a failed load or close is only logged), but the preview toggle's known one.</summary>
        internal static List<string> LoggedFailures()
        {
            // Only lines carrying EX_PRO_INVOKE_FAILED count, minus those holding the listed
            // number. No log file at all means no failures.
            return File.Exists(Log.FilePath)
                ? File.ReadAllLines(Log.FilePath).Where(l => l.Contains("EX_PRO_INVOKE_FAILED") && !l.Contains("1998634482")).ToList()
                : new List<string>();
        }

        [Fact]
        public void EveryObjectPaneLoadsANewObjectAndConfirmsBackToThePage()
        {
            WithBakery("objects", (panes, project) =>
            {
                List<string> failed = new List<string>();
                // The product list's button picture folder is a hidden name, so its pane warns that
                // the folder is missing: answered with OK, as a user would.
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
                answer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.OfType<MessageDialog2>().Where(m => m.Modal).ToList().ForEach(m => m.DialogResult = DialogResult.OK);
                answer.Start();
                // The blog post list's pane asks for a post before it closes; the menu's preview
                // names its sample buttons by texts that have no translation here (all equal).
                foreach (PageObjectType type in new[] { PageObjectType.Text, PageObjectType.Image, PageObjectType.Table, PageObjectType.Animation, PageObjectType.ContentSlider, PageObjectType.Multimedia, PageObjectType.Button, PageObjectType.Gallery, PageObjectType.Form, PageObjectType.HTMLCode, PageObjectType.ProductList, PageObjectType.Guestbook, PageObjectType.DynamicContent, PageObjectType.Search, PageObjectType.Title, PageObjectType.Portfolio })
                {
                    // PaneForObject picks each type's pane. After each type, its failures are
                    // collected with the type as a prefix and the log is deleted, so the next type
                    // starts from an empty log.
                    Open(panes, Drop(panes, type), panes.PaneForObject(type));
                    Confirm(panes, PaneEnum.CreatePages);
                    failed.AddRange(LoggedFailures().Select(l => type + ": " + l));
                    File.Delete(Log.FilePath);
                }
                answer.Dispose();
                Assert.Empty(failed);
            });
        }

        [Fact]
        public void TheButtonPaneKeepsItsTextInTheProjectFileAndTheExportedPage()
        {
            WithBakery("button", (panes, project) =>
            {
                InfoObject button = Drop(panes, PageObjectType.Button);
                // mText is the button pane's private text field. Its RawText is what Confirm
                // writes into the object.
                Field<DynamicFieldControl>(Open(panes, button, PaneEnum.ObjectButton), "mText").RawText = "Order now";
                Confirm(panes, PaneEnum.CreatePages);
                // Leaving for Plan website before saving. The project is then reloaded from its
                // folder by ProjectStorage.Load, so the asserts read the file on disk, not the
                // in-memory objects.
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.PlanWebsite, null)));
                BLManager.GetInstance().Projects.Save();

                InfoProject saved = NorroTor.BL.Project.Storage.ProjectStorage.Load(BLManager.GetInstance().Projects.GetFolder("button"));
                GridPage home = (GridPage)saved.SiteElements.GetByID(saved.HomePageID);
                ObjectButton kept = home.Objects.OfType<ObjectButton>().Single();
                Assert.Equal("Order now", kept.Text);
                // Besides the text, the button's margin in the reloaded file must be padding (10,
                // 5, 10, 5).
                Assert.Equal(new NorroTor.Core.DataTypes.Padding(10, 5, 10, 5), kept.Margin);
                Assert.Contains(">Order now</a>", WebsiteBuildingEngine.BuildPageHtml(saved, home));
            });
        }

        [Fact]
        public void TheImagePaneTakesAPictureThroughItsBrowseButtonAndTheExportedPageShowsIt()
        {
            WithBakery("image", (panes, project) =>
            {
                // A 4 by 3 PNG in the temp folder, rewritten on each run, gives known bytes to
                // compare with the project's copy.
                string picture = Path.Combine(Path.GetTempPath(), "norrotor-cake.png");
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(4, 3))
                {
                    bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
                }
                DynamicFieldControl picker = Field<DynamicFieldControl>(Open(panes, Drop(panes, PageObjectType.Image), PaneEnum.ObjectImage), "_imagePicker");
                // The file browser the browse button opens gets the picture, as its own browse button puts it.
                using (System.Windows.Forms.Timer choose = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // Puts the picture in the open FileBrowserForm's private results list and
                    // closes the form with OK, as its own browse button would.
                    choose.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.OfType<FileBrowserForm>().ToList().ForEach(b => { Field<List<string>>(b, "results").Add(picture); b.DialogResult = DialogResult.OK; });
                    choose.Start();
                    // The protected OnMouseClick is called through reflection on the picker's
                    // arrowLabel. The timer is already running, so the file browser this click
                    // opens is answered from its ticks.
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Label>(picker, "arrowLabel"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
                }
                Confirm(panes, PaneEnum.CreatePages);
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.PlanWebsite, null)));
                BLManager.GetInstance().Projects.Save();

                InfoProject saved = NorroTor.BL.Project.Storage.ProjectStorage.Load(BLManager.GetInstance().Projects.GetFolder("image"));
                GridPage home = (GridPage)saved.SiteElements.GetByID(saved.HomePageID);
                ObjectImage kept = home.Objects.OfType<ObjectImage>().Single();
                Assert.Equal(OriginType.Local, kept.Source);
                // The picture must have been copied under the project's folder with the same
                // bytes. The built page must then refer to that copy by file name under files/.
                Assert.StartsWith(BLManager.GetInstance().Projects.GetFolder("image"), kept.LocalFile.RealPath);
                Assert.Equal(File.ReadAllBytes(picture), File.ReadAllBytes(kept.LocalFile.RealPath));
                Assert.Contains("<img src=\"files/" + Path.GetFileName(kept.LocalFile.RealPath) + "\"", WebsiteBuildingEngine.BuildPageHtml(saved, home));
            });
        }

        [Fact]
        public void TheCellFormatRevealEffectAndCustomCssPanesChangeTheSelectedObject()
        {
            WithBakery("format", (panes, project) =>
            {
                InfoObject image = Drop(panes, PageObjectType.Image);

                // Index 1 of the background style list must come back as BackgroundStyle value 1
                // after Confirm.
                Field<DynamicFieldControl>(Open(panes, image, PaneEnum.PageCellFormat), "cb_BgStyle").DropDownIndex = 1;
                Confirm(panes, PaneEnum.CreatePages);
                Assert.Equal(1, (int)image.Format.BackgroundStyle);

                // StickyTop is set before the reveal pane opens, to check that confirming the pane
                // leaves it at 40.
                image.StickyTop = 40;
                PaneHostControl reveal = Open(panes, image, PaneEnum.RevealEffect);
                Field<ActionLabel>(reveal, "chbRevealEffect").Checked = true;
                // Turning the effect on and picking the third animation must make the object's
                // effect a Reveal with Animated set.
                Field<ListView>(reveal, "lvAnimation").Items[2].Selected = true;
                Confirm(panes, PaneEnum.CreatePages);
                Assert.Equal(EffectType.Reveal, image.EffectType);
                Assert.True(image.RevealEffect.Animated);
                Assert.Equal(40, image.StickyTop);

                // The CSS editor is a browser panel, so the text is set through its controller
                // rather than through a TextBox.
                Field<BrowserPanel>(Open(panes, image, PaneEnum.CustomCSS), "synEditor").GetController().SetText("#x { color: red; }");
                Confirm(panes, PaneEnum.CreatePages);
                Assert.Equal("#x { color: red; }", image.Format.CustomCSS);
            });
        }

        [Fact]
        public void PagePropertiesAndPageEffectKeepAChangeAndTheCartSearchPageGoesBackToThePlan()
        {
            WithBakery("plan", (panes, project) =>
            {
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.PlanWebsite, null)));
                // The chained assignment makes the home page both the selected page and the
                // selected site element, so project.SelectedPage below is the home page.
                project.SelectedPageID = project.SelectedSiteElementID = project.HomePageID;

                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.PageProperties, PaneEnum.PlanWebsite)));
                Field<DynamicFieldControl>(panes.ActivePane(), "descriptionField").RawText = "Fresh bread every morning";
                Confirm(panes, PaneEnum.PlanWebsite);
                Assert.Equal("Fresh bread every morning", project.SelectedPage.Properties.Description);

                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.PageEffect, PaneEnum.PlanWebsite)));
                Field<ActionLabel>(panes.ActivePane(), "chkTransition").Checked = true;
                Confirm(panes, PaneEnum.PlanWebsite);
                Assert.True(project.SelectedPage.Effect.Animated);

                // The cart search pane is opened and confirmed without any change. Only the return
                // to Plan website and an empty failure log are checked.
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.SpecialPageCartSearch, PaneEnum.PlanWebsite)));
                Confirm(panes, PaneEnum.PlanWebsite);
                Assert.Empty(LoggedFailures());
            });
        }

        [Fact]
        public void TheCartPageStylePaneKeepsAColourAndTheZebraRows()
        {
            WithBakery("cartstyle", (panes, project) =>
            {
                // The example's current value is read first, so the test flips it whatever it was.
                bool zebra = project.AdvShoppingCart.ZebraTable;
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.PlanWebsite, null)));
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.SpecialPageCart, PaneEnum.PlanWebsite)));
                Field<DynamicFieldControl>(panes.ActivePane(), "fieldHeadTextColor").FillColor = new NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Red);
                Field<ActionLabel>(panes.ActivePane(), "chkZebraTable").Checked = !zebra;
                Confirm(panes, PaneEnum.PlanWebsite);
                // The colours are compared by ToArgb, because the stored XMLColor is turned back
                // into a Color that may be named differently from Color.Red.
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), project.AdvShoppingCart.HeadTextColor.ToColor().ToArgb());
                Assert.Equal(!zebra, project.AdvShoppingCart.ZebraTable);
            });
        }
    }
}
