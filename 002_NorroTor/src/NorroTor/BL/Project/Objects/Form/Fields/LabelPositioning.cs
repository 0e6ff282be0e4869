namespace NorroTor.BL.Project.Objects.Form.Fields
{
    /// <summary>
    /// Hidden is first, so labels are hidden unless a position is set.
    /// </summary>
    public enum LabelPositioning
    {
        Hidden,
        Left,
        Top,
    }
}
