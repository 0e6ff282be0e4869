namespace NorroTor.BL.Project.SiteElements
{
    /// <summary>Where a separator's picture goes beside its text in the menu (the pane lists them in this order).</summary>
    public enum SeparatorImageDisposition
    {
        Left,
        Right,
        Top,
        Bottom
    }
}
