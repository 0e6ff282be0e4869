namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>Where the template's side bar is.</summary>
    public enum SideBarPosition
    {
        Left,
        NONE,
        None,
        Right,
    }
}
