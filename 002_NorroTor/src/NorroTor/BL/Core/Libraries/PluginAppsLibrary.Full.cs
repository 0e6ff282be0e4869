using System;
using System.IO;
using Newtonsoft.Json;
using NorroTor.BL.Core.Libraries.PluginApps.Exceptions;
using NorroTor.BL.Project.Common.PluginApps.Descriptors;

namespace NorroTor.BL.Core.Libraries
{
    public partial class PluginAppsLibrary
    {
        /// <summary>
        /// The full descriptor of an installed app (read from its folder); null when the app is
        /// not installed.
        /// </summary>
        public FullAppDescriptor GetFullAppDescriptor(string uuid, Action<PluginAppVersionException> onVersionError)
        {
            string path = Path.Combine(this.GetAppPath(uuid), DescriptorFileName);
            return File.Exists(path) ? JsonConvert.DeserializeObject<FullAppDescriptor>(File.ReadAllText(path)) : null;
        }
    }
}
