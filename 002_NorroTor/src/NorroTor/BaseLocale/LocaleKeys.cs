namespace NorroTor.BaseLocale
{
    /// <summary>
    /// Keys of the texts that ControlLocalizer translates, grouped by area.
    /// </summary>
    public static class LocaleKeys
    {
        public static class WIStudio
        {
            public const string Authorization = "WIStudio.Authorization";
        }
    }
}
