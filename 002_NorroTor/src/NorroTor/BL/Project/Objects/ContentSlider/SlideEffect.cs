namespace NorroTor.BL.Project.Objects.ContentSlider
{
    /// <summary>
    /// Cube is first, so an unset SlideChangeEffect is Cube, not Default.
    /// </summary>
    public enum SlideEffect
    {
        Cube,
        Default,
        FlipHorizontal,
        FlipHorizontalLeftToRight,
        FlipVertical,
        FlipVerticalTopToBottom,
        GalleryBottomUp,
        GalleryTopDown,
        Slide,
    }
}
