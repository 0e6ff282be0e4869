using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Libraries.Projects;
using NorroTor.UI;
using Xunit;

namespace NorroTor.Tests.App
{
    [Collection("BLManager")]
    public class StartTests
    {
        /// <summary>
        /// Pumps every 20 ms until the task ends or 60 seconds pass; Result rethrows a fault of the
        /// task.
        /// </summary>
        private static T Run<T>(Task<T> task)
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
        /// Starts the editor as Program.Main does, shows its window with a project open, runs the
        /// test, then goes back home (no pane open) and closes the project before the window is dropped.
        /// </summary>
        private static void WithEditor(Action<MainForm, PaneManager> test)
        {
            PumpedContext.OnUiThread(() =>
            {
                // Mono's WinForms context would take the place of the test's in every new control,
                // and it posts to the first thread that used it.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new PumpedContext());
                try
                {
                    MainForm form = Bootstrapper.Start(new string[0]);
                    form.Show();
                    PumpedContext.Pump();
                    BLManager.GetInstance().LoadProject(new LoadSettings { ProjectName = "start" });
                    // As the start page does once it has opened a project (RunPostLoadActions).
                    foreach (Control start in form.Controls)
                    {
                        (start as MagicSiteControl)?.HideStartPage();
                    }
                    PaneManager panes = MainForm.GetViewState();
                    try
                    {
                        test(form, panes);
                    }
                    finally
                    {
                        // Run waits for the switch, so the project is closed only after it has
                        // ended.
                        Run(panes.RunBusyAsync(() => Task.FromResult(true), () => Task.FromResult(0)));
                        // An open project left behind makes the next ProjectsLibrary.Open of it
                        // throw ProjectIsOpenException, as BLCoreTests shows.
                        BLManager.GetInstance().Projects.Close(false);
                        form.Dispose();
                    }
                }
                finally
                {
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                }
            });
        }

        [Fact]
        public void TheMainWindowOpensTheFirstPaneOfEachStep()
        {
            WithEditor((form, panes) =>
            {
                // The five creation steps in order; MapGroupToPane gives the first pane of each.
                foreach (CreationStep step in new[] { CreationStep.General, CreationStep.Template, CreationStep.PlanWebsite, CreationStep.CreatePages, CreationStep.Export })
                {
                    PaneEnum pane = panes.MapGroupToPane(step);
                    Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, pane, null)), pane.ToString());
                    // Lets the switched pane's posted work run before its step and visibility are
                    // read.
                    PumpedContext.Pump();

                    Assert.Equal(pane, panes.CurrentPane());
                    Assert.Equal(step, panes.ActivePane().GetCurrentStep());
                    Control shown = (Control)panes.ActivePane();
                    Assert.Same(form, shown.FindForm());
                    Assert.True(shown.Visible, pane.ToString());
                }
            });
        }

        [Fact]
        public void NextGoesToTheFollowingStepAndBackToThePreviousOneButNotBeforeTheFirst()
        {
            WithEditor((form, panes) =>
            {
                // Settings is the start; Confirm moves forward to TemplateStyles and Cancel back
                // again.
                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.Settings, null)));

                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Confirm, PaneEnum.Default, null)));
                Assert.Equal(PaneEnum.TemplateStyles, panes.CurrentPane());

                Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Cancel, PaneEnum.Default, null)));
                Assert.Equal(PaneEnum.Settings, panes.CurrentPane());

                // Cancel from Settings returns false and the pane stays, as there is no earlier
                // pane to go to.
                Assert.False(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Cancel, PaneEnum.Default, null)));
                Assert.Equal(PaneEnum.Settings, panes.CurrentPane());
            });
        }
    }
}
