using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using NorroTor.BL;
using NorroTor.BL.Project.Settings;
using NorroTor.BL.Project.Settings.Analytics;
using NorroTor.BL.Project.Storage;
using NorroTor.BL.Project.Templates.Properties;
using Xunit;

namespace NorroTor.Tests.Project
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own folder and Dispose
    /// removes only that one.
    /// </summary>
    public class ProjectDefaultsTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" form is 32 hex digits without hyphens, so tests running at the same time
        /// never share a folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "norrotor-defaults-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        [Fact]
        public void AProjectFileWithoutTheLaterMembersOpensWithTheirDefaultsAndItsTemplatePerBreakPoint()
        {
            // The project is saved first so the file has the current shape; the edits below then
            // strip it back to an older one.
            ProjectStorage.Save(InfoProject.CreateNew("Site", "Home"), folder);
            string path = Path.Combine(folder, ProjectStorage.ProjectFileName);
            // As an older file: the members added later are null or left out, the template empty.
            var json = JObject.Parse(File.ReadAllText(path));
            json["PWAThemeColor"] = null;
            // Removing the parent JProperty leaves the member out altogether, which is a different
            // case from the null values set beside it.
            json["AdvSeo"]["Analytics"].Parent.Remove();
            json["AdvPrivacySecurity"]["PopupFont"] = null;
            json["AdvShoppingCart"]["TaxConfigurationGroups"].Parent.Remove();
            json["Model"]["Defaults"]["BodyStyle"]["TextFont"] = null;
            // An empty object stands for a template with no entries for any break point or
            // section.
            json["Model"]["DynamicProperties"] = new JObject();
            json["Model"]["ObjectsCollection"] = new JObject();
            File.WriteAllText(path, json.ToString());

            var project = ProjectStorage.Load(folder);

            // An opaque alpha shows a colour was put in place of the null.
            Assert.Equal(255, project.PWAThemeColor.A);
            Assert.IsType<GoogleAnalytics4>(project.AdvSeo.Analytics);
            Assert.NotNull(project.AdvPrivacySecurity.PopupFont);
            // A project's cart gets exactly one tax group by default; a later test relies on a new
            // product taking it.
            Assert.Single(project.AdvShoppingCart.TaxConfigurationGroups);
            Assert.NotNull(project.Model.Defaults.BodyStyle.TextFont.FontFamily);
            // There is one set of dynamic properties per break point, compared by sorted name so
            // their order does not matter.
            Assert.Equal(project.BreakPoints.Select(b => b.Name).OrderBy(n => n), project.Model.DynamicProperties.Keys.Select(b => b.Name).OrderBy(n => n));
            Assert.All(project.Model.DynamicProperties.Values, p => Assert.NotNull(p.GetPropertiesFor(TemplateSection.HEADER)));
            // The bread-crumbs section is present and empty, though the file listed no sections.
            Assert.Empty(project.Model.ObjectsCollection[TemplateSection.BREAD_CRUMBS]);
            // Filling in defaults while loading must not count as an edit.
            Assert.False(project.IsModified);
        }

        [Fact]
        public void TheExportSettingsDataManagementIsTheProjectsAndIsSaved()
        {
            var project = InfoProject.CreateNew("Site", "Home");
            var facade = project.GetInternetExportFacade();
            // The facade hands out the project's own instance, not a copy.
            Assert.Same(project.AdvDataManagement, facade.DataManagement);
            // As the FTP pane takes a hosting package's settings.
            facade.DataManagement = new InfoAdvDataManagement { CommonEmailAddress = "shop@example.org" };
            // The replacement reaches the project only through Update.
            project.Update(facade);
            ProjectStorage.Save(project, folder);

            Assert.Equal("shop@example.org", ProjectStorage.Load(folder).AdvDataManagement.CommonEmailAddress);
        }
    }
}
