using NorroTor.BL.Core.Libraries;

namespace NorroTor.BL.Core.Helpers
{
    /// <summary>
    /// The texts of the generated site in the language of the open project's site.
    /// </summary>
    public static class WebsiteLocalizationHelper
    {
        /// <summary>
        /// The text of <paramref name="key"/> in the current site language;
        /// <paramref name="defaultValue"/> when no language has it.
        /// </summary>
        public static string GetLocalization(string key, string defaultValue)
        {
            LanguagesLibrary languages = BLManager.GetInstance().Languages;
            Language language = languages.Get(languages.CurrentLanguage) ?? languages.Get(LanguagesLibrary.DefaultCode);
            string text = language?.GetLocalization(key);
            return string.IsNullOrEmpty(text) || text == key ? defaultValue : text;
        }
    }
}
