/*
 * Runs the editor's real dialogs modally and answers them from a WinForms timer, then checks what
 * reached the project or settings files. WithProject starts the editor through Bootstrapper.Start
 * on a PumpedContext, opens a project and hands it to the test. Answering saves the shared pending
 * queue and installs its own, so each nested call answers the windows its action opens. Every open
 * MessageDialog2 adds its text to messages, and the tests count those texts to tell refused input
 * from accepted input. Most tests then confirm the pane, save, and reload the project with
 * ProjectStorage.Load, so they check what was written to disk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Libraries.Projects;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Settings.AccessManagement;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.BL.Project.Settings.ShoppingCart.Items;
using NorroTor.BL.Project.Storage;
using NorroTor.UI;
using Xunit;

namespace NorroTor.Tests.Dialogs
{
    /// <summary>
    /// The editor's own dialogs, shown modally as the program shows them, with a project open;
    /// their message boxes are answered as a user would.
    /// </summary>
    [Collection("BLManager")]
    public class DialogTests
    {
        /// <summary>
        /// Holds the text of each MessageDialog2 the timer closed, in order. xUnit builds a new
        /// class instance for each test, so every test starts with an empty list.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Holds the forms already given an answer. An outer dialog stays modal and visible while a
        /// nested one is open, and without this set the timer would pick it again on a later tick.
        /// </summary>
        private readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// The answer queue the timer takes from. It is swapped for the innermost Answering call's
        /// queue and put back when that call returns. It is null outside Answering.
        /// </summary>
        private Queue<Action<Form>> pending;

        /// <summary>
        /// Waits up to 60 seconds for the task and pumps in 20 ms steps, so that work posted to the
        /// UI thread can finish it. task.Result rethrows a faulted task's exception inside an
        /// AggregateException.
        /// </summary>
        private static T Run<T>(Task<T> task)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!task.IsCompleted && DateTime.Now < end)
            {
                PumpedContext.Pump();
                Thread.Sleep(20);
            }
            return task.Result;
        }

        /// <summary>The editor started as Program.Main does, showing a project as after the start page opened it.</summary>
        private static void WithProject(Action<InfoProject> test)
        {
            // The editor is built and the test body runs inside the callback given to
            // PumpedContext.OnUiThread.
            PumpedContext.OnUiThread(() =>
            {
                // With AutoInstall off, creating a control no longer replaces the current
                // synchronization context with a WindowsFormsSynchronizationContext. The
                // PumpedContext set on the next line therefore stays current for the whole test.
                // The finally block switches it back on.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new PumpedContext());
                MainForm form = Bootstrapper.Start(new string[0]);
                try
                {
                    form.Show();
                    // Handles the messages that Show queued before the project is loaded.
                    PumpedContext.Pump();
                    BLManager.GetInstance().LoadProject(new LoadSettings { ProjectName = "dialogs", ForceLoad = true });
                    // Only top-level controls that are a MagicSiteControl hide their start page;
                    // the ?. skips every other control.
                    foreach (Control start in form.Controls)
                    {
                        (start as MagicSiteControl)?.HideStartPage();
                    }
                    test(BLManager.GetInstance().CurrentProject);
                }
                finally
                {
                    // Runs an empty busy action through the view state and waits for it before the
                    // project is closed and the form disposed.
                    Run(MainForm.GetViewState().RunBusyAsync(() => Task.FromResult(true), () => Task.FromResult(0)));
                    BLManager.GetInstance().Projects.Close(false);
                    form.Dispose();
                    // Restored so that tests outside this helper get the default WinForms
                    // behaviour again.
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                }
            });
        }

        /// <summary>
        /// Runs <paramref name="open"/> and hands each modal window it shows, in turn, to the next
        /// of <paramref name="answers"/>; a message box is noted and closed with OK.
        /// </summary>
        private void Answering(Action open, params Action<Form>[] answers)
        {
            // The windows a nested call's action opens go to its answers, whichever timer sees them.
            Queue<Action<Form>> outer = this.pending;
            // After a nested call returns, the outer queue is back in place, so later windows of
            // the outer dialog take the outer answers.
            Queue<Action<Form>> queue = this.pending = new Queue<Action<Form>>(answers);
            // Ticks every 50 ms. Leaving the using block disposes the timer once open() returns,
            // so it stops answering.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Takes the last form in Application.OpenForms that is modal, visible and not
                    // yet answered. When no such form exists the tick does nothing.
                    Form shown = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                    if (shown == null)
                        return;
                    // The form is marked before its answer runs, so the next tick can't give it a
                    // second answer.
                    seen.Add(shown);
                    // Answered after the tick, so the timer goes on ticking in the windows it opens.
                    Action<Form> answer = shown is MessageDialog2 ? (f => { messages.Add(((MessageDialog2)f).GetMessage()); f.DialogResult = DialogResult.OK; }) : this.pending.Dequeue();
                    shown.BeginInvoke(new Action(() => answer(shown)));
                };
                timer.Start();
                // Blocks while the modal loop runs. ShowDialog returns once an answer sets the
                // dialog's DialogResult or clicks a button that closes it.
                open();
            }
            this.pending = outer;
            // Fails when fewer windows opened than answers were given, so an answer that never ran
            // can't pass unnoticed.
            Assert.Empty(queue);
        }

        /// <summary>
        /// Reads a private instance field by name. GetField with these flags does not search base
        /// classes, so the field must be declared on the runtime type itself. A wrong name gives
        /// null from GetField, and the GetValue call then throws NullReferenceException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        /// <summary>
        /// Exactly one message is expected: the "German" entry, which is not in the "CODE - Name"
        /// form and is refused. "DE - Deutsch" is then added and copies the texts of the selected
        /// EN language.
        /// </summary>
        [Fact]
        public void ALanguageAddedInTheManagerCopiesTheSelectedLanguagesTextsAndAnIdWithoutNameIsRefused()
        {
            WithProject(project =>
            {
                LanguagesLibrary languages = BLManager.GetInstance().Languages;
                // Gives EN a known text, so the copy made for the new language can be checked.
                languages.Get("EN").SetLocalization("Cart.Title", "Your cart");
                using (LanguageManagerForm manager = new LanguageManagerForm())
                {
                    manager.AddSelectedCode("EN");
                    Answering(() => manager.ShowDialog(), dialog =>
                    {
                        CheckedListBox list = Field<CheckedListBox>(dialog, "lstLanguages");
                        // The item is found by its display text, so the selection only works while
                        // the list shows "EN - English".
                        list.SelectedIndex = list.Items.IndexOf("EN - English");
                        ToolStripButton add = Field<ToolStripButton>(dialog, "btAdd");
                        // Each click on btAdd opens an input window, which is answered through a
                        // nested Answering with its own answer.
                        Answering(add.PerformClick, input => Type(input, "German"));
                        Answering(add.PerformClick, input => Type(input, "DE - Deutsch"));
                        // Closes the manager with OK after both adds.
                        dialog.DialogResult = DialogResult.OK;
                    });
                }

                Assert.Single(messages);
                Assert.Equal("Your cart", languages.Get("DE").Localizations.Single(l => l.Key == "Cart.Title").Value);
                // Checks that the refused text did not become a language under the code GERMAN.
                Assert.DoesNotContain(languages.Languages, l => l.Code == "GERMAN");
            });
        }

        /// <summary>
        /// Single throws unless the input window has exactly one TextBox. The first button whose
        /// DialogResult is OK is clicked.
        /// </summary>
        private static void Type(Form input, string text)
        {
            input.Controls.OfType<TextBox>().Single().Text = text;
            input.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
        }

        /// <summary>
        /// Shows <paramref name="form"/> as a dialog; <paramref name="fill"/> fills it and presses
        /// its OK.
        /// </summary>
        private DialogResult Show(Form form, Action<Form> fill)
        {
            // Set from inside the answered call. It stays None if ShowDialog never returns a
            // value.
            DialogResult result = DialogResult.None;
            // The form's own answer is the only queued one, so any other non-message window would
            // make Dequeue throw.
            Answering(() => result = form.ShowDialog(), fill);
            form.Dispose();
            return result;
        }

        private static void Set(Form dialog, string field, string text)
        {
            // Writes the field's text through RawText on the dialog's DynamicFieldControl.
            Field<DynamicFieldControl>(dialog, field).RawText = text;
        }

        [Fact]
        public void TheCartOptionsDialogShowsItsVatOptionToTick()
        {
            NorroTor.Core.Helpers.MagickNativeLoader.Load();
            PumpedContext.OnUiThread(() =>
            {
                // Shown without a modal loop, because the test only reads a control's state.
                using (CartOptionsDialog dialog = new CartOptionsDialog(true, true, true, true, false, InfoAdvShoppingCart.CartDataSendMode.Email))
                {
                    // Control.Visible reports false for a child while its form is not shown, so
                    // the form has to be shown before the assertion.
                    dialog.Show();
                    Assert.True(Field<ActionLabel>(dialog, "useVatTaxOption").Visible);
                }
            });
        }

        [Fact]
        public void AGeneralSettingChangedAndConfirmedIsKeptInSettingsJson()
        {
            WithProject(project =>
            {
                BLManager manager = BLManager.GetInstance();
                // Set to true first, so that unticking the box in the dialog is a real change.
                manager.GlobalSettings.CheckForUpdate = true;
                Assert.Equal(DialogResult.OK, Show(new GeneralSettingsForm(), dialog =>
                {
                    Field<ActionLabel>(dialog, "checkForUpdates").Checked = false;
                    Click(dialog, "okButton");
                }));
                // Writes the settings, which GeneralSettings.Load then reads back from the default
                // path. This checks the saved file, not the in-memory object.
                manager.SaveSettings();

                Assert.False(NorroTor.BL.Core.Settings.GeneralSettings.Load(NorroTor.BL.Core.Settings.GeneralSettings.GetDefaultPath()).CheckForUpdate);
                Assert.Empty(messages);
            });
        }

        [Fact]
        public void FtpesChosenInTheFtpSettingsGetsTheExplicitTlsPort21()
        {
            WithProject(project =>
            {
                using (SettingsForm form = new SettingsForm(new InfoFTPSettings { Host = "127.0.0.1", Username = "baker" }, new NorroTor.BL.Project.Settings.InfoAdvDataManagement()))
                {
                    // The form is only built, not shown. Picking index 2 on the server type field
                    // must set the port field to 21, as the test name states.
                    Field<DynamicFieldControl>(form, "fieldServerType").DropDownIndex = 2;
                    Assert.Equal(21, Field<DynamicFieldControl>(form, "fieldPort").NumericValue);
                }
            });
        }

        [Fact]
        public void AVideoWelcomePagesLanguageNeedsItsCodeAndPath()
        {
            WithProject(project =>
            {
                LanguageForm form = new LanguageForm(LanguageForm.EditMode.YTVideo);
                form.SetLanguage(new NorroTor.BL.Project.Settings.WebsiteLanguage());
                Assert.Equal(DialogResult.OK, Show(form, dialog =>
                {
                    // The first OK, with only a name given, brings up a message. The second OK,
                    // after the code and link path are filled in, closes the dialog.
                    Set(dialog, "nameField", "Deutsch");
                    Click(dialog, "okButton");
                    Set(dialog, "languageCodeField", "de");
                    Set(dialog, "linkPathField", "de/");
                    Click(dialog, "okButton");
                }));
                // Its flag pictures' folder is a hidden name: the field's warning that it is missing is the other message.
                Assert.Single(messages, m => !m.StartsWith(NorroTor.Core.Helpers.Application.StartupPath));
                Assert.Equal("de/", form.GetLanguage().LinkPath);
            });
        }

        [Fact]
        public void ATaxGroupWithoutNameIsRefusedAndANamedOneKept()
        {
            WithProject(project =>
            {
                // The group starts with one unnamed rate. The first OK with no name is refused,
                // which gives the single message, and the second OK stores "VAT" at 22 in that
                // same rate.
                List<TaxConfigurationGroup> groups = new List<TaxConfigurationGroup> { new TaxConfigurationGroup { ID = "g1", Configurations = { new TaxConfiguration() } } };
                TaxConfigurationForm form = new TaxConfigurationForm();
                form.SetGroups(groups);
                Assert.Equal(DialogResult.OK, Show(form, dialog =>
                {
                    Click(dialog, "cuteButton2");
                    Set(dialog, "simpleTextbox1", "VAT");
                    Field<DynamicFieldControl>(dialog, "simpleTextboxWPH2").NumericValue = 22m;
                    Click(dialog, "cuteButton2");
                }));
                Assert.Single(messages);
                Assert.Equal("VAT", groups.Single().Configurations.Single().Name);
                Assert.Equal(22m, groups.Single().Configurations.Single().Value);
            });
        }

        [Fact]
        public void ATaxGroupWithNoRateOpensAndTakesOne()
        {
            WithProject(project =>
            {
                // The group has no rates. loaded records whether the rate list was hidden when the
                // dialog appeared. The one OK then adds a single rate named "VAT".
                List<TaxConfigurationGroup> groups = new List<TaxConfigurationGroup> { new TaxConfigurationGroup { ID = "g1" } };
                TaxConfigurationForm form = new TaxConfigurationForm();
                form.SetGroups(groups);
                bool loaded = false;
                Assert.Equal(DialogResult.OK, Show(form, dialog =>
                {
                    loaded = !Field<ListView>(dialog, "list_VATs").Visible;
                    Set(dialog, "simpleTextbox1", "VAT");
                    Click(dialog, "cuteButton2");
                }));
                Assert.True(loaded);
                Assert.Equal("VAT", groups.Single().Configurations.Single().Name);
            });
        }

        [Fact]
        public void AUserWithAWrongEmailIsRefused()
        {
            WithProject(project =>
            {
                InfoAdvAccessManagement access = project.AdvAccessManagement;
                UserEditDialog form = new UserEditDialog(new AccessManagementUser(null, access.GetRoots().First().ID), access);
                Assert.Equal(DialogResult.OK, Show(form, dialog =>
                {
                    Set(dialog, "otbUserName", "anna.example.org");
                    // The password comes from the project's own policy, so the only refusal is the
                    // user name without an @, which gives the single message.
                    Set(dialog, "otbPassword", project.AdvPrivacySecurity.PasswordPolicy.GeneratePasswordPolicy());
                    Click(dialog, "obtnSave");
                    Set(dialog, "otbUserName", "anna@example.org");
                    Click(dialog, "obtnSave");
                }));
                Assert.Single(messages);
                // GetUser is private and is invoked after Show has disposed the dialog; it must
                // return the user with the corrected e-mail.
                Assert.Equal("anna@example.org", ((AccessManagementUser)typeof(UserEditDialog).GetMethod("GetUser", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null)).Email);
            });
        }

        [Fact]
        public void AProductAndAShipmentAddedInTheCartPaneReachTheProjectFileWhenThePaneIsConfirmed()
        {
            WithProject(project =>
            {
                // The category gives the product tree a first node to select before
                // duplicateButton is clicked.
                project.AdvShoppingCart.AddCategory("Breads", null, 0);
                PaneManager panes = MainForm.GetViewState();
                // ChangePaneAsync must report true, meaning the shopping cart pane became the
                // active pane.
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.AdvancedShoppingCart, null)));
                PaneHostControl cart = (PaneHostControl)panes.ActivePane();
                DevComponents.AdvTree.AdvTree products = Field<DevComponents.AdvTree.AdvTree>(cart, "productTree");
                products.SelectedNode = products.Nodes[0];
                Answering(() => Click(cart, "duplicateButton"), dialog =>
                {
                    Set(dialog, "nameField", "Sourdough loaf");
                    Field<DynamicFieldControl>(dialog, "defaultPriceField").NumericValue = 4.5m;
                    Click(dialog, "imageAddCheck");
                });
                Field<ImageButton>(cart, "moveCouponButton").Checked = true;
                Answering(() => Click(cart, "editPaymentButton"), dialog =>
                {
                    Set(dialog, "tbName", "Courier");
                    Click(dialog, "buttonOk");
                });
                // Confirming the move away from the pane is what applies its edits. The project is
                // then saved and reloaded from its folder.
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Confirm, PaneEnum.Default, null)));
                BLManager.GetInstance().Projects.Save();

                InfoAdvShoppingCart saved = ProjectStorage.Load(project.Files.Folder).AdvShoppingCart;
                Assert.Equal(4.5m, saved.GetProductByNameCode("Sourdough loaf").Price);
                Assert.Single(saved.ShipmentList, s => s.Name == "Courier");
            });
        }

        /// <summary>Runs the handler that a field's click raises (its editRequested).</summary>
        private static void Raise(object owner, string handler)
        {
            // Invokes a private handler declared on the owner's own type with a null sender and
            // EventArgs.Empty. This only fits handlers of the (object, EventArgs) form.
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        private static void Pick(Form dialog, string list, int count)
        {
            // Selects the first count items and clicks addButton. Items[i] throws if the list
            // holds fewer than count items.
            ListView view = Field<ListView>(dialog, list);
            for (int i = 0; i < count; i++)
            {
                view.Items[i].Selected = true;
            }
            Click(dialog, "addButton");
        }

        [Fact]
        public void ACouponWithoutCodeIsRefusedAndACouponAndAPaymentForTwoCountriesReachTheProjectFile()
        {
            WithProject(project =>
            {
                PaneManager panes = MainForm.GetViewState();
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.AdvancedShoppingCart, null)));
                PaneHostControl cart = (PaneHostControl)panes.ActivePane();
                Answering(() => Raise(cart, "OnAddPaymentClick"), dialog =>
                {
                    // OK on the empty payment dialog is refused first, and that is one message.
                    // The nested Answering then picks two countries in the window that
                    // countriesField opens.
                    Click(dialog, "okButton");
                    Set(dialog, "nameField", "Bank transfer");
                    Field<ActionLabel>(dialog, "countriesCheck").Checked = true;
                    Answering(() => ClickButton(dialog, "countriesField"), countries => { Pick(countries, "availableListView", 2); Click(countries, "okButton"); });
                    Click(dialog, "okButton");
                });
                // The coupons field is on the pane's Settings tab.
                Field<ImageButton>(cart, "removeCouponButton").Checked = true;
                Answering(() => ClickButton(cart, "couponsSummary"), dialog =>
                {
                    Click(dialog, "addButton");
                    Field<RadioLabel>(dialog, "codeConditionRadio").Checked = true;
                    // An empty code under the code condition is refused, which is the second
                    // counted message; "BREAD10" is then accepted.
                    Set(dialog, "codeField", "");
                    Click(dialog, "okButton");
                    Set(dialog, "codeField", "BREAD10");
                    Click(dialog, "okButton");
                });
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Confirm, PaneEnum.Default, null)));
                BLManager.GetInstance().Projects.Save();

                InfoAdvShoppingCart saved = ProjectStorage.Load(project.Files.Folder).AdvShoppingCart;
                // The payment's picture folder is a hidden name: its missing folder warning is the third message.
                Assert.Equal(2, messages.Count(m => !m.StartsWith(NorroTor.Core.Helpers.Application.StartupPath)));
                Assert.Equal("BREAD10", saved.CouponList.Single().Code);
                Assert.Equal(2, saved.PaymentList.Single(p => p.Name == "Bank transfer").AvailableCountries.Count);
            });
        }

        [Fact]
        public void AShipmentsPriceForTwoCountriesReachesTheProjectFile()
        {
            WithProject(project =>
            {
                PaneManager panes = MainForm.GetViewState();
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.AdvancedShoppingCart, null)));
                PaneHostControl cart = (PaneHostControl)panes.ActivePane();
                Answering(() => Raise(cart, "OnAddShipmentClick"), dialog =>
                {
                    Set(dialog, "tbName", "Parcel post");
                    Field<ActionLabel>(dialog, "cbEnableAdditionalCountryPrices").Checked = true;
                    // The country price window opens from inside the shipment dialog, so it is
                    // answered by a nested Answering; two picked countries give two prices.
                    Answering(() => Raise(dialog, "btnNewCountryPrice_Click"), prices =>
                    {
                        Pick(prices, "availableListView", 2);
                        Click(prices, "okButton");
                    });
                    Click(dialog, "buttonOk");
                });
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Confirm, PaneEnum.Default, null)));
                BLManager.GetInstance().Projects.Save();

                ShipmentData saved = ProjectStorage.Load(project.Files.Folder).AdvShoppingCart.ShipmentList.Single(s => s.Name == "Parcel post");
                Assert.True(saved.EnableAdditionalCountryPrices);
                Assert.Equal(2, saved.AdditionalCountryPrices.Prices.Count);
            });
        }

        [Fact]
        public void APriceFormatChosenInItsDialogReachesTheProjectFile()
        {
            WithProject(project =>
            {
                PaneManager panes = MainForm.GetViewState();
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.AdvancedShoppingCart, null)));
                Field<ImageButton>(panes.ActivePane(), "removeCouponButton").Checked = true;
                Answering(() => ClickButton(panes.ActivePane(), "priceFormatSelector"), dialog =>
                {
                    // Index 2 of the group separator drop-down must be saved as
                    // GroupSeparatorIndex 2, and ticking currencyRightCheck as CurrencyToRight.
                    Field<DynamicFieldControl>(dialog, "groupSeparatorField").DropDownIndex = 2;
                    Field<ActionLabel>(dialog, "currencyRightCheck").Checked = true;
                    Click(dialog, "okButton");
                });
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Confirm, PaneEnum.Default, null)));
                BLManager.GetInstance().Projects.Save();

                PriceFormat saved = ProjectStorage.Load(project.Files.Folder).AdvShoppingCart.PricesFormat;
                Assert.Equal(2, saved.GroupSeparatorIndex);
                Assert.True(saved.CurrencyToRight);
            });
        }

        [Fact]
        public void APostWithoutTitleIsRefusedAndATitledOneReachesTheProjectFile()
        {
            WithProject(project =>
            {
                PaneManager panes = MainForm.GetViewState();
                Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.AdvancedBlog, null));
                PaneHostControl blog = (PaneHostControl)panes.ActivePane();
                Answering(() => Raise(blog, "OnBlogPostCreateClick"), dialog =>
                {
                    // An empty title is refused with the single message. The title and slug are
                    // then filled in and accepted.
                    Set(dialog, "_titleControl", "");
                    Click(dialog, "_okButton");
                    Set(dialog, "_titleControl", "Spring breads");
                    Set(dialog, "_slugControl", "spring-breads");
                    Click(dialog, "_okButton");
                });
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Confirm, PaneEnum.Default, null)));
                BLManager.GetInstance().Projects.Save();

                Assert.Single(messages);
                Assert.Equal("Spring breads", ProjectStorage.Load(project.Files.Folder).AdvBlog.BlogEntries.Single().Title);
            });
        }

        [Fact]
        public void ANewsItemWithoutTitleOrPageIsRefusedAndACompleteOneReachesTheProjectFile()
        {
            WithProject(project =>
            {
                // The settings step hides the RSS feed's button; the pane is reached directly.
                PaneManager panes = MainForm.GetViewState();
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.AdvancedRSSFeed, null)));
                Answering(() => Raise(panes.ActivePane(), "CreateButton_Click"), dialog =>
                {
                    // Apply with no title and no page is refused once. The title and the home page
                    // are then set and accepted.
                    Click(dialog, "_applyButton");
                    Set(dialog, "_txtTitle", "Fresh rye on Fridays");
                    Field<DynamicFieldControl>(dialog, "_cbbPage").PageId = project.HomePageID;
                    Click(dialog, "_applyButton");
                });
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Confirm, PaneEnum.Default, null)));
                BLManager.GetInstance().Projects.Save();

                Assert.Single(messages);
                Assert.Equal("Fresh rye on Fridays", ((NorroTor.BL.Project.Settings.RSSFeed.RSSFeedData)ProjectStorage.Load(project.Files.Folder).AdvRSSFeed.NewsList.Single()).Title);
            });
        }

        [Fact]
        public void ACropDrawnInTheImageEditorIsKeptInTheImagesProperties()
        {
            WithProject(project =>
            {
                // A blank 800x600 PNG in the temp folder serves as the image source.
                string png = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dialogs-800x600.png");
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(800, 600))
                {
                    bitmap.Save(png);
                }
                ImageEditorProperties properties = new ImageEditorProperties();
                ImageEditorForm form = new ImageEditorForm();
                form.SetSource(project.Sources.GetSourceByRef(project.Sources.CreateSourceContainer(png).SourceId));
                form.SetEditorProperties(properties);
                Assert.Equal(DialogResult.OK, Show(form, dialog =>
                {
                    Control canvas = Field<Control>(dialog, "cropCanvas");
                    System.Drawing.Rectangle image = Field<System.Drawing.Rectangle>(dialog, "imageBounds");
                    // Drags from 10,10 to 110,60 inside the image's bounds, a box 100 wide and 50
                    // high on the canvas. That gives a crop wider than it is high and with a
                    // height above zero.
                    Mouse(canvas, "OnMouseDown", image.X + 10, image.Y + 10);
                    Mouse(canvas, "OnMouseMove", image.X + 110, image.Y + 60);
                    Mouse(canvas, "OnMouseUp", image.X + 110, image.Y + 60);
                    Click(dialog, "applyButton");
                }));

                Assert.True(properties.CropWidth > properties.CropHeight && properties.CropHeight > 0);
            });
        }

        [Fact]
        public void ACouponRemovedInTheCouponEditorStaysRemovedWhenTheEmptyListIsSorted()
        {
            WithProject(project =>
            {
                // The list is handed to the form and changed in place, so it must be empty once
                // the only coupon is removed and the dialog confirmed.
                List<CouponData> coupons = new List<CouponData> { new CouponData { Code = "SPRING", DiscountRelative = 10m } };
                CouponEditorForm form = new CouponEditorForm();
                form.SetCoupons(coupons);
                Assert.Equal(DialogResult.OK, Show(form, dialog =>
                {
                    Field<ListView>(dialog, "couponListView").Items[0].Selected = true;
                    Click(dialog, "removeButton");
                    // Sorting runs after the remove, on an empty list, and must not bring the
                    // coupon back.
                    Field<ToolStripMenuItem>(dialog, "sortByDiscountItem").PerformClick();
                    Click(dialog, "okButton");
                }));

                Assert.Empty(coupons);
            });
        }

        [Fact]
        public void AWelcomePageBreakpointGivenAnotherOnesWidthIsKeptWithItsWidth()
        {
            NorroTor.Core.Helpers.MagickNativeLoader.Load();
            WithProject(project =>
            {
                // Adds a 720-wide Tablet breakpoint, which must still be there after the edit is
                // refused.
                project.AdvWelcomePage.Resolutions.Add(new NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPoint("Tablet", 720, NorroTor.BL.Project.Common.Responsive.BreakPoints.BreakPointType.Intermediate));
                using (Form host = new Form())
                using (AdvWelcomePageEditor pane = new AdvWelcomePageEditor())
                {
                    host.Controls.Add(pane);
                    host.Show();
                    pane.MoveNext();
                    pane.Activate();
                    pane.MovePrevious();
                    // Selects the second breakpoint in the list before the edit handler is
                    // invoked.
                    Field<ListView>(pane, "resolutionsListView").Items[1].Selected = true;
                    Answering(() => typeof(AdvWelcomePageEditor).GetMethod("OnEditResolution", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pane, new object[] { null, EventArgs.Empty }), dialog =>
                    {
                        // The slider moved onto the desktop breakpoint's width.
                        typeof(DynamicFieldControl).GetField("numericValue", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Field<DynamicFieldControl>(dialog, "sliderSize"), 960m);
                        Set(dialog, "textBoxDataSet", "tablet.html");
                        Click(dialog, "buttonOk");
                    }, dialog => Click(dialog, "buttonCancel"));

                    Assert.Single(messages);
                    Assert.Contains(Field<NorroTor.BL.Project.Settings.InfoAdvWelcomePage>(pane, "welcomePage").Resolutions, b => b.Width == 720);
                }
            });
        }

        /// <summary>Clicks the button a field shows beside its value.</summary>
        private static void ClickButton(object owner, string field)
        {
            // Handles pending messages first, and then clicks the field's arrowLabel at 2,2 as a
            // left mouse click.
            PumpedContext.Pump();
            Mouse(Field<Label>(Field<DynamicFieldControl>(owner, field), "arrowLabel"), "OnMouseClick", 2, 2);
        }

        private static void Mouse(Control control, string handler, int x, int y)
        {
            // Looks the handler up on Control, so it works for any control. Invoking the virtual
            // OnXxx method still runs the control's override. The event is a single left click
            // with no wheel delta.
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void ALinkWithoutItsTypeInTheListOpensOnNone()
        {
            WithProject(project =>
            {
                using (InfoLinkEditorForm form = new InfoLinkEditorForm())
                {
                    // An RSS feed link set on the editor must open with the "None" item selected
                    // in the link type list.
                    form.SetCurrentLink(new NorroTor.BL.Project.Common.InfoLink.InfoLinkRSSFeed());
                    form.Show();
                    Assert.Equal("None", Field<ListView>(form, "_lstLinkType").SelectedItems[0].Name);
                }
            });
        }

        [Fact]
        public void AMarkedPartOfALabelBecomesALinkToItsReference()
        {
            NorroTor.Core.Helpers.MagickNativeLoader.Load();
            // "&&" and "]]" mark the linked part of the text, and SetLabelLinks gets one reference
            // for it.
            using (DevComponents.DotNetBar.LabelX label = new DevComponents.DotNetBar.LabelX { Text = "Read &&our terms]] first" })
            {
                ImageHelpers.SetLabelLinks(label, new[] { "https://example.com/terms" });
                LinkLabel.Link link = ((LinkLabel)label).Links.Cast<LinkLabel.Link>().Single();
                // The single link carries "link0" as its data, and the span it covers ends with
                // "our terms".
                Assert.Equal("link0", link.LinkData);
                Assert.EndsWith("our terms", ((LinkLabel)label).Text.Substring(link.Start, link.Length));
            }
        }
    }
}
