namespace imRegister
{
    namespace Properties
    {
        internal sealed partial class Settings
        {
            /// <summary>
            /// Address of the activation server. It points at this machine, where the licence
            /// server stand-in (stubs/LicenceServer) answers every request with a refusal.
            /// </summary>
            [global::System.Configuration.ApplicationScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/activation/")]
            public string ServerUrl
            {
                get { return ((string)(this["ServerUrl"])); }
            }
            /// <summary>
            /// File name of the activated licence, in the application folder.
            /// </summary>
            [global::System.Configuration.ApplicationScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("licence.dat")]
            public string LicenceFile
            {
                get { return ((string)(this["LicenceFile"])); }
            }
            /// <summary>
            /// Folder of the error log; empty means the application folder.
            /// </summary>
            [global::System.Configuration.ApplicationScopedSettingAttribute()]
            [global::System.Configuration.DefaultSettingValueAttribute("")]
            public string LogFolder
            {
                get { return ((string)(this["LogFolder"])); }
            }
        }
    }
}
