namespace NorroTor.BL.Project.Objects.Portfolio
{
    /// <summary>
    /// Members are numbered from 0 in order, so inserting one renumbers those after it.
    /// </summary>
    public enum CardEffect
    {
        BackgroundColor,
        Ball,
        Default,
        Flip,
        FullWidth,
        FullWidthVideoPreview,
        Grow,
        Shuffle,
        Tilt,
        VideoPreview,
    }
}
