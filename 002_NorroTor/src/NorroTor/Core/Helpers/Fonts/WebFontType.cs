namespace NorroTor.Core.Helpers.Fonts
{
    /// <summary>
    /// Where a web font comes from; the value is also the index of its icon in the font lists.
    /// </summary>
    public enum WebFontType
    {
        Local,
        Google,
        OnlineCustom,
        OfflineCustom
    }
}
