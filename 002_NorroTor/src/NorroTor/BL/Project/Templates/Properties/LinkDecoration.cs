namespace NorroTor.BL.Project.Templates.Properties
{
    /// <summary>
    /// UNDERLINE (1) and Underline (2) are separate values. The numbers come from the order, so
    /// reordering changes them.
    /// </summary>
    public enum LinkDecoration
    {
        NONE,
        UNDERLINE,
        Underline,
    }
}
