using System;
using System.IO;
using System.Linq;
using NorroTor.BL;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Settings.ShoppingCart.Items;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Storage;
using Xunit;

namespace NorroTor.Tests.Project
{
    public class ProjectModelTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "norrotor-project-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>
        /// Builds a map with a level under the menu node and a grid page in it, then links the
        /// level to the page. The page has a text in section 0 and an image in section 1 at column
        /// 2, row 1.
        /// </summary>
        private static InfoProject MakeProject()
        {
            var project = InfoProject.CreateNew("Site", "Home");
            var map = project.SiteElements.MenuNode;
            var level = project.CreateNewLevel(map, "Products");
            project.SiteElements.Add(level);
            var page = project.CreateNewGridPage(level, "Price list");
            project.SiteElements.Add(page);
            // The link holds only the page's NodeID, so the IDs must survive a reload for the link
            // to resolve.
            level.Link = new InfoLinkPage { PageID = page.NodeID };
            var facade = page.GetCreationFacade();
            // A new page already has section 0; this adds section 1, which the image goes into.
            facade.AddSection(1, 2, 3);
            var text = facade.AddObject(0, new ObjectFactory(() => new ObjectText()));
            text.Anchor = "intro";
            var image = facade.AddObject(1, new ObjectFactory(() => new ObjectImage()));
            image.StartColumn = 2;
            image.StartRow = 1;
            // Hands the facade's sections and objects over to the page.
            page.Update(facade);
            return project;
        }

        [Fact]
        public void SavedProjectOpensAgainWithTheSameSiteMapPagesAndObjects()
        {
            var project = MakeProject();
            ProjectStorage.Save(project, folder);

            var opened = ProjectStorage.Load(folder);

            // The whole map is compared in order on ID, parent, position, label and type, so any
            // reparenting or reordering on load fails here.
            Assert.Equal(project.SiteElements.Select(e => e.NodeID + ":" + e.ParentID + ":" + e.Position + ":" + e.Label + ":" + e.Type),
                         opened.SiteElements.Select(e => e.NodeID + ":" + e.ParentID + ":" + e.Position + ":" + e.Label + ":" + e.Type));
            Assert.Equal("index", opened.SiteElements.HomeNode.Filename);
            var page = opened.SiteElements.OfType<GridPage>().Single(p => p.Label == "Price list");
            // On load the parent reference is the same instance that GetByID returns, not a
            // separate object.
            Assert.Same(opened.SiteElements.GetByID(page.ParentID), ((ISiteElement)page).ParentElement);
            // Objects keep their order and grid position; the text was left at column 0, row 0.
            Assert.Equal(new[] { "Text:0:0", "Image:2:1" }, page.Objects.Select(o => o.InfoObjectType + ":" + o.StartColumn + ":" + o.StartRow));
            Assert.Equal("intro", page.Objects[0].Anchor);
            Assert.Equal(page.NodeID, ((InfoLinkPage)opened.SiteElements.OfType<InfoLevel>().Single(l => l.Label == "Products").Link).PageID);
            Assert.False(opened.IsModified);
        }

        [Fact]
        public void PageMovedToAnotherLevelIsTheNextPageThere()
        {
            var project = MakeProject();
            var home = project.SiteElements.HomeNode;
            var page = project.SiteElements.OfType<GridPage>().Single(p => p.Label == "Price list");
            // Before the move, the page that follows home is the one inside the level.
            Assert.Same(page, project.SiteElements.GetNextPage(home));

            // The site map editor moves an entry by giving it another parent and position.
            page.ParentID = project.SiteElements.MenuNode.NodeID;
            // Both the ID and the reference are set, since load keeps the two in agreement.
            page.ParentElement = project.SiteElements.MenuNode;
            page.Position = 0;
            // Swapping positions puts the moved page first among the map node's children.
            home.Position = 1;

            Assert.Same(home, project.SiteElements.GetNextPage(page));
            // The first page in the order has no previous page.
            Assert.Null(project.SiteElements.GetPrevPage(page));
            Assert.Equal(new[] { page.NodeID, home.NodeID }, project.SiteElements.GetChildNodes(InfoPage.GetMapNode()).Where(e => e is InfoPage).Select(e => e.NodeID));
        }

