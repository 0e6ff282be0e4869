namespace NorroTor.BL.Project.Common.InfoLink
{
    /// <summary>The kinds of link a link field offers.</summary>
    public enum InfoLinkType
    {
        None,
    }
}
