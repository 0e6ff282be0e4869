namespace NorroTor.BL.Project.Common
{
    /// <summary>
    /// Alt is 0 and Title is 1, following declaration order.
    /// </summary>
    public enum AccessibilityFlags
    {
        Alt,
        Title,
    }
}
