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
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Libraries.Projects;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Templates;
using NorroTor.BL.Project.Storage;
using NorroTor.UI;
using Xunit;

namespace NorroTor.Tests.Dialogs
{
    /// <summary>
    /// The project's own dialogs (backups, accessibility, custom web fonts), shown modally as the
    /// program shows them with a project open; their message boxes are answered with OK.
    /// </summary>
    [Collection("BLManager")]
    public class ProjectDialogTests
    {
        /// <summary>
        /// Text of every message box shown during the test. xUnit makes a new instance for each
        /// test, so the list starts empty in each one.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        /// <summary>
        /// Runs the test on the UI thread with the editor started and the "projectdialogs" project
        /// force-loaded. Afterwards it waits for a no-op busy run to finish, then closes the
        /// project without saving.
        /// </summary>
        private static void WithProject(Action<InfoProject> test)
        {
            PumpedContext.OnUiThread(() =>
            {
                // Stops controls made from here on from replacing the PumpedContext with a
                // WindowsFormsSynchronizationContext, so awaited work resumes only when Pump is
                // called.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new PumpedContext());
                MainForm form = Bootstrapper.Start(new string[0]);
                try
                {
                    form.Show();
                    PumpedContext.Pump();
                    BLManager.GetInstance().LoadProject(new LoadSettings { ProjectName = "projectdialogs", ForceLoad = true });
                    test(BLManager.GetInstance().CurrentProject);
                }
                finally
                {
                    // The loop pumps rather than blocks, because work posted to this thread only
                    // runs while Pump is called.
                    Task<bool> done = MainForm.GetViewState().RunBusyAsync(() => Task.FromResult(true), () => Task.FromResult(0));
                    while (!done.IsCompleted)
                    {
                        PumpedContext.Pump();
                        Thread.Sleep(20);
                    }
                    BLManager.GetInstance().Projects.Close(false);
                    form.Dispose();
                    // Restored so later tests in the collection get the Windows Forms default.
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                }
            });
        }

