namespace NorroTor.BL.Project.Objects
{
    /// <summary>Where a cell shows its description (the order of the cell format editor's list).</summary>
    public enum DescriptionPositioningBehavior
    {
        Below,
        Above,
        Over,
    }
}
