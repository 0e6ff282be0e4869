namespace NorroTor.BL.Project.Objects.TitleStyles
{
    /// <summary>
    /// DropShadow is the first value, so an unset style type reads DropShadow, not None.
    /// </summary>
    public enum TitleStyleType
    {
        DropShadow,
        Effect3D,
        Gradient,
        LongShadow,
        Multiple,
        Neon,
        None,
        Shadow3D,
    }
}