        /// <summary>
        /// Shows <paramref name="form"/> modally; <paramref name="fill"/> acts in it, and every
        /// message box it opens is noted and answered with OK.
        /// </summary>
        private DialogResult Show(Form form, Action<Form> fill)
        {
            // The timer keeps ticking while the dialog is open, so each window is answered once.
            // Without this, fill would run again every 50 ms.
            HashSet<Form> seen = new HashSet<Form>();
            DialogResult result = DialogResult.None;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // At most one new window is handled per tick: the last one opened that is
                    // modal, visible and not yet answered.
                    Form shown = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                    if (shown == null)
                        return;
                    seen.Add(shown);
                    Action<Form> answer = shown is MessageDialog2 ? (f => { messages.Add(((MessageDialog2)f).GetMessage()); f.DialogResult = DialogResult.OK; }) : fill;
                    // Deferred until the tick handler has returned, so a modal window that the
                    // answer opens is not shown from inside the tick.
                    shown.BeginInvoke(new Action(() => answer(shown)));
                };
                timer.Start();
                // ShowDialog runs its own message loop, and the timer ticks inside it.
                result = form.ShowDialog();
            }
            // A form closed from ShowDialog is only hidden, not disposed.
            form.Dispose();
            return result;
        }

        /// <summary>
        /// GetField returns null for a wrong name, so a renamed field fails here with a
        /// NullReferenceException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        [Fact]
        public void ABackupMadeOnSaveAndOneMadeInTheDialogAreListedAndTheProjectIsRestoredFromOne()
        {
            WithProject(project =>
            {
                ProjectsLibrary projects = BLManager.GetInstance().Projects;
                // Only the first save backs up, and it stores 30. The later plain save stores 60,
                // so finding 30 after the restore proves it came from that backup.
                project.BackupReminderInterval = 30;
                projects.Save(true);
                project.BackupReminderInterval = 60;
                projects.Save();

                Show(new BackUpsDialog(string.Empty, projects.GetCurrent()), dialog =>
                {
                    // Backs up the current state (60), giving two entries.
                    Click(dialog, "createButton");
                    ListView list = Field<ListView>(dialog, "backUpsListView");
                    Assert.Equal(2, list.Items.Count);
                    // The oldest, made on save, is listed last.
                    list.Items[1].Selected = true;
                    Click(dialog, "recoverButton");
                });

                // The restore asks to go on although the project is open.
                Assert.Contains(messages, m => m.StartsWith(projects.GetCurrent()));
                // Read from the project file, not from the object in memory.
                Assert.Equal(30, ProjectStorage.Load(project.Files.Folder).BackupReminderInterval);
                // The state before the restore was backed up too.
                Assert.Equal(3, projects.GetBackups(string.Empty, projects.GetCurrent()).BackUps.Count);
            });
        }

        [Fact]
        public void AnImagesAltTextIsKeptAndABlankOneStoredAsNone()
        {
            WithProject(project =>
            {
                AccessibilityProperties properties = new AccessibilityProperties();
                Assert.Equal(DialogResult.OK, Show(new AccessibilityDialog(properties, "Logo"), dialog =>
                {
                    Field<DynamicFieldControl>(dialog, "titleField").RawText = "Bakery";
                    Field<DynamicFieldControl>(dialog, "altTextField").RawText = "Our bakery's logo";
                    Click(dialog, "okButton");
                }));
                Assert.Equal("Our bakery's logo", properties.Alt);
                Assert.Equal("Bakery", properties.Title);

                Show(new AccessibilityDialog(properties, "Logo"), dialog =>
                {
                    // Whitespace alone counts as blank.
                    Field<DynamicFieldControl>(dialog, "altTextField").RawText = "  ";
                    Click(dialog, "okButton");
                });
                Assert.Null(properties.Alt);
            });
        }

        [Fact]
        public void AnObjectHiddenAtABreakPointIsListedAndTickedVisibleOnlyInTheDialogsCopy()
        {
            WithProject(project =>
            {
                BreakPointCollection breakPoints = new BreakPointCollection();
                BreakPoint desktop = breakPoints.Desktop;
                TemplateObjectsCollection objects = new TemplateObjectsCollection();
                objects.Add(TemplateObject.Create(new ObjectImage(), new System.Drawing.Point(0, 0), new System.Drawing.Size(40, 20), breakPoints));
                objects.Add(TemplateObject.Create(new ObjectImage(), new System.Drawing.Point(50, 0), new System.Drawing.Size(40, 20), breakPoints));
                // Only the second object is hidden at the desktop break point, so the list holds
                // one item.
                objects[1].Positions[desktop].Visible = false;
                HiddenObjectsDialog form = new HiddenObjectsDialog(desktop, objects);
                Assert.Equal(DialogResult.OK, Show(form, dialog =>
                {
                    ListView list = Field<ListView>(dialog, "objectsListView");
                    Assert.Single(list.Items);
                    list.Items[0].Checked = true;
                    Click(dialog, "okButton");
                }));
                Assert.True(form.GetTemplateObjects()[1].Positions[desktop].Visible);
                // The dialog edits a copy, so the caller's object stays hidden until the copy is
                // taken back.
                Assert.False(objects[1].Positions[desktop].Visible);
            });
        }

        [Fact]
        public void ACustomWebFontNeedsItsTtfFileAndKeepsItsFamily()
        {
            WithProject(project =>
            {
                // Any font of the system (fontconfig, which libgdiplus needs, brings one).
                string ttf = Directory.GetFiles("/usr/share/fonts", "*.ttf", SearchOption.AllDirectories).First();
                FontSettingsForm form = new FontSettingsForm();
                Assert.Equal(DialogResult.OK, Show(form, dialog =>
                {
                    TabControl tabs = Field<TabControl>(dialog, "tabControl");
                    // The second tab is the custom web font. OK without a TTF file is refused with
                    // the one message box counted below, and the dialog stays open for the second
                    // click.
                    tabs.SelectedIndex = 1;
                    Click(dialog, "okButton");
                    Field<DynamicFieldControl>(dialog, "ttfField").FilePath = ttf;
                    Click(dialog, "okButton");
                }));
                Assert.Single(messages);
                Assert.NotEmpty(form.GetFontData().FontFamilyName);
                // The TTF paths are keyed by font style.
                Assert.Equal(ttf, form.GetFontData().TTFPaths[form.GetFontStyle()]);
            });
        }
    }
}
