namespace NorroTor.BL.Project.Objects.Portfolio
{
    /// <summary>
    /// Default is the zero value; inserting a member renumbers the ones after it.
    /// </summary>
    public enum ImageEffect
    {
        Default,
        Gray,
        Grayscale,
        Hover,
        HoverGray,
    }
}
