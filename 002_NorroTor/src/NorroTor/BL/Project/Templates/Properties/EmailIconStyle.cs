namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>
    /// How the e-mail's icons are drawn: in color or in one color.
    /// </summary>
    public enum EmailIconStyle
    {
        Colored,
        Monochrome,
    }
}
