namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// Gradient is first, so a CellFormat whose BackgroundStyle was never set uses Gradient.
    /// </summary>
    public enum BackGroundStyle
    {
        Gradient,
        Image,
        ImageAndTiles,
        None,
    }
}
