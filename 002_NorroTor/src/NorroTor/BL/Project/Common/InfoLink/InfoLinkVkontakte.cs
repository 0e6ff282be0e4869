namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkVkontakte : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.Vkontakte; }
        }

        /// <summary>
        /// Account comes only from the constructor; there is no parameterless one.
        /// </summary>
        public InfoLinkVkontakte(string account)
        {
            Account = account;
        }

        public string Account { get; set; }

        public string Recipient { get; set; } = string.Empty;
    }
}
