namespace NorroTor.BL.Project.Objects.ContentSlider
{
    /// <summary>
    /// Left is first, so it is the value when none is set.
    /// </summary>
    public enum SlideImagePosition
    {
        Left,
        Right,
        TopLeft,
        TopRight,
    }
}
