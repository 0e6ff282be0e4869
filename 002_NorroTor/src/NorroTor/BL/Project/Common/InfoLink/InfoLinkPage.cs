namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkPage : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.Page; }
        }

        /// <summary>The ID of the page the link opens.</summary>

        public int PageID { get; set; } = NorroTor.BL.Project.SiteElements.InfoPage.GetHomeNodeID();

        public OpenFileWindowModes WindowMode { get; set; } = OpenFileWindowModes.SameWindow;

        public override string GetDescription()
        {
            return "#" + PageID;
        }
    }
}
