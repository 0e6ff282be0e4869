namespace NorroTor.BL.Project.Objects.Menu
{
    /// <summary>How the main menu lays out its buttons.</summary>
    public enum MenuOrientation
    {
        Horizontal,
        Vertical,
    }
}
