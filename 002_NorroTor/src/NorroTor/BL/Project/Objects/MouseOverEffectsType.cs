namespace NorroTor.BL.Project.Objects
{
    public enum MouseOverEffectsType
    {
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
