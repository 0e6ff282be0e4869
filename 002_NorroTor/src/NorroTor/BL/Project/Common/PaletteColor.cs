namespace NorroTor.BL.Project.Common
{
    public enum PaletteColor
    {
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
