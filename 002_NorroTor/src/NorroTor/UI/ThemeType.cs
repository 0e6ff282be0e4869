namespace NorroTor.UI
{
    /// <summary>The colour themes of the site's control panel, in the order of the settings pane's dropdown.</summary>
    public enum ThemeType
    {
        Light,
        Dark,
        Soft,
        Night
    }
}
