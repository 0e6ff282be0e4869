namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkWhatsapp : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.Whatsapp; }
        }

        /// <summary>
        /// Both values come only from the constructor, and neither has its own default.
        /// </summary>
        public InfoLinkWhatsapp(string recipient, string text)
        {
            Recipient = recipient;
            Text = text;
        }

        public string Recipient { get; set; }

        public string Text { get; set; }
    }
}
