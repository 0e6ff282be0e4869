namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkBlog : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.Blog; }
        }

        public string Category { get; set; } = string.Empty;

        /// <summary>
        /// Declared here because this class derives from InfoLink, not AbsSimpleUrlInfoLink.
        /// </summary>
        public bool OpenInANewWindow { get; set; }
    }
}
