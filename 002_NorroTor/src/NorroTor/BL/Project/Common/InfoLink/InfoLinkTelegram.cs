namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkTelegram : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.Telegram; }
        }

        /// <summary>
        /// Account comes only from the constructor; there is no parameterless one.
        /// </summary>
        public InfoLinkTelegram(string account)
        {
            Account = account;
        }

        public string Account { get; set; }

        public string Recipient { get; set; } = string.Empty;
    }
}
