namespace NorroTor.BL.Project.Common.Responsive.Groups
{
    /// <summary>The kind of a group of objects in the responsive layout.</summary>
    public enum GroupType
    {
        Column,
        HORIZONTAL,
        UNSPLITTABLE,
    }
}
