using System;

namespace NorroTor.BL.Core.Libraries.PluginApps.Exceptions
{
    /// <summary>
    /// A plug-in app can't be used; the message says why.
    /// </summary>
    public class PluginAppException : Exception
    {
        public PluginAppException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The plug-in app (named by its localized name) is not installed.
    /// </summary>
    public class NotInstalledException : PluginAppException
    {
        public NotInstalledException(string appName) : base(appName)
        {
            this.AppName = appName;
        }

        public string AppName { get; }
    }

    /// <summary>
    /// The plug-in app (named by its localized name) must be updated before it is used.
    /// </summary>
    public class NotUpdatedException : PluginAppException
    {
        public NotUpdatedException(string appName) : base(appName)
        {
            this.AppName = appName;
        }

        public string AppName { get; }
    }

    /// <summary>
    /// The plug-in app's descriptor is missing or its content is not valid.
    /// </summary>
    public class InvalidContentException : PluginAppException
    {
        public InvalidContentException() : base("The plug-in app's content is not valid.")
        {
        }
    }

    /// <summary>
    /// The plug-in app has no valid licence on this installation.
    /// </summary>
    public class InvalidLicenceException : PluginAppException
    {
        public InvalidLicenceException() : base("The plug-in app has no valid licence.")
        {
        }
    }
}
