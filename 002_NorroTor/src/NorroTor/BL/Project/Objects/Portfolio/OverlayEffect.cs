namespace NorroTor.BL.Project.Objects.Portfolio
{
    /// <summary>
    /// Click is the zero value, not Default, which is 5.
    /// </summary>
    public enum OverlayEffect
    {
        Click,
        ClickGray,
        ClickGrayscale,
        ClickHover,
        ClickHoverGray,
        Default,
        Gray,
        Hover,
        HoverGray,
        HoverGrayscale,
    }
}
