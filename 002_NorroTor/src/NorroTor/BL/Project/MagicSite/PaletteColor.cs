namespace NorroTor.BL.Project.MagicSite
{
    public enum PaletteColor
    {
        /// <summary>
        /// Body is the zero value, so an unset PaletteColor is Body.
        /// </summary>
        Body,
        Primary,
        accent,
        dark,
        gray_darkest,
        light,
        medium,
        neutral_lightest,
        second,
    }
}
