using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Libraries.Projects;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Storage;
using NorroTor.Core.Interfaces;
using Xunit;

namespace NorroTor.Tests.BLCore
{
    [Collection("BLManager")]
    public class BLCoreTests
    {
        /// <summary>
        /// Update copies the name back on Commit; Clone makes the working copy that Start hands
        /// out.
        /// </summary>
        public sealed class Entity : IUpdatable<Entity>, IAdvancedCloneable
        {
            public string Name;

            public void Update(Entity other)
            {
                this.Name = other.Name;
            }

            public object Clone()
            {
                return new Entity { Name = this.Name };
            }
        }

        /// <summary>
        /// A new folder per call, so tests sharing the BLManager collection don't see each other's
        /// files.
        /// </summary>
        private static string NewTempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "blcore_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void GlobalSettingsAreSavedAndReadBack()
        {
            string path = Path.Combine(NewTempFolder(), GeneralSettings.FileName);
            // A false flag and a list entry check that these kinds of values are stored too, not
            // only strings and numbers.
            GeneralSettings settings = new GeneralSettings { ProjectsFolder = "/sites/", WindowWidth = 1024, MsgBox_RowBreak = false };
            settings.ShownInfoTip.Add("ruler");
            settings.Save(path);

            GeneralSettings read = GeneralSettings.Load(path);

            Assert.Equal("/sites/", read.ProjectsFolder);
            Assert.Equal(1024, read.WindowWidth);
            Assert.False(read.MsgBox_RowBreak);
            Assert.Equal(new[] { "ruler" }, read.ShownInfoTip);
        }

        [Fact]
        public void ADamagedSettingsFileIsReportedAndTheSettingsKept()
        {
            BLManager manager = BLManager.GetInstance();
            // Written to the real default path, which later loads also read, so the file is
            // deleted at the end.
            File.WriteAllText(GeneralSettings.GetDefaultPath(), "{ damaged");

            manager.LoadGlobalSettings(new UserData());

            // The load error is collected in ConfigError, not thrown; the list is cleared so later
            // tests start empty.
            Assert.NotEmpty(manager.ConfigError);
            Assert.NotNull(manager.GlobalSettings);
            manager.ConfigError.Clear();
            File.Delete(GeneralSettings.GetDefaultPath());
        }

        [Fact]
        public void AConfirmedTransactionAppliesTheCopyAndACancelledOneLeavesTheEntity()
        {
            Entity entity = new Entity { Name = "before" };

            Transaction<Entity> cancelled = TransactionFactory.Create<Entity>();
            // Start returns a copy; the rename reaches the entity only through Commit, so Rollback
            // leaves "before".
            cancelled.Start(entity).Name = "dropped";
            cancelled.Rollback();
            Assert.Equal("before", entity.Name);

            Transaction<Entity> confirmed = TransactionFactory.Create<Entity>();
            Entity copy = confirmed.Start(entity);
            copy.Name = "after";
            // Before Commit the entity still holds the old name.
            Assert.Equal("before", entity.Name);
            confirmed.Commit();
            Assert.Equal("after", entity.Name);
        }

        [Fact]
        public void TheProjectsListSeesAProjectCreatedOnDisk()
        {
            BLManager manager = BLManager.GetInstance();
            // A fresh folder, so the list holds only what this test writes.
            manager.GlobalSettings.ProjectsFolder = NewTempFolder();
            ProjectsLibrary projects = manager.Projects;

            ProjectStorage.Save(InfoProject.CreateNew("MySite", "Home"), Path.Combine(manager.GlobalSettings.ProjectsFolder, "MySite"));
            // A folder without project files is listed by GetFolders, not by GetAll.
            Directory.CreateDirectory(Path.Combine(manager.GlobalSettings.ProjectsFolder, "Customers"));

            Assert.Equal(new[] { "MySite" }, projects.GetAll().Select(p => p.Name));
            Assert.Equal(new[] { "Customers" }, projects.GetFolders(string.Empty));
            Assert.False(projects.GetMetadata("MySite").IsOpen);
            // SetCurrent marks the project open; Close(false) clears the mark.
            projects.SetCurrent("MySite", false);
            Assert.True(projects.GetMetadata("MySite").IsOpen);
            projects.Close(false);
            Assert.False(projects.GetMetadata("MySite").IsOpen);
        }

