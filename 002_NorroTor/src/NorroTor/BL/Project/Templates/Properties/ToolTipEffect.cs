namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>How a tip appears.</summary>
    public enum ToolTipEffect
    {
        None,
        Fade,
        Slide,
        Zoom,
    }
}
