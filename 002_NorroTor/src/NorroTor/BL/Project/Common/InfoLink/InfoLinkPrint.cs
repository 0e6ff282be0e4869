namespace NorroTor.BL.Project.Common.InfoLink
{
    /// <summary>
    /// Carries no data; it only reports LinkType.Print.
    /// </summary>
    public class InfoLinkPrint : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.Print; }
        }
    }
}