        [Fact]
        public void AnImportedPackageBecomesANewProjectUnderAFreeName()
        {
            BLManager manager = BLManager.GetInstance();
            manager.GlobalSettings.ProjectsFolder = NewTempFolder();
            string source = Path.Combine(NewTempFolder(), "Bakery");
            ProjectStorage.Save(InfoProject.CreateNew("Bakery", "Home"), source);
            string package = Path.Combine(NewTempFolder(), "Bakery.zip");
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
            {
                zip.AddDirectory(source, "Bakery");
                zip.Save(package);
            }
            ProjectSelectionHelper helper = new ProjectSelectionHelper();
            List<string> imported = new List<string>();
            helper.OnImportFinished += (s, e) => imported.Add(e.ProjectName);

            // The second import finds Bakery taken and gets "Bakery (2)"; reported names include
            // the folder, GetAll gives bare names.
            helper.Import("Clients", package);
            helper.Import("Clients", package);

            Assert.Equal(new[] { Path.Combine("Clients", "Bakery"), Path.Combine("Clients", "Bakery (2)") }, imported);
            Assert.Equal(new[] { "Bakery", "Bakery (2)" }, manager.Projects.GetAll("Clients").Select(p => p.Name));
        }

        [Fact]
        public void AFileAddedThroughOneProviderIsSeenThroughTheOtherAndAddedOnce()
        {
            BLManager.GetInstance().CurrentProject = InfoProject.CreateNew("Site", "Home");
            string image = Path.Combine(NewTempFolder(), "photo.jpg");
            File.WriteAllText(image, "jpg");

            // Added through SourcesManager; the project must then find it by ID and by path, and a
            // second lookup must give the same ID with no second entry.
            string id = SourcesManagerProvider.SourcesManager.GetSourceContainer(image).SourceId;

            Assert.Equal(image, ProjectProvider.Project.Sources.GetSourceByRef(id).OriginalPath);
            Assert.Equal(id, ProjectProvider.Project.Sources.GetSourceByRef(image).ID);
            Assert.Equal(id, SourcesManagerProvider.SourcesManager.GetSourceContainer(image).SourceId);
            Assert.Single(ProjectProvider.Project.Sources.Sources);
        }

        [Fact]
        public void AProjectSavedIsOpenedAgainWithItsPagesAndFiles()
        {
            BLManager manager = BLManager.GetInstance();
            manager.GlobalSettings.ProjectsFolder = NewTempFolder();
            string image = Path.Combine(NewTempFolder(), "logo.png");
            File.WriteAllText(image, "png");

            manager.LoadProject(new LoadSettings { ProjectName = "Shop" });
            // The new folder holds no Shop project, so LoadProject creates one and IsNew is true.
            Assert.True(manager.Projects.IsNew);
            manager.CurrentProject.SiteElements.Add(manager.CurrentProject.CreateNewGridPage(manager.CurrentProject.SiteElements.MenuNode, "Products"));
            string sourceId = manager.CurrentProject.Sources.CreateSourceContainer(image).SourceId;
            manager.Projects.Save();
            manager.Projects.Close(false);

            manager.LoadProject(new LoadSettings { ProjectName = "Shop" });

            Assert.False(manager.Projects.IsNew);
            Assert.Contains("Products", manager.CurrentProject.SiteElements.Select(e => e.Label));
            string copy = manager.CurrentProject.Sources.GetSourceByID(sourceId).RealPath;
            // The picture is copied into the project folder; the copy, not the original, is read
            // back.
            Assert.StartsWith(manager.Projects.GetFolder("Shop"), copy);
            Assert.Equal("png", File.ReadAllText(copy));
            // A second ProjectsLibrary on the same manager refuses to open a project that is
            // already open.
            Assert.Throws<ProjectIsOpenException>(() => new ProjectsLibrary(manager).Open(new LoadSettings { ProjectName = "Shop" }));
            manager.Projects.Close(false);
        }
    }
}
