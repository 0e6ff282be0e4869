namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkPhone : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.Phone; }
        }

        /// <summary>
        /// Both values come from the constructor; there is no parameterless one.
        /// </summary>
        public InfoLinkPhone(CallMessageLinkType callType, string number)
        {
            CallType = callType;
            Number = number;
        }

        public CallMessageLinkType CallType { get; set; }

        public string Number { get; set; }

        public string Recipient { get; set; } = string.Empty;

        /// <summary>Call or message: the same as CallType.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public CallMessageLinkType PhoneType
        {
            // Alias of CallType. JsonIgnore stops Newtonsoft.Json from writing the same value a
            // second time.
            get { return CallType; }
            set { CallType = value; }
        }
    }
}
