/*
 * Drives the page editor's panes end to end inside a project set up by WithBakery. Each test drops
 * or builds site elements, opens a pane on them and edits the pane's private fields through
 * reflection. It then confirms the pane and checks the project, either in memory or after saving
 * and reloading it. Private tree and grid handlers are invoked directly by reflection. Modal
 * message boxes raised along the way are answered by a WinForms timer, which ticks while the modal
 * loop runs. Several tests also assert that LoggedFailures is empty, so an error logged while a
 * pane loads or confirms fails them even when the edited values are kept.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using NorroTor.UI;
using Xunit;
using static NorroTor.Tests.Pages.PagePaneTests;

namespace NorroTor.Tests.Pages
{
    /// <summary>
    /// Create pages: the image's pane, the page's margins, section format and responsive panes on
    /// the selected object; Plan website: the site map's moves and deletes.
    /// </summary>
    [Collection("BLManager")]
    public class PlanWebsiteTests
    {
        /// <summary>
        /// Edits the image pane, clears its mouse-over effect, passes through the margins, section
        /// format and responsive panes, and then checks that the edits survive a save and reload.
        /// </summary>
        [Fact]
        public void TheImagePaneTheMarginsAndTheSectionFormatPanesKeepTheirEdits()
        {
            WithBakery("imageedits", (panes, project) =>
            {
                // The cast throws if Drop hands back anything other than an image object.
                ObjectImage image = (ObjectImage)Drop(panes, PageObjectType.Image);
                PaneHostControl pane = Open(panes, image, PaneEnum.ObjectImage);
                Field<DynamicFieldControl>(pane, "_cbDisplay").DropDownIndex = 1;
                Field<DynamicFieldControl>(pane, "_tbTitolo").RawText = "Apple pie";
                // Casting the enum to the drop-down index relies on the list's order following
                // MouseOverEffectsType's values.
                Field<DynamicFieldControl>(pane, "_cbMouseOver").DropDownIndex = (int)MouseOverEffectsType.Zoom;
                Confirm(panes, PaneEnum.CreatePages);
                // The effect is read from the in-memory image straight after the confirm, before
                // anything is saved.
                Assert.Equal(MouseOverEffectsType.Zoom, image.MouseOver.Type);
                // The first entry of the mouse-over list is no effect.
                Field<DynamicFieldControl>(Open(panes, image, PaneEnum.ObjectImage), "_cbMouseOver").DropDownIndex = 0;
                Confirm(panes, PaneEnum.CreatePages);
                // With index 0 chosen, the image holds no MouseOver object at all, rather than one
                // whose type is none.
                Assert.Null(image.MouseOver);

                // The margins pane's fields are pixel and alignment kinds whose values the field
                // doesn't take yet: it loads and confirms.
                Open(panes, image, PaneEnum.PageCellMargin);
                Confirm(panes, PaneEnum.CreatePages);

                // The section format pane's picture lists warn that their folder (a hidden name) is
                // missing: answered with OK, as a user would.
                using (Timer answer = new Timer { Interval = 100 })
                {
                    // Every 100 ms, any modal MessageDialog2 that is open gets DialogResult OK,
                    // which closes it. The timer keeps ticking while Open is blocked in that
                    // dialog's modal loop.
                    answer.Tick += (s, e) => Application.OpenForms.OfType<MessageDialog2>().Where(m => m.Modal).ToList().ForEach(m => m.DialogResult = DialogResult.OK);
                    answer.Start();
                    // Open runs inside the using block so the timer is alive while the dialog is
                    // up. Disposing the timer afterwards stops any further answers.
                    pane = Open(panes, image, PaneEnum.PageSectionFormatSettings);
                }
                // The fill colour is set on the field control directly, as a picked colour would
                // be, and is checked again after the reload.
                Field<DynamicFieldControl>(pane, "solidColorControl").FillColor = new NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Orange);
                Confirm(panes, PaneEnum.CreatePages);

                Open(panes, image, PaneEnum.PageResponsiveSettings);
                Confirm(panes, PaneEnum.CreatePages);
                Assert.Empty(LoggedFailures());

                // The editor leaves Create pages for Plan website before Save, as the other saving
                // test here also does.
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.PlanWebsite, null)));
                BLManager.GetInstance().Projects.Save();
                // Reloading from the project's folder means the assertions below read what was
                // written to disk, not the live objects.
                InfoProject saved = NorroTor.BL.Project.Storage.ProjectStorage.Load(BLManager.GetInstance().Projects.GetFolder("imageedits"));
                GridPage home = (GridPage)saved.SiteElements.GetByID(saved.HomePageID);
                ObjectImage kept = home.Objects.OfType<ObjectImage>().Single();
                // Display index 1 from the drop-down is expected to come back as the enum value 1.
                Assert.Equal(1, (int)kept.Display);
                Assert.Equal("Apple pie", kept.SitemapTitle);
                // The colours are compared as ARGB integers because Color equality also compares
                // the name, so Orange and a colour rebuilt from the same ARGB value are not equal.
                // The cast also requires the first section format's background to be a plain
                // colour.
                Assert.Equal(System.Drawing.Color.Orange.ToArgb(), ((NorroTor.BL.Project.SectionFormats.Backgrounds.ColorSectionFormatBackground)home.SectionFormats[0].Background).Color.ToColor().ToArgb());
            });
        }

        /// <summary>
        /// Selects nodeID in the site map tree through its private SelectNode(int), then calls the
        /// named private click handler with a null sender. Selecting first is what makes the
        /// handler act on that node.
        /// </summary>
        private static void Click(object tree, string handler, int nodeID)
        {
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            tree.GetType().GetMethod("SelectNode", flags, null, new[] { typeof(int) }, null).Invoke(tree, new object[] { nodeID });
            tree.GetType().GetMethod(handler, flags).Invoke(tree, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Hides the dropped object in the responsive pane, picks its cell in the preview and
        /// checks that confirming writes the hidden width to the object.
        /// </summary>
        [Fact]
        public void TheObjectsOrderPaneCommitsAnObjectItHidWhenConfirmed()
        {
            WithBakery("ordering", (panes, project) =>
            {
                InfoObject dropped = Drop(panes, PageObjectType.Image);
                PaneHostControl pane = Open(panes, dropped, PaneEnum.PageResponsiveSettings);
                using (Timer answer = new Timer { Interval = 100 })
                {
                    answer.Tick += (s, e) => Application.OpenForms.OfType<MessageDialog2>().Where(m => m.Modal).ToList().ForEach(m => m.DialogResult = DialogResult.OK);
                    answer.Start();
                    // Hiding the selection raises a message box, which the timer answers with OK.
                    Field<ToolStripButton>(pane, "btn_hideSelection").PerformClick();
                }
                // Single asserts the preview lays out exactly one cell. Its rectangle gives the
                // point to click.
                System.Drawing.RectangleF cell = Field<System.Collections.IDictionary>(pane, "descriptorsByRectangle").Keys.Cast<System.Drawing.RectangleF>().Single();
                // OnMouseClick is protected on Control, so it is invoked by reflection to raise
                // the picture box's MouseClick. The point is 5 px inside the cell's top-left
                // corner.
                typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(Field<PictureBox>(pane, "pb_centralContent"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)cell.X + 5, (int)cell.Y + 5, 0) });
                // The width of the breakpoint the pane hides from is read after the click, and the
                // object must carry that width once confirmed.
                int hiddenFrom = Field<NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint>(pane, "fromBreakPoint").Width;
                Confirm(panes, PaneEnum.CreatePages);
                Assert.Equal(hiddenFrom, dropped.Hidden);
            });
        }

        /// <summary>
        /// Builds a level and a page under the site map and moves the page up into the level. It
        /// then deletes the page, and tries to delete the home page, which must stay.
        /// </summary>
        [Fact]
        public void TheSiteMapMovesAPageUpIntoTheLevelAboveAndDeletesItButNotTheHomePage()
        {
            WithBakery("sitemap", (panes, project) =>
            {
                // The level and the page are both children of the map node, at positions 1 and 2,
                // so the level sits directly above the page.
                ISiteElement map = project.SiteElements.GetByID(InfoPage.GetMapNode());
                InfoLevel level = project.CreateNewLevel(map, "Cakes");
                level.Position = 1;
                project.SiteElements.Add(level);
                GridPage page = project.CreateNewGridPage(map, "Pies");
                page.Position = 2;
                project.SiteElements.Add(page);
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.PlanWebsite, null)));
                // The active pane after switching is the site map tree that Click reflects on.
                object tree = panes.ActivePane();

                Click(tree, "buttonMoveUp_Click", page.NodeID);
                // After moving up, the page's parent is the level that was above it, not the map.
                Assert.Equal(level.NodeID, page.ParentID);

                using (Timer answer = new Timer { Interval = 100 })
                {
                    // Delete confirmations are answered Yes, so the home page's survival does not
                    // come from a declined prompt.
                    answer.Tick += (s, e) => Application.OpenForms.OfType<MessageDialog2>().Where(m => m.Modal).ToList().ForEach(m => m.DialogResult = DialogResult.Yes);
                    answer.Start();
                    Click(tree, "buttonDelete_Click", page.NodeID);
                    Click(tree, "buttonDelete_Click", project.HomePageID);
                }
                Assert.Null(project.SiteElements.GetByID(page.NodeID));
                // The home page is still found by its ID after its own delete click.
                Assert.NotNull(project.SiteElements.GetByID(project.HomePageID));
            });
        }

        [Fact]
        public void PagePropertiesOpenOnTheHomePageOfABrandNewProject()
        {
            WithBakery("beforenew", (panes, project) =>
            {
                // Loading a new project name replaces the current project, so `fresh` is read from
                // the manager after the load rather than the `project` argument being used.
                BLManager.GetInstance().LoadProject(new NorroTor.BL.Core.Libraries.Projects.LoadSettings { ProjectName = "brandnew" });
                InfoProject fresh = BLManager.GetInstance().CurrentProject;
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.PlanWebsite, null)));
                // The chained assignment makes the home page both the selected page and the
                // selected site element before Page properties opens.
                fresh.SelectedPageID = fresh.SelectedSiteElementID = fresh.HomePageID;
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.PageProperties, PaneEnum.PlanWebsite)));
                Field<DynamicFieldControl>(panes.ActivePane(), "descriptionField").RawText = "New";
                Confirm(panes, PaneEnum.PlanWebsite);
                // The description typed in the pane reaches the selected page's properties once
                // confirmed.
                Assert.Equal("New", fresh.SelectedPage.Properties.Description);
                Assert.Empty(LoggedFailures());
            });
        }

        [Fact]
        public void PagePropertiesOpenedWithNoPaneShownGoBackToTheSiteMap()
        {
            WithBakery("propsfromnone", (panes, project) =>
            {
                // As the editor does after leaving the current pane: none is shown.
                Run(panes.RunBusyAsync(() => System.Threading.Tasks.Task.FromResult(true), () => System.Threading.Tasks.Task.FromResult(0)));
                // Selects the home page while no pane is shown, then opens Page properties with
                // Plan website as the second pane argument.
                project.SelectedPageID = project.SelectedSiteElementID = project.HomePageID;
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.PageProperties, PaneEnum.PlanWebsite)));
                // Confirming must end on Plan website even though no pane was shown before Page
                // properties.
                Confirm(panes, PaneEnum.PlanWebsite);
            });
        }

        [Fact]
        public void TheButtonLinksToAnotherPageInTheProjectFileAndTheExportedPage()
        {
            WithBakery("buttonlink", (panes, project) =>
            {
                // The Pies page is added at position 1 under the map, so it exists before the
                // button's link points to it.
                GridPage pies = project.CreateNewGridPage(project.SiteElements.GetByID(InfoPage.GetMapNode()), "Pies");
                pies.Position = 1;
                project.SiteElements.Add(pies);
                InfoObject button = Drop(panes, PageObjectType.Button);
                PaneHostControl pane = Open(panes, button, PaneEnum.ObjectButton);
                Field<DynamicFieldControl>(pane, "mText").RawText = "Pies";
                // The link target is set as a page link holding Pies's node ID, as the link picker
                // would produce.
                Field<DynamicFieldControl>(pane, "mLink").LinkTarget = new InfoLinkPage { PageID = pies.NodeID };
                Confirm(panes, PaneEnum.CreatePages);
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.PlanWebsite, null)));
                BLManager.GetInstance().Projects.Save();

                InfoProject saved = NorroTor.BL.Project.Storage.ProjectStorage.Load(BLManager.GetInstance().Projects.GetFolder("buttonlink"));
                GridPage home = (GridPage)saved.SiteElements.GetByID(saved.HomePageID);
                // After the reload, the button's link must still be a page link to the same node
                // ID. The cast throws if its type changed.
                Assert.Equal(pies.NodeID, ((InfoLinkPage)home.Objects.OfType<ObjectButton>().Single().Link).PageID);
                // The page HTML is built from the reloaded project, so the href to Pies's file
                // name proves the saved link resolves at export.
                Assert.Contains(" href=\"" + pies.HTMLFilename + "\"", WebsiteBuildingEngine.BuildPageHtml(saved, home));
            });
        }

        [Fact]
        public void TheLevelPaneKeepsItsChoiceForTheSelectedLevel()
        {
            WithBakery("levelpane", (panes, project) =>
            {
                InfoLevel level = project.CreateNewLevel(project.SiteElements.GetByID(InfoPage.GetMapNode()), "Cakes");
                project.SiteElements.Add(level);
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.PlanWebsite, null)));
                // The level is selected only after Plan website is shown, then Level properties
                // opens on it.
                project.SelectedSiteElementID = level.NodeID;
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.LevelProperties, PaneEnum.PlanWebsite)));
                // Ticking the box is the only edit, so a true HideSubMenu after the confirm can
                // only come from the pane.
                Field<CheckBox>(panes.ActivePane(), "hideSubMenuCheck").Checked = true;
                Confirm(panes, PaneEnum.PlanWebsite);
                Assert.True(level.HideSubMenu);
                Assert.Empty(LoggedFailures());
            });
        }

        [Fact]
        public void TheGridsMarginsButtonOpensTheMarginsPaneOnTheObjectSelectedInTheGrid()
        {
            WithBakery("margins", (panes, project) =>
            {
                InfoObject image = Drop(panes, PageObjectType.Image);
                object grid = panes.ActivePane();
                // The grid keeps its current object in a private field named selection, whose
                // Index points into the page facade's object list.
                System.Reflection.FieldInfo field = grid.GetType().GetField("selection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                object selection = field.GetValue(grid);
                // Index is set to the dropped image's position in the facade's Objects, which is
                // how the grid would mark it selected.
                selection.GetType().GetField("Index").SetValue(selection, Field<GridPageCreationFacade>(grid, "PageFacade").Objects.IndexOf(image));
                // Writing the value back is needed if selection is a value type, because GetValue
                // then returns a boxed copy and the edit above changes only that copy.
                field.SetValue(grid, selection);

                // Calls the margins button's private handler with a null sender, as a click would.
                grid.GetType().GetMethod("OpenCellMarginPane", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { null, EventArgs.Empty });
                // The pane change is awaited by polling every 20 ms, pumping the UI context, for
                // up to 30 seconds. If the margins pane never shows, the test goes on to the
                // confirm anyway.
                for (DateTime end = DateTime.Now.AddSeconds(30); panes.CurrentPane() != PaneEnum.PageCellMargin && DateTime.Now < end; System.Threading.Thread.Sleep(20))
                {
                    PumpedContext.Pump();
                }
                Confirm(panes, PaneEnum.CreatePages);
                // The object selected in the grid becomes the page's selected object once the
                // margins pane is confirmed.
                Assert.Same(image, ((GridPage)project.SelectedPage).SelectedObject);
                Assert.Empty(LoggedFailures());
            });
        }

        [Fact]
        public void TheGridsCellFormatButtonWithNoObjectSelectedOpensItsPane()
        {
            WithBakery("noselection", (panes, project) =>
            {
                // The object formatted last stays the project's current one.
                project.SetCurrentObject(Drop(panes, PageObjectType.Image));
                object grid = panes.ActivePane();
                System.Reflection.FieldInfo field = grid.GetType().GetField("selection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                object selection = field.GetValue(grid);
                // An Index of -1 leaves the grid with no selected object, while the project still
                // has the image as its current one.
                selection.GetType().GetField("Index").SetValue(selection, -1);
                field.SetValue(grid, selection);

                grid.GetType().GetMethod("OpenCellFormatPane", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { null, EventArgs.Empty });
                // The same bounded poll as the margins test, waiting for the cell format pane
                // instead.
                for (DateTime end = DateTime.Now.AddSeconds(30); panes.CurrentPane() != PaneEnum.PageCellFormat && DateTime.Now < end; System.Threading.Thread.Sleep(20))
                {
                    PumpedContext.Pump();
                }
                Confirm(panes, PaneEnum.CreatePages);
            });
        }
    }
}
