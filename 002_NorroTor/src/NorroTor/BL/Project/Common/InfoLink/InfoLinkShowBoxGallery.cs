namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkShowBoxGallery : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.ShowBoxGallery; }
        }

        /// <summary>
        /// Starts as an empty list and keeps items in the order they were added.
        /// </summary>
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.InfoLink.InfoLinkShowBoxGalleryItem> Items { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Common.InfoLink.InfoLinkShowBoxGalleryItem>();

        public bool ShowThumbsInShowBox { get; set; }

        /// <summary>
        /// WindowHeight and WindowWidth start at 0, and nothing here checks them.
        /// </summary>
        public int WindowHeight { get; set; }

        public int WindowWidth { get; set; }
    }
}
