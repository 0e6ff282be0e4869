/*
 * Checks that a settings pane's OK writes its edits into the project and that those edits survive
 * ProjectStorage save and load. Each test creates the pane on the UI thread through
 * PumpedContext.OnUiThread. It steps the pane with MoveNext, Activate and MovePrevious, sets
 * private fields by reflection and asserts CanClose. The test then saves the shared project to its
 * own temp folder and reloads it, though some tests read the in-memory project instead. xUnit
 * builds a new instance per test, so every test starts from a fresh project set as the manager's
 * current one, and Dispose clears it and deletes the folder. The BLManager collection keeps these
 * tests from running in parallel with others that use the same singleton.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Project.Settings.Analytics;
using NorroTor.BL.Project.Storage;
using Xunit;

namespace NorroTor.Tests.Project
{
    /// <summary>A settings pane's OK (behind the edition's check where the pane is restricted) reaches the project file.</summary>
    [Collection("BLManager")]
    public class SettingsOkTests : IDisposable
    {
        /// <summary>
        /// A GUID in N format gives each test instance its own folder, so saved projects from
        /// different tests never mix.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "norrotor-ok-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Assigning the new project to CurrentProject in the field initializer runs before each
        /// test, so panes built in the test read this project.
        /// </summary>
        private readonly InfoProject project = BLManager.GetInstance().CurrentProject = InfoProject.CreateNew("Shop", "Home");

        public void Dispose()
        {
            // Clearing the current project keeps a later test in the collection from seeing this
            // one's project.
            BLManager.GetInstance().CurrentProject = null;
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        private static T Field<T>(object pane, string name)
        {
            // Reads a private instance field by name. GetField returns null for a wrong name, so
            // the call then fails with a NullReferenceException rather than returning a default
            // value.
            return (T)pane.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane);
        }

        [Fact]
        public void CustomCodeOkKeepsTheCodeAndTheAnalytics()
        {
            PumpedContext.OnUiThread(() =>
            {
                using (var pane = new AdvancedCustomCodePane())
                {
                    // The pane is stepped forward, activated and stepped back before its fields
                    // are edited, as in the other pane tests here.
                    pane.MoveNext();
                    pane.Activate();
                    pane.MovePrevious();
                    // The code goes through the browser panel's controller, and the saved project
                    // must return it as the before-closing-HEAD code.
                    Field<BrowserPanel>(pane, "codeEditor").GetController().SetText("<meta name=\"shop\">");
                    Field<ActionLabel>(pane, "enableAnalyticsCheck").Checked = true;
                    Field<DynamicFieldControl>(pane, "trackingIdField").RawText = "G-12345";
                    // CanClose is the pane's OK. It must accept the edits, and the reload below
                    // checks that the code, the analytics switch and the tracking ID were kept.
                    Assert.True(pane.CanClose());
                }
            });
            ProjectStorage.Save(project, folder);

            var saved = ProjectStorage.Load(folder);
            Assert.Equal("<meta name=\"shop\">", saved.CustomCodes.BeforeClosedHEAD);
            Assert.True(saved.AdvSeo.EnableAnalytics);
            Assert.Equal("G-12345", saved.AdvSeo.Analytics.TrackingId);
        }

        [Fact]
        public void CustomCodeOkKeepsTheAnalyticsTypePickedByItsName()
        {
            // Analytics is switched on before the pane opens, so its type field shows without
            // ticking the check.
            project.AdvSeo.EnableAnalytics = true;
            PumpedContext.OnUiThread(() =>
            {
                using (var pane = new AdvancedCustomCodePane())
                {
                    pane.MoveNext();
                    pane.Activate();
                    pane.MovePrevious();
                    var type = Field<DynamicFieldControl>(pane, "analyticsTypeField");
                    // The entry is found by its display name. If no entry has that name, IndexOf
                    // gives -1.
                    type.DropDownIndex = type.DropDownItems.IndexOf("Universal Analytics");
                    Assert.True(pane.CanClose());
                }
            });

            // The name Universal Analytics must map to Ga3Collect on the in-memory project, with
            // no save involved.
            Assert.Equal(AnalyticsType.Ga3Collect, project.AdvSeo.Analytics.Type);
        }

        [Fact]
        public void AFileDroppedOnTheCustomCodeAttachmentsIsKeptOnOk()
        {
            string file = Path.Combine(Path.GetTempPath(), "menu.pdf");
            File.WriteAllText(file, "menu");
            PumpedContext.OnUiThread(() =>
            {
                using (var pane = new AdvancedCustomCodePane())
                {
                    pane.MoveNext();
                    pane.Activate();
                    pane.MovePrevious();
                    // A file-drop DataObject holding the one temp file's path, as Explorer would
                    // supply it.
                    var drop = new DataObject(DataFormats.FileDrop, new[] { file });
                    // The private drag-drop handler is called with Copy as both the allowed and
                    // the chosen effect.
                    typeof(AdvancedCustomCodePane).GetMethod("OnAttachmentsDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pane, new object[] { null, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
                    Assert.True(pane.CanClose());
                }
            });

            // Assert.Single also returns the only website file, whose stored path must be the
            // dropped file's full path.
            Assert.Equal(file, Assert.Single(project.WebsiteFiles).FilePath.FilePath);
        }

        [Fact]
        public void WelcomePageOpensOnANewProjectAndItsOkKeepsTheBackgroundColour()
        {
            // As the program's start does before any image is made.
            NorroTor.Core.Helpers.MagickNativeLoader.Load();
            PumpedContext.OnUiThread(() =>
            {
                using (var pane = new AdvWelcomePageEditor())
                {
                    // The welcome page editor is stepped through the same sequence as the custom
                    // code pane.
                    pane.MoveNext();
                    pane.Activate();
                    pane.MovePrevious();
                    Field<DynamicFieldControl>(pane, "backgroundColorField").FillColor = new NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Orange);
                    // A change ticks "show the welcome page", which then needs its content: kept hidden here.
                    Field<ActionLabel>(pane, "showWelcomePageCheck").Checked = false;
                    // With the welcome page kept hidden, OK must still accept the background
                    // colour.
                    Assert.True(pane.CanClose());
                }
            });
            ProjectStorage.Save(project, folder);

            // As in the page tests, ARGB values are compared because Color equality also weighs
            // the colour's name.
            Assert.Equal(System.Drawing.Color.Orange.ToArgb(), ProjectStorage.Load(folder).AdvWelcomePage.PageBackgroundColor.ToColor().ToArgb());
        }

        [Fact]
        public void WelcomePageShowsAStoredFourthPageType()
        {
            NorroTor.Core.Helpers.MagickNativeLoader.Load();
            // The page type is stored before the editor is built, so the editor has to show a type
            // it loaded rather than one picked in it.
            project.AdvWelcomePage.PageType = NorroTor.BL.Project.Settings.WelcomePageType.Languages;
            PumpedContext.OnUiThread(() =>
            {
                using (var host = new Form())
                using (var pane = new AdvWelcomePageEditor())
                {
                    // Unlike the unhosted panes, this one sits in a shown form, so its controls
                    // have window handles while the type field is filled.
                    host.Controls.Add(pane);
                    host.Show();
                    pane.MoveNext();
                    pane.Activate();
                    pane.MovePrevious();
                    // The type's icon, shown beside its name.
                    Assert.NotNull(Field<Label>(Field<DynamicFieldControl>(pane, "pageTypeField"), "actionLabel2").Image);
                }
            });
        }

        [Fact]
        public void TheProductListPaneKeepsTheCartsCategories()
        {
            // The category is added in memory before the pane exists, with a null second argument
            // and 0 as the third.
            project.AdvShoppingCart.AddCategory("Breads", null, 0);
            PumpedContext.OnUiThread(() =>
            {
                // The pane is only built and disposed. The check is that doing so leaves the
                // cart's categories intact for the save.
                using (new ProductListEditorPane())
                {
                }
            });
            ProjectStorage.Save(project, folder);

            Assert.NotNull(ProjectStorage.Load(folder).AdvShoppingCart.GetCategoryByName("Breads", null));
        }

        [Fact]
        public void TheCartTreeShowsAPhysicalProductWithThePhysicalDeliveryIcon()
        {
            NorroTor.Core.Helpers.MagickNativeLoader.Load();
            // One category holding one product with only a name and the category's ID set.
            var category = project.AdvShoppingCart.AddCategory("Breads", null, 0);
            project.AdvShoppingCart.AddProduct(new NorroTor.BL.Project.Settings.ShoppingCart.Items.ProductData { Name = "Loaf", Category = category.ID });
            PumpedContext.OnUiThread(() =>
            {
                using (var host = new Form())
                using (var pane = new ShoppingCartSettingsPanel())
                {
                    host.Controls.Add(pane);
                    host.Show();
                    pane.MoveNext();
                    pane.MovePrevious();
                    // The tree's first node is the Breads category, and the first node under it is
                    // the Loaf product.
                    var loaf = Field<DevComponents.AdvTree.AdvTree>(pane, "productTree").Nodes[0].Nodes[0];
                    // The fourth cell of a product row must show the very bitmap the panel keeps
                    // as its physical delivery icon, not a copy.
                    Assert.Same(Field<System.Drawing.Bitmap>(pane, "physicalDeliveryIcon"), loaf.Cells[3].Images.Image);
                    // As an edited product's row is redrawn.
                    typeof(ShoppingCartSettingsPanel).GetMethod("RefreshNodeDisplay", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pane, new object[] { loaf.Tag, loaf });
                    // The same icon must still be there after the row is redrawn from its Tag.
                    Assert.Same(Field<System.Drawing.Bitmap>(pane, "physicalDeliveryIcon"), loaf.Cells[3].Images.Image);
                }
            });
        }

        /// <summary>A new project's cart: New product in a category, a name and a price, OK, as the cart pane adds it.</summary>
        [Fact]
        public void ANewCartsProductTakesItsTaxGroupAndIsSaved()
        {
            // As the program's start does before any image is made.
            NorroTor.Core.Helpers.MagickNativeLoader.Load();
            var cart = project.AdvShoppingCart;
            var category = cart.AddCategory("Breads", null, 0);
            // The form's first-time tip has been seen.
            BLManager.GetInstance().GlobalSettings.ShownInfoTip.Add(StringResolver.GetString(1999315562));
            PumpedContext.OnUiThread(() =>
            {
                // CreateNew opens the form for a new product in the given category of this cart.
                using (ProductEditForm form = ProductEditForm.CreateNew(cart, category.ID))
                {
                    form.Show();
                    // Processing pending messages lets the shown form finish loading before its
                    // fields are set.
                    Application.DoEvents();
                    Field<DynamicFieldControl>(form, "nameField").RawText = "Sourdough loaf";
                    Field<DynamicFieldControl>(form, "defaultPriceField").NumericValue = 4.5m;
                    // The private save handler is called directly. An Abort dialog result would
                    // mean the save was refused.
                    typeof(ProductEditForm).GetMethod("OnSaveClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.NotEqual(DialogResult.Abort, form.DialogResult);
                    // The product is added to the cart only by this call after the form, the way
                    // the cart pane does it.
                    cart.AddProduct(form.GetProduct());
                }
            });
            ProjectStorage.Save(project, folder);

            var product = ProjectStorage.Load(folder).AdvShoppingCart.GetProductByNameCode("Sourdough loaf");
            // With no group chosen in the form, the saved product must carry the ID of the cart's
            // first tax configuration group.
            Assert.Equal(cart.TaxConfigurationGroups[0].ID, product.TaxConfigurationGroup);
            Assert.Equal(4.5m, product.Price);
            Assert.Equal(category.ID, product.Category);
        }
    }
}
