using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Core;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;

namespace NorroTor.BL.Project.Common.PluginApps
{
    /// <summary>Updates of the plug-in apps the site's pages use.</summary>
    public static class PluginAppHelpers
    {
        /// <summary>
        /// Updates the plug-in apps of the page (of every page when null), reporting the progress
        /// in percent and handing each updated app to 'updated'. Apps whose licence was not bought
        /// stop it: PluginAppsNotBoughtException names them.
        /// </summary>
        public static void UpdateAllPluginApps(InfoPage page, Action<int> progress, Action<ObjectPluginApp> updated)
        {
            BLManager manager = BLManager.GetInstance();
            IEnumerable<GridPage> pages = page != null
                ? new[] { page as GridPage }.Where(p => p != null)
                : (manager.CurrentProject?.SiteElements.OfType<GridPage>() ?? Enumerable.Empty<GridPage>());
            List<ObjectPluginApp> apps = pages.SelectMany(p => p.Objects.OfType<ObjectPluginApp>()).ToList();
            List<ObjectPluginApp> notBought = apps.Where(a => !manager.PluginApps.IsAppLicenced(a.UUID)).ToList();
            if (notBought.Count > 0)
            {
                throw new PluginAppsNotBoughtException(
                    notBought.Select(a => a.AppDescriptor?.Name ?? a.UUID).Distinct().ToList(),
                    notBought.Select(a => a.UUID).Distinct().ToList());
            }
            for (int i = 0; i < apps.Count; i++)
            {
                apps[i].NeedUpdate = false;
                updated?.Invoke(apps[i]);
                progress?.Invoke((i + 1) * 100 / apps.Count);
            }
            progress?.Invoke(100);
        }
    }
}
