using System;

namespace NorroTor.BL.Core.Libraries.PluginApps.Exceptions
{
    /// <summary>
    /// A plug-in app needs a newer version of the editor than the one running.
    /// </summary>
    public class PluginAppVersionException : Exception
    {
        public PluginAppVersionException(string uuid, string requiredVersion) : base(uuid + " " + requiredVersion)
        {
            this.UUID = uuid;
            this.RequiredVersion = requiredVersion;
        }

        public string UUID { get; }

        public string RequiredVersion { get; }
    }
}
