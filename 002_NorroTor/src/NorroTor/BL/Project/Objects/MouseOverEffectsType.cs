namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// None is first, so an unset effect type means no effect.
    /// </summary>
    public enum MouseOverEffectsType
    {
        None,
        ColoredBorder,
        Glow,
        Image,
        InnerText,
        Jump,
        Opacity,
        OpacityOut,
        Pulse,
        Rotate,
        Zoom,
    }
}
