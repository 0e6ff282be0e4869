namespace NorroTor.BL.Project.Objects.Menu
{
    /// <summary>
    /// Normal is not first; Bold is the unset value. UnderLine and Underline are distinct values.
    /// </summary>
    public enum MenuButtonTextStyle
    {
        Bold,
        Italic,
        Normal,
        StrikeThrough,
        UnderLine,
        Underline,
    }
}
