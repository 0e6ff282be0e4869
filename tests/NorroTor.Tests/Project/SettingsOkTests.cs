using System;
using System.IO;
using System.Reflection;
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
        private readonly string folder = Path.Combine(Path.GetTempPath(), "norrotor-ok-" + Guid.NewGuid().ToString("N"));
        private readonly InfoProject project = BLManager.GetInstance().CurrentProject = InfoProject.CreateNew("Shop", "Home");

        public void Dispose()
        {
            BLManager.GetInstance().CurrentProject = null;
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        private static T Field<T>(object pane, string name)
        {
            return (T)pane.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane);
        }

        [Fact]
        public void CustomCodeOkKeepsTheCodeAndTheAnalytics()
        {
            PumpedContext.OnUiThread(() =>
            {
                using (var pane = new AdvancedCustomCodePane())
                {
                    pane.MoveNext();
                    pane.Activate();
                    pane.MovePrevious();
                    Field<BrowserPanel>(pane, "codeEditor").GetController().SetText("<meta name=\"shop\">");
                    Field<ActionLabel>(pane, "enableAnalyticsCheck").Checked = true;
                    Field<DynamicFieldControl>(pane, "trackingIdField").RawText = "G-12345";
                    Assert.True(pane.CanClose());
                }
            });
            ProjectStorage.Save(project, folder);

            var saved = ProjectStorage.Load(folder);
            Assert.Equal("<meta name=\"shop\">", saved.CustomCodes.BeforeClosedHEAD);
            Assert.True(saved.AdvSeo.EnableAnalytics);
            Assert.Equal("G-12345", saved.AdvSeo.Analytics.TrackingId);
        }
    }
}
