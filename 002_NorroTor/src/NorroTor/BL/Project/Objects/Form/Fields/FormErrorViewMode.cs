namespace NorroTor.BL.Project.Objects.Form.Fields
{
    /// <summary>
    /// Hidden is first, so it is the value when none is set.
    /// </summary>
    public enum FormErrorViewMode
    {
        Hidden,
        Minimal,
        NormalWithIcons,
    }
}