        [Fact]
        public void ObjectAddedToTheGridIsMovedAndRemoved()
        {
            // The fixed NodeID lets the object's ParentPageID be checked against it.
            var page = new GridPage { NodeID = 7 };
            var facade = page.GetCreationFacade();
            facade.AddSection(1, 1, 2);

            var added = facade.AddObject(0, new ObjectFactory(() => new ObjectText()));
            Assert.Equal(7, added.ParentPageID);
            facade.MoveObjectToSection(added, 1, 1, 2, 1, 1, false);
            // Both sections touched by the move are refreshed before their contents are checked.
            facade.RefreshSectionsLayout(new[] { 0, 1 });
            Assert.Empty(facade.Sections[0].Objects);
            Assert.Equal(facade.Sections[1].ID, added.SectionID);
            // Moving the object there grows section 1 to three rows.
            Assert.Equal(3, facade.Sections[1].NumRows);

            // A row that holds an object is removed only when forced.
            Assert.False(facade.RemoveRow(1, 2, false));
            facade.RemoveObject(added);
            Assert.Empty(facade.Objects);
            Assert.False(added.HasParentPage);
            // With the object gone, the same unforced call succeeds.
            Assert.True(facade.RemoveRow(1, 2, false));

            // An edit made on a copy (as a transaction does) reaches the page only when taken over.
            var copy = (GridPageCreationFacade)facade.Clone();
            copy.AddObject(0, new ObjectFactory(() => new ObjectImage()));
            // The page is untouched until the copy is taken over.
            Assert.Empty(page.Objects);
            facade.Update(copy);
            Assert.Single(page.Objects);
        }

        [Fact]
        public void EachSectionKeepsAFormatWhenSectionsAreAddedMovedMergedAndRemoved()
        {
            var page = new GridPage();
            var facade = page.GetCreationFacade();
            // A new page starts with section 0; its format is kept to follow it through the moves.
            var first = facade.SectionFormats.GetSectionFormatBySection(0);
            facade.AddSection(1, 1, 1);
            facade.AddSection(2, 1, 1);
            facade.SectionFormats.Merge(2);

            // A section put between two sections that share a format gets its own format there.
            facade.AddSection(2, 1, 1);
            Assert.Equal(4, facade.SectionFormats.Count);
            Assert.NotSame(facade.SectionFormats.GetSectionFormatBySection(1), facade.SectionFormats.GetSectionFormatBySection(2));

            // Moving section 0 to the end carries its format along.
            Assert.True(facade.MoveSection(0, 3));
            Assert.Same(first, facade.SectionFormats.GetSectionFormatBySection(3));
            Assert.NotNull(facade.MergeSections(0, false));
            Assert.True(facade.RemoveSection(0));

            Assert.Equal(2, facade.Sections.Count);
            // Every section is covered by exactly one format, so the section counts add up to the
            // number of sections.
            Assert.Equal(2, facade.SectionFormats.Sum(f => f.SectionCount));

            // The rows format pane edits a copy of the formats; the facade hands it to the page.
            var formats = page.GetSectionFormatFacade();
            var edited = (NorroTor.BL.Project.SectionFormats.GridPageSectionFormatFacade)formats.Clone();
            edited.SectionFormats.GetSectionFormatBySection(1).TopMargin = 12;
            formats.Update(edited);
            // The edit on the copy reached the page's own formats.
            Assert.Equal(12, page.SectionFormats.GetSectionFormatBySection(1).TopMargin);
        }

        [Fact]
        public void BreakPointLayoutIsChosenByWindowWidthAndKeptWithTheProject()
        {
            var project = MakeProject();
            // The new break point is given a generated unique name and a width of 720, which puts
            // it between mobile and desktop.
            project.BreakPoints.Add(new BreakPoint(project.BreakPoints.GetBreakPointUniqueName(), 720, BreakPointType.Intermediate));
            // The links are keyed by break point, so after a reload they must be keyed by the
            // loaded Mobile instance.
            project.AdvWelcomePage.ResolutionsLinks[project.BreakPoints.Mobile] = "mobile.html";
            ProjectStorage.Save(project, folder);
            var opened = ProjectStorage.Load(folder);
            var breakPoints = opened.BreakPoints;
            Assert.Equal("mobile.html", opened.AdvWelcomePage.ResolutionsLinks[breakPoints.Mobile]);

            // Break points are kept in order of width, so the new one sits at index 1.
            var tablet = breakPoints[1];
            Assert.Equal(720, tablet.Width);
            Assert.Same(tablet, breakPoints.GetBreakPointForWidth(600, 100));
            Assert.Same(breakPoints.Desktop, breakPoints.GetBreakPointForWidth(1200, 100));
            Assert.Same(breakPoints.Mobile, breakPoints.GetBreakPointForWidth(400, 100));
            // Its actual range ends at 480, which is why a width of 400 goes to mobile.
            Assert.Equal(480m, breakPoints.GetBreakPointActualRange(tablet).End);
        }

