namespace NorroTor.BL.Project.Objects.TitleStyles
{
    /// <summary>
    /// None is the first value, so an unset effect type reads None.
    /// </summary>
    public enum TitleEffectType
    {
        None,
        Perspective,
        Rotation,
        Skew,
    }
}
