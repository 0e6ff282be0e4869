namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkBlogPost : AbsSimpleUrlInfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.BlogPost; }
        }

        /// <summary>
        /// Typed as object, so callers must know which type is stored.
        /// </summary>
        public object PostId { get; set; }
    }
}
