// The texts themselves are not part of the project: each constant holds its own key, a stable
// token that a translation table can map (shown as is while there is none).
namespace NorroTor.Translations
{
    /// <summary>
    /// Keys of messages shown next to input fields.
    /// </summary>
    public static class UITranslations
    {
        public const string CLOCK_FORMAT_INVALID_DATE_FORMAT = "CLOCK_FORMAT_INVALID_DATE_FORMAT";
    }
}
