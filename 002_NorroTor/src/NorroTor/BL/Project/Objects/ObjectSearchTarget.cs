namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// Not a flags enum, so a search targets either articles or pages.
    /// </summary>
    public enum ObjectSearchTarget
    {
        Articles,
        Pages,
    }
}
