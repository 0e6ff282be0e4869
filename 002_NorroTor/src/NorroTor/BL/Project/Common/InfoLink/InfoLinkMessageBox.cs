namespace NorroTor.BL.Project.Common.InfoLink
{
    /// <summary>
    /// Message starts empty and ShowAsPopup starts false.
    /// </summary>
    public class InfoLinkMessageBox : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.MessageBox; }
        }

        public string Message { get; set; } = string.Empty;

        public bool ShowAsPopup { get; set; }
    }
}
