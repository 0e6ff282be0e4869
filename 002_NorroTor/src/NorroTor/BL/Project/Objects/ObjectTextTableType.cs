namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// Vertical stacks the preview's tabs; Horizontal, the zero value, sets them in a row.
    /// </summary>
    public enum ObjectTextTableType
    {
        Horizontal,
        Vertical,
    }
}
