namespace NorroTor.BL.Project.Objects.Form.Fields
{
    /// <summary>What a text field accepts (the order of the field editor's list).</summary>
    public enum TextFilter
    {
        None,
        Numbers,
        Letters,
        Alphanumeric,
        Phone,
    }
}