        [Fact]
        public void CartProductsAndCategoriesAreKeptWithTheProject()
        {
            var project = MakeProject();
            var cart = project.AdvShoppingCart;
            // An empty parent ID makes a top-level category.
            var shoes = cart.AddCategory("Shoes", string.Empty, 0);
            var boots = cart.AddCategory("Boots", shoes.ID, 0);
            cart.AddProduct(new ProductData { Name = "Runner", Category = shoes.ID, Price = 59.9m, SKU = "R-1" });
            cart.AddProduct(new ProductData { Name = "Hiker", Category = boots.ID, Price = 120m, SKU = "H-1" });
            ProjectStorage.Save(project, folder);

            var opened = ProjectStorage.Load(folder).AdvShoppingCart;

            var openedShoes = opened.GetCategoryByName("Shoes", string.Empty);
            // Only direct children are listed: the subcategory and the product, but not the
            // product inside Boots.
            Assert.Equal(new[] { "Boots", "Runner" }, opened.GetCategoryElements(openedShoes.ID).Select(e => e.Name));
            // With true, products of subcategories are included as well.
            Assert.Equal(new[] { "Runner", "Hiker" }, opened.GetCategoryProducts(openedShoes.ID, true).Select(p => p.Name));
            Assert.Equal(120m, opened.GetProductBySKU("H-1", null).Price);

            opened.RemoveCategory(openedShoes.ID, null);
            // Removing a category also removes its subcategories and their products.
            Assert.Empty(opened.Elements);
        }

        [Fact]
        public void ShipmentPriceFollowsTheStepReachedByTotalOrWeight()
        {
            var shipment = new NorroTor.BL.Project.Settings.ShoppingCart.ShipmentData { Price = 7m };
            shipment.Amounts.Add(new NorroTor.BL.Project.Settings.ShoppingCart.MinimumValuePair(0m, 5m));
            shipment.Amounts.Add(new NorroTor.BL.Project.Settings.ShoppingCart.MinimumValuePair(100m, 0m));
            shipment.Weights.Add(new NorroTor.BL.Project.Settings.ShoppingCart.MinimumValuePair(10m, 12m));

            // Under the default price type the flat price applies, whatever steps are set.
            Assert.Equal(7m, shipment.GetPrice(150m, 3m));
            shipment.PriceType = NorroTor.BL.Project.Settings.ShoppingCart.PriceTypes.DependOnAmount;
            Assert.Equal(5m, shipment.GetPrice(99.99m, 3m));
            // A step is reached at exactly its minimum: 99.99 stays at 5, while 100 gives 0.
            Assert.Equal(0m, shipment.GetPrice(100m, 3m));
            shipment.PriceType = NorroTor.BL.Project.Settings.ShoppingCart.PriceTypes.DependOnWeight;
            // A weight of 3 is below the only weight step of 10, so the price is 0.
            Assert.Equal(0m, shipment.GetPrice(150m, 3m));
            Assert.Equal(12m, shipment.GetPrice(150m, 10m));
        }

        [Fact]
        public void ProjectSavedByANewerVersionIsRefused()
        {
            var project = MakeProject();
            ProjectStorage.Save(project, folder);
            string path = Path.Combine(folder, ProjectStorage.ProjectFileName);
            // This relies on the saved file writing the version with exactly this spacing.
            // Otherwise nothing is replaced, Load does not throw and the test fails.
            File.WriteAllText(path, File.ReadAllText(path).Replace("\"ProjectVersion\": 1", "\"ProjectVersion\": 99"));

            Assert.Throws<NorroTor.BL.Project.Exceptions.NewVersionProjectException>(() => ProjectStorage.Load(folder));
        }
    }
}
