using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ImageMagick;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Libraries.Projects;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;
using NorroTor.Core.Helpers.OnlineMedia;
using NorroTor.UI;
using Xunit;

namespace NorroTor.Tests.Dialogs
{
    /// <summary>
    /// The editor's tool dialogs (image editor, page selector, plug-in apps, assistant, online
    /// media cart) on a copy of the example project, shown as the program shows them; their modal
    /// windows are answered as a user would.
    /// </summary>
    [Collection("BLManager")]
    public class ToolDialogTests
    {
        /// <summary>
        /// Pumps messages for at most 60 seconds. It returns quietly on timeout, so callers assert
        /// the outcome themselves.
        /// </summary>
        private static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done() && DateTime.Now < end)
            {
                PumpedContext.Pump();
                Thread.Sleep(20);
            }
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// type must be the declaring type, because private members of a base class are not found
        /// through a derived type.
        /// </summary>
        private static void Call(object owner, Type type, string method, params object[] args)
        {
            type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>
        /// Calls the control's protected handler as a left click at (x, y) in control coordinates,
        /// without moving the real pointer.
        /// </summary>
        private static void Mouse(Control control, string handler, int x, int y)
        {
            Call(control, typeof(Control), handler, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>The editor started as Program.Main does, showing a copy of the example project.</summary>
        private static void WithBakery(string name, Action<InfoProject> test)
        {
            PumpedContext.OnUiThread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new PumpedContext());
                MainForm form = Bootstrapper.Start(new string[0]);
                BLManager manager = BLManager.GetInstance();
                try
                {
                    form.Show();
                    // Five levels up from the test output folder. Only the files at the top of the
                    // example folder are copied, not its subfolders.
                    string example = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "002_NorroTor", "example", "Bakery");
                    string folder = Path.Combine(manager.GlobalSettings.ProjectsFolder, name);
                    Directory.CreateDirectory(folder);
                    foreach (string file in Directory.GetFiles(example))
                    {
                        // Overwrites, so a rerun can reuse a folder left by an earlier run.
                        File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
                    }
                    manager.LoadProject(new LoadSettings { ProjectName = name });
                    // The start page is hidden so the editor shows the loaded project.
                    foreach (Control start in form.Controls)
                    {
                        (start as MagicSiteControl)?.HideStartPage();
                    }
                    test(manager.CurrentProject);
                }
                finally
                {
                    Task<bool> pending = MainForm.GetViewState().RunBusyAsync(() => Task.FromResult(true), () => Task.FromResult(0));
                    Until(() => pending.IsCompleted);
                    manager.Projects.Close(false);
                    form.Dispose();
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                }
            });
        }

        /// <summary>
        /// Shows <paramref name="dialog"/> modally; <paramref name="answer"/> is given the window once
        /// it shows and the message boxes it opens are closed with OK and counted.
        /// </summary>
        private static DialogResult Show(Form dialog, Action<Form> answer, List<Form> messages = null)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                HashSet<Form> seen = new HashSet<Form>();
                timer.Tick += (s, e) =>
                {
                    // seen.Add is false for windows already handled, so only new ones pass. The
                    // list is taken before any of them is answered. Modal windows other than the
                    // dialog and message boxes are left open.
                    foreach (Form shown in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
                    {
                        if (shown is MessageDialog2)
                        {
                            messages?.Add(shown);
                            shown.BeginInvoke(new Action(() => shown.DialogResult = DialogResult.OK));
                        }
                        else if (shown == dialog)
                        {
                            shown.BeginInvoke(new Action(() => answer(shown)));
                        }
                    }
                };
                timer.Start();
                // The dialog is not disposed here; callers dispose it.
                return dialog.ShowDialog();
            }
        }

        [Fact]
        public void TheImageEditorTurnsThePictureOnItsCanvasAndKeepsTheTurnAndTheCropOfTheTurnedPicture()
        {
            WithBakery("tools-image", project =>
            {
                // 800x600 is landscape, so turning it gives 600x800 on the canvas, a width/height
                // of 0.75.
                string png = Path.Combine(Path.GetTempPath(), "tools-800x600.png");
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(800, 600))
                {
                    bitmap.Save(png);
                }
                ImageEditorProperties properties = new ImageEditorProperties();
                ImageEditorForm form = new ImageEditorForm();
                form.SetSource(project.Sources.GetSourceByRef(project.Sources.CreateSourceContainer(png).SourceId));
                form.SetEditorProperties(properties);
                System.Drawing.Size canvas = System.Drawing.Size.Empty;
                Assert.Equal(DialogResult.OK, Show(form, dialog =>
                {
                    Field<RadioLabel>(dialog, "landscapeCheck").Checked = true;
                    // The orientation handler is invoked directly, with the radio label as sender;
                    // 90 is asserted below.
                    Call(dialog, typeof(ImageEditorForm), "OnOrientationChanged", Field<RadioLabel>(dialog, "landscapeCheck"), EventArgs.Empty);
                    PictureBox cropCanvas = Field<PictureBox>(dialog, "cropCanvas");
                    // Where the picture is drawn on the canvas. The drag covers 50x100 canvas
                    // pixels, taller than wide, which is why CropHeight > CropWidth is expected.
                    System.Drawing.Rectangle image = Field<System.Drawing.Rectangle>(dialog, "imageBounds");
                    Mouse(cropCanvas, "OnMouseDown", image.X + 10, image.Y + 10);
                    Mouse(cropCanvas, "OnMouseMove", image.X + 60, image.Y + 110);
                    Mouse(cropCanvas, "OnMouseUp", image.X + 60, image.Y + 110);
                    // Read before Apply closes the dialog.
                    canvas = cropCanvas.Image.Size;
                    Field<Button>(dialog, "applyButton").PerformClick();
                }));
                form.Dispose();

                // The canvas shows the whole turned picture under the crop, not the crop alone.
                Assert.Equal(0.75, (double)canvas.Width / canvas.Height, 2);
                Assert.Equal(90, properties.Orientation);
                // Applied to the unturned source file, the result still has the crop's size, so
                // the crop is taken from the turned picture.
                using (MagickImage result = properties.ApplyCrop(new MagickImage(png), true, 1f))
                {
                    Assert.True(properties.CropHeight > properties.CropWidth && properties.CropWidth > 0);
                    Assert.Equal((uint)properties.CropWidth, result.Width);
                    Assert.Equal((uint)properties.CropHeight, result.Height);
                }
            });
        }

        [Fact]
        public void APageFieldsSelectorHandsBackTheChosenPageAndRefusesALevel()
        {
            WithBakery("tools-pages", project =>
            {
                GridPage about = project.CreateNewGridPage(project.SiteElements.MenuNode, "About us");
                project.SiteElements.Add(about);
                // The field needs a shown owner. Clicking its arrow opens the selector modally,
                // and the timer answers it.
                using (Form owner = new Form())
                {
                    DynamicFieldControl field = new DynamicFieldControl { InputKind = DynamicFieldControl.EditorKind.Page };
                    owner.Controls.Add(field);
                    owner.Show();
                    bool levelRefused = false;
                    using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        timer.Tick += (s, e) => Application.OpenForms.OfType<InfoPageSelectorDialog>().Where(d => d.Visible && d.Tag == null).ToList().ForEach(d =>
                        {
                            // Tag marks a selector as handled so later ticks skip it.
                            d.Tag = d;
                            TreeView tree = Field<TreeView>(d, "folderTree");
                            // Roots and their children. "About us" is expected under the menu
                            // node, at the second level.
                            List<TreeNode> nodes = tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).ToList();
                            tree.SelectedNode = nodes.First(n => n.Tag is InfoLevel);
                            // With a level selected, OK must be disabled.
                            levelRefused = !Field<Button>(d, "okButton").Enabled;
                            tree.SelectedNode = nodes.Single(n => n.Tag == about);
                            Field<Button>(d, "okButton").PerformClick();
                        });
                        timer.Start();
                        // Returns only once the selector has closed.
                        Mouse(Field<Label>(field, "arrowLabel"), "OnMouseClick", 2, 2);
                    }
                    Assert.True(levelRefused);
                    Assert.Equal(about.NodeID, field.PageId);
                }
            });
        }

        [Fact]
        public void ThePluginAppsDialogListsTheInstalledFreeAppsAndOffersNoBuyingOfAPaidOne()
        {
            WithBakery("tools-apps", project =>
            {
                PluginAppsLibrary library = BLManager.GetInstance().PluginApps;
                // Name, price, group. Two free apps in "Info" and one paid app, priced 12, in
                // "Shop".
                string[] apps = { "Opening hours:0:Info", "Map:0:Info", "Order form:12:Shop" };
                foreach (string[] app in apps.Select(a => a.Split(':')))
                {
                    Directory.CreateDirectory(library.GetAppPath(app[0]));
                    File.WriteAllText(Path.Combine(library.GetAppPath(app[0]), PluginAppsLibrary.DescriptorFileName), "{\"UUID\":\"" + app[0] + "\",\"Name\":\"" + app[0] + "\",\"Price\":" + app[1] + ",\"GroupNames\":[\"" + app[2] + "\"],\"Active\":true,\"Public\":true,\"Trusted\":true}");
                }
                // Reloads the library so it reads the descriptors just written.
                library.VerboseLoad();
                try
                {
                    Assert.Equal(new[] { "Info" }, library.GetLicencedCategories(true));
                    PluginAppsForm form = new PluginAppsForm(PluginAppsLibrary.NewsType.None, null, PluginAppsControl.AppsTab.Page);
                    List<string> installed = null;
                    bool buyOffered = true;
                    Show(form, dialog =>
                    {
                        ListView list = Field<ListView>(dialog, "m_ListView");
                        // Sorted, because only which apps are listed is checked, not their order.
                        installed = list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToList();
                        // Switches the list to the "Shop" group, where the paid app appears.
                        Call(dialog, typeof(PluginAppsForm), "m_MenuItems_Click", Field<Dictionary<string, UnderlineLabel>>(dialog, "m_MenuItems")["Shop"], EventArgs.Empty);
                        list.Items.Cast<ListViewItem>().Single(i => i.Text == "Order form").Selected = true;
                        Call(dialog, typeof(PluginAppsForm), "OnViewItem", list, EventArgs.Empty);
                        buyOffered = Field<Control>(dialog, "btnGet").Visible;
                        dialog.DialogResult = DialogResult.Cancel;
                    });
                    form.Dispose();

                    Assert.Equal(new[] { "Map", "Opening hours" }, installed);
                    Assert.False(buyOffered);
                    Assert.False(library.IsAppLicenced("Order form"));
                }
                finally
                {
                    // Removed and the library reloaded, so the apps do not stay installed for
                    // later tests.
                    apps.ToList().ForEach(a => Directory.Delete(library.GetAppPath(a.Split(':')[0]), true));
                    library.VerboseLoad();
                }
            });
        }

        [Fact]
        public void TheAssistantAnswersARequestWithTheErrorOfItsUnreachableService()
        {
            WithBakery("tools-assistant", project =>
            {
                using (Form owner = new Form())
                using (AssistantPopup popup = new AssistantPopup())
                {
                    Label field = new Label();
                    owner.Controls.Add(field);
                    owner.Show();
                    // Asks for a title only; the result callback is ignored.
                    popup.SetContext(new ProductContext("Bakery", "Apple pie", string.Empty), new List<CreationRequestType> { CreationRequestType.Title }, new List<EditRequestType>(), string.Empty, false, project.WebsiteContentLanguage, text => { });
                    popup.ShowNear(field, System.Drawing.Point.Empty);
                    popup.Show();
                    Field<Button>(popup, "generateButton").PerformClick();
                    // The assistant service is unreachable here, so its error shows in the message
                    // panel and no result is shown.
                    Until(() => Field<Panel>(popup, "messagePanel").Visible);

                    Assert.True(Field<Panel>(popup, "messagePanel").Visible);
                    Assert.False(Field<Panel>(popup, "resultPanel").Visible);
                }
            });
        }

        [Fact]
        public void TheOnlineMediaCartIsRefusedWithAMessageWhenItsServerDoesNotAnswer()
        {
            WithBakery("tools-media", project =>
            {
                List<Form> messages = new List<Form>();
                // With the media server not answering, the cart shows one message box and ends
                // with Cancel.
                OnlineMediaCartForm cart = new OnlineMediaCartForm(new[] { new OnlineMediaKey("photos", "cake-1") });
                Assert.Equal(DialogResult.Cancel, Show(cart, dialog => { }, messages));
                cart.Dispose();

                Assert.Single(messages);
            });
        }
    }
}
