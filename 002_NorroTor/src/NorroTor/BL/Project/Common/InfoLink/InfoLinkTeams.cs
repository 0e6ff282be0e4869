namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkTeams : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.Teams; }
        }

        public InfoLinkTeams(CallMessageLinkType callType, string account)
        {
            CallType = callType;
            Account = account;
        }

        public CallMessageLinkType CallType { get; set; }

        public string Account { get; set; }

        public string Recipient { get; set; } = string.Empty;

        /// <summary>
        /// Unlike PhoneType in InfoLinkPhone, this is stored apart from CallType. The constructor
        /// never sets it.
        /// </summary>
        public global::NorroTor.BL.Project.Common.InfoLink.CallMessageLinkType TeamsType { get; set; }
    }
}
