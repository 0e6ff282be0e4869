using App.Localization;
namespace seldaLix.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.3.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        public Settings()
        {
        }
        private static Settings defaultInstance = SettingsWrapper.G(SettingsProvider.G(SettingsRoot.G()));
        public static Settings Default => defaultInstance;
    }
}
