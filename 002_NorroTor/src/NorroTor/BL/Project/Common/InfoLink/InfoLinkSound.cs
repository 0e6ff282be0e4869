namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkSound : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.Sound; }
        }

        public string InternetFile { get; set; } = string.Empty;

        public bool IsLocal { get; set; }

        /// <summary>
        /// Created up front whatever IsLocal says, so it is non-null by default.
        /// </summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer LocalFile { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
