namespace NorroTor.BL.Project.Common.InfoLink
{
    /// <summary>
    /// Carries no data; it only reports LinkType.RSSFeed.
    /// </summary>
    public class InfoLinkRSSFeed : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.RSSFeed; }
        }
    }
}
