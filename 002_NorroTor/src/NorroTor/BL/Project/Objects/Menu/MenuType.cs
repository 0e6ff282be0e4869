namespace NorroTor.BL.Project.Objects.Menu
{
    /// <summary>The layout of a menu.</summary>
    public enum MenuType
    {
        MultiColumn,
        Standard,
    }
}
