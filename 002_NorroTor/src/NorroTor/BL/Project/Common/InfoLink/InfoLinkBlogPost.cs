namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkBlogPost : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.BlogPost; }
        }

        public object PostId { get; set; }
    }
}
