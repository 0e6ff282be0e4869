// The texts themselves are not part of the project: each constant holds its own key, a stable
// token that a translation table can map (shown as is while there is none).
namespace NorroTor.Translations
{
    /// <summary>
    /// Texts of the plugin app installation.
    /// </summary>
    public static class Plugins
    {
        /// <summary>
        /// Keys of the plugin installation messages ({0} is the app's name where there is one).
        /// </summary>
        public static class Label
        {
            public const string DIALOG_PLUGINS_INSTALLATION_MESSAGE_DOWNLOADING = "DIALOG_PLUGINS_INSTALLATION_MESSAGE_DOWNLOADING";
            public const string DIALOG_PLUGINS_INSTALLATION_MESSAGE_WAIT = "DIALOG_PLUGINS_INSTALLATION_MESSAGE_WAIT";
            public const string DIALOG_PLUGINS_MADE_BY_RALVILOR_BUTTON = "DIALOG_PLUGINS_MADE_BY_RALVILOR_BUTTON";
            public const string PLUGIN_NOT_TRUSTED_ALERT = "PLUGIN_NOT_TRUSTED_ALERT";
            public const string PLUGIN_NOT_TRUSTED_ALERT_SUB = "PLUGIN_NOT_TRUSTED_ALERT_SUB";
        }
    }
}
