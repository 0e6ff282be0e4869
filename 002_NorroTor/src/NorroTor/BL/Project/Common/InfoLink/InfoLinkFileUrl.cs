namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkFileUrl : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.FileUrl; }
        }

        public string Description { get; set; } = string.Empty;

        public string InternetFile { get; set; } = string.Empty;

        public bool IsLocal { get; set; }

        /// <summary>
        /// Starts as a new container, so LocalFile is non-null even when IsLocal is false.
        /// </summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer LocalFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>
        /// Defaults to NewWindow, the first member, when unset.
        /// </summary>
        public global::NorroTor.BL.Project.Common.InfoLink.OpenFileWindowModes OpenFileWindowMode { get; set; }

        public string Rel { get; set; } = string.Empty;

        public int WindowHeight { get; set; }

        public int WindowWidth { get; set; }
    }
}
