namespace NorroTor.BL.Project.Helpers
{
    /// <summary>How the tabs of a text or table object are drawn.</summary>
    public enum TabStyle
    {
        Flat,
        Rounded,
        Underlined,
    }
}
