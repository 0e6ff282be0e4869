namespace NorroTor.BL.Project.Common
{
    public enum UnitType
    {
        /// <summary>
        /// CSSHelpers.Unit writes px for the five pixel spellings and nothing for UnitA or UnitB.
        /// </summary>
        PIXEL,
        Pixel,
        Pixels,
        Px,
        UnitA,
        UnitB,
        px,
    }
}
