using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Common.PluginApps
{
    /// <summary>The site uses plug-in apps whose licence was not bought.</summary>
    public class PluginAppsNotBoughtException : Exception
    {
        public PluginAppsNotBoughtException(List<string> pluginAppsNames, List<string> usedPluginApps)
            : base(string.Join(", ", pluginAppsNames))
        {
            PluginAppsNames = pluginAppsNames;
            UsedPluginApps = usedPluginApps;
        }

        /// <summary>The names of the apps not bought.</summary>
        public List<string> PluginAppsNames { get; }

        /// <summary>The UUIDs of those apps.</summary>
        public List<string> UsedPluginApps { get; }
    }
}
