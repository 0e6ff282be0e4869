using System;
using System.Drawing;
using System.IO;
using System.Linq;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Templates;
using NorroTor.BL.Project.Templates.Properties;
using Xunit;

namespace NorroTor.Tests.Project
{
    /// <summary>
    /// The tests in this collection share the BLManager singleton and set its CurrentProject, so
    /// they must not run in parallel with each other.
    /// </summary>
    [Collection("BLManager")]
    public class TemplateTests
    {
        [Fact]
        public void ATemplateExportedToAFileIsImportedIntoAnotherProjectWithTheSameStyles()
        {
            BLManager manager = BLManager.GetInstance();
            InfoProject source = InfoProject.CreateNew("Site", "Home");
            source.RebuildModel();
            TemplateProperties desktop = source.Model.DynamicProperties[source.BreakPoints.Desktop];
            desktop.Header = new TemplateSectionProperties { Height = 140, BackgroundColor = new XMLColor(12, 34, 56, 255) };
            desktop.SideBarPosition = SideBarPosition.Right;
            source.Model.ObjectsCollection[TemplateSection.HEADER] = new TemplateObjectsCollection { TemplateObject.Create(new ObjectText(), new Point(10, 5), new Size(200, 40), source.BreakPoints) };
            manager.CurrentProject = source;
            string file = Path.Combine(Path.GetTempPath(), "template_" + Guid.NewGuid().ToString("N"), "site.zip");
            Directory.CreateDirectory(Path.GetDirectoryName(file));

            // Export, as TemplateImportExportPane does on Finish: the model's copy saved to the
            // library, the library's template written to the file, then removed from the library.
            Template copy = ProjectProvider.Project.Model.Clone() as Template;
            // Save and Export are both addressed by the package's ID, and Remove takes the
            // template back out of the shared library once it has been written to the file.
            TemplateMetadata package = manager.Templates.SaveTemplate("Exported", string.Empty, copy);
            copy.RemoveSources();
            manager.Templates.Export(package.ID, file);
            manager.Templates.Remove(package.ID);

            // Import into another project: the file added to the library, its model applied.
            manager.CurrentProject = InfoProject.CreateNew("Other", "Home");
            // The second project gets its own header image at X 300 before the import, so the
            // merge can be seen to keep it beside the imported text.
            ProjectProvider.Project.Model.ObjectsCollection[TemplateSection.HEADER] = new TemplateObjectsCollection { TemplateObject.Create(new ObjectImage(), new Point(300, 5), new Size(80, 40), ProjectProvider.Project.BreakPoints) };
            package = manager.Templates.Import(file, "Imported", null);
            // UsingCurrentBreakPoints keeps this project's break points, but the desktop styles
            // still arrive from the file: height 140 and colour 12, 34, 56, 255.
            ProjectProvider.Project.SetModel(package.GetTemplate(false, false), Template.BreakPointsMergeType.UsingCurrentBreakPoints, Template.ObjectsMergeType.MergeObjects);
            // ModelID is brought in line with the newly applied model's ID.
            ProjectProvider.Project.ModelID = ProjectProvider.Project.Model.ID;
            ProjectProvider.Project.RebuildModel();
            manager.Templates.Remove(package.ID);

            TemplateProperties imported = ProjectProvider.Project.Model.DynamicProperties[ProjectProvider.Project.BreakPoints.Desktop];
            Assert.Equal(140, imported.Header.Height);
            Assert.Equal(new[] { 12, 34, 56, 255 }, new[] { imported.Header.BackgroundColor.R, imported.Header.BackgroundColor.G, imported.Header.BackgroundColor.B, imported.Header.BackgroundColor.A });
            Assert.Equal(SideBarPosition.Right, imported.SideBarPosition);
            // Two entries, as in a new project: the import adds none for the source's break
            // points.
            Assert.Equal(2, ProjectProvider.Project.Model.DynamicProperties.Count);
            // Merged: the template's header object (at its place) beside the project's own.
            Assert.Equal(new[] { "Text:10", "Image:300" }, ProjectProvider.Project.Model.ObjectsCollection[TemplateSection.HEADER].Select(o => o.Object.InfoObjectType + ":" + o.Positions[ProjectProvider.Project.BreakPoints.Desktop].Position.X));
            // Both library entries were removed, so the library is left as the test found it.
            Assert.DoesNotContain(manager.Templates.Templates, t => t.ID == package.ID);
        }
    }
}
