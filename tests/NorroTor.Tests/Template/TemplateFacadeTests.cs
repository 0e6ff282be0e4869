using System;
using System.IO;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Common.Responsive.Exceptions;
using NorroTor.BL.Project.Storage;
using NorroTor.BL.Project.Templates.Properties;
using Xunit;

namespace NorroTor.Tests.Templates
{
    [Collection("BLManager")]
    public class TemplateFacadeTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "norrotor-template-" + Guid.NewGuid().ToString("N"));
        private readonly InfoProject project = InfoProject.CreateNew("Site", "Home");

        /// <summary>
        /// Each test gets its own new project with a rebuilt model, made the manager's current
        /// project. Dispose clears it again for the next test in the collection.
        /// </summary>
        public TemplateFacadeTests()
        {
            project.RebuildModel();
            BLManager.GetInstance().CurrentProject = project;
        }

        public void Dispose()
        {
            BLManager.GetInstance().CurrentProject = null;
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>The default styles pane's scope: its copy of the template's styles.</summary>
        private sealed class StylesPane : TemplateStylesPane2
        {
            /// <summary>
            /// Exposes the pane's own copy of the styles, which the test changes before the pane is
            /// closed.
            /// </summary>
            public TemplateStylesFacade Facade => GetValue();
        }

        [Fact]
        public void AStyleConfirmedInItsPaneReachesTheTemplateAndTheProjectFile()
        {
            PumpedContext.OnUiThread(() =>
            {
                using (var pane = new StylesPane())
                {
                    pane.Activate();
                    pane.Facade.Defaults.ButtonBackColor = new XMLColor(12, 34, 56, 255);
                    // The colour was set only on the pane's copy. Its arrival in the saved file
                    // after CanClose and disposal is what this test checks.
                    Assert.True(pane.CanClose());
                }
                ProjectStorage.Save(project, folder);
    
                Assert.Equal(56, ProjectStorage.Load(folder).Model.Defaults.ButtonBackColor.B);
            });
        }

        [Fact]
        public void TheResponsiveFacadeCarriesTheProjectsBreakPointsBothWays()
        {
            // As the responsive pane does: a transaction on the facade, a break point moved
            // (a copy put in its place), the fixed layout chosen, then the commit.
            var transaction = TransactionFactory.Create<TemplateResponsiveFacade>();
            TemplateResponsiveFacade facade = transaction.Start(project.Model.GetTemplateResponsiveFacade());
            BreakPoint mobile = facade.BreakPoints.Mobile;
            // The side bar is set on the template under the old mobile break point. After the
            // commit it is found under the moved one.
            project.Model.DynamicProperties[project.BreakPoints.Mobile].SideBarPosition = SideBarPosition.Right;
            var moved = (BreakPoint)mobile.Clone();
            moved.Width = 600;
            facade.BreakPoints.Remove(mobile);
            facade.BreakPoints.Add(moved);
            // The new break point comes first and the one it replaces second.
            facade.UpdateBreakPoint(moved, mobile);
            facade.ResponsiveEnabled = false;
            transaction.Commit();

            Assert.False(project.ResponsiveEnabled);
            Assert.Equal(600, project.BreakPoints.Mobile.Width);
            Assert.Equal(SideBarPosition.Right, project.Model.DynamicProperties[project.BreakPoints.Mobile].SideBarPosition);
            // The moved break point took the old one's place instead of adding an entry.
            Assert.Equal(2, project.Model.DynamicProperties.Count);
            // Ranges run from the widest down: the desktop one is open upwards (as an int, the
            // panes' lists cast it), the narrowest ends at 0.
            Assert.Equal(new[] { int.MaxValue, 600 }, RangeOf(project.BreakPoints.Desktop));
            Assert.Equal(new[] { 600, 0 }, RangeOf(project.BreakPoints.Mobile));
            Assert.False(project.Model.GetTemplateResponsiveFacade().ResponsiveEnabled);
        }

        private int[] RangeOf(BreakPoint breakPoint)
        {
            var range = project.BreakPoints.GetBreakPointActualRange(breakPoint);
            return new[] { (int)range.Start, (int)range.End };
        }

        [Fact]
        public void ABreakPointTooCloseToAnotherIsRemovedOnlyOnceTheUserAccepts()
        {
            var transaction = TransactionFactory.Create<TemplateResponsiveFacade>();
            TemplateResponsiveFacade facade = transaction.Start(project.Model.GetTemplateResponsiveFacade());
            // A break point at a width already in use is refused at once.
            Assert.Throws<DuplicateBreakPointWidthException>(() => facade.BreakPoints.Add(new BreakPoint("Same", 480, BreakPointType.Intermediate)));
            var tablet = new BreakPoint("Tablet", 490, BreakPointType.Intermediate);
            // A width of 490 is accepted here, though it sits 10 px from the existing 480. The
            // conflict only appears at commit.
            facade.AddBreakPoint(tablet);

            // A refused commit leaves the project's two break points untouched.
            Assert.Throws<NeedBreakPointsRemovalException>(() => transaction.Commit());
            Assert.Equal(2, project.BreakPoints.Count);

            facade.AcceptBreakpointsRemoval = true;
            // Once removal is accepted, the commit drops the break point that was too close,
            // leaving Desktop and Tablet.
            transaction.Commit();
            Assert.Equal(new[] { "Desktop", "Tablet" }, new[] { project.BreakPoints[0].Name, project.BreakPoints[1].Name });
        }
    }
}
