namespace NorroTor.BL.Project.Objects.ContentSlider
{
    /// <summary>
    /// BubblesDefault is first, so it is the value when none is set.
    /// </summary>
    public enum ElementEffect
    {
        BubblesDefault,
        BubblesLeftToRight,
        BubblesTopToBottom,
        CombinedFadeSlideLeft,
        CombinedFadeSlideRight,
        FlipVertical,
        Zoom,
    }
}
