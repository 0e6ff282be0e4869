namespace NorroTor.BL.Project.Common.InfoLink
{
    /// <summary>
    /// Carries no data; it only reports LinkType.None.
    /// </summary>
    public class InfoLinkNone : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.None; }
        }
    }
}
