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

        /// <summary>The anchor of the page the link goes to ("" for the top).</summary>
        public string Anchor { get; set; } = string.Empty;

        /// <summary>Where the page opens: the same as WindowMode.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public OpenFileWindowModes OpenFileWindowMode
        {
            get { return WindowMode; }
            set { WindowMode = value; }
        }

        /// <summary>The link's rel attribute.</summary>
        public string Rel { get; set; } = string.Empty;

        public int WindowWidth { get; set; }

        public int WindowHeight { get; set; }

        /// <summary>The link's title text.</summary>
        public string Description { get; set; } = string.Empty;
    }
}
