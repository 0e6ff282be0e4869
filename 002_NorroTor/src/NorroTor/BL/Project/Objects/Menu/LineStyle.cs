namespace NorroTor.BL.Project.Objects.Menu
{
    /// <summary>
    /// Upper case and mixed case names are distinct values; DASHED and Dashed differ. Clear is
    /// first and is the unset value.
    /// </summary>
    public enum LineStyle
    {
        Clear,
        DASHED,
        DOTTED,
        DOTTED_INSET,
        Dashed,
        Dotted,
        Double,
        NORMAL_INSET,
        Solid,
    }
}
