namespace NorroTor.BL.Project.Objects
{
    /// <summary>When a text table object shows its buttons.</summary>
    public enum TextTableButtonsBehavior
    {
        Hidden,
        Visible,
        OnMouseOver,
    }
}
