namespace NorroTor.BL.Project.Common
{
    public enum EffectsType
    {
        Bevel,
        BevelEdge,
        Blur,
        BrightnessContrast,
        ColoredBorder,
        DropShadow,
        FrameBorder,
        Gauzy,
        Gradient,
        Grayscale,
        HSL,
        Mirror,
        Mosaic,
        Noise,
        OilPaint,
        Opacity,
        OuterGlow,
        Perspective,
        /// <summary>
        /// Pixelled is an alias that equals Mosaic, 12.
        /// </summary>
        Pixelled = Mosaic,
        /// <summary>
        /// Without the 19, RGB would be 13, the same value as Noise.
        /// </summary>
        RGB = 19,
        Rotation,
        RoundedCorners,
        Sepia,
        Sharp,
        Skew,
        Transparency,
    }
}
