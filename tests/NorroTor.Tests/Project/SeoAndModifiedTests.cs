using System;
using System.IO;
using System.Reflection;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Project.Facades;
using NorroTor.BL.Project.Settings.Seo;
using NorroTor.BL.Project.Storage;
using Xunit;

namespace NorroTor.Tests.Project
{
    /// <summary>The SEO pane on the example project (behind the edition's check), and when a settings facade marks the project modified.</summary>
    [Collection("BLManager")]
    public class SeoAndModifiedTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "norrotor-seo-" + Guid.NewGuid().ToString("N"));
        private readonly InfoProject project;

        public SeoAndModifiedTests()
        {
            // Climbs five levels from the test output folder to the example project, so this
            // depends on the build output layout.
            string example = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "002_NorroTor", "example", "Bakery");
            Directory.CreateDirectory(folder);
            // Only the project file is copied; saving then writes to the temp folder and never to
            // the example.
            File.Copy(Path.Combine(example, ProjectStorage.ProjectFileName), Path.Combine(folder, ProjectStorage.ProjectFileName));
            // Panes read the singleton's current project. The shared collection keeps classes that
            // set it from running in parallel.
            project = BLManager.GetInstance().CurrentProject = ProjectStorage.Load(folder);
        }

        public void Dispose()
        {
            // Cleared so the next test in the collection does not see this project.
            BLManager.GetInstance().CurrentProject = null;
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>The copy of the settings a pane works on until its OK.</summary>
        private static T Copy<T>(TransactionalScope<T> pane) where T : class, NorroTor.Core.Interfaces.IUpdatable<T>, NorroTor.BL.Core.Helpers.Transactions.IAdvancedCloneable
        {
            // Reads the pane's working copy through a non-public method. Edits to it reach the
            // project only when the pane closes.
            return (T)typeof(TransactionalScope<T>).GetMethod("GetValue", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pane, null);
        }

        [Fact]
        public void SeoPaneOpensOnTheExampleAndItsOkKeepsTheTitleFormatAndTheBusinessName()
        {
            PumpedContext.OnUiThread(() =>
            {
                using (var pane = new AdvancedSeoPane())
                {
                    // The pane is stepped and activated as navigation does before its copy is
                    // read.
                    pane.MoveNext();
                    pane.Activate();
                    pane.MovePrevious();
                    InfoAdvSeo seo = Copy(pane).AdvSeo;
                    seo.TitleTagFormat.PageSeparator = TitleSeparator.Pipe;
                    seo.LocalBusiness.Name = "Rose Bakery";
                    // CanClose acts as the OK that writes the copy to the project.
                    Assert.True(pane.CanClose());
                }
            });
            ProjectStorage.Save(project, folder);

            InfoAdvSeo saved = ProjectStorage.Load(folder).AdvSeo;
            Assert.Equal(TitleSeparator.Pipe, saved.TitleTagFormat.PageSeparator);
            Assert.Equal("Rose Bakery", saved.LocalBusiness.Name);
        }

        [Fact]
        public void LeavingTheSettingsStepUnchangedLeavesTheProjectUnmodifiedAndAChangeModifiesIt()
        {
            PumpedContext.OnUiThread(() =>
            {
                using (var pane = new SettingsPane())
                {
                    pane.MoveNext();
                    pane.Activate();
                    pane.MovePrevious();
                    Assert.True(pane.CanClose());
                    // An OK with nothing changed must leave the project unmodified.
                    Assert.False(project.IsModified);

                    // Activating again makes a fresh copy for the second edit.
                    pane.Activate();
                    Copy(pane).WebsiteTitle = "Rose Bakery";
                    Assert.True(pane.CanClose());
                    Assert.True(project.IsModified);
                }
            });
        }
    }
}
