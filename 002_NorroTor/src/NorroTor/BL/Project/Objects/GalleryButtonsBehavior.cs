namespace NorroTor.BL.Project.Objects
{
    /// <summary>When a gallery shows its buttons (the order of the gallery pane's list).</summary>
    public enum GalleryButtonsBehavior
    {
        Hidden,
        Visible,
        OnMouseOver,
    }
}
