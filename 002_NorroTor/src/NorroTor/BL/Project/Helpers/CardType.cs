namespace NorroTor.BL.Project.Helpers
{
    public enum CardType
    {
        /// <summary>
        /// NoStyle is first, so it is what an unset CardType holds.
        /// </summary>
        NoStyle,
        SmallImageLeft,
        SmallImageRight,
        Style_1,
        Style_2,
    }
}
