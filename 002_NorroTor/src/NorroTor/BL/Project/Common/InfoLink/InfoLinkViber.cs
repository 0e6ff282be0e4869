namespace NorroTor.BL.Project.Common.InfoLink
{
    public class InfoLinkViber : InfoLink
    {
        public override LinkType Type
        {
            get { return LinkType.Viber; }
        }

        /// <summary>
        /// Both values come from the constructor; there is no parameterless one.
        /// </summary>
        public InfoLinkViber(CallMessageLinkType callType, string number)
        {
            CallType = callType;
            Number = number;
        }

        public CallMessageLinkType CallType { get; set; }

        public string Number { get; set; }

        public string Recipient { get; set; } = string.Empty;

        /// <summary>Call or message: the same as CallType.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public CallMessageLinkType ViberType
        {
            // Alias of CallType. JsonIgnore stops Newtonsoft.Json from writing the value twice.
            get { return CallType; }
            set { CallType = value; }
        }
    }
}
