namespace NorroTor.BL.Project.Helpers
{
    public enum CardsLayout
    {
        /// <summary>
        /// Horizontal, being first, is what an unset CardsLayout holds.
        /// </summary>
        Horizontal,
        Mixed,
        PAGINATE,
        StoreDefault,
    }
}
