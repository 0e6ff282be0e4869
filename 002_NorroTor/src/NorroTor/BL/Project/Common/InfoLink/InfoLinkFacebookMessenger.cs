namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkFacebookMessenger : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.FacebookMessenger; }
        }

        /// <summary>
        /// Account comes only from the constructor and Recipient starts empty. No parameterless
        /// constructor is declared.
        /// </summary>
        public InfoLinkFacebookMessenger(string account)
        {
            Account = account;
        }

        public string Account { get; set; }

        public string Recipient { get; set; } = string.Empty;
    }
}
