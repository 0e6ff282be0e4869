using System;
using System.Reflection;

namespace NorroTor.BL.Core.Providers
{
    /// <summary>
    /// The editor's version and edition, and the user agents its requests and browser send.
    /// </summary>
    public static class ProductVersionProvider
    {
        /// <summary>
        /// The version of the editor's assembly.
        /// </summary>
        public static Version ProductVersion
        {
            get { return typeof(ProductVersionProvider).Assembly.GetName().Version; }
        }

        /// <summary>
        /// The edition: the free one (no licence can be confirmed here).
        /// </summary>
        public static string Edition
        {
            get { return "free"; }
        }

        /// <summary>
        /// An edition's name as shown to the user (capitalised); this editor's edition when none
        /// is given.
        /// </summary>
        public static string GetFancyEdition(string edition = null)
        {
            string name = string.IsNullOrEmpty(edition) ? Edition : edition;
            return char.ToUpperInvariant(name[0]) + name.Substring(1).ToLowerInvariant();
        }

        /// <summary>
        /// What the embedded browser adds to its user agent.
        /// </summary>
        public static string BrowserUserAgentExtension
        {
            get { return NorroTor.Core.Helpers.Application.ProductName + "/" + ProductVersion.ToString(3); }
        }

        /// <summary>
        /// The user agent of the editor's own web requests.
        /// </summary>
        public static string RequestUserAgent
        {
            get { return NorroTor.Core.Helpers.Application.ProductName + "/" + ProductVersion.ToString(4) + " (" + Environment.OSVersion.VersionString + ")"; }
        }
    }
}
