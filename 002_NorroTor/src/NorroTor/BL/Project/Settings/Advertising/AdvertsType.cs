namespace NorroTor.BL.Project.Settings.Advertising
{
    /// <summary>
    /// Kind of pop-up message; each advert class returns one fixed value.
    /// </summary>
    public enum AdvertsType
    {
        Box,
        Corner,
        Cover,
        HorizontalBar,
    }
}
